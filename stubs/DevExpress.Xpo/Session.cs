// Stand-in for DevExpress.Xpo.Session (not served): identity map per class, loading of rows into objects,
// change tracking, commit of inserts/updates/deletes in one database transaction, rollback, queries evaluated in
// memory over the loaded objects, schema updates and raw SQL passed to the database with its parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;

namespace DevExpress.Xpo
{
    public class Session : IDisposable
    {
        [ThreadStatic] private static Type _materializeType;
        [ThreadStatic] private static Session _materializeSession;
        private static readonly Random GCRecordRandom = new Random();

        private IDataLayer _dataLayer;
        private readonly Dictionary<XPClassInfo, ClassObjects> _objects = new Dictionary<XPClassInfo, ClassObjects>();
        internal readonly HashSet<XPBaseObject> New = new HashSet<XPBaseObject>(RefEq.Instance);
        internal readonly List<XPBaseObject> ToSave = new List<XPBaseObject>();
        private readonly HashSet<XPBaseObject> _toSaveSet = new HashSet<XPBaseObject>(RefEq.Instance);
        internal readonly List<XPBaseObject> ToDelete = new List<XPBaseObject>();
        private readonly HashSet<XPBaseObject> _deleting = new HashSet<XPBaseObject>(RefEq.Instance);
        private readonly Dictionary<XPBaseObject, Dictionary<XPMemberInfo, object>> _originals = new Dictionary<XPBaseObject, Dictionary<XPMemberInfo, object>>(RefEq.Instance);
        private bool _explicitTransaction;
        private bool _storeTransaction;
        private int _loading;

        /// <summary>Raised by every change that can move an object into or out of a collection.</summary>
        internal int Version;

        static Session()
        {
            ExpressionEvaluator.KeyResolver = o => o is XPBaseObject x ? x.Session.KeyOf(x) : o;
            ExpressionEvaluator.JoinResolver = (className, context) =>
            {
                var session = (context as XPBaseObject)?.Session ?? XpoDefault.Session;
                var type = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(SafeTypes)
                    .FirstOrDefault(t => t.FullName == className || t.Name == className);
                return type == null ? throw new InvalidOperationException("Unknown class " + className) : session.FetchInTransaction(XPClassInfo.Get(type), null, null);
            };
        }

        public Session() : this((IDataLayer)null) { }

        public Session(IDataLayer layer)
        {
            _dataLayer = layer;
        }

        public static Session DefaultSession => XpoDefault.Session;

        public virtual IDataLayer DataLayer => _dataLayer ?? (_dataLayer = XpoDefault.DataLayer);

        public XPDictionary Dictionary => DataLayer?.Dictionary ?? XpoDefault.Dictionary;

        internal virtual ConnectionProviderSql Store =>
            (DataLayer as SimpleDataLayer ?? throw new InvalidOperationException("No data layer: set XpoDefault.DataLayer or pass one to the session.")).Store;

        public bool IsConnected { get; private set; }
        public virtual bool InTransaction => _explicitTransaction;
        public LockingOption LockingOption { get; set; } = LockingOption.Optimistic;
        public bool IsObjectsLoading => _loading > 0;
        public bool IsObjectsSaving { get; private set; }

        /// <summary>A unit of work saves every object it sees change; a plain session only what it is told to save.</summary>
        internal virtual bool TracksChanges => false;

        public event SessionManipulationEventHandler BeforeCommitTransaction;
        public event SessionManipulationEventHandler AfterCommitTransaction;
        public event SessionManipulationEventHandler BeforeRollbackTransaction;
        public event SessionManipulationEventHandler AfterRollbackTransaction;
        public event ObjectManipulationEventHandler ObjectSaving;
        public event ObjectManipulationEventHandler ObjectSaved;
        public event ObjectsManipulationEventHandler ObjectsSaved;
        public event ObjectManipulationEventHandler ObjectDeleting;
        public event ObjectManipulationEventHandler ObjectDeleted;
        public event ObjectManipulationEventHandler ObjectLoaded;

        public void Connect()
        {
            var _ = Store;
            IsConnected = true;
        }

