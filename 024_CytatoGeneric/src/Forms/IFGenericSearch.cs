/*
 * Contract for a generic search form. It exposes its GridView, switches for adding, deleting,
 * editing and printing, filter criteria, an IQueryable data source, refresh and search presets. It
 * raises events for adding, deleting, selecting, editing and printing records, plus display-text
 * and double-click hooks. DataContextCommitted takes a change reason and an optional record id for
 * committed changes.
 */
using System.Linq;
using Wellevel.Framework.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Cytato.Generic.Controls;

namespace Cytato.Generic.Forms
{
    public interface IFGenericSearch
    {
        GridView GridView { get; }
        bool AddingEnabled { get; set; }
        bool DeletingEnabled { get; set; }
        bool EditEnabled { get; set; }
        bool PrintVisible { get; set; }
        bool WasHidden { get; set; }

        /// <summary>
        /// These two are write-only, so callers can set the text but cannot read it back.
        /// </summary>
        string Caption { set; }
        string DeleteButtonCaption { set; }

        CriteriaOperator FilterCriteria { get; set; }
        CriteriaOperator FilterCriteriaAfterAsync { get; set; }

        IQueryable DataSource { get; }
        void DataContextCommitted(object sender, DataContextChangeReason reason, int? recid);
        void RefreshData();
        bool IsDisposed { get; }
        void FocusFindPanelOrGrid();
        UImmoFilterV2 UImmoFilter { get; }
        void RecallSearchPreset(string presetname);
        BarButtonItem AddBarButtonItem(string caption, System.Drawing.Image image);


        event RecordAddEventHandler RecordAdd;
        event RecordDeleteEventHandler RecordDelete;
        event RecordsDeleteEventHandler RecordsDelete;
        event RecordSelectEventHandler RecordSelect;
        event RecordEditEventHandler RecordEdit;
        event RecordPrintEventHandler RecordPrint;
        event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        event DoubleClickHandler DoubleClick;
    }
}
