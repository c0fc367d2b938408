// Stand-in for DevExpress.XtraReports.UI.XRControl (not served): the base of report controls and
// bands. Style properties not set on a control come from its parent; designer-only properties are
// plain auto-properties.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component, ISupportInitialize
    {
        private static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);
        private Font _font;
        private Color? _foreColor, _backColor;
        private BorderSide? _borders;
        private TextAlignment? _textAlignment;
        private PaddingInfo? _padding;

        public XRControl() { Controls = new XRCollection<XRControl>(this); }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool Visible { get; set; } = true;
        public float Dpi { get; set; }
        public XRControl Parent { get; internal set; }
        public XRCollection<XRControl> Controls { get; }
        public List<XRBinding> DataBindings { get; } = new List<XRBinding>();
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlScripts Scripts { get; } = new XRControlScripts();
        public XRSummary Summary { get; set; }
        public string TextFormatString { get; set; }

        /// <summary>
        /// The style getters fall back to the parent but ignore StylePriority; in DevExpress, a
        /// StylePriority flag set to false makes the control take that property from its parent or
        /// style even where a value is set here.
        /// </summary>
        public Font Font { get => _font ?? Parent?.Font ?? DefaultFont; set => _font = value; }
        public Color ForeColor { get => _foreColor ?? Parent?.ForeColor ?? Color.Black; set => _foreColor = value; }
        public Color BackColor { get => _backColor ?? Parent?.BackColor ?? Color.Empty; set => _backColor = value; }
        public BorderSide Borders { get => _borders ?? Parent?.Borders ?? BorderSide.None; set => _borders = value; }
        public TextAlignment TextAlignment { get => _textAlignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => _textAlignment = value; }
        public PaddingInfo Padding { get => _padding ?? Parent?.Padding ?? default(PaddingInfo); set => _padding = value; }
        public Color BorderColor { get; set; } = Color.Black;
        public float BorderWidth { get; set; } = 1;

        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public Point Location { get => Point.Round(new PointF(LocationFloat.X, LocationFloat.Y)); set => LocationFloat = new PointFloat(value.X, value.Y); }
        public Size Size { get => Size.Round(SizeF); set => SizeF = value; }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public int Height { get => (int)HeightF; set => HeightF = value; }

        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool KeepTogether { get; set; }
        public StringTrimming TextTrimming { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;

        internal void RaiseBeforePrint(PrintEventArgs e) => BeforePrint?.Invoke(this, e);
        internal void RaiseAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);

        /// <summary>The controls (and for reports the bands, for tables the rows and cells) inside this one.</summary>
        internal virtual IEnumerable<XRControl> Children => Controls;

        /// <summary>Every control nested in this one, at any depth.</summary>
        public IEnumerable<T> AllControls<T>() where T : XRControl =>
            Children.SelectMany(c => new[] { c }.Concat(c.AllControls<XRControl>())).OfType<T>();

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Child controls, bands, rows or cells of a report control; each item's Parent is the owner.</summary>
    public class XRCollection<T> : Collection<T> where T : XRControl
    {
        private readonly XRControl _owner;

        public XRCollection(XRControl owner) { _owner = owner; }

        public void AddRange(IEnumerable<T> items) { foreach (var item in items) Add(item); }

        protected override void InsertItem(int index, T item)
        {
            item.Parent = _owner;
            base.InsertItem(index, item);
        }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>Names of script handlers (the designer's scripts); the stand-in runs no scripts.</summary>
    public class XRControlScripts
    {
        public string OnBeforePrint { get; set; }
        public string OnAfterPrint { get; set; }
    }

    /// <summary>Binds a property of a control (Text, CheckState) to a data field or a parameter.</summary>
    public class XRBinding : Component
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString = null)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }

        public XRBinding(Parameters.Parameter parameter, string propertyName, string formatString)
        {
            Parameter = parameter; PropertyName = propertyName; FormatString = formatString;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; }
        public Parameters.Parameter Parameter { get; }
    }

    public class XRSummary
    {
        public SummaryFunc Func { get; set; }
        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder = XRColumnSortOrder.Ascending)
        {
            FieldName = fieldName; SortOrder = sortOrder;
        }

        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class CalculatedField : Component
    {
        public string Name { get; set; }
        public string DataMember { get; set; }
        public string Expression { get; set; }
    }
}