        public void Disconnect() => IsConnected = false;

        public virtual void Dispose() => IsConnected = false;

        #region Metadata

        public XPClassInfo GetClassInfo(Type classType) => XPClassInfo.Get(classType);
        public XPClassInfo GetClassInfo(object theObject) => XPClassInfo.Get(theObject.GetType());
        public XPClassInfo GetClassInfo<T>() => XPClassInfo.Get(typeof(T));

        internal object KeyOf(XPBaseObject obj) => obj.ClassInfo.KeyProperty?.GetValue(obj);

        #endregion

        #region Identity map and loading

        private sealed class ClassObjects
        {
            public readonly Dictionary<object, XPBaseObject> ByKey = new Dictionary<object, XPBaseObject>();
            public readonly List<XPBaseObject> All = new List<XPBaseObject>();
        }

        private ClassObjects Objects(XPClassInfo ci)
        {
            if (!_objects.TryGetValue(ci, out var objects)) _objects[ci] = objects = new ClassObjects();
            return objects;
        }

        internal IEnumerable<XPBaseObject> ObjectsOf(XPClassInfo ci) => Objects(ci).All.ToList();

        internal void Register(XPBaseObject obj, object key)
        {
            var objects = Objects(obj.ClassInfo);
            if (key != null) objects.ByKey[key] = obj;
            if (!objects.All.Contains(obj)) objects.All.Add(obj);
        }

        /// <summary>Called from the object's constructor: either the object this session is creating to load, or a new one.</summary>
        internal void Attach(XPBaseObject obj)
        {
            if (ReferenceEquals(_materializeSession, this) && _materializeType == obj.GetType())
            {
                _materializeType = null;
                _materializeSession = null;
                obj.Loading = true;
                return;
            }
            RegisterNew(obj);
            obj.AfterConstruction();
        }

        internal void RegisterNew(XPBaseObject obj)
        {
            New.Add(obj);
            Register(obj, null);
            if (TracksChanges) MarkToSave(obj);
        }

        /// <summary>Creates an instance through its (Session) constructor, flagged as loading (no AfterConstruction).</summary>
        internal XPBaseObject CreateLoading(XPClassInfo ci)
        {
            _materializeType = ci.ClassType;
            _materializeSession = this;
            try
            {
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                var ctor = ci.ClassType.GetConstructor(flags, null, new[] { typeof(Session) }, null);
                var obj = ctor != null ? ctor.Invoke(new object[] { this })
                    : ci.ClassType.GetConstructor(flags, null, new[] { typeof(Session), typeof(XPClassInfo) }, null)?.Invoke(new object[] { this, ci })
                      ?? throw new InvalidOperationException(ci.FullName + " has no (Session) constructor");
                return (XPBaseObject)obj;
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException ?? e;
            }
            finally
            {
                _materializeType = null;
                _materializeSession = null;
            }
        }

        internal void BeginLoad() => _loading++;

        internal void EndLoad(XPBaseObject obj)
        {
            try
            {
                obj.RaiseLoaded();
            }
            finally
            {
                obj.Loading = false;
                _loading--;
            }
            ObjectLoaded?.Invoke(this, new ObjectManipulationEventArgs(this, obj));
        }

        /// <summary>The object for a row (columns in PersistentProperties order); an object already in the identity map is kept as it is.</summary>
        private XPBaseObject Materialize(XPClassInfo ci, object[] row)
        {
            var members = ci.PersistentProperties;
            int keyIndex = members.IndexOf(ci.KeyProperty);
            var key = DbValue.ToMemberType(row[keyIndex], ci.KeyProperty.MemberType);
            var objects = Objects(ci);
            if (objects.ByKey.TryGetValue(key, out var existing)) return existing;
            var obj = CreateLoading(ci);
            BeginLoad();
            try
            {
                ci.KeyProperty.SetValue(obj, key);
                Register(obj, key);
                ApplyRow(obj, members, row);
            }
            finally
            {
                EndLoad(obj);
            }
            return obj;
        }

