/*
 * Compares objects of type T by the value of one public instance property. The property is looked
 * up once by name in the constructor, which suits Distinct or hash-based collections keyed on that
 * property.
 */
namespace Wellevel.Framework.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    public class PropertyComparer<T> : IEqualityComparer<T>
    {
        private readonly PropertyInfo _propertyInfo;

        public bool Equals(T x, T y)
        {
            var xValue = _propertyInfo.GetValue(x, null);
            var yValue = _propertyInfo.GetValue(y, null);

            // Two null values count as equal. Otherwise the value's own Equals decides, and
            // GetHashCode returns 0 for null so equal values hash alike.
            if (xValue == null) return yValue == null;
            return xValue.Equals(yValue);
        }

        public int GetHashCode(T obj)
        {
            var propertyValue = _propertyInfo.GetValue(obj, null);
            return propertyValue == null ? 0 : propertyValue.GetHashCode();
        }

        public PropertyComparer(string propertyName)
        {
            // An unknown property name throws ArgumentException at construction rather than at the
            // first comparison.
            _propertyInfo = typeof(T).GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty);
            if (_propertyInfo == null){
                throw new ArgumentException(string.Format("{0} is not a property of type {1}.", propertyName, typeof(T)));
            }
        }
    }
}
