/*
 * Copies field values from one XPO object onto another in two passes, and skips any name in
 * skipPropertiesList in both passes. The first pass copies readable, writable CLR properties of
 * simple types, such as primitives, enums, string, DateTime, int? and decimal, except ID and the
 * fixed creation, change and sync names. The second pass copies every XPO persistent member except
 * keys and service fields, including references, which then point at the same objects. The audit
 * names are excluded only from the first pass, so persistent audit fields are still copied in the
 * second pass unless listed. Because typeof(T) is the compile-time type, calling with an
 * interface-typed variable reflects only that interface's properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;

namespace Wellevel.Framework.Data
{
    public class SimpleCloneHelper
    {
        public void Clone<T>(T fromObject, ref T toObject, Session session, IList<string> skipPropertiesList = null) where T : ICustomXPObject
        {
            //do basic check
            if (fromObject == null || session == null)
                return;

            //only clone simple properties and not id related
            var propertyinfoList = typeof(T).GetProperties().Where(l => (l.PropertyType.IsPrimitive || l.PropertyType.IsEnum || l.PropertyType == typeof(string) || l.PropertyType == typeof(DateTime) || l.PropertyType == typeof(DateTime?) || l.PropertyType == typeof(int?) || l.PropertyType == typeof(decimal)) && (l.Name != "ID" && l.Name != "CID" && l.Name != "CIDString" && l.Name != "CreatieDatum" && l.Name != "CreatieGebruiker" && l.Name != "CreatieSoftwareVersienummer" && l.Name != "WijzigingsDatum" && l.Name != "WijzigingGebruiker" && l.Name != "WijzigingsSoftwareVersienummer" && l.Name != "SynchronisatieDatum" && l.CanWrite) && l.CanRead);
            foreach (var propertyinfo in propertyinfoList)
            {
                if (!propertyinfo.CanWrite)
                    continue;

                if (skipPropertiesList != null && skipPropertiesList.Contains(propertyinfo.Name))
                    continue;

                var value = propertyinfo.GetValue(fromObject);
                propertyinfo.SetValue(toObject, value);
            }

            //only clone persistent properties and not id related
            var xpClassInfo = session.GetClassInfo(typeof(T));
            foreach (var xpMemberInfo in xpClassInfo.PersistentProperties)
            {
                // XPO service columns and the key are left to the target, so the copy keeps its
                // own identity and lock state.
                if (xpMemberInfo is ServiceField || xpMemberInfo.IsKey)
                {
                    continue;
                }
                if (skipPropertiesList != null && skipPropertiesList.Contains(xpMemberInfo.Name))
                {
                    continue;
                }

                var value = xpMemberInfo.GetValue(fromObject);
                xpMemberInfo.SetValue(toObject, value);
            }
        }
    }
}