        private void ApplyRow(XPBaseObject obj, List<XPMemberInfo> members, object[] row)
        {
            for (int i = 0; i < members.Count; i++)
            {
                var m = members[i];
                var v = row[i] is DBNull ? null : row[i];
                if (m.IsKey) continue;
                if (m is ServiceField) m.SetValue(obj, v == null ? null : (object)Convert.ToInt32(v));
                else if (m.IsDelayed) obj.SetDelayedRaw(m.Name, v);
                else if (m.ReferenceType != null) m.SetValue(obj, v == null ? null : GetObjectByKey(m.ReferenceType, v));
                else m.SetValue(obj, v == null && m.HasNullValue ? m.NullValue : v);
            }
        }

        /// <summary>The objects of a class the source holds (the database here; the parent session for a nested unit of work), optionally where a member equals a value.</summary>
        internal virtual List<XPBaseObject> Fetch(XPClassInfo ci, XPMemberInfo member, object value)
        {
            if (!ci.IsPersistent || ci.KeyProperty == null) return new List<XPBaseObject>();
            if (value is XPBaseObject owner)
            {
                if (owner.Session.IsNewObject(owner)) return new List<XPBaseObject>();
                value = owner.Session.KeyOf(owner);
            }
            var rows = Store.Select(ci, member?.MappingField, value);
            return rows.Select(r => Materialize(ci, r)).ToList();
        }

        /// <summary>Like Fetch, plus this session's new objects, minus its deleted ones.</summary>
        internal List<XPBaseObject> FetchInTransaction(XPClassInfo ci, XPMemberInfo member, object value)
        {
            var list = Fetch(ci, member, value);
            var seen = new HashSet<XPBaseObject>(list, RefEq.Instance);
            list.AddRange(New.Where(o => o.ClassInfo == ci && seen.Add(o) && (member == null || ExpressionEvaluator.AreEqual(member.GetValue(o), value))).ToList());
            list.RemoveAll(o => o.Deleted);
            return list;
        }

        /// <summary>The objects of the element class whose association reference points at the owner.</summary>
        internal List<XPBaseObject> GetAssociated(XPBaseObject owner, XPMemberInfo reference, ref bool fetched)
        {
            if (!fetched)
            {
                Fetch(reference.Owner, reference, owner);
                fetched = true;
            }
            return Objects(reference.Owner).All.Where(o => !o.Deleted && ReferenceEquals(reference.GetValue(o), owner)).ToList();
        }

        public object GetObjectByKey(Type classType, object id) => GetObjectByKey(GetClassInfo(classType), id);

        public T GetObjectByKey<T>(object id) => (T)GetObjectByKey(typeof(T), id);

        public object GetObjectByKey(XPClassInfo classInfo, object id)
        {
            if (id == null || classInfo.KeyProperty == null) return null;
            id = DbValue.ToMemberType(id, classInfo.KeyProperty.MemberType);
            if (Objects(classInfo).ByKey.TryGetValue(id, out var obj)) return obj;
            return Fetch(classInfo, classInfo.KeyProperty, id).FirstOrDefault();
        }

        public T FindObject<T>(CriteriaOperator criteria) => (T)FindObject(typeof(T), criteria);

        /// <summary>
        /// The criteria are tested in memory against the objects' current property values. An
        /// object already in the identity map keeps its unsaved changes, so it can match here where
        /// an XPO query, run against the stored rows, would not.
        /// </summary>
        public object FindObject(Type classType, CriteriaOperator criteria) =>
            new ExpressionEvaluator(criteria).Filter(Fetch(GetClassInfo(classType), null, null)).FirstOrDefault();

        /// <summary>
        /// Here selectDeleted and force are ignored. XPO uses selectDeleted to also return objects
        /// marked deleted through GCRecord, and force to read fresh values from the database.
        /// </summary>
        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force)
        {
            IEnumerable<object> objects = new ExpressionEvaluator(criteria).Filter(Fetch(classInfo, null, null));
            objects = SortingCollection.Sort(objects, sorting);
            if (topSelectedRecords > 0) objects = objects.Take(topSelectedRecords);
            return objects.ToList();
        }

