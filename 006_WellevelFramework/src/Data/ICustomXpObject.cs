/*
 * Declares members of a persistent XPO-based object: identity, audit dates, transaction and
 * validation state, business-logic switches, property change tracking, lookup of related
 * collections, and XML or expando serialization. BusinessLogicDisabled takes the flag set from the
 * Data namespace, so one object can skip chosen steps, such as Saving | Saved (24).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.XtraTreeList;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Wellevel.Logging.Enums;

namespace Wellevel.Framework.Data
{
    /// <summary>
    /// The type-independent view of CustomXPObject&lt;T&gt;. It lets code such as
    /// HandleDefaultValue, the lookup queries and the expando conversion reach IsDefaultValue, ID
    /// and the other members without knowing T.
    /// </summary>
    public interface ICustomXPObject
    {
        int CID { get; set; }
        string CIDString { get; set; }
        string Caption { get; }
        string TextWaarde { get; }
        string DisplayValue { get; }
        int ID { get; set; }
        bool IsNewRecord { get; }
        bool IsDeleteProtected { get; set; }
        bool IsDefaultValue { get; set; }
        /// <summary>
        /// Nullable, so null means no TransactionLogEvent value is set.
        /// </summary>
        TransactionLogEvent? TransactionEventsToLog { get; }
        TransactionState TransactionState { get; set; }
        bool ValidationEnabled { get; set; }
        bool IsNestedObject { get; }
        BusinessLogicDisabled BusinessLogicDisabled { get; set; }
        DateTime CreatieDatum { get; set; }
        DateTime SynchronisatieDatum { get; set; }
        DateTime WijzigingsDatum { get; set; }
        Session DefaultSession { get; }
        Type BaseType { get; }
        List<CustomXPObjectBasisInfo> BasisInformatie { get; }
        List<ChangedPropertyData> ChangedPropertyList { get; set; }
        void Reload();
        void AfterConstruction();
        void TriggerChildConstruction();
        void Delete();
        void Save();
        string ToXML();
        /// <summary>
        /// The error list is passed by ref, so the implementation may add to it or replace the
        /// caller's list.
        /// </summary>
        bool IsValid(ref List<ErrorRecord> errorrecords);
        event TransactionLogChangedEventHandler TransactionLogChanged;
        /// <summary>
        /// S is constrained to CustomXPObject&lt;S&gt;, which ties the returned XPCollection to
        /// that persistent type.
        /// </summary>
        XPCollection<S> GetAssociatedCollection<S>(string propertyname) where S : CustomXPObject<S>;
        string GetErrorMessage(string propertyName);
        void HandleUIEntryChange(string propertyname, object value);
        ValidationResults Validate();
        /// <summary>
        /// This overload builds a message from Enterprise Library ValidationResults, such as those
        /// returned by Validate, instead of from a property name.
        /// </summary>
        string GetErrorMessage(ValidationResults errors);
        List<IBaseBusinessObject> GetBusinessObjects();
        object GetProperty(string propertyName);
        string GetPropertyValue(string propertyName);
        void RaiseTransactionLogChanged();
        /// <summary>
        /// The depth parameter defaults to 3 when omitted.
        /// </summary>
        IDictionary<string, object> ConvertToSerializableExpandoObject(int depth = 3);
        object GetMergeUpdateFields(Type type);
        bool IsConstructing { get; }
        bool DisableTransactionLogging { get; set; }
        bool IsDatapomp { get; set; }
        bool PropertyChanged(string propertyname);
        /// <summary>
        /// Reads, by property name, the previous value that pairs with the PropertyChanged query
        /// above.
        /// </summary>
        object PropertyOldValue(string propertyname);
        bool UpdatePropertyWithExecuteQuery(PropertyInfo property, int id, object value);
    }
}
