/*
 * Turns an entity property into a DevExpress lookup editor whose rows come from the property
 * type's own static query methods, which are found and called by reflection. The constructor wires
 * the editor's UI events to private handlers, and these re-raise them as the class's own events.
 * LoadLookupList is the central step: the public overloads first set the shared fields for filter
 * expression, criteria, list and sorting, and then call it. It lets subscribed Retrieving...
 * handlers supply the filter or the whole list before DataSource is assigned. ReloadLookupList,
 * IsInLookupList and FirstObjectInLookupList later read the same cached list and criteria.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using Wellevel.Logging;
using Wellevel.Logging.Enums;

namespace Wellevel.Framework.Lookup
{
    public class RepositoryItemLookupEditExtended : RepositoryItemLookUpEdit, IRepositoryItemExtendedBase
    {
        #region Private fields
        
        /// <summary>
        /// Field list built once in the constructor from LookupFieldInfo, and passed unchanged to
        /// every query.
        /// </summary>
        private readonly string _displayFieldNames;
        /// <summary>
        /// Last filter expression. While it is null, LoadLookupList asks the
        /// RetrievingFilterExpression handler for a new one.
        /// </summary>
        private System.Linq.Expressions.Expression _filterExpression;
        /// <summary>
        /// Current rows. The exact runtime type, List&lt;LookupRecord&gt; or XPView, decides how
        /// IsInLookupList and ReloadLookupList treat them.
        /// </summary>
        private ICollection _lookupList;
        /// <summary>
        /// Sorting reused by ReloadLookupList. The load overloads clear it.
        /// </summary>
        private SortingCollection _sortingCollection;
        #endregion

        #region Public events

        #region EditButtonClicked

        public event EditButtonClickedEventHandler EditButtonClicked;

        #endregion

        #region DeleteButtonClicked

        public event DeleteButtonClickedEventHandler DeleteButtonClicked;

        #endregion

        #region BeforeShowPopup

        public event BeforeShowPopupEventHandler BeforeShowPopup;

        #endregion

        #region AfterShowPopup

        public event AfterShowPopupEventHandler AfterShowPopup;

        #endregion

        #region EditValueChanged

        public event EditValueChangedEventHandler EditValueChanged;

        #endregion

        #region Filtered

        public event FilteredEventHandler Filtered;

        #endregion

        #region Keydown

        public event KeydownEventHandler Keydown;

        #endregion

        #region RetrievingFilterExpression

        public event RetrievingFilterExpressionEventHandler RetrievingFilterExpression;

        #endregion

        #region RetrievingFilterCriteriaOperator

        public event RetrievingFilterCriteriaOperatorEventHandler RetrievingFilterCriteriaOperator;

        #endregion

        #region RetrievingLookupList

        public event RetrievingLookupListEventHandler RetrievingLookupList;

        #endregion

        #region ViewCustomColumnDisplayText

        public event ViewCustomColumnDisplayTextEventHandler ViewCustomColumnDisplayText;

        #endregion

        #endregion

        #region IRepositoryItemExtendedBase implementation

        public XtraUserControl HostingUserControl { get; set; }
        public Type HostingType { get; set; }
        public PropertyInfo Property { get; set; }
        public UnitOfWork UOW { get; set; }

        /// <summary>
        /// Entity type of the edited property. GetLookupList and ExpressionAsCriteriaOperator look
        /// up their static methods on it, so Property must be set before this is read.
        /// </summary>
        public Type Type => Property.PropertyType;

        public int RecordCount { get; set; }
        public string ForeigKeyFieldName { get; set; }
        public string CustomDisplayText { get; set; }
        public ICustomXPObject SelectedObject { get; set; }

        private Buttons _visibleButtons;
        /// <summary>
        /// Flags value. Each flag switches one editor button on or off.
        /// </summary>
        public Buttons VisibleButtons
        {
            get => _visibleButtons;
            set
            {
                _visibleButtons = value;
                try
                {
                    // With the dropdown flag the list opens on a single click. Without it the
                    // button is hidden, the popup never opens, and the editor becomes read-only.
                    if ((_visibleButtons & Wellevel.Framework.Attributes.Enum.Buttons.DropdownButton) != 0)
                    {
                        Buttons[0].Visible = true;
                        ImmediatePopup = true;
                        ShowDropDown = ShowDropDown.SingleClick;
                    }
                    else
                    {
                        Buttons[0].Visible = false;
                        ShowDropDown = ShowDropDown.Never;
                        ImmediatePopup = false;
                        ReadOnly = true;
                    }
                    // Index 1 is the action button. The ButtonClick handler treats a click on that
                    // index as an edit request.
                    Buttons[1].Visible = (_visibleButtons & Wellevel.Framework.Attributes.Enum.Buttons.ActionButton) != 0;
                }

                catch (Exception ex)
                {
                    LogHandler.Instance.LogErrorOld(LogTypeEnum.All, ex, "BC Framework -> RepItemLookEditExt");
  
                }
            }
        }

        /// <summary>
        /// Criteria behind the current list. It is kept so that ReloadLookupList can run the same
        /// query again.
        /// </summary>
        public CriteriaOperator FilterCriteria { get; private set; }


        public LookupControlTypeAttribute LookupControlTypeAttribute => Property.GetCustomAttribute<LookupControlTypeAttribute>();

        /// <summary>
        /// Returns the first row as a live object. A LookupRecord is loaded through UOW by its ID,
        /// and an XPView row gives its object directly. An empty list or any other DataSource type
        /// gives null.
        /// </summary>
        public ICustomXPObject FirstObjectInLookupList
        {
            get
            {
                ICustomXPObject result = null;
                if (DataSource != null)
                {
                    // An exact type match is used, so a subclass of either collection type falls
                    // through and null is returned.
                    if (DataSource.GetType() == typeof(List<LookupRecord>))
                    {
                        var list = DataSource as List<LookupRecord>;
                        if (list == null) return null;
                        if (list.Count > 0) result = UOW.GetObjectByKey(Type, list[0].ID) as ICustomXPObject;
                    }
                    else if (DataSource.GetType() == typeof(XPView))
                    {
                        var xpview = DataSource as XPView;
                        if (xpview == null) return null;
                        if (xpview.Count > 0) result = xpview[0].GetObject() as ICustomXPObject;
                    }
                }
                return result;
            }
            set { }
        }

        /// <summary>
        /// Roep de functie Ophalen lookuplist aan
        /// </summary>
        private ICollection GetLookupList(Type type, UnitOfWork uow, string fieldnames, CriteriaOperator filter)
        {
            // The result is cleared first, so any failure below returns null instead of the
            // previous list.
            _lookupList = null;
            FilterCriteria = filter;

            try
            {
                object[] parameters = {uow, fieldnames, filter};
                // Looks for a public static GetLookupList on the entity type or its base classes,
                // called with (uow, fieldnames, filter). If the method is missing or throws, the
                // error is logged, null is returned and RecordCount keeps its old value.
                var methodInfo = type.GetMethod("GetLookupList", BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy | BindingFlags.InvokeMethod);
                _lookupList = (ICollection)methodInfo.Invoke(null, parameters);

                RecordCount = _lookupList.Count;

            }

            catch (Exception ex)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.All, ex, "BC Framework -> RepItemLookEditExt");
  
            }

            return _lookupList;
        }

        /// <summary>
        /// Roep de GetLookupListSorted functie aan
        /// </summary>
        private ICollection GetLookupList(Type type, UnitOfWork uow, string fieldnames, CriteriaOperator filter, SortingCollection sorting)
        {
            _lookupList = null;

            FilterCriteria = filter;
            // Stored so that ReloadLookupList can repeat this sorted query.
            _sortingCollection = sorting;

            try
            {
                object[] parameters = {uow, fieldnames, filter, sorting};
                // Same reflection lookup as the unsorted overload, with GetLookupListSorted and
                // the extra sorting argument.
                var methodInfo = type.GetMethod("GetLookupListSorted", BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy | BindingFlags.InvokeMethod);
                _lookupList = (ICollection)methodInfo.Invoke(null, parameters);

                RecordCount = _lookupList.Count;
            }

            catch (Exception ex)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.All, ex, "BC Framework -> RepItemLookEditExt");
  
            }

            return _lookupList;
        }

        public void LoadLookupList()
        {
            try
            {
                // One args object is shared by all three hooks. Cancel is reset before each hook,
                // so one handler's cancel does not affect the next.
                var filterArgs = new CancelEventArgs();
                {
                    // The expression hook runs only while no expression is cached. Its result
                    // replaces the criteria, and the list is queried unless the handler cancels.
                    if (_filterExpression == null && RetrievingFilterExpression != null)
                    {
                        filterArgs.Cancel = false;
                        _filterExpression = RetrievingFilterExpression(this, filterArgs);
                        FilterCriteria = null;
                        _lookupList = null;

                        // Even when a handler cancels, the cached criteria and list stay cleared
                        // and DataSource keeps its previous value.
                        if (!filterArgs.Cancel) DataSource = GetLookupList(Type, UOW, _displayFieldNames, ExpressionAsCriteriaOperator(_filterExpression));
                    }
                    // Runs after the expression hook, so when both hooks are subscribed this
                    // query's DataSource replaces the first.
                    if (RetrievingFilterCriteriaOperator != null)
                    {
                        filterArgs.Cancel = false;
                        FilterCriteria = RetrievingFilterCriteriaOperator(this, filterArgs);
                        _filterExpression = null;
                        _lookupList = null;

                        if (!filterArgs.Cancel) DataSource = GetLookupList(Type, UOW, _displayFieldNames, FilterCriteria);
                    }

                    // Runs last and wins over both filter hooks. The handler returns the rows
                    // directly and no query is made.
                    if (RetrievingLookupList != null)
                    {
                        filterArgs.Cancel = false;
                        _lookupList = RetrievingLookupList(this, filterArgs);
                        _filterExpression = null;
                        FilterCriteria = null;

                        if (!filterArgs.Cancel) DataSource = _lookupList;
                    }

                    // Without any hook, a list supplied by the caller is used as it is. Otherwise
                    // the stored criteria are queried. Example: LoadLookupList(filter) clears
                    // _lookupList and sets FilterCriteria = filter, so GetLookupList runs with
                    // that filter.
                    if (RetrievingFilterExpression == null && RetrievingFilterCriteriaOperator == null && RetrievingLookupList == null)
                    {
                        DataSource = _lookupList ?? GetLookupList(Type, UOW, _displayFieldNames, FilterCriteria);
                    }
                }
            }

            catch (Exception ex)
            {


                LogHandler.Instance.LogErrorOld(LogTypeEnum.All, ex, "BC Framework -> RepItemLookEditExt");
  
            }

        }

        /// <summary>
        /// The filter set here can be replaced by a subscribed RetrievingFilterCriteriaOperator.
        /// Because the expression is cleared, a subscribed RetrievingFilterExpression handler is
        /// also asked again. Filtered is raised after the load in every case.
        /// </summary>
        public void LoadLookupList(CriteriaOperator filter)
        {
            FilterCriteria = filter;
            _filterExpression = null;
            _sortingCollection = null;
            _lookupList = null;
            LoadLookupList();
            if (this.Filtered!= null) { this.Filtered(this); }
        }

        public void LoadLookupList(Expression filterexpression)
        {
            _filterExpression = filterexpression;
            // The expression is converted at once, so FilterCriteria holds the filter even when no
            // hook runs.
            FilterCriteria = ExpressionAsCriteriaOperator(filterexpression);
            _sortingCollection = null;
            _lookupList = null;
            LoadLookupList();
            if (this.Filtered!= null) { this.Filtered(this); }
        }

        /// <summary>
        /// With no hooks subscribed, the given collection becomes DataSource directly and
        /// RecordCount is not updated.
        /// </summary>
        public void LoadLookupList(ICollection lookuplist)
        {
            _lookupList = lookuplist;
            FilterCriteria = null;
            _filterExpression = null;
            _sortingCollection = null;
            LoadLookupList();
            if (this.Filtered!= null) { this.Filtered(this); }
        }

        public void SortLookupList(SortingCollection sorting)
        {
            _sortingCollection = sorting;
            ReloadLookupList();
            if (this.Filtered!= null) { this.Filtered(this); }
        }

        /// <summary>
        /// Only an XPView list is queried again, with the stored criteria and sorting. A
        /// List&lt;LookupRecord&gt; or a caller-supplied list stays as it is.
        /// </summary>
        public void ReloadLookupList()
        {
            if (_lookupList != null && (_lookupList.GetType() == typeof(XPView)))
                DataSource = GetLookupList(Type, UOW, _displayFieldNames, FilterCriteria, _sortingCollection);

        }

        public void SortOrderLookupList(string columnName, ColumnSortOrder columnSortOrder)
        {

        }


        /// <summary>
        /// Compares by ID. LookupRecord rows use their ID property and XPView rows use their "ID"
        /// column cast to int. A null list or any other collection type returns false.
        /// </summary>
        public bool IsInLookupList(ICustomXPObject customXpObject)
        {
            var result = false;
            if (_lookupList == null) return false;
            if (_lookupList.GetType() == typeof(List<LookupRecord>))
            {
                foreach (object o in _lookupList)
                {
                    var lp = o as LookupRecord;
                    if (lp?.ID == customXpObject.ID)
                    {
                        result = true;
                        break;
                    }
                }
            }
            else if (_lookupList.GetType() == typeof(XPView))
            {
                foreach (object o in _lookupList)
                {
                    var vr = o as ViewRecord;
                    if (vr != null)
                    {
                        var id = (int)vr["ID"];
                        if (id == customXpObject.ID)
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Asks the entity type's static TransformExpression to turn a LINQ expression into XPO
        /// criteria. A null expression, or any exception from the lookup or the call, gives null.
        /// </summary>
        public CriteriaOperator ExpressionAsCriteriaOperator(Expression filterexpression)
        {
            CriteriaOperator result = null;
            try
            {
                if (filterexpression != null)
                {
                    object[] parameters = { filterexpression };
                    var methodInfo = Type.GetMethod("TransformExpression", BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy | BindingFlags.InvokeMethod);
                    result = (CriteriaOperator)methodInfo.Invoke(null, parameters);
                }
            }

            catch (Exception ex)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.All, ex, "BC Framework -> RepItemLookEditExt");
  

            }
            return result;
        }

        #endregion

        #region  Private Methods

        /// <summary>
        /// A negative integer key is swapped for the CompoundID of the matching lookup row.
        /// Example: a new value of -3 finds the row with key -3, and that row's CompoundID is
        /// stored instead. Non-numeric values, non-negative values and keys with no LookupRecord
        /// row pass through unchanged.
        /// </summary>
        private void RepositoryItemLookupEditExtended_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (Int32.TryParse(e.NewValue.ToString(), out var intValue))
                {
                    if (intValue < 0)
                    {
                        var lokupRecord = GetDataSourceRowByKeyValue(intValue) as LookupRecord;
                        if (lokupRecord != null) e.NewValue = lokupRecord.CompoundID;
                    }
                }
            }
        }



        /// <summary>
        /// After the popup closes, the chosen key is converted to int and loaded through UOW into
        /// SelectedObject. EditValueChanged is raised only if this step does not throw.
        /// </summary>
        private void RepositoryItemLookupEditExtended_Closed(object sender, EventArgs e)
        {
            try
            {
                var le = sender as LookUpEdit;
                if (le != null)
                {
                    var value = Convert.ToInt32(le.EditValue);
                    SelectedObject = UOW.GetObjectByKey(Type, value) as ICustomXPObject;
                }

                EditValueChanged?.Invoke(this);
            }

            catch (Exception ex)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.All, ex, "BC Framework -> RepItemLookEditExt");
  
            }

        }

        #region Event implementation

        private void RepositoryItemLookupEditExtended_KeyDown(object sender, KeyEventArgs e)
        {
            Keydown?.Invoke(this, e);
        }

        /// <summary>
        /// Only index 1, the action button, raises EditButtonClicked. Clicks on the dropdown button
        /// are ignored here.
        /// </summary>
        private void RepositoryItemLookupEditExtended_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                EditButtonClicked?.Invoke(this);
            }
        }

        /// <summary>
        /// Raised when the popup opens, after the list has already been bound.
        /// </summary>
        private void RepositoryItemLookupEditExtended_Popup(object sender, EventArgs e)
        {
            BeforeShowPopup?.Invoke(this);
        }

        private void RepositoryItemLookupEditExtended_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // A non-empty CustomDisplayText replaces the text shown for every value.
            if (!string.IsNullOrEmpty(CustomDisplayText)) e.DisplayText = CustomDisplayText;
        }
        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Any failure during setup, such as a null property, is shown to the user in a message box
        /// instead of being thrown. The item can then be left partly configured.
        /// </summary>
        public RepositoryItemLookupEditExtended(PropertyInfo property, UnitOfWork uow)
        {
            try
            {
                Property = property;
                UOW = uow;

                //Onder Caption van de button tekst definieren       
                var editorButton =  new EditorButton
                {
                    Caption = "ADD"
                };

                // The button is appended after the editor's first button, so the rest of this
                // class treats it as index 1.
                Buttons.Add(editorButton);
                ButtonClick += RepositoryItemLookupEditExtended_ButtonClick;
                Popup += RepositoryItemLookupEditExtended_Popup;
                Closed += RepositoryItemLookupEditExtended_Closed;
                EditValueChanging += RepositoryItemLookupEditExtended_EditValueChanging;
                // base is named here because this class has its own CustomDisplayText string
                // property with the same name.
                base.CustomDisplayText += RepositoryItemLookupEditExtended_CustomDisplayText;
                KeyDown += RepositoryItemLookupEditExtended_KeyDown;

                // Type reads Property, which is assigned above, so this must come after that
                // assignment.
                var lookupFieldInfo = new LookupFieldInfo(Type);
                _displayFieldNames = lookupFieldInfo.FieldNamesString;

                // A Guid suffix keeps the names unique when several editors exist for the same
                // entity type.
                Name = string.Format("lu_{0}_{1}", Type.Name, Guid.NewGuid());
                Columns.Add(new LookUpColumnInfo("ID", "ID", 30));
                Columns.Add(new LookUpColumnInfo("DisplayField", "DisplayField", 250));
                // The ID column holds the value but is hidden, so the user sees only DisplayField.
                Columns[0].Visible = false;
                DisplayMember = "DisplayField";
                ValueMember = "ID";
                // Text shown while no value is selected.
                NullText = "maak uw keuze";
                ShowHeader = false;
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }

        #endregion
    }
}