        /// <summary>Evaluates an expression (typically an aggregate such as Count()) over the objects of a class that fit the criteria.</summary>
        public object Evaluate(Type objectType, CriteriaOperator expression, CriteriaOperator criteria) => Evaluate(GetClassInfo(objectType), expression, criteria);

        public object Evaluate(XPClassInfo classInfo, CriteriaOperator expression, CriteriaOperator criteria) =>
            new ExpressionEvaluator(expression).Evaluate(new ExpressionEvaluator(criteria).Filter(Fetch(classInfo, null, null)).ToList());

        public XPQuery<T> Query<T>() => new XPQuery<T>(this);

        public XPQuery<T> QueryInTransaction<T>() => new XPQuery<T>(this, true);

        public virtual bool IsNewObject(object theObject) => theObject is XPBaseObject x && New.Contains(x);

        public bool IsObjectToSave(object theObject) => theObject is XPBaseObject x && _toSaveSet.Contains(x);

        public bool IsObjectToDelete(object theObject) => theObject is XPBaseObject x && ToDelete.Contains(x);

        /// <summary>Reads the object's row again, dropping its unsaved changes.</summary>
        public void Reload(object theObject)
        {
            var obj = (XPBaseObject)theObject;
            if (IsNewObject(obj)) return;
            BeginLoad();
            obj.Loading = true;
            try
            {
                ReloadValues(obj);
            }
            finally
            {
                obj.Loading = false;
                _loading--;
            }
            _originals.Remove(obj);
            if (_toSaveSet.Remove(obj)) ToSave.Remove(obj);
            Version++;
        }

        internal virtual void ReloadValues(XPBaseObject obj)
        {
            var ci = obj.ClassInfo;
            var row = Store.Select(ci, ci.KeyProperty.MappingField, KeyOf(obj)).FirstOrDefault();
            if (row != null) ApplyRow(obj, ci.PersistentProperties, row);
        }

        #endregion

        #region Changes

        internal void MarkToSave(XPBaseObject obj)
        {
            if (_toSaveSet.Add(obj)) ToSave.Add(obj);
        }

        internal void TrackChange(XPBaseObject obj, string propertyName, object oldValue)
        {
            var member = obj.ClassInfo.FindMember(propertyName);
            if (member != null && !member.Storable) return;
            if (member?.ReferenceType != null && member.IsAssociation) Version++;
            if (member != null && !New.Contains(obj))
            {
                if (!_originals.TryGetValue(obj, out var originals)) _originals[obj] = originals = new Dictionary<XPMemberInfo, object>();
                if (!originals.ContainsKey(member)) originals[member] = oldValue;
            }
            if (TracksChanges) MarkToSave(obj);
        }

        public void Save(object theObject)
        {
            var obj = (XPBaseObject)theObject;
            if (obj.Deleted) return;
            MarkToSave(obj);
            if (!InTransaction) CommitCore();
        }

        /// <summary>
        /// Marks the object deleted: aggregated children are deleted too, other associated objects are unlinked.
        /// An object already being deleted (a child's Deleting deleting its parent again) is not deleted twice.
        /// </summary>
        public void Delete(object theObject)
        {
            if (!(theObject is XPBaseObject obj) || obj.Deleted || !_deleting.Add(obj)) return;
            try
            {
                obj.RaiseDeleting();
                ObjectDeleting?.Invoke(this, new ObjectManipulationEventArgs(this, obj));
                foreach (var member in obj.ClassInfo.CollectionProperties.ToList())
                {
                    var collection = member.GetValue(obj) as XPBaseCollection;
                    if (collection == null || member.CollectionElementType == null) continue;
                    XPMemberInfo reference;
                    try { reference = member.GetAssociatedMember(); }
                    catch (InvalidOperationException) { continue; }
                    foreach (var child in collection.Cast<XPBaseObject>().ToList())
                        if (member.IsAggregated) Delete(child);
                        else reference.SetValue(child, null);
                }
            }
            finally { _deleting.Remove(obj); }
            obj.Deleted = true;
            Version++;
            if (New.Contains(obj))
            {
                if (_toSaveSet.Remove(obj)) ToSave.Remove(obj);
            }
            else ToDelete.Add(obj);
            obj.RaiseDeleted();
            ObjectDeleted?.Invoke(this, new ObjectManipulationEventArgs(this, obj));
            if (!InTransaction) CommitCore();
        }

