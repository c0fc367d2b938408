// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit and RepositoryItemRadioGroup (not served):
// check/radio settings; CreateViewInfo/CreatePainter give the parts that draw a check box (a grid header draws one).
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";

        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckStyles CheckStyle { get; set; }

        public bool IsChecked(object value) => ListSource.KeyEquals(value, ValueChecked);

        protected override string FormatValue(FormatInfo format, object value) => IsChecked(value) ? "☑" : "☐";

        public virtual CheckEditViewInfo CreateViewInfo() => new CheckEditViewInfo(this);
        public virtual CheckEditPainter CreatePainter() => new CheckEditPainter();

        protected override BaseEdit NewEditor() => new CheckEdit();
    }

    public enum CheckStyles { Standard, Radio, UserDefined }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;

        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }

        protected override string FormatValue(FormatInfo format, object value)
        {
            foreach (var i in Items) if (ListSource.KeyEquals(i.Value, value)) return i.Description;
            return base.FormatValue(format, value);
        }

        protected override BaseEdit NewEditor() => new RadioGroup();
    }
}
