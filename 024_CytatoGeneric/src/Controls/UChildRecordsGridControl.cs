/*
 * Turns a typed persistent child collection into an editable DevExpress grid. SetData reflects
 * over the child type's properties, orders them, and adds one column per shown property: a lookup
 * editor for references to other persistent classes, or an editor chosen by property type. Rows
 * are edited in the grid itself (EditMode.Internal) or in a separate edit form opened modally or
 * non-modally. Navigator buttons, Insert, Delete, Return and double-click all lead to AddAction,
 * DeleteAction or ShowExternalEditor. Most grid and lookup events are re-raised as public events.
 * SetData must run first, because later calls rely on _type, _data, DataContext and the generated
 * columns.
 */
#region Niet Gewijzigde Using-statements

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Cytato.Data.Attributes;
using Cytato.Data.Settings;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Lookup;
using Wellevel.Framework.UI;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Base;
using Cytato.Data.Vertalingen.Generic;
using Cytato.Generic.Controllers;
using Cytato.Generic.Delegates;
using Cytato.Generic.Forms;
using Cytato.Generic.Vertalingen.Literals;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Cytato.Generic.DesignerExtensions;
using CustomSummaryEventArgs = DevExpress.Data.CustomSummaryEventArgs;
using RepositoryItem = DevExpress.XtraEditors.Repository.RepositoryItem;
using MessageBox = Wellevel.Framework.UI.MessageBox;
using Resources = Cytato.Generic.Vertalingen.Literals.Resources;

#endregion

namespace Cytato.Generic.Controls
{
    /// <summary>
    /// Design-time support comes from ClsGuidControlDesigner, and the ClsGuid value is exposed
    /// through the IClsGuid interface.
    /// </summary>
    [Designer(typeof(ClsGuidControlDesigner))]
    public class UChildRecordsGridControl : DevExpress.XtraEditors.XtraUserControl, IClsGuid
    {
        #region Declaraties

        /// <summary>
        /// Decides how rows are edited. Internal edits cells in the grid. External opens a child
        /// editor on a nested unit of work and disables the parent form. ExternalNonModal keeps one
        /// non-modal editor form open. Set it before SetData, because that method uses it to decide
        /// per column whether cells are read-only and whether lookups get an empty null text.
        /// </summary>
        public EditMode EditMode = EditMode.Internal;
        /// <summary>
        /// Source of child editors, edit forms and search controllers, taken from the global cache
        /// when the control is constructed; Dispose sets it to null.
        /// </summary>
        private SearchControllerCache _searchControllerCache = Global.Data.SearchControllerCache;
        /// <summary>
        /// Name of the first column whose property is marked required; empty while there is none.
        /// AddAction and gridView1_InitNewRow focus this column on new rows. SetData only assigns
        /// it while it is still empty, so the first required property in display order wins.
        /// </summary>
        private string _requiredField = string.Empty;

        /// <summary>
        /// Optional suffix that tells several grids of the same child type on one form apart.
        /// SaveLayout and RestoreLayout append it to the layout setting key, and ShowEditorModal
        /// passes it to ShowChildEditor.
        /// </summary>
        private string _controlName;
        /// <summary>
        /// The bound child collection. Records created for external editors are added with BaseAdd
        /// and, on cancel, taken out again with BaseRemove.
        /// </summary>
        private XPBaseCollection _data;
        /// <summary>
        /// Row object opened by ShowEditorModal. Both the inline cancel branch there and
        /// childform_FormClosed reset its TransactionState and business-logic flags.
        /// </summary>
        private ICustomXPObject _editedCustomXpObject;
        private bool _expand;
        /// <summary>
        /// Holds the last FocusedRowChanged arguments seen while a key was down. gridControl1_KeyUp
        /// replays them once and clears them, so holding the down arrow across ten rows raises
        /// FocusedRowChanged for the last row only.
        /// </summary>
        private FocusedRowChangedEventArgs _focusedRowChangedEventArgs;
        /// <summary>
        /// Set by gridView1_KeyDown and cleared by gridControl1_KeyUp and by Leave. While it is
        /// true, focus changes are stored instead of raised.
        /// </summary>
        private bool _keyDown;
        /// <summary>
        /// True only when ShowEditorModal created the record itself. A cancel then removes or
        /// deletes that record instead of only resetting its state.
        /// </summary>
        private bool _newlyAddedRecord;
        /// <summary>
        /// Set by gridView1_CellValueChanging when a numeric cell is emptied.
        /// gridView1_CellValueChanged consumes it and writes 0 into the cell.
        /// </summary>
        private bool _nullValue;
        /// <summary>
        /// Form passed to the SetData overload that takes parentform. It is distinct from the
        /// control's ParentForm property: only this field is disabled, hidden and restored around
        /// modal editing, and only it supplies the MdiParent for the editors.
        /// </summary>
        private Form _parentForm;
        /// <summary>
        /// Child type T, set by SetData. While it is null, UpdateButtonState and SaveLayout do
        /// nothing.
        /// </summary>
        private Type _type;
        /// <summary>
        /// Last search controller opened by lookup_EditButtonClicked, kept so Dispose can detach
        /// the two handlers attached to it.
        /// </summary>
        private ISearchController _searchController;

        /// <summary>
        /// Layout built in InitializeComponent: panelControl4 fills the control and stacks
        /// panelControl1 (title label) at the top, panelControl3 (navigator) below it, and
        /// GridControl filling the rest.
        /// </summary>
        private PanelControl panelControl1;
        private LabelControl lbllTitle;
        private ImageCollection imageCollection1;
        private ControlNavigator controlNavigator1;
        private PanelControl panelControl4;
        /// <summary>
        /// GridControl and GridView are public so host forms can tune the grid directly; the
        /// obsolete ReturnGrid and ReturnGridControl only return these fields.
        /// </summary>
        public GridControl GridControl;
        public GridView GridView;
        /// <summary>
        /// Panel that holds the navigator. SetAllColumnsReadOnly hides it, SetAllColumnsRead shows
        /// it, and SetAllButtonsEnabled follows its argument.
        /// </summary>
        public PanelControl panelControl3;
        private ToolTipController gridToolTipController;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// ShowNewItemRowChanged is static, so the settings class keeps a reference to this control
        /// through the handler; Dispose removes the handler again.
        /// </summary>
        public UChildRecordsGridControl()
        {
            InitializeComponent();
            Cytato.Data.Settings.User.ShowNewItemRowChanged += Application_ShowNewItemRowChanged;
        }

        #endregion

        #region Publieke Eigenschappen

        /// <summary>
        /// When true, CurrencyManager_ListChanged ignores list changes, so edits in the collection
        /// do not mark the parent edit form as Changed.
        /// </summary>
        public bool DisableCurrencyManager { get; set; }

        public string ClsGuid { get; set; }
        /// <summary>
        /// Context of the master object. Its UnitOfWork creates new child records, deletes selected
        /// rows and is the parent of the nested unit of work used for modal editing. Its DataSource
        /// is handed to the child editors.
        /// </summary>
        public IDataContext DataContext { get; set; }

        public ActionMenu ActionMenu { get; set; }

        /// <summary>
        /// Becomes true once SetData has bound a collection, because SetData assigns
        /// GridControl.DataSource near its end.
        /// </summary>
        public bool Initialized => GridControl.DataSource != null;

        /// <summary>
        /// Property marked as line number, found by SetData. When it is set: user sorting is
        /// switched off, the column sorts ascending, new rows get a number, and the Up and Down
        /// buttons swap numbers between neighbouring rows.
        /// </summary>
        public string RegelNummerFieldName { get; set; }

        #endregion

        #region Publieke Events

        /// <summary>
        /// These five events come from the lookup repository items that CreateLookup builds;
        /// LookupEditCreated fires once per lookup, before its first list load.
        /// </summary>
        public event LookupEditButtonClickedEventHandler LookupEditButtonClicked;
        public event Wellevel.Framework.Lookup.EditValueChangedEventHandler LookupSelectionChanged;
        public event Wellevel.Framework.Lookup.BeforeShowPopupEventHandler LookupEditBeforeShowPopup;
        public event Wellevel.Framework.Lookup.FilteredEventHandler LookupListFiltered;
        public event LookupEditCreatedEventHandler LookupEditCreated;

        /// <summary>
        /// Grid events re-raised by the GridView handlers further down, several with this control
        /// or the GridView added as an argument.
        /// </summary>
        public event FocusedRowChangedGridEventHandler FocusedRowChanged;
        public event CellValueChangingEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event GridView1RowStyleEventHandler GridView1RowStyleColor;
        public event GridView1ShowingEditorEventHandler ShowingEditor;
        public event GridView1CustomDrawCellEventHandler CustomDrawCell;
        public event BeforeShowingSearcherEventHandler BeforeShowingSearcher;
        public event GridView1CustomColumnDisplayTextEventHandeler CustomColumnDisplayText;
        public event DragEnterEventHandeler DragEnter;
        public event DragDropEventHandeler DragDrop;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowCellStyleEventHandler RowCellStyle;

        /// <summary>
        /// BeforeDelete and BeforeInsert receive a CommandCompletedEventArgs; the action only
        /// proceeds when its Success is true after the handlers ran. The After events receive the
        /// same instance.
        /// </summary>
        public event DeleteClickedEventHandler AfterDelete;
        public event DeleteClickedEventHandler BeforeDelete;
        public event InsertClickedEventHandler AfterInsert;
        public event InsertClickedEventHandler BeforeInsert;
        public event ShowGridMenuEventHandler ShowGridMenu;

        /// <summary>
        /// InitNewRow fires for each new in-grid row that is a custom persistent object. ChildSaved
        /// fires after an external editor closes with any result other than Cancel.
        /// </summary>
        public event InitNewRowEventHandler InitNewRow;
        public event ChildSavedEventHandler ChildSaved;
        public event GridviewKeyDownEventHandler GridviewKeyDown;
        public event GridView1CustomDrawFooterCellEventHandler CustomDrawFooterCell;
        public event GridView1CustomDrawFooterEventHandler CustomDrawFooter;
        /// <summary>
        /// A DoubleClickBefore handler that returns false stops the double-click from opening the
        /// external editor; DoubleClick fires only after an existing row was opened.
        /// </summary>
        public event GridView1DoubleClickBefore DoubleClickBefore;
        public event GridView1DoubleClick DoubleClick;

        public event CustomSummaryCalculateEventHandler CustomSummaryCalculate;

        public event GridRowCellClickEventHandler GridRowCellClick;
        /// <summary>
        /// When a handler is attached, it replaces the built-in line-number swap for Up and Down;
        /// for Left and Right it is the only action.
        /// </summary>
        public event GridRowMoveEventHandler GridRowMoveClick;
        public event SpinEventHandler Spin;

        /// <summary>
        /// Static, so one subscription hears the Leave of every instance; Leave raises it with
        /// null.
        /// </summary>
        public static event ShowTableFieldNameEventHandler ShowTableFieldName;
        public event TooltipEventHandler Tooltip;

        /// <summary>
        /// When a handler is attached, CheckForInvalidRow raises it with the GridView instead of
        /// showing its own required-fields message.
        /// </summary>
        public event Cytato.Generic.Delegates.CheckForInvalidRowMessageEventHandler CheckForInvalidRowMessageEventHandler;

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the lookup repository item for a property that references another persistent
        /// class. The LookupControlType attribute picks the editor kind, and each kind is wired
        /// back to this control's handlers, which re-raise the public lookup events. The result is
        /// null when the control type matches no case; SetData tolerates that.
        /// </summary>
        private Wellevel.Framework.Lookup.IRepositoryItemExtendedBase CreateLookup(PropertyInfo property,
            GridColumn col,
            Wellevel.Framework.Data.IDataContext datacontext,
            EditCategoryAttribute categoryAttribute,
            char pwdchar
        )
        {
            Wellevel.Framework.Lookup.IRepositoryItemExtendedBase lookup = null;
            var attrib = property.GetCustomAttribute<LookupControlTypeAttribute>();

            // Copied into a local so the Gemeente and Sleutel overrides below change only this
            // column, not the attribute.
            var controltype = attrib.ControlType;

            // Only the two text-combo kinds are redirected. For example, a Gemeente property
            // declared ComboText becomes ComboPopupText when PostcodeFindPanelEnabled is true, and
            // a property declared ComboPopupText becomes ComboText when it is false.
            if (controltype == ControlType.ComboPopupText || controltype == ControlType.ComboText)
            {
                if (property.PropertyType == typeof(Gemeente))
                {
                    controltype = SettingsBase<Cytato.Data.Settings.Firma>.Settings.PostcodeFindPanelEnabled
                        ? ControlType.ComboPopupText
                        : ControlType.ComboText;
                }
                else if (property.PropertyType == typeof(Sleutel))
                {
                    controltype = SettingsBase<Cytato.Data.Settings.Firma>.Settings.SleutelFindPanelEnabled
                        ? ControlType.ComboPopupText
                        : ControlType.ComboText;
                }
            }


            switch (controltype)
            {
                // Grid lookup. It alone listens to Closed and to the popup view's display text
                // together with the delete button. Its edit button is wired only for manually
                // editable properties.
                case ControlType.ComboText:
                    var gridlookup = col.CreateGridLookupEdit(property, datacontext);
                    // An empty NullText makes a cell without a value show nothing in the external
                    // edit modes.
                    if (EditMode == EditMode.External)
                    {
                        gridlookup.NullText = string.Empty;
                    }

                    gridlookup.DeleteButtonClicked += lookup_DeleteButtonClicked;
                    gridlookup.EditValueChanged += lookup_EditValueChanged;
                    gridlookup.Filtered += lookup_LookupListFiltered;
                    gridlookup.BeforeShowPopup += lookup_LookupEditBeforeShowPopup;
                    gridlookup.VisibleButtons = attrib.VisibleButtons;
                    gridlookup.Keydown += lookup_KeydownEvent;
                    gridlookup.Closed += gridlookup_Closed;
                    if (categoryAttribute.Access == Accessibility.Manual)
                    {
                        gridlookup.EditButtonClicked += lookup_EditButtonClicked;
                    }

                    gridlookup.PasswordChar = pwdchar;
                    // The host control and the child type are handed to the lookup; the other
                    // kinds below get the same two values.
                    gridlookup.HostingUserControl = this;
                    gridlookup.HostingType = _type;
                    gridlookup.ViewCustomColumnDisplayText += gridlookup_ViewCustomColumnDisplayText;

                    lookup = gridlookup;
                    break;
                // Search lookup. Unlike ComboText, its edit button is wired whatever the
                // property's access is, Enter validates the choice, and the attribute decides
                // whether the popup shows an auto-filter row.
                case ControlType.ComboPopupText:
                    var lkup = col.CreateSearchLookupEdit(property, datacontext);
                    if (EditMode == EditMode.External)
                    {
                        lkup.NullText = string.Empty;
                    }

                    lkup.DeleteButtonClicked += lookup_DeleteButtonClicked;
                    lkup.EditButtonClicked += lookup_EditButtonClicked;
                    lkup.EditValueChanged += lookup_EditValueChanged;
                    lkup.KeyDown += lookup_KeydownEvent;
                    lkup.Filtered += lookup_LookupListFiltered;
                    lkup.BeforeShowPopup +=
                        lookup_LookupEditBeforeShowPopup;
                    lkup.VisibleButtons = attrib.VisibleButtons;
                    lkup.ValidateOnEnterKey = true;
                    lkup.PasswordChar = pwdchar;
                    lkup.HostingUserControl = this;
                    lkup.HostingType = _type;
                    lkup.ViewCustomColumnDisplayText += gridlookup_ViewCustomColumnDisplayText;
                    lkup.ShowAutoFilterRow = attrib.FilterRow;
                    lkup.Closed += gridlookup_Closed;

                    lookup = lkup;
                    break;
                // Plain lookup list. It gets no delete-button, Closed or display-text handler.
                case ControlType.ComboList:
                    var lup = col.CreateLookupEdit(property, datacontext);
                    lup.EditValueChanged += lookup_EditValueChanged;
                    lup.Filtered += lookup_LookupListFiltered;
                    lup.BeforeShowPopup += lookup_LookupEditBeforeShowPopup;
                    lup.VisibleButtons = attrib.VisibleButtons;
                    lup.Keydown += lookup_KeydownEvent;
                    if (categoryAttribute.Access == Accessibility.Manual)
                    {
                        lup.EditButtonClicked += lookup_EditButtonClicked;
                    }

                    lup.PasswordChar = pwdchar;
                    lup.HostingUserControl = this;
                    lup.HostingType = _type;

                    lookup = lup;
                    break;
                // Image combo lookup. Apart from its host no handlers are attached, so it raises
                // none of the public lookup events through this control.
                case ControlType.ImageCombo:
                    var imagec = col.CreateLookupImagecombo(property, datacontext);
                    imagec.HostingUserControl = this;
                    imagec.HostingType = _type;

                    lookup = imagec;
                    break;
            }

            return lookup;
        }