        public void Delete(ICollection objects)
        {
            foreach (var obj in objects.Cast<object>().ToList()) Delete(obj);
        }

        public void BeginTransaction() => _explicitTransaction = true;

        public virtual void CommitTransaction()
        {
            CommitCore();
            _explicitTransaction = false;
        }

        public virtual void RollbackTransaction()
        {
            BeforeRollbackTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
            foreach (var entry in _originals)
            {
                entry.Key.Loading = true;
                try
                {
                    foreach (var original in entry.Value) original.Key.SetValue(entry.Key, original.Value);
                }
                finally
                {
                    entry.Key.Loading = false;
                }
            }
            foreach (var obj in ToDelete) obj.Deleted = false;
            foreach (var obj in New) Objects(obj.ClassInfo).All.Remove(obj);
            New.Clear();
            ClearChanges();
            _explicitTransaction = false;
            AfterRollbackTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
        }

        /// <summary>Opens one database transaction that the following commits write into until it is committed or rolled back.</summary>
        public void ExplicitBeginTransaction()
        {
            Store.Begin();
            _storeTransaction = true;
        }

        public void ExplicitCommitTransaction()
        {
            _storeTransaction = false;
            Store.Commit();
        }

        public void ExplicitRollbackTransaction()
        {
            _storeTransaction = false;
            Store.Rollback();
        }

        internal void ClearChanges()
        {
            ToSave.Clear();
            _toSaveSet.Clear();
            ToDelete.Clear();
            _originals.Clear();
            Version++;
        }

        /// <summary>OnSaving for every object to save, including the ones those calls add.</summary>
        internal void RunSaving()
        {
            var done = new HashSet<XPBaseObject>(RefEq.Instance);
            for (int i = 0; i < ToSave.Count; i++)
            {
                var obj = ToSave[i];
                if (obj.Deleted || !done.Add(obj)) continue;
                obj.RaiseSaving();
                ObjectSaving?.Invoke(this, new ObjectManipulationEventArgs(this, obj));
            }
        }

        internal void RaiseBeforeCommit() => BeforeCommitTransaction?.Invoke(this, new SessionManipulationEventArgs(this));

        internal void RaiseAfterCommit() => AfterCommitTransaction?.Invoke(this, new SessionManipulationEventArgs(this));

        internal void RaiseSaved(List<XPBaseObject> saved)
        {
            foreach (var obj in saved)
            {
                obj.RaiseSaved();
                ObjectSaved?.Invoke(this, new ObjectManipulationEventArgs(this, obj));
            }
            ObjectsSaved?.Invoke(this, new ObjectsManipulationEventArgs(this, saved));
        }

        /// <summary>Writes all pending inserts, updates and deletes in one database transaction.</summary>
        internal virtual void CommitCore()
        {
            RaiseBeforeCommit();
            IsObjectsSaving = true;
            try
            {
                RunSaving();
                var toWrite = ToSave.Where(o => !o.Deleted && o.ClassInfo.IsPersistent).ToList();
                var toDelete = ToDelete.Where(o => o.ClassInfo.IsPersistent).ToList();
                var saved = new List<XPBaseObject>();
                if (toWrite.Count + toDelete.Count > 0) Write(toWrite, toDelete, saved);
                foreach (var obj in saved)
                    if (New.Remove(obj)) Register(obj, KeyOf(obj));
                foreach (var obj in ToDelete.Concat(New.Where(o => o.Deleted)).ToList())
                {
                    var objects = Objects(obj.ClassInfo);
                    objects.All.Remove(obj);
                    var key = KeyOf(obj);
                    if (key != null && objects.ByKey.TryGetValue(key, out var mapped) && mapped == obj) objects.ByKey.Remove(key);
                    New.Remove(obj);
                }
                ClearChanges();
                RaiseSaved(saved);
            }
            finally
            {
                IsObjectsSaving = false;
            }
            RaiseAfterCommit();
        }

