// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemComboBox, RepositoryItemImageComboBox and
// RepositoryItemCheckedComboBoxEdit (not served): the item lists of the combo editors and their display texts.
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        bool sorted;

        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get => sorted; set { sorted = value; OnPropertiesChanged(); } }
        public bool AutoComplete { get; set; } = true;
        public HighlightStyle HighlightedItemStyle { get; set; }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected internal void RaiseSelectedIndexChanged(object sender, EventArgs e) { SelectedIndexChanged?.Invoke(sender, e); SelectedValueChanged?.Invoke(sender, e); }

        protected override BaseEdit NewEditor() => new ComboBoxEdit();
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }

        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        protected override string FormatValue(FormatInfo format, object value)
        {
            var item = Items.GetItem(value);
            return item != null ? item.Description : base.FormatValue(format, value);
        }

        protected override BaseEdit NewEditor() => new ImageComboBoxEdit();
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public bool SelectAllItemVisible { get; set; } = true;
        public HighlightStyle HighlightedItemStyle { get; set; }
        public Type FlagsType { get; private set; }

        public event EventHandler<GetCheckedComboBoxItemEnabledEventArgs> GetItemEnabled;

        /// <summary>Lists the flags of an enum; the edit value is then that enum with the checked flags.</summary>
        public void SetFlags(Type enumType)
        {
            FlagsType = enumType;
            Items.Clear();
            foreach (var v in Enum.GetValues(enumType))
                if (Convert.ToInt64(v) != 0) Items.Add(new CheckedListBoxItem(v, Enum.GetName(enumType, v)));
        }

        public bool IsItemEnabled(object sender, int index)
        {
            if (!Items[index].Enabled) return false;
            var e = new GetCheckedComboBoxItemEnabledEventArgs(index, Items[index].Value);
            GetItemEnabled?.Invoke(sender, e);
            return e.Enabled;
        }

        /// <summary>The values that an edit value checks (flags of an enum, or a separated list).</summary>
        public List<object> GetCheckedValues(object editValue)
        {
            var result = new List<object>();
            if (editValue == null || editValue is DBNull) return result;
            if (FlagsType != null)
            {
                long bits = Convert.ToInt64(editValue);
                foreach (var i in Items) { long f = Convert.ToInt64(i.Value); if (f != 0 && (bits & f) == f) result.Add(i.Value); }
                return result;
            }
            var parts = editValue.ToString().Split(SeparatorChar);
            foreach (var i in Items) foreach (var p in parts) if (p.Trim() == i.Value?.ToString()) { result.Add(i.Value); break; }
            return result;
        }

        /// <summary>The edit value that checks the given values.</summary>
        public object MakeEditValue(IList<object> values)
        {
            if (FlagsType != null)
            {
                long bits = 0;
                foreach (var v in values) bits |= Convert.ToInt64(v);
                return Enum.ToObject(FlagsType, bits);
            }
            var texts = new List<string>();
            foreach (var v in values) texts.Add(v?.ToString());
            return string.Join(SeparatorChar + " ", texts);
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            var texts = new List<string>();
            foreach (var v in GetCheckedValues(value))
                foreach (var i in Items) if (Equals(i.Value, v)) { texts.Add(i.ToString()); break; }
            return texts.Count == 0 ? NullText : string.Join(SeparatorChar + " ", texts);
        }

        protected override BaseEdit NewEditor() => new CheckedComboBoxEdit();
    }
}
