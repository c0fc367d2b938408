/*
 * Property attribute holding a fixed sort order. Without an argument, Order is int.MinValue, which
 * sorts before every explicit order such as 0.
 */
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Attributes
{
    /// <summary>
    /// Attribuut om het default ordernummer van diff/ssgrid te negeren in de SearcherService.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class PropertyOrderAttribute : CustomAttribute
    {
        public PropertyOrderAttribute()
        {
            Order = int.MinValue;
        }

        public PropertyOrderAttribute(int order)
        {
            Order = order;
        }
        
        public int Order { get; }
    }
}
