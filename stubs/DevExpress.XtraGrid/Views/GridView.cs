// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView (not served): the table view of a GridControl — its view,
// customization and menu options, row/cell styles and custom drawing raised while the DataGridView paints, the
// click/menu events, and the group summaries it keeps (rows are not grouped).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView()
        {
            foreach (var options in new ViewOptionsBase[] { OptionsView, OptionsCustomization, OptionsBehavior, OptionsSelection })
                options.Changed += (s, e) => OnColumnsChanged();
            OptionsFind.Changed += (s, e) => { if (OptionsFind.AlwaysVisible) ShowFindPanel(); else HideFindPanel(); };
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        /// <summary>The column chooser form while it shows (never, here).</summary>
        public CustomizationForm CustomizationForm => null;

        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        /// <summary>
        /// This stub never raises CustomDrawFooter or CustomDrawFooterCell, so handlers for them
        /// never run. DevExpress raises them while it paints the view footer.
        /// </summary>
        public event RowObjectCustomDrawEventHandler CustomDrawFooter;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        /// <summary>
        /// This stub never raises it, while DevExpress raises it when a dragged object such as a
        /// column header is dropped.
        /// </summary>
        public event DragObjectDropEventHandler DragObjectDrop;

        protected override NewItemRowPosition NewItemRowPositionCore => OptionsView.NewItemRowPosition;
        protected override bool ShowCheckSelector => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
        protected override bool ShowFooterCore => OptionsView.ShowFooter;
        protected override bool AllowSortCore => OptionsCustomization.AllowSort;
        protected override bool ShowAutoFilterRowCore => OptionsView.ShowAutoFilterRow;

        protected override void ApplyDisplayOptions(DataGridView grid)
        {
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.DisplayedCells : DataGridViewAutoSizeRowsMode.None;
            grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            bool h = OptionsView.ShowHorizontalLines != DefaultBoolean.False, v = OptionsView.ShowVerticalLines != DefaultBoolean.False;
            grid.CellBorderStyle = h && v ? DataGridViewCellBorderStyle.Single : h ? DataGridViewCellBorderStyle.SingleHorizontal
                : v ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            if (Appearance.Empty.Options.UseBackColor) grid.BackgroundColor = Appearance.Empty.BackColor;
        }

        internal override void OnCellFormatting(DataGridViewCellFormattingEventArgs e, int rowHandle, GridColumn column)
        {
            if (rowHandle == GridControl.NewItemRowHandle) { e.CellStyle.ForeColor = SystemColors.GrayText; return; }
            if (rowHandle == GridControl.AutoFilterRowHandle) { e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = SystemColors.Info; e.CellStyle.SelectionForeColor = SystemColors.InfoText; return; }
            var appearance = new AppearanceObject();
            Copy(Appearance.Row, appearance);
            if (column != null) Copy(column.AppearanceCell, appearance);
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, appearance));
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Font != null) e.CellStyle.Font = appearance.Font;
            var selected = rowHandle == FocusedRowHandle ? Appearance.FocusedRow : Appearance.SelectedRow;
            if (selected.Options.UseBackColor && !selected.BackColor.IsEmpty) e.CellStyle.SelectionBackColor = selected.BackColor;
            else if (!OptionsSelection.EnableAppearanceFocusedRow) { e.CellStyle.SelectionBackColor = e.CellStyle.BackColor; e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor; }
            if (selected.Options.UseForeColor && !selected.ForeColor.IsEmpty) e.CellStyle.SelectionForeColor = selected.ForeColor;
        }

        static void Copy(AppearanceObject from, AppearanceObject to)
        {
            if (!from.BackColor.IsEmpty) to.BackColor = from.BackColor;
            if (!from.BackColor2.IsEmpty) to.BackColor2 = from.BackColor2;
            if (!from.ForeColor.IsEmpty) to.ForeColor = from.ForeColor;
            if (from.Font != null) to.Font = from.Font;
        }

        internal override void OnCellPainting(DataGridView grid, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (e.RowIndex == -1)
            {
                if (CustomDrawColumnHeader == null) return;
                var header = new ColumnHeaderCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, column);
                CustomDrawColumnHeader(this, header);
                e.Handled = header.Handled;
                return;
            }
            int handle = HandleOf(e.RowIndex);
            if (CustomDrawCell == null || !IsValidRowHandle(handle)) return;
            var text = e.FormattedValue as string;
            var args = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, handle, column, GetRowCellValue(handle, column), text);
            CustomDrawCell(this, args);
            if (args.Handled) { e.Handled = true; return; }
            if (args.DisplayText == text && args.Appearance.BackColor.IsEmpty && args.Appearance.ForeColor.IsEmpty) return;
            e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            if (!args.Appearance.BackColor.IsEmpty) using (var b = new SolidBrush(args.Appearance.BackColor)) e.Graphics.FillRectangle(b, e.CellBounds);
            TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font, e.CellBounds,
                args.Appearance.ForeColor.IsEmpty ? e.CellStyle.ForeColor : args.Appearance.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        internal override void RaiseRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);
        internal override void RaiseRowCellClick(RowCellClickEventArgs e) => RowCellClick?.Invoke(this, e);
        internal override void RaisePopupMenuShowing(GridHitInfo hitInfo) => PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(hitInfo));

        /// <summary>
        /// Ignores rowHandle and reloads all the data, whereas DevExpress RefreshRow updates only
        /// the given row.
        /// </summary>
        public void RefreshRow(int rowHandle) => RefreshData();
        /// <summary>
        /// Each width is the caption's text width plus 20, but no less than MinWidth: a 60-pixel
        /// caption with MinWidth 20 gives 80. Cell values are not measured, unlike DevExpress,
        /// which also fits columns to the values they show.
        /// </summary>
        public void BestFitColumns()
        {
            foreach (var c in VisibleColumns) c.Width = Math.Max(c.MinWidth, TextRenderer.MeasureText(c.GetCaption(), SystemFonts.DefaultFont).Width + 20);
        }
        /// <summary>
        /// Both bodies are empty because rows are never grouped here, while DevExpress expands or
        /// collapses every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
    }

    /// <summary>The column chooser: a list of the hidden columns.</summary>
    public class CustomizationForm : Form
    {
        public ListBox ActiveListBox { get; } = new ListBox { Dock = DockStyle.Fill };
    }
}
