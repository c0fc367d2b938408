/*
 * Finds the report class whose ClsGuid attribute matches a given Guid. The search always covers
 * the shared report assembly and adds assemblies chosen by the current application.
 */
using Wellevel.Framework.Attributes;

using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Generic.Reports;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Cytato.Generic.Reports
{
    public static class GuidExtensions
    {
        public static Type ReportClsType(this Guid guid)
        {
            var types = new List<Type>();
            // The shared report assembly is searched for every application; any other Applicatie
            // value searches only this one.
            types.AddRange(Assembly.Load("Cytato.Reports").GetTypes().Where(l => l.IsClass));
            switch (Data.Global.Data.Applicatie)
            {
                case Applicatie.Syndic:
                    types.AddRange(Assembly.Load("Cytato.Reports.Syndic").GetTypes().Where(l => l.IsClass));
                    break;

                case Applicatie.Verhuur:
                    types.AddRange(Assembly.Load("Cytato.Reports.Immo").GetTypes().Where(l => l.IsClass));
                    types.AddRange(Assembly.Load("Cytato.Reports.Verhuur").GetTypes().Where(l => l.IsClass));
                    break;

                case Applicatie.Rentmeester:
                    types.AddRange(Assembly.Load("Cytato.Reports.Immo").GetTypes().Where(l => l.IsClass));
                    types.AddRange(Assembly.Load("Cytato.Reports.Rentmeester").GetTypes().Where(l => l.IsClass));
                    break;
            }
            // Both sides are upper-cased, so case does not matter, but the formats must match.
            // Guid.ToString gives the hyphenated form with no braces, so an attribute written with
            // braces never matches. Types with no attribute or an empty Guid are dropped first.
            var q = types
                .Select(type => new { type, att = type.GetCustomAttribute<ClsGuidAttribute>() })
                .Where(a => !string.IsNullOrEmpty(a.att?.Guid))
                .Where(a => a.att.Guid.ToUpper() == guid.ToString().ToUpper())
                .Select(a => a.type);
            // The first match wins, and the shared assembly comes first in the list. Null is
            // returned when nothing matches.
            return q.FirstOrDefault();
        }
    }
}
