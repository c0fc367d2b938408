/*
 * Shows a searchable, filterable grid of rows for any ISearchDataSource type and reports what the
 * user picks or wants changed through events, leaving the actual add, edit, delete, select and
 * print work to subscribers. The grid reads through a LinqInstantFeedbackSource whose query comes
 * from the searcher's DataSource(). The constructor sets a placeholder filter that matches no row.
 * The first AsyncCompleted then configures every column from reflection over BaseTableType,
 * restores the saved layout and applies user settings. It finishes by building the immo filter
 * panel, or by applying FilterCriteriaAfterAsync, which replaces that placeholder. Closing
 * normally hides the form and saves its layout, so one instance is reused across activations.
 */
namespace Cytato.Generic.Forms
{
	using Controls;
	using DevExpress.Data.Filtering;
	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid.Columns;
	using System;
	using System.Windows.Forms;
	using DevExpress.Xpo;
	using Wellevel.Framework;
	using Wellevel.Framework.Attributes;
	using Wellevel.Framework.Extensions;
	using Wellevel.Framework.SearchDatasource;
	using System.Reflection;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using Vertalingen.Literals;
	using DevExpress.Data.Linq;
	using Data.Modules.SYS.Data;
	using Data.Modules.SYS.Data.Enums;
	using Data.Vertalingen.Generic;
	using System.ComponentModel;
	using System.Resources;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.Data;
	using Data.Modules.AUT.Data;
	using Data.Modules.AUT.Data.Enums;
	using Data.Modules.AUT.Representation;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Mask;
	using Data.Settings.Base;
	using Data.Settings;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Wellevel.Framework.Data;
	using Dornera.Framework.Logging.Enums;
	using Application = System.Windows.Forms.Application;

	/// <summary>
	/// Signature for a callback that returns a LinqInstantFeedbackSource.
	/// </summary>
	public delegate DevExpress.Data.Linq.LinqInstantFeedbackSource GetSourceEventHanler();
	/// <summary>
	/// Has the same parameter list as DataContextCommitted, so that method can be attached wherever
	/// a handler of this type is expected.
	/// </summary>
	public delegate void OnDataContextCommited(object sender, DataContextChangeReason reason, int? recid);

	/// <summary>
	/// T needs a parameterless constructor because the _searcher field creates its instance in a
	/// field initializer, before the form constructor runs.
	/// </summary>
	public class FGenericSearcher<T> : XtraForm, IFGenericSearch where T : ISearchDataSource, new()
	{
		/// <summary>
		/// Key under which the bar layout is stored. Every occurrence of "SearchDataSource" is
		/// removed from the type name, so OrderSearchDataSource gives "Order".
		/// </summary>
		private readonly string _className = typeof (T).Name.Replace("SearchDataSource", "");
		/// <summary>
		/// Holds the attachment icon at index 0, which gridView1_CustomDrawCell draws in non-empty
		/// DOCS cells.
		/// </summary>
		private readonly ImageCollection _imageCollection = new ImageCollection();
		/// <summary>
		/// The single searcher instance for this form. It supplies the query, the fallback caption
		/// and BaseTableType, which drives column setup, layout keys and preset keys.
		/// </summary>
		private readonly T _searcher = new T();
		/// <summary>
		/// Flags that decide which immo filter parts are built. The parameterless constructor sets
		/// BookingCriteria, and the other constructors overwrite it after chaining to it.
		/// </summary>
		private readonly GebouwSelectorType _gebouwSelectorType;
		private readonly bool _multiSelect;
		/// <summary>
		/// Where the last mouse-down landed in the grid; gridView1_DoubleClick hit-tests this point
		/// rather than the current cursor position.
		/// </summary>
		private Point _currentMousePoint;
		/// <summary>
		/// Criteria supplied by the caller or the immo filter. The grid's active filter is this
		/// value AND-ed with the user's own column filters.
		/// </summary>
		private CriteriaOperator _filterCriteria;
		/// <summary>
		/// True from construction until the first AsyncCompleted has finished its setup;
		/// RefreshData returns at once while it is set.
		/// </summary>
		private bool _isLoading;
		/// <summary>
		/// Set when SaveLayout finds the ID column shown, so the next FormClosing lets the form
		/// really close instead of hiding it.
		/// </summary>
		private bool _restartFormRequest;

		/// <summary>
		/// Name of the preset last recalled. Filter changes and refreshes clear it; it pre-fills
		/// the save dialog and marks the checked entry in both preset menus.
		/// </summary>
		private string _currentPresetName = "";
		/// <summary>
		/// Both names come from a ColorIndicatorFieldName attribute in
		/// linqInstantFeedbackSource1_GetQueryable and stay null without one;
		/// gridView1_CustomDrawCell paints only when the color name is set.
		/// </summary>
		private string _statusFieldName;
		private string _colorFieldName;
		/// <summary>
		/// Set from ImmoFilterAttribute during the first AsyncCompleted.
		/// </summary>
		private bool _showImmoFilter = true;
		/// <summary>
		/// When true, FGenericSearch_Load leaves the delete captions set through
		/// DeleteButtonCaption alone.
		/// </summary>
		private bool _deleteButtonCaptionOverruled;
	    /// <summary>
	    /// RefreshData stores the focused handle and sets _sourceLoading; the next AsyncCompleted
	    /// restores focus to that handle and clears the flag.
	    /// </summary>
	    private int _restoreFocusedRowHandle;
	    private bool _sourceLoading;
	    /// <summary>
	    /// Starts true in the constructor so that only the first AsyncCompleted runs the one-time
	    /// column setup.
	    /// </summary>
	    private bool _initialAsyncCompleted;

		/// <summary>
		/// Owner of the bar manager, popup menu and timer; disposed in Dispose when disposing is
		/// true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Bar barTools;
		private DevExpress.XtraBars.BarButtonItem btnNieuw;
		private DevExpress.XtraBars.BarButtonItem btnEdit;
		private DevExpress.XtraBars.BarButtonItem btnVerwijderen;
		private DevExpress.XtraBars.Bar barMenu;
		private DevExpress.XtraBars.BarSubItem mnuBestand;
		private DevExpress.XtraBars.BarButtonItem btnBestandAfsluiten;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem btnZoekopdrachtWissen;
		private DevExpress.XtraBars.BarButtonItem btnZoekopdrachtBewaren;
		private DevExpress.XtraBars.BarButtonItem btnZoekopdrachtOpenen;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.BarEditItem barEditItem1;
		private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
		private DevExpress.XtraBars.BarEditItem barEditItem2;
		private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
		private DevExpress.XtraBars.BarCheckItem btnShowFindPanel;
		private DevExpress.XtraBars.BarCheckItem btnShowAutoFilterRow;
		private DevExpress.XtraBars.BarCheckItem btnZoekknopTonen;
		private DevExpress.XtraBars.BarButtonItem btnAddMenu;
		private DevExpress.XtraBars.BarButtonItem btnEditMenu;
		private DevExpress.XtraBars.BarButtonItem btnDeleteMenu;
		private System.Windows.Forms.Timer timer1;
		private DevExpress.XtraBars.BarButtonItem btnAfdrukken;
		private DevExpress.XtraBars.BarStaticItem barRij;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem btnHistoriek;
		private DevExpress.XtraBars.BarButtonItem btnEditContextMenu;
		private DevExpress.XtraBars.BarButtonItem btnAddContextMenu;
		private DevExpress.XtraBars.BarButtonItem btnDeleteContextMenu;
		private DevExpress.XtraBars.BarButtonItem btnAfdrukkenContextMenu;
		private DevExpress.XtraBars.BarButtonItem btnSelectToolbar;
		private DevExpress.XtraBars.BarSubItem mnuZoekopdrachtOpenen;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarSubItem mnuZoekopdrachtWissen;
		/// <summary>
		/// Data source bound to gridControl1. Its query is built on demand in
		/// linqInstantFeedbackSource1_GetQueryable and keyed on the ID column.
		/// </summary>
		private DevExpress.Data.Linq.LinqInstantFeedbackSource linqInstantFeedbackSource1;
		private DevExpress.XtraBars.BarButtonItem btnToegangsBeheer;
		public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		/// <summary>
		/// Host for UImmoFilter. It is hidden when InitImmoFilter builds no filter.
		/// </summary>
		private System.Windows.Forms.Panel pnlImmoFilter;
		private DevExpress.XtraBars.BarButtonItem btnAfsluiten;
		/// <summary>
		/// Context menu that gridView1_MouseUp shows on a right-click inside a row.
		/// </summary>
		private DevExpress.XtraBars.PopupMenu popupMenu1;

		/// <summary>
		/// True at start and after the user closes (hides) the form. FGenericSearch_Activated
		/// passes it to RefreshImmoFilterData and then resets it.
		/// </summary>
		public bool WasHidden
		{
			get;
			set;
		} = true;

		/// <summary>
		/// These three flags are read by UpdateButtons and by the key handlers. Changing one has no
		/// visible effect until UpdateButtons next runs, for example on a row count change.
		/// </summary>
		public bool AddingEnabled
	    {
	        get;
            set;
        } = true;

	    public bool DeletingEnabled
	    {
	        get;
            set;
        } = true;

	    public bool EditEnabled
	    {
	        get;
            set;
        } = true;

		/// <summary>
		/// The form only raises these events; subscribers do the actual work on the row objects
		/// returned by gridView1.GetFocusedRow or GetRow.
		/// </summary>
		public event RecordSelectEventHandler RecordSelect;
		public event RecordEditEventHandler RecordEdit;
		public event RecordDeleteEventHandler RecordDelete;
		public event RecordsDeleteEventHandler RecordsDelete;
		public event RecordAddEventHandler RecordAdd;
		public event RecordPrintEventHandler RecordPrint;
		public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
		public event DoubleClickHandler DoubleClick;

