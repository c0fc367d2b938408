/*
 * Reads attributes from a class. GetCustomAttribute never returns null: when the attribute is
 * absent it builds a new one and lets SetDefault initialise it from the type (as Property does for
 * properties); GetAttribute returns null when absent.
 */
namespace Wellevel.Framework.Extensions
{
    using System;

    using Attributes;

    public static class Class
    {
        public static T GetCustomAttribute<T>(this Type type) where T : CustomAttribute, new()
        {
            Attribute attrib = Attribute.GetCustomAttribute(type, typeof(T));
            if (attrib != null)
            {
                return (T)attrib;
            }

            T def = new T();
            def.SetDefault(type);
            return def;
        }

        public static T GetAttribute<T>(this Type type) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(type, typeof(T));
        }
    }
}
