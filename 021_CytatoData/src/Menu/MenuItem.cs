/*
 * Plain menu entry data: a caption, a Type, a group name and a flag that marks the start of a new
 * group.
 */
using System;

namespace Cytato.Data.Menu
{
    public class MenuItem
    {
        public string Caption { get; set; }
        public Type Type { get; set; }
        public string Group { get; set; }
        public bool BeginNewGroup { get; set; }

        public MenuItem() { }

        /// <summary>
        /// Leaves BeginNewGroup false; set it afterwards to start a new group.
        /// </summary>
        public MenuItem(string caption, Type type, string group)
        {
            Caption = caption;
            Type = type;
            Group = group;
            BeginNewGroup = false;
        }
    }
}
