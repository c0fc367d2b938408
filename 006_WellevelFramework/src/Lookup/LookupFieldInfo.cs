/*
 * Reads a data class's lookup metadata by reflection. The constructor records the property marked
 * as value field and those marked as display fields. FieldNamesString builds CONCAT expression
 * text from the names the class's static GetLookupFieldNames method puts into a sorted list.
 * Failures there are logged and the text built so far is returned. FirstDisplayField shows a
 * message box and yields null when no display field exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using PropertyDesc = System.Collections.Generic.KeyValuePair<string, System.Type>;

namespace Wellevel.Framework.Lookup
{
    public class LookupFieldInfo
    {
        public string FieldNamesString
        {
            get
            {
                var retval = "";
                var first = "";
                var propFound = false;

                try
                {
                    var properties = _type.GetProperties();

                    var fields = new SortedList<string, Type>();
                    var args = new object[] {fields};
                    // GetLookupFieldNames must be a public static method, which may be inherited,
                    // that fills the passed SortedList; the list keeps its entries ordered by
                    // field name.
                    _type.InvokeMember("GetLookupFieldNames",
                        BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public |
                        BindingFlags.FlattenHierarchy, null, null, args);

                    foreach (var loopField in fields)
                    {
                        var name = loopField.Key;
                        var fieldType = loopField.Value;
                        // A public property with the field's name decides between string and
                        // non-string; propFound is reset after each field.
                        foreach (var propInfo in properties)
                            if (propInfo.Name == name)
                            {
                                // For fields Code (string) and Nr (int), the first call gives
                                // ISNULL('' + Code, ''). The second, with first now ", ", gives ,
                                // ', ' + ToStr(Nr). After wrapping the result is CONCAT(ISNULL(''
                                // + Code, ''), ', ' + ToStr(Nr)).
                                if (propInfo.PropertyType == typeof(string))
                                    retval += $"{first}ISNULL('{first}' + {name}, '')";
                                else
                                    retval += $@"{first}'{first}' + ToStr({name})";
                                first = ", ";
                                propFound = true;
                            }

                        // With no matching property, the type recorded in the list decides the
                        // form instead.
                        if (!propFound)
                        {
                            if (fieldType == typeof(string))
                                retval += $"{first}ISNULL('{first}' + {name}, '')";
                            else
                                retval += $@"{first}'{first}' + ToStr({name})";
                            first = ", ";
                        }

                        propFound = false;
                    }
                    // An empty list yields CONCAT().
                    retval = "CONCAT(" + retval + ")";

                    return retval;
                }
                catch (Exception e)
                {
                    Wellevel.Logging.LogHandler.Instance.LogErrorOld(Logging.Enums.LogTypeEnum.Error, e, "BC Framework -> LookupFieldInfo", false);
                }

                // Reached only after an exception, and then returns the partial text without the
                // CONCAT wrapper.
                return retval;
            }
        }

        public PropertyInfo ValueField { get; }

        public PropertyInfo FirstDisplayField
        {
            get
            {
                PropertyInfo retval = null;
                try
                {
                    // An empty DisplayFields throws ArgumentOutOfRangeException here, which is
                    // shown to the user before null is returned.
                    retval = DisplayFields[0];
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
                return retval;
            }
        }

        public List<PropertyInfo> DisplayFields { get; } = new List<PropertyInfo>();

        private readonly Type _type = null;

        public LookupFieldInfo(Type type)
        {
            _type = type;

            var properties = type.GetProperties();
            foreach (var propInfo in properties)
            {
                // If several properties carry an enabled value attribute, the last one returned by
                // GetProperties wins; ValueField stays null if there is none.
                if (Attribute.IsDefined(propInfo, typeof(LookupValueFieldAttribute)))
                {
                    var attr = (LookupValueFieldAttribute)Attribute.GetCustomAttribute(propInfo, typeof(LookupValueFieldAttribute));
                    if (attr.Enabled)
                        ValueField = propInfo;
                }
                if (Attribute.IsDefined(propInfo, typeof(IsLookupDisplayFieldAttribute)))
                {
                    var attr = (IsLookupDisplayFieldAttribute)Attribute.GetCustomAttribute(propInfo, typeof(IsLookupDisplayFieldAttribute));
                    if (attr.Enabled)
                    {
                        DisplayFields.Add(propInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Case-sensitive exact match over the type's public properties, returning null when no
        /// name matches.
        /// </summary>
        public PropertyInfo FieldByName(string fieldname)
        {
            PropertyInfo retval = null;
            var properties = _type.GetProperties();
            foreach (var propInfo in properties)
            {
                if (propInfo.Name == fieldname)
                {
                    retval = propInfo;
                    break;
                }
            }

            return retval;
        }
    }
}
