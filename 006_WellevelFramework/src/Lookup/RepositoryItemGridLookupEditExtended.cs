/*
 * Wraps a DevExpress grid lookup editor so that its rows come from the bound property's type:
 * static methods found by reflection on that type supply a server-mode query or a criteria
 * operator. The constructor adds ADD and DELETE buttons, wires the editor's events to the class's
 * own events, and picks a LINQ or PLINQ server-mode source. LoadLookupList then rebuilds the
 * columns, chooses the value, display and sort columns, and raises Filtered. When the popup
 * closes, the chosen key is resolved through the UnitOfWork into SelectedObject, and
 * EditValueChanged is raised only if that object changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Data.PLinq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Logging;
using Wellevel.Logging.Enums;

using DatasourceType = Wellevel.Framework.Attributes.Enum.DatasourceType;

namespace Wellevel.Framework.Lookup
{
    public class RepositoryItemGridLookupEditExtended : RepositoryItemGridLookUpEdit, IRepositoryItemExtendedBase
    {
        /// <summary>
        /// Holds the filter for the next query. LoadLookupList sets it, and the FilterCriteria
        /// getter and GetQueryableLookupList read it.
        /// </summary>
        private Expression _filterExpression;
        private ICollection _lookupList;

        private Buttons _visibleButtons;

        /// <summary>
        /// Both server-mode sources are created once and live as long as the item. LoadLookupList
        /// gives both the same queryable, and the constructor binds only one of them as DataSource.
        /// </summary>
        readonly LinqServerModeSource _linqServerModeSource = new LinqServerModeSource();
        readonly PLinqServerModeSource _plinqServerModeSource = new PLinqServerModeSource();

        public XtraUserControl HostingUserControl { get; set; }

        public Type HostingType { get; set; }

        public PropertyInfo Property { get; set; }

        public UnitOfWork UOW { get; set; }

        /// <summary>
        /// Derived from Property, so Property must be set before Type is read, as the constructor
        /// does.
        /// </summary>
        public Type Type => Property.PropertyType;

        public int RecordCount { get; set; }

        public string ForeigKeyFieldName { get; set; }

        public string CustomDisplayText { get; set; }

        public ICustomXPObject SelectedObject { get; set; }

        /// <summary>
        /// Hides the base member and reads and writes the grid view's own auto-filter-row option
        /// instead.
        /// </summary>
        public new bool ShowAutoFilterRow
        {
            get => View.OptionsView.ShowAutoFilterRow;
            set => View.OptionsView.ShowAutoFilterRow = value;
        }

        /// <summary>
        /// The button indices assume index 0 is the editor's own dropdown button, followed by the
        /// ADD (1) and DELETE (2) buttons that the constructor adds in that order.
        /// </summary>
        public new Buttons VisibleButtons
        {
            get { return _visibleButtons; }
            set
            {
                _visibleButtons = value;

                try
                {
                    // Flags test: for example, DropdownButton | ActionButton shows both buttons 0
                    // and 1. Without DropdownButton the popup can't open and the editor is also
                    // made read-only.
                    if ((_visibleButtons & Wellevel.Framework.Attributes.Enum.Buttons.DropdownButton) != 0)
                    {
                        Buttons[0].Visible = true;
                        ImmediatePopup = true;
                        ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                    }
                    else
                    {
                        Buttons[0].Visible = false;
                        ImmediatePopup = false;
                        ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                        ReadOnly = true;
                    }

                    Buttons[1].Visible = (_visibleButtons & Wellevel.Framework.Attributes.Enum.Buttons.ActionButton) != 0;
                    // Button 2 is shown whatever flags are given.
                    Buttons[2].Visible = true;
                }
                catch (Exception exception)
                {
                    LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, exception, "BC Framework -> RepItemGridLookEdit", false);
                }
            }
        }

        /// <summary>
        /// Converts the stored LINQ expression by calling the static TransformExpression method on
        /// the property type. The result is null when there is no expression, or when the method is
        /// missing or throws; in that case the error is logged.
        /// </summary>
        public CriteriaOperator FilterCriteria
        {
            get
            {
                CriteriaOperator criteriaOperator = null;

                try
                {
                    if (_filterExpression != null)
                    {
                        object[] parms = { _filterExpression };

                        MethodInfo mi_getFilterCriteria = Type.GetMethod("TransformExpression",
                            BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy | BindingFlags.InvokeMethod);

                        criteriaOperator = (CriteriaOperator) mi_getFilterCriteria.Invoke(null, parms);
                    }
                }
                catch (Exception exception)
                {
                    LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, exception, "BC Framework -> RepItemGridLookEdit", false);
                }

                return criteriaOperator;
            }
        }

        public LookupControlTypeAttribute LookupControlTypeAttribute =>
            this.Property.GetCustomAttribute<LookupControlTypeAttribute>();

        /// <summary>
        /// Resolves the key of the first row (index 0) through the UnitOfWork. Returns null if
        /// there are no rows or the lookup fails, and logs the error.
        /// </summary>
        public ICustomXPObject FirstObjectInLookupList
        {
            get
            {
                // ReSharper disable once RedundantAssignment
                ICustomXPObject firstObject = null;

                try
                {
                    object keyValue = GetKeyValue(0);

                    firstObject = UOW.GetObjectByKey(Type, keyValue) as ICustomXPObject;
                }
                catch (Exception exception)
                {
                    LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, exception, "BC Framework -> RepItemGridLookEdit", false);
                }

                return firstObject;
            }
            set { }
        }

        /// <summary>
        /// Calls the property type's static GetQueryableLookupList(UnitOfWork, Expression) through
        /// reflection. A missing method or a failing call is logged and yields null, which then
        /// becomes the server-mode source's query.
        /// </summary>
        private IQueryable GetQueryableLookupList()
        {
            // ReSharper disable once RedundantAssignment
            IQueryable queryable = null;

            try
            {
                object[] parms = { UOW, _filterExpression };

                MethodInfo mi_getQueryableLookupList = Type.GetMethod("GetQueryableLookupList",
                    BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy |
                    BindingFlags.InvokeMethod);

                queryable = (IQueryable)mi_getQueryableLookupList.Invoke(null, parms);
            }
            catch (Exception exception)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, exception, "BC Framework -> RepItemGridLookEdit", false);
            }

            return queryable;
        }

        /// <summary>
        /// Columns prefixed "CS_" act as hidden sort keys. For example, "CS_Name" is hidden, can't
        /// be shown by the user, and becomes the sort field for the "Name" column, so sorting by
        /// Name orders by CS_Name's values.
        /// </summary>
        private void HandleCustomSortFields()
        {
            foreach (var customSortGridColumn in View.Columns.Where(l => l.FieldName.StartsWith("CS_")))
            {
                customSortGridColumn.Visible = false;
                customSortGridColumn.OptionsColumn.AllowShowHide = false;

                var gridColumn = View.Columns.FirstOrDefault(l => l.FieldName == customSortGridColumn.FieldName.Remove(0, 3));

                if (gridColumn != null)
                {
                    gridColumn.FieldNameSortGroup = customSortGridColumn.FieldName;
                }
            }
        }

        /// <summary>
        /// Order matters. The filter is settled first, then any supplied list, then the query and
        /// columns, then value and display members, then sorting. The auto filter row is switched
        /// on when the view has more than two columns, for example ID, Name and City, unless it is
        /// already on.
        /// </summary>
        public void LoadLookupList(Expression filterexpression = null)
        {
            _filterExpression = filterexpression;

            // A single args object goes to both retrieving events, so either handler can cancel
            // the rest of the load.
            var e = new CancelEventArgs {Cancel = false};

            // The event is asked for a filter only when the caller gave none.
            if (filterexpression == null && RetrievingFilterExpression != null) _filterExpression = RetrievingFilterExpression(this, e);

            if (RetrievingLookupList != null)
            {
                _lookupList =  RetrievingLookupList(this, e);
                // The expression is cleared after a list is supplied, so the server-mode query
                // built below is unfiltered.
                _filterExpression = null;

                if (!e.Cancel)
                {
                    DataSource = _lookupList;
                }
            }

            if (!e.Cancel)
            {
                // The LINQ source's queryable is also given to the PLINQ source, so whichever
                // source is bound sees the new query.
                _linqServerModeSource.QueryableSource = GetQueryableLookupList();
                _plinqServerModeSource.Source = _linqServerModeSource.QueryableSource;

                this.PopulateViewColumns();

                // Falls back to hiding the first column when there is no "ID" column; this assumes
                // the first column holds the key.
                if (View.Columns["ID"] != null)
                    View.Columns["ID"].Visible = false;
                else
                    View.Columns[0].Visible = false;

                if (View.Columns["CompoundID"] != null) View.Columns["CompoundID"].Visible = false;

                // The first column's field becomes the value member, so edit values are that
                // column's keys.
                this.ValueMember = View.Columns[0].FieldName;

                var displayField = this.View.Columns["DisplayField"];

                // Display member priority: a non-empty DisplayMemberAttribute, then a
                // "DisplayField" column, then the second column. The last case needs at least two
                // columns.
                if (this.Property == null)
                {
                    this.DisplayMember = displayField != null ? displayField.FieldName : View.Columns[1].FieldName;
                }
                else
                {
                    var displayMemberAttribute = this.Property.GetCustomAttribute<DisplayMemberAttribute>();

                    if (!string.IsNullOrEmpty(displayMemberAttribute?.Value))
                    {
                        this.DisplayMember = displayMemberAttribute.Value;
                    }
                    else
                    {
                        this.DisplayMember = displayField != null ? displayField.FieldName : View.Columns[1].FieldName;
                    }
                }

                // ReSharper disable once InvertIf
                if (!ShowAutoFilterRow) View.OptionsView.ShowAutoFilterRow = View.Columns.Count > 2;

                // A ColumnSortOrderAttribute counts only when its column exists in the view;
                // otherwise the second column is sorted ascending.
                var columnSortOrderAttribute = this.Property?.GetCustomAttribute<ColumnSortOrderAttribute>();

                if (!string.IsNullOrEmpty(columnSortOrderAttribute?.Column) && View.Columns[columnSortOrderAttribute.Column] != null)
                {
                    if (View.Columns[columnSortOrderAttribute.Column] != null)
                        View.Columns[columnSortOrderAttribute.Column].SortOrder = columnSortOrderAttribute.Order;
                }
                else
                {
                    // ReSharper disable once InvertIf
                    if (View.Columns[1] != null) View.Columns[1].SortOrder = ColumnSortOrder.Ascending;
                }

                // Runs after the default sort is set, so CS_ columns are hidden and linked last.
                HandleCustomSortFields();

                Filtered?.Invoke(this);
            }
        }

        public void LoadLookupList(CriteriaOperator filter)
        {

        }

        /// <summary>
        /// Binds a ready-made collection directly. The columns are cleared and rebuilt from it, the
        /// first column is hidden and used as the value, and the second is displayed, so the items
        /// need at least two public columns.
        /// </summary>
        public void LoadLookupList(ICollection lookuplist)
        {
            _lookupList = lookuplist;
            _filterExpression = null;

            this.DataSource = _lookupList;

            View.Columns.Clear();

            this.PopulateViewColumns();

            View.Columns[0].Visible = false;

            this.ValueMember = View.Columns[0].FieldName;
            this.DisplayMember = View.Columns[1].FieldName;

            Filtered?.Invoke(this);
        }

        public void SortLookupList(SortingCollection sorting)
        {

        }

        public void ReloadLookupList()
        {
            LoadLookupList();
        }

        /// <summary>
        /// Does nothing if the named column is missing. Otherwise it first clears the default
        /// ascending sort on the second column so that sort doesn't stay in force next to the
        /// requested one.
        /// </summary>
        public void SortOrderLookupList(string columnName, ColumnSortOrder columnSortOrder)
        {
            if (View.Columns[columnName] != null)
            {
                if (View.Columns[1] != null) View.Columns[1].SortOrder = ColumnSortOrder.None;                    

                View.Columns[columnName].SortOrder = columnSortOrder;
            }
        }

        /// <summary>
        /// GetIndexByKeyValue returns -1 when the key is absent. A null object or any failure is
        /// logged and reported as not in the list.
        /// </summary>
        public bool IsInLookupList(ICustomXPObject customXpObject)
        {
            bool isInLookupList = false;

            try
            {
                int keyValueIndex = GetIndexByKeyValue(customXpObject.ID);
                isInLookupList = keyValueIndex > -1;
            }
            catch (Exception exception)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, exception, "BC Framework -> RepItemGridLookEdit", false);
            }

            return isInLookupList;
        }

        /// <summary>
        /// Errors during setup are shown in a message box rather than thrown, so the item may be
        /// returned only partly configured.
        /// </summary>
        public RepositoryItemGridLookupEditExtended(PropertyInfo property, UnitOfWork uow)
        {
            try
            {
                // Property is assigned first because Type, used in Name and by later loads, is
                // derived from it.
                this.Property = property;
                this.UOW = uow;

                var buttonAdd = new EditorButton()
                {
                    Caption = "ADD"
                };

                // ADD is added before DELETE, which gives them indices 1 and 2; VisibleButtons and
                // the button click handler rely on those indices.
                Buttons.Add(buttonAdd);

                var buttonDelete = new EditorButton()
                {
                    Caption = "DELETE",
                    Kind = ButtonPredefines.Right
                };
                Buttons.Add(buttonDelete);

                ButtonClick += RepositoryItemLookupEditExtended_ButtonClick;
                Popup += RepositoryItemLookupEditExtended_Popup;
                Closed += RepositoryItemLookupEditExtended_Closed;
                EditValueChanging += RepositoryItemLookupEditExtended_EditValueChanging;
                // The base class name is needed here because this class's CustomDisplayText string
                // property hides the base event.
                base.CustomDisplayText += RepositoryItemLookupEditExtended_CustomDisplayText;
                View.CustomColumnDisplayText += View_CustomColumnDisplayText;

                // A GUID is appended so that two items for the same type still get different
                // names.
                this.Name = string.Format("lu_{0}_{1}", Type.Name, Guid.NewGuid());

                View.OptionsBehavior.AllowIncrementalSearch = true;

                View.OptionsBehavior.AutoPopulateColumns = true;

                View.OptionsView.ShowAutoFilterRow = false;

                View.OptionsView.ColumnAutoWidth = true;

                View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Default;

                View.OptionsLayout.StoreDataSettings = true;
                View.OptionsLayout.StoreVisualOptions = true;
                View.OptionsLayout.StoreAllOptions = false;

                ImmediatePopup = true;

                this.NullText = "maak uw keuze";
                this.PopupFormMinSize = new Size(600, 400);

                BestFitMode = BestFitMode.BestFitResizePopup;

                // No attribute, or the Normal value, binds the LINQ server-mode source; any other
                // value binds the PLINQ source.
                var datasourceTypeAttribute = this.Property.GetCustomAttribute<DatasourceTypeAttribute>();

                if (datasourceTypeAttribute == null || datasourceTypeAttribute.Value == DatasourceType.Normal)
                {
                    DataSource = _linqServerModeSource;
                }
                else
                {
                    DataSource = _plinqServerModeSource;
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
        }

        #region ButtonClicked

        public event EditButtonClickedEventHandler EditButtonClicked;
        public event DeleteButtonClickedEventHandler DeleteButtonClicked;

        #endregion

        public event BeforeShowPopupEventHandler BeforeShowPopup;
        public event AfterShowPopupEventHandler AfterShowPopup;
        public event EditValueChangedEventHandler EditValueChanged;
        public event FilteredEventHandler Filtered;
        public event KeydownEventHandler Keydown;
        public event RetrievingFilterExpressionEventHandler RetrievingFilterExpression;
        public event RetrievingFilterCriteriaOperatorEventHandler RetrievingFilterCriteriaOperator;
        public event RetrievingLookupListEventHandler RetrievingLookupList;
        public event ViewCustomColumnDisplayTextEventHandler ViewCustomColumnDisplayText;
        public event PopupClosedEventHandler PopupClosed;
        #region EventHandlers

        private void RepositoryItemLookupEditExtended_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        /// <summary>
        /// Raises PopupClosed, then EditValueChanged if the selection changed, then AfterShowPopup.
        /// The sender is cast to GridLookUpEdit and must be one.
        /// </summary>
        private void RepositoryItemLookupEditExtended_Closed(object sender, EventArgs e)
        {
            try
            {
                PopupClosed?.Invoke(this);

                var newKeyValue = ((GridLookUpEdit)sender).Properties.OwnerEdit.EditValue;

                var oldSelectedObject = this.SelectedObject;

                SelectedObject = UOW.GetObjectByKey(Type, newKeyValue) as ICustomXPObject;

                
                // The objects are compared by reference, so a different instance for the same key
                // is also reported as a change.
                if (oldSelectedObject != SelectedObject)
                {
                    EditValueChanged?.Invoke(this);
                }

                AfterShowPopup?.Invoke(this);
            }
            catch (Exception exception)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, exception, "BC Framework -> RepItemGridLookEdit", false);
            }
        }

        /// <summary>
        /// Index 1 (ADD) raises EditButtonClicked and index 2 (DELETE) raises DeleteButtonClicked.
        /// The dropdown button at index 0 raises neither.
        /// </summary>
        private void RepositoryItemLookupEditExtended_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                EditButtonClicked?.Invoke(this);
            }
            else if (e.Button.Index == 2)
            {
                DeleteButtonClicked?.Invoke(this);
            }
        }

        private void RepositoryItemLookupEditExtended_Popup(object sender, EventArgs e)
        {
            BeforeShowPopup?.Invoke(this);
        }

        private void RepositoryItemLookupEditExtended_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // A non-empty CustomDisplayText replaces the editor's text; an empty or null value
            // leaves the default text unchanged.
            if (!string.IsNullOrEmpty(CustomDisplayText)) e.DisplayText = CustomDisplayText;
        }

        /// <summary>
        /// Passes the grid view's sender and args through unchanged, so subscribers can set
        /// e.DisplayText for individual cells.
        /// </summary>
        private void View_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            ViewCustomColumnDisplayText?.Invoke(sender, e);
        }

        #endregion
    }
}
