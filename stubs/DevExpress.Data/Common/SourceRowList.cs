// Stand-in helper for the DevExpress.Data LINQ/PLINQ sources (not served): the rows a source read, held in memory.
// It names the element type's properties (ITypedList), so a bound grid finds its columns even when no row came
// back, and a refill raises a reset notice so bound controls show the new rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Data
{
    public class SourceRowList : BindingList<object>, ITypedList
    {
        public Type ElementType { get; private set; }

        public void Fill(IEnumerable rows)
        {
            ElementType = (rows as IQueryable)?.ElementType ?? ElementTypeOf(rows) ?? ElementType;
            RaiseListChangedEvents = false;
            ClearItems();
            if (rows != null)
                foreach (var row in rows) Add(row);
            RaiseListChangedEvents = true;
            ResetBindings();
        }

        public static Type ElementTypeOf(IEnumerable rows) =>
            rows?.GetType().GetInterfaces().Concat(new[] { rows.GetType() })
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) =>
            ElementType == null ? new PropertyDescriptorCollection(null) : TypeDescriptor.GetProperties(ElementType);

        public string GetListName(PropertyDescriptor[] listAccessors) => ElementType?.Name ?? "";
    }
}
