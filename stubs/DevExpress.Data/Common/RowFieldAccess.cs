// Stand-in helper for DevExpress.Data's data controller (not served): reads and writes a named field of a row the
// way the grids, tree and vertical grid bind to it — a property of the row (or of the list's ITypedList), a dotted
// path "Customer.Name", and the XPO forms "Customer!Key" (the referenced object's key) and "Customer!" (the object).
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Data
{
    public static class RowFieldAccess
    {
        public static PropertyDescriptor Find(object row, string field, PropertyDescriptorCollection props = null)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            var pd = props?.Find(field, false);
            if (pd != null && pd.ComponentType.IsInstanceOfType(row)) return pd;
            return TypeDescriptor.GetProperties(row).Find(field, false);
        }

        public static object GetValue(object row, string field, PropertyDescriptorCollection props = null)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            var pd = Find(row, field, props);
            if (pd != null) return pd.GetValue(row);
            int bang = field.IndexOf('!');
            if (bang > 0)
            {
                var target = GetValue(row, field.Substring(0, bang), props);
                return field.EndsWith("!Key", StringComparison.Ordinal) ? KeyOf(target) : target;
            }
            int dot = field.IndexOf('.');
            return dot > 0 ? GetValue(GetValue(row, field.Substring(0, dot), props), field.Substring(dot + 1)) : null;
        }

        public static void SetValue(object row, string field, object value, PropertyDescriptorCollection props = null)
        {
            if (row == null || string.IsNullOrEmpty(field)) return;
            var pd = Find(row, field, props);
            if (pd == null)
            {
                int bang = field.IndexOf('!'), dot = field.IndexOf('.');
                var reference = bang > 0 ? Find(row, field.Substring(0, bang), props) : null;
                if (reference != null && !reference.IsReadOnly)
                    reference.SetValue(row, !field.EndsWith("!Key", StringComparison.Ordinal) || value == null || value is DBNull ? (value is DBNull ? null : value)
                        : ObjectByKey(row, reference.PropertyType, value));
                else if (dot > 0) SetValue(GetValue(row, field.Substring(0, dot), props), field.Substring(dot + 1), value);
                return;
            }
            if (!pd.IsReadOnly) pd.SetValue(row, ConvertTo(value, pd.PropertyType));
        }

        /// <summary>The object of a type with a key, loaded through the row's own session (a persistent object's Session.GetObjectByKey).</summary>
        static object ObjectByKey(object row, Type type, object key)
        {
            var session = TypeDescriptor.GetProperties(row).Find("Session", false)?.GetValue(row);
            var method = session?.GetType().GetMethod("GetObjectByKey", new[] { typeof(Type), typeof(object) });
            return method?.Invoke(session, new[] { type, key });
        }

        /// <summary>The type of a field of the rows (null if unknown).</summary>
        public static Type GetFieldType(string field, PropertyDescriptorCollection props)
        {
            if (props == null || string.IsNullOrEmpty(field)) return null;
            var pd = props.Find(field, false);
            if (pd != null) return pd.PropertyType;
            int dot = field.IndexOf('.');
            return dot > 0 ? GetFieldType(field.Substring(dot + 1), TypeDescriptor.GetProperties(GetFieldType(field.Substring(0, dot), props) ?? typeof(object))) : null;
        }

        /// <summary>The key of a persistent object (as the XPO layer gives it, else its Oid/ID property), else the object itself.</summary>
        public static object KeyOf(object target)
        {
            if (target == null) return null;
            if (DevExpress.Data.Filtering.ExpressionEvaluator.KeyResolver != null) return DevExpress.Data.Filtering.ExpressionEvaluator.KeyResolver(target);
            foreach (var name in new[] { "Oid", "ID", "Id" })
            {
                var pd = TypeDescriptor.GetProperties(target).Find(name, false);
                if (pd != null) return pd.GetValue(target);
            }
            return target;
        }

        /// <summary>A value converted to a type where it can be (text typed into a cell, a number of another size…).</summary>
        public static object ConvertTo(object value, Type type)
        {
            if (type == null || value == null || value is DBNull)
                return value is DBNull && type != null && !type.IsValueType ? null : value;
            if (type.IsInstanceOfType(value)) return value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string s && s.Length == 0 && (target.IsValueType || target != typeof(string)))
                return Nullable.GetUnderlyingType(type) != null || !type.IsValueType ? null : Activator.CreateInstance(type);
            try
            {
                if (target.IsEnum) return value is string es ? Enum.Parse(target, es) : Enum.ToObject(target, value);
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                    return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
                var converter = TypeDescriptor.GetConverter(target);
                if (converter.CanConvertFrom(value.GetType())) return converter.ConvertFrom(value);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException) { }
            return value;
        }
    }
}
