// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase, RepositoryItemLookUpEdit and
// RepositoryItemGridLookUpEditBase (not served): a lookup binds DataSource rows by ValueMember (the edit value) and
// DisplayMember (the text shown).
using System.Collections;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public TextEditStyles TextEditStyleDefault { get; set; }
        public bool ShowFooter { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public int PopupWidth { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public bool ThrowExceptionOnInvalidLookUpEditValueType { get; set; }

        public IList Rows => ListSource.GetRows(dataSource);

        public object GetRowValue(object row, string field) => ListSource.GetValue(dataSource, row, field);

        public object GetKeyValue(int index)
        {
            var rows = Rows;
            return index >= 0 && index < rows.Count ? GetRowValue(rows[index], valueMember) : null;
        }

        public int GetIndexByKeyValue(object keyValue)
        {
            var rows = Rows;
            for (int i = 0; i < rows.Count; i++) if (ListSource.KeyEquals(GetRowValue(rows[i], valueMember), keyValue)) return i;
            return -1;
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            int i = GetIndexByKeyValue(keyValue);
            return i < 0 ? null : Rows[i];
        }

        public object GetDisplayValueByKeyValue(object keyValue) => GetRowValue(GetDataSourceRowByKeyValue(keyValue), displayMember);

        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value == null || value is System.DBNull) return NullText;
            var row = GetDataSourceRowByKeyValue(value);
            if (row == null) return dataSource == null ? base.FormatValue(format, value) : "";
            return base.FormatValue(format, GetRowValue(row, displayMember)) ?? "";
        }
    }

    public enum SearchMode { AutoComplete, OnlyInPopup, AutoFilter, AutoSearch }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownItemHeight { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }

        protected override BaseEdit NewEditor() => new LookUpEdit();
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        protected override BaseEdit NewEditor() => new GridLookUpEditBase();
    }
}
