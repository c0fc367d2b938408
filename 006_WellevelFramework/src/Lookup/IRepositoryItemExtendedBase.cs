/*
 * Contract for an extended lookup editor item. It knows its hosting control and type, the bound
 * property and its LookupControlTypeAttribute, a UnitOfWork, the filter and the selected object.
 * Subscribers can supply filters and lists: the Retrieving events return an Expression, a
 * CriteriaOperator or a collection, each with CancelEventArgs. LoadLookupList accepts a ready
 * collection, a LINQ expression or a criteria operator, and the list can be sorted, reloaded or
 * checked for a given object.
 */
using System;
using System.Collections;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;

namespace Wellevel.Framework.Lookup
{
    public interface IRepositoryItemExtendedBase
    {
        int RecordCount { get; set; }
        string ForeigKeyFieldName { get; set; }
        string CustomDisplayText { get; set; }
        DevExpress.XtraEditors.XtraUserControl HostingUserControl { get; set; }
        Type HostingType { get; set; }
        PropertyInfo Property { get; set; }
        LookupControlTypeAttribute LookupControlTypeAttribute { get; }
        DevExpress.Xpo.UnitOfWork UOW { get; set; }
        Type Type { get; }
        CriteriaOperator FilterCriteria { get; }
        ICustomXPObject SelectedObject { get; set; }
        ICustomXPObject FirstObjectInLookupList { get; set; }


        event EditButtonClickedEventHandler EditButtonClicked;
        event DeleteButtonClickedEventHandler DeleteButtonClicked;
        event BeforeShowPopupEventHandler BeforeShowPopup;
        event AfterShowPopupEventHandler AfterShowPopup;
        event EditValueChangedEventHandler EditValueChanged;
        event FilteredEventHandler Filtered;
        event KeydownEventHandler Keydown;
        event RetrievingFilterExpressionEventHandler RetrievingFilterExpression;
        event RetrievingFilterCriteriaOperatorEventHandler RetrievingFilterCriteriaOperator;
        event RetrievingLookupListEventHandler RetrievingLookupList;
        event ViewCustomColumnDisplayTextEventHandler ViewCustomColumnDisplayText;


        void LoadLookupList(ICollection list);
        /// <summary>
        /// Because filter defaults to null, a call to LoadLookupList() with no argument resolves to
        /// this overload.
        /// </summary>
        void LoadLookupList(Expression filter = null);
        void LoadLookupList(CriteriaOperator filter);
        void SortLookupList(SortingCollection sorting);
        void ReloadLookupList();
        void SortOrderLookupList(string columnName, DevExpress.Data.ColumnSortOrder columnSortOrder);
        bool IsInLookupList(ICustomXPObject customXpObject);
    }
}
