// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutView (not served): the card view — here one row per card in
// the DataGridView, as tall as the card's minimum size, its caption drawn in the row header (CustomDrawCardCaption).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.Events;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : ColumnView
    {
        public LayoutView() { }
        public LayoutView(GridControl grid) { GridControl = grid; }

        protected override GridColumnCollection CreateColumnCollection() => new LayoutViewColumnCollection(this);
        public new LayoutViewColumnCollection Columns => (LayoutViewColumnCollection)base.Columns;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public Size CardMinSize { get; set; } = new Size(100, 100);
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public LayoutViewOptionsHeaderPanel OptionsHeaderPanel { get; } = new LayoutViewOptionsHeaderPanel();
        public LayoutViewOptionsCustomization OptionsCustomization { get; } = new LayoutViewOptionsCustomization();

        public event LayoutViewCustomDrawCardCaptionEventHandler CustomDrawCardCaption;

        protected override bool AllowSortCore => OptionsCustomization.AllowSort;

        protected override void ApplyDisplayOptions(DataGridView grid)
        {
            grid.ColumnHeadersVisible = false;
            // Each card becomes one grid row at the card's minimum height, with its caption in the
            // row header, whereas DevExpress lays cards out as separate panels according to the
            // view mode.
            grid.RowTemplate.Height = CardMinSize.Height;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            if (!Appearance.ViewBackground.BackColor.IsEmpty) grid.BackgroundColor = Appearance.ViewBackground.BackColor;
        }

        internal override void OnCellFormatting(DataGridViewCellFormattingEventArgs e, int rowHandle, GridColumn column) { }

        internal override void OnCellPainting(DataGridView grid, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex >= 0 || e.RowIndex < 0) return;
            var args = new LayoutViewCustomDrawCardCaptionEventArgs($"Card {e.RowIndex + 1}");
            CustomDrawCardCaption?.Invoke(this, args);
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            // When a handler sets Handled, this stub still paints the row header's background and
            // border and still draws the caption unless the handler left it empty, unlike
            // DevExpress, where Handled means the handler did all the drawing and default painting
            // is skipped.
            if (!args.Handled || args.CardCaption.Length > 0)
                TextRenderer.DrawText(e.Graphics, args.CardCaption, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor);
            e.Handled = true;
        }
    }

    public class LayoutViewColumn : GridColumn
    {
        public OptionsField OptionsField { get; } = new OptionsField();
    }

    public class LayoutViewColumnCollection : GridColumnCollection
    {
        public LayoutViewColumnCollection(ColumnView view) : base(view) { }

        /// <summary>Adds a new (hidden) card field bound to the field.</summary>
        public new LayoutViewColumn AddField(string fieldName)
        {
            var column = new LayoutViewColumn { FieldName = fieldName };
            Add(column);
            return column;
        }
    }

    public class OptionsField
    {
        public SortFilterButtonShowMode SortFilterButtonShowMode { get; set; }
    }

    public enum SortFilterButtonShowMode { Default, Nowhere, InFieldValueArea, InFieldCaptionArea }
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }

    public class LayoutViewOptionsView
    {
        public LayoutViewMode ViewMode { get; set; }
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class LayoutViewOptionsHeaderPanel
    {
        public bool ShowCarouselModeButton { get; set; } = true;
        public bool ShowColumnModeButton { get; set; } = true;
        public bool ShowCustomizeButton { get; set; } = true;
        public bool ShowMultiColumnModeButton { get; set; } = true;
        public bool ShowMultiRowModeButton { get; set; } = true;
        public bool ShowPanButton { get; set; } = true;
        public bool ShowRowModeButton { get; set; } = true;
        public bool ShowSingleModeButton { get; set; } = true;
    }

    public class LayoutViewOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public delegate void LayoutViewCustomDrawCardCaptionEventHandler(object sender, LayoutViewCustomDrawCardCaptionEventArgs e);

    public class LayoutViewCustomDrawCardCaptionEventArgs : EventArgs
    {
        public LayoutViewCustomDrawCardCaptionEventArgs(string cardCaption) { CardCaption = cardCaption; }
        public string CardCaption { get; set; }
        public bool Handled { get; set; }
    }
}
