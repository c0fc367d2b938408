/*
 * Pairs a reflected PropertyInfo with an integer Order value.
 */
using System.Reflection;

namespace Cytato.Generic.Controls
{
    public class PropertyInfoOrder
    {
        public int Order { get; set; }

        public PropertyInfo PropertyInfo { get; set; }
    }
}
