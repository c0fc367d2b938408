// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTextEdit, RepositoryItemMemoEdit, RepositoryItemHyperLinkEdit
// and Mask.MaskProperties (not served): text settings; a mask is kept, and a numeric/date mask turns typed text into a number/date.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool BeepOnError { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public AutoCompleteType AutoComplete { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public System.Globalization.CultureInfo Culture { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        int maxLength;
        CharacterCasing characterCasing;

        public MaskProperties Mask { get; } = new MaskProperties();
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get => characterCasing; set { characterCasing = value; OnPropertiesChanged(); } }
        public HorzAlignment HorzAlignment { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public int EditValueChangedDelay { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        /// <summary>True when typed text becomes the value only once the user leaves the box (a mask or a parse handler).</summary>
        public bool ParsesOnCommit => Mask.MaskType != MaskType.None || HasParseHandlers;

        public override object ParseText(object sender, object text)
        {
            object value = text;
            var s = text as string;
            // Only Numeric and DateTime masks turn text into a value here; any other mask type
            // keeps the text, and no mask limits what can be typed, unlike DevExpress, whose
            // masked editor refuses keystrokes that don't fit EditMask.
            if (s != null && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret))
            {
                if (s.Trim().Length == 0) value = null;
                else if (Mask.MaskType == MaskType.Numeric && decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) value = d;
                else if (Mask.MaskType != MaskType.Numeric && DateTime.TryParse(s, out var dt)) value = dt;
            }
            return base.ParseText(sender, value);
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            // Only a numeric mask serves as the display format here; DevExpress also formats dates
            // with a DateTime mask when UseMaskAsDisplayFormat is set.
            if (value != null && Mask.UseMaskAsDisplayFormat && Mask.MaskType == MaskType.Numeric && value is IFormattable f && Mask.EditMask.Length > 0)
                return f.ToString(Mask.EditMask, CultureInfo.CurrentCulture);
            return base.FormatValue(format, value);
        }

        protected override BaseEdit NewEditor() => new TextEdit();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public int LinesCount { get; set; }
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        protected override BaseEdit NewEditor() => new MemoEdit();
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public event OpenLinkEventHandler OpenLink;
        protected internal void RaiseOpenLink(object sender, OpenLinkEventArgs e) => OpenLink?.Invoke(sender, e);
        protected override BaseEdit NewEditor() => new HyperLinkEdit();
    }

    public class OpenLinkEventArgs : System.ComponentModel.HandledEventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}
