/*
 * Controls a property's searcher column: its visibility, whether the user may show or hide it, and
 * its header text. SetDefault gives the same visible, hideable state as the parameterless
 * constructor. ColumnHeader is only set by name and is otherwise null.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ShowInSearcherAttribute : CustomAttribute
    {
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public bool Visible { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public bool AlowShowHide { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public string ColumnHeader { get; set; }

        public override void SetDefault(object obj)
        {
            Visible = true;
            AlowShowHide = true;
        }

        public ShowInSearcherAttribute()
        {
            Visible = true;
            AlowShowHide = true;
        }

        public ShowInSearcherAttribute(bool visible)
        {
            Visible = visible;
            AlowShowHide = true;
        }

        public ShowInSearcherAttribute(bool visible, bool alowShowHide)
        {
            Visible = visible;
            AlowShowHide = alowShowHide;
        }
    }
}
