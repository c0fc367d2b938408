/*
 * Finds the class in this assembly whose ClsGuid attribute equals a given GUID. The candidate
 * classes are collected once, and only those whose grandparent is exactly XPCustomObject are kept.
 */
using Wellevel.Framework.Attributes;
using DevExpress.Xpo;
using System;
using System.Linq;
using System.Reflection;

namespace Cytato.Data.Extensions
{
    public static class GuidExtensions
    {
        private static readonly Type[] Types = Assembly.GetExecutingAssembly().GetTypes()
          .Where(t => t.BaseType?.BaseType != null && (t.BaseType.BaseType == typeof(XPCustomObject)))
            .ToArray();

        public static Type DataClsType(this Guid guid)
        {
            // Guid.ToString gives lowercase text and the comparison is exact, so attribute text in
            // uppercase never matches. The first match wins, and null is returned when nothing
            // matches.
            return Types.Select(type => new { type, att = type.GetCustomAttribute<ClsGuidAttribute>() })
                .Where(b => !string.IsNullOrEmpty(b.att?.Guid))
                .Where(b => b.att.Guid == guid.ToString())
                .Select(b => b.type)
                .FirstOrDefault();
        }
    }
}