        private sealed class WriteState
        {
            public readonly HashSet<XPBaseObject> Started = new HashSet<XPBaseObject>(RefEq.Instance);
            public readonly HashSet<XPBaseObject> Done = new HashSet<XPBaseObject>(RefEq.Instance);
            public readonly List<XPBaseObject> Cyclic = new List<XPBaseObject>();
            public readonly List<(XPBaseObject obj, object oldKey)> Keys = new List<(XPBaseObject, object)>();
            public readonly List<(XPBaseObject obj, int value)> Locks = new List<(XPBaseObject, int)>();
        }

        private void Write(List<XPBaseObject> toWrite, List<XPBaseObject> toDelete, List<XPBaseObject> saved)
        {
            var store = Store;
            var state = new WriteState();
            lock (store.SyncRoot)
            {
                if (!_storeTransaction) store.Begin();
                try
                {
                    foreach (var obj in toWrite) WriteObject(store, obj, state, saved);
                    foreach (var obj in state.Cyclic) UpdateRow(store, obj, false, state);
                    foreach (var obj in toDelete) DeleteRow(store, obj);
                    if (!_storeTransaction) store.Commit();
                }
                catch (Exception e)
                {
                    if (!_storeTransaction) store.Rollback();
                    foreach (var (obj, oldKey) in state.Keys) SetKey(obj, oldKey);
                    if (e is LockingException || e is SqlExecutionErrorException || e is InvalidOperationException) throw;
                    throw new SqlExecutionErrorException(e.Message, e);
                }
            }
            foreach (var (obj, value) in state.Locks) obj.SetServiceValue(ServiceField.LockFieldName, value);
        }

        private void WriteObject(ConnectionProviderSql store, XPBaseObject obj, WriteState state, List<XPBaseObject> saved)
        {
            if (state.Done.Contains(obj) || !state.Started.Add(obj)) return;
            var ci = obj.ClassInfo;
            foreach (var member in ci.ObjectProperties)
            {
                var target = ReferenceValue(obj, member) as XPBaseObject;
                if (target == null) continue;
                // This stub throws InvalidOperationException here, where XPO throws its
                // SessionMixingException for an object that belongs to another session.
                if (target.Session != this) throw new InvalidOperationException($"{ci.FullName}.{member.Name} refers to an object of another session.");
                if (!New.Contains(target) || target.Deleted || state.Done.Contains(target)) continue;
                if (state.Started.Contains(target)) state.Cyclic.Add(obj);
                else WriteObject(store, target, state, saved);
            }
            var key = ci.KeyProperty;
            if (New.Contains(obj))
            {
                bool identity = key.IsAutoGenerate && ConnectionProviderSql.IsIntegral(key.MemberType);
                if (key.IsAutoGenerate && key.MemberType == typeof(Guid) && (Guid)key.GetValue(obj) == Guid.Empty)
                {
                    state.Keys.Add((obj, Guid.Empty));
                    SetKey(obj, Guid.NewGuid());
                }
                var columns = ci.PersistentProperties.Where(m => !(identity && m.IsKey))
                    .Select(m => (m.MappingField, m.Name == ServiceField.LockFieldName ? 0 : DbValueOf(obj, m, state))).ToList();
                var id = store.Insert(ci, columns, identity);
                if (identity)
                {
                    state.Keys.Add((obj, key.GetValue(obj)));
                    SetKey(obj, id);
                }
                if (ci.OptimisticLockField != null) state.Locks.Add((obj, 0));
            }
            else UpdateRow(store, obj, true, state);
            state.Done.Add(obj);
            saved.Add(obj);
        }

        private void UpdateRow(ConnectionProviderSql store, XPBaseObject obj, bool checkLock, WriteState state)
        {
            var ci = obj.ClassInfo;
            var columns = ci.PersistentProperties.Where(m => !m.IsKey && !(m is ServiceField)).Select(m => (m.MappingField, DbValueOf(obj, m, state))).ToList();
            var where = Where(obj, checkLock, out var lockValue);
            if (ci.OptimisticLockField != null && checkLock)
            {
                columns.Add((ServiceField.LockFieldName, lockValue + 1));
                state.Locks.Add((obj, lockValue + 1));
            }
            if (store.Update(ci, columns, where) == 0 && where.Count > 1) throw new LockingException();
        }

