/*
 * Added for Cytato.Data (021 Reflection/ClassInfo lists the XPO classes of an assembly).
 */
using System;
using DevExpress.Xpo;

namespace Wellevel.Framework.Extensions
{
    public static class XpoTypeExtensions
    {
        /// <summary>
        /// True for a class stored through XPO (derived from XPCustomObject).
        /// </summary>
        public static bool IsXPCustomClass(this Type type)
        {
            return typeof(XPCustomObject).IsAssignableFrom(type);
        }
    }
}
