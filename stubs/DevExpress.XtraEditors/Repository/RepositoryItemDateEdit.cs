// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemDateEdit, RepositoryItemTimeEdit, RepositoryItemSpinEdit,
// RepositoryItemColorEdit, RepositoryItemPopupContainerEdit, RepositoryItemPictureEdit, RepositoryItemProgressBar and
// RepositoryItemRichTextEdit (not served): their settings and the display text of their values.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d"; }

        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public CalendarView CalendarView { get; set; }
        public bool ShowClear { get; set; } = true;

        protected override BaseEdit NewEditor() => new DateEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "t"; }
        public string EditMask { get => Mask.EditMask; set { Mask.EditMask = value; if (!string.IsNullOrEmpty(value)) DisplayFormat.FormatString = value; } }
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.SpinUp;
        protected override BaseEdit NewEditor() => new TimeEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.SpinUp;

        public event EventHandler<SpinEventArgs> Spin;
        protected internal void RaiseSpin(object sender, SpinEventArgs e) => Spin?.Invoke(sender, e);

        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value is IFormattable f && string.IsNullOrEmpty(format.FormatString) && !string.IsNullOrEmpty(Mask.EditMask))
                return f.ToString(Mask.EditMask, System.Globalization.CultureInfo.CurrentCulture);
            return base.FormatValue(format, value);
        }

        protected override BaseEdit NewEditor() => new SpinEdit();
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        protected override string FormatValue(FormatInfo format, object value) => value is Color c ? (c.IsNamedColor ? c.Name : $"{c.R}, {c.G}, {c.B}") : base.FormatValue(format, value);
        protected override BaseEdit NewEditor() => new ColorEdit();
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        protected override BaseEdit NewEditor() => new PopupContainerEdit();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public PictureStoreMode PictureStoreMode { get; set; }
        public int CustomHeight { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public bool ShowScrollBars { get; set; }
        public ZoomingOperationMode ZoomingOperationMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public ContextButtonCollection ContextButtons { get; } = new ContextButtonCollection();

        protected override string FormatValue(FormatInfo format, object value) => value == null || value is DBNull ? NullText : "";
        protected override BaseEdit NewEditor() => new PictureEdit();
    }

    public class ContextButtonCollection : NotifyingCollection<ContextButton> { }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public bool ShowTitle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public bool PercentView { get; set; } = true;
        protected override BaseEdit NewEditor() => new ProgressBarControl();
    }

    /// <summary>
    /// The stub declares nothing over the memo item, unlike the library's rich text item, which
    /// renders its value as formatted rich text.
    /// </summary>
    public class RepositoryItemRichTextEdit : RepositoryItemMemoEdit { }
}
