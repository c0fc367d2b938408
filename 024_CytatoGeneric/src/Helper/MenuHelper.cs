/*
 * Builds menu entries from the types in the Cytato.Data assembly that carry ShowInMenuAttribute,
 * keeping those whose flags contain every bit of the requested module and of the current
 * application. The entries are sorted by group and caption, and those where the group name changes
 * are marked to begin a new group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Cytato.Data.Attributes;
using Cytato.Data.Menu;
using Cytato.Data.Modules.SYS.Data.Enums;
using Wellevel.Framework.Extensions;

namespace Cytato.Generic.Helper
{
    public static class MenuHelper
    {
        public static List<MenuItem> GetItems(ApplicatieModule module)
        {
            var types = Assembly.Load("Cytato.Data")
                .GetTypes()
                .Where(t => t.CustomAttributes.Any(c => c.AttributeType == typeof(ShowInMenuAttribute)))
                .Select(t => new { type = t, attribute = t.GetCustomAttribute<ShowInMenuAttribute>() })
                .Where(a => (a.attribute.ApplicatieModule & module) == module &&
                            (a.attribute.Applicatie & Cytato.Data.Global.Data.Applicatie) == Cytato.Data.Global.Data.Applicatie)
                .Select(i => new MenuItem
                {
                    Caption = i.attribute.Caption,
                    Type = i.type,
                    Group = i.attribute.GroupName,
                })
                .ToList();

            var items = new List<MenuItem>();
            items.AddRange(types);

            items.Sort(Compare);

            var lastGroup = string.Empty;

            foreach (var menuitem in items)
            {
                // The check is skipped while lastGroup is null or empty, so neither the first item
                // nor an item following an unnamed group is flagged.
                if (!string.IsNullOrEmpty(lastGroup) && lastGroup != menuitem.Group)
                {
                    menuitem.BeginNewGroup = true;
                }

                lastGroup = menuitem.Group;
            }

            return items;
        }

        public static int Compare(MenuItem item1, MenuItem item2)
        {
            // The comparison is ordinal and case-sensitive on the concatenation, so group "A" with
            // caption "BC" ties with group "AB" with caption "C".
            return string.CompareOrdinal(item1.Group + item1.Caption, item2.Group + item2.Caption);
        }
    }
}