        /// <summary>
        /// Chooses the in-place editor for a property that is not a lookup, from the property type
        /// and its Repository attribute. A SpellCheck request wins over the type. Date, time and
        /// numeric columns are right-aligned, cell and header alike. Bool columns return early with
        /// no ColumnEdit, so the grid's default editor and alignment stay.
        /// </summary>
        private void CreateCustomEditor(
            PropertyInfo property,
            GridColumn col,
            char pwdchar,
            bool casingAttribute
        )
        {
            // FieldName binds the column to the property of the same name on each row object.
            col.FieldName = property.Name ?? "";
            var attrib = property.GetCustomAttribute<RepositoryAttribute>();
            var lenAttrib = property.GetAttribute<SizeAttribute>();
            if (attrib.RepositoryItem == Wellevel.Framework.Attributes.Enum.RepositoryItem.SpellCheck)
            {
                col.ColumnEdit = new RepositoryItemAlignment();
            }

            else if (property.PropertyType.BaseType == typeof(Enum))
            {
                //Flags run in a CheckedComboBox

                if (attrib.RepositoryItem == Wellevel.Framework.Attributes.Enum.RepositoryItem.FlagsComboBox)
                {
                    // Flag enums use a checked combo so several values can be combined, with a
                    // Select All item at the top.
                    RepositoryItemCheckedComboBoxEdit lkup = new RepositoryItemCheckedComboBoxEdit
                    {
                        SelectAllItemVisible = true,
                        HighlightedItemStyle = HighlightStyle.Skinned
                    };
                    lkup.SetFlags(property.PropertyType);
                    col.ColumnEdit = lkup;
                }
                else
                {
                    //Eigen Itemcollection bepalen zodat we de ordering kunnen beinvloeden 
                    //We controlleren ook op de ApplicatieFilter Attributen
                    RepositoryItemImageComboBox lookup = new RepositoryItemImageComboBox();


                    // Each value is kept only if it passes the application filter, and a value
                    // marked ReadOnly is left out of the list altogether. Its text is the
                    // Description attribute or, failing that, the field name: a value Open without
                    // Description shows as "Open".
                    foreach (var enumvalue in Enum.GetValues(property.PropertyType))
                    {
                        if (enumvalue == null) continue;
                        // memInfo[0] is the enum field named for this value; only its
                        // ApplicatieFilter attribute is checked here.
                        MemberInfo[] memInfo = property.PropertyType.GetMember(Enum.GetName(property.PropertyType, enumvalue));

                        // A value carrying the attribute survives only when its Applicatie flags
                        // include the running application's flag; values without the attribute are
                        // kept.
                        if (memInfo[0].GetCustomAttribute<ApplicatieFilterAttribute>() is ApplicatieFilterAttribute attribute)
                            if (!attribute.Applicatie.HasFlag(Cytato.Data.Global.Data.Applicatie))
                                continue;

                        string description = string.Empty;
                        bool editable = true;
                        var field = property.PropertyType.GetField(enumvalue.ToString());

                        foreach (Attribute attr in Attribute.GetCustomAttributes(field))
                        {
                            if (attr.GetType() == typeof(DescriptionAttribute))
                                description = ((DescriptionAttribute) attr).Description;
                            if (attr is ReadOnlyAttribute)
                                editable = false;
                        }

                        if (description == "")
                            description = field.Name;

                        if (editable)
                            lookup.Items.Add(new ImageComboBoxItem(description, enumvalue));

                    }

                    // A second combo is filled from the first in description order, so the list is
                    // alphabetical rather than in enum declaration order: items Zeta, Alpha become
                    // Alpha, Zeta. The first combo is not used further.
                    RepositoryItemImageComboBox lookup2 = new RepositoryItemImageComboBox();
                    //Description sorteren
                    foreach (var item in lookup.Items.OrderBy(a => a.Description))
                    {
                        lookup2.Items.Add(item);
                    }

                    // A selection closes the cell editor and raises LookupSelectionChanged, the
                    // same path lookup edits take.
                    lookup2.SelectedValueChanged += ImageCombo_EditValueChanged;
                    var maxdrop = property.GetAttribute<MaxDropDownRowsAttribute>();
                    // DropDownRows is capped by the attribute only when MaxDropDown is set. With
                    // 20 items and a maximum of 8 the list shows 8 rows; with 5 items it shows 5.
                    if (maxdrop != null && maxdrop.MaxDropDown)
                    {
                        lookup2.DropDownRows = lookup2.Items.Count > maxdrop.MaxDropDownRows
                            ? maxdrop.MaxDropDownRows
                            : lookup2.Items.Count;
                    }

                    col.ColumnEdit = lookup2;
                }
            }
            else if (property.PropertyType == typeof(bool))
            {
                return;
            }
            else if ((property.PropertyType == typeof(DateTime) ||
                      property.PropertyType == typeof(DateTime?)) // Deze techniek is ook bruikbaar voor BirthDate velden
                     || property.PropertyType == typeof(TimeSpan))
            {
                // A TimeSpanEdit request gives a time editor. Every other date or TimeSpan
                // property gets a date editor whose mask moves the caret to the next part as each
                // part is typed.
                if (attrib.RepositoryItem == Wellevel.Framework.Attributes.Enum.RepositoryItem.TimeSpanEdit)
                {
                    RepositoryItemTimeEdit repitem = new RepositoryItemTimeEdit();
                    col.ColumnEdit = repitem;
                }
                else
                {
                    RepositoryItemDateEdit repitem = new RepositoryItemDateEdit();
                    col.ColumnEdit = repitem;
                    repitem.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
                }



                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                //Headers are Centered by default but now we can't seem to center them so we do right alignment to fix it
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            }
            else if (property.PropertyType == typeof(Color))
            {
                RepositoryItemColorEdit repitem = new RepositoryItemColorEdit();
                col.ColumnEdit = repitem;
            }
            else if (property.PropertyType == typeof(string))
            {
                // String columns: a memo or hyperlink when the Repository attribute asks for one,
                // otherwise a text editor with password char, casing, length limit and optional
                // regex mask.
                switch (attrib.RepositoryItem)
                {
                    case Wellevel.Framework.Attributes.Enum.RepositoryItem.Memo:
                        RepositoryItemMemoEdit item = new RepositoryItemMemoEdit();
                        col.ColumnEdit = item;
                        item.LinesCount = 1;
                        break;
                    case Wellevel.Framework.Attributes.Enum.RepositoryItem.HyperLink:
                        RepositoryItemHyperLinkEdit item2 = new RepositoryItemHyperLinkEdit();
                        item2.TextEditStyle = TextEditStyles.Standard;
                        col.ColumnEdit = item2;
                        break;
                    default:
                        RepositoryItemTextEdit item3 = new RepositoryItemTextEdit();
                        col.ColumnEdit = item3;
                        item3.PasswordChar = pwdchar;
                        // Double-clicking an e-mail address opens a mail message; see
                        // textEdit_DoubleClick.
                        item3.DoubleClick += textEdit_DoubleClick;
                        if (casingAttribute)
                        {
                            item3.CharacterCasing = CharacterCasing.Upper;
                        }
                        //Set the MaxLength, if the properties has a SizeAttribute and a size -1 isn't -1)
                        if (lenAttrib != null && lenAttrib.Size != -1)
                        {
                            item3.MaxLength = lenAttrib.Size;
                        }

                        //Set the mask for editing, if the property has it self a EditMaskAttribute and the RegEx is set
                        EditMaskAttribute tmpatt = property.GetCustomAttribute<EditMaskAttribute>();
                        // The regex mask accepts a blank value and shows placeholders for parts
                        // not yet typed.
                        string mask = tmpatt.RegEx;
                        if (!string.IsNullOrEmpty(mask))
                        {
                            item3.Mask.EditMask = mask;
                            item3.Mask.MaskType = MaskType.RegEx;
                            item3.Mask.AutoComplete = AutoCompleteType.Default;
                            item3.Mask.IgnoreMaskBlank = true;
                            item3.Mask.ShowPlaceHolders = true;
                        }

                        break;
                }
            }
            else
            {
                // Every remaining type ends up here, numbers included: a spin editor when
                // requested, otherwise a masked text editor.
                if (attrib.RepositoryItem == Wellevel.Framework.Attributes.Enum.RepositoryItem.SpinEdit)
                {
                    RepositoryItemSpinEdit item = new RepositoryItemSpinEdit();
                    col.ColumnEdit = item;
                    // Bounds, step and mask all come from the Repository attribute; spinning is
                    // re-raised through the public Spin event.
                    item.MaxValue = attrib.UpperBound;
                    item.MinValue = attrib.LowerBound;
                    item.Increment = attrib.Increment;
                    item.EditMask = attrib.EditMask;
                    item.Mask.UseMaskAsDisplayFormat = true;
                    item.Mask.AutoComplete = AutoCompleteType.Default;
                    item.Mask.IgnoreMaskBlank = true;
                    item.Mask.ShowPlaceHolders = true;
                    item.PasswordChar = pwdchar;
                    item.Spin += spinEdit_Spin;
                }
                else
                {
                    RepositoryItemTextEdit lkup = new RepositoryItemTextEdit();
                    col.ColumnEdit = lkup;
                    lkup.PasswordChar = pwdchar;
                    // A '.' typed into these editors is turned into the culture's decimal
                    // separator before parsing; see textEdit_ParseEditValue.
                    lkup.ParseEditValue += textEdit_ParseEditValue;
                    //Set the mask for editing, if the property has it self a EditMaskAttribute and the RegEx is set
                    EditMaskAttribute tmpatt = property.GetCustomAttribute<EditMaskAttribute>();
                    string mask = tmpatt.RegEx;
                    if (!string.IsNullOrEmpty(mask))
                    {
                        lkup.Mask.EditMask = mask;
                        // Here the mask type comes from the attribute, whereas the string branch
                        // above uses a regex mask only.
                        lkup.Mask.MaskType = tmpatt.MaskType;
                        lkup.Mask.UseMaskAsDisplayFormat = true;
                        lkup.Mask.AutoComplete = AutoCompleteType.Default;
                        lkup.Mask.IgnoreMaskBlank = true;
                        lkup.Mask.ShowPlaceHolders = true;
                    }
                }

                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                //Headers are Centered by default but now we can't seem to center them so we do right alignment to fix it
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            }
        }

        /// <summary>
        /// Sets the navigator from the child type and the edit mode. Remove follows
        /// RecordDeleteAllowed, and is allowed when the attribute is absent. EndEdit and CancelEdit
        /// are only enabled for Internal. The Down and Up custom buttons, which are custom buttons
        /// 0 and 1 in designer order, are visible only when a line-number field exists. Runs after
        /// SetData and after a valid row check in Internal mode.
        /// </summary>
        private void UpdateButtonState()
        {
            if (_type != null)
            {
                var del = _type.GetCustomAttribute<RecordDeleteAllowedAttribute>();
                bool delallowed;
                if (del == null)
                {
                    delallowed = true;
                }
                else
                {
                    delallowed = del.RecordDeleteAllowed;
                }

                // BeginUpdate and EndUpdate batch the five button changes into one repaint.
                controlNavigator1.Buttons.BeginUpdate();
                controlNavigator1.Buttons.Append.Enabled = true;
                controlNavigator1.Buttons.Edit.Enabled = true;
                controlNavigator1.Buttons.EndEdit.Enabled = EditMode == EditMode.Internal;
                controlNavigator1.Buttons.CancelEdit.Enabled = EditMode == EditMode.Internal;
                controlNavigator1.Buttons.Remove.Enabled = delallowed;
                controlNavigator1.Buttons.EndUpdate();

                controlNavigator1.Buttons.CustomButtons[0].Visible = !string.IsNullOrEmpty(RegelNummerFieldName);
                controlNavigator1.Buttons.CustomButtons[1].Visible = !string.IsNullOrEmpty(RegelNummerFieldName);
            }
        }

