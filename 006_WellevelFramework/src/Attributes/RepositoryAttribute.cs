/*
 * Property attribute describing a value's editor: the RepositoryItem, a line count, integer or
 * decimal ranges, an increment, an edit mask, a multi-checkbox type and a blank-when-zero switch.
 * Each constructor sets only its own group of fields, so the rest keep their type defaults: zero,
 * null, false, and Spinbox for RepositoryItem. SetDefault resets only RepositoryItem, to Text, and
 * AsString gives the item's name.
 */
using System;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Extensions;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class RepositoryAttribute : CustomAttribute
    {
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public RepositoryItem RepositoryItem { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public int AantalLijnen { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public int Minimum { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public int Maximum { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public decimal LowerBound { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public decimal UpperBound { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public decimal Increment { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public string EditMask { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public Type MultiCheckboxType { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public bool BlankWhenZero { get; set; }

        public override string AsString()
        {
            return RepositoryItem.ToString();
        }

        public override void SetDefault(object obj)
        {
            RepositoryItem = RepositoryItem.Text;
        }

        /// <summary>
        /// Every field keeps its type default here, so RepositoryItem is Spinbox (0) unless it is
        /// set by name.
        /// </summary>
        public RepositoryAttribute() { }

        public RepositoryAttribute(RepositoryItem repositoryItem)
        {
            RepositoryItem = repositoryItem;
            AantalLijnen = 0;
            // The bounds span the full decimal range with a step of 1, so these values impose no
            // limit of their own.
            LowerBound = decimal.MinValue;
            UpperBound = decimal.MaxValue;
            Increment = 1;
            EditMask = "f";
            BlankWhenZero = true;
        }

        /// <summary>
        /// Sets only the line count and leaves RepositoryItem at Spinbox; use the (RepositoryItem,
        /// int) form to name the item as well.
        /// </summary>
        public RepositoryAttribute(int aantal)
        {
            AantalLijnen = aantal;
        }

        /// <summary>
        /// Decimal is not a valid attribute argument type in C#, so the bounds arrive as doubles
        /// and pass through the ToDecimal extension.
        /// </summary>
        public RepositoryAttribute(double lowerbound, double upperbound, double increment, string editmask, bool blanWhenZero = true)
        {
            RepositoryItem = RepositoryItem.Spinbox;
            AantalLijnen = 0;
            LowerBound = lowerbound.ToDecimal();
            UpperBound = upperbound.ToDecimal();
            Increment = increment.ToDecimal();
            EditMask = editmask;
            BlankWhenZero = blanWhenZero;
        }

        public RepositoryAttribute(RepositoryItem repositoryItem, int aantalLijnen)
        {
            RepositoryItem = repositoryItem;
            AantalLijnen = aantalLijnen;
        }

        public RepositoryAttribute(RepositoryItem repositoryItem, Type multicheckboxtype)
        {
            RepositoryItem = repositoryItem;
            MultiCheckboxType = multicheckboxtype;
        }
        
        /// <summary>
        /// Two ints select a Trackbar and fill Minimum and Maximum rather than the decimal bounds.
        /// </summary>
        public RepositoryAttribute(int min, int max)
        {
            RepositoryItem = RepositoryItem.Trackbar;
            Minimum = min;
            Maximum = max;
        }
    }
}
