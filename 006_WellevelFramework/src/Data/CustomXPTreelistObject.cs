/*
 * Base for XPO objects that feed a DevExpress virtual TreeList, where each node loads its own
 * children only when the tree asks for them. DataSource builds a root object with ID -1 and Level
 * -1. The root's Children are the records that have no Parent, or, when DataSource was given an
 * id, only that one record. Every other node's Children are the records whose Parent is that node.
 * Each fetched child gets its parent's Level plus one. Cell values come from the Column1-3 text
 * overrides or from XPO member lookup, and edited cells are written back through the same member
 * lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Wellevel.Framework.Extensions;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraTreeList;

namespace Wellevel.Framework.Data

{
    [NonPersistent, OptimisticLocking(false)]
    public abstract class CustomXPTreelistObject<T> : CustomXPObject<T>, TreeList.IVirtualTreeListData, ICustomXPTreelistObject, ICustomXPObject where T : CustomXPTreelistObject<T>
    {

        #region ICustomXPTreelistObjectDatasource implementation

        /// <summary>
        /// Set by the parent's Children getter to the parent's Level plus one; the root's -1 makes
        /// top-level nodes 0.
        /// </summary>
        [XmlIgnore, NonPersistent] public int Level { get; set; }
        [XmlIgnore, NonPersistent] public int ImageIndex => GetImageIndex;

        private T _parent;
        [Persistent("ParentID"), XmlIgnore]
        public T Parent
        {
            get => _parent;
            set => SetPropertyValue("Parent", ref _parent, value);
        }

        #region [QUERIES]
            /// <summary>
            /// Static, so shared by every instance of the same T. DataSource(uow, id) sets it, and
            /// the first Children read that captures a non-null value clears it.
            /// </summary>
            public static int? RecordID = null;
        #endregion

        #region DummyrecordID
            /// <summary>
            /// -1 means "not captured yet". The first Children read replaces it with the current
            /// RecordID (possibly null) on the root, or with null on any other node. From then on it
            /// is never -1 again, so a root keeps filtering to its captured record on every later
            /// read.
            /// </summary>
            public int? DummyrecordID = -1;
        #endregion

        [XmlIgnore]
        public IList Children
        {
            get
            {
                // Returns null while XPO is still loading the object, so HasChildRecords reports
                // false at that point.
                if (IsLoading) return null;

                XPQuery<T> query;

                if (DummyrecordID == -1) DummyrecordID = ID == -1 ? RecordID : null;

                query = new XPQuery<T>(Session);

                if (DummyrecordID != null)
                {

                    // Example: after DataSource(uow, 42), the root's Children is a one-item list
                    // holding record 42 at Level 0.
                    List<T> listItems = query.Where(obj => obj.ID == DummyrecordID).ToList();

                    // Cleared so that nodes reading Children later capture null and fall through
                    // to the Parent-based queries below.
                    RecordID = null;
                    foreach (var item in listItems)
                        item.Level = Level + 1;
                    return listItems;
                }
                else if (ID == -1)
                {
                    // Only the root has ID -1, so this branch returns the top-level records.
                    List<T> listItems = query.Where(obj => (object)obj.Parent == null).ToList();
                    foreach (var item in listItems)
                        item.Level = Level + 1;
                    return listItems;
                }
                else
                {
                    // Every Children read runs a new query, and HasChildRecords runs the same
                    // query.
                    List<T> listItems = query.Where(o => o.Parent.ID == ID).ToList();
                    foreach (var item in listItems)
                        item.Level = Level + 1;
                    return listItems;
                }
            }
        }

        [XmlIgnore]
        public string UniqueObjectID => $"{GetType().ClsGuid()}#{ID}";

        public static T DataSource(UnitOfWork uow, int? id)
        {
            // The static must be set before the root is built, because the root captures it on its
            // first Children read.
            RecordID = id;

            var items = DataSource(uow);
            return items;
        }

        public static T DataSource(UnitOfWork uow)

        {

            var assembly = Assembly.GetAssembly(typeof(T));
            // Calls the concrete type's constructor that takes the session. The result is null if
            // the type cannot be created from this assembly.
            var items = (T)assembly.CreateInstance(
                typeof(T).FullName, true,
                BindingFlags.CreateInstance, null, new object[] { uow }, CultureInfo.CurrentCulture, null);


            if (items == null) return null;


            // ID -1 selects the top-level branch in Children, and Level -1 makes its children
            // Level 0.
            items.ID = -1;
            items.Level = -1;

            return items;

        }

        #endregion



        #region consructor
        protected CustomXPTreelistObject(Session session)
            : base(session)
        {
        }
        #endregion

        public abstract string Column1Text { get; }

        [XmlIgnore]
        public virtual int GetImageIndex => -1;

        public virtual string Column2Text => string.Empty;

        public virtual string Column3Text => string.Empty;

        public virtual bool HasChildRecords => Children?.Count > 0;

        public virtual void AttachToParent(ICustomXPTreelistObject parent)
        {
            // Re-fetches the parent by key in this object's own Session, so the reference belongs
            // to the same session. If the parent is not a T, the cast yields null and the object
            // becomes top-level.
            Parent = Session.GetObjectByKey(parent.GetType(), parent.ID) as T;
        }

        public virtual Type GetChildrenDataType()
        {
            return typeof(T);
        }

        /// <summary>
        /// Pushes this node first and then each ancestor, so popping the stack yields the path from
        /// the root down to this node.
        /// </summary>
        public virtual void GetUniqueObjectIDPath(ref Stack<string> stack)
        {
            stack.Push(UniqueObjectID);
            Parent?.GetUniqueObjectIDPath(ref stack);
        }

        public virtual void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info)
        {
            info.Children = Children;
        }
        public virtual void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info)
        {
            // The fixed column names map to the Column texts. Any other field name is read as an
            // XPO member of this class, and the DataObject column always shows null.
            if (info.Column.FieldName == "DataObject")
                info.CellData = null;
            else if (info.Column.FieldName == "UniqueObjectID")
                info.CellData = UniqueObjectID;
            else if (info.Column.FieldName == "Column1")
                info.CellData = Column1Text;
            else if (info.Column.FieldName == "Column2")
                info.CellData = Column2Text;
            else if (info.Column.FieldName == "Column3")
                info.CellData = Column3Text;
            else
                info.CellData = ClassInfo.GetMember(info.Column.FieldName).GetValue(this);
        }

        /// <summary>
        /// Explicit interface members forward to the XPO base methods of the same name.
        /// </summary>
        void ICustomXPObject.Reload() => Reload();
        void ICustomXPObject.Save() => Save();


        public virtual void VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info)
        {
            // Writes the edited value straight into the XPO member, with no validation.
            ClassInfo.GetMember(info.Column.FieldName).SetValue(this, info.NewCellData);
        }
    }
}