        /// <summary>
        /// Tries the plain field name, then the name with "!Key" appended, the form XPO uses for
        /// the key of a reference. A caller can thus pass "Customer" and still find a column bound
        /// to "Customer!Key". Returns null when neither exists.
        /// </summary>
        private GridColumn GetGridColumnByfieldName(string fieldname)
        {
            return GridView.Columns.ColumnByFieldName(fieldname) ??
                   GridView.Columns.ColumnByFieldName(fieldname + "!Key");
        }

        /// <summary>
        /// Stores the grid layout when the control loses focus, but only with a parent form and
        /// StoreDataSettings on. The key joins form name, the type's ClsGuid and the optional
        /// control name: form FOrders, guid G and control Lines give "FOrders_G_Lines", or
        /// "FOrders_G" without a control name.
        /// </summary>
        private void SaveLayout()
        {
            if (_type != null)
            {
                if (ParentForm != null && GridView.OptionsLayout.StoreDataSettings)
                {
                    string settingName = string.IsNullOrEmpty(_controlName)
                                             ? ParentForm.Name + "_" + _type.ClsGuid()
                                             : ParentForm.Name + "_" + _type.ClsGuid() + "_" + _controlName;

                    GridSettings.SetValue(settingName, GridSettingType.UChildGridControl, GridView.LayoutToStream());
                }
            }
        }

