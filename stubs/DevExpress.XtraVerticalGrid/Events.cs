// Stand-in for the DevExpress.XtraVerticalGrid event arguments and handlers (not served).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(BaseRow row) { Row = row; }
        public BaseRow Row { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : RowEventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value) : base(row) { RecordIndex = recordIndex; Value = value; }
        public int RecordIndex { get; }
        public object Value { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : RowEventArgs
    {
        public FocusedRowChangedEventArgs(BaseRow row, BaseRow oldRow) : base(row) { OldRow = oldRow; }
        public BaseRow OldRow { get; }
    }

    public delegate void GetCustomRowCellEditEventHandler(object sender, GetCustomRowCellEditEventArgs e);
    public class GetCustomRowCellEditEventArgs : RowEventArgs
    {
        public GetCustomRowCellEditEventArgs(BaseRow row, int recordIndex, RepositoryItem repositoryItem) : base(row)
        { RecordIndex = recordIndex; RepositoryItem = repositoryItem; }
        public int RecordIndex { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void GetCustomRowCellStyleEventHandler(object sender, GetCustomRowCellStyleEventArgs e);
    public class GetCustomRowCellStyleEventArgs : RowEventArgs
    {
        public GetCustomRowCellStyleEventArgs(BaseRow row, int recordIndex, AppearanceObject appearance) : base(row) { RecordIndex = recordIndex; Appearance = appearance; }
        public int RecordIndex { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void CustomDrawRowValueCellEventHandler(object sender, CustomDrawRowValueCellEventArgs e);
    public class CustomDrawRowValueCellEventArgs : RowEventArgs
    {
        public CustomDrawRowValueCellEventArgs(BaseRow row, int recordIndex, string cellText) : base(row) { RecordIndex = recordIndex; CellText = cellText; }
        public int RecordIndex { get; }
        public string CellText { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void StartDragRowEventHandler(object sender, StartDragRowEventArgs e);
    public class StartDragRowEventArgs : RowEventArgs
    {
        public StartDragRowEventArgs(BaseRow row) : base(row) { }
        public RowDragEffect Effect { get; set; } = RowDragEffect.InsertBefore;
    }

    public delegate void DragRowEventHandler(object sender, DragRowEventArgs e);
    public class DragRowEventArgs : RowEventArgs
    {
        public DragRowEventArgs(BaseRow row, Point screenLocation, RowDragEffect effect) : base(row) { ScreenLocation = screenLocation; Effect = effect; }
        public Point ScreenLocation { get; }
        public RowDragEffect Effect { get; set; }
    }

    public delegate void EndDragRowEventHandler(object sender, EndDragRowEventArgs e);
    public class EndDragRowEventArgs : DragRowEventArgs
    {
        public EndDragRowEventArgs(BaseRow row, Point screenLocation, RowDragEffect effect) : base(row, screenLocation, effect) { }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    using DevExpress.XtraVerticalGrid.Rows;

    public enum RowDragEffect { None, InsertBefore, InsertAfter, MoveChild, MoveToEnd }
    public enum HitInfoTypeEnum { None, Empty, HeaderCell, Value, ExpandButton, Border }
    public enum FindPanelVisibility { Default, Always, Never }
    public enum LayoutViewStyle { SingleRecordView, MultiRecordView, BandsView }

    /// <summary>What lies at a point of the grid.</summary>
    public class VGridHitInfo
    {
        /// <summary>
        /// Only the row and hit type are given here; the real VGridHitInfo also reports the record
        /// and cell that were hit.
        /// </summary>
        public BaseRow Row { get; internal set; }
        public HitInfoTypeEnum HitInfoType { get; internal set; }
    }
}

namespace DevExpress.XtraVerticalGrid.ViewInfo
{
    using System.Collections.Generic;
    using DevExpress.XtraVerticalGrid.Rows;

    public abstract class BaseRowViewInfo
    {
        protected BaseRowViewInfo(BaseRow row) { Row = row; }
        public BaseRow Row { get; }
    }

    public class CategoryRowViewInfo : BaseRowViewInfo { public CategoryRowViewInfo(BaseRow row) : base(row) { } }
    public class EditorRowViewInfo : BaseRowViewInfo { public EditorRowViewInfo(BaseRow row) : base(row) { } }
    public class MultiEditorRowViewInfo : BaseRowViewInfo { public MultiEditorRowViewInfo(BaseRow row) : base(row) { } }

    public class ViewRects
    {
        public Rectangle Client { get; internal set; }
    }

    /// <summary>The rows as laid out now and the client area they fill.</summary>
    public class BaseViewInfo
    {
        public List<BaseRowViewInfo> RowsViewInfo { get; } = new List<BaseRowViewInfo>();
        public ViewRects ViewRects { get; } = new ViewRects();
    }
}
