/*
 * Reads attributes from reflected properties and tests whether a property's type derives from
 * XPCustomObject. GetCustomAttribute never returns null: when the attribute is absent it builds a
 * new one and lets SetDefault initialise it from the property.
 */
namespace Wellevel.Framework.Extensions
{
    using System;
    using System.Reflection;

    using Attributes;

    using DevExpress.Xpo;

    using Logging;
    using Logging.Enums;

    public static class Property
    {
        public static T GetCustomAttribute<T>(this PropertyInfo property) where T : CustomAttribute, new()
        {
            Attribute attrib = Attribute.GetCustomAttribute(property, typeof(T));
            if (attrib != null)
            {
                return (T)attrib;
            }
            else
            {
                // The default instance receives the property itself, so its defaults can depend on
                // that property.
                T def = new T();
                def.SetDefault(property);
                return def;
            }
        }

        public static T GetAttribute<T>(this PropertyInfo property) where T : Attribute
        {
            Attribute attrib = Attribute.GetCustomAttribute(property, typeof(T));
            // Unlike GetCustomAttribute, this returns null when the attribute is absent.
            return (T)attrib;
        }

        public static bool IsXPCustomClassProperty(this PropertyInfo property)
        {
            bool isCustomClassProperty = false;

            try
            {
                // Only the second and third levels of the type's base chain are compared with
                // XPCustomObject, so a direct subclass of XPCustomObject is not counted.
                // Exceptions are logged and give false.
                if (property.PropertyType.BaseType != null)
                if(property.PropertyType.BaseType.BaseType != null)
                isCustomClassProperty = (property.PropertyType.BaseType.BaseType == typeof(XPCustomObject)) 
                    || (property.PropertyType.BaseType.BaseType.BaseType == typeof(XPCustomObject));
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.error, ex, "GALDALIA Framework -> Property", false);
            }

            return isCustomClassProperty;
        }
    }
}