        /// <summary>
        /// Loads the layout saved by SaveLayout under the same key, unless Shift is held while this
        /// runs, which keeps the layout built by SetData. When rows exist, focus ends on row handle
        /// 0. Failures are logged, not thrown, so a broken stored layout does not stop SetData.
        /// </summary>
        private void RestoreLayout()
        {
            try
            {
                bool hasShift = (ModifierKeys & Keys.Shift) != 0;
                if (hasShift == false)
                {
                    if (GridView.OptionsLayout.StoreDataSettings)
                    {
                        if (ParentForm != null)
                        {
                            string settingName = string.IsNullOrEmpty(_controlName)
                                                     ? ParentForm.Name + "_" + _type.ClsGuid()
                                                     : ParentForm.Name + "_" + _type.ClsGuid() + "_" + _controlName;
                            GridView.LayoutFromStream(GridSettings.GetValue(settingName,
                                GridSettingType.UChildGridControl));
                        }

                        if (GridView.RowCount > 0)
                        {
                            GridView.MoveLastVisible();
                            GridView.FocusedRowHandle = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Error, ex, $"{nameof(UChildRecordsGridControl)} - RestoreLayout");
            }

            // Runs even when restoring was skipped or failed. It drops every group and column
            // summary, including any that came back with the layout.
            ClearSummary();
        }

        /// <summary>
        /// Opens the record in an external editor as EditMode requires; a null object means a new
        /// record, and Internal mode does nothing here.
        /// </summary>
        private void ShowExternalEditor(ICustomXPObject customXpObject)
        {
            switch (EditMode)
            {
                case EditMode.External:
                    ShowEditorModal(customXpObject);
                    break;
                case EditMode.ExternalNonModal:
                    ShowEditorNonModal(customXpObject);
                    break;
            }
        }

        /// <summary>
        /// The one non-modal editor this control keeps open; ShowEditorNonModal reuses it while it
        /// is not disposed.
        /// </summary>
        private FGenericEditForm _externalEditorForm;

        /// <summary>
        /// Opens one non-modal editor working directly in the master unit of work. A null object
        /// first gets a new T, constructed with that unit of work and added to the collection so it
        /// shows as a row. If an editor is already open, it is restored and brought forward
        /// instead. A warning appears when a different record was asked for.
        /// </summary>
        private void ShowEditorNonModal(ICustomXPObject customXpObject)
        {
            if (_externalEditorForm == null || _externalEditorForm.IsDisposed)
            {
                if (customXpObject == null)
                {
                    // Creates T through its constructor that takes the master unit of work, which
                    // is also the session the new row lives in.
                    Assembly assm = Assembly.GetAssembly(_type);
                    customXpObject =
                        assm.CreateInstance(_type.FullName ?? throw new InvalidOperationException(), true,
                            BindingFlags.CreateInstance,
                            null,
                            new object[] {DataContext.UnitOfWork}, CultureInfo.CurrentCulture, null) as
                            ICustomXPObject;
                    _data.BaseAdd(customXpObject);
                    customXpObject?.TriggerChildConstruction();
                }

                _externalEditorForm =
                    _searchControllerCache.GetChildEditor(_type, customXpObject, DataContext.UnitOfWork,
                        DataContext.DataSource) as FGenericEditForm;

                if (_externalEditorForm != null)
                {
                    // ExternalEditorFormOnFormClosed later decides from the form's DialogResult
                    // whether the record is kept or rolled back.
                    _externalEditorForm.FormClosed += ExternalEditorFormOnFormClosed;
                    if (_parentForm?.MdiParent != null)
                    {
                        _externalEditorForm.MdiParent = _parentForm.MdiParent;
                    }

                    _externalEditorForm.Show();
                }
            }
            else
            {
                _externalEditorForm.WindowState = FormWindowState.Normal;
                _externalEditorForm.Activate();
                _externalEditorForm.BringToFront();

                // Asking again for the record already open only brings the form forward; a
                // different record gets the warning and is not opened.
                if (_externalEditorForm.DataContext.DataSource != customXpObject)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        string.Format(Resources.UChildRecordsGridControl_ShowEditorNonModal_U_bent_reeds_een_vergadering_aan_het_bewerken__0__0_Sluit_eerst_deze_vergadering_vooraleer_een_nieuwe_0_vergadering_te_openen_, Environment.NewLine),
                        Resources.UChildRecordsGridControl_ShowEditorNonModal_Opgelet,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Edits a record through a nested unit of work started on the master's. A new record is
        /// still created in the master unit of work and added to the collection; the editor works
        /// on its nested copy. If the cache returns a form, it is shown without blocking and
        /// childform_FormClosed finishes the work. Otherwise ShowChildEditor runs the editor and
        /// its result is handled here.
        /// </summary>
        private void ShowEditorModal(ICustomXPObject customXpObject)
        {
            // Started before anything else, so the new record below, made in the master unit of
            // work, can be mapped into it with GetNestedObject.
            var nestedUnitOfWork = DataContext.UnitOfWork.BeginNestedUnitOfWork();
            _newlyAddedRecord = false;

            if (customXpObject == null)
            {
                _newlyAddedRecord = true;
                Assembly assm = Assembly.GetAssembly(_type);
                customXpObject =
                    assm.CreateInstance(_type.FullName ?? throw new InvalidOperationException(), true,
                        BindingFlags.CreateInstance,
                        null,
                        new object[] {DataContext.UnitOfWork}, CultureInfo.CurrentCulture, null) as
                        ICustomXPObject;
                if (customXpObject != null)
                {
                    // Business logic flagged DynamicCollectionLoad is switched off only while the
                    // record is added to the collection, then reset to None.
                    customXpObject.BusinessLogicDisabled =
                        Wellevel.Framework.Data.BusinessLogicDisabled.DynamicCollectionLoad;
                }

                _data.BaseAdd(customXpObject);
                if (customXpObject != null)
                {
                    customXpObject.BusinessLogicDisabled = Wellevel.Framework.Data.BusinessLogicDisabled.None;
                    customXpObject.TriggerChildConstruction();
                }
            }

            _editedCustomXpObject = customXpObject;
            // The editor gets the nested copy, not the row object, so the row itself is not edited
            // directly.
            var relatedObj = nestedUnitOfWork.GetNestedObject<ICustomXPObject>(customXpObject);

            var frm = _searchControllerCache.GetChildEditor(_type, relatedObj, nestedUnitOfWork, DataContext.DataSource);

            if (frm != null)
            {
                // With a parent form, the editor shares its MDI parent and the parent is disabled.
                // The parent is also hidden when the user setting asks for it, until
                // childform_FormClosed brings it back.
                if (_parentForm != null)
                {
                    frm.MdiParent = _parentForm.MdiParent;
                    _parentForm.Enabled = false;
                    if (SettingsBase<User>.Settings.HideParentForms)
                    {
                        _parentForm.Hide();
                    }
                }

                frm.FormClosed += childform_FormClosed;
                frm.Show();
            }
            else
            {
                // The controlName overload is used when one was given, so editors can tell grids
                // of the same type apart.
                DialogResult result = string.IsNullOrEmpty(_controlName)
                                          ? _searchControllerCache.ShowChildEditor(_type, relatedObj, nestedUnitOfWork,
                                              DataContext.DataSource)
                                          : _searchControllerCache.ShowChildEditor(_type, relatedObj, nestedUnitOfWork,
                                              DataContext.DataSource, _controlName);


                // A cancel on a record that was not deleted rolls back a New or Changed row. A
                // record this method created is deleted, and every such row is marked Unchanged
                // with company-relation saving and dependency saving switched off.
                if (result == DialogResult.Cancel && relatedObj.TransactionState != TransactionState.Deleted)
                {
                    if (_editedCustomXpObject != null &&
                        (_editedCustomXpObject.TransactionState == TransactionState.New ||
                         _editedCustomXpObject.TransactionState == TransactionState.Changed))
                    {
                        if (_newlyAddedRecord)
                        {
                            var x =
                                BindingContext[GridControl.DataSource, GridControl.DataMember] as
                                    CurrencyManager;
                            if (x != null)
                            {
                                // ListChanged is detached around the delete so
                                // CurrencyManager_ListChanged does not mark the parent form as
                                // Changed for a row that is being rolled back.
                                x.ListChanged -= CurrencyManager_ListChanged;
                                _editedCustomXpObject.BusinessLogicDisabled =
                                    BusinessLogicDisabled.CompanyRelationSaving | BusinessLogicDisabled.SaveDependencies;
                                _editedCustomXpObject.Delete();
                                x.ListChanged += CurrencyManager_ListChanged;
                            }
                        }
                        _editedCustomXpObject.BusinessLogicDisabled =
                            BusinessLogicDisabled.CompanyRelationSaving | BusinessLogicDisabled.SaveDependencies;
                        _editedCustomXpObject.TransactionState = TransactionState.Unchanged;

                    }

                }
                else
                {


                    // Als we Editformulier afsluiten met OK dan moet hier de TransactionState van zijn ouder (GenericEditForm) worden gevraagd dat
                    // is om te zorgen dat Unsaved changes Meldingen tevoorschijn komen.
                    if (ParentForm is FGenericEditForm parentForm && parentForm.TransactionState != TransactionState.Deleted)
                    {
                        parentForm.TransactionState = TransactionState.Changed;
                    }


                    ChildSaved?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Does nothing while a cell editor is open, so Delete keeps its editing meaning.
        /// BeforeDelete may veto, and a Yes/No prompt follows when the user setting asks to
        /// confirm. Every selected row is then deleted through the master unit of work, and
        /// AfterDelete receives the same args.
        /// </summary>
        private void DeleteAction()
        {
            if (GridView.ActiveEditor != null)
            {
                return;
            }

            DialogResult showDelete = DialogResult.Yes;
            //Sender is always the gridview so we need to pass one
            CommandCompletedEventArgs argsDel = new CommandCompletedEventArgs();
            BeforeDelete?.Invoke(this, argsDel, GridView);
            if (argsDel.Success)
            {

                if (SettingsBase<User>.Settings.ConfirmDelete)
                {
                    showDelete = MessageBox.ShowYesNo(Resources.UChildRecordsGridControl_DeleteAction_Record_nu_verwijderen_,
                                                      MessageBoxIcon.Question);
                }

                if (showDelete == DialogResult.Yes)
                {
                    // With multi-select, all selected rows are deleted, not only the focused one.
                    foreach (int rowhandle in GridView.GetSelectedRows())
                    {
                        var selectedUpdate = GridView.GetRow(rowhandle) as ICustomXPObject;
                        DataContext.UnitOfWork.Delete(selectedUpdate);
                    }
                    AfterDelete?.Invoke(this, argsDel, GridView);
                }


            }
        }

        /// <summary>
        /// Adds a record after BeforeInsert allows it. Internal mode appends a grid row and focuses
        /// the first required column. The external modes open the editor for a new record, with
        /// AllowAddRows switched off only while the editor is being opened. AfterInsert follows in
        /// both cases.
        /// </summary>
        private void AddAction()
        {
            CommandCompletedEventArgs args = new CommandCompletedEventArgs();
            BeforeInsert?.Invoke(this, args);
            if (args.Success)
            {
                if (EditMode == EditMode.Internal)
                {
                    GridView.AddNewRow();
                    if (!string.IsNullOrEmpty(_requiredField))
                    {
                        FocusByFieldName(_requiredField);
                    }
                }
                else
                {
                    GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
                    ShowExternalEditor(null);
                    GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
                }

                AfterInsert?.Invoke(this, args);
            }
        }

        /// <summary>
        /// Closes the cell editor and commits the current row, which runs gridView1_ValidateRow and
        /// sets column errors. When errors exist, a message appears or the handler event is raised,
        /// and focus moves to the invalid row; exceptions from that move are swallowed. A valid row
        /// in Internal mode refreshes the navigator. Runs when the grid loses focus and on F2 or F3
        /// key-up.
        /// </summary>
        private void CheckForInvalidRow()
        {
            GridView.CloseEditor();
            GridView.UpdateCurrentRow();


            if (GridView.HasColumnErrors)
            {
                if (CheckForInvalidRowMessageEventHandler == null)
                {
                    MessageBox.ShowOK(Resources.UChildRecordsGridControl_CheckForInvalidRow_Gelieve_eerst_de_verplichte_velden_in_te_vullen_,MessageBoxIcon.Asterisk);
                    try
                    {
                        GridView.FocusInvalidRow();
                    }
                    catch
                    {
                        
                    }
                }
                else
                {
                    CheckForInvalidRowMessageEventHandler?.Invoke(GridView);
                    try
                    {
                        GridView.FocusInvalidRow();
                    }
                    catch (Exception)
                    {
                        
                    }

                }
            }

            else
            {
                if (EditMode == EditMode.Internal)
                    UpdateButtonState();
            }
        }

        #endregion

        #region Publieke Methoden

        /// <summary>
        /// Makes the grid view-only. The embedded navigator's custom buttons are hidden and the
        /// control navigator's are disabled, adding, deleting and the new-item row are turned off,
        /// and the navigator panel is hidden. _readOnly also blocks double-click editing.
        /// </summary>
        public void SetAllColumnsReadOnly()
        {
            if (GridControl.EmbeddedNavigator.Buttons.CustomButtons != null && GridControl.EmbeddedNavigator.Buttons != null && GridControl.EmbeddedNavigator.Buttons.CustomButtons.Count > 0)
            {
                for (int i = 0; i < GridControl.EmbeddedNavigator.Buttons.CustomButtons.Count; i++)
                {
                    GridControl.EmbeddedNavigator.Buttons.CustomButtons[i].Visible = false;
                }
            }

            if (controlNavigator1.Buttons.CustomButtons != null && controlNavigator1.Buttons != null && controlNavigator1.Buttons.CustomButtons.Count > 0)
            {
                for (int i = 0; i < controlNavigator1.Buttons.CustomButtons.Count; i++)
                {
                    controlNavigator1.Buttons.CustomButtons[i].Enabled = false;
                }
            }

            GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            GridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            GridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            GridView.OptionsBehavior.Editable = false;
            panelControl3.Visible = false;
            _readOnly = true;
        }

        /// <summary>
        /// Checked only by gridView1_DoubleClick, where true stops external editing.
        /// </summary>
        private bool _readOnly;

        /// <summary>
        /// Only sets the flag; unlike SetAllColumnsReadOnly, it leaves grid options and buttons
        /// unchanged.
        /// </summary>
        public void SetReadOnly(bool beperkt = true)
        {
            _readOnly = beperkt;
        }

        /// <summary>
        /// Enables and shows the first four custom buttons, which are Down, Up, Right and Left in
        /// designer order.
        /// </summary>
        public void SetButtonUpDownLeftRightVisible()
        {
            if (controlNavigator1.Buttons?.CustomButtons != null)
            {
                controlNavigator1.Buttons.CustomButtons[0].Enabled = true;
                controlNavigator1.Buttons.CustomButtons[1].Enabled = true;
                controlNavigator1.Buttons.CustomButtons[2].Enabled = true;
                controlNavigator1.Buttons.CustomButtons[3].Enabled = true;

                controlNavigator1.Buttons.CustomButtons[0].Visible = true;
                controlNavigator1.Buttons.CustomButtons[1].Visible = true;
                controlNavigator1.Buttons.CustomButtons[2].Visible = true;
                controlNavigator1.Buttons.CustomButtons[3].Visible = true;
            }
        }

        /// <summary>
        /// Counterpart of SetAllColumnsReadOnly. It shows the embedded New and Edit buttons and
        /// hides Delete plus any fourth or fifth button. Add, delete and editing are allowed again,
        /// the panel becomes visible and _readOnly is cleared. The new-item row stays off.
        /// </summary>
        public void SetAllColumnsRead()
        {
            GridControl.EmbeddedNavigator.Buttons.CustomButtons[0].Visible = true;
            GridControl.EmbeddedNavigator.Buttons.CustomButtons[1].Visible = true;
            GridControl.EmbeddedNavigator.Buttons.CustomButtons[2].Visible = false;

            if (GridControl.EmbeddedNavigator.Buttons.CustomButtons.Count > 3)
            {
                GridControl.EmbeddedNavigator.Buttons.CustomButtons[3].Visible = false;
            }

            if (GridControl.EmbeddedNavigator.Buttons.CustomButtons.Count > 4)
            {
                GridControl.EmbeddedNavigator.Buttons.CustomButtons[4].Visible = false;
            }

            GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            GridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            GridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            GridView.OptionsBehavior.Editable = true;
            panelControl3.Visible = true;
            _readOnly = false;
        }

        /// <summary>
        /// An empty title collapses the title panel to zero height and nothing in this method
        /// restores it later. Any other title gets a colon: "Lines" becomes "Lines:".
        /// </summary>
        public void SetTitle(string title)
        {
            lbllTitle.Text = title;
            if (string.IsNullOrEmpty(lbllTitle.Text))
            {
                panelControl1.Height = 0;
            }
            else
            {
                lbllTitle.Text += @":";
            }
        }

        /// <summary>
        /// When a new-item row position is set, one row is subtracted before the non-zero test.
        /// RowCount 4 then gives 3, which is true; RowCount 1 gives 0, which is false.
        /// </summary>
        public bool HasRecords()
        {
            return (GridView.OptionsView.NewItemRowPosition == NewItemRowPosition.None)
                       ? Convert.ToBoolean(GridView.RowCount)
                       : Convert.ToBoolean(GridView.RowCount - 1);
        }

        /// <summary>
        /// Records the title, edit mode and control name before the core SetData builds the
        /// columns, because the core reads EditMode and _controlName while it runs.
        /// </summary>
        public virtual void SetData<T, TM>(XPCollection<T> data, IDataContext datacontextMasterObject, string title, EditMode editmode, string controlName)
            where T : CustomXPObject<T> where TM : CustomXPObject<TM>
        {
            lbllTitle.Text = title;
            EditMode = editmode;
            _controlName = controlName;
            SetData<T, TM>(data, datacontextMasterObject);
        }

        public virtual void SetData<T, TM>(XPCollection<T> data, IDataContext datacontextMasterObject, string title, EditMode editmode)
            where T : CustomXPObject<T> where TM : CustomXPObject<TM>
        {
            lbllTitle.Text = title;
            EditMode = editmode;
            SetData<T, TM>(data, datacontextMasterObject);
        }

        /// <summary>
        /// Also keeps the parent form used by modal external editing, so pass it to get the parent
        /// disabled during editing.
        /// </summary>
        public virtual void SetData<T, TM>(XPCollection<T> data, IDataContext datacontextMasterObject, string title,
            EditMode editmode, Form parentform)
            where T : CustomXPObject<T> where TM : CustomXPObject<TM>
        {
            _parentForm = parentform;
            SetData<T, TM>(data, datacontextMasterObject, title, editmode);
        }

        /// <summary>
        /// Rebuilds all columns for child type T and binds the collection. Properties are ordered,
        /// filtered by their attributes and given a lookup or type editor. Then the default sort,
        /// new-item row, buttons, saved layout and title are applied. The update batch is closed in
        /// finally, so the grid repaints even when an exception escapes.
        /// </summary>
        public void SetData<T, TM>(XPCollection<T> data, IDataContext datacontextMasterObject) where T : CustomXPObject<T> where TM : CustomXPObject<TM>
        {
            try
            {
                GridView.BeginUpdate();
                // Columns are built by hand, so automatic population is off and earlier columns
                // are cleared; a second call rebuilds from scratch.
                GridView.OptionsBehavior.AutoPopulateColumns = false;
                GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
                GridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
                GridView.OptionsNavigation.AutoFocusNewRow = true;
                GridView.Columns.Clear();

                _type = typeof(T);
                _data = data;
                DataContext = datacontextMasterObject;

                ColumnSortOrder sortOrder = ColumnSortOrder.Ascending;
                int sortColIndex = -1;

                // An order of -1 or lower becomes int.MaxValue, sending unordered properties to
                // the end. OrderBy is stable, so ties keep reflection order: orders 2, -1 and 1
                // come out as 1, 2, then the unordered one.
                List<PropertyInfoOrder> orderedProperties = new List<PropertyInfoOrder>();

                foreach (PropertyInfo pInfo in _type.GetProperties())
                {
                    PropertyOrderAttribute orderAttr = pInfo.GetCustomAttribute<PropertyOrderAttribute>();
                    orderedProperties.Add(new PropertyInfoOrder
                    {
                        Order = orderAttr.Order <= -1 ? int.MaxValue : orderAttr.Order,
                        PropertyInfo = pInfo
                    });
                }

                foreach (var property in orderedProperties.OrderBy(l => l.Order).Select(l => l.PropertyInfo))
                {
                    var proptype = property.PropertyType;

                    if (property.MemberType != MemberTypes.Property)
                        continue;

                    ShowInChildRecordAttribute showattr = property.GetCustomAttribute<ShowInChildRecordAttribute>();

                    // A property is shown only when its ShowInChildRecord attribute says so.
                    if (showattr.Show == false)
                        continue;

                    // Skips the back-reference to the master: a property whose type is TM and
                    // whose name equals TM's class name, such as Order of type Order.
                    if (proptype == typeof(TM) && typeof(TM).Name == property.Name)
                        continue;
                    ServiceAttribute serviceattr = property.GetAttribute<ServiceAttribute>();
                    if (serviceattr != null && !serviceattr.ShowProperty)
                    {
                        continue;
                    }

                    var category = property.GetCustomAttribute<EditCategoryAttribute>();

                    // Properties typed as an interface or as object have no base type and get no
                    // column.
                    if (proptype.BaseType == null)
                        continue;

                    var caption = property.GetCustomAttribute<CaptionAttribute>();
                    var required = property.GetCustomAttribute<RequiredFieldAttribute>();

                    var tooltip = property.GetCustomAttribute<TooltipAttribute>();

                    var casing = property.GetAttribute<CasingAttribute>();

                    var isregelnr = property.GetCustomAttribute<IsRegelNummer>();
                    // The line-number property is remembered and user sorting is switched off, so
                    // rows stay in line-number order.
                    if (isregelnr.Enabled)
                    {
                        RegelNummerFieldName = property.Name;
                        SetSortingAllowed(false);
                    }

                    var col = GridView.Columns.Add();

                    char pwdchar = '\0';

                    // Sort settings come from the ShowInChildRecord attribute;
                    // ColumnSortMode.Value sorts by the stored value rather than the display text.
                    col.FieldNameSortGroup = showattr.SortFieldName;
                    col.SortOrder = showattr.SortOrder;
                    col.SortMode = ColumnSortMode.Value;
                    col.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Like;

                    col.Name = property.Name;
                    col.Visible = true;
                    // Falls back to the property name when the Caption attribute is empty.
                    col.Caption = string.IsNullOrEmpty(caption.Caption) ? property.Name : caption.Caption;

                    //Zoek een Caption in het resourcebestand voor dit veld op. 
                    //Bijvoorbeeld KlantCode.UitgeBetaald.Field => geeft in dit geval Betaald
                    var captionResource = DataResourceManager.ResourceManager.GetString(_type.FullName + "." + property.Name + ".Field");

                    // A resource string found for the field takes priority over the Caption
                    // attribute.
                    if (!string.IsNullOrEmpty(captionResource))
                    {
                        col.Caption = captionResource;
                    }

                    col.ToolTip = tooltip.Tooltip;

                    // The tag reads like "[Line].[Amount]", naming the declaring type and the
                    // property.
                    if (property.ReflectedType != null)
                        col.Tag = $"[{property.ReflectedType.Name}].[{property.Name}]";

                    col.Visible = showattr.Visible;
                    col.OptionsColumn.AllowShowHide = showattr.AlowShowHide;

                    // Cells are editable only for manually accessible properties in Internal mode.
                    // In both external modes every column is read-only, unfocusable and skipped by
                    // Tab, so changes go through the edit form.
                    if (category.Access == Accessibility.Manual && EditMode == EditMode.Internal)
                    {
                        col.OptionsColumn.ReadOnly = false;
                    }
                    else
                    {
                        //readonly things
                        col.OptionsColumn.ReadOnly = true;
                        col.OptionsColumn.AllowFocus = false;
                        col.OptionsColumn.TabStop = false;
                    }

                    // Required cells take the user's required-field colours; SetNoBackColor
                    // removes them again in the external modes.
                    if (required.IsRequired)
                    {
                        if (string.IsNullOrEmpty(_requiredField))
                        {
                            _requiredField = col.Name;
                        }

                        col.AppearanceCell.BackColor = SettingsBase<User>.Settings.RequiredFieldBackColor;
                        col.AppearanceCell.BackColor2 = SettingsBase<User>.Settings.RequiredFieldBackColor2;
                        col.AppearanceCell.ForeColor = SettingsBase<User>.Settings.RequiredFieldForeColor;
                    }

                    if (property.IsXPCustomClassProperty())
                    {
                        // Reference properties get a lookup. LookupEditCreated lets the host
                        // adjust it before the first list load, which runs with no filter
                        // expression.
                        var lookup = CreateLookup(property, col, datacontextMasterObject, category, pwdchar);
                        LookupEditCreatedEventHandler handler = LookupEditCreated;
                        handler?.Invoke(lookup);

                        lookup?.LoadLookupList((Expression)null);
                    }
                    else
                    {
                        bool casingtouse;
                        if (casing != null)
                        {
                            casingtouse = casing.Casing;
                        }
                        else
                        {
                            casingtouse = false;
                        }

                        if (casingtouse)
                        {
                            CreateCustomEditor(property, col, pwdchar, true);
                        }
                        else
                        {
                            CreateCustomEditor(property, col, pwdchar, false);
                        }

                        // When several properties are marked as default search column, the last
                        // one in display order wins; its sort is applied only after the data is
                        // bound.
                        if (property.GetCustomAttribute<GeneratePropertyAttribute>().IsDefaultSearchColumn)
                        {
                            sortColIndex = col.AbsoluteIndex;

                            sortOrder = property.GetCustomAttribute<GeneratePropertyAttribute>().ColumnSortOrder;
                        }
                    }
                }

                GridControl.DataSource = data;

                if (GridControl.DataSource != null)
                {
                    // The binding context's currency manager for this source reports collection
                    // changes to CurrencyManager_ListChanged, which marks the parent form as
                    // Changed.
                    if (BindingContext[GridControl.DataSource, GridControl.DataMember] is CurrencyManager cm)
                    {
                        cm.ListChanged += CurrencyManager_ListChanged;
                    }
                }

                try
                {
                    if (sortColIndex != -1)
                    {
                        GridView.Columns[sortColIndex].SortOrder = sortOrder == ColumnSortOrder.Descending
                                                                       ? ColumnSortOrder.Descending
                                                                       : ColumnSortOrder.Ascending;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.Instance.LogError(LogTypeEnum.Error, ex, $"{nameof(UChildRecordsGridControl)} - SetData");
                }

                GridView.OptionsView.ColumnAutoWidth =
                    SettingsBase<User>.Settings.ColumnAutoWidth;

                // The external modes drop the required-field colours. In Internal mode the parent
                // edit form's key handler is detached before being attached, so repeated SetData
                // calls keep one subscription.
                if (EditMode == EditMode.External || EditMode == EditMode.ExternalNonModal)
                {
                    SetNoBackColor();
                }
                else if (ParentForm is FGenericEditForm form)
                {
                    form.KeyDownPressed -= form_KeyDownPressed;
                    form.KeyDownPressed += form_KeyDownPressed;
                }

                // Follows the user setting now; Application_ShowNewItemRowChanged keeps it in step
                // later.
                GridView.OptionsView.NewItemRowPosition =
                    SettingsBase<User>.Settings.ShowNewItemRow
                        ? NewItemRowPosition.Bottom
                        : NewItemRowPosition.None;
                GridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                GridView.OptionsView.RowAutoHeight = true;

                if (!string.IsNullOrEmpty(RegelNummerFieldName))
                {
                    GridView.Columns[RegelNummerFieldName].SortOrder = ColumnSortOrder.Ascending;
                }

                // Buttons are set first and the saved layout last, so a stored layout can override
                // visibility, order and sorting chosen above.
                UpdateButtonState();

                RestoreLayout();

                // The EndsWith check avoids a doubled colon when the title already ends with one,
                // for example after SetTitle.
                if (string.IsNullOrEmpty(lbllTitle.Text))
                {
                    panelControl1.Height = 0;
                }
                else if (!lbllTitle.Text.EndsWith(@":"))
                {
                    lbllTitle.Text += @":";
                }
            }
            finally
            {
                GridView.EndUpdate();
            }
        }

        /// <summary>
        /// An unknown column name is ignored. The filter is applied to the column and the filter
        /// panel stays hidden.
        /// </summary>
        public void FilterGridview(string column, string filterstring)
        {
            if (GridView.Columns[column] == null)
            {
                return;
            }

            GridView.Columns[column].FilterInfo = new ColumnFilterInfo(filterstring);

            GridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
        }

        public void FilterGridview(string column, CriteriaOperator criteria)
        {
            if (GridView.Columns[column] == null)
            {
                return;
            }

            GridView.Columns[column].FilterInfo = new ColumnFilterInfo(criteria);

            GridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
        }

        /// <summary>
        /// Null when no column matches the field name or its "!Key" form.
        /// </summary>
        public RepositoryItem ReturnRepositoryItem(string fieldname)
        {
            GridColumn col = GetGridColumnByfieldName(fieldname);

            return col?.ColumnEdit;
        }

        public void RefreshGridview()
        {
            // Sets the focused column of the view to the first column.
            GridView.Columns[0].View.FocusedColumn = GridView.Columns[0];
        }
        public void RefreshData()
        {
            // Makes the grid re-read its bound collection.
            GridControl.RefreshDataSource();
        }

        public void ShowGroupPanel(bool boolvalue)
        {
            GridView.OptionsView.ShowGroupPanel = boolvalue;
        }

        /// <summary>
        /// By default the hidden column can still be chosen again from the customization form; pass
        /// false to hide it there as well.
        /// </summary>
        public void SetColumnNotVisible(string fieldname, bool showInCustomizationForm = true)
        {
            var col = GetGridColumnByfieldName(fieldname);

            if (col != null)
            {
                col.Visible = false;
                col.OptionsColumn.ShowInCustomizationForm = showInCustomizationForm;
            }
        }

        public void SetColumnVisible(string fieldname)
        {
            var col = GetGridColumnByfieldName(fieldname);

            if (col != null)
            {
                col.Visible = true;
            }
        }

        public void SetColumnVisibleIndex(string fieldname, int index)
        {
            var col = GetGridColumnByfieldName(fieldname);

            if (col != null)
            {
                col.VisibleIndex = index;
            }
        }

        public void SetColumnDontAllowEdit(string fieldname)
        {
            var col = GetGridColumnByfieldName(fieldname);

            if (col != null)
            {
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
                col.OptionsColumn.AllowFocus = false;
                col.OptionsColumn.TabStop = false;
            }
        }

        public void SetColumnHorizonAlignment(string fieldname, HorzAlignment alignment)
        {
            var col = GetGridColumnByfieldName(fieldname);

            if (col != null)
            {
                col.AppearanceHeader.TextOptions.HAlignment = alignment;
                col.AppearanceCell.TextOptions.HAlignment = alignment;
            }
        }

        /// <summary>
        /// With lockWidth, minimum and maximum equal the width, so a width of 80 can no longer be
        /// resized.
        /// </summary>
        public void SetColumnWidth(string fieldname, int width, bool lockWidth = false)
        {
            GridView.BeginUpdate();
            var col = GetGridColumnByfieldName(fieldname);

            if (col != null)
            {
                col.Width = width;
                if (lockWidth)
                {
                    col.MaxWidth = width;
                    col.MinWidth = width;
                }
            }
            GridView.EndUpdate();
        }

        public void SetColumnAllowEdit(string fieldname)
        {
            var col = GetGridColumnByfieldName(fieldname);

            if (col != null)
            {
                col.OptionsColumn.AllowEdit = true;
                col.OptionsColumn.ReadOnly = false;
                col.OptionsColumn.AllowFocus = true;
                col.OptionsColumn.TabStop = true;
            }
        }

        /// <summary>
        /// foreach casts each ArrayList item to string. Each found column becomes fully editable or
        /// fully locked, depending on allow.
        /// </summary>
        public void SetColumnAllowEditbyList(ArrayList fieldnameList, bool allow)
        {
            foreach (string name in fieldnameList)
            {
                GridColumn col = GetGridColumnByfieldName(name);

                if (col != null)
                {
                    col.OptionsColumn.AllowEdit = allow;
                    col.OptionsColumn.ReadOnly = !allow;
                    col.OptionsColumn.AllowFocus = allow;
                    col.OptionsColumn.TabStop = allow;
                }
            }
        }

        /// <summary>
        /// Color.Empty hands the cells back to the grid's default appearance, removing
        /// required-field colours.
        /// </summary>
        public void SetNoBackColor()
        {
            foreach (GridColumn gridColumn in GridView.Columns.Where(gridColumn => gridColumn != null))
            {
                gridColumn.AppearanceCell.BackColor = Color.Empty;
                gridColumn.AppearanceCell.BackColor2 = Color.Empty;
                gridColumn.AppearanceCell.ForeColor = Color.Empty;
            }
        }

        public void FocusByFieldName(string fieldname)
        {
            if (string.IsNullOrEmpty(fieldname))
            {
                return;
            }

            var col = GetGridColumnByfieldName(fieldname);

            if (col != null)
            {
                GridView.FocusedColumn = col;
            }
        }

        public int CountRows()
        {
            return GridView.RowCount;
        }

        /// <summary>
        /// column.View is the owning GridView, so every pass tests the same active editor and sets
        /// its value to true once it was modified.
        /// </summary>
        public void CheckCheckboxstate()
        {
            foreach (GridColumn column in GridView.Columns)
            {
                if (column.View.EditingValueModified)
                {
                    column.View.EditingValue = true;
                }
            }
        }

        public void UserStoreDataSettings(bool datasettings)
        {
            // This flag governs both SaveLayout and RestoreLayout.
            GridView.OptionsLayout.StoreDataSettings = datasettings;
        }

        public void SetCellValue(string fieldname, object value)
        {
            // Writes into the focused row and commits it, which triggers row validation.
            GridView.SetRowCellValue(GridView.FocusedRowHandle, fieldname, value);
            GridView.UpdateCurrentRow();
        }

        [Obsolete("Gebruik 'GridView' eigenschap.")]
        public GridView ReturnGrid()
        {
            return GridView;
        }

        [Obsolete("Gebruik 'GridControl' eigenschap.")]
        public GridControl ReturnGridControl()
        {
            return GridControl;
        }

        /// <summary>
        /// These navigator helpers also turn the new-item row off, each of them.
        /// </summary>
        public void EmbeddedNavigator_DontAllowAddDeleteRows()
        {
            GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            GridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            GridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
        }

        public void EmbeddedNavigator_AllowAddRows()
        {
            GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            GridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
        }

        public void EmbeddedNavigator_AllowDeleteRows()
        {
            GridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            GridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
        }

        public void EmbeddedNavigator_DontAllowAddRows()
        {
            GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            GridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
        }

        /// <summary>
        /// Berekeningen in een gridview is mogelijk.
        /// </summary>
        /// <param name="columnName">naam van de kolom</param>
        /// <param name="summaryType">SummaryItemType type van Berekenen voor je Column</param>
        /// <param name="message">String Message geeft weer in de Footer</param>
        public void SetColumnSummary(string columnName, SummaryItemType summaryType, string message)
        {
            // Replaces the column's single footer summary; message is the display format, such as
            // "{0:n2}". The footer is switched on.
            this.GridView.OptionsView.ShowFooter = true;
            this.GridView.Columns[columnName].SummaryItem.FieldName = columnName;
            this.GridView.Columns[columnName].SummaryItem.SummaryType = summaryType;
            this.GridView.Columns[columnName].SummaryItem.DisplayFormat = message;
        }

        /// <summary>
        /// Adds an extra footer summary to the column. One with the same field, type and display
        /// text is not added twice.
        /// </summary>
        public void AddColumnSummary(string columnName, SummaryItemType summaryType, string displayName, object tag)
        {
            this.GridView.OptionsView.ShowFooter = true;
            GridSummaryItem summaryitem = new GridColumnSummaryItem(summaryType, columnName, displayName, tag);
            if (!this.GridView.Columns[columnName].Summary.Any(a => a.FieldName == columnName && a.SummaryType == summaryType && a.DisplayFormat == displayName))
            {
                this.GridView.Columns[columnName].Summary.Add(summaryitem);
            }
        }

        public void ClearSummary()
        {
            // Clears the group summaries and every column's footer summaries.
            this.GridView.GroupSummary.Clear();
            foreach (GridColumn column in this.GridView.Columns)
            {
                column.Summary.Clear();
            }
        }

        /// <summary>
        /// Berekeningen in de gridview Footer.
        /// </summary>
        /// <param name="columnName">naam van de kolom</param>
        /// <param name="summaryType">type van Berekenen value voor je Column tezien in de Detail beneden</param>
        /// <param name="message">geeft SummaryType geeft weer in de Footer</param>
        public void AddGroupSummaryItem(string columnName, SummaryItemType summaryType, string message)
        {
            GridGroupSummaryItem item = new GridGroupSummaryItem();
            this.GridView.OptionsView.ShowFooter = true;
            item.FieldName = columnName;
            item.SummaryType = summaryType;
            item.DisplayFormat = message;
            // The group summary is shown in the group footer under this column.
            item.ShowInGroupColumnFooter = this.GridView.Columns[columnName];//gridview displaytag voor summary
            this.GridView.GroupSummary.Add(item);
        }

        public void SetColumnCaption(string columnName, string caption)
        {
            GridView.Columns[columnName].Caption = caption;
        }

        public double GetColumnSummary(string columnName)
        {
            var value = GridView.Columns[columnName].SummaryItem.SummaryValue;
            return Convert.ToDouble(value);
        }

        public void SetAllButtonsEnabled(bool value)
        {
            controlNavigator1.Buttons.Append.Enabled = value;
            controlNavigator1.Buttons.Edit.Enabled = value;
            controlNavigator1.Buttons.EndEdit.Enabled = value;
            controlNavigator1.Buttons.CancelEdit.Enabled = value;
            controlNavigator1.Buttons.Remove.Enabled = value;
            // False also hides the navigator and its panel, not only the buttons.
            controlNavigator1.Visible = value;
            panelControl3.Visible = value;


        }

        public void SetbuttonAppendEnabled(bool value)
        {
            controlNavigator1.Buttons.Append.Enabled = value;
        }

        public void SetbuttonEditEnabled(bool value)
        {
            controlNavigator1.Buttons.Edit.Enabled = value;
        }

        public void SetbuttonEndEditEnabled(bool value)
        {
            controlNavigator1.Buttons.EndEdit.Enabled = value;
        }

        public void SetbuttonCancelEditEnabled(bool value)
        {
            controlNavigator1.Buttons.CancelEdit.Enabled = value;
        }

        public void SetbuttonRemoveEnabled(bool value)
        {
            controlNavigator1.Buttons.Remove.Enabled = value;
        }

        public void SetCustomButtonEnabled(string tagBtn, bool value)
        {
            foreach (NavigatorCustomButton btn in controlNavigator1.Buttons.CustomButtons)
            {
                // Matches on the button tag set in InitializeComponent, such as "Up" or "Expand
                // All".
                if (btn.Tag.ToString() == tagBtn)
                {
                    btn.Enabled = value;
                }
            }
        }

        public IRepositoryItemExtendedBase GetLookup(Type fieldtype)
        {
            // Repository items that are not lookups become null and are filtered out; the first
            // lookup whose Type matches wins.
            return (from IRepositoryItemExtendedBase lookup in
                        GridControl.RepositoryItems.Cast<RepositoryItem>().Select(item => item as IRepositoryItemExtendedBase)
                    where lookup != null
                    where lookup.Type == fieldtype
                    select lookup).FirstOrDefault();
        }

        public IRepositoryItemExtendedBase GetLookup(string fieldname)
        {
            // Matches the lookup's foreign key field name. Key handlers pass the focused column's
            // FieldName here.
            return (from IRepositoryItemExtendedBase lookup in
                        GridControl.RepositoryItems.Cast<RepositoryItem>().Select(item => item as IRepositoryItemExtendedBase)
                    where lookup != null
                    where lookup.ForeigKeyFieldName == fieldname
                    select lookup).FirstOrDefault();
        }

        public void FilterLookupList(Type fieldtype, CriteriaOperator criteria)
        {
            // Each filter and list method closes the active cell editor before it changes the
            // lookup's list; nothing happens when no lookup matches.
            GridView.CloseEditor();
            IRepositoryItemExtendedBase lookup = GetLookup(fieldtype);
            lookup?.LoadLookupList(criteria);
        }

        public void FilterLookupList(string fieldname, CriteriaOperator criteria)
        {
            GridView.CloseEditor();
            IRepositoryItemExtendedBase lookup = GetLookup(fieldname);
            lookup?.LoadLookupList(criteria);
        }

        public void FilterLookupList(Type fieldtype, Expression filter)
        {
            GridView.CloseEditor();
            IRepositoryItemExtendedBase lookup = GetLookup(fieldtype);
            lookup?.LoadLookupList(filter);
        }

        public void SetLookupList(Type fieldtype, ICollection list)
        {
            GridView.CloseEditor();
            IRepositoryItemExtendedBase lookup = GetLookup(fieldtype);
            lookup?.LoadLookupList(list);
        }

        public void SetLookupList(string fieldname, ICollection list)
        {
            GridView.CloseEditor();
            IRepositoryItemExtendedBase lookup = GetLookup(fieldname);
            lookup?.LoadLookupList(list);
        }

        public void OrderLookupList(Type fieldtype, string columnName, ColumnSortOrder columnSortOrder)
        {
            GridView.CloseEditor();
            IRepositoryItemExtendedBase lookup = GetLookup(fieldtype);
            lookup?.SortOrderLookupList(columnName, columnSortOrder);
        }

        public bool IsInLookupList(string fieldname, ICustomXPObject customXpObject)
        {
            // False when no lookup exists for the field.
            bool tmp = false;
            GridView.CloseEditor();
            IRepositoryItemExtendedBase lookup = GetLookup(fieldname);
            if (lookup != null)
            {
                tmp = lookup.IsInLookupList(customXpObject);
            }

            return tmp;
        }

        public void SetFieldMask(string fieldname, string mask)
        {
            // The column's editor is replaced by a new text editor. An empty mask gives
            // MaskType.None, any other mask a regex mask used for display as well.
            if (GetGridColumnByfieldName(fieldname) is GridColumn column)
            {
                RepositoryItemTextEdit item = new RepositoryItemTextEdit();
                column.ColumnEdit = item;
                item.Mask.EditMask = mask;
                item.Mask.MaskType = string.IsNullOrEmpty(mask) ? MaskType.None : MaskType.RegEx;
                item.Mask.AutoComplete = AutoCompleteType.Default;
                item.Mask.IgnoreMaskBlank = true;
                item.Mask.ShowPlaceHolders = true;
                item.Mask.UseMaskAsDisplayFormat = true;
            }
        }

        public void SetSortingAllowed(bool allowed)
        {
            this.GridView.OptionsCustomization.AllowSort = allowed;
        }

        #endregion

        #region Gebeurtenissen

        /// <summary>
        /// KeyDown event voor de formulieren waarop de Child objecten zitten. Sluit de editor en bewaart de huidige rij.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="args"></param>
        private void form_KeyDownPressed(object sender, KeyEventArgs e, CommandCompletedEventArgs args)
        {
            GridView.CloseEditor();
            // Success tells the form whether the current row could be committed; it is false when
            // row validation fails.
            args.Success = GridView.UpdateCurrentRow();
        }

        private void spinEdit_Spin(object sender, SpinEventArgs e)
        {
            Spin?.Invoke(sender, e);
        }

        /// <summary>
        /// A double-click on text that looks like an e-mail address starts a mailto link through
        /// the shell, only when a mail client is configured. Errors are logged.
        /// </summary>
        private void textEdit_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (!(sender is TextEdit tEdit))
                {
                    return;
                }
                if (!tEdit.Text.IsEmail())
                {
                    return;
                }
                if (Cytato.Data.Global.Data.HasMailClient)
                {
                    Process.Start("mailto:" + tEdit.Text);
                }

            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Error, ex, $"{nameof(UChildRecordsGridControl)} - textEdit_DoubleClick");
            }
        }

        /// <summary>
        /// Completes non-modal editing from the form's own data source. Cancel takes a new record
        /// out of the collection and marks the object Unchanged with relation and dependency saving
        /// off. Any other result marks it Changed and raises ChildSaved. Errors are shown to the
        /// user.
        /// </summary>
        private void ExternalEditorFormOnFormClosed(object sender, FormClosedEventArgs formClosedEventArgs)
        {
            try
            {
                var obj = _externalEditorForm.DataContext.DataSource;
                if (obj != null)
                {
                    if (_externalEditorForm.DialogResult == DialogResult.Cancel)
                    {
                        if (obj.IsNewRecord)
                        {
                            // In case of a cancelation we need to remove the newly created record.
                            _data.BaseRemove(obj);
                        }

                        obj.TransactionState = TransactionState.Unchanged;
                        obj.BusinessLogicDisabled = BusinessLogicDisabled.CompanyRelationSaving | BusinessLogicDisabled.SaveDependencies;
                    }
                    else
                    {
                        obj.TransactionState = TransactionState.Changed;
                        ChildSaved?.Invoke(this);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.ShowOK(ex.Message, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Completes modal editing started in ShowEditorModal. Cancel removes a record created
        /// there and resets state. Any other result marks the row object Changed and raises
        /// ChildSaved. Then a parent form is enabled, shown and brought to the front.
        /// </summary>
        private void childform_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.Cancel)
            {
                if (_editedCustomXpObject != null)
                {
                    if (_newlyAddedRecord)
                    {
                        _data.BaseRemove(_editedCustomXpObject);
                    }

                    _editedCustomXpObject.TransactionState = TransactionState.Unchanged;
                    _editedCustomXpObject.BusinessLogicDisabled =
                        BusinessLogicDisabled.CompanyRelationSaving | BusinessLogicDisabled.SaveDependencies;
                }
            }
            else
            {
                _editedCustomXpObject.TransactionState = TransactionState.Changed;
                ChildSaved?.Invoke(this);
            }

            if (_parentForm == null)
            {
                return;
            }

            _parentForm.Enabled = true;
            _parentForm.Show();
            _parentForm.BringToFront();
        }

        /// <summary>
        /// Clears the popup view's filter and the selected object of the focused column's lookup,
        /// so the next popup starts unfiltered.
        /// </summary>
        private void gridlookup_Closed(object sender, ClosedEventArgs e)
        {
            if (sender is GridLookUpEdit ctrl)
            {
                (ctrl.Properties.View).ActiveFilterCriteria = null;

                IRepositoryItemExtendedBase lookup = GetLookup(GridView.FocusedColumn.FieldName);

                if (lookup != null) lookup.SelectedObject = null;
            }
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            GridRowCellClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Runs the lookup's edit action. Controller opens the matching search controller as a
        /// lookup. Form opens a form by type name, modally. Event raises LookupEditButtonClicked
        /// with the focused row. Afterwards every lookup of the same related type reloads its list.
        /// </summary>
        private void lookup_EditButtonClicked(IRepositoryItemExtendedBase sender)
        {
            var lookupcontroltype = sender.LookupControlTypeAttribute;

            Type relatedType = sender.Type;
            switch (lookupcontroltype.ActionType)
            {
                case ActionType.Controller:
                    _searchController = Global.Data.SearchControllerCache.GetSearchControllerByDataClassType(relatedType);

                    if (_searchController != null)
                    {
                        var lookup = sender;
                        // Handlers are detached before attaching because the cached controller can
                        // be reused, and double handlers would write the chosen record twice.
                        _searchController.DataContextCommitted -= UChildRecordsGridControl_DataContextCommitted;
                        _searchController.DataContextCommitted += UChildRecordsGridControl_DataContextCommitted;
                        _searchController.RecordSelected -= UChildRecordsGridControl_RecordSelected;
                        _searchController.RecordSelected += UChildRecordsGridControl_RecordSelected;
                        // Tells the controller which column receives the id, which
                        // UChildRecordsGridControl_RecordSelected reads back.
                        _searchController.LookupForeignKeyFieldName = lookup.ForeigKeyFieldName;

                        var args = new SearchArguments
                        {
                            FilterCriteria = lookup.FilterCriteria
                        };

                        BeforeShowingSearcher?.Invoke(lookup, args);

                        _searchController.ShowAsLookup(args);
                    }

                    break;
                case ActionType.Form:
                    string formToOpen = lookupcontroltype.FormName;
                    foreach (Type type in Assembly.GetExecutingAssembly().GetTypes())
                    {
                        // Only types deriving directly from XtraForm or FGenericEditForm with the
                        // exact name qualify. The first one with a parameterless constructor is
                        // shown modally and disposed.
                        if ((type.BaseType != typeof(XtraForm) && type.BaseType != typeof(FGenericEditForm)) || type.Name != formToOpen)
                        {
                            continue;
                        }

                        var constructor = type.GetConstructor(Type.EmptyTypes);

                        using (Form frm = constructor?.Invoke(null) as Form)
                        {
                            frm?.ShowDialog(Cytato.Data.Global.Data.MainHandle);
                        }
                        break;
                    }

                    break;
                case ActionType.Event:
                    ICustomXPObject obj =
                        GridView.GetRow(GridView.FocusedRowHandle) as ICustomXPObject;
                    var action = lookupcontroltype;
                    LookupEditButtonClicked?.Invoke(obj, relatedType, action);
                    break;
            }


            foreach (var lkup in GridControl.RepositoryItems.Cast<RepositoryItem>().Select(item => item as IRepositoryItemExtendedBase).Where(lkup => lkup != null
                                                                                                                                                       && lkup.Type == relatedType))
            {
                lkup.ReloadLookupList();
            }
        }

        /// <summary>
        /// F11 opens the edit form of the referenced record when the focused cell holds an id,
        /// otherwise the lookup's edit action; F12 runs the edit action.
        /// </summary>
        private void lookup_KeydownEvent(object sender, KeyEventArgs e)
        {
            if (GridView.FocusedColumn == null)
            {
                return;
            }

            IRepositoryItemExtendedBase item = GetLookup(GridView.FocusedColumn.FieldName);

            switch (e.KeyCode)
            {
                case Keys.F11:
                {
                    int? id = null;
                    if (GridView.GetFocusedRowCellValue(GridView.FocusedColumn) != null)
                    {
                        // The cell value is read as an int record id.
                        id = (int)GridView.GetFocusedRowCellValue(GridView.FocusedColumn);
                    }

                    if (id.HasValue)
                    {
                        _searchControllerCache.ShowEditForm(item.Type, id.Value, true);
                    }
                    else
                    {
                        if (item != null)
                        {
                            lookup_EditButtonClicked(item);
                        }
                    }

                    return;
                }

                case Keys.F12:
                    if (item != null)
                    {
                        lookup_EditButtonClicked(item);
                    }


                    return;
            }
        }

        /// <summary>
        /// Delete clears the focused cell, not the row, when Remove is enabled, deleting is allowed
        /// and the column is writable. F11 and F12 act as in lookup_KeydownEvent, but only for
        /// columns with a lookup.
        /// </summary>
        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (GridView.FocusedColumn == null)
            {
                return;
            }

            IRepositoryItemExtendedBase item = GetLookup(GridView.FocusedColumn.FieldName);

            switch (e.KeyCode)
            {
                case Keys.Delete:
                    GridView.CloseEditor();
                    // CloseEditor can leave the editor open, for example on an invalid value; the
                    // cell is then left untouched.
                    if (GridView.ActiveEditor == null)
                    {
                        if (controlNavigator1.Buttons.Remove.Enabled &&
                            GridView.OptionsBehavior.AllowDeleteRows == DefaultBoolean.True &&
                            GridView.FocusedColumn.ReadOnly == false)
                        {
                            GridView.SetRowCellValue(GridView.FocusedRowHandle, GridView.FocusedColumn, null);
                        }
                    }


                    return;
                case Keys.F11:
                    if (item != null)
                    {
                        int? id = null;
                        if (GridView.GetFocusedRowCellValue(GridView.FocusedColumn) != null)
                        {
                            id = (int)GridView.GetFocusedRowCellValue(GridView.FocusedColumn);
                        }

                        if (id.HasValue)
                        {
                            _searchControllerCache.ShowEditForm(item.Type, id.Value, true);
                        }
                        else
                        {
                            lookup_EditButtonClicked(item);
                        }
                    }

                    return;
                case Keys.F12:
                    if (item != null)
                    {
                        lookup_EditButtonClicked(item);
                    }


                    return;
            }
        }

        private void lookup_LookupListFiltered(IRepositoryItemExtendedBase sender)
        {
            LookupListFiltered?.Invoke(sender);
            // The open editor is refreshed so it shows the newly filtered list.
            GridView.RefreshEditor(false);
        }

        /// <summary>
        /// DateTime.MinValue is shown as blank in lookup popups. A value that parses to 01/01/0001
        /// displays as an empty cell, while other dates and other column types are left as they
        /// are.
        /// </summary>
        private void gridlookup_ViewCustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType != typeof(DateTime))
            {
                return;
            }

            if (e.Value == null)
            {
                return;
            }

            if (!DateTime.TryParse(e.Value.ToString(), out var dateValue))
            {
                return;
            }

            if (dateValue == DateTime.MinValue)
            {
                e.DisplayText = string.Empty;
            }
        }

        private void lookup_LookupEditBeforeShowPopup(IRepositoryItemExtendedBase sender)
        {
            LookupEditBeforeShowPopup?.Invoke(sender);
        }

        private void lookup_EditValueChanged(IRepositoryItemExtendedBase sender)
        {
            // The editor is closed first, so the chosen value is in the row before handlers see
            // the change.
            GridView.CloseEditor();

            LookupSelectionChanged?.Invoke(sender);
        }

        private void ImageCombo_EditValueChanged(object sender, EventArgs e)
        {
            GridView.CloseEditor();

            LookupSelectionChanged?.Invoke(sender as IRepositoryItemExtendedBase);
        }

        /// <summary>
        /// Clears the focused cell when the lookup's delete button is pressed. Nothing happens if
        /// the editor cannot be closed.
        /// </summary>
        private void lookup_DeleteButtonClicked(IRepositoryItemExtendedBase sender)
        {
            if (GridView.FocusedColumn == null)
            {
                return;
            }

            GridView.CloseEditor();

            if (GridView.ActiveEditor != null)
            {
                return;
            }

            GridView.SetRowCellValue(GridView.FocusedRowHandle, GridView.FocusedColumn, null);
        }

        private void UChildRecordsGridControl_Load(object sender, EventArgs e)
        {
            GridView.OptionsView.ColumnAutoWidth = SettingsBase<User>.Settings.ColumnAutoWidth;
        }

        private void gridControl1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only ItemChanged and ItemDeleted mark a parent FGenericEditForm as Changed; other change
        /// types, such as ItemAdded, are ignored.
        /// </summary>
        private void CurrencyManager_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (DisableCurrencyManager)
            {
                return;
            }

            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    if (ParentForm is FGenericEditForm frmCng)
                    {
                        frmCng.TransactionState = TransactionState.Changed;
                    }

                    break;
                case ListChangedType.ItemDeleted:
                    if (ParentForm is FGenericEditForm frmDel)
                    {
                        frmDel.TransactionState = TransactionState.Changed;
                    }

                    break;
            }
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // A change in row count re-raises FocusedRowChanged for the focused row when that is a
            // data row; negative handles belong to the new-item or group rows.
            if (FocusedRowChanged != null && GridView.FocusedRowHandle >= 0)
            {
                FocusedRowChanged(sender, GridView.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Runs once per double-click in the customization list and detaches itself at once. A
        /// column that became visible moves before the next column by absolute index that is
        /// already visible, otherwise to the last position. Hidden columns with AbsoluteIndex 1 and
        /// visible B at 0 with AbsoluteIndex 2: showing the first puts it at index 0.
        /// </summary>
        private void GridView_ColumnPositionChanged(object sender, EventArgs e)
        {
            GridView.ColumnPositionChanged -= GridView_ColumnPositionChanged;

            if (sender is GridColumn col)
            {
                if (col.VisibleIndex == -1)
                {
                    return;
                }

                var column = GridView.Columns.FirstOrDefault(a => col.AbsoluteIndex < a.AbsoluteIndex && a.VisibleIndex > -1);
                if (column != null)
                {
                    col.VisibleIndex = column.VisibleIndex;
                }
                else
                {

                    col.VisibleIndex = GridView.Columns.Any(a => a.VisibleIndex > -1)
                                           ? GridView.Columns.Count(a => a.VisibleIndex > -1) - 1
                                           : 0;
                }
            }
        }

        private void GridView_ShowCustomizationForm(object sender, EventArgs e)
        {
            // Each opening of the customization form attaches the double-click handler that arms
            // GridView_ColumnPositionChanged.
            GridView.CustomizationForm.ActiveListBox.DoubleClick += ActiveListBox_DoubleClick;
        }

        private void ActiveListBox_DoubleClick(object sender, EventArgs e)
        {
            GridView.ColumnPositionChanged += GridView_ColumnPositionChanged;
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Outside a key press the event is raised at once; during one it is stored for
            // gridControl1_KeyUp.
            if (_keyDown == false && FocusedRowChanged != null)
            {
                FocusedRowChanged(sender, e.FocusedRowHandle);
                _focusedRowChangedEventArgs = null; //Reset temp value
            }
            else
            {
                //Bewaar tijdelijk
                _focusedRowChangedEventArgs = e;
            }

        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            _keyDown = true;

            GridviewKeyDown?.Invoke(this, e);
        }

        /// <summary>
        /// Replays the last focus change stored during the key press, then clears it.
        /// </summary>
        private void gridControl1_KeyUp(object sender, KeyEventArgs e)
        {
            _keyDown = false;

            if (_focusedRowChangedEventArgs == null || FocusedRowChanged == null)
            {
                return;
            }

            gridView1_FocusedRowChanged(GridView, _focusedRowChangedEventArgs);

            //Reset temp value
            _focusedRowChangedEventArgs = null;
        }

        /// <summary>
        /// Double-click opens the external editor, only outside Internal mode and when not
        /// read-only, and only for clicks inside a row. A data row may be vetoed by
        /// DoubleClickBefore and then opens that record. A negative handle, such as the new-item
        /// row, opens a new record.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (EditMode == EditMode.Internal || _readOnly)
            {
                return;
            }

            GridView view = (GridView)sender;

            Point pt = GridControl.PointToClient(Control.MousePosition);

            GridHitInfo info = view.CalcHitInfo(pt);

            if (!info.InRow)
            {
                return;
            }

            if (GridView.FocusedRowHandle > -1)
            {
                if (DoubleClickBefore != null)
                {
                    if (!DoubleClickBefore(sender, info))
                    {
                        return;
                    }
                }

                ICustomXPObject custom =
                    (ICustomXPObject)GridView.GetRow(GridView.FocusedRowHandle);

                ShowExternalEditor(custom);
                DoubleClick?.Invoke(sender, e);
            }
            else
            {
                ShowExternalEditor(null);
            }
        }

        /// <summary>
        /// CanClose is false while the key is handled and true afterwards. Delete in the external
        /// modes goes through DeleteAction for a data row. Insert adds a record when allowed and
        /// bound. Return outside Internal mode opens the focused record, or a new one.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (ParentForm is FGenericEditForm parentForm)
            {
                parentForm.CanClose = false;
            }

            if (e.KeyCode == Keys.Delete && controlNavigator1.Buttons.Remove.Enabled
                                         && GridView.OptionsBehavior.AllowDeleteRows == DefaultBoolean.True
                                         && (EditMode == EditMode.External || EditMode == EditMode.ExternalNonModal
                                                                           ))
            {
                // Setting e.Handled would stop the event from being processed by the standard delete event, required in external mode.
                if (GridView.FocusedRowHandle > -1)
                {
                    DeleteAction();
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Insert && controlNavigator1.Buttons.Append.Enabled
                                              && GridView.OptionsBehavior.AllowAddRows == DefaultBoolean.True)
            {
                if (GridControl.DataSource != null)
                {
                    AddAction();
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Return && EditMode != EditMode.Internal)
            {
                if (GridView.FocusedRowHandle > -1)
                {
                    var current =
                        (ICustomXPObject)GridView.GetRow(
                            GridView.FocusedRowHandle);
                    ShowExternalEditor(current);
                }
                else
                {
                    ShowExternalEditor(null);
                }
            }

            if (ParentForm is FGenericEditForm parentForm2)
            {
                parentForm2.CanClose = true;
            }
        }


        /// <summary>
        /// Same CanClose bracket as ProcessGridKey. Append and Remove go through AddAction and
        /// DeleteAction and are marked handled, so the navigator skips its own action. Edit opens
        /// the external editor outside Internal mode. Custom buttons are dispatched on their tag.
        /// </summary>
        private void controlNavigator1_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (ParentForm is FGenericEditForm parentForm)
            {
                parentForm.CanClose = false;
            }

            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.Append:
                    AddAction();
                    e.Handled = true;
                    break;
                case NavigatorButtonType.CancelEdit:
                    //Handled by gridview !!!
                    break;
                case NavigatorButtonType.Remove:
                    DeleteAction();
                    e.Handled = true;
                    break;
                case NavigatorButtonType.Edit:
                    if (EditMode != EditMode.Internal) //Als internal dan is editeren op de normale manier
                    {
                        if (GridView.FocusedRowHandle > -1)
                        {
                            ICustomXPObject custom = (ICustomXPObject)GridView.GetRow(GridView.FocusedRowHandle);
                            ShowExternalEditor(custom);
                        }
                    }

                    break;
                case NavigatorButtonType.Custom:

                    var index = GridView.FocusedRowHandle;
                    switch (e.Button.Tag.ToString())
                    {
                        // Up swaps line numbers with the row above. If focused row 3 holds number
                        // 4, it gets 3, row 2 gets 4 and focus moves to row 2. The ascending
                        // line-number sort then shows the swap.
                        case @"Up":
                            GridControl.Focus();
                            if (index > 0)
                            {
                                if (GridRowMoveClick != null)
                                {
                                    GridRowMoveClick(this, GridView, index, MoveDirectionType.Up);
                                }
                                else if (RegelNummerFieldName != null)
                                {
                                    int setorder = Convert.ToInt32(GridView.GetRowCellValue(index, RegelNummerFieldName));
                                    GridView.SetRowCellValue(index, RegelNummerFieldName, setorder - 1);
                                    GridView.SetRowCellValue(index - 1, RegelNummerFieldName, setorder);
                                    GridView.FocusedRowHandle = index - 1;
                                }
                            }

                            break;
                        case @"Down":
                            GridControl.Focus();
                            // A host handler is called for Down even on the last row; the built-in
                            // swap only runs below the last row.
                            if (GridRowMoveClick != null)
                            {
                                GridRowMoveClick(this, GridView, index, MoveDirectionType.Down);
                            }
                            else if (index < GridView.RowCount - 1 && index >= 0)
                            {
                                if (RegelNummerFieldName != null)
                                {
                                    int setorder =
                                        Convert.ToInt32(GridView.GetRowCellValue(index, RegelNummerFieldName));
                                    GridView.SetRowCellValue(index, RegelNummerFieldName, setorder + 1);
                                    GridView.SetRowCellValue(index + 1, RegelNummerFieldName, setorder);
                                    GridView.FocusedRowHandle = index + 1;
                                }
                            }

                            break;
                        case @"Left":
                            GridControl.Focus();
                            if (GridRowMoveClick != null)
                            {
                                GridRowMoveClick(this, GridView, index, MoveDirectionType.Left);
                            }

                            break;
                        case @"Right":
                            GridControl.Focus();
                            if (GridRowMoveClick != null)
                            {
                                GridRowMoveClick(this, GridView, index, MoveDirectionType.Right);
                            }

                            break;
                        case @"Expand All":
                            // The button toggles between expanding and collapsing all groups.
                            if (_expand == false)
                            {
                                GridView.ExpandAllGroups();
                                _expand = true;
                            }
                            else
                            {
                                GridView.CollapseAllGroups();
                                _expand = false;
                            }

                            break;
                        case @"Select All":
                            break;
                    }

                    break;
                case NavigatorButtonType.EndEdit:
                    break;
            }
            if (ParentForm is FGenericEditForm parentForm2)
            {
                parentForm2.CanClose = true;
            }
        }


        private void UChildRecordsGridControl_Leave(object sender, EventArgs e)
        {
            // Leave saves the layout and removes the focus border set in Enter.
            _keyDown = false; //Destroy value
            ShowTableFieldName?.Invoke(null);

            SaveLayout();

            panelControl4.BorderStyle = BorderStyles.NoBorder;
        }

        private void UChildRecordsGridControl_Enter(object sender, EventArgs e)
        {
            panelControl4.BorderStyle = BorderStyles.Simple;
        }

        private void Application_ShowNewItemRowChanged(object sender, bool shownewitemrow)
        {
            GridView.OptionsView.NewItemRowPosition = shownewitemrow
                                                          ? NewItemRowPosition.Bottom
                                                          : NewItemRowPosition.None;
        }

        /// <summary>
        /// Raises InitNewRow for the host, and in Internal mode triggers child construction. A
        /// line-number field gets the current RowCount. Focus then goes to the first required
        /// column, or the first visible one, with its editor open. Errors are logged.
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ICustomXPObject obj =
                            GridView.GetRow(e.RowHandle) as ICustomXPObject;
            if (obj != null)
            {
                InitNewRow?.Invoke(sender, obj);
            }

            if (EditMode == EditMode.Internal)
            {
                obj?.TriggerChildConstruction();
            }

            if (!string.IsNullOrEmpty(RegelNummerFieldName))
            {
                GridView.SetRowCellValue(e.RowHandle, RegelNummerFieldName, GridView.RowCount);
            }

            try
            {
                GridView.FocusedColumn = string.IsNullOrEmpty(_requiredField) ? GridView.VisibleColumns[0] : GetGridColumnByfieldName(_requiredField);
                GridView.ShowEditor();
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Error, ex, $"{nameof(UChildRecordsGridControl)} - gridView1_InitNewRow");
            }
        }

        /// <summary>
        /// Runs the object's validation. Any result marks the row invalid with the combined message
        /// and sets a warning on each column named by a result key.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ICustomXPObject customobj = e.Row as ICustomXPObject;

            if (customobj == null)
            {
                return;
            }

            ValidationResults result = customobj.Validate();

            if (result.Count <= 0)
            {
                return;
            }

            e.Valid = false;
            e.ErrorText = customobj.GetErrorMessage(result);
            foreach (ValidationResult validationResult in result)
            {
                GridColumn col = GetGridColumnByfieldName(validationResult.Key);
                GridView.SetColumnError(col, validationResult.Message, ErrorType.Warning);
            }
        }

        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error dialog; the column errors remain and
            // CheckForInvalidRow reports them.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The flag is cleared before writing 0, so the nested CellValueChanged from that write
            // does not loop. Clearing an amount of 12 leaves 0.
            if (_nullValue)
            {
                _nullValue = false;
                GridView.SetRowCellValue(GridView.FocusedRowHandle, e.Column, 0);
            }

            CellValueChanged?.Invoke(sender, e);

            // Summaries are recalculated after every cell change so footers follow edits at once.
            GridView.UpdateSummary();

        }

        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            CustomDrawFooterCell?.Invoke(sender, e);
        }