		/// <summary>
		/// The grid has no columns yet here; they are set up in gridView1_AsyncCompleted once the
		/// first asynchronous load ends.
		/// </summary>
		public FGenericSearcher()
		{
			_isLoading = true;
			// The wait cursor stays until gridControl1_Load resets it to the default.
			Cursor.Current = Cursors.WaitCursor;
			InitializeComponent();
			Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
			// Index 0 is the position gridView1_CustomDrawCell draws from.
			_imageCollection.InsertImage(Properties.Resources.document_attachment, "document_attachment", typeof(Vertalingen.Literals.Resources), 0);
			_imageCollection.Images.SetKeyName(0, @"document_attachment.png");

			// These handlers keep the open grid in step with user setting changes made elsewhere;
			// Dispose detaches them again.
			User.ShowSearchButtonChanged += User_ShowSearchButtonChanged;
			User.ShowFindPanelChanged += User_ShowFindPanelChanged;
            User.ShowAutoFilterRowChanged += User_ShowAutoFilterRowChanged;
            User.ShowSearchGroupPanelChanged += User_ShowSearchGroupPanelChanged;
            User.SearcherSelectedRowBackColorChanged += User_SearcherSelectedRowBackColorChanged;

            // Must be true before the handler is attached, because the first completion triggers
            // the column setup.
            _initialAsyncCompleted = true;
			gridView1.AsyncCompleted += gridView1_AsyncCompleted;

		    // The instant feedback source needs a key column; this must match the ID column that
		    // SaveLayout and the placeholder filter rely on.
		    linqInstantFeedbackSource1.KeyExpression = @"ID";
			linqInstantFeedbackSource1.GetQueryable += linqInstantFeedbackSource1_GetQueryable;

			// Placeholder filter that no row matches, so nothing meaningful loads before the real
			// criteria arrive. GetAutoFilterCriteria recognizes exactly this text and drops it
			// when filters are combined.
			FilterCriteria = new BinaryOperator(@"ID", -1);
			gridControl1.DataSource = linqInstantFeedbackSource1;

			// Centers the headers of any boolean columns that already exist at this point.
			foreach (GridColumn fc in gridView1.Columns)
			{
				if (fc.ColumnType == typeof(bool))
				{
					fc.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				}
			}

			// Title lookup order: the resource "<FullName>.Class", then CaptionAttribute on the
			// type, then _searcher.Caption. Without a BaseTableType, _searcher.Caption is used
			// directly.
			var type = _searcher.BaseTableType;

			if (type == null)
			{
				Text = _searcher.Caption;
			}
		    else
		    {
			    var descr = DataResourceManager.ResourceManager.GetString(type.FullName + ".Class");
			    if (!string.IsNullOrEmpty(descr))
			    {
				    Text = descr;
			    }
			    else
			    {
				    var captionAtt = type.GetCustomAttribute<CaptionAttribute>();
				    Text = !string.IsNullOrEmpty(captionAtt?.Caption) ? captionAtt.Caption : _searcher.Caption;
			    }
		    }

		    // The context menu shows the same title as the window.
		    popupMenu1.MenuCaption = Text;

		    // Set last so the chaining constructors can overwrite it afterwards.
		    _gebouwSelectorType = GebouwSelectorType.BookingCriteria;
		}

		public FGenericSearcher(GebouwSelectorType gebouwselectortype) : this()
		{
			_gebouwSelectorType = gebouwselectortype;
		}

		/// <summary>
		/// With multiSelect, the first AsyncCompleted turns on row multi-select, which lets
		/// DeleteRecord raise RecordsDelete.
		/// </summary>
		public FGenericSearcher(GebouwSelectorType gebouwselectortype, bool multiSelect) : this()
		{
			_gebouwSelectorType = gebouwselectortype;
			_multiSelect = multiSelect;
		}

		/// <summary>
		/// Extracts the part of the grid's current filter that came from the user, so
		/// FilterCriteria can replace the caller's criteria without losing column filters. A
		/// FunctionOperator is returned whole. A BinaryOperator is returned unless it is the "[ID]
		/// = -1" placeholder. For a GroupOperator, operands starting with "[IF_" are dropped and
		/// the rest are AND-ed, even if the group was an Or. Any other operator type gives null.
		/// Example: "[IF_X] = 5 And [Name] Like 'A%'" gives "[Name] Like 'A%'".
		/// </summary>
		public CriteriaOperator GetAutoFilterCriteria()
		{
			CriteriaOperator c = null;
			if (gridView1.ActiveFilterCriteria == null)
			{
				return null;
			}
			if ((gridView1.ActiveFilterCriteria is FunctionOperator) ||
				(gridView1.ActiveFilterCriteria is BinaryOperator && gridView1.ActiveFilterCriteria.ToString() != @"[ID] = -1"))
			{
				return gridView1.ActiveFilterCriteria;
			}
		    if (!(gridView1.ActiveFilterCriteria is GroupOperator gr))
		    {
		        return null;
		    }

		    foreach (var l in gr.Operands)
		    {
		        if (l.ToString().StartsWith("[IF_"))
		        {
		            continue;
		        }
		        // CriteriaOperator.And ignores a null side, so the first kept operand becomes c by
		        // itself.
		        c = CriteriaOperator.And(c, l);
		    }
		    return c;
		}

	    public string Caption
	    {
	        get => Text;
	        set => Text = value;
	    }

		/// <summary>
		/// Applied by InitImmoFilterOnMainThread only when no immo filter is built; otherwise the
		/// immo filter supplies the criteria.
		/// </summary>
		public CriteriaOperator FilterCriteriaAfterAsync { get; set; }

		public CriteriaOperator FilterCriteria
		{
			get => _filterCriteria;
		    // Reads the old active filter through GetAutoFilterCriteria before overwriting it,
		    // keeping the user's column filters. A null value leaves only those. The preset name
		    // is cleared because the view no longer matches a stored preset.
		    set
			{
				_filterCriteria = value;
				gridView1.ActiveFilterCriteria = _filterCriteria == null ? GetAutoFilterCriteria() : CriteriaOperator.And(_filterCriteria, GetAutoFilterCriteria());
				_currentPresetName = "";

				UpdateButtons();
			}
		}

		/// <summary>
		/// Write-only. A non-empty value also blocks FGenericSearch_Load from restoring the default
		/// caption. An empty value is assigned, but Load then replaces it.
		/// </summary>
		public string DeleteButtonCaption
		{
			set
			{
			    if (!string.IsNullOrEmpty(value))
			    {
			        _deleteButtonCaptionOverruled = true;
			    }

			    btnVerwijderen.Caption = value;
				btnDeleteMenu.Caption = value;
			}
		}

		public bool PrintVisible { get; set; }

		/// <summary>
		/// Builds a new object on each read from the dot-separated BaseTableType.FullName: segment
		/// 3 is the Category and segment 5 the GUID. Example: "A.B.C.D.E.F" gives Category "D",
		/// GUID "F" and FriendlyName "F". Without a BaseTableType every field stays at its default.
		/// </summary>
		private SecureObjectInfo SearcherInfo
		{
			get
			{
				var result = new SecureObjectInfo();

			    if (_searcher?.BaseTableType == null)
				{
					return result;
				}

				var strings = _searcher?.BaseTableType?.FullName?.Split('.');
				result.GUID = strings?[5];
				result.Category = strings?[3];
				result.FriendlyName = result.GUID ?? "";

				return result;
			}
		}

		/// <summary>
		/// Each read calls _searcher.DataSource() again, so it returns a fresh query and not the
		/// one the grid is showing.
		/// </summary>
		public IQueryable DataSource
		{
			get
			{
				var ds = _searcher;
				return ds.DataSource();
			}
		}
		

		public GridView GridView => gridView1;

		public UImmoFilterV2 UImmoFilter { get; private set; }

