/*
 * Sets a property of T on this instance by name through reflection, converting strings for
 * DateTime and Boolean properties; an unknown name does nothing. The property is looked up on T
 * but set on this, so the instance must be a T.
 */
using System;
using System.Reflection;

namespace Cytato.Generic.Controllers
{
    public class SearchInfoBase<T>
    {
        public void SetPropertyByName(string propertyname, object value)
        {
            PropertyInfo pi = typeof(T).GetProperty(propertyname);
            if (pi != null)
            {
                // Matching on the short type name sends DateTime? and bool? (named Nullable`1) to
                // the default branch, which assigns the value unconverted.
                switch (pi.PropertyType.Name)
                {
                    case "DateTime":
                        DateTime dt = DateTime.MinValue;
                        // An empty string keeps DateTime.MinValue, while null or non-string values
                        // still pass through Convert.
                        if ((value as string) != "") dt = Convert.ToDateTime(value);
                        pi.SetValue(this, dt, null);
                        break;
                    case "Boolean":
                        bool b = false;
                        if ((value as string) != "") b = Convert.ToBoolean(value);
                        pi.SetValue(this, b, null);
                        break;
                    default:
                        pi.SetValue(this, value, null);
                        break;
                }
            }
        }
    }
}
