/*
 * Limits the number of dropdown rows for a property to at most 99, with a MaxDropDown flag that
 * says whether a limit applies.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class MaxDropDownRowsAttribute : CustomAttribute
    {
        private const int MaxRowsAllowed = 99;

        public bool MaxDropDown { get; set; }

        public int MaxDropDownRows { get; set; }

        public override void SetDefault(object obj)
        {
            MaxDropDown = false;
        }

        public override string AsString()
        {
            // Example: a limit of 20 gives "True [20]", and no limit gives "False".
            return (MaxDropDown ? String.Format("{0} [{1}]", MaxDropDown, MaxDropDownRows) : MaxDropDown.ToString());
        }

        public MaxDropDownRowsAttribute()
        {
            MaxDropDown = true;
            MaxDropDownRows = MaxRowsAllowed;
        }

        /// <summary>
        /// Clamps the count: 150 becomes 99, while 0 or a negative value turns the limit off and
        /// leaves MaxDropDownRows at 0.
        /// </summary>
        public MaxDropDownRowsAttribute(int maxDropDownRows)
        {
            MaxDropDown = true;

            if (maxDropDownRows > MaxRowsAllowed) maxDropDownRows = MaxRowsAllowed;

            if (maxDropDownRows > 0)
            {
                MaxDropDownRows = maxDropDownRows;
            }
            else
            {
                MaxDropDown = false;
            }
        }
    }
}