		/// <summary>
		/// Runs itself again through a blocking Invoke when called off the UI thread, since it
		/// creates controls. When a filter panel is built its criteria are calculated; otherwise
		/// the panel is hidden and FilterCriteriaAfterAsync replaces the placeholder filter.
		/// </summary>
		private void InitImmoFilterOnMainThread()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(InitImmoFilterOnMainThread));
				return;
			}

			if(InitImmoFilter())
			{
				UImmoFilter.CalculateFilterCriteria();
			}
			else
			{
				pnlImmoFilter.Visible = false;
				FilterCriteria = FilterCriteriaAfterAsync;
			}
		}

		/// <summary>
		/// Runs on every hide. While the ID column exists and is hidden, it stores the grid layout
		/// under the class GUID and the bar layout under _className, using one stream for both.
		/// Otherwise, meaning the ID column is shown or absent, it deletes the stored grid layout,
		/// flags a restart and closes the form for real. Exceptions are swallowed.
		/// </summary>
		private void SaveLayout()
		{
			using (var ms = new MemoryStream())
			{
				try
				{
					var clsGuid = _searcher?.BaseTableType?.ClsGuid();
					if (gridView1.Columns["ID"] != null && !gridView1.Columns["ID"].Visible)
					{
						if (clsGuid != null)
						{
							gridView1.SaveLayoutToStream(ms);
							GridSettings.SetValue(clsGuid, GridSettingType.Searcher, ms);
						}

						// Empties the stream so the bar layout does not follow the grid layout
						// bytes already written.
						ms.SetLength(0);
						barManager1.SaveLayoutToStream(ms);
						BarSettings.SetValue(_className, ms);
					}
					else
					{
						_restartFormRequest = true;
						GridSettings.DeleteValue(clsGuid, GridSettingType.Searcher);
						Close();
					}
				}
				catch (Exception)
				{

				}
			}
		}

		/// <summary>
		/// Holding Shift while this runs saves the current layout first, before the stored one is
		/// loaded. After loading, the find text and column filters are cleared, so the restored
		/// layout starts unfiltered until the first AsyncCompleted reapplies FilterCriteria.
		/// </summary>
		private void RestoreLayout()
		{
			var keyPressed = ((Control.ModifierKeys & Keys.Shift) != 0);
			if (keyPressed)
			{
				SaveLayout();
			}

			var clsGuid = _searcher?.BaseTableType?.ClsGuid();
			if (clsGuid != null)
			{
				using (var ms = GridSettings.GetValue(clsGuid, GridSettingType.Searcher))
				{
					gridView1.LayoutFromStream(ms);
				}
			}
			gridView1.ApplyFindFilter("");
			gridView1.ClearColumnsFilter();
		}

		/// <summary>
		/// Add and delete follow only their flags. Edit and select also need at least one row, and
		/// select also needs a modal form, since selecting only makes sense for a caller waiting on
		/// ShowDialog. Errors are logged, not rethrown.
		/// </summary>
		private void UpdateButtons()
		{
		    try
		    {
		        btnAfdrukken.Visibility = PrintVisible ? BarItemVisibility.Always : BarItemVisibility.Never;

		        btnNieuw.Enabled = AddingEnabled;
		        btnAddMenu.Enabled = AddingEnabled;
		        btnAddContextMenu.Enabled = AddingEnabled;

		        btnVerwijderen.Enabled = DeletingEnabled;
		        btnDeleteMenu.Enabled = DeletingEnabled;
		        btnDeleteContextMenu.Enabled = DeletingEnabled;

		        if (gridControl1.DataSource != null && gridView1.RowCount > 0)
		        {
		            btnEdit.Enabled = EditEnabled;
		            btnEditMenu.Enabled = EditEnabled;
		            btnEditContextMenu.Enabled = EditEnabled;
		            btnSelectToolbar.Enabled = Modal;
                }
		        else
		        {
		            btnEdit.Enabled = false;
		            btnEditMenu.Enabled = false;
		            btnEditContextMenu.Enabled = false;
		            btnSelectToolbar.Enabled = false;
                }
            }
		    catch (Exception e)
		    {
			    Dornera.Framework.Logging.LogHandler.Instance.LogError(LogTypeEnum.Application, e, "FGenericSearcher - UpdateButtons");
		    }
		}

		/// <summary>
		/// The saveusersetting flag separates a user's choice, which is persisted, from applying an
		/// existing setting, which must not write it back. Hiding the button also switches FindMode
		/// to FindClick.
		/// </summary>
		private void ToonZoekKnop(bool visible, bool saveusersetting)
		{
			if (visible)
			{
				gridView1.OptionsFind.ShowFindButton = true;
				if (!saveusersetting)
				{
					return;
				}
			    User.Settings.ShowSearchButton = true;
			    User.Settings.Save();
			}
			else
			{
				gridView1.OptionsFind.ShowFindButton = false;
				gridView1.OptionsFind.FindMode = FindMode.FindClick;
				if (!saveusersetting)
				{
					return;
				}
			    User.Settings.ShowSearchButton = false;
			    User.Settings.Save();
			}
		}

		/// <summary>
		/// Showing the panel makes it search as you type (FindMode.Always) and ties the find button
		/// to the btnZoekknopTonen check state. Hiding it first clears the find text, so no
		/// invisible search keeps filtering rows.
		/// </summary>
		private void ToonFindPanel(bool visible, bool saveusersetting)
		{
		    if (visible)
		    {
		        gridView1.OptionsFind.AllowFindPanel = true;
		        gridView1.OptionsFind.AlwaysVisible = true;
		        gridView1.OptionsFind.ShowFindButton = btnZoekknopTonen.Checked;
		        gridView1.OptionsFind.ShowClearButton = true;
		        gridView1.OptionsFind.ClearFindOnClose = true;
		        gridView1.OptionsFind.FindMode = FindMode.Always;
		        if (!saveusersetting)
		        {
		            return;
		        }
		        User.Settings.ShowFindPanel = true;
		        User.Settings.Save();
		    }
		    else
		    {
		        gridView1.ApplyFindFilter("");
		        gridView1.OptionsFind.AllowFindPanel = false;
		        gridView1.OptionsFind.AlwaysVisible = false;
		        if (!saveusersetting)
		        {
		            return;
		        }

		        User.Settings.ShowFindPanel = false;
		        User.Settings.Save();
		    }
		}

		private void ToonAutoFilterRow(bool visible, bool saveusersetting)
		{
			gridView1.OptionsView.ShowAutoFilterRow = visible;

		    if (!saveusersetting)
		    {
		        return;
		    }

		    User.Settings.ShowAutoFilterRow = visible;
		    User.Settings.Save();
		}

		/// <summary>
		/// Handles of -1 and lower (no row, or group rows) are ignored. The form hides before
		/// RecordSelect fires, so a caller waiting on ShowDialog gets control back with the chosen
		/// row.
		/// </summary>
		private void SelectRecord()
		{
			if (gridView1.FocusedRowHandle <= -1)
			{
				return;
			}

		    Hide();

		    RecordSelect?.Invoke(this, gridView1.GetFocusedRow());
		}

		/// <summary>
		/// Hides only when the user setting HideSearcher is on and the form is not modal; a modal
		/// searcher stays on screen behind the editor.
		/// </summary>
		private void EditRecord()
		{
		    if (!EditEnabled)
		        return;

			if (gridView1.FocusedRowHandle <= -1)
			{
				return;
			}

		    if (User.Settings.HideSearcher && !Modal)
		    {
		        Hide();
		    }

		    RecordEdit?.Invoke(this, gridView1.GetFocusedRow());
		}

		/// <summary>
		/// Passes null when no row is focused, so a RecordPrint subscriber must handle a print
		/// without a row.
		/// </summary>
		private void PrintRecord()
		{
            RecordPrint?.Invoke(this, gridView1.FocusedRowHandle > -1 ? gridView1.GetFocusedRow() : null);
        }

		/// <summary>
		/// The selection count is read before hiding. One selected row raises RecordDelete with the
		/// focused row. More than one raises RecordsDelete with every selected row object; three
		/// selected rows give a list of three. If RecordsDelete has no subscriber, RecordDelete is
		/// not used instead. Zero selected rows raise nothing.
		/// </summary>
		private void DeleteRecord()
		{
		    var rowsSelected = gridView1.SelectedRowsCount;
		    if (User.Settings.HideSearcher && !Modal)
		    {
		        Hide();
		    }

		    switch (rowsSelected)
		    {
		        case 1:
		            RecordDelete?.Invoke(this, gridView1.GetFocusedRow());
		            break;
		        case > 1:
		        {
		            if (RecordsDelete == null)
		            {
		                return;
		            }

		            var result = gridView1.GetSelectedRows().Select(selectedRow => gridView1.GetRow(selectedRow)).ToList();

		            RecordsDelete.Invoke(this, result);
		            break;
		        }
		    }
		}

		/// <summary>
		/// Unlike EditRecord this does not check its flag; the key handlers check AddingEnabled and
		/// UpdateButtons disables the buttons.
		/// </summary>
		private void AddRecord()
		{
		    if (User.Settings.HideSearcher && !Modal)
		    {
		        Hide();
		    }

		    RecordAdd?.Invoke(this);
		}

		/// <summary>
		/// Looks the preset up by name and class GUID. If none is found, nothing is deleted and the
		/// commit has no changes to write.
		/// </summary>
		private void RemoveSearchPreset(string presetname)
		{
			using (var uow = new UnitOfWork())
			{
				var guid = new Guid(_searcher.BaseTableType.ClsGuid());
				var qry = new XPQuery<SearcherPresets>(uow);
				var preset = qry.Where(searcherPrst => (searcherPrst.SearchName == presetname) && (searcherPrst.ClsGuid == guid)).FirstOrDefault();

                preset?.Delete();

				uow.CommitChanges();
			}
		}

		/// <summary>
		/// Decodes the selector flags and builds the filter panel. Leverancier is not part of the
		/// early-exit test, so it only takes effect through InitBookingCriteria once another flag
		/// has created the panel. Returns false when no panel is built.
		/// </summary>
		private bool InitImmoFilter()
		{
			var klant = ((_gebouwSelectorType & GebouwSelectorType.Klant) == GebouwSelectorType.Klant);
			var huurder = ((_gebouwSelectorType & GebouwSelectorType.Huurder) == GebouwSelectorType.Huurder);
			var eigenaar = ((_gebouwSelectorType & GebouwSelectorType.Eigenaar) == GebouwSelectorType.Eigenaar);
			var aankoper = ((_gebouwSelectorType & GebouwSelectorType.Aankoper) == GebouwSelectorType.Aankoper);
			var verkoper = ((_gebouwSelectorType & GebouwSelectorType.Verkoper) == GebouwSelectorType.Verkoper);
			var syndicus = ((_gebouwSelectorType & GebouwSelectorType.Syndicus) == GebouwSelectorType.Syndicus);
			var intern = ((_gebouwSelectorType & GebouwSelectorType.Intern) == GebouwSelectorType.Intern);
			var makelaar = ((_gebouwSelectorType & GebouwSelectorType.Makelaar) == GebouwSelectorType.Makelaar);
			var leverancier = ((_gebouwSelectorType & GebouwSelectorType.Leverancier) == GebouwSelectorType.Leverancier);

			if (!klant && !huurder && !eigenaar && !aankoper && !verkoper && !syndicus && !intern && !makelaar)
			{
				return false;
			}

			// The constructor takes makelaar before intern. It receives the grid's columns,
			// including the hidden IF_ columns whose Tag holds their property.
			UImmoFilter = new UImmoFilterV2(klant, huurder, eigenaar, aankoper, verkoper, syndicus, makelaar, intern, gridView1.Columns, _searcher?.BaseTableType) { Parent = pnlImmoFilter };
            UImmoFilter.InitBookingCriteria(leverancier);
			// FilterChanged feeds the immo criteria into FilterCriteria, and CriteriaChanged
			// rebinds the grid so it runs its query again.
			UImmoFilter.FilterChanged += _uImmoFilter_FilterChanged;
		    UImmoFilter.CriteriaChanged += UImmoFilter_CriteriaChanged;
		    UImmoFilter.Dock = DockStyle.Fill;
			pnlImmoFilter.Controls.Add(UImmoFilter);

			return true;
		}

		/// <summary>
		/// A column "CS_X" stays hidden and cannot be shown by the user, and column "X" sorts and
		/// groups by the CS_X values instead of its own. Example: CS_Code makes Code sort by
		/// CS_Code. A CS_ column without a partner is only hidden.
		/// </summary>
		private void HandleCustomSortFields()
        {
            foreach (var customSortGridColumn in gridView1.Columns.Where(l=> l.FieldName.StartsWith("CS_")))
            {
                customSortGridColumn.Visible = false;
                customSortGridColumn.OptionsColumn.AllowShowHide = false;

                var grid = gridView1.Columns.FirstOrDefault(l => l.FieldName == customSortGridColumn.FieldName.Remove(0, 3));

                if (grid != null)
                    grid.FieldNameSortGroup = customSortGridColumn.FieldName;
            }
        }

		/// <summary>
		/// Ignored during initial loading. Stores the focused handle and sets _sourceLoading after
		/// starting the refresh; the next AsyncCompleted puts focus back on that handle.
		/// </summary>
		public void RefreshData()
		{
			if (_isLoading)
			{
				return;
			}

			_restoreFocusedRowHandle = gridView1.FocusedRowHandle;
			linqInstantFeedbackSource1.Refresh();
			_sourceLoading = true;
			gridControl1.RefreshDataSource();
			gridView1.RefreshRow(gridView1.FocusedRowHandle);
			_currentPresetName = string.Empty;
			UpdateButtons();
		}

		/// <summary>
		/// Without a visible find panel, or if its control is not found among the grid's child
		/// controls, focus goes to the grid.
		/// </summary>
		public void FocusFindPanelOrGrid()
		{
			if (!gridView1.IsFindPanelVisible)
			{
				gridView1.Focus();
			}
			else
			{
				var findControl = gridControl1.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
				if (findControl != null)
				{
					findControl.FindEdit.Focus();
				}
				else
				{
					gridView1.Focus();
				}
			}
		}

		/// <summary>
		/// InsertOrUpdate reloads and repaints the focused row. Delete first moves focus back one
		/// row, so after the reload focus sits next to the removed record. Other reasons do
		/// nothing, and errors are logged.
		/// </summary>
		public void DataContextCommitted(object sender, DataContextChangeReason reason, int? recid)
		{
			try
			{
				switch (reason)
				{
					case DataContextChangeReason.InsertOrUpdate:
						linqInstantFeedbackSource1.Refresh();
						gridControl1.RefreshDataSource();
						gridView1.RefreshRow(gridView1.FocusedRowHandle);
						UpdateButtons();
						break;
					case DataContextChangeReason.Delete:
						gridView1.MovePrev();
						linqInstantFeedbackSource1.Refresh();
						gridControl1.RefreshDataSource();
						UpdateButtons();
						break;
				}
			}
			catch (Exception e)
			{
				Dornera.Framework.Logging.LogHandler.Instance.LogError(LogTypeEnum.Application, e, "FGenericSearcher - DataContextCommitted");
			}
		}

		/// <summary>
		/// Loads the stored preset for this class GUID into the grid. The name is stored
		/// afterwards, since a column-filter change during loading clears it through
		/// gridView1_ColumnFilterChanged.
		/// </summary>
		public void RecallSearchPreset(string presetname)
		{
			using (var s = SearcherPresets.GetValue(new Guid(_searcher.BaseTableType.ClsGuid()), presetname))
			{
				gridView1.PresetFromStream(s);
			}

			_currentPresetName = presetname;
		}

		/// <summary>
		/// Raised after each asynchronous load. The first time it configures the columns and
		/// finishes initial loading; after a RefreshData it restores the focused row.
		/// </summary>
		private void gridView1_AsyncCompleted(object sender, EventArgs e)
        {
            if (_initialAsyncCompleted)
            {
	            // Cleared at once, so later completions skip this block even if the setup below
	            // fails or returns early.
	            _initialAsyncCompleted = false;

				// Batches the column changes; both exits from this block call EndUpdate.
				gridView1.BeginUpdate();

                var type = _searcher.BaseTableType;
                // Without a BaseTableType no column is configured and the immo filter is never
                // initialized; loading just ends.
                if (type == null)
                {
                    gridView1.EndUpdate();
                    _isLoading = false;
                    return;
                }

                var imf = type.GetCustomAttribute<ImmoFilterAttribute>();
                if (imf != null)
                {
                    _showImmoFilter = imf.ShowImmoFilter;
                }

                // Every column filters with Like in the auto filter row and sorts on raw values
                // rather than display text.
                foreach (GridColumn column in gridView1.Columns)
                {
                    column.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Like;
                    column.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;

                    // IF_ columns carry immo filter values. They stay hidden, and Tag gets the
                    // property whose name matches without the prefix, ignoring case; IF_KLANTID
                    // matches KlantId. Tag stays null when nothing matches.
                    if (column.FieldName.StartsWith(@"IF_"))
                    {
                        var fieldname = column.FieldName.Substring(3);
                        var prop = type.GetProperties().FirstOrDefault(p => p.Name.ToUpper() == fieldname.ToUpper());
                        column.Tag = prop;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        column.Visible = false;
                    }
                    else if (column.FieldName == @"ID")
                    {
                        column.OptionsColumn.ShowInCustomizationForm = User.Settings.ShowServiceSettings;
                        column.Visible = false;
                    }
                    else if (column.FieldName == @"DOCS")
                    {
                        column.ToolTip = Vertalingen.Literals.Resources.FGenericSearcher_gridView1_AsyncCompleted_Documenten__dubbelklik_op_icoontje_;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        column.MinWidth = 25;
                        column.MaxWidth = column.MinWidth;
                        column.Width = column.MinWidth;
                        column.OptionsFilter.AllowFilter = false;
                        column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        column.OptionsColumn.AllowSize = false;
                        column.OptionsColumn.ShowCaption = false;
                    }
                    else
                    {
                        // Properties are matched here by exact name. A caption from the resource
                        // "<FullName>.<Property>.Field" wins over CaptionAttribute, because it is
                        // applied second.
                        PropertyInfo prop = type.GetProperties().FirstOrDefault(p => p.Name == column.FieldName);
                        if (prop != null)
                        {
                            var shs = prop.GetCustomAttribute<ShowInSearcherAttribute>();
                            if (shs != null)
                            {
                                column.Visible = shs.Visible;
                                column.OptionsColumn.AllowShowHide = shs.AlowShowHide;
                            }

                            var cap = prop.GetCustomAttribute<CaptionAttribute>();
                            if (!string.IsNullOrEmpty(cap?.Caption))
                            {
                                column.Caption = cap.Caption;
                            }

                            var descr = DataResourceManager.ResourceManager.GetString(_searcher.BaseTableType.FullName + "." + prop.Name + ".Field");
                            if (!string.IsNullOrEmpty(descr))
                            {
                                column.Caption = descr;
                            }
                        }

                        // The color editor is registered with the grid's repository before it is
                        // assigned to the column.
                        if (column.ColumnType == typeof(Color))
                        {
                            var ri = new RepositoryItemColorEdit();
                            gridControl1.RepositoryItems.Add(ri);
                            column.ColumnEdit = ri;
                        }
                        else if (column.ColumnType == typeof(decimal))
                        {
                            if (prop != null)
                            {
                                var ri = new RepositoryItemTextEdit();
                                column.ColumnEdit = ri;
                                var format = prop.GetCustomAttribute<EditMaskAttribute>();
                                var mask = format?.RegEx;
                                if (!string.IsNullOrEmpty(mask))
                                {
                                    ri.Mask.EditMask = mask;
                                    ri.Mask.MaskType = format.MaskType;
                                    ri.Mask.UseMaskAsDisplayFormat = true;
                                    ri.Mask.AutoComplete = AutoCompleteType.Default;
                                    ri.Mask.IgnoreMaskBlank = true;
                                    ri.Mask.ShowPlaceHolders = true;
                                }
                            }
                            else
                            {
                                column.DisplayFormat.FormatType = FormatType.Numeric;
                                column.DisplayFormat.FormatString = "{0:n2}";
                            }
                            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                        }
                        else if (column.ColumnType == typeof(short) || column.ColumnType == typeof(int) || column.ColumnType == typeof(long))
                        {
                            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                        }
                        else if (column.ColumnType == typeof(DateTime))
                        {
                            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                            if (prop != null)
                            {
                                var format = prop.GetCustomAttribute<EditMaskAttribute>();
                                if (format?.MaskType == MaskType.DateTime)
                                {
                                    var mask = format.RegEx;
                                    if (!string.IsNullOrEmpty(mask))
                                    {
                                        column.DisplayFormat.FormatType = FormatType.DateTime;
                                        column.DisplayFormat.FormatString = mask;
                                    }
                                }
                            }
                        }
                        else if (column.ColumnType == typeof(bool))
                        {
                            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        }

                        else if (column.ColumnType.IsEnum)
                        {
                            column.OptionsFilter.AllowFilter = false;

                            var richShoe = new RepositoryItemImageComboBox();
                            foreach (var val in Enum.GetValues(column.ColumnType))
                            {
                                if (val == null) continue;

                                 var memInfo = column.ColumnType.GetField(val.ToString());

                                var appfilt = memInfo.GetCustomAttribute<Data.Attributes.ApplicatieFilterAttribute>();
                                if (appfilt != null)
                                {
                                    if (!appfilt.Applicatie.HasFlag(Data.Global.Data.Applicatie)) continue;
                                }

                                var descr = string.Empty;
                                object[] attrs = Attribute.GetCustomAttributes(memInfo);
                                foreach (Attribute attr in attrs)
                                {
                                    if (attr.GetType() == typeof(DescriptionAttribute))
                                    {
                                        descr = ((DescriptionAttribute)attr).Description;
                                    }
                                }

                                if (descr == "")
                                    descr = memInfo.Name;
                                richShoe.Items.Add(new ImageComboBoxItem(descr, val));
                            }

                            gridControl1.RepositoryItems.Add(richShoe);
                            column.ColumnEdit = richShoe;
                        }
                    }
                }

                // Runs after the loop, so hiding CS_ columns overrides any ShowInSearcher
                // visibility set above.
                HandleCustomSortFields();

                // A property's SummaryItemTypeAttribute puts a footer summary on the column it
                // names. It is skipped for None or when no such column exists, and a failure is
                // logged without stopping setup.
                try
                {
                    foreach (PropertyInfo prop in type.GetProperties())
                    {
                        var fld = prop.GetCustomAttribute<SummaryItemTypeAttribute>();
                        if (fld == null || fld.SummaryItemType == SummaryItemType.None || gridView1.Columns.ColumnByFieldName(fld.FieldName) == null) continue;

                        gridView1.Columns[fld.FieldName].SummaryItem.FieldName = fld.FieldName;
                        gridView1.Columns[fld.FieldName].SummaryItem.SummaryType = fld.SummaryItemType;
                        gridView1.Columns[fld.FieldName].SummaryItem.DisplayFormat = fld.DisplayFormat;
                        gridView1.Columns[fld.FieldName].SummaryItem.Tag = fld.Tag;
                    }
                }
                catch (Exception exc)
                {
	                Dornera.Framework.Logging.LogHandler.Instance.LogError(LogTypeEnum.Application, exc, "FGenericSearcher - gridView1_AsyncCompleted");
				}

                // The first visible column always gets a row count in the footer, replacing any
                // attribute summary set on it above.
                if (gridView1.VisibleColumns.Count > 0)
                {
                    gridView1.VisibleColumns[0].SummaryItem.FieldName = gridView1.VisibleColumns[0].FieldName;
                    gridView1.VisibleColumns[0].SummaryItem.SummaryType = SummaryItemType.Count;
                    gridView1.VisibleColumns[0].SummaryItem.DisplayFormat = Vertalingen.Literals.Resources.FGenericSearcher_gridView1_AsyncCompleted_Totaal_aantal___0_;
                }

                UpdateButtons();

                // Loads the saved layout and clears column filters, so the caller's criteria are
                // reapplied below.
                RestoreLayout();

                if (_multiSelect)
                {
                    gridView1.OptionsSelection.MultiSelect = true;
                    gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                }

                // Assigns only the caller's criteria; the placeholder set in the constructor was
                // removed by RestoreLayout's filter reset.
                if (FilterCriteria != null)
                {
                    gridView1.ActiveFilterCriteria = FilterCriteria;
                }

                // Settings are applied with saveusersetting false, so they are not written back.
                btnShowFindPanel.Checked = User.Settings.ShowFindPanel;
                ToonFindPanel(btnShowFindPanel.Checked, false);

                
                btnZoekknopTonen.Checked = User.Settings.ShowSearchButton;
                ToonZoekKnop(btnZoekknopTonen.Checked, false);

                btnShowAutoFilterRow.Checked = User.Settings.ShowAutoFilterRow;
                ToonAutoFilterRow(btnShowAutoFilterRow.Checked, false);

                // Turns off the find panel just enabled from settings whenever the selector is not
                // BookingCriteria.
                if (_gebouwSelectorType != GebouwSelectorType.BookingCriteria)
                {
                    gridView1.OptionsFind.AllowFindPanel = false;
                    gridView1.OptionsFind.AlwaysVisible = false;
                }

                // The filter panel is shown only for a BookingCriteria searcher with no caller
                // criteria.
                if (FilterCriteria == null && _gebouwSelectorType == GebouwSelectorType.BookingCriteria)
                {
                    gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
                }
                else
                {
                    gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                }

                var statusCol = gridView1.Columns.ColumnByFieldName(_statusFieldName);
                if (statusCol != null)
                {
                    statusCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    statusCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }

                _currentPresetName = "";
                UpdateButtons();

                gridView1.EndUpdate();

                // Runs after EndUpdate. _isLoading is cleared only afterwards, so RefreshData
                // calls raised while the immo filter initializes are ignored.
                InitImmoFilterOnMainThread();

                _isLoading = false;
            }

	        // Later completions act only when RefreshData started the load; otherwise focus is
	        // left where the grid put it.
	        if (!_sourceLoading)
	        {
		        return;
	        }
	        _sourceLoading = false;
	        gridView1.FocusedRowHandle = _restoreFocusedRowHandle;
        }

		/// <summary>
		/// Replaces the designer captions with localized strings; delete captions overruled through
		/// DeleteButtonCaption are kept.
		/// </summary>
		private void FGenericSearch_Load(object sender, EventArgs e)
		{
			var resources = new ResourceManager(typeof(Vertalingen.GenericResources.Resources));

			btnNieuw.Caption = resources.GetString("btnAddNew.Caption");
			btnAddMenu.Caption = resources.GetString("btnAddNew.Caption");

			btnEdit.Caption = resources.GetString("btnEdit.Caption");
			btnEditMenu.Caption = resources.GetString("btnEdit.Caption");

			if (!_deleteButtonCaptionOverruled)
			{
				btnVerwijderen.Caption = resources.GetString("btnDelete.Caption");
				btnDeleteMenu.Caption = resources.GetString("btnDelete.Caption");
			}

			btnAfsluiten.Caption = resources.GetString("btnCancel.Caption");
			btnBestandAfsluiten.Caption = resources.GetString("btnCancel.Caption");

			btnAfdrukken.Caption = resources.GetString("btnPrint.Caption");

		    btnSelectToolbar.Caption = resources.GetString("btnSelect.Caption");

            mnuBestand.Caption = resources.GetString("mnuBestand.Caption");
			btnBestandAfsluiten.Caption = resources.GetString("btnCancel.Caption");

			btnShowAutoFilterRow.Caption = resources.GetString("btnShowAutoFilterRow.Caption");
			btnShowFindPanel.Caption = resources.GetString("btnShowFindPanel.Caption");
			btnZoekknopTonen.Caption = resources.GetString("btnZoekknopTonen.Caption");
			btnZoekopdrachtBewaren.Caption = resources.GetString("btnZoekopdrachtBewaren.Caption");
			barSubItem2.Caption = resources.GetString("mnuZoekOpdracht.Caption");
			mnuZoekopdrachtOpenen.Caption = resources.GetString("mnuZoekopdrachtOpenen.Caption");
			mnuZoekopdrachtWissen.Caption = resources.GetString("mnuZoekopdrachtWissen.Caption");
		}

		/// <summary>
		/// Called each time the source needs data, so every refresh queries _searcher.DataSource()
		/// again. The status and color field names come from a ColorIndicatorFieldName attribute on
		/// the searcher's DataSource method. Lookup failures are ignored and leave the fields
		/// unchanged.
		/// </summary>
		private void linqInstantFeedbackSource1_GetQueryable(object sender, GetQueryableEventArgs e)
		{
			e.QueryableSource = _searcher.DataSource();

			try
			{
				var colorandstatus = _searcher?.GetType().GetMethod("DataSource")?.GetCustomAttribute<Data.Attributes.ColorIndicatorFieldName>();
				if (colorandstatus != null)
				{
					_statusFieldName = colorandstatus.StatusFieldName;
					_colorFieldName = colorandstatus.ColorFieldName;
				}
			}
			catch
			{

			}
		}

        /// <summary>
        /// Applies the user's view settings once the grid loads and ends the wait cursor set in the
        /// constructor.
        /// </summary>
        private void gridControl1_Load(object sender, EventArgs e)
		{
		    btnSelectToolbar.Enabled = Modal;
            gridView1.OptionsView.ColumnAutoWidth = User.Settings.ColumnAutoWidth;
            gridView1.OptionsView.ShowGroupPanel = User.Settings.ShowSearchGroupPanel;
            gridView1.Appearance.FocusedRow.BackColor = User.Settings.SearcherSelectedRowBackColor;
            gridView1.Appearance.FocusedRow.Options.UseBackColor = true;

            gridView1.OptionsView.ShowFooter = true;

			Cursor.Current = Cursors.Default;
		}

	    private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
	    {
	     
	    }

        /// <summary>
        /// The setting-change handlers below update this form without saving, since the change has
        /// already been made in the settings.
        /// </summary>
        private void User_ShowSearchGroupPanelChanged(object sender, bool showpanel)
        {
            gridView1.OptionsView.ShowGroupPanel = showpanel;
        }

        private void User_ShowFindPanelChanged(object sender, bool showfindpanel)
        {
            ToonFindPanel(showfindpanel, false);
            btnShowFindPanel.Checked = showfindpanel;
        }

        private void User_ShowAutoFilterRowChanged(object sender, bool showautofilterrow)
        {
            ToonAutoFilterRow(showautofilterrow, false);
            btnShowAutoFilterRow.Checked = showautofilterrow;
        }

        private void User_ShowSearchButtonChanged(object sender, bool showsearchbutton)
        {
            ToonZoekKnop(showsearchbutton, false);
            btnZoekknopTonen.Checked = showsearchbutton;
        }

        /// <summary>
        /// Reads the color from the current settings instead of the color argument.
        /// </summary>
        private void User_SearcherSelectedRowBackColorChanged(object sender, Color color)
        {
            gridView1.Appearance.FocusedRow.BackColor = User.Settings.SearcherSelectedRowBackColor;
            gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
        }

        /// <summary>
        /// Handles Insert and Delete while the grid has focus; FGenericSearch_KeyDown handles
        /// Insert only when it does not, so one key press adds once.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Insert:
					if (AddingEnabled)
					{
						AddRecord();
					}
					break;
				case Keys.Delete:
					if (DeletingEnabled)
					{
						DeleteRecord();
					}
					break;
			}
		}

		/// <summary>
		/// Each activation refreshes the immo filter data, passing whether the form had been
		/// hidden, and reloads the grid. RefreshData returns at once until the first load
		/// completes.
		/// </summary>
		private void FGenericSearch_Activated(object sender, EventArgs e)
		{
			if (UImmoFilter != null)
			{
				UImmoFilter.RefreshImmoFilterData(WasHidden);
				UImmoFilter.SaveDefaultData();

				UImmoFilter.CalculateFilterCriteria();
			}

			RefreshData();

			WasHidden = false;
		}

		private void gridControl1_MouseDown(object sender, MouseEventArgs e)
		{
			_currentMousePoint = new Point(e.X, e.Y);
		}

		/// <summary>
		/// KeyPreview lets the form see these keys first. Escape and F5 close, which normally
		/// hides. Arrow keys move focus into the grid. Ctrl+P prints only when PrintVisible is true
		/// and Control is the only modifier, so Ctrl+Shift+P does nothing.
		/// </summary>
		private void FGenericSearch_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:
				case Keys.F5:
					Close();
					e.Handled = true;
					break;
				case Keys.Up:
				case Keys.Down:
					if (!gridControl1.Focused)
					{
						gridControl1.Focus();
					}
					break;
				case Keys.Insert:
					if (!gridControl1.Focused && AddingEnabled)
					{
						AddRecord();
					}
					break;
				case Keys.P:
					if (!PrintVisible)
						return;
					if (ModifierKeys == Keys.Control)
					{
						PrintRecord();
						e.Handled = true;
					}

					break;
			}
		}

		/// <summary>
		/// The check items persist the new state, unlike the setting-change handlers.
		/// </summary>
		private void btnShowFindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			var ctl = (BarCheckItem)sender;
			ToonFindPanel(ctl.Checked, true);
		}

		private void btnAutoFilterRowTonen_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			var ctl = (BarCheckItem)sender;
			ToonAutoFilterRow(ctl.Checked, true);
		}

		private void btnZoekknopTonen_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			var ctl = (BarCheckItem)sender;
			ToonZoekKnop(ctl.Checked, true);
		}

		/// <summary>
		/// Unless a restart was requested, the close is cancelled and the layout saved; only a user
		/// close also hides the form and marks it hidden. For other close reasons the close is
		/// still cancelled and the window stays as it is. The flag is reset after every attempt, so
		/// a restart request applies once.
		/// </summary>
		private void FGenericSearch_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!_restartFormRequest)
			{
				e.Cancel = true;
				SaveLayout();
				if (e.CloseReason == CloseReason.UserClosing)
				{
					WasHidden = true;
					Visible = false;
				}
			}
			_restartFormRequest = false;
		}

		private void btnHistoriek_ItemClick_1(object sender, ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// MousePosition is in screen coordinates, which ShowPopup expects; the hit test uses the
		/// client coordinates from the event.
		/// </summary>
		private void gridView1_MouseUp(object sender, MouseEventArgs e)
		{
			var info = gridView1.CalcHitInfo(e.Location);
			if (info.InRow && e.Button == MouseButtons.Right)
			{
				popupMenu1.ShowPopup(MousePosition);
			}
		}

		/// <summary>
		/// DateTime.MinValue shows as an empty cell, for example 0001-01-01. The event then goes to
		/// subscribers of CustomColumnDisplayText, who may replace the text again.
		/// </summary>
		private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Prevent exception for internal columns

			if (e.ListSourceRowIndex == int.MinValue)
				return;

		    try
		    {
		        if (e.Column.ColumnType == typeof(DateTime))
		        {
		            if (e.Value == null) return;
		            if (DateTime.TryParse(e.Value.ToString(), out var dt))
		            {
		                if (dt == DateTime.MinValue)
		                {
		                    e.DisplayText = string.Empty;
		                }
		            }
		        }

		        CustomColumnDisplayText?.Invoke(sender, e);
		    }
		    catch (Exception exception)
		    {
			    Dornera.Framework.Logging.LogHandler.Instance.LogError(LogTypeEnum.Application, exception, "FGenericSearcher - gridView1_CustomColumnDisplayText");
			}
		}

		/// <summary>
		/// In instant feedback mode the focused row arrives asynchronously, so buttons that depend
		/// on rows are re-evaluated once it loads.
		/// </summary>
		private void gridView1_FocusedRowLoaded(object sender, RowEventArgs e)
		{
			UpdateButtons();
		}

		/// <summary>
		/// Registers this table once as a Secureable built from SearcherInfo; if one already exists
		/// nothing changes. Errors are logged.
		/// </summary>
		private void btnToegangsBeheer_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				using (UnitOfWork uow = new UnitOfWork())
				{
					var secObj = Secureable.GetSecureable(ObjectType.Table, SearcherInfo.Category, SearcherInfo.GUID, uow);
					if (secObj != null)
					{
						return;
					}

					secObj = new Secureable(uow)
					{
						Category = SearcherInfo.Category,
						Guid = SearcherInfo.GUID,
						FriendlyName = SearcherInfo.FriendlyName,
						FriendlyDescription = "Search/Edit Buttons",
						ObjectType = ObjectType.Table
					};
					secObj.Save();
					uow.CommitChanges();
				}
			}
			catch (Exception e1)
			{
				Dornera.Framework.Logging.LogHandler.Instance.LogError(LogTypeEnum.Application, e1, "FGenericSearcher - btnToegangsBeheer_ItemClick");
			}
		}

		private void gridView1_MouseDown(object sender, MouseEventArgs e)
		{
			if (!_showImmoFilter)
				return;
		}

		/// <summary>
		/// The focused row gets the full highlight color. Other selected rows get the same color
		/// with 150 subtracted from its alpha; a color with alpha 255 gives 105.
		/// </summary>
		private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (!(sender is GridView view)) return;

			if (view.FocusedRowHandle == e.RowHandle)
			{
                e.Appearance.BackColor = User.Settings.SearcherSelectedRowBackColor;
            }
            else
            {
                if (view.IsRowSelected(e.RowHandle))
                {
                    var col = User.Settings.SearcherSelectedRowBackColor;
                    e.Appearance.BackColor = Color.FromArgb(col.A - 150, col.R, col.G, col.B);

                }

            }
        }

		/// <summary>
		/// Paints only when a color field is named. In the status column the cell is filled from
		/// the row's color property, and the normal text is drawn over it because Handled stays
		/// false. In the color column an int cell is drawn as an inset rectangle with no text.
		/// Color.Name of such a color is its ARGB value in hex without leading zeros, so only the
		/// int 0x00FFFFFF (16777215) gives "ffffff" and is left unpainted.
		/// </summary>
		private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!String.IsNullOrEmpty(_colorFieldName))
            {
                if (!String.IsNullOrEmpty(_statusFieldName))
                {
                    if (e.Column.FieldName.ToUpper() == _statusFieldName.ToUpper())
                    {
                        var row = gridView1.GetRow(e.RowHandle);
                        if (row != null)
                        {
                            var descrp = row.GetType().GetProperty(_colorFieldName);
                            if (descrp != null)
                            {
                                var value = descrp.GetValue(row, null);
                                var color = Color.FromArgb(Convert.ToInt32(value));
                                System.Drawing.Brush brush = e.Cache.GetSolidBrush(color);
                                e.Graphics.FillRectangle(brush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                            }
                        }
                    }
                }
                if (e.Column.FieldName.ToUpper() == _colorFieldName.ToUpper())
                {
                    if (e.CellValue is int value)
                    {
                        var color = Color.FromArgb(Convert.ToInt32(value));
                        if (color.Name.ToUpper() != "FFFFFF")
                        {
                            System.Drawing.Brush brush = e.Cache.GetSolidBrush(color);
                            e.Graphics.FillRectangle(brush, e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2, e.Bounds.Height - 2);
                        }

                        e.Handled = true;
                    }
                }
            }

            // The DOCS part handles only real rows with a value. A null or zero value draws
            // nothing but the focus fill. Otherwise a 16-pixel icon is centered horizontally: in a
            // 25-pixel cell that is an offset of (25 - 16) / 2 = 4.
            if (!(e.RowHandle >= 0 && e.CellValue != null)) return;
            if (e.Column.FieldName != "DOCS") return;

            var autoExtendChange = e.CellValue as int?;
            if (e.RowHandle == GridView.FocusedRowHandle)
            {
                e.Graphics.FillRectangle(e.Cache.GetSolidBrush(User.Settings.SearcherSelectedRowBackColor), e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);
            }

            if (autoExtendChange == null || autoExtendChange == 0)
            {
                e.Handled = true; // don't draw anything
                return;
            }

            e.Graphics.DrawImage(_imageCollection.Images[0], e.Bounds.X + (e.Bounds.Width - 16) / 2, e.Bounds.Y, 16, 16);
            e.Handled = true;
        }

		/// <summary>
		/// The designer turns the minimize box off; it is enabled only for non-modal use.
		/// </summary>
		private void FGenericSearch_Shown(object sender, EventArgs e)
		{
			if (!Modal)
			{
				MinimizeBox = true;
			}

			FocusFindPanelOrGrid();
		}

	    /// <summary>
	    /// Enter selects in a modal searcher and edits in a non-modal one, matching double-click.
	    /// </summary>
	    private void gridView1_KeyDown(object sender, KeyEventArgs e)
	    {
            if (e.KeyCode != Keys.Return) return;

	        if (Modal)
	        {
                SelectRecord();
	        }
	        else
	        {
	            EditRecord();
	        }
	    }

	    /// <summary>
	    /// Hit-tests the stored mouse-down point, so double-clicks on headers or empty space do
	    /// nothing. In non-modal use a DoubleClick subscriber can return false to prevent the edit;
	    /// with several subscribers only the last return value counts.
	    /// </summary>
	    private void gridView1_DoubleClick(object sender, EventArgs e)
		{
			var view = (GridView)sender;
			var info = view.CalcHitInfo(_currentMousePoint.X, _currentMousePoint.Y);
			if (!info.InRow) 
				return;
		    if (Modal)
		    {
				SelectRecord();
			}
			else
			{
				var rs = true;
				if (DoubleClick != null)
				{
					rs = DoubleClick.Invoke(gridView1.GetFocusedRow(), gridView1.FocusedColumn);
				}

				if (rs)
				{
					EditRecord();
				}
			}
		}

		/// <summary>
		/// Toolbar, menu and context-menu items all route through AddRecord, EditRecord and
		/// DeleteRecord, so whether they can run depends on UpdateButtons enabling them.
		/// </summary>
		private void btnToevoegen_ItemClick(object sender, ItemClickEventArgs e)
		{
			AddRecord();
		}

		private void btnWijzigen_ItemClick(object sender, ItemClickEventArgs e)
		{
			EditRecord();
		}

		private void btnVerwijderen_ItemClick(object sender, ItemClickEventArgs e)
		{
			DeleteRecord();
		}

		private void popOpenen_ItemClick(object sender, ItemClickEventArgs e)
		{
			EditRecord();
		}

		private void popToevoegen_ItemClick(object sender, ItemClickEventArgs e)
		{
			AddRecord();
		}

		private void popVerwijderen_ItemClick(object sender, ItemClickEventArgs e)
		{
			DeleteRecord();
		}

		private void btnAfdrukken_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrintRecord();
		}

		private void gridView1_RowCountChanged(object sender, EventArgs e)
		{
			UpdateButtons();
		}

	    private void btnAfsluiten_ItemClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Adds a button to the bottom toolbar; the caller attaches its own ItemClick handler to
		/// the returned item.
		/// </summary>
		public BarButtonItem AddBarButtonItem(string caption, Image image)
		{
			var item = new BarButtonItem(barManager1, caption) { ImageOptions = { Image = image }, PaintStyle = BarItemPaintStyle.CaptionGlyph};
			barTools.ItemLinks.Add(item);
			return item;
		}

	    private void btnSelectToolbar_ItemClick(object sender, ItemClickEventArgs e)
	    {
	        SelectRecord();
	    }

	    /// <summary>
	    /// Replaces every group summary with one count on the dropped object's text and keeps group
	    /// footers always visible. Errors are logged.
	    /// </summary>
	    private void gridView1_DragObjectDrop(object sender, DragObjectDropEventArgs e)
	    {
	        try
	        {
	            gridView1.GroupSummary.Clear();
	            gridView1.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

	            var gvi = new DevExpress.XtraGrid.GridGroupSummaryItem()
	            {
	                FieldName = e.DragObject.ToString(),
	                SummaryType = SummaryItemType.Count,
	            };

	            gridView1.GroupSummary.Add(gvi);
	        }
	        catch (Exception ex)
	        {
				Dornera.Framework.Logging.LogHandler.Instance.LogError(LogTypeEnum.Application, ex, "FGenericSearcher - gridView1_DragObjectDrop");
			}
        }

	    /// <summary>
	    /// The dialog starts with the current preset name, so saving under the same name targets
	    /// that preset. The grid preset is stored under the class GUID only on OK, and the dialog
	    /// is disposed either way.
	    /// </summary>
	    private void btnZoekopdrachtBewaren_ItemClick(object sender, ItemClickEventArgs e)
	    {
	        var frm = new FSearchPresetSave(_currentPresetName);
	        if (frm.ShowDialog(Data.Global.Data.MainHandle) == DialogResult.OK)
	        {
	            using (var s = gridView1.PresetToStream())
	            {
	                SearcherPresets.SetValue(new Guid(_searcher.BaseTableType.ClsGuid()), frm.PresetName, s);
	            }
	        }
	        frm.Dispose();
	    }

	    /// <summary>
	    /// Rebuilt from the database each time the submenu opens. All items share GroupIndex 2, so
	    /// at most the current preset shows as checked; an empty list disables the submenu.
	    /// </summary>
	    private void mnuOpenen_GetItemData(object sender, EventArgs e)
	    {
		    mnuZoekopdrachtOpenen.ClearLinks();

		    using (var uow = new UnitOfWork())
		    {
				XPCollection<SearcherPresets> coll = SearcherPresets.GetSettings(uow, new Guid(_searcher.BaseTableType.ClsGuid()));
				foreach (var stt in coll)
				{
					var btn = new BarButtonItem { Caption = stt.SearchName, ButtonStyle = BarButtonStyle.Check, GroupIndex = 2 };
					btn.Down = btn.Caption == _currentPresetName;
					btn.ItemClick += btnZoekopdrachtOpenen_ItemClick;
					mnuZoekopdrachtOpenen.AddItem(btn);
				}

				mnuZoekopdrachtOpenen.Enabled = mnuZoekopdrachtOpenen.ItemLinks.Count>0;
			}
		}

	    /// <summary>
	    /// Same list as the open menu, but clicking an entry asks before deleting that preset.
	    /// </summary>
	    private void mnuZoekopdrachtWissen_GetItemData(object sender, EventArgs e)
	    {
		    mnuZoekopdrachtWissen.ClearLinks();

			using (var uow = new UnitOfWork())
		    {
				XPCollection<SearcherPresets> coll = SearcherPresets.GetSettings(uow, new Guid(_searcher.BaseTableType.ClsGuid()));

				foreach (var stt in coll)
				{
					var btn = new BarButtonItem { Caption = stt.SearchName, ButtonStyle = BarButtonStyle.Check, GroupIndex = 2 };
					btn.Down = btn.Caption == _currentPresetName;
					btn.ItemClick += btnZoekopdrachtVerwijderen_ItemClick;
					mnuZoekopdrachtWissen.AddItem(btn);
				}

				mnuZoekopdrachtWissen.Enabled = mnuZoekopdrachtWissen.ItemLinks.Count > 0;
			}
		}

        /// <summary>
        /// The menu item's caption is the preset name.
        /// </summary>
        private void btnZoekopdrachtOpenen_ItemClick(object sender, ItemClickEventArgs e)
	    {
	        RecallSearchPreset(e.Item.Caption);
	    }

	    private void btnZoekopdrachtVerwijderen_ItemClick(object sender, ItemClickEventArgs e)
	    {
	        var presetname = e.Item.Caption;

	        var msg = string.Format(Vertalingen.Literals.Resources.FGenericSearcher_btnZoekopdrachtVerwijderen_ItemClick_Zoekopdracht__0__verwijderen_, presetname);
	        if (Wellevel.Framework.UI.MessageBox.ShowYesNo(msg, MessageBoxIcon.Question) == DialogResult.Yes)
	        {
	            RemoveSearchPreset(presetname);
	        }
	    }

	    /// <summary>
	    /// Any change to column filters means the grid no longer matches the recalled preset.
	    /// </summary>
	    private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
	    {
	        _currentPresetName = "";
		}

		/// <summary>
		/// Immo filter criteria replace the caller criteria while the user's column filters stay,
		/// and focus returns to the grid.
		/// </summary>
		private void _uImmoFilter_FilterChanged(CriteriaOperator criteria)
		{
			FilterCriteria = criteria;
			if (!gridControl1.Focused)
			{
				gridControl1.Focus();
			}
		}

		/// <summary>
		/// Setting the source to null and back makes the grid query the data again with the new
		/// criteria.
		/// </summary>
		private void UImmoFilter_CriteriaChanged()
		{
			gridControl1.DataSource = null;
			gridControl1.DataSource = linqInstantFeedbackSource1;
		}

		/// <summary>
		/// The User events are detached before the base disposal, so settings changes no longer
		/// reach this form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			User.ShowSearchButtonChanged -= User_ShowSearchButtonChanged;
			User.ShowFindPanelChanged -= User_ShowFindPanelChanged;
			User.ShowAutoFilterRowChanged -= User_ShowAutoFilterRowChanged;
			User.ShowSearchGroupPanelChanged -= User_ShowSearchGroupPanelChanged;
			User.SearcherSelectedRowBackColorChanged -= User_SearcherSelectedRowBackColorChanged;

			if (linqInstantFeedbackSource1 != null)
			{
				linqInstantFeedbackSource1.GetQueryable -= linqInstantFeedbackSource1_GetQueryable;
			}

			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and wires the controls. The grid is added to Controls first, so under WinForms
		/// docking it fills the space left after the top filter panel and the bar dock areas. The
		/// form starts maximized, and KeyPreview sends keys to FGenericSearch_KeyDown before the
		/// grid.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			gridControl1 = new DevExpress.XtraGrid.GridControl();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			barManager1 = new DevExpress.XtraBars.BarManager(components);
			barTools = new DevExpress.XtraBars.Bar();
			btnSelectToolbar = new DevExpress.XtraBars.BarButtonItem();
			btnEdit = new DevExpress.XtraBars.BarButtonItem();
			btnNieuw = new DevExpress.XtraBars.BarButtonItem();
			btnVerwijderen = new DevExpress.XtraBars.BarButtonItem();
			btnAfdrukken = new DevExpress.XtraBars.BarButtonItem();
			btnAfsluiten = new DevExpress.XtraBars.BarButtonItem();
			barMenu = new DevExpress.XtraBars.Bar();
			mnuBestand = new DevExpress.XtraBars.BarSubItem();
			btnBestandAfsluiten = new DevExpress.XtraBars.BarButtonItem();
			btnAddMenu = new DevExpress.XtraBars.BarButtonItem();
			btnEditMenu = new DevExpress.XtraBars.BarButtonItem();
			btnDeleteMenu = new DevExpress.XtraBars.BarButtonItem();
			barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			btnZoekopdrachtBewaren = new DevExpress.XtraBars.BarButtonItem();
			mnuZoekopdrachtOpenen = new DevExpress.XtraBars.BarSubItem();
			mnuZoekopdrachtWissen = new DevExpress.XtraBars.BarSubItem();
			btnShowAutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
			btnShowFindPanel = new DevExpress.XtraBars.BarCheckItem();
			btnZoekknopTonen = new DevExpress.XtraBars.BarCheckItem();
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			btnZoekopdrachtWissen = new DevExpress.XtraBars.BarButtonItem();
			btnZoekopdrachtOpenen = new DevExpress.XtraBars.BarButtonItem();
			barEditItem1 = new DevExpress.XtraBars.BarEditItem();
			repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
			barEditItem2 = new DevExpress.XtraBars.BarEditItem();
			repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
			barRij = new DevExpress.XtraBars.BarStaticItem();
			barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			btnHistoriek = new DevExpress.XtraBars.BarButtonItem();
			btnEditContextMenu = new DevExpress.XtraBars.BarButtonItem();
			btnAddContextMenu = new DevExpress.XtraBars.BarButtonItem();
			btnDeleteContextMenu = new DevExpress.XtraBars.BarButtonItem();
			btnAfdrukkenContextMenu = new DevExpress.XtraBars.BarButtonItem();
			barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			btnToegangsBeheer = new DevExpress.XtraBars.BarButtonItem();
			timer1 = new System.Windows.Forms.Timer(components);
			linqInstantFeedbackSource1 = new DevExpress.Data.Linq.LinqInstantFeedbackSource();
			pnlImmoFilter = new System.Windows.Forms.Panel();
			popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
			((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup2).BeginInit();
			((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
			SuspendLayout();
			// 
			// gridControl1
			// 
			gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			gridControl1.Location = new System.Drawing.Point(0, 74);
			gridControl1.MainView = gridView1;
			gridControl1.Name = "gridControl1";
			gridControl1.Size = new System.Drawing.Size(1090, 468);
			gridControl1.TabIndex = 1;
			gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
			gridControl1.Load += new System.EventHandler(gridControl1_Load);
			gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(gridControl1_ProcessGridKey);
			gridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(gridControl1_MouseDown);
			// 
			// gridView1
			// 
			gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			gridView1.GridControl = gridControl1;
			gridView1.Name = "gridView1";
			gridView1.OptionsBehavior.Editable = false;
			gridView1.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
			gridView1.OptionsNavigation.AutoFocusNewRow = true;
			gridView1.OptionsNavigation.UseTabKey = false;
			gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView1.OptionsView.ColumnAutoWidth = false;
			gridView1.OptionsView.ShowFooter = true;
			gridView1.DragObjectDrop += new DevExpress.XtraGrid.Views.Base.DragObjectDropEventHandler(gridView1_DragObjectDrop);
			gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
			gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
			gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gridView1_CustomSummaryCalculate);
			gridView1.ColumnFilterChanged += new System.EventHandler(gridView1_ColumnFilterChanged);
			gridView1.FocusedRowLoaded += new DevExpress.XtraGrid.Views.Base.RowEventHandler(gridView1_FocusedRowLoaded);
			gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
			gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(gridView1_KeyDown);
			gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(gridView1_MouseDown);
			gridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(gridView1_MouseUp);
			gridView1.DoubleClick += new System.EventHandler(gridView1_DoubleClick);
			gridView1.RowCountChanged += new System.EventHandler(gridView1_RowCountChanged);
			// 
			// barManager1
			// 
			barManager1.AllowCustomization = false;
			barManager1.AllowQuickCustomization = false;
			barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barTools, barMenu });
			barManager1.DockControls.Add(barDockControlTop);
			barManager1.DockControls.Add(barDockControlBottom);
			barManager1.DockControls.Add(barDockControlLeft);
			barManager1.DockControls.Add(barDockControlRight);
			barManager1.Form = this;
			barManager1.HideBarsWhenMerging = false;
			barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				btnNieuw,
				btnEdit,
				btnVerwijderen,
				barButtonItem4,
				mnuBestand,
				btnBestandAfsluiten,
				barSubItem2,
				btnZoekopdrachtWissen,
				btnZoekopdrachtBewaren,
				btnZoekopdrachtOpenen,
				barEditItem1,
				barEditItem2,
				btnShowFindPanel,
				btnShowAutoFilterRow,
				btnZoekknopTonen,
				btnAddMenu,
				btnEditMenu,
				btnDeleteMenu,
				btnAfdrukken,
				barRij,
				barButtonItem1,
				btnHistoriek,
				btnEditContextMenu,
				btnAddContextMenu,
				btnDeleteContextMenu,
				btnAfdrukkenContextMenu,
				btnSelectToolbar,
				barSubItem1,
				mnuZoekopdrachtOpenen,
				mnuZoekopdrachtWissen,
				btnToegangsBeheer,
				btnAfsluiten});
			barManager1.MainMenu = barMenu;
			barManager1.MaxItemId = 35;
			barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemRadioGroup1, repositoryItemRadioGroup2 });
			// 
			// barTools
			// 
			barTools.BarItemHorzIndent = 10;
			barTools.BarName = "Custom 2";
			barTools.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			barTools.DockCol = 0;
			barTools.DockRow = 0;
			barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			barTools.FloatLocation = new System.Drawing.Point(91, 113);
			barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnSelectToolbar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnNieuw, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnVerwijderen, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnAfdrukken, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnAfsluiten, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			barTools.OptionsBar.DisableClose = true;
			barTools.OptionsBar.DisableCustomization = true;
			barTools.OptionsBar.DrawDragBorder = false;
			barTools.OptionsBar.RotateWhenVertical = false;
			barTools.OptionsBar.UseWholeRow = true;
			barTools.Text = "Edit";
			// 
			// btnSelectToolbar
			// 
			btnSelectToolbar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			btnSelectToolbar.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			btnSelectToolbar.Caption = "Selecteren (Ctrl+S)";
			btnSelectToolbar.Id = 29;
			btnSelectToolbar.ImageOptions.Image = Properties.Resources.row_preferences1;
			btnSelectToolbar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S);
			btnSelectToolbar.Name = "btnSelectToolbar";
			btnSelectToolbar.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.False;
			btnSelectToolbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSelectToolbar_ItemClick);
			// 
			// btnEdit
			// 
			btnEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			btnEdit.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			btnEdit.Caption = "Openen (Enter)";
			btnEdit.Id = 1;
			btnEdit.ImageOptions.Image = Properties.Resources.row_edit;
			btnEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O);
			btnEdit.Name = "btnEdit";
			btnEdit.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.False;
			btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnWijzigen_ItemClick);
			// 
			// btnNieuw
			// 
			btnNieuw.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			btnNieuw.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			btnNieuw.Caption = "Nieuw (Ins)";
			btnNieuw.Id = 0;
			btnNieuw.ImageOptions.Image = Properties.Resources.row_add;
			btnNieuw.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N);
			btnNieuw.Name = "btnNieuw";
			btnNieuw.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.False;
			btnNieuw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnToevoegen_ItemClick);
			// 
			// btnVerwijderen
			// 
			btnVerwijderen.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			btnVerwijderen.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			btnVerwijderen.Caption = "Verwijderen (Del)";
			btnVerwijderen.Id = 2;
			btnVerwijderen.ImageOptions.Image = Properties.Resources.row_delete;
			btnVerwijderen.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D);
			btnVerwijderen.Name = "btnVerwijderen";
			btnVerwijderen.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.False;
			btnVerwijderen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnVerwijderen_ItemClick);
			// 
			// btnAfdrukken
			// 
			btnAfdrukken.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			btnAfdrukken.Caption = "Afdrukken (Ctrl+P)";
			btnAfdrukken.Id = 19;
			btnAfdrukken.ImageOptions.Image = Properties.Resources.printer2;
			btnAfdrukken.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P);
			btnAfdrukken.Name = "btnAfdrukken";
			btnAfdrukken.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.False;
			btnAfdrukken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAfdrukken_ItemClick);
			// 
			// btnAfsluiten
			// 
			btnAfsluiten.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			btnAfsluiten.Caption = "Sluiten (ESC)";
			btnAfsluiten.Id = 34;
			btnAfsluiten.ImageOptions.Image = Properties.Resources.exit;
			btnAfsluiten.Name = "btnAfsluiten";
			btnAfsluiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAfsluiten_ItemClick);
			// 
			// barMenu
			// 
			barMenu.BarName = "Custom 3";
			barMenu.DockCol = 0;
			barMenu.DockRow = 0;
			barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(mnuBestand),
				new DevExpress.XtraBars.LinkPersistInfo(barSubItem2)});
			barMenu.OptionsBar.AllowQuickCustomization = false;
			barMenu.OptionsBar.DisableClose = true;
			barMenu.OptionsBar.DisableCustomization = true;
			barMenu.OptionsBar.DrawDragBorder = false;
			barMenu.OptionsBar.MultiLine = true;
			barMenu.OptionsBar.UseWholeRow = true;
			barMenu.Text = "Custom 3";
			// 
			// mnuBestand
			// 
			mnuBestand.Caption = "&Bestand";
			mnuBestand.Id = 4;
			mnuBestand.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(btnBestandAfsluiten),
				new DevExpress.XtraBars.LinkPersistInfo(btnAddMenu, true),
				new DevExpress.XtraBars.LinkPersistInfo(btnEditMenu),
				new DevExpress.XtraBars.LinkPersistInfo(btnDeleteMenu)});
			mnuBestand.Name = "mnuBestand";
			// 
			// btnBestandAfsluiten
			// 
			btnBestandAfsluiten.Caption = "Sluiten (F5)";
			btnBestandAfsluiten.Id = 5;
			btnBestandAfsluiten.ImageOptions.Image = Properties.Resources.exit;
			btnBestandAfsluiten.Name = "btnBestandAfsluiten";
			btnBestandAfsluiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAfsluiten_ItemClick);
			// 
			// btnAddMenu
			// 
			btnAddMenu.Caption = "Nieuw (Ins)";
			btnAddMenu.Id = 15;
			btnAddMenu.ImageOptions.Image = Properties.Resources.row_add;
			btnAddMenu.Name = "btnAddMenu";
			btnAddMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnToevoegen_ItemClick);
			// 
			// btnEditMenu
			// 
			btnEditMenu.Caption = "Openen (Enter)";
			btnEditMenu.Id = 16;
			btnEditMenu.ImageOptions.Image = Properties.Resources.row_edit;
			btnEditMenu.Name = "btnEditMenu";
			btnEditMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnWijzigen_ItemClick);
			// 
			// btnDeleteMenu
			// 
			btnDeleteMenu.Caption = "Verwijderen (Del)";
			btnDeleteMenu.Id = 17;
			btnDeleteMenu.ImageOptions.Image = Properties.Resources.row_delete;
			btnDeleteMenu.Name = "btnDeleteMenu";
			btnDeleteMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnVerwijderen_ItemClick);
			// 
			// barSubItem2
			// 
			barSubItem2.Caption = "&Zoekopdracht";
			barSubItem2.Id = 6;
			barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(btnZoekopdrachtBewaren),
				new DevExpress.XtraBars.LinkPersistInfo(mnuZoekopdrachtOpenen),
				new DevExpress.XtraBars.LinkPersistInfo(mnuZoekopdrachtWissen),
				new DevExpress.XtraBars.LinkPersistInfo(btnShowAutoFilterRow, true),
				new DevExpress.XtraBars.LinkPersistInfo(btnShowFindPanel, true),
				new DevExpress.XtraBars.LinkPersistInfo(btnZoekknopTonen)});
			barSubItem2.Name = "barSubItem2";
			// 
			// btnZoekopdrachtBewaren
			// 
			btnZoekopdrachtBewaren.Caption = "&Bewaren";
			btnZoekopdrachtBewaren.Id = 8;
			btnZoekopdrachtBewaren.Name = "btnZoekopdrachtBewaren";
			btnZoekopdrachtBewaren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnZoekopdrachtBewaren_ItemClick);
			// 
			// mnuZoekopdrachtOpenen
			// 
			mnuZoekopdrachtOpenen.Caption = "Openen";
			mnuZoekopdrachtOpenen.Id = 31;
			mnuZoekopdrachtOpenen.Name = "mnuZoekopdrachtOpenen";
			mnuZoekopdrachtOpenen.GetItemData += new System.EventHandler(mnuOpenen_GetItemData);
			// 
			// mnuZoekopdrachtWissen
			// 
			mnuZoekopdrachtWissen.Caption = "Wissen";
			mnuZoekopdrachtWissen.Id = 32;
			mnuZoekopdrachtWissen.Name = "mnuZoekopdrachtWissen";
			mnuZoekopdrachtWissen.GetItemData += new System.EventHandler(mnuZoekopdrachtWissen_GetItemData);
			// 
			// btnShowAutoFilterRow
			// 
			btnShowAutoFilterRow.Caption = "Autofilterrij tonen";
			btnShowAutoFilterRow.Id = 13;
			btnShowAutoFilterRow.Name = "btnShowAutoFilterRow";
			btnShowAutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnAutoFilterRowTonen_CheckedChanged);
			// 
			// btnShowFindPanel
			// 
			btnShowFindPanel.Caption = "Zoekpaneel tonen";
			btnShowFindPanel.Id = 12;
			btnShowFindPanel.Name = "btnShowFindPanel";
			btnShowFindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnShowFindPanel_CheckedChanged);
			// 
			// btnZoekknopTonen
			// 
			btnZoekknopTonen.Caption = "Zoekknop tonen";
			btnZoekknopTonen.Id = 14;
			btnZoekknopTonen.Name = "btnZoekknopTonen";
			btnZoekknopTonen.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnZoekknopTonen_CheckedChanged);
			// 
			// barDockControlTop
			// 
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			barDockControlTop.Location = new System.Drawing.Point(0, 0);
			barDockControlTop.Manager = barManager1;
			barDockControlTop.Size = new System.Drawing.Size(1090, 22);
			// 
			// barDockControlBottom
			// 
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			barDockControlBottom.Location = new System.Drawing.Point(0, 542);
			barDockControlBottom.Manager = barManager1;
			barDockControlBottom.Size = new System.Drawing.Size(1090, 31);
			// 
			// barDockControlLeft
			// 
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			barDockControlLeft.Location = new System.Drawing.Point(0, 22);
			barDockControlLeft.Manager = barManager1;
			barDockControlLeft.Size = new System.Drawing.Size(0, 520);
			// 
			// barDockControlRight
			// 
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			barDockControlRight.Location = new System.Drawing.Point(1090, 22);
			barDockControlRight.Manager = barManager1;
			barDockControlRight.Size = new System.Drawing.Size(0, 520);
			// 
			// barButtonItem4
			// 
			barButtonItem4.Caption = "&Bestand";
			barButtonItem4.Id = 3;
			barButtonItem4.Name = "barButtonItem4";
			// 
			// btnZoekopdrachtWissen
			// 
			btnZoekopdrachtWissen.Caption = "Beheer";
			btnZoekopdrachtWissen.Enabled = false;
			btnZoekopdrachtWissen.Id = 7;
			btnZoekopdrachtWissen.Name = "btnZoekopdrachtWissen";
			// 
			// btnZoekopdrachtOpenen
			// 
			btnZoekopdrachtOpenen.Caption = "&Openen";
			btnZoekopdrachtOpenen.Id = 9;
			btnZoekopdrachtOpenen.Name = "btnZoekopdrachtOpenen";
			// 
			// barEditItem1
			// 
			barEditItem1.Caption = "barEditItem1";
			barEditItem1.Edit = repositoryItemRadioGroup1;
			barEditItem1.Id = 10;
			barEditItem1.Name = "barEditItem1";
			// 
			// repositoryItemRadioGroup1
			// 
			repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
			// 
			// barEditItem2
			// 
			barEditItem2.Edit = repositoryItemRadioGroup2;
			barEditItem2.EditHeight = 50;
			barEditItem2.Id = 11;
			barEditItem2.Name = "barEditItem2";
			// 
			// repositoryItemRadioGroup2
			// 
			repositoryItemRadioGroup2.Columns = 1;
			repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Eenvoudig zoeken"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Uitgebreid zoeken", false)});
			repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
			// 
			// barRij
			// 
			barRij.Border = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			barRij.Caption = "Rijen";
			barRij.Id = 20;
			barRij.Name = "barRij";
			// 
			// barButtonItem1
			// 
			barButtonItem1.Caption = "barButtonItem1";
			barButtonItem1.Id = 21;
			barButtonItem1.Name = "barButtonItem1";
			// 
			// btnHistoriek
			// 
			btnHistoriek.Caption = "Historiek";
			btnHistoriek.Id = 24;
			btnHistoriek.Name = "btnHistoriek";
			btnHistoriek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnHistoriek_ItemClick_1);
			// 
			// btnEditContextMenu
			// 
			btnEditContextMenu.Caption = "Openen";
			btnEditContextMenu.Id = 25;
			btnEditContextMenu.Name = "btnEditContextMenu";
			btnEditContextMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(popOpenen_ItemClick);
			// 
			// btnAddContextMenu
			// 
			btnAddContextMenu.Caption = "Nieuw";
			btnAddContextMenu.Id = 26;
			btnAddContextMenu.Name = "btnAddContextMenu";
			btnAddContextMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(popToevoegen_ItemClick);
			// 
			// btnDeleteContextMenu
			// 
			btnDeleteContextMenu.Caption = "Verwijderen";
			btnDeleteContextMenu.Id = 27;
			btnDeleteContextMenu.Name = "btnDeleteContextMenu";
			btnDeleteContextMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(popVerwijderen_ItemClick);
			// 
			// btnAfdrukkenContextMenu
			// 
			btnAfdrukkenContextMenu.Caption = "Afdrukken";
			btnAfdrukkenContextMenu.Id = 28;
			btnAfdrukkenContextMenu.Name = "btnAfdrukkenContextMenu";
			// 
			// barSubItem1
			// 
			barSubItem1.Caption = "barSubItem1";
			barSubItem1.Id = 30;
			barSubItem1.Name = "barSubItem1";
			// 
			// btnToegangsBeheer
			// 
			btnToegangsBeheer.Caption = "Toegangsbeheer";
			btnToegangsBeheer.Id = 33;
			btnToegangsBeheer.Name = "btnToegangsBeheer";
			btnToegangsBeheer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnToegangsBeheer_ItemClick);
			// 
			// linqInstantFeedbackSource1
			// 
			linqInstantFeedbackSource1.AreSourceRowsThreadSafe = true;
			// 
			// pnlImmoFilter
			// 
			pnlImmoFilter.BackColor = System.Drawing.Color.LightSteelBlue;
			pnlImmoFilter.Dock = System.Windows.Forms.DockStyle.Top;
			pnlImmoFilter.Location = new System.Drawing.Point(0, 22);
			pnlImmoFilter.Name = "pnlImmoFilter";
			pnlImmoFilter.Size = new System.Drawing.Size(1090, 52);
			pnlImmoFilter.TabIndex = 7;
			// 
			// popupMenu1
			// 
			popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(btnSelectToolbar),
				new DevExpress.XtraBars.LinkPersistInfo(btnEditMenu),
				new DevExpress.XtraBars.LinkPersistInfo(btnAddMenu),
				new DevExpress.XtraBars.LinkPersistInfo(btnDeleteMenu),
				new DevExpress.XtraBars.LinkPersistInfo(btnAfsluiten),
				new DevExpress.XtraBars.LinkPersistInfo(btnAfdrukken)});
			popupMenu1.Manager = barManager1;
			popupMenu1.Name = "popupMenu1";
			// 
			// FGenericSearcher
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1090, 573);
			Controls.Add(gridControl1);
			Controls.Add(pnlImmoFilter);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			DoubleBuffered = true;
			KeyPreview = true;
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(547, 350);
			Name = "FGenericSearcher";
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "FGenericSearch";
			WindowState = System.Windows.Forms.FormWindowState.Maximized;
			Activated += new System.EventHandler(FGenericSearch_Activated);
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(FGenericSearch_FormClosing);
			Load += new System.EventHandler(FGenericSearch_Load);
			Shown += new System.EventHandler(FGenericSearch_Shown);
			KeyDown += new System.Windows.Forms.KeyEventHandler(FGenericSearch_KeyDown);
			((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup2).EndInit();
			((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