        private void gridView1_CustomDrawFooter(object sender, RowObjectCustomDrawEventArgs e)
        {
            CustomDrawFooter?.Invoke(sender, e);
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            CustomDrawCell?.Invoke(sender, e);
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView1RowStyleColor?.Invoke(this, e, GridView);
        }

        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            ShowingEditor?.Invoke(this, e, GridView);
        }


        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            CustomColumnDisplayText?.Invoke(this, e, GridView);
        }

        /// <summary>
        /// Receives the id chosen in a search controller. A focused new-item row first becomes a
        /// real row, the id goes into the controller's foreign key field, and the handler detaches
        /// itself. The row is committed.
        /// </summary>
        private void UChildRecordsGridControl_RecordSelected(object sender, int recid)
        {
            var search = sender as ISearchController;

            if (GridView.IsNewItemRow(GridView.FocusedRowHandle))
            {
                GridView.AddNewRow();
            }

            if (search != null)
            {
                GridView.SetRowCellValue(GridView.FocusedRowHandle, search.LookupForeignKeyFieldName, recid);

                search.RecordSelected -= UChildRecordsGridControl_RecordSelected;
            }

            GridView.UpdateCurrentRow();
        }

        /// <summary>
        /// After a search controller saved a record, that record is fetched by key in the master
        /// unit of work and reloaded. Its id is written into the focused column, and lookups of the
        /// saved type reload their lists.
        /// </summary>
        private void UChildRecordsGridControl_DataContextCommitted(object sender, DataContextChangeReason reason, int? recID)
        {
            if (!(sender is IDataContext datacontext))
            {
                return;
            }

            if (GridView.FocusedColumn != null)
            {
                //Haal eerst de gemaakte change op uit de DB
                IDataContext context = (IDataContext)sender;
                ICustomXPObject record = DataContext.UnitOfWork.GetObjectByKey(context.UnderlayingDataSourceType, recID) as ICustomXPObject;

                //Reload de record zodat er geen problemen op ontstaan
                record?.Reload();

                GridView.SetRowCellValue(GridView.FocusedRowHandle, GridView.FocusedColumn, recID);
            }


            //Always refresh LookupLists
            var type = datacontext.UnderlayingDataSourceType;

            //Reload de lookuplist om zo de nieuwe toevoeging te zien
            foreach (var lkup in GridControl.RepositoryItems.Cast<RepositoryItem>().Select(item => item as RepositoryItemLookupEditExtended).Where(lkup => lkup != null
                                                                                                                                                       && lkup.Type == type))
            {
                lkup.ReloadLookupList();
            }

        }

        /// <summary>
        /// Example: "1.5" becomes "1,5" where the culture's currency decimal separator is a comma.
        /// </summary>
        private void textEdit_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value == null)
                return;

            if (!e.Value.ToString().Contains("."))
                return;

            e.Value = e.Value.ToString()
            .Replace(".", Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
            e.Handled = true;
        }

        private void gridControl1_DragEnter(object sender, DragEventArgs e)
        {
            DragEnter?.Invoke(sender, e);
        }

        private void gridControl1_DragDrop(object sender, DragEventArgs e)
        {
            DragDrop?.Invoke(sender, e);
        }

        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            CustomRowCellEdit?.Invoke(sender, e);
        }

        /// <summary>
        /// The focused row takes the user's selected-row colour. Other selected rows take the same
        /// colour with alpha lowered by 150, so an alpha of 255 gives 105.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Als de event van externe control aanwezig is, voer deze uit, anders de eigen backColor
            if (RowCellStyle != null)
            {
                RowCellStyle(sender, e);
            }
            else
            {
                GridView view = sender as GridView;

                if (view == null)
                {
                    return;
                }

                if (view.FocusedRowHandle == e.RowHandle)
                {
                    e.Appearance.BackColor = SettingsBase<User>.Settings.SearcherSelectedRowBackColor;
                }
                else if (view.IsRowSelected(e.RowHandle))
                {
                    Color backColor = SettingsBase<User>.Settings.SearcherSelectedRowBackColor;
                    e.Appearance.BackColor = Color.FromArgb(backColor.A - 150, backColor.R, backColor.G, backColor.B);
                }
            }
        }

        /// <summary>
        /// After forwarding, the group summaries are rebuilt for the clicked column from its
        /// SummaryItemType attribute. Every menu opening first clears them, including ones added by
        /// AddGroupSummaryItem.
        /// </summary>
        private void gridView1_ShowGridMenu(object sender, PopupMenuShowingEventArgs e)
        {
            ShowGridMenu?.Invoke(sender, e);

            GridView.GroupSummary.Clear();

            GridGroupSummaryItem gridGroupSummaryItem = new GridGroupSummaryItem
            {
                FieldName = e.HitInfo?.Column?.FieldName
            };
            if (string.IsNullOrEmpty(gridGroupSummaryItem.FieldName))
            {
                return;
            }

            var propinfo = _type.GetProperty(gridGroupSummaryItem.FieldName);
            var attrbt = propinfo?.GetCustomAttribute<SummaryItemTypeAttribute>();
            if (attrbt == null)
            {
                return;
            }

            gridGroupSummaryItem.SummaryType = attrbt.SummaryItemType;
            GridView.GroupSummary.Add(gridGroupSummaryItem);
        }

        #region Custom Summary Functionaliteit

        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            CustomSummaryCalculate?.Invoke(sender, e);
        }

        #endregion

        /// <summary>
        /// Only decimal, long, float and int columns are checked. An empty value sets _nullValue,
        /// which gridView1_CellValueChanged turns into 0.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            _nullValue = false;
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(long)
                                                       || e.Column.ColumnType == typeof(float) ||
                                                       e.Column.ColumnType == typeof(int))
            {
                try
                {
                    if (e.Value == null || e.Value.ToString() == string.Empty)
                    {
                        _nullValue = true;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.Instance.LogError(LogTypeEnum.Error, ex, $"{nameof(UChildRecordsGridControl)} - gridView1_CellValueChanging");
                }
            }

            CellValueChanging?.Invoke(sender, e);
        }

        /// <summary>
        /// Leaving the grid checks the current row, so required-field errors show before focus
        /// moves on.
        /// </summary>
        private void GridControl_Leave(object sender, EventArgs e)
        {
            CheckForInvalidRow();
        }

        private void GridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.F3)
            {
                CheckForInvalidRow();
            }
        }

        #endregion

        private void gridToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            Tooltip?.Invoke(sender, e);
        }

        #region Dispose

        /// <summary>
        /// Detaches the static settings handler, the parent form's key handler, the search
        /// controller handlers and every handler attached in InitializeComponent, then disposes
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Cytato.Data.Settings.User.ShowNewItemRowChanged -= Application_ShowNewItemRowChanged;
            if (ParentForm is FGenericEditForm keyDownForm)
            {
                keyDownForm.KeyDownPressed -= form_KeyDownPressed;
            }
            _searchControllerCache = null;
            if (_searchController != null)
            {
                _searchController.DataContextCommitted -= UChildRecordsGridControl_DataContextCommitted;
                _searchController.RecordSelected -= UChildRecordsGridControl_RecordSelected;
            }

            this.Load -= UChildRecordsGridControl_Load;
            this.Enter -= UChildRecordsGridControl_Enter;
            this.Leave -= UChildRecordsGridControl_Leave;
            GridControl.Load -= gridControl1_Load;
            GridControl.ProcessGridKey -= gridControl1_ProcessGridKey;
            GridControl.DragDrop -= gridControl1_DragDrop;
            GridControl.DragEnter -= gridControl1_DragEnter;
            GridControl.KeyDown -= gridControl1_KeyDown;
            GridControl.KeyUp -= gridControl1_KeyUp;
            GridControl.Leave -= GridControl_Leave;
            GridView.RowCellClick -= gridView1_RowCellClick;
            GridView.CustomDrawCell -= gridView1_CustomDrawCell;
            GridView.CustomDrawFooterCell -= gridView1_CustomDrawFooterCell;
            GridView.CustomDrawFooter -= gridView1_CustomDrawFooter;
            GridView.RowCellStyle -= gridView1_RowCellStyle;
            GridView.RowStyle -= gridView1_RowStyle;
            GridView.CustomRowCellEdit -= gridView1_CustomRowCellEdit;
            GridView.PopupMenuShowing -= gridView1_ShowGridMenu;
            GridView.CustomSummaryCalculate -= gridView1_CustomSummaryCalculate;
            GridView.ShowingEditor -= gridView1_ShowingEditor;
            GridView.InitNewRow -= gridView1_InitNewRow;
            GridView.FocusedRowChanged -= gridView1_FocusedRowChanged;
            GridView.CellValueChanged -= gridView1_CellValueChanged;
            GridView.CellValueChanging -= gridView1_CellValueChanging;
            GridView.InvalidRowException -= gridView1_InvalidRowException;
            GridView.ValidateRow -= gridView1_ValidateRow;
            GridView.CustomColumnDisplayText -= gridView1_CustomColumnDisplayText;
            GridView.KeyDown -= gridView1_KeyDown;
            GridView.KeyUp -= GridView_KeyUp;
            GridView.DoubleClick -= gridView1_DoubleClick;
            GridView.RowCountChanged -= gridView1_RowCountChanged;
            controlNavigator1.ButtonClick -= controlNavigator1_ButtonClick;
            gridToolTipController.GetActiveObjectInfo -= gridToolTipController_GetActiveObjectInfo;

            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The navigator's custom-button tags "Down", "Up", "Right", "Left", "Expand All" and
        /// "Select All" are matched as strings in controlNavigator1_ButtonClick. Their order gives
        /// the indices used by UpdateButtonState and SetButtonUpDownLeftRightVisible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UChildRecordsGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridToolTipController = new DevExpress.Utils.ToolTipController();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lbllTitle = new DevExpress.XtraEditors.LabelControl();
            this.controlNavigator1 = new DevExpress.XtraEditors.ControlNavigator();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridControl
            // 
            this.GridControl.AllowDrop = true;
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.ImageList = this.imageCollection1;
            this.GridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.GridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "Nieuw record", "New"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 2, true, true, "Edit", "Edit"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "Verwijder record", "Delete")});
            this.GridControl.EmbeddedNavigator.TextStringFormat = "";
            this.GridControl.Location = new System.Drawing.Point(1, 41);
            this.GridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.Size = new System.Drawing.Size(1111, 621);
            this.GridControl.TabIndex = 0;
            this.GridControl.ToolTipController = this.gridToolTipController;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            this.GridControl.Load += new System.EventHandler(this.gridControl1_Load);
            this.GridControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            this.GridControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl1_DragDrop);
            this.GridControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridControl1_DragEnter);
            this.GridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
            this.GridControl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyUp);
            this.GridControl.Leave += new System.EventHandler(this.GridControl_Leave);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "add2.png");
            this.imageCollection1.Images.SetKeyName(1, "delete2.png");
            this.imageCollection1.Images.SetKeyName(2, "edit.png");
            this.imageCollection1.Images.SetKeyName(3, "check2.png");
            this.imageCollection1.Images.SetKeyName(4, "undo.png");
            this.imageCollection1.Images.SetKeyName(5, "arrow_down_blue.png");
            this.imageCollection1.Images.SetKeyName(6, "arrow_up_blue.png");
            this.imageCollection1.Images.SetKeyName(7, "bookmark_preferences.png");
            this.imageCollection1.Images.SetKeyName(8, "flash.png");
            this.imageCollection1.Images.SetKeyName(9, "document_attachment.png");
            this.imageCollection1.Images.SetKeyName(10, "document_time.png");
            this.imageCollection1.Images.SetKeyName(11, "arrow_left_blue.png");
            this.imageCollection1.Images.SetKeyName(12, "arrow_right_blue.png");
            this.imageCollection1.Images.SetKeyName(13, "bell2_red.png");
            // 
            // GridView
            // 
            this.GridView.GridControl = this.GridControl;
            this.GridView.Name = "GridView";
            this.GridView.NewItemRowText = "voeg hier nieuw record toe";
            this.GridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.GridView.OptionsCustomization.AllowFilter = false;
            this.GridView.OptionsDetail.AllowZoomDetail = false;
            this.GridView.OptionsDetail.EnableMasterViewMode = false;
            this.GridView.OptionsDetail.ShowDetailTabs = false;
            this.GridView.OptionsMenu.EnableFooterMenu = false;
            this.GridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridView.OptionsView.ShowDetailButtons = false;
            this.GridView.OptionsView.ShowGroupPanel = false;
            this.GridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.GridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.GridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.GridView.CustomDrawFooter += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridView1_CustomDrawFooter);
            this.GridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.GridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.GridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
            this.GridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_ShowGridMenu);
            this.GridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.GridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.GridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.GridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.GridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.GridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView1_InvalidRowException);
            this.GridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.GridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.GridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.GridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridView_KeyUp);
            this.GridView.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.GridView.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // gridToolTipController
            // 
            this.gridToolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.gridToolTipController_GetActiveObjectInfo);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lbllTitle);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(1, 1);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1111, 15);
            this.panelControl1.TabIndex = 0;
            // 
            // lbllTitle
            // 
            this.lbllTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbllTitle.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbllTitle.Appearance.Options.UseFont = true;
            this.lbllTitle.Appearance.Options.UseForeColor = true;
            this.lbllTitle.Location = new System.Drawing.Point(8, 1);
            this.lbllTitle.Name = "lbllTitle";
            this.lbllTitle.Size = new System.Drawing.Size(0, 13);
            this.lbllTitle.TabIndex = 0;
            // 
            // controlNavigator1
            // 
            this.controlNavigator1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlNavigator1.Buttons.Append.Hint = "Toevoegen";
            this.controlNavigator1.Buttons.Append.ImageIndex = 0;
            this.controlNavigator1.Buttons.CancelEdit.Hint = "Annuleren";
            this.controlNavigator1.Buttons.CancelEdit.ImageIndex = 4;
            this.controlNavigator1.Buttons.Edit.Hint = "Wijzigen";
            this.controlNavigator1.Buttons.Edit.ImageIndex = 2;
            this.controlNavigator1.Buttons.EndEdit.ImageIndex = 3;
            this.controlNavigator1.Buttons.First.Visible = false;
            this.controlNavigator1.Buttons.ImageList = this.imageCollection1;
            this.controlNavigator1.Buttons.Last.Visible = false;
            this.controlNavigator1.Buttons.Next.Visible = false;
            this.controlNavigator1.Buttons.NextPage.Visible = false;
            this.controlNavigator1.Buttons.Prev.Visible = false;
            this.controlNavigator1.Buttons.PrevPage.Visible = false;
            this.controlNavigator1.Buttons.Remove.Hint = "Verwijderen";
            this.controlNavigator1.Buttons.Remove.ImageIndex = 1;
            this.controlNavigator1.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "Down"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 6, true, true, "", "Up"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 12, true, false, "", "Right"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 11, true, false, "", "Left"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 8, false, true, "", "Expand All"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 7, false, true, "", "Select All")});
            this.controlNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlNavigator1.Location = new System.Drawing.Point(0, 0);
            this.controlNavigator1.MaximumSize = new System.Drawing.Size(250, 21);
            this.controlNavigator1.MinimumSize = new System.Drawing.Size(250, 21);
            this.controlNavigator1.Name = "controlNavigator1";
            this.controlNavigator1.NavigatableControl = this.GridControl;
            this.controlNavigator1.ShowToolTips = true;
            this.controlNavigator1.Size = new System.Drawing.Size(250, 21);
            this.controlNavigator1.TabIndex = 0;
            this.controlNavigator1.Text = "controlNavigator1";
            this.controlNavigator1.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.controlNavigator1_ButtonClick);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.controlNavigator1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(1, 16);
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1111, 25);
            this.panelControl3.TabIndex = 1;
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.panelControl4.Appearance.Options.UseBorderColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.GridControl);
            this.panelControl4.Controls.Add(this.panelControl3);
            this.panelControl4.Controls.Add(this.panelControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(1, 1);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl4.Size = new System.Drawing.Size(1113, 663);
            this.panelControl4.TabIndex = 3;
            // 
            // UChildRecordsGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl4);
            this.Name = "UChildRecordsGridControl";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1115, 665);
            this.Load += new System.EventHandler(this.UChildRecordsGridControl_Load);
            this.Enter += new System.EventHandler(this.UChildRecordsGridControl_Enter);
            this.Leave += new System.EventHandler(this.UChildRecordsGridControl_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