        private void DeleteRow(ConnectionProviderSql store, XPBaseObject obj)
        {
            var ci = obj.ClassInfo;
            var where = Where(obj, true, out _);
            int count = ci.GCRecordField != null
                ? store.Update(ci, new[] { (ci.GCRecordField.MappingField, (object)GCRecordRandom.Next(1, int.MaxValue)) }, where)
                : store.Delete(ci, where);
            if (count == 0 && where.Count > 1) throw new LockingException();
        }

        /// <summary>Key condition, plus the lock value the object was loaded with when optimistic locking applies.</summary>
        private List<(string, object)> Where(XPBaseObject obj, bool checkLock, out int lockValue)
        {
            var ci = obj.ClassInfo;
            var where = new List<(string, object)> { (ci.KeyProperty.MappingField, DbValue.ToDb(KeyOf(obj))) };
            var current = obj.GetServiceValue(ServiceField.LockFieldName);
            lockValue = current == null ? 0 : Convert.ToInt32(current);
            if (ci.OptimisticLockField != null && checkLock && LockingOption == LockingOption.Optimistic)
                where.Add((ServiceField.LockFieldName, current));
            return where;
        }

        private void SetKey(XPBaseObject obj, object key)
        {
            bool loading = obj.Loading;
            obj.Loading = true;
            try { obj.ClassInfo.KeyProperty.SetValue(obj, key); }
            finally { obj.Loading = loading; }
        }

        /// <summary>A reference member's value without loading a delayed one.</summary>
        private static object ReferenceValue(XPBaseObject obj, XPMemberInfo member) =>
            member.IsDelayed && obj.TryGetDelayedRaw(member.Name, out _) ? null : member.GetValue(obj);

        private object DbValueOf(XPBaseObject obj, XPMemberInfo member, WriteState state)
        {
            if (member is ServiceField) return member.GetValue(obj);
            if (member.IsDelayed && obj.TryGetDelayedRaw(member.Name, out var raw)) return raw;
            var value = member.GetValue(obj);
            if (member.ReferenceType != null) return value is XPBaseObject target && (!New.Contains(target) || state.Done.Contains(target)) ? target.Session.KeyOf(target) : null;
            if (member.HasNullValue && Equals(value, member.NullValue)) return null;
            return value;
        }

        #endregion

        #region Schema and raw SQL

        /// <summary>Creates the tables and missing columns of the classes given, or of every persistent class loaded.</summary>
        public void UpdateSchema(params Type[] types)
        {
            var classes = types != null && types.Length > 0 ? types
                : AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(SafeTypes)
                    .Where(t => typeof(XPBaseObject).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
            foreach (var ci in classes.Select(XPClassInfo.Get).Where(ci => ci.IsPersistent && !ci.IsAbstract && ci.KeyProperty != null))
                Store.EnsureSchema(ci, true);
        }

        private static IEnumerable<Type> SafeTypes(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        public int ExecuteNonQuery(string sql, params object[] parameterValues) => Run(sql, () => Store.Execute(sql, parameterValues));

        public object ExecuteScalar(string sql, params object[] parameterValues) => Run(sql, () => Store.Scalar(sql, parameterValues));

        private static T Run<T>(string sql, Func<T> action)
        {
            try { return action(); }
            catch (Exception e) when (!(e is InvalidOperationException)) { throw new SqlExecutionErrorException(sql, e); }
        }

        #endregion

        public NestedUnitOfWork BeginNestedUnitOfWork() => new NestedUnitOfWork(this);

        internal sealed class RefEq : IEqualityComparer<XPBaseObject>
        {
            public static readonly RefEq Instance = new RefEq();
            public bool Equals(XPBaseObject x, XPBaseObject y) => ReferenceEquals(x, y);
            public int GetHashCode(XPBaseObject obj) => RuntimeHelpers.GetHashCode(obj);
        }
    }
}
