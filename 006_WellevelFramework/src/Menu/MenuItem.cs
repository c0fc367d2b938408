/*
 * Describes one menu entry: its caption, a Type, and a group name, with BeginNewGroup off until
 * set.
 */
using System;

namespace Wellevel.Framework.Menu
{
    public class MenuItem
    {
        public MenuItem(string caption, Type type, string group)
        {
            Caption = caption;
            Type = type;
            Group = group;
            BeginNewGroup = false;
        }

        public string Caption { get; set; }
        public Type Type { get; set; }
        public string Group { get; set; }
        public bool BeginNewGroup { get; set; }
    }
}
