/*
 * A DevExpress vertical-grid user control that edits one XPO record. SetDataContext<T> reflects
 * over T's properties, groups them into category rows and gives each row an editor chosen from its
 * type and attributes. Reference properties get their lookup editor only when a cell is first
 * edited; it is cached and loaded from filters stored by the FilterLookupList and SetLookupList
 * methods. Grid, editor and search-controller events become this control's own events, and Delete,
 * F11, F12 and Tab get custom handling. Most public methods rely on the state SetDataContext sets,
 * and the grid layout is saved and restored per ClsGuid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.ViewInfo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Lookup;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Cytato.Data.Attributes;
using Cytato.Generic.Controllers;
using Cytato.Generic.DesignerExtensions;
using Cytato.Generic.Forms;
using Cytato.Generic.Vertalingen.Literals;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using SortOrder = DevExpress.Data.ColumnSortOrder;
using CustomColumnDisplayTextEventArgs = DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs;
using ImageList = Wellevel.Framework.Attributes.Enum.ImageList;
using RepositoryItem = DevExpress.XtraEditors.Repository.RepositoryItem;
using RepositoryItemKind = Wellevel.Framework.Attributes.Enum.RepositoryItem;
using Cytato.Data.Interface;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Generic;
using Application = System.Windows.Forms.Application;
using Cytato.Generic.Helper;

namespace Cytato.Generic.Controls
{
    [Designer(typeof(ClsGuidControlDesigner))]
    public class UGenericEditControl : DevExpress.XtraEditors.XtraUserControl, IClsGuid
    {
		#region Events

        /// <summary>
        /// Raised by lookup_EditValueChanged after the cell editor is closed; only when it has
        /// subscribers does the control also refresh the data source and clear a lookup whose cell
        /// ended up null.
        /// </summary>
        public event EditValueChangedEventHandler LookupSelectionChanged;
        /// <summary>
        /// Raised by lookup_LookupListFiltered before the saved popup layout is reapplied, so
        /// subscribers see the lookup as its list was just filtered.
        /// </summary>
        public event FilteredEventHandler LookupListFiltered;
        /// <summary>
        /// Raised for a lookup whose LookupControlTypeAttribute has ActionType.Event, with the
        /// edited record, the lookup's data type and the attribute; lookups of that type are
        /// reloaded after the handlers return.
        /// </summary>
        public event LookupEditButtonClickedEventHandler LookupEditButtonClicked;
        /// <summary>
        /// Raised once per row name, when vGridControl1_CustomRecordCellEditForEditing creates and
        /// caches a lookup; later edits of the same row reuse the cached lookup and do not raise it
        /// again.
        /// </summary>
        public event LookupEditCreatedEventHandler LookupEditCreated;
        public event CustomRecordCellEditEventHandler CustomRecordCellEdit;
        /// <summary>
        /// Raised at the end of vGridControl1_CustomRecordCellEditForEditing, after a reference row
        /// has been given its lookup, so a subscriber can still replace e.RepositoryItem.
        /// </summary>
        public event CustomRecordCellEditForEditingEventHandler CustomRecordCellEditForEditing;
        /// <summary>
        /// Raised by checkBox_EditValueChanged after the value has been posted to the record, so
        /// handlers read the new bool.
        /// </summary>
        public event CheckboxValueChangedEventHandler CheckboxValueChanged;
        public event AfterShowPopupEventHandler AfterShowPopup;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        /// <summary>
        /// Raised after vGridControl1_CellValueChanged has turned a null in a non-nullable numeric
        /// row into 0.
        /// </summary>
        public event CellValueChangedVGridEventHandler CellValueChangedVGrid;
        /// <summary>
        /// Raised after the parent FGenericEditForm, if there is one, has been marked changed and
        /// its save button enabled.
        /// </summary>
        public event CellValueChangingVGridEventHandler CellValueChangingVGrid;
        /// <summary>
        /// Receives the lookup and SearchArguments pre-filled with the lookup's FilterCriteria just
        /// before ShowAsLookup, so a subscriber can change the criteria.
        /// </summary>
        public event BeforeShowingSearcherEventHandler BeforeShowingSearcher;
        /// <summary>
        /// Raised with the cleared row after the Delete key or a lookup's delete button has emptied
        /// a cell.
        /// </summary>
        public event EditValueClearedEventHandler EditValueCleared;
        /// <summary>
        /// Raised by UGenericEditControl_RecordSelected with the selected record id, after it is
        /// written to the focused cell and before the editor is reopened.
        /// </summary>
        public event AfterEditButtonClickedEventHandler AfterEditButtonClicked;
        public event ValidatingEditorEventHandler ValidatingEditor;
        /// <summary>
        /// Passed through unchanged from every checked combo built by CreateCustomEditor or
        /// GenerateFlagEnumRepository.
        /// </summary>
        public event GetItemEnabledEventHandler GetItemEnabled;
        /// <summary>
        /// Raised by button-kind string editors, with the focused row cast to EditorRow.
        /// </summary>
        public event ButtonClickEventHandler ButtonClick;
        /// <summary>
        /// Raised on a double-click in a memo editor, with the focused row.
        /// </summary>
        public event CellValueDoubleClickEventHandler CellValueDoubleClick;
        /// <summary>
        /// Raised only when vGridControl1_CustomDrawRowValueCell reaches its end, which happens for
        /// reference rows with a non-null value; rows it leaves early never raise it.
        /// </summary>
        public event DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;
        /// <summary>
        /// The argument is true when Tab left the last accessible row and false when Shift+Tab left
        /// the first one; it is raised after the form has moved focus.
        /// </summary>
        public event OnSendFormTabEventHandler OnSendFormTab;

        #endregion

        #region Property

        /// <summary>
        /// Set to the type name by SetDataContext and then replaced by the record's own Caption
        /// when the data context holds a record.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Assigned in SetDataContext; its DataSource is the record read by GetPropertyValue,
        /// DeleteWithMask and the draw handler, and its UnitOfWork is cast to an XPO Session to
        /// load objects by key.
        /// </summary>
        public IDataContext DataContext { get; set; }

        /// <summary>
        /// Null when the control sits on any other kind of form.
        /// </summary>
        public FGenericEditForm ParentGenericEditForm => ParentForm as FGenericEditForm;

        /// <summary>
        /// Reads and writes the grid's Editable option. The setter also sets Enabled on every
        /// EditorRow found directly under a top-level CategoryRow, so clearing ReadOnly enables
        /// such rows even when their EditCategoryAttribute made them read-only; rows inside a
        /// MultiEditorRow are not touched and TabStop keeps its value.
        /// </summary>
        public bool ReadOnly
        {
            get { return !GridControl.OptionsBehavior.Editable; }
            set
            {
                if (GridControl?.OptionsBehavior != null)
                {
                    GridControl.OptionsBehavior.Editable = !value;

                    foreach (BaseRow row in GridControl.Rows)
                    {
                        CategoryRow categoryRow = row as CategoryRow;
                        if (categoryRow != null)
                        {
                            foreach (BaseRow childrow in categoryRow.ChildRows)
                            {
                                EditorRow editorRow = childrow as EditorRow;
                                if (editorRow != null)
                                {
                                    editorRow.Enabled = !value;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When true, SetDataContext never restores the saved grid layout, just as when Shift is
        /// held.
        /// </summary>
        public bool UserSettingShiftkey { get; set; }

        /// <summary>
        /// Searches forward for focus: from the first visible top-level row it steps to that row's
        /// first visible child and walks visible rows until an enabled EditorRow. It returns null
        /// when there is no visible row, when the first one has no visible child, or when no
        /// enabled editor row follows.
        /// </summary>
        private BaseRow FirstAccesibleRow
        {
            get
            {
                BaseRow row = GridControl.GetFirstVisible();
                if (row == null)
                {
                    return null;
                }

                try
                {
                    // Stepping into ChildRows skips the category header that heads the rows
                    // SetDataContext builds.
                    row = row.ChildRows.FirstVisible;
                    while (row != null)
                    {
                        EditorRow editorRow = row as EditorRow;
                        if (editorRow != null && editorRow.Enabled)
                        {
                            break;
                        }
                        row = GridControl.GetNextVisible(row);
                    }
                }
                catch (Exception ex)
                {
                    // After an exception is logged, the row reached so far is returned, which may
                    // be a disabled or category row.
                    LogHandler.Instance.LogError(LogTypeEnum.Critical, ex, "UGenericEditControl - FirstAccesibleRow", false);
                }
                return row;
            }
        }

        /// <summary>
        /// Mirror of FirstAccesibleRow: walks backward from the last visible row to the nearest
        /// enabled EditorRow, or null; it does not step into children first and has no exception
        /// guard.
        /// </summary>
        private BaseRow LastAccesibleRow
        {
            get
            {
                BaseRow row = GridControl.GetLastVisible();
                while (row != null)
                {
                    EditorRow editorRow = row as EditorRow;
                    if (editorRow != null && editorRow.Enabled)
                    {
                        break;
                    }
                    row = GridControl.GetPrevVisible(row);
                }
                return row;
            }
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Filters and fixed lists for lookups, keyed either by PropertyType or by FieldName. They
        /// are applied each time a lookup editor opens, where a FieldName entry is preferred over a
        /// type entry, and type entries are also read when reference cells are drawn.
        /// </summary>
        private readonly IList<LookupFilter> _lookupFilters = new List<LookupFilter>();

        /// <summary>
        /// Last row under the mouse, set by the tooltip handler on every query.
        /// </summary>
        private BaseRow _currentRow;

        /// <summary>
        /// Category names passed to SetDataContext; null or empty shows every category. The value
        /// is kept for later calls to the single-argument overload.
        /// </summary>
        private string[] _groupNames;

        /// <summary>
        /// Record type of the last SetDataContext call; used for resource keys, layout keys and
        /// property lookups by name.
        /// </summary>
        private Type _type;

        /// <summary>
        /// Search controller from the last Search action, held so Dispose can detach the two
        /// handlers attached to it.
        /// </summary>
        private ISearchController _searchController;

        /// <summary>
        /// Set by FocusByFieldName and checked by vGridControl1_EditorKeyDown: if closing the
        /// editor on Tab triggers code that calls FocusByFieldName, the flag is found set and the
        /// Tab is swallowed instead of moving focus again.
        /// </summary>
        private bool _cancelKeyDownHandlerGridControl;

        private IContainer components = null;

        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        /// <summary>
        /// Hidden once a record is loaded and recentred on every resize.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl lblBezig;
        /// <summary>
        /// Public so forms can reach the grid directly; almost every member of this class
        /// dereferences it without a check.
        /// </summary>
        public DevExpress.XtraVerticalGrid.VGridControl GridControl;

        /// <summary>
        /// Lookup editors created on demand, keyed by row name. Entries are only ever added, so a
        /// lookup built once is reused for the control's lifetime, across later SetDataContext
        /// calls.
        /// </summary>
        private readonly Dictionary<string, IRepositoryItemExtendedBase> _lookupList = new Dictionary<string, IRepositoryItemExtendedBase>();
        /// <summary>
        /// When set, it replaces the type's ClsGuid as the key under which the grid layout is saved
        /// and restored.
        /// </summary>
        public string ClsGuid { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// The User settings events are static, so these subscriptions keep the control reachable
        /// until Dispose removes them.
        /// </summary>
        public UGenericEditControl()
        {
            InitializeComponent();

            User.GenericEditControlAutoScaleBandsChanged += User_GenericEditControlAutoScaleBandsChanged;
            User.GenericEditControlBandLayoutStyleChanged += User_GenericEditControlBandLayoutStyleChanged;

            GridControl.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Never;
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Detaches the static User events, the grid and tooltip handlers, the last search
        /// controller's handlers and the data context's ValidationError handler before the designer
        /// components are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            User.GenericEditControlAutoScaleBandsChanged -= User_GenericEditControlAutoScaleBandsChanged;
            User.GenericEditControlBandLayoutStyleChanged -= User_GenericEditControlBandLayoutStyleChanged;

            if (GridControl != null)
            {
                GridControl.FocusedRowChanged -= vGridControl1_FocusedRowChanged;
                GridControl.CustomRecordCellEdit -= vGridControl1_CustomRecordCellEdit_1;
                GridControl.CellValueChanging -= vGridControl1_CellValueChanging;
                GridControl.CellValueChanged -= vGridControl1_CellValueChanged;
                GridControl.ValidatingEditor -= vGridControl1_ValidatingEditor;
                GridControl.StartDragRow -= vGridControl1_StartDragRow;
                GridControl.ProcessDragRow -= vGridControl1_ProcessDragRow;
                GridControl.EndDragRow -= vGridControl1_EndDragRow;
                GridControl.EditorKeyDown -= vGridControl1_EditorKeyDown;
                GridControl.Enter -= vGridControl1_Enter;
                GridControl.KeyDown -= vGridControl1_KeyDown;
                GridControl.PreviewKeyDown -= vGridControl1_PreviewKeyDown;
                GridControl.Leave -= GridControl_Leave;
            }

            if (toolTipController1 != null)
            {
                toolTipController1.GetActiveObjectInfo -= toolTipController1_GetActiveObjectInfo;
            }

            // Only the controller from the most recent Search action is known here; earlier ones
            // were overwritten in _searchController.
            if (_searchController != null)
            {
                _searchController.DataContextCommitted -= UGenericEditControl_DataContextCommitted;
                _searchController.RecordSelected -= UGenericEditControl_RecordSelected;
            }

            if (DataContext != null)
            {
                DataContext.ValidationError -= datacontext_ValidationError;
            }

            Resize -= GenericEditControl_Resize;

            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private method's

        /// <summary>
        /// Example: with _groupNames {"General", "Notes"} the category "Notes" passes and "notes"
        /// does not, because the compare is exact and case-sensitive; with no names every category
        /// passes.
        /// </summary>
        private bool IsInGroupNames(string groupname)
        {
            if (_groupNames == null || !(_groupNames.GetLength(0) > 0))
            {
                return true;
            }

            foreach (string value in _groupNames)
            {
                if (value == groupname)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Finds or creates the category row for an EditCategoryAttribute, named "category_" plus
        /// the category with spaces turned into underscores: "Contact info" gives
        /// "category_Contact_info". The caption is reset on every call and replaced by the resource
        /// "&lt;type full name&gt;.&lt;category&gt;.Category" when one exists.
        /// </summary>
        private BaseRow GetBaseRow(EditCategoryAttribute categoryAttribute)
        {
            string categoryName = "category_" + categoryAttribute.Category.Replace(" ", "_");
            // Rows[name] gives null for an unknown name, which the cast lets through; a row of
            // that name with another type would make the cast throw.
            CategoryRow row = (CategoryRow)GridControl.Rows[categoryName];

            if (row == null)
            {
                row = new CategoryRow(categoryAttribute.Category)
                {
                    Name = categoryName,
                    Height = (int)SettingsBase<User>.Settings.DefaultRowHeight
                };
                // The image index is set only for a new row; a row that already existed keeps its
                // image.
                row.Properties.ImageIndex = GetGroupRowImageIndex(categoryAttribute);
                GridControl.Rows.Add(row);
            }

            row.Properties.Caption = categoryAttribute.Category;

            string caption = DataResourceManager.ResourceManager.GetString(_type.FullName + "." + categoryAttribute.Category + ".Category");
            if (!string.IsNullOrEmpty(caption))
            {
                row.Properties.Caption = caption;
            }

            // With multi-editor rows allowed in the user settings, properties sharing a
            // MultiRowGroup go into one MultiEditorRow inside the category rather than into the
            // category itself.
            if (SettingsBase<User>.Settings.AllowMultiEditorRows && categoryAttribute.MultiRowGroup != null)
            {
                return GetMultiEditorRow(row, categoryAttribute.MultiRowGroup);
            }

            return row;
        }

        /// <summary>
        /// Uses the same naming rule as GetBaseRow, so the raw category text finds rows built from
        /// attributes. It never returns null: an unknown caption adds a new empty category row at
        /// the end of the grid.
        /// </summary>
        private CategoryRow GetCategoryRow(string caption)
        {
            string name = "category_" + caption.Replace(" ", "_");

            CategoryRow row = (CategoryRow)GridControl.Rows[name];
            if (row != null)
            {
                return row;
            }

            row = new CategoryRow(caption)
                      {
                          Name = name,
                          Height = (int)SettingsBase<User>.Settings.DefaultRowHeight
                      };

            GridControl.Rows.Add(row);

            return row;
        }

        /// <summary>
        /// Groups service properties by the name of their ServiceGroup value; the caption is that
        /// enum name with no resource lookup, and the row name has no underscore replacement.
        /// </summary>
        private CategoryRow GetCategoryRow(ServiceAttribute serviceAttribute)
        {
            string caption = Enum.GetName(typeof(ServiceGroup), serviceAttribute.ServiceGroup);

            string name = "category_" + caption;
            CategoryRow row = (CategoryRow)GridControl.Rows[name];
            if (row != null)
            {
                return row;
            }

            row = new CategoryRow(caption)
            {
                Name = name,
                Height = (int)SettingsBase<User>.Settings.DefaultRowHeight
            };

            GridControl.Rows.Add(row);

            return row;
        }

        /// <summary>
        /// Asks the category for "multi_" plus the group name and appends a new MultiEditorRow of
        /// default height when none is returned.
        /// </summary>
        private MultiEditorRow GetMultiEditorRow(CategoryRow category, string multieditorrowname)
        {
            string name = "multi_" + multieditorrowname;

            MultiEditorRow row = category.GetMultiEditorRow(name);

            if (row != null)
            {
                return row;
            }

            row = new MultiEditorRow
            {
                Name = name,
                Height = (int)SettingsBase<User>.Settings.DefaultRowHeight
            };

            category.ChildRows.Add(row);

            return row;
        }

        /// <summary>
        /// Under a CategoryRow it returns the property's EditorRow, reusing a row already found by
        /// field name or creating one, and in both cases reapplies name, tooltip, image, enabled
        /// state and required colours. Under a MultiEditorRow it only adds a column entry and
        /// returns null; any other parent type also gives null.
        /// </summary>
        private EditorRow GetEditorRow(PropertyInfo property, ref BaseRow baserow, bool enabled, ref string requiredfieldname)
        {
            CaptionAttribute captionAttribute = property.GetCustomAttribute<CaptionAttribute>();
            RequiredFieldAttribute requiredFieldAttribute = property.GetCustomAttribute<RequiredFieldAttribute>();
            TooltipAttribute tooltipAttribute = property.GetCustomAttribute<TooltipAttribute>();
            RepositoryAttribute repositoryAttribute = property.GetCustomAttribute<RepositoryAttribute>();

            // An exact type comparison, so a subclass of CategoryRow would fall through to the
            // multi-row test.
            if (baserow.GetType() == typeof(CategoryRow))
            {
                string fieldname = property.Name;

                // GetRowByFieldName also matches the "!Key" form, so a reference property's
                // existing row is found by its plain name.
                EditorRow row = GetRowByFieldName(fieldname, false) as EditorRow;

                if (row == null)
                {
                    row = new EditorRow();

                    int height = (int)SettingsBase<User>.Settings.DefaultRowHeight;
                    // Multi-line rows grow by whole row heights plus one pixel per extra line: a
                    // default height of 20 with AantalLijnen 3 gives 20 * 3 + 2 = 62.
                    if (repositoryAttribute.AantalLijnen > 1)
                    {
                        height = (height * repositoryAttribute.AantalLijnen) + (repositoryAttribute.AantalLijnen - 1);
                    }

                    row.Height = height;

                    baserow.ChildRows.Add(row);

                    // XPO's "!Key" suffix binds the cell to the referenced object's key rather
                    // than to the object itself.
                    if (property.IsXPCustomClassProperty())
                    {
                        row.Properties.FieldName = fieldname + "!Key";
                    }
                    else
                    {
                        row.Properties.FieldName = fieldname;
                    }

                    // Falls back to the property name when the CaptionAttribute text is empty; the
                    // resource "<type full name>.<property>.Field" overrides both.
                    row.Properties.Caption = string.IsNullOrEmpty(captionAttribute.Caption) ? property.Name : captionAttribute.Caption;

                    var caption = DataResourceManager.ResourceManager.GetString(_type.FullName + "." + property.Name + ".Field");
                    if (!string.IsNullOrEmpty(caption))
                    {
                        row.Properties.Caption = caption;
                    }
                }

                // The row name always equals the property name; DeleteWithMask, the Delete and F11
                // keys and the edit-time and draw handlers map rows back to properties through it.
                row.Name = property.Name;
                // The tooltip handler shows this Tag when the mouse is over a value cell.
                row.Tag = tooltipAttribute.Tooltip;
                row.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                row.Properties.ImageIndex = GetRowImageIndex(property);
                row.Enabled = enabled;
                // TabStop follows Enabled so Tab skips read-only rows, as in SetFieldReadOnly and
                // SetFieldReadWrite.
                row.TabStop = row.Enabled;
                if (requiredFieldAttribute.IsRequired)
                {
                    // Only the first enabled required row is recorded; SetDataContext focuses it
                    // after loading. For a reference property this is the "!Key" field name.
                    if (string.IsNullOrEmpty(requiredfieldname))
                    {
                        if (row.Enabled)
                        {
                            requiredfieldname = row.Properties.FieldName;
                        }
                    }
                    // The same colours SetRowRequired applies.
                    row.Appearance.BackColor = SettingsBase<User>.Settings.RequiredFieldBackColor;
                    row.Appearance.BackColor2 = SettingsBase<User>.Settings.RequiredFieldBackColor2;
                    row.Appearance.ForeColor = SettingsBase<User>.Settings.RequiredFieldForeColor;
                }

                row.Appearance.Options.UseTextOptions = true;
                row.Appearance.TextOptions.HAlignment = HorzAlignment.Near;

                return row;
            }

            if (baserow.GetType() != typeof(MultiEditorRow))
            {
                return null;
            }

            MultiEditorRow multieditorrow = baserow as MultiEditorRow;
            if (multieditorrow == null)
            {
                return null;
            }

            // The multi-row column uses the raw property name as caption and field, gets no
            // editor, and is not returned to the caller.
            MultiEditorRowProperties properties = new MultiEditorRowProperties()
                                                      {
                                                          RowEditName = property.Name,
                                                          Caption = property.Name,
                                                          FieldName = property.Name,
                                                      };

            multieditorrow.PropertiesCollection.Add(properties);

            return null;
        }

        /// <summary>
        /// Builds the lookup editor for a reference property from its LookupControlTypeAttribute
        /// and wires the handlers that kind needs. It returns null for MultipleSelectLookup, or
        /// after logging when anything throws; the edit-time handler, its only caller, then leaves
        /// the cell without a lookup.
        /// </summary>
        private IRepositoryItemExtendedBase CreateLookup(PropertyInfo property, EditorRow row, IDataContext datacontext, char pwdchar)
        {
            IRepositoryItemExtendedBase repositoryItemExtendedBase = null;

            try
            {
                FilterAttribute filterAttribute = property.GetCustomAttribute<FilterAttribute>();
                LookupControlTypeAttribute lookupControlType = property.GetCustomAttribute<LookupControlTypeAttribute>();
                var controlType = lookupControlType.ControlType;

                // Only the two grid kinds are switched: for Gemeente and Sleutel properties the
                // SettingsBase<Firma> settings pick the variant with or without find panel, so one
                // setting changes every such field.
                if (controlType == ControlType.GridlookupWithFindPanel || controlType == ControlType.Gridlookup)
                {
                    if (property.PropertyType == typeof(Gemeente))
                    {
                        controlType = SettingsBase<Firma>.Settings.PostcodeFindPanelEnabled ? ControlType.GridlookupWithFindPanel : ControlType.Gridlookup;
                    }
                    else if (property.PropertyType == typeof(Sleutel))
                    {
                        controlType = SettingsBase<Firma>.Settings.SleutelFindPanelEnabled ? ControlType.GridlookupWithFindPanel : ControlType.Gridlookup;
                    }
                }

                switch (controlType)
                {
                    case ControlType.Gridlookup:
                        {
                            RepositoryItemGridLookupEditExtended repositoryItemGridLookupEditExtended = row.CreateGridLookupEdit(property, datacontext);
                            // Grid lookups get edit, delete, value, filter and popup handlers; the
                            // search variant below gets the same except AfterShowPopup.
                            repositoryItemGridLookupEditExtended.EditButtonClicked += lookup_EditButtonClicked;
                            repositoryItemGridLookupEditExtended.DeleteButtonClicked += lookup_DeleteButtonClicked;
                            repositoryItemGridLookupEditExtended.EditValueChanged += lookup_EditValueChanged;
                            repositoryItemGridLookupEditExtended.Filtered += lookup_LookupListFiltered;
                            repositoryItemGridLookupEditExtended.AfterShowPopup += gridlookup_AfterShowPopup;

                            repositoryItemGridLookupEditExtended.VisibleButtons = lookupControlType.VisibleButtons;
                            repositoryItemGridLookupEditExtended.ValidateOnEnterKey = true;
                            // Every caller passes '\0', which leaves the text unmasked.
                            repositoryItemGridLookupEditExtended.PasswordChar = pwdchar;
                            // HostingUserControl and HostingType tell the lookup which control and
                            // which record type it is used in.
                            repositoryItemGridLookupEditExtended.HostingUserControl = this;
                            repositoryItemGridLookupEditExtended.HostingType = _type;
                            repositoryItemGridLookupEditExtended.ViewCustomColumnDisplayText += gridlookup_ViewCustomColumnDisplayText;
                            repositoryItemGridLookupEditExtended.ShowAutoFilterRow = lookupControlType.FilterRow;

                            // Closing the popup saves the popup grid's layout through
                            // gridlookup_Closed.
                            repositoryItemGridLookupEditExtended.PopupClosed += gridlookup_Closed;

                            repositoryItemExtendedBase = repositoryItemGridLookupEditExtended;
                            break;
                        }
                    case ControlType.GridlookupWithFindPanel:
                        {
                            RepositoryItemSearchLookupEditExtended repositoryItemSearchLookupEditExtended = row.CreateSearchLookupEdit(property, datacontext);

                            repositoryItemSearchLookupEditExtended.EditButtonClicked += lookup_EditButtonClicked;
                            repositoryItemSearchLookupEditExtended.DeleteButtonClicked += lookup_DeleteButtonClicked;
                            repositoryItemSearchLookupEditExtended.EditValueChanged += lookup_EditValueChanged;
                            repositoryItemSearchLookupEditExtended.Filtered += lookup_LookupListFiltered;

                            repositoryItemSearchLookupEditExtended.VisibleButtons = lookupControlType.VisibleButtons;
                            repositoryItemSearchLookupEditExtended.ValidateOnEnterKey = true;
                            repositoryItemSearchLookupEditExtended.PasswordChar = pwdchar;
                            repositoryItemSearchLookupEditExtended.HostingUserControl = this;
                            repositoryItemSearchLookupEditExtended.HostingType = _type;
                            repositoryItemSearchLookupEditExtended.ViewCustomColumnDisplayText += gridlookup_ViewCustomColumnDisplayText;
                            repositoryItemSearchLookupEditExtended.ShowAutoFilterRow = lookupControlType.FilterRow;

                            repositoryItemSearchLookupEditExtended.PopupClosed += gridlookup_Closed;
                            
                            repositoryItemExtendedBase = repositoryItemSearchLookupEditExtended;
                            break;
                        }
                    case ControlType.Lookup:
                        {
                            // The plain lookup takes FilterAttribute.Filter at creation and gets
                            // no delete-button handler, so its value is cleared only with the
                            // Delete key.
                            RepositoryItemLookupEditExtended repositoryItemLookupEditExtended = row.CreateLookupEdit(property, datacontext, filterAttribute.Filter);
                            repositoryItemLookupEditExtended.EditButtonClicked += lookup_EditButtonClicked;

                            repositoryItemLookupEditExtended.EditValueChanged += lookup_EditValueChanged;
                            repositoryItemLookupEditExtended.Filtered += lookup_LookupListFiltered;

                            repositoryItemLookupEditExtended.VisibleButtons = lookupControlType.VisibleButtons;
                            repositoryItemLookupEditExtended.ValidateOnEnterKey = true;
                            repositoryItemLookupEditExtended.PasswordChar = pwdchar;
                            repositoryItemLookupEditExtended.HostingUserControl = this;
                            repositoryItemLookupEditExtended.HostingType = _type;
                            repositoryItemExtendedBase = repositoryItemLookupEditExtended;
                            break;
                        }
                    case ControlType.ImageComboLookup:
                        {
                            // Image-combo lookups get no event handlers from this control.
                            RepositoryItemImageComboExtended repositoryItemImageComboExtended = row.CreateLookupImagecombo(property, datacontext);

                            repositoryItemImageComboExtended.HostingUserControl = this;
                            repositoryItemImageComboExtended.HostingType = _type;
                            repositoryItemExtendedBase = repositoryItemImageComboExtended;
                            break;
                        }
                    // No editor is built for this kind, so the method returns null.
                    case ControlType.MultipleSelectLookup:
                        {

                            break;
                        }
                }


            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Critical, ex, "UGenericEditControl - CreateLookup", false);
            }

            return repositoryItemExtendedBase;
        }

        /// <summary>
        /// Assigns the editor built by the overload below as the row's RowEdit.
        /// </summary>
        private void CreateCustomEditor(PropertyInfo property, EditorRow row, char pwdchar, bool casingAttribute)
        {
            if (row != null) // GetEditorRow gives none for a field of a multi-editor row
                row.Properties.RowEdit = CreateCustomEditor(property, pwdchar, casingAttribute);
        }

        /// <summary>
        /// Picks an editor by testing in order: enum, bool, DateTime-like, Color, string by
        /// RepositoryItem kind, then the Spinbox or PictureBox kind for other types, and finally a
        /// plain text edit. Each editor is added to GridControl.RepositoryItems before it is
        /// returned. Reference properties also end at the plain text edit; their lookup replaces it
        /// only while the cell is being edited.
        /// </summary>
        private RepositoryItem CreateCustomEditor(PropertyInfo property, char pwdchar, bool casingAttribute)
        {
            RepositoryAttribute repositoryAttribute = property.GetCustomAttribute<RepositoryAttribute>();

            // Only non-nullable enums match, since a nullable enum's BaseType is ValueType; those
            // continue to the later tests.
            if (property.PropertyType.BaseType == typeof(Enum)) // Enum
            {
                if (repositoryAttribute.RepositoryItem == RepositoryItemKind.CheckedCombo)
                {
                    RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit =
                        new RepositoryItemCheckedComboBoxEdit();

                    // Added to the grid's repository before it is configured and returned.
                    GridControl.RepositoryItems.Add(repositoryItemCheckedComboBoxEdit);

                    repositoryItemCheckedComboBoxEdit.EditValueChanged += checkedCombo_EditValueChanged;
                    repositoryItemCheckedComboBoxEdit.GetItemEnabled += checkedCombo_GetItemEnabled;
                    repositoryItemCheckedComboBoxEdit.SelectAllItemVisible = true;
                    repositoryItemCheckedComboBoxEdit.HighlightedItemStyle = HighlightStyle.Skinned;
                    // Items come from DevExpress SetFlags on the enum type rather than
                    // GenerateFlagEnumRepository, so the hide list, ApplicatieFilterAttribute and
                    // resource captions used there play no part here.
                    repositoryItemCheckedComboBoxEdit.SetFlags(property.PropertyType);

                    MaxDropDownRowsAttribute maxDropDownAttribute = property.GetAttribute<MaxDropDownRowsAttribute>();
                    if (maxDropDownAttribute != null && maxDropDownAttribute.MaxDropDown)
                    {
                        // The row count is Items.Count + 1, capped by MaxDropDownRows: 5 items
                        // with a cap of 8 give 6 rows, 9 items give 8.
                        repositoryItemCheckedComboBoxEdit.DropDownRows = repositoryItemCheckedComboBoxEdit.Items.Count + 1 > maxDropDownAttribute.MaxDropDownRows
                                                                             ? maxDropDownAttribute.MaxDropDownRows
                                                                             : repositoryItemCheckedComboBoxEdit.Items.Count + 1;
                    }

                    return repositoryItemCheckedComboBoxEdit;
                }
                else
                {
                    // Other enums get a single-choice image combo sorted by caption that also
                    // honours per-value ApplicatieFilterAttribute and ReadOnlyAttribute.
                    RepositoryItemImageComboBox repositoryItemImageComboBox = GenerateEnumRepository(property);
                    GridControl.RepositoryItems.Add(repositoryItemImageComboBox);

                    return repositoryItemImageComboBox;
                }
            }

            // Only non-nullable bool matches; the two items carry the values true and false with
            // images 9 and 10 of imageCollection1, and a change is posted at once through
            // checkBox_EditValueChanged.
            if (property.PropertyType == typeof(bool))
            {
                RepositoryItemImageComboBox checkboxBox = new RepositoryItemImageComboBox { Name = property.Name};
                checkboxBox.EditValueChanged += checkBox_EditValueChanged;
                GridControl.RepositoryItems.Add(checkboxBox);
                checkboxBox.SmallImages = imageCollection1;
                checkboxBox.LargeImages = imageCollection1;

                ImageComboBoxItem ja = new ImageComboBoxItem("Ja", true, 9);
                checkboxBox.Items.Add(ja);

                ImageComboBoxItem nee = new ImageComboBoxItem("Nee", false, 10);
                checkboxBox.Items.Add(nee);

                return checkboxBox;
            }

            // The name test also catches Nullable<DateTime>, whose full name contains "DateTime",
            // and any other type with that text in its name, such as DateTimeOffset.
            if (property.PropertyType.FullName != null && (property.PropertyType == typeof(DateTime) || property.PropertyType.FullName.Contains("DateTime")))
            {
                if (repositoryAttribute.RepositoryItem == RepositoryItemKind.TimeEdit)
                {
                    RepositoryItemTimeEdit repositoryItemTimeEdit = new RepositoryItemTimeEdit();
                    GridControl.RepositoryItems.Add(repositoryItemTimeEdit);
                    // A 24-hour hours:minutes mask; EditValueChangedDelay makes EditValueChanged
                    // fire 1000 ms after the last change.
                    repositoryItemTimeEdit.EditMask = "HH:mm";
                    repositoryItemTimeEdit.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
                    repositoryItemTimeEdit.EditValueChangedDelay = 1000;
                    return repositoryItemTimeEdit;
                }
                else
                {
                    RepositoryItemDateEdit repositoryItemDateEdit = new RepositoryItemDateEdit { CalendarTimeEditing = DefaultBoolean.True };
                    GridControl.RepositoryItems.Add(repositoryItemDateEdit);
                    repositoryItemDateEdit.CalendarView = CalendarView.Vista;
                    repositoryItemDateEdit.CalendarTimeEditing = DefaultBoolean.False;
                    // Values earlier than this fixed minimum are refused by the date editor,
                    // unless SetFieldDateMinMax replaces it.
                    repositoryItemDateEdit.MinValue = new DateTime(1800, 1, 1, 0, 0, 0);
                    repositoryItemDateEdit.Mask.MaskType = MaskType.DateTimeAdvancingCaret;

                    EditMaskAttribute editmaskAttribute = property.GetCustomAttribute<EditMaskAttribute>();
                    // The RegEx text of EditMaskAttribute is used here as a .NET display format
                    // string, not as a regular expression; without it the editor's default date
                    // display applies.
                    string dateFormat = editmaskAttribute.RegEx;
                    if (!string.IsNullOrEmpty(dateFormat))
                    {
                        repositoryItemDateEdit.DisplayFormat.FormatString = dateFormat;
                    }
                    return repositoryItemDateEdit;
                }
            }

            // Color properties get a plain colour picker with default settings.
            if (property.PropertyType == typeof(Color))
            {
                RepositoryItemColorEdit colorEdit = new RepositoryItemColorEdit();
                GridControl.RepositoryItems.Add(colorEdit);

                return colorEdit;
            }

            if (property.PropertyType == typeof(string))
            {
                switch (repositoryAttribute.RepositoryItem)
                {
                    case RepositoryItemKind.Hyperlink:
                        {
                            // Hyperlink strings keep a standard text box, so they can be typed as
                            // well as clicked.
                            RepositoryItemHyperLinkEdit hyperlink = new RepositoryItemHyperLinkEdit();
                            GridControl.RepositoryItems.Add(hyperlink);
                            hyperlink.TextEditStyle = TextEditStyles.Standard;
                            hyperlink.PasswordChar = pwdchar;
                            return hyperlink;
                        }
                    case RepositoryItemKind.Memo:
                        {
                            // SizeAttribute gives MaxLength unless its size is -1; LinesCount
                            // comes from AantalLijnen, the same value that set the row height in
                            // GetEditorRow.
                            RepositoryItemMemoEdit memoControle = new RepositoryItemMemoEdit();
                            SizeAttribute size = property.GetAttribute<SizeAttribute>();
                            if (size != null && size.Size != -1)
                            {
                                memoControle.MaxLength = size.Size;
                            }

                            memoControle.DoubleClick += memoEdit_DoubleClick;
                            GridControl.RepositoryItems.Add(memoControle);
                            memoControle.LinesCount = repositoryAttribute.AantalLijnen;
                            return memoControle;
                        }
                    case RepositoryItemKind.RTF:
                        {
                            // RTF strings get a rich-text editor with default settings.
                            RepositoryItemRichTextEdit htmlEditor = new RepositoryItemRichTextEdit();
                            GridControl.RepositoryItems.Add(htmlEditor);
                            return htmlEditor;
                        }
                    case RepositoryItemKind.Button:
                        {
                            RepositoryItemButtonEdit btn = new RepositoryItemButtonEdit();
                            GridControl.RepositoryItems.Add(btn);
                            btn.TextEditStyle = TextEditStyles.Standard;
                            // The single default button shows image 28 of imageCollection1;
                            // pressing it raises ButtonClick.
                            btn.Buttons[0].Kind = ButtonPredefines.Glyph;
                            btn.Buttons[0].Image = imageCollection1.Images[28];
                            btn.ButtonClick += buttonEdit_ButtonClick;

                            return btn;
                        }
                    default:
                        {
                            RepositoryItemTextEdit textControle = new RepositoryItemTextEdit();
                            // A double-click can open a mail message when the text is an e-mail
                            // address, in textEdit_DoubleClick.
                            textControle.DoubleClick += textEdit_DoubleClick;
                            GridControl.RepositoryItems.Add(textControle);
                            textControle.PasswordChar = pwdchar;

                            if (casingAttribute)
                            {
                                // SetDataContext passes true only when the property's
                                // CasingAttribute has Casing set; typed text is then shown and
                                // stored in upper case.
                                textControle.CharacterCasing = CharacterCasing.Upper;
                            }

                            SizeAttribute size = property.GetAttribute<SizeAttribute>();

                            if (size != null && size.Size != -1)
                            {
                                textControle.MaxLength = size.Size;
                            }

                            EditMaskAttribute editmaskAttribute = property.GetCustomAttribute<EditMaskAttribute>();
                            var mask = editmaskAttribute.RegEx;
                            if (!string.IsNullOrEmpty(mask))
                            {
                                // Removing before adding keeps exactly one DeleteWithMask handler,
                                // which matters when the same item is configured again, as
                                // SetFieldMask does.
                                textControle.KeyDown -= DeleteWithMask;
                                textControle.KeyDown += DeleteWithMask;

                                textControle.Mask.EditMask = mask;
                                // A string mask is always a regular expression; IgnoreMaskBlank
                                // lets the user leave the field empty without filling the mask.
                                textControle.Mask.MaskType = MaskType.RegEx;
                                textControle.Mask.AutoComplete = AutoCompleteType.Default;
                                textControle.Mask.IgnoreMaskBlank = true;
                                textControle.Mask.ShowPlaceHolders = true;
                            }

                            return textControle;
                        }
                }
            }

            // Reached by any type not handled above, typically numbers, when its
            // RepositoryAttribute asks for a spin box.
            if (repositoryAttribute.RepositoryItem == RepositoryItemKind.Spinbox)
            {

                RepositoryItemSpinEdit repositoryItemSpinEdit = new RepositoryItemSpinEdit();
                GridControl.RepositoryItems.Add(repositoryItemSpinEdit);
                // With BlankWhenZero, zero is displayed as an empty cell by
                // spinEdit_CustomDisplayText.
                if (repositoryAttribute.BlankWhenZero)
                {
                    repositoryItemSpinEdit.CustomDisplayText += spinEdit_CustomDisplayText;
                }

                // Range and step come from the attribute; values outside LowerBound to UpperBound
                // are refused by the editor.
                repositoryItemSpinEdit.MaxValue = repositoryAttribute.UpperBound;
                repositoryItemSpinEdit.MinValue = repositoryAttribute.LowerBound;
                repositoryItemSpinEdit.Increment = repositoryAttribute.Increment;
                repositoryItemSpinEdit.PasswordChar = pwdchar;
                repositoryItemSpinEdit.KeyDown -= DeleteWithMask;
                repositoryItemSpinEdit.KeyDown += DeleteWithMask;

                repositoryItemSpinEdit.EditMask = repositoryAttribute.EditMask;
                repositoryItemSpinEdit.Mask.UseMaskAsDisplayFormat = true; // maakt het mogelijk om de editmask te overschrijven door middel van het displayformat
                repositoryItemSpinEdit.Mask.AutoComplete = AutoCompleteType.Default;
                repositoryItemSpinEdit.Mask.IgnoreMaskBlank = true;
                repositoryItemSpinEdit.Mask.ShowPlaceHolders = true;
                return repositoryItemSpinEdit;
            }

            if (repositoryAttribute.RepositoryItem == RepositoryItemKind.PictureBox)
            {
                RepositoryItemPictureEdit repositoryItemPictureEdit = new RepositoryItemPictureEdit();
                GridControl.RepositoryItems.Add(repositoryItemPictureEdit);
                // A fixed 200-pixel picture height; NullText of a single space shows an empty
                // picture cell as blank.
                repositoryItemPictureEdit.CustomHeight = 200;
                repositoryItemPictureEdit.PictureAlignment = ContentAlignment.MiddleLeft;
                repositoryItemPictureEdit.NullText = " ";
                return repositoryItemPictureEdit;
            }

            // Fallback for all remaining types: textEdit_ParseEditValue turns dots into the
            // culture's decimal separator, and a mask is added only when EditMaskAttribute
            // supplies one.
            RepositoryItemTextEdit repositoryItemTextEdit = new RepositoryItemTextEdit();
            GridControl.RepositoryItems.Add(repositoryItemTextEdit);
            repositoryItemTextEdit.PasswordChar = pwdchar;
            repositoryItemTextEdit.ParseEditValue += textEdit_ParseEditValue;

            EditMaskAttribute maskdef = property.GetCustomAttribute<EditMaskAttribute>();
            var myMask = maskdef.RegEx;
            if (string.IsNullOrEmpty(myMask))
            {
                return repositoryItemTextEdit;
            }

            repositoryItemTextEdit.KeyDown -= DeleteWithMask;
            repositoryItemTextEdit.KeyDown += DeleteWithMask;

            repositoryItemTextEdit.Mask.EditMask = myMask;
            // Unlike the string branch, the mask type comes from the attribute, and the mask also
            // formats the displayed value.
            repositoryItemTextEdit.Mask.MaskType = maskdef.MaskType;
            repositoryItemTextEdit.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit.Mask.AutoComplete = AutoCompleteType.Default;
            repositoryItemTextEdit.Mask.IgnoreMaskBlank = true;
            repositoryItemTextEdit.Mask.ShowPlaceHolders = true;

            return repositoryItemTextEdit;
        }

        /// <summary>
        /// Maps the property's ImageAttribute to an index into imageCollection1, the grid's
        /// ImageList; -1 means the row shows no image.
        /// </summary>
        private int GetRowImageIndex(PropertyInfo property)
        {
            int imageIndex;
            ImageAttribute image = property.GetCustomAttribute<ImageAttribute>();
            switch (image.Image)
            {
                case Images.Mail:
                    imageIndex = 1;
                    break;
                case Images.Telephone:
                    imageIndex = 2;
                    break;
                case Images.MobilePhone:
                    imageIndex = 3;
                    break;
                case Images.Id:
                    imageIndex = 5;
                    break;
                case Images.Earth:
                    imageIndex = 11;
                    break;
                case Images.Fax:
                    imageIndex = 25;
                    break;
                default:
                    imageIndex = -1;
                    break;
            }

            return imageIndex;
        }

        /// <summary>
        /// The same mapping for category rows, from EditCategoryAttribute.Image; any value not
        /// listed gives -1.
        /// </summary>
        private int GetGroupRowImageIndex(EditCategoryAttribute categoryAttribute)
        {
            var imageIndex = -1;
            switch (categoryAttribute.Image)
            {
                case ImageList.Optredens:
                    imageIndex = 0;
                    break;
                case ImageList.Notities:
                    imageIndex = 4;
                    break;
                case ImageList.Financieel:
                    imageIndex = 6;
                    break;
                case ImageList.Documenten:
                    imageIndex = 12;
                    break;
                case ImageList.NWOK:
                    imageIndex = 13;
                    break;
                case ImageList.Algemeen:
                    imageIndex = 14;
                    break;
                case ImageList.Contacten:
                    imageIndex = 15;
                    break;
                case ImageList.Taken:
                    imageIndex = 18;
                    break;
                case ImageList.TechnischeDienst:
                    imageIndex = 19;
                    break;
                case ImageList.Onderhoudsplan:
                    imageIndex = 20;
                    break;
                case ImageList.Gebouwen:
                    imageIndex = 21;
                    break;
                case ImageList.Werkbon:
                    imageIndex = 22;
                    break;
                case ImageList.Informatie:
                    imageIndex = 23;
                    break;
                case ImageList.Nutsvoorzieningen:
                    imageIndex = 24;
                    break;
                case ImageList.Prestaties:
                    imageIndex = 26;
                    break;
            }

            return imageIndex;
        }

        /// <summary>
        /// Tries the field name as given and then with "!Key", searching nested rows too, so
        /// callers pass the plain property name for value and reference properties alike.
        /// </summary>
        private BaseRow GetRowByFieldName(string fieldname, bool assert = true)
        {
            return GridControl.Rows.GetRowByFieldName(fieldname, true) ?? GridControl.Rows.GetRowByFieldName(fieldname + "!Key", true);
        }

        /// <summary>
        /// Handles Tab on the last accessible row: after closing the editor it moves focus to the
        /// next control on the containing form, raises OnSendFormTab(true) and returns true so the
        /// key counts as handled. On any other row it returns false and the grid moves to its next
        /// row.
        /// </summary>
        private bool SelectNextControl()
        {
            GridControl.CloseEditor();
            
            BaseRow row = LastAccesibleRow;
            if (row == null || row != GridControl.FocusedRow)
            {
                return false;
            }

            // ActiveControl is the active child of this user control, the starting point for
            // SelectNextControl.
            Form form = ContainingForm(GridControl) as Form;
            if (form != null)
            {
                form.SelectNextControl(ActiveControl, true, true, true, true);
            }
            OnSendFormTab?.Invoke(this, true);

            return true;
        }

        /// <summary>
        /// Shift+Tab counterpart: only on the first accessible row does it move focus backward on
        /// the form and raise OnSendFormTab(false).
        /// </summary>
        private bool SelectPrevControl()
        {
            GridControl.CloseEditor();
            BaseRow row = FirstAccesibleRow;
            if (row == null || row != GridControl.FocusedRow)
            {
                return false;
            }

            Form form = ContainingForm(GridControl) as Form;
            if (form != null)
            {
                form.SelectNextControl(ActiveControl, false, true, true, true);
            }
            OnSendFormTab?.Invoke(this, false);

            return false;
        }

        /// <summary>
        /// Walks up the parents and returns the nearest Form ancestor, or null when there is none;
        /// the control passed in is never returned itself.
        /// </summary>
        private Control ContainingForm(Control control)
        {
            if (control == null)
            {
                return null;
            }
            return control.Parent is Form ? control.Parent : ContainingForm(control.Parent);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The ClsGuid is set before loading so the saved layout is restored under this key.
        /// </summary>
        public virtual void SetDataContext<T>(IDataContext datacontext, Guid clsguid) where T : CustomXPObject<T>
        {
            ClsGuid = clsguid.ToString();
            SetDataContext<T>(datacontext);
        }

        /// <summary>
        /// The names stay in _groupNames and also filter later calls to the single-argument
        /// overload.
        /// </summary>
        public virtual void SetDataContext<T>(IDataContext datacontext, params string[] groupnames) where T : CustomXPObject<T>
        {
            _groupNames = groupnames;
            SetDataContext<T>(datacontext);
        }

        /// <summary>
        /// Rebuilds the grid for one record of type T: rows are cleared, the saved layout is
        /// restored unless Shift is held, rows and editors are created in property order, defaults
        /// are filled for new records and the collection is bound. Focus then goes to the first
        /// enabled required field or the first accessible row. Layout stays suspended throughout
        /// and exceptions are logged.
        /// </summary>
        public virtual void SetDataContext<T>(IDataContext datacontext) where T : CustomXPObject<T>
        {
            try
            {
                _type = typeof(T);
                Caption = _type.Name;
                // Receives through GetEditorRow the field name of the first enabled required row;
                // it stays empty when there is none.
                var filter = "";

                DataContext = datacontext;
                // Dispose later detaches this handler from whichever DataContext is current then.
                datacontext.ValidationError += datacontext_ValidationError;

                ICustomXPObject currrec = datacontext.DataSource;
                // The error provider reads its errors from the record itself.
                dxErrorProvider1.DataSource = currrec;

                // The old binding is removed before the rows are cleared and rebuilt.
                GridControl.DataSource = null;

                DefaultPropertyEnabled defaultPropertyEnabled = _type.GetCustomAttribute<DefaultPropertyEnabled>();
                // Decides below whether a property named IsDefaultValue gets a row.
                bool defaultPropertyEnabledAttribute = defaultPropertyEnabled.Enabled;

                SuspendLayout();
                GridControl.SuspendLayout();

                GridControl.BeginUpdate();
                // All rows are removed, so any row GetEditorRow reuses was created during this
                // load.
                GridControl.Rows.Clear();


                // Holding Shift while the data loads, or setting UserSettingShiftkey, skips
                // restoring the layout that SaveLayout stored.
                if (!UserSettingShiftkey)
                {
                    var blnShiftDown = (ModifierKeys & Keys.Shift) == Keys.Shift;
                    if (!blnShiftDown)
                    {
                        string clsguid = !string.IsNullOrEmpty(ClsGuid) ? ClsGuid : _type.ClsGuid();
                        GridControl.RestoreLayout(GridSettings.GetValue(clsguid, GridSettingType.UGenericEditControl));
                    }
                }

                GridControl.OptionsBehavior.DragRowHeaders = SettingsBase<User>.Settings.DragRowHeaders;
                GridControl.OptionsBehavior.Editable = true;
                GridControl.OptionsBehavior.ResizeRowHeaders = true;

                // Band layout and auto-scaling come from user settings here and follow later
                // changes through the User events.
                GridControl.LayoutStyle = SettingsBase<User>.Settings.GenericEditControlBandLayoutStyle ? DevExpress.XtraVerticalGrid.LayoutViewStyle.BandsView : DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
                GridControl.OptionsView.AutoScaleBands = SettingsBase<User>.Settings.GenericEditControlAutoScaleBands;
                GridControl.OptionsView.ShowEmptyRowImage = true;

                // Hidden while rows are built and shown only when there is a record, so with a
                // null DataSource the grid stays hidden and empty.
                GridControl.Visible = false;

                if (currrec != null)
                {

                    Caption = currrec.Caption;
                    ICustomXPObject baseXpObject = DataContext.DataSource;

                    List<PropertyInfoOrder> propertyInfoOrders = new List<PropertyInfoOrder>();
                    // A property passes if its ApplicatieFilterAttribute is Algemeen or exactly
                    // the running application, plain equality where the enum generators use
                    // HasFlag. An Order of -1 becomes int.MaxValue: orders 2, -1, 1 come out as 1,
                    // 2, then the unordered one, and the stable OrderBy keeps unordered ones in
                    // reflection order.
                    foreach (PropertyInfo info in _type.GetProperties())
                    {
                        PropertyOrderAttribute order = info.GetCustomAttribute<PropertyOrderAttribute>();
                        ApplicatieFilterAttribute applicatieFilter = info.GetCustomAttribute<ApplicatieFilterAttribute>();
                        if (applicatieFilter.Applicatie == Applicatie.Algemeen || applicatieFilter.Applicatie == Cytato.Data.Global.Data.Applicatie)
                        {
                            propertyInfoOrders.Add(new PropertyInfoOrder()
                            {
                                Order = order.Order > -1 ? order.Order : int.MaxValue,
                                PropertyInfo = info,
                            });
                        }
                    }

                    // Service rows are built only for persistent types, that is types without
                    // NonPersistentAttribute.
                    bool hasnoNonPersistentAttribute = !_type.IsDefined(typeof(NonPersistentAttribute), false);

                    foreach (PropertyInfo property in propertyInfoOrders.OrderBy(l => l.Order).Select(l => l.PropertyInfo))
                    {
                        if (property.MemberType != MemberTypes.Property)
                        {
                            continue;
                        }

                        BaseRow row = null;

                        EditCategoryAttribute editCategoryAttribute = property.GetCustomAttribute<EditCategoryAttribute>();

                        if (!IsInGroupNames(editCategoryAttribute.Category))
                        {
                            continue;
                        }

                        bool enabled = false;
                        // '\0' for every property, so each editor built in this loop is unmasked.
                        char pwdchar = '\0';

                        ServiceAttribute serviceAttribute = property.GetCustomAttribute<ServiceAttribute>();
                        // The bool & evaluates both operands; a service property goes under its
                        // service-group category, whose visibility follows ShowServiceSettings.
                        if (serviceAttribute.ShowProperty & hasnoNonPersistentAttribute)
                        {
                            row = GetCategoryRow(serviceAttribute);
                            row.Visible = SettingsBase<User>.Settings.ShowServiceSettings;

                        }

                        // When a property has both attributes, the EditCategory row assigned here
                        // wins; enabled is set only on this path, so service-only rows are
                        // read-only.
                        if (editCategoryAttribute.ShowProperty)
                        {
                            // IsDefaultValue gets a row only when the type's
                            // DefaultPropertyEnabled allows it; every other property passes.
                            if ((property.Name != "IsDefaultValue") || (property.Name == "IsDefaultValue" && defaultPropertyEnabledAttribute))
                            {
                                row = GetBaseRow(editCategoryAttribute);
                            }
                            enabled = editCategoryAttribute.Access == Accessibility.Write;
                        }

                        if (row != null)
                        {
                            if ((property.Name != "IsDefaultValue") || (property.Name == "IsDefaultValue" && defaultPropertyEnabledAttribute))
                            {
                                // vgrid_row is null for properties placed in a MultiEditorRow, and
                                // CreateCustomEditor then does nothing.
                                EditorRow vgrid_row = GetEditorRow(property, ref row, enabled, ref filter);
                                
                                CasingAttribute casingAttribute = property.GetAttribute<CasingAttribute>();
                                if (casingAttribute != null && casingAttribute.Casing)
                                {
                                    CreateCustomEditor(property, vgrid_row, pwdchar, true);
                                }
                                else
                                {
                                    CreateCustomEditor(property, vgrid_row, pwdchar, false);
                                }

                                // For a new record, a property whose type exposes a public static
                                // DefaultRecordID, inherited ones included, gets the object with
                                // that key loaded from the same session; if no object has that
                                // key, null is written.
                                if (DataContext.IsNewRecord)
                                {
                                    Type propertytype = property.PropertyType;
                                    PropertyInfo propDefaultRecordId = propertytype.GetProperty("DefaultRecordID", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy | BindingFlags.InvokeMethod);
                                    object defaultId = (propDefaultRecordId != null) ? propDefaultRecordId.GetValue(null, null) : null;
                                    if (defaultId != null)
                                    {
                                        ICustomXPObject defaultObject = ((Session)DataContext.UnitOfWork).GetObjectByKey(property.PropertyType, defaultId) as ICustomXPObject;
                                        property.SetValue(baseXpObject, defaultObject);
                                    }
                                }
                            }
                        }
                    }


                    // Binding happens after all rows exist, so each row binds to its field at
                    // once.
                    GridControl.DataSource = datacontext.DataSourceCollection;
                    lblBezig.Visible = false;
                    GridControl.Visible = true;
                    GridControl.Select();
                }

                // Ends the BeginUpdate above on the normal path; the catch block has its own call.
                GridControl.EndUpdate();
                // On the first load the handler is attached only after rows and binding exist, so
                // building them does not raise the control's FocusedRowChanged.
                GridControl.FocusedRowChanged += vGridControl1_FocusedRowChanged;
                // Example: if the first enabled required field is "Name", focus starts there; with
                // no required field it starts on FirstAccesibleRow.
                GridControl.FocusedRow = !string.IsNullOrEmpty(filter) ? GridControl.GetRowByFieldName(filter) : FirstAccesibleRow;

                FGenericEditForm form = ContainingForm(GridControl) as FGenericEditForm;
                if (form != null)
                {
                    // Lets the form's key commands post the focused record and learn through
                    // form_KeyDownPressed whether that succeeded.
                    form.KeyDownPressed += form_KeyDownPressed;
                }
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Critical, ex, "UGenericEditControl - SetDataContext", false);
                GridControl.EndUpdate(); // the BeginUpdate above, else the grid stays locked for every later load
            }

            // Runs after success and after a logged exception alike; pending window messages are
            // processed before layout resumes.
            Application.DoEvents();
            GridControl.ResumeLayout();
            ResumeLayout();
        }

        /// <summary>
        /// Unknown names and rows that are not EditorRow are ignored, here and in the other field
        /// setters below.
        /// </summary>
        public void SetFieldVisible(string fieldname, bool visible)
        {
            EditorRow row = GetRowByFieldName(fieldname) as EditorRow;
            if (row != null)
            {
                row.Visible = visible;
            }
        }

        /// <summary>
        /// Each entry is cast to string, so a non-string entry throws InvalidCastException.
        /// </summary>
        public void SetFieldListVisible(ArrayList fieldnameList, bool visible)
        {
            foreach (var fieldname in fieldnameList)
            {
                EditorRow row = GetRowByFieldName((string) fieldname) as EditorRow;
                if (row != null)
                {
                    row.Visible = visible;
                }
            }
        }

        /// <summary>
        /// Takes the raw category text as written in EditCategoryAttribute; an unknown name creates
        /// a new empty category row, which is then shown or hidden.
        /// </summary>
        public void SetCategoryVisible(string category, bool visible)
        {
            CategoryRow row = GetCategoryRow(category);
            if (row != null)
            {
                row.Visible = visible;
            }
        }

        /// <summary>
        /// Disables the row and takes it out of the Tab order, as GetEditorRow does for read-only
        /// rows.
        /// </summary>
        public void SetFieldReadOnly(string fieldname)
        {
            EditorRow row = GetRowByFieldName(fieldname) as EditorRow;
            if (row == null)
            {
                return;
            }

            row.Enabled = false;
            row.TabStop = false;
        }

        /// <summary>
        /// Changes only the row's colours; the Delete key still reads RequiredFieldAttribute, and
        /// the first focus chosen by SetDataContext is not affected.
        /// </summary>
        public void SetRowRequired(string fieldname, bool required = true)
        {
            EditorRow row = GetRowByFieldName(fieldname) as EditorRow;
            if (row == null)
            {
                return;
            }

            if (required)
            {
                row.Appearance.BackColor = SettingsBase<User>.Settings.RequiredFieldBackColor;
                row.Appearance.BackColor2 = SettingsBase<User>.Settings.RequiredFieldBackColor2;
                row.Appearance.ForeColor = SettingsBase<User>.Settings.RequiredFieldForeColor;
            }
            else
            {
                // Resets the three colours to Color.Empty.
                row.Appearance.BackColor = default(Color);
                row.Appearance.BackColor2 = default(Color);
                row.Appearance.ForeColor = default(Color);
            }
        }

        /// <summary>
        /// Enables the row and restores its Tab stop, even when its EditCategoryAttribute made it
        /// read-only.
        /// </summary>
        public void SetFieldReadWrite(string fieldname)
        {
            EditorRow row = GetRowByFieldName(fieldname) as EditorRow;
            if (row == null)
            {
                return;
            }

            row.Enabled = true;
            row.TabStop = true;
        }

        public void SetFieldCaption(string fieldname, string caption)
        {
            EditorRow row = GetRowByFieldName(fieldname) as EditorRow;
            if (row == null)
            {

            }
            else row.Properties.Caption = caption;
        }

        /// <summary>
        /// SetFieldReadOnly for each name; names that find no EditorRow are skipped, and entries
        /// must be strings.
        /// </summary>
        public void SetFieldListReadOnly(ArrayList fieldnameList)
        {
            foreach (var fieldname in fieldnameList)
            {
                EditorRow row = GetRowByFieldName((string)fieldname) as EditorRow;
                if (row == null)
                {
                    continue;
                }

                row.Enabled = false;
                row.TabStop = false;
            }
        }

        /// <summary>
        /// Posts and closes any open editor before moving focus, then sets
        /// _cancelKeyDownHandlerGridControl so a Tab being handled in vGridControl1_EditorKeyDown
        /// does not move focus again. Null or empty names are ignored.
        /// </summary>
        public void FocusByFieldName(string fieldname)
        {
            if (string.IsNullOrEmpty(fieldname))
            {
                return;
            }

            GridControl.Focus();
            GridControl.PostEditor();
            GridControl.CloseEditor();
            GridControl.FocusedRow = GetRowByFieldName(fieldname);
            _cancelKeyDownHandlerGridControl = true;
        }

        /// <summary>
        /// Expects a focused row and a field name that matches a row; without either the Name
        /// comparison throws NullReferenceException.
        /// </summary>
        public bool IsFocusByFieldName(string fieldname)
        {
            var Focus = false;
            if (string.IsNullOrEmpty(fieldname))
            {
                return false;
            }
            if (GridControl.FocusedRow.Name == GetRowByFieldName(fieldname).Name)
            {
                Focus = true;
            }

            return Focus;
        }

        public void SetBackColorGrid(Color color)
        {
            GridControl.ForeColor = color;
        }

        /// <summary>
        /// Writes to record 0, the first record of the bound collection, through the grid so the
        /// change goes through the row's binding.
        /// </summary>
        public void SetFieldValue(string fieldname, object value)
        {
            EditorRow row = GetRowByFieldName(fieldname) as EditorRow;
            if (row != null)
            {
                GridControl.SetCellValue(row, 0, value);
            }
        }

        public void SetNewCaptionName(string fieldname, string value)
        {
            EditorRow row = GetRowByFieldName(fieldname) as EditorRow;
            if (row != null)
            {
                row.Properties.Caption = value;
            }
        }

        /// <summary>
        /// Here fieldname is the raw category text; a missing category is created before it is
        /// renamed.
        /// </summary>
        public void SetNewCategoryName(string fieldname, string value)
        {
            CategoryRow row = GetCategoryRow(fieldname);
            if (row != null)
            {
                row.Properties.Caption = value;
            }
        }

        /// <summary>
        /// Moves a field row into the category whose raw text is value, creating that category at
        /// the end when it does not exist yet.
        /// </summary>
        public void SetNewCategoryNameField(string fieldname, string value)
        {
            var myRow = GetRowByFieldName(fieldname) as EditorRow;

            if (myRow == null)
            {
                return;
            }

            var categoryRow = GetCategoryRow(value);
            GridControl.MoveRow(myRow, categoryRow, RowDragEffect.MoveChild);
        }

        /// <summary>
        /// Works for rows whose RowEdit is a RepositoryItemTextEdit or a subclass; others are
        /// ignored. An empty mask sets MaskType.None, any other a regular expression, and this
        /// overload uses optimistic auto-complete with IgnoreMaskBlank false, unlike the masks
        /// built in CreateCustomEditor.
        /// </summary>
        public void SetFieldMask(string fieldname, string mask)
        {
            EditorRow row = GetRowByFieldName(fieldname) as EditorRow;
            RepositoryItemTextEdit repositoryItemTextEdit = (row?.Properties.RowEdit) as RepositoryItemTextEdit;

            if (repositoryItemTextEdit == null)
            {
                return;
            }

            repositoryItemTextEdit.KeyDown -= DeleteWithMask;
            repositoryItemTextEdit.KeyDown += DeleteWithMask;
            repositoryItemTextEdit.Mask.EditMask = mask;
            repositoryItemTextEdit.Mask.MaskType = string.IsNullOrEmpty(mask) ? MaskType.None : MaskType.RegEx;
            repositoryItemTextEdit.Mask.AutoComplete = AutoCompleteType.Optimistic;
            repositoryItemTextEdit.Mask.IgnoreMaskBlank = false;
            repositoryItemTextEdit.Mask.ShowPlaceHolders = true;
            repositoryItemTextEdit.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// Copies every mask setting from maskProperties, with the same single DeleteWithMask
        /// subscription.
        /// </summary>
        public void SetFieldMask(string fieldname, MaskProperties maskProperties)
        {
            EditorRow row = GetRowByFieldName(fieldname) as EditorRow;
            RepositoryItemTextEdit repositoryItemTextEdit = (row?.Properties.RowEdit) as RepositoryItemTextEdit;

            if (repositoryItemTextEdit == null)
            {
                return;
            }

            repositoryItemTextEdit.KeyDown -= DeleteWithMask;
            repositoryItemTextEdit.KeyDown += DeleteWithMask;
            repositoryItemTextEdit.Mask.EditMask = maskProperties.EditMask;
            repositoryItemTextEdit.Mask.UseMaskAsDisplayFormat = maskProperties.UseMaskAsDisplayFormat;
            repositoryItemTextEdit.Mask.MaskType = maskProperties.MaskType;
            repositoryItemTextEdit.Mask.AutoComplete = maskProperties.AutoComplete;
            repositoryItemTextEdit.Mask.IgnoreMaskBlank = maskProperties.IgnoreMaskBlank;
            repositoryItemTextEdit.Mask.ShowPlaceHolders = maskProperties.ShowPlaceHolders;

        }

        /// <summary>
        /// Handles Delete in masked and spin editors hosted directly in a vertical grid. It finds
        /// the property by the focused row's name on the record and, through FocusByFieldName and
        /// SetFieldValue, writes 0 for int, decimal and double or null for DateTime? and string.
        /// Example: Delete in a decimal Price row sets 0; a bool or non-nullable DateTime row is
        /// left as it is.
        /// </summary>
        private void DeleteWithMask(object sender, KeyEventArgs e)
        {
            if (sender is BaseEdit && (((BaseEdit)sender).Parent is DevExpress.XtraVerticalGrid.VGridControl))
            {
                var controle = ((DevExpress.XtraVerticalGrid.VGridControl)(((BaseEdit)sender).Parent));

                if (e.KeyCode == Keys.Delete)
                {
                    string recordProperty = controle.FocusedRow.Name;

                    Type recordType = DataContext.DataSource.GetType();
                    PropertyInfo propertyInfo = recordType.GetProperty(recordProperty);
                    if (propertyInfo != null)
                    {
                        if (propertyInfo.PropertyType == typeof(int) || propertyInfo.PropertyType == typeof(decimal) || propertyInfo.PropertyType == typeof(double))
                        {
                            FocusByFieldName(propertyInfo.Name);
                            SetFieldValue(propertyInfo.Name, 0);
                        }
                        else if (propertyInfo.PropertyType == typeof(DateTime?) ||
                            propertyInfo.PropertyType == typeof(string))
                        {
                            FocusByFieldName(propertyInfo.Name);
                            SetFieldValue(propertyInfo.Name, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only rows with a date editor are changed; the new bounds replace the fixed minimum set
        /// in CreateCustomEditor.
        /// </summary>
        public void SetFieldDateMinMax(string fieldname, DateTime minValue, DateTime maxValue)
        {
            EditorRow row = GetRowByFieldName(fieldname) as EditorRow;
            RepositoryItemDateEdit repositoryItemDateEdit = (row?.Properties.RowEdit) as RepositoryItemDateEdit;

            if (repositoryItemDateEdit == null)
            {
                return;
            }

            repositoryItemDateEdit.MinValue = minValue;
            repositoryItemDateEdit.MaxValue = maxValue;
        }
        #region Getter's
        /// <summary>
        /// Reads a property of the current record by name through _type; an unknown name gives
        /// null, and any exception is logged and also gives null.
        /// </summary>
        public object GetPropertyValue(string propertyname)
        {
            object retval = null;
            try
            {
                PropertyInfo info = _type.GetProperty(propertyname);
                if (info != null)
                {
                    retval = info.GetValue(DataContext.DataSource, null);
                }
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Critical, ex, "UGenericEditControl - GetPropertyValue - " + propertyname, false);
            }

            return retval;
        }


        #endregion
        public void ShowPrintPreview()
        {
            if (GridControl.IsPrintingAvailable)
            {
                GridControl.ShowPrintPreview();
            }
        }

        /// <summary>
        /// Saved under ClsGuid when set, otherwise the type's ClsGuid, the same key SetDataContext
        /// restores from; it runs every time the grid loses focus.
        /// </summary>
        public void SaveLayout()
        {
            string clsguid = !string.IsNullOrEmpty(ClsGuid) ? ClsGuid : _type.ClsGuid();
            GridSettings.SetValue(clsguid, GridSettingType.UGenericEditControl, GridControl.SaveLayout());
        }

        public void CloseEditor()
        {
            GridControl.CloseEditor();
        }

        /// <summary>
        /// Sizes the control to its rows: the client area's top, plus 5, plus the heights of all
        /// category and editor row view infos, plus 10. Example: a client top of 2 and three rows
        /// of 20 give 2 + 5 + 60 + 10 = 77. Only rows with a view info count, matched by exact
        /// type, so MultiEditorRow infos add nothing.
        /// </summary>
        public void ResizeWithoutWhitespace()
        {
            if (GridControl != null)
            {
                BaseViewInfo baseViewInfo = GridControl.ViewInfo;

                GridControl.Height = int.MaxValue;
                int totalHeight = 0;

                if (baseViewInfo != null)
                {
                    if (baseViewInfo.ViewRects != null) totalHeight += baseViewInfo.ViewRects.Client.Location.Y;
                    totalHeight += 5;

                    foreach (var l in baseViewInfo.RowsViewInfo)
                    {
                        if (l.GetType() == typeof(CategoryRowViewInfo))
                        {
                            CategoryRowViewInfo categoryRowViewInfo = l as CategoryRowViewInfo;
                            if (categoryRowViewInfo?.Row != null)
                            {
                                totalHeight += categoryRowViewInfo.Row.Height;
                            }
                        }
                        else if (l.GetType() == typeof(EditorRowViewInfo))
                        {
                            EditorRowViewInfo editorRowViewInfo = l as EditorRowViewInfo;
                            if (editorRowViewInfo?.Row != null)
                            {
                                totalHeight += editorRowViewInfo.Row.Height;
                            }
                        }
                    }
                }
                Height = totalHeight + 10;
            }
        }

        /// <summary>
        /// Returns the first repository item implementing IRepositoryItemExtendedBase with this
        /// foreign-key field name. Lookups are created only when a cell is first edited, so before
        /// that it returns null.
        /// </summary>
        public IRepositoryItemExtendedBase GetLookup(string fieldname)
        {
            return GridControl.RepositoryItems.Cast<RepositoryItem>().Select(item => item as IRepositoryItemExtendedBase)
                                              .FirstOrDefault(lookup => lookup != null && lookup.ForeigKeyFieldName == fieldname);
        }

        /// <summary>
        /// When several lookups share a type, the last one in RepositoryItems is returned, unlike
        /// the field-name overload, which returns the first; null when none matches.
        /// </summary>
        public IRepositoryItemExtendedBase GetLookup(Type fieldtype)
        {
            IRepositoryItemExtendedBase lookuptype = null;
            foreach (RepositoryItem repositoryItem in GridControl.RepositoryItems)
            {
                IRepositoryItemExtendedBase lookup = repositoryItem as IRepositoryItemExtendedBase;
                if (lookup != null && lookup.Type == fieldtype)
                {
                    lookuptype = lookup;
                }
            }

            return lookuptype;
        }

        /// <summary>
        /// Closes any open editor, then sorts the lookup of that type; nothing happens when no such
        /// lookup has been created.
        /// </summary>
        public void OrderLookupList(Type fieldtype, string columnName, SortOrder columnSortOrder)
        {
            GridControl.CloseEditor();

            IRepositoryItemExtendedBase lookup = GetLookup(fieldtype);
            if (lookup == null) return;

            lookup.SortOrderLookupList(columnName, columnSortOrder);
        }

        /// <summary>
        /// Only stores the filter; it takes effect the next time a lookup of that type opens in
        /// vGridControl1_CustomRecordCellEditForEditing. An existing entry keeps its LookupList,
        /// which that handler uses before any expression.
        /// </summary>
        public void FilterLookupList(Type fieldtype, Expression filter)
        {
            GridControl.CloseEditor();

            var lookupfilter = _lookupFilters.FirstOrDefault(l => l.PropertyType == fieldtype);
            if (lookupfilter != null)
            {
                lookupfilter.FilterExpression = filter;
                lookupfilter.CriteriaOperator = null;
            }
            else
            {
                _lookupFilters.Add(new LookupFilter() { PropertyType = fieldtype, FilterExpression = filter });
            }
        }

        /// <summary>
        /// Removes every stored entry for the type or the field name, copying the matches first so
        /// the list can change while they are removed, then reloads the lookup for fieldname
        /// without a filter.
        /// </summary>
        public void UnFilterLookupList(Type properType, string fieldname)
        {
            GridControl.CloseEditor();

            //lookups met filteroperator succesvol deleten
            foreach (var filter in new ArrayList(_lookupFilters.Where(l => l.PropertyType == properType || l.FieldName == fieldname).ToList()))
            {
                _lookupFilters.Remove((LookupFilter)filter);
            }

            IRepositoryItemExtendedBase lookup = GetLookup(fieldname);
            if (lookup == null) return;
            // With no lookup created yet for the field, only the stored entries are removed.
            lookup.LoadLookupList((Expression)null);
        }

        public IRepositoryItemExtendedBase ReturnLookup(Type fieldtype)
        {
            GridControl.CloseEditor();

            return GetLookup(fieldtype);
        }

        /// <summary>
        /// Expects a lookup of that type to exist already; otherwise RecordCount is read from null.
        /// </summary>
        public int LookupRecordCount(Type fieldtype)
        {
            GridControl.CloseEditor();

            IRepositoryItemExtendedBase lookup = GetLookup(fieldtype);
            return lookup.RecordCount;
        }

        /// <summary>
        /// Like the Expression overload, but stores a CriteriaOperator and clears the expression,
        /// which the edit-time handler would otherwise use first.
        /// </summary>
        public void FilterLookupList(Type fieldtype, CriteriaOperator criteria)
        {
            GridControl.CloseEditor();

            LookupFilter lookupfilter = _lookupFilters.FirstOrDefault(l => l.PropertyType == fieldtype);
            if (lookupfilter != null)
            {
                lookupfilter.FilterExpression = null;
                lookupfilter.CriteriaOperator = criteria;
            }
            else
            {
                _lookupFilters.Add(new LookupFilter() { PropertyType = fieldtype, CriteriaOperator = criteria });
            }
        }

        /// <summary>
        /// Field-name entries are looked up before type entries when a lookup opens, so this filter
        /// beats one set for the property type.
        /// </summary>
        public void FilterLookupList(string fieldname, Expression filter)
        {
            GridControl.CloseEditor();

            LookupFilter lookfilter = _lookupFilters.FirstOrDefault(l => l.FieldName == fieldname);
            if (lookfilter != null)
            {
                lookfilter.FilterExpression = filter;
                lookfilter.CriteriaOperator = null;
            }
            else
            {
                _lookupFilters.Add(new LookupFilter() { FieldName = fieldname, FilterExpression = filter });
            }
        }

        public void FilterLookupList(string fieldname, CriteriaOperator criteria)
        {
            GridControl.CloseEditor();

            LookupFilter lookfilter = _lookupFilters.FirstOrDefault(l => l.FieldName == fieldname);
            if (lookfilter != null)
            {
                lookfilter.FilterExpression = null;
                lookfilter.CriteriaOperator = criteria;
            }
            else
            {
                _lookupFilters.Add(new LookupFilter() { FieldName = fieldname, CriteriaOperator = criteria });
            }
        }

        /// <summary>
        /// Applies criteria at once to every existing lookup of that type without storing it, so
        /// the next time a lookup opens it is reloaded from _lookupFilters, or without a filter,
        /// instead.
        /// </summary>
        public void FilterAllLookupList(Type fieldtype, CriteriaOperator criteria)
        {
            GridControl.CloseEditor();

            IList<IRepositoryItemExtendedBase> lookuplist = GetLookupList(fieldtype);
            foreach (IRepositoryItemExtendedBase lookup in lookuplist)
            {
                if (lookup == null) continue;

                lookup.LoadLookupList(criteria);
            }
        }

        /// <summary>
        /// Stores a fixed list that takes precedence over any expression or criteria when a lookup
        /// of that type opens; it also decides the displayed text in
        /// vGridControl1_CustomDrawRowValueCell.
        /// </summary>
        public void SetLookupList(Type fieldtype, ICollection list)
        {
            GridControl.CloseEditor();

            LookupFilter lookfilter = _lookupFilters.FirstOrDefault(l => l.PropertyType == fieldtype);
            if (lookfilter != null)
            {
                lookfilter.FilterExpression = null;
                lookfilter.CriteriaOperator = null;
                lookfilter.LookupList = list;
            }
            else
            {
                _lookupFilters.Add(new LookupFilter() { PropertyType = fieldtype, LookupList = list });
            }
        }

        /// <summary>
        /// Field-name variant of the fixed list; it is used when the lookup opens but not when
        /// cells are drawn, which only checks type entries.
        /// </summary>
        public void SetLookupList(string fieldname, ICollection list)
        {
            GridControl.CloseEditor();

            LookupFilter lookfilter = _lookupFilters.FirstOrDefault(l => l.FieldName == fieldname);
            if (lookfilter != null)
            {
                lookfilter.FilterExpression = null;
                lookfilter.CriteriaOperator = null;
                lookfilter.LookupList = list;
            }
            else
            {
                _lookupFilters.Add(new LookupFilter() { FieldName = fieldname, LookupList = list });
            }
        }

        /// <summary>
        /// Sets the lookup's CustomDisplayText; ignored when the lookup does not exist yet.
        /// </summary>
        public void SetLookuptext(Type fieldtype, string tekst)
        {
            GridControl.CloseEditor();

            IRepositoryItemExtendedBase lookup = GetLookup(fieldtype);
            if (lookup != null)
            {
                lookup.CustomDisplayText = tekst;
            }
        }

        /// <summary>
        /// All created lookups of the type, possibly none; FilterAllLookupList walks this list.
        /// </summary>
        public IList<IRepositoryItemExtendedBase> GetLookupList(Type fieldtype)
        {
            return GridControl.RepositoryItems.Cast<RepositoryItem>().OfType<IRepositoryItemExtendedBase>().Where(lookup => lookup.Type == fieldtype).ToList();
        }

        public IList<IRepositoryItemExtendedBase> GetLookupList(string fieldname)
        {
            return GridControl.RepositoryItems.Cast<RepositoryItem>().OfType<IRepositoryItemExtendedBase>().Where(lookup => lookup.ForeigKeyFieldName == fieldname).ToList();
        }

        #endregion

        #region Generate check/imagecombo lists

        /// <summary>
        /// Maakt een repositoryitem aan dmv enumeration
        /// Ondersteund filteren van enum met de hideValue list: alle waardes die in de list staan worden niet opgenomen
        /// in de repository 
        /// </summary>
        /// <param name="propertyInfo">PropertyInfo object met PropertyType van type Emun</param>
        /// <param name="hideValues">Lijst met enum waardes die niet opgenomen mogen worden</param>
        /// <returns></returns>
        public RepositoryItemCheckedComboBoxEdit GenerateFlagEnumRepository(PropertyInfo propertyInfo, List<object> hideValues = null)
        {
            // Returns null for a non-enum type; otherwise each item pairs a caption with the enum
            // value itself. The combo is not added to the grid's repository here.
            Type type = propertyInfo.PropertyType;

            if (!type.IsEnum)
            {
                return null;
            }

            RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit = new RepositoryItemCheckedComboBoxEdit
            {
                SelectAllItemVisible = true,
                HighlightedItemStyle = HighlightStyle.Skinned
            };

            repositoryItemCheckedComboBoxEdit.EditValueChanged += checkedCombo_EditValueChanged;
            repositoryItemCheckedComboBoxEdit.GetItemEnabled += checkedCombo_GetItemEnabled;

            // Values in hideValues, values whose ApplicatieFilterAttribute lacks the running
            // application's flag, and values marked ReadOnly are left out.
            foreach (object enumValue in Enum.GetValues(type))
            {
                if (enumValue == null)
                {
                    continue;
                }

                if (hideValues != null && hideValues.Contains(enumValue))
                {
                    continue;
                }

                MemberInfo[] memInfo = type.GetMember(Enum.GetName(type, enumValue));
                // memInfo[0] is the enum field of that name; a value passes when its attribute
                // includes the running application's flag, and values without the attribute always
                // pass.
                ApplicatieFilterAttribute appFilter = memInfo[0].GetCustomAttribute<ApplicatieFilterAttribute>();
                if (appFilter != null)
                {
                    if (!appFilter.Applicatie.HasFlag(Cytato.Data.Global.Data.Applicatie))
                    {
                        continue;
                    }
                }

                string caption = string.Empty;
                bool isEnabled = true;

                // The caption is the field name, replaced by a DescriptionAttribute text, replaced
                // in turn by the resource "<enum full name>.<value>.Enum". Example: value Open
                // with Description "Open item" and no resource gives "Open item".
                FieldInfo fi = type.GetField(enumValue.ToString());

                foreach (Attribute attribute in Attribute.GetCustomAttributes(fi))
                {
                    if (attribute.GetType() == typeof(DescriptionAttribute))
                    {
                        caption = ((DescriptionAttribute)attribute).Description;
                    }

                    // A ReadOnlyAttribute removes the value from the list altogether rather than
                    // showing it disabled.
                    if (attribute is ReadOnlyAttribute)
                    {
                        isEnabled = false;
                    }
                }

                if (caption == "")
                {
                    caption = fi.Name;
                }

                string caption1 = DataResourceManager.ResourceManager.GetString(type.FullName + "." + fi.Name + ".Enum");
                if (!string.IsNullOrEmpty(caption1))
                {
                    caption = caption1;
                }

                if (isEnabled)
                {
                    repositoryItemCheckedComboBoxEdit.Items.Add(new ImageComboBoxItem(caption, enumValue));
                }
            }


            MaxDropDownRowsAttribute maxDropDownAttribute = propertyInfo.GetAttribute<MaxDropDownRowsAttribute>();
            if (maxDropDownAttribute != null && maxDropDownAttribute.MaxDropDown)
            {
                // Unlike the checked combo in CreateCustomEditor there is no extra row: 5 items
                // with a cap of 8 show 5 rows.
                repositoryItemCheckedComboBoxEdit.DropDownRows = repositoryItemCheckedComboBoxEdit.Items.Count > maxDropDownAttribute.MaxDropDownRows ? maxDropDownAttribute.MaxDropDownRows : repositoryItemCheckedComboBoxEdit.Items.Count;
            }

            return repositoryItemCheckedComboBoxEdit;
        }

        /// <summary>
        /// Maakt een repositoryitem aan dmv enumeration
        /// Ondersteund filteren van enum met de hideValue list: alle waardes die in de list staan worden niet opgenomen
        /// in de repository 
        /// </summary>
        /// <param name="propertyInfo">PropertyInfo object met PropertyType van type Emun</param>
        public RepositoryItemImageComboBox GenerateEnumRepository(PropertyInfo propertyInfo, List<object> hideValues = null)
        {
            // Returns null for a non-enum type; the value filtering and captions match
            // GenerateFlagEnumRepository, but the result is a single-choice image combo.
            Type type = propertyInfo.PropertyType;
            if (!type.IsEnum)
            {
                return null;
            }

            // Items are first collected in a temporary combo so they can be sorted by caption
            // before being copied.
            RepositoryItemImageComboBox temprepositoryItemImageComboBox = new RepositoryItemImageComboBox();

            foreach (object enumValue in Enum.GetValues(type))
            {
                if (enumValue == null)
                {
                    continue;
                }

                if (hideValues != null && hideValues.Contains(enumValue))
                {
                    continue;
                }

                MemberInfo[] memInfo = type.GetMember(Enum.GetName(type, enumValue));
                ApplicatieFilterAttribute appFilter = memInfo[0].GetCustomAttribute<ApplicatieFilterAttribute>();
                if (appFilter != null)
                {
                    if (!appFilter.Applicatie.HasFlag(Cytato.Data.Global.Data.Applicatie))
                    {
                        continue;
                    }
                }

                string caption = string.Empty;
                bool isEnabled = true;

                FieldInfo fi = type.GetField(enumValue.ToString());

                foreach (Attribute attribute in Attribute.GetCustomAttributes(fi))
                {
                    if (attribute.GetType() == typeof(DescriptionAttribute))
                    {
                        caption = ((DescriptionAttribute)attribute).Description;
                    }

                    if (attribute is ReadOnlyAttribute)
                    {
                        isEnabled = false;
                    }
                }

                if (caption == "")
                {
                    caption = fi.Name;
                }

                string caption1 = DataResourceManager.ResourceManager.GetString(type.FullName + "." + fi.Name + ".Enum");
                if (!string.IsNullOrEmpty(caption1))
                {
                    caption = caption1;
                }

                if (isEnabled)
                {
                    temprepositoryItemImageComboBox.Items.Add(new ImageComboBoxItem(caption, enumValue));
                }
            }

            var repositoryItemImageComboBox = new RepositoryItemImageComboBox();
            // OrderBy on Description sorts the captions with the current culture's string
            // comparison.
            foreach (
               ImageComboBoxItem comb in
               temprepositoryItemImageComboBox.Items.Cast<ImageComboBoxItem>().OrderBy(a => a.Description))
            {
                repositoryItemImageComboBox.Items.Add(comb);
            }

            // Choosing a value closes the editor, so it is written to the record at once.
            repositoryItemImageComboBox.SelectedValueChanged += imageCombo_SelectedValueChanged;

            MaxDropDownRowsAttribute maxDropDownAttribute = propertyInfo.GetAttribute<MaxDropDownRowsAttribute>();
            if (maxDropDownAttribute != null && maxDropDownAttribute.MaxDropDown)
            {
                // The same cap as the flags version: 12 items with a cap of 10 show 10 rows.
                repositoryItemImageComboBox.DropDownRows = repositoryItemImageComboBox.Items.Count > maxDropDownAttribute.MaxDropDownRows ? maxDropDownAttribute.MaxDropDownRows : repositoryItemImageComboBox.Items.Count;
            }

            return repositoryItemImageComboBox;
        }
        #endregion

		#region Event handlers

        private void GridControl_ShownEditor(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the layout every time the grid loses focus.
        /// </summary>
        private void GridControl_Leave(object sender, EventArgs e)
        {
            SaveLayout();
        }

        /// <summary>
        /// Follows live changes of the user's band layout setting.
        /// </summary>
        private void User_GenericEditControlBandLayoutStyleChanged(object sender, bool isBandLayout)
        {
            GridControl.LayoutStyle = isBandLayout ? DevExpress.XtraVerticalGrid.LayoutViewStyle.BandsView : DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
        }

        private void User_GenericEditControlAutoScaleBandsChanged(object sender, bool autoScaleBands)
        {
            GridControl.OptionsView.AutoScaleBands = autoScaleBands;
        }

        /// <summary>
        /// Formats cells of a lookup's popup grid: a DateTime equal to DateTime.MinValue is shown
        /// empty, while null or unparsable dates keep their text. The bool, int and decimal
        /// branches only set column alignment, again for every cell drawn.
        /// </summary>
        private void gridlookup_ViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value == null)
                {
                    return;
                }

                DateTime date;
                if (!DateTime.TryParse(e.Value.ToString(), out date))
                {
                    return;
                }

                if (date == DateTime.MinValue)
                {
                    e.DisplayText = string.Empty;
                }
            }
            else if (e.Column.ColumnType == typeof(bool))
            {
                e.Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            }
            else if (e.Column.ColumnType == typeof(int))
            {
                e.Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                e.Column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            }
            else if (e.Column.ColumnType == typeof(decimal))
            {
                e.Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            }
        }

        /// <summary>
        /// Blank-when-zero display for spin editors: null shows empty, and so does any value whose
        /// ToString is "0". Example: 0m gives "0" and is blanked, while 0.00m gives "0.00" (or
        /// "0,00") and is shown.
        /// </summary>
        private void spinEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e?.Value != null)
            {
                var result = e.Value.ToString();
                if (e.Value == null || result == "0")
                {
                    e.DisplayText = string.Empty;
                }
            }
            else
                if (e != null) e.DisplayText = string.Empty;
        }
    
        private void checkedCombo_GetItemEnabled(object sender, GetCheckedComboBoxItemEnabledEventArgs e)
        {
            GetItemEnabled?.Invoke(sender, e);
        }

        /// <summary>
        /// Raises ButtonClick, then moves focus to the next row and back, leaving and re-entering
        /// the focused row. FocusedRow must be an EditorRow or the cast throws.
        /// </summary>
        private void buttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(sender, (EditorRow)GridControl.FocusedRow);
            
            GridControl.FocusNext();
            GridControl.FocusPrev();
        }

        private void gridlookup_AfterShowPopup(IRepositoryItemExtendedBase sender)
        {
            AfterShowPopup?.Invoke(this);
        }

        private void memoEdit_DoubleClick(object sender, EventArgs e)
        {
            CellValueDoubleClick?.Invoke(sender, (EditorRow)GridControl.FocusedRow);
        }

        /// <summary>
        /// When the double-clicked text is an e-mail address and the global data's HasMailClient is
        /// set, Process.Start hands a "mailto:" URI to the shell. Errors are logged.
        /// </summary>
        private void textEdit_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                TextEdit control = sender as TextEdit;
                if (control == null)
                {
                    return;
                }

                if (!control.Text.IsEmail())
                {
                    return;
                }

                if (Cytato.Data.Global.Data.HasMailClient)
                {
                    Process.Start("mailto:" + control.Text);
                }
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Critical, ex, "UGenericEditControl - textEdit_DoubleClick", false);
            }
        }

        /// <summary>
        /// Commits the open editor and posts the focused record, telling the form through
        /// args.Success whether posting succeeded.
        /// </summary>
        private void form_KeyDownPressed(object sender, KeyEventArgs e, CommandCompletedEventArgs args)
        {
            GridControl.CloseEditor();
            args.Success = GridControl.UpdateFocusedRecord();
        }

        /// <summary>
        /// Closing the editor as soon as a value is chosen writes it to the record without waiting
        /// for focus to leave.
        /// </summary>
        private void imageCombo_SelectedValueChanged(object sender, EventArgs e)
        {
            GridControl.CloseEditor();
        }

        private void checkedCombo_EditValueChanged(object sender, EventArgs e)
        {
            GridControl.CloseEditor();
        }

        /// <summary>
        /// Clears the focused cell when a lookup's delete button is pressed, but only for an
        /// enabled editor row and only once any open editor is closed; then raises
        /// EditValueCleared.
        /// </summary>
        private void lookup_DeleteButtonClicked(IRepositoryItemExtendedBase sender)
        {
            if (GridControl.FocusedRow == null)
            {
                //Het focused control is niet zichtbaar (prop niet meer zichtbaar)
                return;
            }

            GridControl.CloseEditor();
            if (GridControl.ActiveEditor != null)
            {
                //fix voor eventueel .net bug dat activeeditor nog ingevuld kan zijn!
                return;
            }

            // The row name is the property name, and GetRowByFieldName also accepts the "!Key"
            // form, so reference rows are found.
            EditorRow row = GetRowByFieldName(GridControl.FocusedRow.Name) as EditorRow;
            if (row == null || row.Enabled == false)
            {
                return;
            }

            GridControl.SetCellValue(GridControl.FocusedRow, GridControl.FocusedRecord, null);

            EditValueCleared?.Invoke(this, row);
        }

        /// <summary>
        /// Runs the lookup's edit action: Search shows the cached search controller for the
        /// lookup's data type, Form opens a named form modally, and Event raises
        /// LookupEditButtonClicked. Afterwards every lookup of that data type reloads its list, so
        /// records added or changed by the action appear.
        /// </summary>
        private void lookup_EditButtonClicked(IRepositoryItemExtendedBase sender)
        {
            LookupControlTypeAttribute lookupControlType = sender.LookupControlTypeAttribute;
            Type calledfromtype = sender.Type;

            switch (lookupControlType.ActionType)
            {
                case ActionType.Search:
                    // When the cache returns no controller for the type, nothing is shown and only
                    // the reload below runs.
                    _searchController = Global.Data.SearchControllerCache.GetSearchControllerByDataClassType(calledfromtype);

                    if (_searchController != null)
                    {
                        var reposItem = sender;
                        // Detaching before attaching keeps a single subscription when the same
                        // cached controller is used again.
                        _searchController.DataContextCommitted -= UGenericEditControl_DataContextCommitted;
                        _searchController.DataContextCommitted += UGenericEditControl_DataContextCommitted;
                        _searchController.RecordSelected -= UGenericEditControl_RecordSelected;
                        _searchController.RecordSelected += UGenericEditControl_RecordSelected;

                        // Tells the controller which foreign-key field the chosen record belongs
                        // to.
                        _searchController.LookupForeignKeyFieldName = reposItem.ForeigKeyFieldName;
                        var searchArguments = new SearchArguments()
                        {
                            FilterCriteria = reposItem.FilterCriteria
                        };

                        //FilterCriteria kan hier worden ingevuld.
                        BeforeShowingSearcher?.Invoke(reposItem, searchArguments);

                        // The outcome is handled by UGenericEditControl_RecordSelected and
                        // UGenericEditControl_DataContextCommitted, attached above.
                        _searchController.ShowAsLookup(searchArguments);
                    }
                    break;
                case ActionType.Form:
                    // Scans this assembly for a type whose direct base is XtraForm or
                    // FGenericEditForm, whose name equals FormName and which has a parameterless
                    // constructor; the first match is shown modally, owned by the main window
                    // handle, and disposed once it closes.
                    foreach (Type type in Assembly.GetExecutingAssembly().GetTypes())
                    {
                        if (type.BaseType != typeof(XtraForm) && type.BaseType != typeof(FGenericEditForm))
                        {
                            continue;
                        }

                        if (type.Name != lookupControlType.FormName)
                        {
                            continue;
                        }

                        ConstructorInfo constructor = type.GetConstructor(Type.EmptyTypes);
                        if (constructor == null)
                        {
                            continue;
                        }

                        Form editform = constructor.Invoke(null) as Form;
                        if (editform == null)
                        {
                            // A constructed object that is not a Form ends the whole handler,
                            // skipping the reload below.
                            return;
                        }

                        editform.ShowDialog(Cytato.Data.Global.Data.MainHandle);
                        editform.Dispose();
                        break;
                    }

                    break;
                case ActionType.Event:
                    LookupEditButtonClicked?.Invoke(DataContext.DataSource, calledfromtype, lookupControlType);

                    break;
            }

            // Reload by exact editor type: plain lookups reload their list, while grid and search
            // lookups load without any filter and then move focus away and back, once per matching
            // lookup.
            foreach (RepositoryItem repositoryItem in GridControl.RepositoryItems)
            {
                if (repositoryItem.GetType() == typeof(RepositoryItemLookupEditExtended))
                {
                    RepositoryItemLookupEditExtended repositoryItemLookupEditExtended = repositoryItem as RepositoryItemLookupEditExtended;
                    if (repositoryItemLookupEditExtended != null && repositoryItemLookupEditExtended.Type == calledfromtype)
                    {
                        repositoryItemLookupEditExtended.ReloadLookupList();
                    }
                }
                else if (repositoryItem.GetType() == typeof(RepositoryItemGridLookupEditExtended))
                {
                    RepositoryItemGridLookupEditExtended repositoryItemGridLookupEditExtended = repositoryItem as RepositoryItemGridLookupEditExtended;
                    if (repositoryItemGridLookupEditExtended == null || repositoryItemGridLookupEditExtended.Type != calledfromtype)
                    {
                        continue;
                    }

                    repositoryItemGridLookupEditExtended.LoadLookupList((Expression)null);
                    GridControl.FocusNext();
                    GridControl.FocusPrev();
                }
                else if (repositoryItem.GetType() == typeof(RepositoryItemSearchLookupEditExtended))
                {
                    RepositoryItemSearchLookupEditExtended repositoryItemSearchLookupEditExtended = repositoryItem as RepositoryItemSearchLookupEditExtended;
                    if (repositoryItemSearchLookupEditExtended == null || repositoryItemSearchLookupEditExtended.Type != calledfromtype)
                    {
                        continue;
                    }

                    repositoryItemSearchLookupEditExtended.LoadLookupList((Expression)null);
                    GridControl.FocusNext();
                    GridControl.FocusPrev();
                }
            }
        }

        /// <summary>
        /// When a lookup's list is filtered, raises LookupListFiltered, restores the popup layout
        /// saved for this record type and lookup type unless Shift is held, switches on column auto
        /// width and, for grid lookups, clears the find text and column filters. The key
        /// "&lt;record type ClsGuid&gt;_&lt;lookup type ClsGuid&gt;" is the one gridlookup_Closed
        /// saves to.
        /// </summary>
        private void lookup_LookupListFiltered(IRepositoryItemExtendedBase sender)
        {
            LookupListFiltered?.Invoke(sender);

            var shiftdown = (ModifierKeys & Keys.Shift) == Keys.Shift;

            if (sender is RepositoryItemGridLookupEditExtended)
            {
                RepositoryItemGridLookupEditExtended lookupedit = (sender) as RepositoryItemGridLookupEditExtended;

                if (!shiftdown)
                {
                    string clsguid = _type.ClsGuid() + "_" + lookupedit.Type.ClsGuid();
                    lookupedit.View.LayoutFromStream(GridSettings.GetValue(clsguid, GridSettingType.GridLookupEditLayout));
                }

                lookupedit.View.OptionsView.ColumnAutoWidth = true;
                lookupedit.View.ApplyFindFilter("");
                lookupedit.View.ClearColumnsFilter();
            }

            if (sender is RepositoryItemSearchLookupEditExtended)
            {
                RepositoryItemSearchLookupEditExtended lookupedit = (sender) as RepositoryItemSearchLookupEditExtended;

                if (!shiftdown)
                {
                    string clsguid = _type.ClsGuid() + "_" + lookupedit.Type.ClsGuid();
                    lookupedit.View.LayoutFromStream(GridSettings.GetValue(clsguid, GridSettingType.SearchLookupEditLayout));
                }

                lookupedit.View.OptionsView.ColumnAutoWidth = true;
            }

            // Repaints the grid so it shows the updated lookup.
            GridControl.Refresh();
        }

        /// <summary>
        /// When a popup closes, saves the open lookup editor's popup grid layout under "&lt;record
        /// type ClsGuid&gt;_&lt;lookup type ClsGuid&gt;"; nothing is saved when no editor of the
        /// matching kind is active.
        /// </summary>
        private void gridlookup_Closed(object sender)
        {
            if (sender.GetType() == typeof(RepositoryItemGridLookupEditExtended))
            {
                GridLookUpEdit activeEditor = GridControl.ActiveEditor as GridLookUpEdit;
                if (activeEditor == null)
                {
                    return;
                }

                GridView gridView = activeEditor.Properties.View;

                RepositoryItemGridLookupEditExtended i = sender as RepositoryItemGridLookupEditExtended;
                if (i == null)
                {
                    return;
                }

                string clsguid = _type.ClsGuid() + "_" + i.Type.ClsGuid();
                GridSettings.SetValue(clsguid, GridSettingType.GridLookupEditLayout, gridView.LayoutToStream());
            }
            else if (sender.GetType() == typeof(RepositoryItemSearchLookupEditExtended))
            {
                SearchLookUpEdit activeEditor = GridControl.ActiveEditor as SearchLookUpEdit;
                if (activeEditor == null)
                {
                    return;
                }

                GridView gridView = activeEditor.Properties.View;

                RepositoryItemSearchLookupEditExtended i = sender as RepositoryItemSearchLookupEditExtended;
                if (i == null)
                {
                    return;
                }

                string clsguid = _type.ClsGuid() + "_" + i.Type.ClsGuid();
                GridSettings.SetValue(clsguid, GridSettingType.SearchLookupEditLayout, gridView.LayoutToStream());
            }
        }

        /// <summary>
        /// Commits the chosen value first. Only with a LookupSelectionChanged subscriber does it
        /// refresh the data source and, if the focused cell is then null, clear the lookup's
        /// SelectedObject so it no longer shows the old choice.
        /// </summary>
        private void lookup_EditValueChanged(IRepositoryItemExtendedBase sender)
        {
            GridControl.CloseEditor();

            if (LookupSelectionChanged != null)
            {
                LookupSelectionChanged(sender);
                GridControl.RefreshDataSource();

                if (GridControl.GetCellValue(GridControl.FocusedRow, GridControl.FocusedRecord) == null)
                {
                    IRepositoryItemExtendedBase lookup = GetLookup(GridControl.FocusedRow.Properties.FieldName);
                    if (lookup != null)
                    {
                        lookup.SelectedObject = null;
                    }
                }
            }
        }

        private void vGridControl1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Called when the search controller commits a record. The record is fetched by recId in
        /// this control's own session and reloaded there, its id is written into record 0 of the
        /// focused row, and every plain lookup reloads its list; grid and search lookups are not
        /// reloaded here.
        /// </summary>
        private void UGenericEditControl_DataContextCommitted(object sender, DataContextChangeReason reason, int? recId)
        {
            //Afvangen van DataContextCommitted vannuit reposiotry lookup edit!!! Doen we in record selection
            if (!(sender is IDataContext))
            {
                //Editcontrol kan niet (via datacontext.DataSource) worden geladen omdat het Datacontext object niet gecommit is!!!
                return;
            }

            if (GridControl.FocusedRow != null)
            {
                IDataContext editcontrolsender = (IDataContext)sender;
                // GetObjectByKey gives null when no object has that key, and the reload is then
                // skipped.
                ICustomXPObject newlyadded = ((Session)DataContext.UnitOfWork).GetObjectByKey(editcontrolsender.UnderlayingDataSourceType, recId) as ICustomXPObject;
                if (newlyadded != null)
                {
                    newlyadded.Reload();
                }

                GridControl.SetCellValue(GridControl.FocusedRow, 0, recId);
            }

            foreach (RepositoryItem repositoryItem in GridControl.RepositoryItems)
            {
                RepositoryItemLookupEditExtended lookup = repositoryItem as RepositoryItemLookupEditExtended;

                lookup?.ReloadLookupList();
            }
        }

        /// <summary>
        /// Called when a record is picked in the search controller: activates the parent edit form,
        /// writes the id into the focused cell and raises AfterEditButtonClicked, then posts,
        /// closes, focuses the first row and returns to the original row with its editor open.
        /// Exceptions are logged.
        /// </summary>
        private void UGenericEditControl_RecordSelected(object sender, int recid)
        {
            try
            {
                if (GridControl.FocusedRow == null)
                {
                    return;
                }

                // The focused row is kept first because FocusFirst moves focus away from it.
                BaseRow baseRow = GridControl.FocusedRow;

                FGenericEditForm form = ParentForm as FGenericEditForm;
                form?.Activate();

                GridControl.SetCellValue(GridControl.FocusedRow, GridControl.FocusedRecord, recid);
                AfterEditButtonClicked?.Invoke(sender, recid);

                GridControl.Focus();
                GridControl.PostEditor();
                GridControl.CloseEditor();
                GridControl.FocusFirst();
                GridControl.FocusedRow = baseRow;
                GridControl.ShowEditor();
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Critical, ex, "UGenericEditControl - UGenericEditControl_RecordSelected", false);
            }
        }

        /// <summary>
        /// Keeps lblBezig centred horizontally, with its top at half the control height.
        /// </summary>
        private void GenericEditControl_Resize(object sender, EventArgs e)
        {
            lblBezig.Top = Height / 2;
            lblBezig.Left = (Width - lblBezig.Width) / 2;
        }

        /// <summary>
        /// Closes the editor before subscribers see the new focused row, so the previous row's
        /// value is already committed.
        /// </summary>
        private void vGridControl1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridControl.CloseEditor();
            FocusedRowChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// A non-nullable numeric row whose new value is null gets 0, while nullable numbers have a
        /// Nullable RowType and keep null. Example: clearing an int row stores 0, clearing an int?
        /// row stores null.
        /// </summary>
        private void vGridControl1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Row.Properties.RowType == typeof(decimal) ||
                e.Row.Properties.RowType == typeof(long) ||
                e.Row.Properties.RowType == typeof(float) ||
                e.Row.Properties.RowType == typeof(int))
            {
                if (e.Value == null)
                    e.Row.Properties.Value = 0;
            }

            CellValueChangedVGrid?.Invoke(sender, e);
        }

        /// <summary>
        /// Marks the parent edit form changed only when it was Committed, leaving other states
        /// alone, and enables its save button on every change.
        /// </summary>
        private void vGridControl1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            FGenericEditForm form = ParentForm as FGenericEditForm;
            if (form != null)
            {
                
                if (form.DataContext != null && form.DataContext.TransactionState == TransactionState.Committed)
                {
                    form.TransactionState = TransactionState.Changed;
                }

                form.SaveButtonEnabled = true;
            }
            CellValueChangingVGrid?.Invoke(sender, e);
        }

        /// <summary>
        /// Shows a row's Tag as tooltip only when the mouse is over a value cell; headers and empty
        /// space show none. The row's ToString is the tooltip object key, so moving to another row
        /// shows a new tooltip.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            VGridHitInfo hitInfo = GridControl.CalcHitInfo(e.ControlMousePosition);
            _currentRow = hitInfo.Row;
            if (hitInfo.HitInfoType != HitInfoTypeEnum.Value)
            {
                return;
            }

            string tooltip = (string)hitInfo.Row.Tag ?? string.Empty;
            e.Info = new ToolTipControlInfo(_currentRow.ToString(), tooltip) { IconType = ToolTipIconType.Hand };
        }

        /// <summary>
        /// Runs whenever the data context reports validation errors; the error records themselves
        /// are not read.
        /// </summary>
        private void datacontext_ValidationError(object sender, List<ErrorRecord> errorrecords)
        {
            GridControl.UpdateFocusedRecord(); // is ivm fout met dataexpressions @ lookupeditor / commit et cetera
        }

        /// <summary>
        /// Every drag starts with InsertBefore; ProcessRowDragDrop narrows it while the row moves.
        /// </summary>
        private void vGridControl1_StartDragRow(object sender, StartDragRowEventArgs e)
        {
            e.Effect = RowDragEffect.InsertBefore;
        }

        /// <summary>
        /// Allows a drop only where the structure stays intact: an editor row before another editor
        /// row under the same parent, or a category row before a different category row. Anything
        /// else sets Effect to None.
        /// </summary>
        private void ProcessRowDragDrop(object sender, DragRowEventArgs e)
        {
            e.Effect = RowDragEffect.None;
            VGridControl grid = sender as VGridControl;
            if (grid == null)
            {
                return;
            }

            VGridHitInfo info = grid.CalcHitInfo(grid.PointToClient(e.ScreenLocation));
            // Checks if the dragging is currently over a row belonging to the same category as the dragged row
            if (e.Row is EditorRow)
            {
                if (!(info.Row is EditorRow))
                {
                    return;
                }

                if (info.Row.ParentRow == e.Row.ParentRow)
                {
                    e.Effect = RowDragEffect.InsertBefore;
                }
            }
            else if (e.Row is CategoryRow)
            {
                if (!(info.Row is CategoryRow))
                {
                    return;
                }

                if (info.Row != e.Row)
                {
                    e.Effect = RowDragEffect.InsertBefore;
                }
            }
        }

        private void vGridControl1_ProcessDragRow(object sender, DragRowEventArgs e)
        {
            ProcessRowDragDrop(sender, e);
        }

        private void vGridControl1_EndDragRow(object sender, EndDragRowEventArgs e)
        {
            // Running the same check when the drag ends cancels a drop on a target that was not
            // allowed.
            ProcessRowDragDrop(sender, e);
        }
        /// <summary>
        /// Turns every dot in the typed value into the culture's currency decimal separator: with a
        /// comma separator "12.5" becomes "12,5" and "1.234.5" becomes "1,234,5"; Handled makes the
        /// grid use this value. Values without a dot pass unchanged.
        /// </summary>
        private void textEdit_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value == null || !e.Value.ToString().Contains("."))
            {
                return;
            }

            e.Value = e.Value.ToString().Replace(".", Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
            e.Handled = true;
        }

        /// <summary>
        /// Grid-level keys while no editor has them: Delete clears the focused field, F11 opens the
        /// referenced record or runs the edit action, F12 always runs the edit action, and Tab
        /// leaves the grid at its first or last row. Nothing happens without a focused row, and
        /// exceptions are logged.
        /// </summary>
        private void vGridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (GridControl.FocusedRow == null)
            {
                return;
            }

            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        {
                            GridControl.CloseEditor();
                            if (GridControl.ActiveEditor != null)
                            {
                                //fix voor eventueel .net bug dat activeeditor nog ingevuld kan zijn!
                                break;
                            }

                            // Only enabled editor rows are cleared.
                            EditorRow row = GetRowByFieldName(GridControl.FocusedRow.Name) as EditorRow;
                            if (row != null && row.Enabled)
                            {
                                // Value properties resolve by FieldName; reference rows, whose
                                // FieldName ends in "!Key", do not and take the else branch.
                                PropertyInfo myprop = _type.GetProperty(row.Properties.FieldName);
                                if (myprop != null)
                                {
                                    RequiredFieldAttribute requiredfield = myprop.GetCustomAttribute<RequiredFieldAttribute>();
                                    // Required value fields are kept; optional int and decimal
                                    // fields become 0, every other optional one null.
                                    if (!requiredfield.IsRequired)
                                    {
                                        if (myprop.PropertyType == typeof(decimal) || myprop.PropertyType == typeof(int))
                                        {
                                            GridControl.SetCellValue(GridControl.FocusedRow, GridControl.FocusedRecord, 0);
                                        }
                                        else
                                        {
                                            GridControl.SetCellValue(GridControl.FocusedRow, GridControl.FocusedRecord, null);
                                        }

                                        EditValueCleared?.Invoke(this, row);
                                    }
                                }
                                else
                                {
                                    // Reference fields are set to null whatever their
                                    // RequiredFieldAttribute says, and the lookup's selection is
                                    // cleared as well.
                                    GridControl.SetCellValue(GridControl.FocusedRow, GridControl.FocusedRecord, null);
                                    var lookup = GetLookup(GridControl.FocusedRow.Properties.FieldName);
                                    if (lookup == null)
                                    {
                                        // Opening the editor runs
                                        // vGridControl1_CustomRecordCellEditForEditing, which
                                        // creates the lookup if needed, so the second GetLookup
                                        // can find it.
                                        GridControl.ShowEditor();
                                        lookup = GetLookup(GridControl.FocusedRow.Properties.FieldName);
                                    }

                                    if (lookup != null)
                                    {
                                        lookup.SelectedObject = null;
                                    }

                                    EditValueCleared?.Invoke(this, row);
                                }
                            }
                        }

                        break;
                    case Keys.F11:
                        // Example: a reference cell holding 42 calls
                        // SearchControllerCache.ShowEditForm with the lookup's type and 42; an
                        // empty cell or a non-integer value falls back to
                        // lookup_EditButtonClicked.
                        var repoitem = GetLookup(GridControl.FocusedRow.Properties.FieldName);
                        if (repoitem == null)
                        {
                            GridControl.ShowEditor();
                            repoitem = GetLookup(GridControl.FocusedRow.Properties.FieldName);
                        }

                        if (repoitem != null)
                        {
                            int? recid = null;
                            if (GridControl.FocusedRow is EditorRow)
                            {
                                if (GridControl.GetCellValue(GridControl.FocusedRow, GridControl.FocusedRecord) != null)
                                {
                                    int convid;
                                    if (int.TryParse(GridControl.GetCellValue(GridControl.FocusedRow, GridControl.FocusedRecord).ToString(), out convid))
                                    {
                                        recid = convid;
                                    }
                                    else
                                    {
                                        recid = null;
                                    }
                                }
                            }

                            if (recid != null)
                            {
                                SearchControllerCache controller = Global.Data.SearchControllerCache;
                                controller.ShowEditForm(repoitem.Type, recid.Value, true);
                            }
                            else
                            {
                                lookup_EditButtonClicked(repoitem);
                            }
                        }
                        break;
                    case Keys.F12:
                        // F12 ignores the current value and always runs the lookup's edit action.
                        repoitem = GetLookup(GridControl.FocusedRow.Properties.FieldName);
                        if (repoitem == null)
                        {
                            GridControl.ShowEditor();
                            repoitem = GetLookup(GridControl.FocusedRow.Properties.FieldName);
                        }

                        if (repoitem != null)
                        {
                            lookup_EditButtonClicked(repoitem);
                        }
                        break;
                    case Keys.Tab:
                        // Reached when Tab is pressed with no editor open; with an editor open it
                        // goes through vGridControl1_EditorKeyDown.
                        e.Handled = e.Shift ? SelectPrevControl() : SelectNextControl();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Critical, ex, "UGenericEditControl - vGridControl1_KeyDown", false);
            }
        }


        /// <summary>
        /// Tab while an editor is open: the flag is reset and the editor closed; if closing made
        /// FocusByFieldName run, the Tab is swallowed so that focus move stands, otherwise Tab
        /// leaves the grid at its first or last row.
        /// </summary>
        private void vGridControl1_EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                _cancelKeyDownHandlerGridControl = false;
                GridControl.CloseEditor();

                if (_cancelKeyDownHandlerGridControl)
                {
                    _cancelKeyDownHandlerGridControl = false;
                    e.Handled = true;
                }
                else e.Handled = e.Shift ? SelectPrevControl() : SelectNextControl();
            }
        }

        /// <summary>
        /// Commits and posts at once so the record holds the new bool before CheckboxValueChanged
        /// is raised.
        /// </summary>
        private void checkBox_EditValueChanged(object sender, EventArgs e)
        {
            GridControl.CloseEditor();
            GridControl.UpdateFocusedRecord();
            CheckboxValueChanged?.Invoke(sender);
        }

        private void vGridControl1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            ValidatingEditor?.Invoke(sender, e);
        }

        private void vGridControl1_CustomRecordCellEdit_1(object sender, GetCustomRowCellEditEventArgs e)
        {
            CustomRecordCellEdit?.Invoke(sender, e);
        }

        /// <summary>
        /// Supplies the editor for a cell about to be edited. For reference properties of record 0
        /// the lookup comes from _lookupList or is built once; its list is loaded afresh on every
        /// edit from _lookupFilters, a FieldName entry before a PropertyType entry, and within it a
        /// fixed list, then an expression, then criteria, or no filter when nothing is stored.
        /// </summary>
        private void vGridControl1_CustomRecordCellEditForEditing(object sender, GetCustomRowCellEditEventArgs e)
        {
            object current = GridControl.GetRecordObject(0);
            PropertyInfo propertyInfo = current.GetType().GetProperty(e.Row.Name);
            if (propertyInfo.IsXPCustomClassProperty())
            {

                IRepositoryItemExtendedBase lookup;
                _lookupList.TryGetValue(e.Row.Name, out lookup);

                if (lookup == null)
                {
                    EditCategoryAttribute editCategoryAttribute = propertyInfo.GetCustomAttribute<EditCategoryAttribute>();
                    // The rows are looked up again to obtain the row; as it exists, GetEditorRow
                    // reuses it and only reapplies its settings.
                    BaseRow baserow = GetBaseRow(editCategoryAttribute);
                    var enabled = editCategoryAttribute.Access == Accessibility.Write;
                    var filtername = "";
                    EditorRow rowitem = GetEditorRow(propertyInfo, ref baserow, enabled, ref filtername);

                    lookup = CreateLookup(propertyInfo, rowitem, DataContext, '\0');
                    if (lookup == null)
                    {
                        return;
                    }

                    LookupEditCreated?.Invoke(lookup);
                    // Cached by row name, so later edits skip creation and LookupEditCreated.
                    _lookupList.Add(e.Row.Name, lookup);
                }

                LookupFilter lookfilter =
                    _lookupFilters.FirstOrDefault(l => l.FieldName == e.Row.Name) ??
                    _lookupFilters.FirstOrDefault(l => propertyInfo != null && l.PropertyType == propertyInfo.PropertyType);
                if (lookfilter == null)
                {
                    lookup.LoadLookupList((Expression)null);
                }
                else
                {
                    if (lookfilter.LookupList != null)
                    {
                        lookup.LoadLookupList(lookfilter.LookupList);
                    }
                    else if (lookfilter.FilterExpression != null)
                    {
                        lookup.LoadLookupList(lookfilter.FilterExpression);
                    }
                    else
                    {
                        lookup.LoadLookupList(lookfilter.CriteriaOperator);
                    }
                }

                // The lookup stands in for the row's text editor only during this editing session.
                e.RepositoryItem = lookup as RepositoryItem;
            }

            CustomRecordCellEditForEditing?.Invoke(sender, e);

        }

        /// <summary>
        /// Sets the displayed text of reference cells whose property type has XPCustomObject as
        /// grandparent or great-grandparent class: a type C deriving from B deriving from
        /// XPCustomObject qualifies. A null value shows a fixed resource text; otherwise the
        /// object's DisplayValue, optionally through DisplayMemberAttribute, or the matching entry
        /// of a fixed lookup list is shown.
        /// </summary>
        private void vGridControl1_CustomDrawRowValueCell(object sender, CustomDrawRowValueCellEventArgs e)
        {
            object currentrecord = GridControl.GetRecordObject(0);
            if (currentrecord == null || string.IsNullOrEmpty(e.Row.Name))
            {
                return;
            }

            PropertyInfo propInfo = currentrecord.GetType().GetProperty(e.Row.Name);
            if (propInfo == null)
            {
                return;
            }

            // baseType is the property type's grandparent class, or null when the type has no base
            // class.
            Type baseType = propInfo.PropertyType.BaseType != null ? propInfo.PropertyType.BaseType.BaseType : propInfo.PropertyType.BaseType;
            if (baseType == null || !(baseType == typeof(XPCustomObject) || (baseType.BaseType != null && baseType.BaseType == typeof(XPCustomObject))))
            {
                return;
            }

            object value = propInfo.GetValue(currentrecord, null);
            if (value == null)
            {
                e.CellText = Vertalingen.Literals.Resources.UGenericEditControl_vGridControl1_CustomDrawRowValueCell_maak_uw_keuze;
                return;
            }

            ICustomXPObject customXpObject = value as ICustomXPObject;
            if (customXpObject == null)
            {
                return;
            }

            DisplayMemberAttribute displayAttribute = propInfo.GetCustomAttribute<DisplayMemberAttribute>();
            // DisplayMemberAttribute names a property of the referenced object; when that property
            // holds another ICustomXPObject, its DisplayValue is shown instead. Reflection errors
            // here are swallowed and the original object is used.
            if (!string.IsNullOrEmpty(displayAttribute?.Value))
            {
                try
                {
                    PropertyInfo cusInfo = customXpObject.GetType().GetProperty(displayAttribute.Value);
                    if (cusInfo != null)
                    {
                        value = cusInfo.GetValue(customXpObject, null);

                        ICustomXPObject valueCustonXpObject = value as ICustomXPObject;
                        if (valueCustonXpObject != null)
                        {
                            customXpObject = valueCustonXpObject;
                        }
                    }
                }
                catch (Exception)
                {

                }
            }

            // With a non-empty fixed list stored for this type, the text comes from the list entry
            // whose Id equals the object's ID; an object missing from the list shows null text.
            if (_lookupFilters.Any(l => l.PropertyType == propInfo.PropertyType && l.LookupList != null && l.LookupList.Count > 0))
            {
                var lookfilter = _lookupFilters.FirstOrDefault(l => l.PropertyType == propInfo.PropertyType);
                if (lookfilter == null)
                {
                    e.CellText = customXpObject.DisplayValue;
                    return;
                }

                var fks = (lookfilter.LookupList.Cast<ILookupData>()).ToList();

                e.CellText = (from f in fks
                              where f.Id == customXpObject.ID
                              select f).FirstOrDefault()?.DisplayValue;
            }
            else
            {
                e.CellText = customXpObject.DisplayValue;
            }
            CustomDrawRowValueCell?.Invoke(sender, e);
        }


        /// <summary>
        /// Every time the grid gets focus, including by Tab from another control, the focused row
        /// is reset to the first accessible row.
        /// </summary>
        private void vGridControl1_Enter(object sender, EventArgs e)
        {
            //Set focus to first enabled control
            if (FirstAccesibleRow != null)
            {
                GridControl.FocusedRow = FirstAccesibleRow;
            }
        }

        /// <summary>
        /// Aligns the text of all record cells to the left.
        /// </summary>
        private void GridControl_RecordCellStyle(object sender, GetCustomRowCellStyleEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer-built layout: the grid fills the control and uses imageCollection1 as its
        /// ImageList, so the image index mappings above refer to this collection; most grid events
        /// are wired here and many are detached again in Dispose. lblBezig starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UGenericEditControl));
            GridControl = new DevExpress.XtraVerticalGrid.VGridControl();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            toolTipController1 = new DevExpress.Utils.ToolTipController(components);
            lblBezig = new DevExpress.XtraEditors.LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)(GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dxErrorProvider1)).BeginInit();
            SuspendLayout();
            // 
            // GridControl
            // 
            GridControl.Appearance.ReadOnlyRow.BackColor = System.Drawing.Color.Gainsboro;
            GridControl.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.Gray;
            GridControl.Appearance.ReadOnlyRow.Options.UseBackColor = true;
            GridControl.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            GridControl.Cursor = System.Windows.Forms.Cursors.Hand;
            GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            GridControl.ImageList = imageCollection1;
            GridControl.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            GridControl.Location = new System.Drawing.Point(0, 0);
            GridControl.Name = "GridControl";
            GridControl.OptionsLayout.LayoutVersion = "1.0";
            GridControl.OptionsView.AutoScaleBands = true;
            GridControl.RecordWidth = 125;
            GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemTextEdit1});
            GridControl.RowHeaderWidth = 75;
            GridControl.Size = new System.Drawing.Size(751, 560);
            GridControl.TabIndex = 0;
            GridControl.ToolTipController = toolTipController1;
            GridControl.CustomRecordCellEdit += vGridControl1_CustomRecordCellEdit_1;
            GridControl.CustomRecordCellEditForEditing += vGridControl1_CustomRecordCellEditForEditing;
            GridControl.CustomDrawRowValueCell += vGridControl1_CustomDrawRowValueCell;
            GridControl.CellValueChanging += vGridControl1_CellValueChanging;
            GridControl.CellValueChanged += vGridControl1_CellValueChanged;
            GridControl.ValidatingEditor += vGridControl1_ValidatingEditor;
            GridControl.StartDragRow += vGridControl1_StartDragRow;
            GridControl.ProcessDragRow += vGridControl1_ProcessDragRow;
            GridControl.EndDragRow += vGridControl1_EndDragRow;
            GridControl.EditorKeyDown += vGridControl1_EditorKeyDown;
            GridControl.Enter += vGridControl1_Enter;
            GridControl.KeyDown += vGridControl1_KeyDown;
            GridControl.PreviewKeyDown += vGridControl1_PreviewKeyDown;
            GridControl.ShownEditor += GridControl_ShownEditor;
            GridControl.Leave += GridControl_Leave;
            GridControl.RecordCellStyle += GridControl_RecordCellStyle;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            imageCollection1.Images.SetKeyName(0, "message.png");
            imageCollection1.Images.SetKeyName(1, "mail.png");
            imageCollection1.Images.SetKeyName(2, "mobilephone2.png");
            imageCollection1.Images.SetKeyName(3, "telephone.png");
            imageCollection1.Images.SetKeyName(4, "id_card_information.png");
            imageCollection1.Images.SetKeyName(5, "earth.png");
            imageCollection1.Images.SetKeyName(6, "address_book.png");
            imageCollection1.Images.SetKeyName(7, "dude1.png");
            imageCollection1.Images.SetKeyName(8, "woman2.png");
            imageCollection1.Images.SetKeyName(9, "check2.png");
            imageCollection1.Images.SetKeyName(10, "delete2.png");
            imageCollection1.Images.SetKeyName(11, "target.png");
            imageCollection1.Images.SetKeyName(12, "currency_euro.png");
            imageCollection1.Images.SetKeyName(13, "nav_refresh_blue.png");
            imageCollection1.Images.SetKeyName(14, "product2.png");
            imageCollection1.Images.SetKeyName(15, "users2.png");
            imageCollection1.Images.SetKeyName(16, "note.png");
            imageCollection1.Images.SetKeyName(17, "document.png");
            imageCollection1.Images.SetKeyName(18, "home.png");
            imageCollection1.Images.SetKeyName(19, "information2.png");
            imageCollection1.Images.SetKeyName(20, "alarm.png");
            imageCollection1.Images.SetKeyName(21, "nut_and_bolt.png");
            imageCollection1.Images.SetKeyName(22, "truck_red.png");
            imageCollection1.Images.SetKeyName(23, "contract.png");
            imageCollection1.Images.SetKeyName(24, "courthouse.png");
            imageCollection1.Images.SetKeyName(25, "fax.png");
            imageCollection1.Images.SetKeyName(26, "table_sql_ok.png");
            imageCollection1.Images.SetKeyName(27, "folder_add.png");
            imageCollection1.Images.SetKeyName(28, "folder.png");
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // toolTipController1
            // 
            toolTipController1.RoundRadius = 3;
            toolTipController1.ShowBeak = true;
            toolTipController1.GetActiveObjectInfo += toolTipController1_GetActiveObjectInfo;
            // 
            // lblBezig
            // 
            lblBezig.Location = new System.Drawing.Point(127, 158);
            lblBezig.Name = "lblBezig";
            lblBezig.Size = new System.Drawing.Size(90, 13);
            lblBezig.TabIndex = 1;
            lblBezig.Text = "Bezig met laden ...";
            lblBezig.Visible = false;
            // 
            // dxErrorProvider1
            // 
            dxErrorProvider1.ContainerControl = this;
            // 
            // UGenericEditControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(lblBezig);
            Controls.Add(GridControl);
            Name = "UGenericEditControl";
            Size = new System.Drawing.Size(751, 560);
            Resize += GenericEditControl_Resize;
            ((System.ComponentModel.ISupportInitialize)(GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dxErrorProvider1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
