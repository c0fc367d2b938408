// Helper of the lookup stand-ins (not a DevExpress type): reads the rows of a data source and a field of a row, by the
// list's own property descriptors (ITypedList), the row's descriptors, or the row's string indexer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public static class ListSource
    {
        public static IList GetRows(object dataSource)
        {
            if (dataSource == null) return new object[0];
            var list = ListBindingHelper.GetList(dataSource);
            if (list is IList l) return l;
            var rows = new List<object>();
            if (list is IEnumerable e) foreach (var r in e) rows.Add(r);
            return rows;
        }

        public static object GetValue(object dataSource, object row, string field)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(field)) return row;
            PropertyDescriptor pd = null;
            try { pd = ItemProperties(dataSource)?.Find(field, true); } catch (Exception) { }
            if (pd == null || !pd.ComponentType.IsInstanceOfType(row)) pd = TypeDescriptor.GetProperties(row).Find(field, true);
            if (pd != null) return pd.GetValue(row);
            var indexer = row.GetType().GetProperty("Item", BindingFlags.Public | BindingFlags.Instance, null, null, new[] { typeof(string) }, null);
            if (indexer != null) try { return indexer.GetValue(row, new object[] { field }); } catch (TargetInvocationException) { }
            var prop = row.GetType().GetProperty(field);
            return prop?.GetValue(row, null);
        }

        [ThreadStatic] static object lastSource;
        [ThreadStatic] static PropertyDescriptorCollection lastProperties;

        static PropertyDescriptorCollection ItemProperties(object dataSource)
        {
            if (!ReferenceEquals(dataSource, lastSource)) { lastProperties = ListBindingHelper.GetListItemProperties(dataSource); lastSource = dataSource; }
            return lastProperties;
        }

        /// <summary>Equal values, also across numeric types and between a value and its text.</summary>
        public static bool KeyEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            if (a is IConvertible && b is IConvertible && IsNumber(a) && IsNumber(b))
                return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            return a.ToString() == b.ToString() && (a is string || b is string);
        }

        static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is Enum;
    }
}
