/*
 * Provides the abstract base for persisted records: it stamps creator and changer data, forwards
 * XPO lifecycle and session events to the business objects registered for the concrete type, and
 * keeps a per-object list of changed properties. A logged property change marks the object Dirty,
 * and the TransactionState setter then opens a session transaction and may save the object.
 * Validation combines Enterprise Library validators with size and required-field checks and
 * reaches DevExpress editors through IDXDataErrorInfo. Static members query the concrete type T in
 * their own or a given UnitOfWork for default records, counts, lookup lists and grid lookup
 * editors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.XtraEditors.DXErrorProvider;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Enum;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Log;
using Wellevel.Framework.Lookup;
using Wellevel.Framework.UI;
using Wellevel.Logging;
using Wellevel.Logging.Enums;
using System.Collections;
using DevExpress.Xpo.DB;
using System.Dynamic;
using Wellevel.Logging.Models;
using DevExpress.XtraEditors.Repository;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Wellevel.Framework.Data
{
    //--------------------------------------------------------------------------------------------------------
    // Combobox/Lookup oplossing
    // Oplossing 1
    //   - CustomXPObject.GetLookupList implementeren in de specifieke klasse waarbij
    //     je(met PersistentAlias) een tweede proeprty aanmaakt(Naam,Code, Omschrijving ofzo). Select fieldnames FROM 'Tabelnaam'
    // Eergste parameter is = Alle properties van een klas. Standaard in CustomXPObject 'ID'

    //Oplossing 2
    // - CustomXPObject.GetLookupList implementeren in de specifieke klasse waarbij het veld met PersistentAlias
    //   aangeeft welke velden het object bevat 'Select a.VelfNaam1+" "+a.VeldNaam2 FROM TabelNaam
    //   (het object property dat je wilt terugkrijgen mag geen enum type zijn!!)
    //--------------------------------------------------------------------------------------------------------
    /// <summary>
    /// Het basis XpObject voor de applicatie. Bevat enkele generiek te gebruiken methods en properties
    /// </summary>
    [NonPersistent, OptimisticLocking(false)]
    public abstract class CustomXPObject<T> : XPCustomObject, ICustomXPObject, IDXDataErrorInfo where T : ICustomXPObject
    {
        #region Events

        /// <summary>
        /// Raised from OnChanged when a registered business object throws while handling a property
        /// change; the exception is passed on here and change tracking still runs afterwards.
        /// </summary>
        public event ObjectProcessingErrorEventHandler ObjectProcessingError;

        /// <summary>
        /// These two are relayed from the session's ObjectSaving and ObjectsSaved events, but only
        /// the constructor that takes a Session subscribes to them.
        /// </summary>
        public event ObjectSavingEventHandler ObjectSaving;
        public event ObjectsSavedEventHandler ObjectsSaved;
        public event BeforeCommitTransactionEventHandler BeforeCommitTransaction;
        public event AfterCommitTransactionEventHandler AfterCommitTransaction;
        /// <summary>
        /// Raised by every assignment through the TransactionState setter, including Dirty, Saved
        /// and RolledBack, but not by the direct field resets in OnLoaded and AfterConstruction.
        /// </summary>
        public event TransactionStateChangedEventHandler TransactionStateChanged;
        /// <summary>
        /// Raised only by RaiseTransactionLogChanged, always with an empty string argument.
        /// </summary>
        public event TransactionLogChangedEventHandler TransactionLogChanged;

      

        #endregion Events

        private int _cid;
        private string _cidString;
        private DateTime _creatieDatum;
        private string _creatieGebruiker;
        private string _creatiesoftwareversienummer;
        private int _id;
        private bool _isDefaultValue;
        private bool _isDeleteProtected;
        private DateTime _synchronisatieDatum;
        private string _wijzigingGebruiker;
        private DateTime _wijzigingsDatum;
        private string _wijzigingsSoftwareVersienummer;

        /// <summary>
        /// Used only in OnDeleting, to report business-object failures for objects loaded in a
        /// NestedUnitOfWork.
        /// </summary>
        private readonly ErrorHandler _dataContextErrorHandler = new ErrorHandler();

        /// <summary>
        /// Set back to Initial directly, without going through the setter, once loading or
        /// construction ends, so that these resets never start a transaction or trigger a save.
        /// </summary>
        private TransactionState _transactionState = TransactionState.Initial;

        #region Constructors

        /// <summary>
        /// Uses XPCustomObject's parameterless constructor, which binds the object to XPO's default
        /// session. Each instance subscribes to session-wide events, so every commit or rollback of
        /// that session reaches every object built in it.
        /// </summary>
        public CustomXPObject()
        {
            this.Session.AfterRollbackTransaction += Session_AfterRollbackTransaction;
            this.Session.BeforeRollbackTransaction += Session_BeforeRollbackTransaction;
            this.Session.BeforeCommitTransaction += Session_BeforeCommitTransaction;
            this.Session.AfterCommitTransaction += Session_AfterCommitTransaction;
        }

        /// <summary>
        /// Only this constructor also relays ObjectSaving and ObjectsSaved; the other two subscribe
        /// to rollback and commit events only.
        /// </summary>
        public CustomXPObject(Session session) : base(session)
        {
            this.Session.AfterRollbackTransaction += Session_AfterRollbackTransaction;
            this.Session.BeforeRollbackTransaction += Session_BeforeRollbackTransaction;
            this.Session.ObjectsSaved += Session_ObjectsSaved;
            this.Session.ObjectSaving += Session_ObjectSaving;
            this.Session.BeforeCommitTransaction += Session_BeforeCommitTransaction;
            this.Session.AfterCommitTransaction += Session_AfterCommitTransaction;
        }

        public CustomXPObject(Session session, XPClassInfo classInfo) : base(session, classInfo)
        {
            this.Session.AfterRollbackTransaction += Session_AfterRollbackTransaction;
            this.Session.BeforeRollbackTransaction += Session_BeforeRollbackTransaction;
            this.Session.BeforeCommitTransaction += Session_BeforeCommitTransaction;
            this.Session.AfterCommitTransaction += Session_AfterCommitTransaction;
        }

        #endregion Constructors

        #region Session events

        /// <summary>
        /// Lets each business object registered for T react before the session rolls back; the
        /// handlers run in registration order.
        /// </summary>
        private void Session_BeforeRollbackTransaction(object sender, SessionManipulationEventArgs e)
        {
            // In afterconstruction events worden ten onrechte wijzigingen doorgevoerd
            // (en zo op saved, terwijl het parent pas later wordt toegevoegd)
            foreach (IBaseBusinessObject baseBusinessObject in BusinessObjects)
                baseBusinessObject.HandleBeforeRollbackTransaction(this, e);
        }
        private void Session_AfterRollbackTransaction(object sender, SessionManipulationEventArgs e)
        {
            // In afterconstruction events worden ten onrechte wijzigingen doorgevoerd
            // (en zo op saved, terwijl het parent pas later wordt toegevoegd)
            foreach (IBaseBusinessObject baseBusinessObject in BusinessObjects)
                baseBusinessObject.HandleAfterRollbackTransaction(this, e);

            // Goes through the setter, so TransactionStateChanged fires for each object subscribed
            // to this session.
            TransactionState = TransactionState.RolledBack;
        }

        private void Session_ObjectSaving(object sender, ObjectManipulationEventArgs e)
        {
            if (ObjectSaving != null)
                ObjectSaving(sender, e);
        }

        private void Session_ObjectsSaved(object sender, ObjectsManipulationEventArgs e)
        {
            if (ObjectsSaved != null)
                ObjectsSaved(sender, e);
        }

        private void Session_BeforeCommitTransaction(object sender, SessionManipulationEventArgs e)
        {
            if (BeforeCommitTransaction != null)
                BeforeCommitTransaction(sender, e);
        }

        /// <summary>
        /// Subscribers run first, and then the object is marked Saved. Because each instance
        /// subscribes, every object of the session is marked Saved on commit, whether or not it was
        /// changed.
        /// </summary>
        private void Session_AfterCommitTransaction(object sender, SessionManipulationEventArgs e)
        {
            if (AfterCommitTransaction != null)
                AfterCommitTransaction(sender, e);

            TransactionState = TransactionState.Saved;
        }

        #endregion Session events

        #region XPO events

        /// <summary>
        /// Runs for every persistent property change. Changes made while loading or constructing,
        /// the audit stamps, TransactionLog and Settings are filtered out first, so stamping in
        /// OnSaving never marks the object dirty again.
        /// </summary>
        protected override void OnChanged(string propertyName, object oldValue, object newValue)
        {
            base.OnChanged(propertyName, oldValue, newValue);

            // load, construct en timestamps worden niet gelogd
            if (IsConstructing || IsLoading 
                || propertyName == "WijzigingsDatum" 
                || propertyName == "WijzigingGebruiker" 
                || propertyName == "CreatieDatum"
                || propertyName == "WijzigingsSoftwareVersienummer"
                || propertyName == "TransactionLog"
                || propertyName == "Settings" 
                ) return;

            // In afterconstruction events worden ten onrechte wijzigingen doorgevoerd
            // (en zo op saved, terwijl het parent pas later wordt toegevoegd)
            try
            {
                // A handler runs unless its flag is set: (flags & Changed) equals Changed only
                // when the Changed bit is present. The same test guards every other
                // business-object dispatch in this class.
                if ((BusinessLogicDisabled & BusinessLogicDisabled.Changed) != BusinessLogicDisabled.Changed)
                {
                    ObjectManipulationEventArgs args = new ObjectManipulationEventArgs(this.Session, this);
                    foreach (IBaseBusinessObject baseBusinessObject in BusinessObjects)
                        baseBusinessObject.HandlePropertyChanged(this, args, propertyName, oldValue, newValue);
                }
            }
            catch (Exception ex)
            {
                // A handler failure is swallowed once it has been reported, so one failing
                // business object stops the handlers after it but does not stop change tracking.
                if (ObjectProcessingError != null)
                    ObjectProcessingError(this, ex);
            }

            // With logging disabled, the change is neither recorded in ChangedPropertyList nor
            // does it mark the object Dirty, so PropertyChanged will report false for it.
            if (DisableTransactionLogging)
            {
                return;
            }

            // Each property keeps one entry. On a repeated change only the latest step is kept:
            // for A→B and then B→C the entry holds Oldvalue B and Newvalue C, not A.
            ChangedPropertyData changedPropertyData = ChangedPropertyList.Find(item => item.Name == propertyName);

            if (changedPropertyData == null)
            {
                changedPropertyData = new ChangedPropertyData
                                        {
                                            Name = propertyName,
                                            Oldvalue = oldValue,
                                            TransactionLogType = IsNewRecord ? TransactionLogType.Add : TransactionLogType.Edit
                                        };
                ChangedPropertyList.Add(changedPropertyData);
            }
            else
            {
                changedPropertyData.Oldvalue = oldValue;
            }

            changedPropertyData.Newvalue = newValue;
            // Setting Dirty starts a session transaction if none is open and calls Save when T
            // carries a PersistentAttribute; see the TransactionState setter.
            TransactionState = TransactionState.Dirty;
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();

            // Validation stays off for loaded records until IsValid switches it on, so grid cells
            // show no property errors while a record is first displayed.
            ValidationEnabled = false;

            // De bussinesLogicDisabled mag niet worden gebruikt bij het openen van een formulier
            // omdat het object in het bos niet gevuld kan worden.
            if ((BusinessLogicDisabled & BusinessLogicDisabled.ExistingLoaded) != BusinessLogicDisabled.ExistingLoaded)
            {
                ObjectManipulationEventArgs args = new ObjectManipulationEventArgs(this.Session, this);
                foreach (IBaseBusinessObject baseBusinessObject in BusinessObjects)
                    baseBusinessObject.HandleExistingLoaded(this, args);
            }

            // Only after the existing-loaded handlers have run is IsConstructing cleared, so
            // changes they make are not tracked by OnChanged.
            _transactionState = TransactionState.Initial;
            IsConstructing = false;
        }

        protected override void OnSaving()
        {
            base.OnSaving();

            // IsDatapomp or the WijzigingsDatumNietWijzigen flag leaves the change stamps
            // untouched, for example when imported data must keep the values it came with.
            if (IsDatapomp == false)
            {
                if ((BusinessLogicDisabled & BusinessLogicDisabled.WijzigingsDatumNietWijzigen) !=
                    BusinessLogicDisabled.WijzigingsDatumNietWijzigen)
                {
                    // With UseSqlDateTime set, the time comes from the database server through
                    // SELECT GETDATE(), which costs one round trip per save; otherwise the local
                    // clock is used.
                    WijzigingsDatum = Global.Data.UseSqlDateTime ? (DateTime)this.Session.ExecuteScalar("SELECT GETDATE()") : DateTime.Now;
                    WijzigingGebruiker = Global.Data.LoggedInWerknemerInitialen;
                    WijzigingsSoftwareVersienummer = Application.ProductVersion;
                }
            }


            // May show a Yes/No dialog and commit changes to other records before the Saving
            // handlers run; see HandleDefaultValue.
            HandleDefaultValue();

            // In afterconstruction events worden ten onrechte wijzigingen doorgevoerd
            // (en zo op saved, terwijl het parent pas later wordt toegevoegd)
            if ((BusinessLogicDisabled & BusinessLogicDisabled.Saving) != BusinessLogicDisabled.Saving)
            {
                ObjectManipulationEventArgs args = new ObjectManipulationEventArgs(this.Session, this);
                foreach (IBaseBusinessObject baseBusinessObject in BusinessObjects)
                    baseBusinessObject.HandleSaving(this, args);
            }
        }

        protected override void OnSaved()
        {
            base.OnSaved();

            // In afterconstruction events worden ten onrechte wijzigingen doorgevoerd
            // en zo op saved, terwijl het parent pas later wordt toegevoegd)
            if ((BusinessLogicDisabled & BusinessLogicDisabled.Saved) != BusinessLogicDisabled.Saved)
            {
                ObjectManipulationEventArgs args = new ObjectManipulationEventArgs(this.Session, this);
                foreach (IBaseBusinessObject baseBusinessObject in BusinessObjects)
                    baseBusinessObject.HandleSaved(this, args);
            }

            // Saved objects start a new round of change tracking: the list is cleared, so
            // PropertyChanged and PropertyOldValue return false and null until the next edit.
            TransactionState = TransactionState.Saved;
            LogTransactions(ChangedPropertyList, this);
            ChangedPropertyList.Clear();
        }

        protected override void OnDeleted()
        {
            base.OnDeleted();

            // In afterconstruction events worden ten onrechte wijzigingen doorgevoerd
            // (en zo op saved, terwijl het parent pas later wordt toegevoegd)
            if ((BusinessLogicDisabled & BusinessLogicDisabled.Deleted) != BusinessLogicDisabled.Deleted)
            {
                ObjectManipulationEventArgs args = new ObjectManipulationEventArgs(this.Session, this);
                foreach (IBaseBusinessObject baseBusinessObject in BusinessObjects)
                    baseBusinessObject.HandleDeleted(this, args);
            }

            // A deleted record is logged with the values it had, leaving out the key and service fields.
            ChangedPropertyList = ClassInfo.PersistentProperties.Cast<XPMemberInfo>().Where(m => !(m is ServiceField) && !m.IsKey)
                .Select(m => new ChangedPropertyData { Name = m.Name, Oldvalue = m.GetValue(this), TransactionLogType = TransactionLogType.Delete }).ToList();
            LogTransactions(ChangedPropertyList, this);
        }

        /// <summary>
        /// The delete-permission check runs before base.OnDeleting. A class whose
        /// RecordDeleteAllowedAttribute is false still allows deleting records that were never
        /// stored.
        /// </summary>
        protected override void OnDeleting()
        {
            RecordDeleteAllowedAttribute recordDeleteAllowedAttribute =
                ClassInfo.FindAttributeInfo("RecordDeleteAllowedAttribute")
                    as RecordDeleteAllowedAttribute;
            // Throwing here aborts the delete with RecordsCannotBeDeleted.
            if (recordDeleteAllowedAttribute != null && !recordDeleteAllowedAttribute.RecordDeleteAllowed && !IsNewRecord)
            {
                
                // Kan geen foutmeldingen bij pakketbeheerder sessies
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.RecordsCannotBeDeleted);
            }

            base.OnDeleting();

            try
            {
                // In afterconstruction events worden ten onrechte wijzigingen doorgevoerd
                // (en zo op saved, terwijl het parent pas later wordt toegevoegd)
                if ((BusinessLogicDisabled & BusinessLogicDisabled.Deleting) != BusinessLogicDisabled.Deleting)
                {
                    ObjectManipulationEventArgs args = new ObjectManipulationEventArgs(this.Session, this);
                    foreach (IBaseBusinessObject baseBusinessObject in BusinessObjects)
                        baseBusinessObject.HandleDeleting(this, args);
                }
            }
            catch (Exception exception)
            {
                // Handler failures are routed to the error handler only for nested sessions. In
                // other sessions the exception is rethrown, so the delete stops.
                if (IsNestedObject)
                {
                    _dataContextErrorHandler.HandleError(this, exception, TransactionType.Deleting);
                }
                else
                    throw;
            }
        }

        /// <summary>
        /// De deletebehavior.deleteobject = true veroorzaakt dat objecten niet gedelete worden, dit kan alleen voor assosiaties.
        /// Bij compositions worden de gerelateerde objecten gewoon altijd deleted.
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        protected override XPCollection CreateCollection(XPMemberInfo property)
        {
            // Removing an item from the collection deletes that item unless the member carries
            // DontDeleteObjectsOnRemoveAttribute, in which case removing only unlinks it.
            XPCollection xpCollection = base.CreateCollection(property);

            DontDeleteObjectsOnRemoveAttribute dontDeleteObjectsOnRemoveAttribute =
                property.FindAttributeInfo("DontDeleteObjectsOnRemoveAttribute") as
                    DontDeleteObjectsOnRemoveAttribute;

            xpCollection.DeleteObjectOnRemove = (dontDeleteObjectsOnRemoveAttribute == null);

            return xpCollection;
        }

        //! DeleteObjectOnRemove functionality
        protected override XPCollection<T> CreateCollection<T>(XPMemberInfo property)
        {
            // Same rule as the non-generic overload, applied to typed collections.
            XPCollection<T> xpCollection = base.CreateCollection<T>(property);

            DontDeleteObjectsOnRemoveAttribute dontDeleteObjectsOnRemoveAttribute =
                property.FindAttributeInfo("DontDeleteObjectsOnRemoveAttribute") as
                    DontDeleteObjectsOnRemoveAttribute;

            xpCollection.DeleteObjectOnRemove = (dontDeleteObjectsOnRemoveAttribute == null);

            return xpCollection;
        }

        protected override void AfterChangeByXPPropertyDescriptor()
        {
            base.AfterChangeByXPPropertyDescriptor();
        }
        #endregion XPO events

        #region IDXDataErrorInfo Members

        /// <summary>
        /// The whole-row error always runs a full Validate, whatever the value of
        /// ValidationEnabled.
        /// </summary>
        void IDXDataErrorInfo.GetError(ErrorInfo info)
        {
            info.ErrorText = this.GetErrorMessage(this.Validate());
        }

        void IDXDataErrorInfo.GetPropertyError(string propertyName, ErrorInfo info)
        {
            // Per-cell errors appear only after ValidationEnabled has been switched on, which
            // IsValid does.
            if (ValidationEnabled) info.ErrorText = this.GetErrorMessage(propertyName);
        }
        #endregion IDXDataErrorInfo Members

        #region Properties

        #region Synchronisation

        //! Properties voor de synchronisatie

        /// <summary>
        /// Gotten from the Database
        /// Gives the Autonumber for the object, can be used by synchronisation software
        /// </summary>
        [Lookup.LookupValueField]
        [Service(ServiceGroup.Identification)]
        [Key(true)]
        public int ID
        {
            get { return _id; }
            set { base.SetPropertyValue("ID", ref _id, value); }
        }


        /// <summary>
        /// Die tijd waarop het record voor de laatste keer is gesynchroniseerd.
        /// </summary>
        [Service(ServiceGroup.Date)]
        [XmlIgnore]
        public DateTime SynchronisatieDatum
        {
            get { return _synchronisatieDatum; }
            set { base.SetPropertyValue("SynchronisatieDatum", ref _synchronisatieDatum, value); }
        }

        /// <summary>
        /// Datum waarop het record aangemaakt is.
        /// </summary>
        [Service(ServiceGroup.Date)]
        [EditMask("dd/MM/yyyy HH:mm:ss")]
        [XmlIgnore]
        public DateTime CreatieDatum
        {
            get { return _creatieDatum; }
            set { base.SetPropertyValue("CreatieDatum", ref _creatieDatum, value); }
        }

        /// <summary>
        /// Datum waarbij een wijziging is aangebracht aan het record.
        /// </summary>
        [Service(ServiceGroup.Date)]
        [EditMask("dd/MM/yyyy HH:mm:ss")]
        [XmlIgnore]
        public DateTime WijzigingsDatum
        {
            get { return _wijzigingsDatum; }
            set { base.SetPropertyValue("WijzigingsDatum", ref _wijzigingsDatum, value); }
        }

        

        /// <summary>
        /// Werknemer die het record heeft aangemaakt.
        /// </summary>
        [Service(ServiceGroup.Identification)]
        [XmlIgnore]
        [Size(80)]
        public string CreatieGebruiker
        {
            get { return _creatieGebruiker; }
            set { base.SetPropertyValue("CreatieGebruiker", ref _creatieGebruiker, value); }
        }

        /// <summary>
        /// Software versienummer waarmee het record is aangemaakt.
        /// </summary>
        [Service(ServiceGroup.Identification)]
        [XmlIgnore]
        [Size(80)]
        public string CreatieSoftwareVersienummer
        {
            get { return _creatiesoftwareversienummer; }
            set { base.SetPropertyValue("CreatieSoftwareVersienummer", ref _creatiesoftwareversienummer, value); }
        }

        /// <summary>
        /// Software versienummer waarmee het record is gewijzigd.
        /// </summary>
        [Service(ServiceGroup.Identification)]
        [XmlIgnore]
        [Size(80)]
        public string WijzigingsSoftwareVersienummer
        {
            get { return _wijzigingsSoftwareVersienummer; }
            set { base.SetPropertyValue("WijzigingsSoftwareVersienummer", ref _wijzigingsSoftwareVersienummer, value); }
        }

        /// <summary>
        /// Werknemer die het record heeft gewijzigd.
        /// </summary>
        [Service(ServiceGroup.Identification)]
        [XmlIgnore]
        [Size(80)]
        public string WijzigingGebruiker
        {
            get { return _wijzigingGebruiker; }
            set { base.SetPropertyValue("WijzigingGebruiker", ref _wijzigingGebruiker, value); }
        }        

        /// <summary>
        /// The indexed identifiers CID and CIDString are the keys that the two GetByCentricID
        /// overloads search on.
        /// </summary>
        [Service(ServiceGroup.Identification)]
        [Indexed(Unique = false)]
        [XmlIgnore]
        public int CID
        {
            get { return _cid; }
            set { base.SetPropertyValue<int>("CID", ref _cid, value); }
        }

        [Service(ServiceGroup.Identification)]
        [Indexed(Unique = false)]
        [Size(60)]
        [XmlIgnore]
        public string CIDString
        {
            get { return _cidString; }
            set { base.SetPropertyValue<string>("CIDString", ref _cidString, value); }
        }

        [Service(ServiceGroup.Identification)]
        [XmlIgnore]
        public bool IsDeleteProtected
        {
            get { return _isDeleteProtected; }
            set { base.SetPropertyValue("IsDeleteProtected", ref _isDeleteProtected, value); }
        }

        [EditCategory("Algemeen")]
        [Caption("Standaard")]
        [XmlIgnore]
        [ShowInSearcher]
        public bool IsDefaultValue
        {
            get { return _isDefaultValue; }
            set { base.SetPropertyValue("IsDefaultValue", ref _isDefaultValue, value); }
        }

        #endregion Synchronisation

        /// <summary>
        /// Starts true and is cleared at the end of OnLoaded or AfterConstruction; until then
        /// OnChanged ignores all changes.
        /// </summary>
        [NonPersistent]
        [XmlIgnore]
        public bool IsConstructing { get; private set; } = true;

        [NonPersistent]
        public bool DisableTransactionLogging { get; set; }

        /// <summary>
        /// Overridable hook; the base returns null.
        /// </summary>
        [NonPersistent]
        [XmlIgnore]
        public virtual List<CustomXPObjectBasisInfo> BasisInformatie => null;


        /// <summary>
        /// Bit flags; each set bit suppresses one group of business-object callbacks. For example,
        /// setting Saving and Saved skips HandleSaving and HandleSaved but still runs change
        /// tracking.
        /// </summary>
        [NonPersistent]
        public BusinessLogicDisabled BusinessLogicDisabled { get; set; }

        /// <summary>
        /// When true, OnSaving leaves the change stamps untouched.
        /// </summary>
        [NonPersistent]
        public bool IsDatapomp { get; set; }

        #region ICustomXpObject (Public Attribs and properties)

        /// <summary>
        /// Return een geformateerd element
        /// </summary>
        /// <returns>een geformateerd element</returns>
        [NonPersistent]
        public virtual string DisplayValue => "Geen display";

        /// <summary>
        /// Gives the generic argument T, which may differ from the runtime type when a subclass
        /// derives further.
        /// </summary>
        public Type BaseType => typeof(T);

        /// <summary>
        /// For stored records the caption joins the lookup display field values, including nested
        /// "Parent.Child" paths, in key order, each followed by a space. New records always get
        /// "Rapport - Toevoegen".
        /// </summary>
        public virtual string Caption
        {
            get
            {
                string result = "";
                if (IsNewRecord)
                {
                    result += "Rapport - Toevoegen";
                }
                else
                {
                    SortedList<string, Type> tempList = new SortedList<string, Type>();
                    GetLookupFieldNames(ref tempList);

                    // Values that are empty or fail to read are skipped. The chain reduces to
                    // reading each key's value and appending it with a trailing space.
                    result = tempList.Select(kvp => new { kvp, propertyname = kvp.Key })
                                           .Select(a => new { a, a.kvp.Value })
                                           .Select(a => GetPropertyValue(a.a.propertyname))
                                           .Where(propertyValue => !string.IsNullOrEmpty(propertyValue))
                                           .Aggregate(result, (current, propertyValue) => current + propertyValue + " ");

                    // Long captions are cut to 50 characters plus " ...". A 60-character result
                    // becomes 54 characters; newlines are replaced only after the cut.
                    if (result.Length > 50)
                        result = result.Substring(0, 50) + " ...";
                }

                if (result.Length > 0)
                {
                    result = result.Replace(Environment.NewLine, " ");
                    return result ?? "";
                }
                // Reached only when no display field produced text; the runtime class name is then
                // used instead.
                return this.GetType().Name ?? "";
            }
        }
        
        /// <summary>
        /// Same as Caption, except that keys containing a dot are skipped, so only the record's own
        /// fields count, and new records show the class name.
        /// </summary>
        public virtual string TextWaarde
        {
            get
            {
                string result = "";
                if (IsNewRecord)
                {
                    result = this.GetType().Name ?? "";
                }
                else
                {
                    SortedList<string, Type> tempList = new SortedList<string, Type>();
                    GetLookupFieldNames(ref tempList);
                    // Dotted keys come from nested objects added by GetLookupFieldNames and are
                    // left out here.
                    foreach (var kvp in tempList.Where(a=>!a.Key.Contains(".")))
                    {
                        string propertyname = kvp.Key;
                        string propertyValue = GetPropertyValue(propertyname);
                        if (!string.IsNullOrEmpty(propertyValue))
                            result = result + propertyValue + " ";
                    }

                    // Applies the same 50-character cut as Caption.
                    if (result.Length > 50)
                        result = result.Substring(0, 50) + " ...";
                }

                if (result.Length > 0)
                {
                    result = result.Replace(Environment.NewLine, " ");
                    return result ?? "";
                }
                return this.GetType().Name ?? "";
            }
        }

        public Session DefaultSession => Session;

        /// <summary>
        /// Geeft aan of het een nieuw record is
        /// </summary>
        [XmlIgnore]
        public bool IsNewRecord => Session.IsNewObject(this);

        /// <summary>
        /// Geeft of er iets aan het record gewijzigd is
        /// </summary>
        [NonPersistent]
        [XmlIgnore]
        public TransactionState TransactionState
        {
            get { return _transactionState; }
            // The setter does more than store: assigning Dirty starts a session transaction if
            // none is open and saves the object when T has a PersistentAttribute. Every assignment
            // then raises TransactionStateChanged.
            set
            {
                _transactionState = value;
                if (value == Data.TransactionState.Dirty)
                {
                    if (Session.InTransaction == false)
                    {
                        Session.BeginTransaction();
                    }

                    //Tabel wordt in database bewaard
                    var tabAttrs = typeof(T).GetAttribute<PersistentAttribute>();
                    if (tabAttrs != null)
                    {
                        this.Save();
                    }
                }

                if (this.TransactionStateChanged != null)
                    this.TransactionStateChanged(this, _transactionState);
            }
        }


        /// <summary>
        /// Geeft aan of validatie methodie is ingeschakeld
        /// </summary>
        [NonPersistent]
        [XmlIgnore]
        public bool ValidationEnabled { get; set; }

        /// <summary>
        /// Geeft aan of het object geladen is in een nested transaction
        /// </summary>
        public bool IsNestedObject
        {
            get
            {
                // True for objects held by a NestedUnitOfWork. OnDeleting uses it to decide
                // whether handler failures are reported.
                NestedUnitOfWork nestedUow = this.Session as NestedUnitOfWork;
                return (nestedUow != null);
            }
        }

        /// <summary>
        /// Geeft het ID van het standaard record, of null als er geen is
        /// </summary>
        public static int? DefaultRecordID
        {
            // Opens its own UnitOfWork, so the result reflects stored data only and ignores
            // unsaved changes in any open session. Returns null when there is no default or
            // default records are not enabled.
            get
            {
                int? result = null;
                using (UnitOfWork uow = new UnitOfWork())
                {
                    T defaultRecord = DefaultRecord(uow);
                    if (defaultRecord != null) result = defaultRecord.ID;
                }
                return result;
            }
        }

        /// <summary>
        /// Geeft het aantal records in de database
        /// </summary>
        public static int RecordCount
        {
            get
            {
                using (UnitOfWork uow = new UnitOfWork())
                {
                    int count;
                    // Count() is evaluated on the server for all T records, with no criteria.
                    object countValue = uow.Evaluate(typeof(T), CriteriaOperator.Parse("Count()"), null);
                    // The result's string form is parsed; a value that fails to parse leaves the
                    // count at 0.
                    int.TryParse(countValue.ToString(), out count);
                    return count;
                }
            }
        }
        #endregion ICustomXpObject (Public Attribs and properties)

        #endregion Properties

        #region Transaction logging

        /// <summary>
        /// Wijzigingen op een extra record
        /// </summary>
        /// <param name="changedPropertyList"></param>
        /// <param name="master"></param>
        private void LogTransactions(List<ChangedPropertyData> changedPropertyList, ICustomXPObject master)
        {

            string seperator = "";
            Type masterType = master.GetType();
            string transactionText = "[" + this.GetType().Name + "] : ";

            if (master.TransactionEventsToLog != null)
            {
                string documentnummer = string.Empty;

                IDocumentNummer documentNummer = master as IDocumentNummer;
                if (documentNummer != null) documentnummer = documentNummer.DocumentNummer;

                //Edit
                seperator = string.Empty;
                if ((master.TransactionEventsToLog & TransactionLogEvent.Edited) == TransactionLogEvent.Edited)
                {
                    foreach (
                        ChangedPropertyData data in
                            changedPropertyList.Where(
                                p => p.TransactionLogType == TransactionLogType.Edit && p.Name != masterType.Name))
                    {
                        transactionText += string.Format("{0}[{1} : {2} -> {3}]", seperator, data.Name, data.Oldvalue,
                                                         data.Newvalue);
                        seperator = ", ";

                    }

                    if (!string.IsNullOrEmpty(seperator))
                        LogHandler.Instance.LogTransaction(TransactionLogType.Edit, masterType.Name,
                                                           documentnummer,
                                                           transactionText, masterType.ClsGuid(), master.ID,
                                                           Global.Data.LoggedInWerknemerNaam);
                }

                //Add
                seperator = string.Empty;
                if ((master.TransactionEventsToLog & TransactionLogEvent.Added) == TransactionLogEvent.Added)
                {
                    foreach (
                        ChangedPropertyData data in
                            changedPropertyList.Where(
                                p => p.TransactionLogType == TransactionLogType.Add && p.Name != masterType.Name))
                    {
                        transactionText += string.Format("{0}[{1} : {2}]", seperator, data.Name, data.Newvalue);
                        seperator = ", ";

                    }

                    if (!string.IsNullOrEmpty(seperator))
                        LogHandler.Instance.LogTransaction(TransactionLogType.Add, masterType.Name, documentnummer,
                                                           transactionText, masterType.ClsGuid(), master.ID,
                                                           Global.Data.LoggedInWerknemerNaam);
                }

                //Delete
                seperator = string.Empty;
                if ((master.TransactionEventsToLog & TransactionLogEvent.Deleted) == TransactionLogEvent.Deleted)
                {
                    foreach (
                        ChangedPropertyData data in
                            changedPropertyList.Where(
                                p => p.TransactionLogType == TransactionLogType.Delete && p.Name != masterType.Name))
                    {
                        transactionText += string.Format("{0}[{1} : {2}]", seperator, data.Name, data.Oldvalue);
                        seperator = ", ";

                    }

                    if (!string.IsNullOrEmpty(seperator))
                        LogHandler.Instance.LogTransaction(TransactionLogType.Delete, masterType.Name, documentnummer,
                                                           transactionText, masterType.ClsGuid(), master.ID,
                                                           Global.Data.LoggedInWerknemerNaam);
                }
            }
        }

        public TransactionLogEvent? TransactionEventsToLog
        {
            get
            {
                TransactionLogEvent? result = null;
                TransactionLogSetting settingRecord;
                using (UnitOfWork uow = new UnitOfWork())
                {
                    // Opens a fresh UnitOfWork on every read and matches the setting by the value
                    // of ClsGuid() for the runtime type. Returns null when no setting exists for
                    // the type.
                    settingRecord = new XPQuery<TransactionLogSetting>(uow).FirstOrDefault(s => s.Guid == this.GetType().ClsGuid());

                    if (settingRecord != null) result = settingRecord.TransactionLogEvent;
                }
                return result;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Keeps at most one default record per type when the DefaultPropertyEnabled attribute on T
        /// is enabled. If another record is already the default, the user chooses between moving
        /// the default to this record and clearing this record's flag.
        /// </summary>
        private void HandleDefaultValue()
        {
            if (IsDefaultValue)
            {
                //Bestaat er alregegeven een standaaard instelling    

                DefaultPropertyEnabled properties = typeof(T).GetCustomAttribute<DefaultPropertyEnabled>();
                if (properties.Enabled)
                {
                    XPQuery<T> select = new XPQuery<T>(Session);
                    // The lookup runs in the current session and excludes this record by ID.
                    var rec = select.FirstOrDefault(record => ((ICustomXPObject)record).IsDefaultValue && ((ICustomXPObject)record).ID != this.ID);
                    if (rec != null)
                    {
                        // vragen of usergebruiker dit aanmaken
                        string msg = string.Format("'{0}' is het huidige standaard record.{1}{1}Wil je '{2}' als standaard instellen?",
                                                  rec.Caption, Environment.NewLine, this.Caption);
                        DialogResult result = MessageBox.ShowYesNo(msg, MessageBoxIcon.Question);
                        switch (result)
                        {
                            case DialogResult.Yes:
                                //werk andere instelling bij
                                using (UnitOfWork uwork = new UnitOfWork())
                                {
                                    XPClassInfo classInfo = uwork.GetClassInfo<T>();
                                    // The filter is built from this.ID. For a record with ID 12 it
                                    // becomes "[IsDefaultValue] = TRUE && NOT(ID = 12)".
                                    string filter = string.Format("[IsDefaultValue] = TRUE && NOT(ID = {0})", this.ID);
                                    CriteriaOperator op = CriteriaOperator.Parse(filter);
                                    var recordsToChange = uwork.GetObjects(classInfo, op, null, 0, false, true);
                                    if (recordsToChange != null)
                                    {
                                        foreach (T currentrecord in recordsToChange)
                                        {
                                            if (currentrecord.IsDefaultValue)
                                                currentrecord.IsDefaultValue = false;
                                        }
                                        uwork.CommitChanges();
                                    }
                                }
                                break;
                            case DialogResult.No:
                                //zet deze instelling op false
                                this.IsDefaultValue = false;
                                break;
                        }
                    }
                }
            }
        }

        #endregion Methods

        #region ICustomXpObject (Public Methods)

        /// <summary>
        /// Sets the creation stamps on new objects from the same sources as the change stamps in
        /// OnSaving, then runs the NewCreated handlers. Changes made here are not tracked, because
        /// IsConstructing is still true.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            ValidationEnabled = false;

            // With UseSqlDateTime, the time is read from the database through the object's
            // session.
            CreatieDatum = Global.Data.UseSqlDateTime ? (DateTime)Session.ExecuteScalar("SELECT GETDATE()") : DateTime.Now;
            CreatieGebruiker = Global.Data.LoggedInWerknemerInitialen;
            CreatieSoftwareVersienummer = Application.ProductVersion;

            // In afterconstruction events worden ten onrechte wijzigingen doorgevoerd
            // (en zo op saved, terwijl het parent pas later wordt toegevoegd)
            if ((BusinessLogicDisabled & BusinessLogicDisabled.NewCreated) != BusinessLogicDisabled.NewCreated)
            {
                ObjectManipulationEventArgs args = new ObjectManipulationEventArgs(Session, this);
                foreach (IBaseBusinessObject baseBusinessObject in BusinessObjects)
                    baseBusinessObject.HandleNewCreated(this, args);
            }

            // The state is reset directly so that no transaction or save is triggered, and
            // IsConstructing is cleared only after the handlers have run.
            _transactionState = TransactionState.Initial;
            IsConstructing = false;
        }

        /// <summary>
        /// Never called from within this class; the caller must invoke it after adding a child, and
        /// it only dispatches to HandleNewChildCreated unless NewChildCreated is disabled.
        /// </summary>
        public void TriggerChildConstruction()
        {
            if ((BusinessLogicDisabled & BusinessLogicDisabled.NewChildCreated) != BusinessLogicDisabled.NewChildCreated)
            {
                ObjectManipulationEventArgs args = new ObjectManipulationEventArgs(this.Session, this);
                foreach (IBaseBusinessObject baseBusinessObject in BusinessObjects)
                    baseBusinessObject.HandleNewChildCreated(this, args);
            }
        }

        /// <summary>
        /// Methode om eenproperty te benaderen
        /// </summary>
        /// <param name="propertyName">de naam van de property die benaderd moet worden</param>
        /// <returns>property als string</returns>
        public string GetPropertyValue(string propertyName)
        {
            string propertyValue = "";
            try
            {
                object propValue = this.GetMemberValue(propertyName);
                if (propValue != null)
                    propertyValue = propValue.ToString();

            }
            catch (Exception exception)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, exception, "BC Framework -> CustomXPObject");
            }
            return (propertyValue);
        }

		/// <summary>
		/// Same as GetPropertyValue but keeps the raw value; a failed read is logged and returns
		/// null.
		/// </summary>
		public object GetProperty(string propertyName)
		{
		    object result = null;
			try
			{
				result = this.GetMemberValue(propertyName);
			}
			catch (Exception exception)
			{
				LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, exception, "BC Framework -> CustomXPObject");
			}

			return result;
		}


        /// <summary>
        /// Mwethode om het XpObject te verwijderen
        /// </summary>
        public void Delete()
        {
            base.Delete();

        }

		/// <summary>
		/// Methode om een clone te maken van het XpObject binnen een unit of work
		/// </summary>
		/// <param name="uow">UnitOfWork om object in te clonen</param>
		/// <returns></returns>
		public virtual T Clone(UnitOfWork uow)
		{
			var returnObject = uow.GetObjectByKey<T>(ID);
			return returnObject;
		}

        /// <summary>
        /// Methode om een clone te maken van het XpObject in of buiten een unit of work
        /// </summary>
        /// <param name="session">Session waarin het object gecloned moet worden, kan dus ook een unitOfWork zijn</param>
        /// <returns></returns>
        public virtual T Clone(Session session)
        {
            var returnObject = session.GetObjectByKey<T>(ID);
            return returnObject;
        }

        /// <summary>
        /// Methode om te bepalen of een XpOject property veranderd is
        /// </summary>
        /// <param name="propertyname">De naam van de property</param>
        /// <returns></returns>
        public bool PropertyChanged(string propertyname)
        {
            bool result = false;

            ChangedPropertyData data = ChangedPropertyList.Find(item => item.Name == propertyname);

            if (data != null)
            {
                
                if(data.Oldvalue != null && data.Newvalue != null)
                    result = data.Oldvalue.ToString()!=data.Newvalue.ToString();
                else result = (data.Oldvalue == null) ^ (data.Newvalue == null);
            }

            return result;
        }

        /// <summary>
        /// Returns the old value of the most recent tracked change, or null when the property has
        /// not changed since the last save or was never changed.
        /// </summary>
        public object PropertyOldValue(string propertyname)
        {
            object oldvalue = null;

            ChangedPropertyData data = ChangedPropertyList.Find(item => item.Name == propertyname);

            if (data != null)
                oldvalue = data.Oldvalue;

            return oldvalue;
        }

        /// <summary>
        /// Serializes the runtime type with XmlSerializer. The audit and synchronisation properties
        /// marked XmlIgnore are left out. On failure the error is logged and null is returned.
        /// </summary>
        public string ToXML()
        {
            XmlSerializer serializer = new XmlSerializer(this.GetType());

            try
            {
                using (var memoryStream = new MemoryStream())
                {
                    using (var writer = new StreamWriter(memoryStream))
                    {
                        serializer.Serialize(writer, this);

                        using (var streamReader = new StreamReader(memoryStream))
                        {
                            // The memory stream is rewound so the reader starts at the beginning
                            // of the serialized text.
                            streamReader.BaseStream.Position = 0;

                            return streamReader.ReadToEnd();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
               LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, ex, "BC Framework -> CustomXPObject");
                return null;
            }
        }

        public void RaiseTransactionLogChanged()
        {
            TransactionLogChanged?.Invoke(this, "");
        }

        #endregion ICustomXpObject (Public Methods)

        #region Getters & lookup functioneliteit

        /// <summary>
        /// Returns default(T) when default records are not enabled for T, when none exists, or when
        /// the query fails, in which case the failure is logged.
        /// </summary>
        public static T DefaultRecord(UnitOfWork uow)
        {
            T result = default(T);

            // Kijken of klas speciale attribuut heeft, zo ja is er default record
            DefaultPropertyEnabled properties = typeof(T).GetCustomAttribute<DefaultPropertyEnabled>();
            if (properties.Enabled)
            {
                try
                {
                    XPQuery<T> select = new XPQuery<T>(uow);
                    // FirstOrDefault picks an arbitrary record if several are flagged;
                    // HandleDefaultValue is what keeps the flag unique.
                    result = select.FirstOrDefault(obj => ((ICustomXPObject)obj).IsDefaultValue);
                }
                catch (Exception ex)
                {
                    LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, ex, "BC Framework -> CustomXPObject");
                }
            }
            return result;
        }


        /// <summary>
        /// </summary>
        /// <param name="propertyname"></param>
        /// <typeparam name="S"></typeparam>
        /// <returns></returns>
        public XPCollection<S> GetAssociatedCollection<S>(string propertyname) where S : CustomXPObject<S>
        {
            // Global.Data.LoadAssociatedCollections switches associated collection loading off for
            // the whole application; callers then get null, not an empty collection.
            if (!Global.Data.LoadAssociatedCollections) return null;

            XPCollection<S> collection = this.GetCollection<S>(propertyname);

            return collection;
        }


        /// <summary>
        /// Voor alle properties met een IsLookupDisplayField attribuut wordt hier de propertynaam met het type
        /// aan de fieldlist toegevoegd
        /// </summary>
        public static void GetLookupFieldNames(ref SortedList<string, Type> fieldlist)
        {
            PropertyInfo[] properties = typeof(T).GetProperties();
            foreach (PropertyInfo property in properties)
            {
                IsLookupDisplayFieldAttribute attribute = property.GetCustomAttribute<IsLookupDisplayFieldAttribute>();
                if (attribute.Enabled)
                {
                    if (property.IsXPCustomClassProperty())
                    {
                        //Eerst altijd metadata checken.... 
                        //Zoniet: is het een CustomClass? 
                        //Zo ja kijken we ze children elementen
                        SortedList<string, Type> tempList = new SortedList<string, Type>();
                        // RECURSIVE CALL!! slaat alle onderliggende properties in 'tempList' op dmv methode GetLookupFieldNames
                        object[] args = { tempList };
                        // FlattenHierarchy lets InvokeMember find this inherited static method on
                        // the nested type, which fills tempList with that type's own display
                        // fields. A type that lacks the method throws here.
                        property.PropertyType.InvokeMember("GetLookupFieldNames",
                                                           BindingFlags.InvokeMethod | BindingFlags.Static |
                                                           BindingFlags.Public | BindingFlags.FlattenHierarchy,
                                                           null,
                                                           null,
                                                           args);

                        //vervolgens worden alle collectedProps omgezet tot een string voor een list<string>
                        foreach (var kvp in tempList)
                        {
                            var propertyName = kvp.Key;
                            Type type = kvp.Value;
                            // The nested keys are prefixed with the owning property's name; for
                            // example, a Code field of property Klant becomes "Klant.Code".
                            // SortedList.Add throws on a duplicate key.
                            fieldlist.Add(property.Name + "." + propertyName, type);
                        }
                    }
                    else if (!property.PropertyType.IsEnum)
                    {
                        fieldlist.Add(property.Name, property.PropertyType);
                    }
                }
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="uow"></param>
        /// <param name="filtercriteria"></param>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression filtercriteria)
        {
            // Returns a deferred query. A filter that is not an Expression<Func<T,bool>>,
            // including null, selects all records.
            XPQuery<T> select = new XPQuery<T>(uow);
            Expression<Func<T, bool>> filter = filtercriteria as Expression<Func<T, bool>> ?? (g => true);
            return select.Where(filter).Select(o => (T)o);
        }

        public static IList GetGridLookupList(Session session, Expression filtercriteria)
        {
            // Same filter rule as GetQueryableLookupList, but runs the query at once and returns a
            // materialized list.
            XPQuery<T> select = new XPQuery<T>(session);
            Expression<Func<T, bool>> filter = filtercriteria as Expression<Func<T, bool>> ?? (g => true);
            return select.Where(filter).Select(o => (T)o).ToList();
        }

        /// <summary>
        /// Builds a grid lookup editor whose stored value is the record's ID and whose text is the
        /// displaymember property. ValueMember "ID" assumes the list items expose an ID column.
        /// </summary>
        public static RepositoryItemGridLookUpEdit GetGridLookupEdit(Session session, string displaymember, Expression filter)
        {
            var returnvalue = new RepositoryItemGridLookUpEdit
            {
                DisplayMember = displaymember,
                ValueMember = "ID"
            };

            returnvalue.View.Columns.Clear();
            returnvalue.BeginUpdate();
            object[] args = { session, filter };
            // GetGridLookupList is resolved on T by reflection, with FlattenHierarchy finding the
            // inherited static, and runs immediately, so the editor holds a snapshot of the rows
            // at creation time.
            returnvalue.DataSource = typeof(T).GetMethod("GetGridLookupList",
                                                BindingFlags.InvokeMethod | BindingFlags.Static |
                                                BindingFlags.Public | BindingFlags.FlattenHierarchy).Invoke(null, args);
            returnvalue.View.PopulateColumns();
            returnvalue.PopulateViewColumns();
            // The columns are generated from the list's item type; the ID column must exist after
            // PopulateColumns, or this indexer returns null and the assignment fails.
            returnvalue.View.Columns["ID"].Visible = false;

            returnvalue.PopupFormMinSize = new System.Drawing.Size(600, 400);
            returnvalue.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            returnvalue.EndUpdate();
            return returnvalue;
        }


        public static CriteriaOperator TransformExpression(Expression<Func<T, bool>> expression)
        {
            // A throwaway UnitOfWork is needed only to build the XPQuery that translates the
            // expression; no data is loaded.
            using (UnitOfWork uow = new UnitOfWork())
            {
                var query = new XPQuery<T>(uow);
                return query.TransformExpression(expression);
            }
        }

        /// <summary>
        /// Methode om de lookuplist te maken
        /// </summary>
        /// <param name="uow">een unitOfWork</param>
        /// <param name="fieldnames">LookupExpressions</param>
        /// <param name="filter">filstermogelijkheid</param>
        /// <returns></returns>
        public static ICollection GetLookupList(UnitOfWork uow, string fieldnames, CriteriaOperator filter)
        {
            XPClassInfo xpClassInfo = uow.GetClassInfo<T>();
            XPView xView = new XPView(uow, xpClassInfo);
            xView.Properties.Add(new ViewProperty("ID", SortDirection.None, "[ID]", false, true));
            xView.Properties.Add(new ViewProperty("DisplayField", SortDirection.Ascending, fieldnames, false, true));
            xView.Criteria = filter;
            return xView;
        }

        /// <summary>
        /// Like GetLookupList, but DisplayField itself is unsorted and the caller's sorting
        /// collection decides the order.
        /// </summary>
        public static ICollection GetLookupListSorted(UnitOfWork uow, string fieldnames, CriteriaOperator filter, SortingCollection sorting)
        {
            XPClassInfo xpClassInfo = uow.GetClassInfo<T>();
            XPView xView = new XPView(uow, xpClassInfo);
            xView.Properties.Add(new ViewProperty("ID", SortDirection.None, "[ID]", false, true));
            xView.Properties.Add(new ViewProperty("DisplayField", SortDirection.None, fieldnames, false, true));
            xView.Criteria = filter;
            xView.Sorting = sorting;
            return xView;
        }

        /// <summary>
        /// Geeft alle objecten in een opgegeven unit of work
        /// </summary>
        /// <param name="uow">UnitOfWork met daarin alle objecten</param>
        public static ICollection<T> GetItems(UnitOfWork uow)
        {
            XPQuery<T> query = new XPQuery<T>(uow);
            List<T> result = query.Select(obj => (T)obj).ToList();
            return result;
        }

        /// <summary>
        /// Controleert of het record in de database voorkomt 
        /// </summary>
        /// <param name="recID">id van het record</param>       
        /// <returns>boolean met true als het record al voorkomt</returns>
        public static bool RecordExists(int recID)
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                XPQuery<T> select = new XPQuery<T>(uow);
                return (select.Any(obj => obj.ID == recID));
            }
        }

        #endregion Getters & lookup functioneliteit

        #region Business logic

        /// <summary>
        /// Forwards a value typed in the UI to all registered business objects before it is set.
        /// Unlike the lifecycle dispatches, it has no BusinessLogicDisabled flag.
        /// </summary>
        public void HandleUIEntryChange(string propertyname, object value)
        {
            ObjectManipulationEventArgs args = new ObjectManipulationEventArgs(this.Session, this);
            foreach (IBaseBusinessObject baseBusinessObject in BusinessObjects)
                baseBusinessObject.HandleUIValueChanged(this, args, propertyname, value);
        }

        #endregion Business logic

        public static T GetByCentricID(string centricID, UnitOfWork unitOfWork)
        {
            // Returns null when no record matches; the string overload searches CIDString and the
            // int overload searches CID.
            CriteriaOperator criteria = CriteriaOperator.Parse("CIDString = ?", centricID);
            T centricObj = unitOfWork.FindObject<T>(criteria);
            return centricObj;
        }

        public static T GetByCentricID(int centricID, UnitOfWork unitOfWork)
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("CID = ?", centricID);
            T centricObj = unitOfWork.FindObject<T>(criteria);
            return centricObj;
        }

        #region Validator

        #region Public Validator Methods

        /// <summary>
        /// Runs the Enterprise Library validators for the runtime type, then the size and required
        /// checks of ValidateProperty for each public property of T, and returns both sets of
        /// results together.
        /// </summary>
        public ValidationResults Validate()
        {
            // Allereerst worden de attributen gecheckt, vervolgens de properties advantagen 
            // het verschil wordt gedefinieerd door de volgorde van het opstarten
            // (ook bij update, dus altijd primair validator>properties )
            // De vailidationresults worden dan gecombineerd

            var validator = Microsoft.Practices.EnterpriseLibrary.Validation.ValidationFactory.
                                      CreateValidator(this.GetType());

            // Eerst attributen
            ValidationResults validationResults = new ValidationResults();
            validator.Validate(this, validationResults);

            // Dan properties
            Type type = typeof(T);
            PropertyInfo[] properties = type.GetProperties();

            foreach (PropertyInfo info in properties) ValidateProperty(info, ref validationResults);

            return validationResults;
        }

        /// <summary>
        /// Produces one "Key: Message" line per result, each ending in a newline, or an empty
        /// string when the results are valid.
        /// </summary>
        public string GetErrorMessage(ValidationResults errors)
        {
            string errorMessageReturn = "";
            if (errors.IsValid == false)
            {
                foreach (ValidationResult result in errors)
                {
                    errorMessageReturn += result.Key + ": " + result.Message;
                    errorMessageReturn += Environment.NewLine;
                }
            }

            return errorMessageReturn;
        }

        /// <summary>
        /// Appends each failure to errorrecords, tagged with the class name, and then switches
        /// ValidationEnabled on so editors start showing per-cell errors. Any exception returns
        /// false without adding records.
        /// </summary>
        public virtual bool IsValid(ref List<ErrorRecord> errorrecords)
        {
            // Eerst attributen
            try
            {
                ValidationResults validationResults = Validate();
                if (validationResults.IsValid == false)
                {
                    // Type.Name carries no namespace, so the Replace leaves it unchanged in normal
                    // cases.
                    string className = this.ClassInfo.ClassType.Name.Replace(this.ClassInfo.ClassType.Namespace, "");
                    foreach (ValidationResult result in validationResults)
                        errorrecords.Add(new ErrorRecord { FieldName = result.Key, ErrorMessage = result.Message, ClassName = className });
                }

                ValidationEnabled = true;
                return validationResults.IsValid;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the full attribute validation, adds the size and required checks for this one
        /// property, and keeps only messages whose key equals the property name. Names that are not
        /// public properties of T return an empty string.
        /// </summary>
        public virtual string GetErrorMessage(string propertyName)
        {
            // doorgesluisd vanuit IDXDataInfo
            string returnValue = string.Empty;
            // Bij LookUpEdits kan er een '!Key' achter de properties staan, deze moeten worden weggehaald anders komt deze niet in de validator
            propertyName = propertyName.Replace("!Key", "");
            PropertyInfo info = typeof(T).GetProperty(propertyName);
            if (info != null)
            {
                ValidationResults validationResults = new ValidationResults();
                var validator = ValidationFactory.CreateValidator(this.GetType());
                validator.Validate(this, validationResults);                   

                // controleer als type record, <T>
                ValidateProperty(info, ref validationResults);

                //Alleen properties terug die matchen.
                foreach (ValidationResult result in validationResults)
                {
                    if (propertyName == result.Key)
                    {
                        returnValue += result.Message;
                        returnValue += Environment.NewLine;
                    }
                }
            }

            return returnValue;
        }

        #endregion Public Validator Methods

        #endregion Validator

        #region Business logic

        /// <summary>
        /// BusinessObjects is a static field of a generic class, so each closed type
        /// CustomXPObject&lt;X&gt; has its own list. Registering for one record type does not
        /// affect the others, and handlers run in registration order.
        /// </summary>
        public static void RegisterBusinessObject(IBaseBusinessObject businessobject)
        {
            BusinessObjects.Add(businessobject);
        }

        public static void UnRegisterBusinessObject(IBaseBusinessObject businessobject)
        {
            BusinessObjects.Remove(businessobject);
        }

        public static List<IBaseBusinessObject> BusinessObjects = new List<IBaseBusinessObject>();

        public List<IBaseBusinessObject> GetBusinessObjects()
        {
            return BusinessObjects;
        }

        /// <summary>
        /// The change list is filled by OnChanged and cleared by OnSaved. Entries hold the latest
        /// old and new value for each property name.
        /// </summary>
        public List<ChangedPropertyData> ChangedPropertyList { get; set; } = new List<ChangedPropertyData>();

        #endregion Business logic

        #region Synchronisatie

        //! Functions voor de synchronisatie
        /// <summary>
        /// Geeft aan welke velden er in een MergeUpdate moeten worden upgedate
        /// </summary>
        /// <returns></returns>
        public virtual object GetMergeUpdateFields(Type type)
        {
            return null;
        }

        /// <summary>
        /// Copies primitive, enum, string, DateTime, DateTime? and int? property values into an
        /// ExpandoObject, then recurses into ICustomXPObject properties with depth reduced by one.
        /// With the default depth of 3, the root and three levels of children are included;
        /// children at depth 0 get scalars only, and null references are stored as null.
        /// </summary>
        public IDictionary<string, object> ConvertToSerializableExpandoObject(int depth = 3)
        {
            IDictionary<string, object> result = new ExpandoObject();

            var type = this.GetType();
            // Make a serializable anonymous/expando object with the values of the properties in this object
            foreach (PropertyInfo info in from l in type.GetProperties()
                                          where l.PropertyType.IsPrimitive
                                                || l.PropertyType.IsEnum
                                                || l.PropertyType == typeof(string)
                                                || l.PropertyType == typeof(DateTime)
                                                || l.PropertyType == typeof(DateTime?)
                                                || l.PropertyType == typeof(int?)
                                          select l)
            {
                result.Add(info.Name, info.GetValue(this));
            }

            // Create the children of the current object, don't forget to reduce the depth
            if (depth > 0)
            {
                foreach (PropertyInfo info in from l in type.GetProperties()
                                              where typeof(ICustomXPObject).IsAssignableFrom(l.PropertyType)
                                              select l)
                {
                    result.Add(info.Name, (info.GetValue(this) as ICustomXPObject)?.ConvertToSerializableExpandoObject(depth - 1));
                }
            }

            return result;
        }

        /// <summary>
        /// Writes one column straight to the table named by the PersistentAttribute MapTo of the
        /// property's declaring type, together with the three change stamps. It bypasses the object
        /// model, so no OnChanged, OnSaving or business-object callback runs and loaded objects
        /// keep their old values.
        /// </summary>
        public bool UpdatePropertyWithExecuteQuery(PropertyInfo property, int id, object value)
        {
            bool result = false;

            PersistentAttribute tabAttrs = property.DeclaringType.GetAttribute<PersistentAttribute>();
            // Returns false without touching the database when the declaring type has no mapped
            // table name.
            if (tabAttrs != null && !string.IsNullOrEmpty(tabAttrs.MapTo))
            {
                try
                {
                    object createdDate = Global.Data.UseSqlDateTime ? (DateTime)Session.ExecuteScalar("SELECT GETDATE()") : DateTime.Now;
                    object user = Global.Data.LoggedInWerknemerInitialen;
                    object softwareVersion = Application.ProductVersion;
                    // The column name is the property name, and @p0 to @p4 are bound in the order
                    // value, date, user, version, id.
                    Session.ExecuteNonQuery("UPDATE " + tabAttrs.MapTo + " SET " + property.Name + " = @p0, WijzigingsDatum = @p1, WijzigingGebruiker = @p2, WijzigingsSoftwareVersienummer = @p3 WHERE ID = @p4", new object[] { value, createdDate, user, softwareVersion, id });
                    // Any database error leaves the result false and is not rethrown.
                    result = true;
                }
                catch (Exception)
                {
                }
            }
            return result;
        }

        #endregion Synchronisatie
        /// <summary>
        /// Adds size and required-field results for one property. A SizeAttribute of -1 or less
        /// disables the length check. Any exception is logged, and results added before it stay in
        /// the list.
        /// </summary>
        protected virtual void ValidateProperty(PropertyInfo property, ref ValidationResults results)
        {
            try
            {
                if (property != null)
                {
                    var sizeattribute = property.GetAttribute<SizeAttribute>();
                    if (sizeattribute != null && sizeattribute.Size > -1)
                    {
                        var value = property.GetValue(this, null);
                        if (value != null)
                        {
                            string valueAsText = value.ToString();
                            var syncsizeattribute = property.GetAttribute<SyncSizeAttribute>();
                            // The sync limit applies only while EnableSyncLimits is on. For
                            // example, Size 80, a SyncSize of 40 and a 50-character value give
                            // "Mag maximum 40 karakters lang zijn omwille van syncronisatie.".
                            bool syncsizeError = (Global.Data.EnableSyncLimits && syncsizeattribute != null &&
                                                  valueAsText.Length > syncsizeattribute.MaxSize);
                            if (syncsizeError || valueAsText.Length > sizeattribute.Size)
                            {
                                string message =string.Format("Mag maximum {0} karakters lang zijn{1}", !syncsizeError ? sizeattribute.Size : syncsizeattribute.MaxSize,syncsizeError? " omwille van syncronisatie.":".");
                                
                                ValidationResult validationResult = new ValidationResult(message, this, property.Name, null, null);
                                results.AddResult(validationResult);
                            }
                        }
                    }

                    // Required fields count as empty when null, when they are DateTime.MinValue,
                    // or when their text is only whitespace.
                    var requiredField = property.GetCustomAttribute<RequiredFieldAttribute>();
                    if (requiredField.IsRequired)
                    {

                        string message = "Verplicht in te vullen veld.";
                        ValidationResult validationResult = new ValidationResult(message, this, property.Name, null, null);

                        var val = property.GetValue(this, null);
                        // A DateTime cannot be null, so MinValue stands for an unfilled date.
                        if (property.PropertyType.FullName == "System.DateTime")
                        {
                            if (val.Equals(DateTime.MinValue)) val = null;
                        }
                        if (val != null)
                        {
                            string textwaarde = val.ToString().Trim();
                            if (textwaarde.Length == 0)
                            {
                                results.AddResult(validationResult);
                            }
                        }
                        else
                        {
                            results.AddResult(validationResult);
                        }

                    }


                }
            }
            catch (Exception exception)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, exception, "BC Framework -> CustomXPObject");
            }
        }
    }

}
