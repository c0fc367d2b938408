/*
 * Derives identifying strings from a type: a module path cut from its full name, and a class GUID
 * read from ClsGuidAttribute.
 */
using System;
using Wellevel.Framework.Attributes;

namespace Wellevel.Framework.Extensions
{
    public static class TypeExtensions
    {
        #region Methods

        #region Public Methods

        public static string GetModuleString(this Type type)
        {
            string retval;
            if (type.IsClass)
            {
                // Drops the last two dotted segments, e.g. "A.B.C.D" becomes "A.B.C" here and
                // "A.B" on the next line; non-class types give null.
                retval = type.FullName.Substring(0, type.FullName.LastIndexOf(".", StringComparison.Ordinal));
                retval = retval.Substring(0, retval.LastIndexOf(".", StringComparison.Ordinal));
            } else
                retval = null;

            return retval;
        }

        public static string ClsGuid(this Type type)
        {
            // Stays "INVALID" for a null type, a missing attribute or an empty Guid.
            var retval = "INVALID";
            if (type != null)
            {
                var clsguid = type.GetCustomAttribute<ClsGuidAttribute>();
                if (!string.IsNullOrEmpty(clsguid?.Guid))
                    retval = clsguid.Guid;
            }                
            return retval;
        }

        #endregion

        #endregion
    }
}
