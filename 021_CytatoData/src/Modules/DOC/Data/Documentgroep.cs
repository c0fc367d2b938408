/*
 * Persists a tree of document groups in DOC_Documentgroep on top of a tree-list base class that
 * supplies Parent, Children, Level and HasChildRecords. Each group has names, descriptions in
 * several languages, display and export flags, and an optional ClsGuid that ties it and its
 * descendants to a data class. ParentDataclass walks up through Parent to the nearest group with a
 * ClsGuid, and LockFolder, IsParentExportGeimplementeerd, IsLockedKlant and SetIcon all depend on
 * that walk. The child-group count is cached in a field until a reload is asked for, while
 * ChildGroepen queries again on each read. FindChildren and FindChildrenMetExport fill a list that
 * the caller supplies with the IDs of leaf groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Lookup;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Cytato.Data.Modules.DOC.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Modules.DOC.Data
{
    [DeferredDeletion(false)]
    [Persistent("DOC_Documentgroep")]
    [Caption("Documentgroepen")]
    [ClsGuid("79C43408-6A0A-432B-923F-98BD76B60767")]
    public sealed class Documentgroep : CustomXPTreelistObject<Documentgroep>
    {
        public Documentgroep(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// A value of -1 means "not loaded yet". ChildGroepCount fills it on the first call and
        /// then keeps it until it is called with reload set to true, so children added later in the
        /// same object's lifetime are not counted until then.
        /// </summary>
        private int _childGroepCount = -1;
        public int ChildGroepCount(bool reload = false)
        {
            if (reload || _childGroepCount == -1)
                _childGroepCount = new XPQuery<Documentgroep>(Session).Count(doc => doc.Parent != null && doc.Parent.ID == ID);
            return _childGroepCount;
        }

        /// <summary>
        /// Keeps the last query result, so ChildGroepen can return it unchanged when the session is
        /// saving or loading or when the query throws. Before the first successful query it is an
        /// empty list.
        /// </summary>
        private List<Documentgroep> _childGroepen = new List<Documentgroep>();

        [XmlIgnore]
        public IList<Documentgroep> ChildGroepen
        {
            get
            {
                try
                {
                    // The query is skipped while the session is saving or loading objects, and the
                    // previous list is returned instead.
                    if (!Session.IsObjectsSaving && !Session.IsObjectsLoading)
                        _childGroepen = new XPQuery<Documentgroep>(Session).Where(doc => doc.Parent.ID == ID).ToList();
                }
                catch (Exception ex)
                {
                    // A failed query is logged and not rethrown, so callers get the previous list
                    // instead of an exception.
                    LogHandler.Instance.LogError(LogTypeEnum.FRAMEWORK, ex, "Documentgroep - ChildGroepen", false);
                }

                return _childGroepen;
            }
        }

        private Applicatie _applicatie;
        private bool _beschermd;
        private bool _briefwisselingMogelijk;
        private string _clsGuid;
        private string _dataClass;
        private bool _docsMogelijk;
        private DocumentgroepIcon _documentgroepIcon;
        private bool _exportDefault;
        private bool _exportGeimplementeerd;
        private bool _exportMogelijk;
        private string _naam;
        private string _naamF;
        private string _omschrijving;
        private string _omschrijvingD;
        private string _omschrijvingE;
        private string _omschrijvingF;
        private bool _subsMogelijk;
        private bool _verborgen;

        public override string DisplayValue
        {
            get { return Naam; }
        }

        public override string Column1Text
        {
            get { return Naam; }
        }

        public override string Column2Text
        {
            get { return Omschrijving; }
        }

        public override string Column3Text
        {
            get { return ClsGuid; }
        }

        public override int GetImageIndex
        {
            get
            {
                // Level 0 gets image 0. Level 1, and any deeper level through the fallback below,
                // gets image 1.
                switch (Level)
                {
                    case 0: return 0;
                    case 1: return 1;
                }

                return 1;
            }
        }

        public override string Caption
        {
            // A record that has not been saved yet shows the Toevoegen resource text in place of
            // Naam, because it may not have a name yet.
            get { return string.Format(Vertalingen.Literals.Resources.Documentgroep_Caption_Documentgroep____0_, !IsNewRecord ? Naam : Vertalingen.Literals.Resources.Documentgroep_Caption_Toevoegen); }
        }

        [EditCategory("Algemeen")]
        public string Moedergroep
        {
            // Gives an empty string for the root group, which has no Parent.
            get { return Parent != null ? Parent.Naam : string.Empty; }
        }

        [Caption("Applicatie")]
        [RequiredField]
        public Applicatie Applicatie
        {
            get { return _applicatie; }
            set { SetPropertyValue("Applicatie", ref _applicatie, value); }
        }

        [Size(50)]
        [EditCategory("Algemeen")]
        [RequiredField(true)]
        [IsLookupDisplayField]
        [ShowInChildRecord]
        [DisplayField]
        public string Naam
        {
            get { return _naam; }
            set { SetPropertyValue("Naam", ref _naam, value); }
        }

        [Size(50)]
        [EditCategory("Algemeen")]
        [RequiredField(true)]
        [Caption("Naam Frans")]
        [IsLookupDisplayField]
        [ShowInChildRecord]
        public string NaamF
        {
            get { return _naamF; }
            set { SetPropertyValue("NaamF", ref _naamF, value); }
        }

        [Size(500)]
        [EditCategory("Algemeen")]
        [IsLookupDisplayField]
        [ShowInChildRecord]
        public string Omschrijving
        {
            get { return _omschrijving; }
            set { SetPropertyValue("Omschrijving", ref _omschrijving, value); }
        }

        [Size(500)]
        [EditCategory("Algemeen")]
        [IsLookupDisplayField]
        [Caption("Frans")]
        public string OmschrijvingF
        {
            get { return _omschrijvingF; }
            set { SetPropertyValue("OmschrijvingF", ref _omschrijvingF, value); }
        }

        [Size(500)]
        [EditCategory("Algemeen")]
        [IsLookupDisplayField]
        [Caption("Duits")]
        public string OmschrijvingD
        {
            get { return _omschrijvingD; }
            set { SetPropertyValue("OmschrijvingD", ref _omschrijvingD, value); }
        }

        [Size(500)]
        [EditCategory("Algemeen")]
        [IsLookupDisplayField]
        [Caption("Engels")]
        public string OmschrijvingE
        {
            get { return _omschrijvingE; }
            set { SetPropertyValue("OmschrijvingE", ref _omschrijvingE, value); }
        }

        [EditCategory("Opmaak")]
        public bool Beschermd
        {
            get { return _beschermd; }
            set { SetPropertyValue("Beschermd", ref _beschermd, value); }
        }

        [EditCategory("Opmaak")]
        public bool Verborgen
        {
            get { return _verborgen; }
            set { SetPropertyValue("Verborgen", ref _verborgen, value); }
        }

        [EditCategory("Opmaak")]
        [Caption("Documenten mogelijk")]
        public bool DocsMogelijk
        {
            get { return _docsMogelijk; }
            set { SetPropertyValue("DocsMogelijk", ref _docsMogelijk, value); }
        }

        [EditCategory("Opmaak")]
        [Caption("Onderverdeling mogelijk")]
        public bool SubsMogelijk
        {
            get { return _subsMogelijk; }
            set { SetPropertyValue("SubsMogelijk", ref _subsMogelijk, value); }
        }

        [EditCategory("Opmaak")]
        [Caption("Briefwisseling mogelijk")]
        public bool BriefwisselingMogelijk
        {
            get { return _briefwisselingMogelijk; }
            set { SetPropertyValue("BriefwisselingMogelijk", ref _briefwisselingMogelijk, value); }
        }

        [EditCategory("Export")]
        [Caption("Exporteren mogelijk")]
        public bool ExportMogelijk
        {
            get { return _exportMogelijk; }
            set { SetPropertyValue("ExportMogelijk", ref _exportMogelijk, value); }
        }

        [EditCategory("Export")]
        [Caption("Exporteren standaard op")]
        public bool ExportDefault
        {
            get { return _exportDefault; }
            set { SetPropertyValue("ExportDefault", ref _exportDefault, value); }
        }

        public bool ExportGeimplementeerd
        {
            get { return _exportGeimplementeerd; }
            set { SetPropertyValue("ExportGeimplementeerd", ref _exportGeimplementeerd, value); }
        }

        [Obsolete("Gebruik 'ClsGuid' ipv 'DataClass'")]
        public string DataClass
        {
            get { return _dataClass; }
            set { SetPropertyValue("DataClass", ref _dataClass, value); }
        }

        [EditCategory("Koppelpunt")]
        [Caption("DataClass koppelpunt GUID")]
        public string ClsGuid
        {
            get { return _clsGuid; }
            set { SetPropertyValue("ClsGuid", ref _clsGuid, value); }
        }

        /// <summary>
        /// Not saved; SetIcon computes it each time from the group's ClsGuid and its child state.
        /// </summary>
        [NonPersistent]
        public DocumentgroepIcon DocumentgroepIcon
        {
            get { return _documentgroepIcon; }
            set { SetPropertyValue("DocumentgroepIcon", ref _documentgroepIcon, value); }
        }

        public bool IsLockedKlant
        {
            get
            {
                // The result is true only when DocsMogelijk is set, the group has no child groups,
                // the nearest data-class guid equals Klant's (or there is none), and Applicatie is
                // Algemeen or contains every bit of Global.Data.Applicatie.
                var blocked = false;

                var type = typeof (Cytato.Data.Modules.NAW.Data.Klant);
                var clsguid = type.ClsGuid();

                if (DocMogelijkNoChildGroepen())
                    blocked = true;

                // LockFolder returns false both when the nearest data-class guid matches Klant's
                // and when no ancestor has a ClsGuid, so both cases leave blocked as it was.
                if (LockFolder(clsguid))
                    blocked = false;

                if (Applicatie != Applicatie.Algemeen) 
                { 
                    // A flag test that clears blocked unless this group's Applicatie includes all
                    // bits of the current application.
                    if ((Applicatie & Global.Data.Applicatie) != Global.Data.Applicatie) 
                        blocked = false;
                }
                
                return blocked;
            }
        }

        /// <summary>
        /// Holds the access rows per account type. It is linked to
        /// DocumentgroepToegang.Documentgroep by the shared association name, so the two names must
        /// stay the same.
        /// </summary>
        [Association("Documentgroep-DocumentgroepToegang"), DontDeleteObjectsOnRemove, Aggregated]
        public XPCollection<DocumentgroepToegang> DocumentgroepToegangCollection
        {
            get { return GetAssociatedCollection<DocumentgroepToegang>(nameof(DocumentgroepToegangCollection)); }
        }

        public override void VirtualTreeGetChildNodes(DevExpress.XtraTreeList.VirtualTreeGetChildNodesInfo info)
        {
            // Passes the inherited Children straight to the virtual tree list as the node's
            // children.
            info.Children = Children;
        }

        public override Type GetChildrenDataType()
        {
            return typeof(Documentgroep);
        }

        [XmlIgnore]
        public static Documentgroep RootGroup
        {
            get
            {
                // The group belongs to a fresh UnitOfWork that stays open, so its lazy members load.
                var docs = new XPQuery<Documentgroep>(new UnitOfWork());
                // Returns the first group without a Parent, or null if there is none. No ordering
                // is applied, so if several roots exist, which one is returned is not fixed.
                var rootdoc = docs.Where(doc => doc.Parent == null).FirstOrDefault();
                return rootdoc;
            }
        }

        public bool GroepExists(string clsguid)
        {
            // Queries through DefaultSession instead of this object's Session, checking for any
            // group whose ClsGuid equals the argument.
            var groep = new XPQuery<Documentgroep>(DefaultSession);
            return groep.Any(a => a.ClsGuid == clsguid);
        }

        public void FindChildren(IList<int> listIds)
        {
            // Does nothing while the object is loading or saving, so the list is left untouched in
            // those states.
            if (IsLoading || IsSaving)
                return;

            if (HasChildRecords)
            {
                // Only descends into children whose Applicatie is Algemeen or contains all bits of
                // Global.Data.Applicatie. Verborgen is checked only on leaves, so a hidden group
                // that has children is still searched.
                foreach (Documentgroep documentgroep in Children)
                {
                    if (documentgroep.Applicatie == Applicatie.Algemeen || (documentgroep.Applicatie & Global.Data.Applicatie) == Global.Data.Applicatie)
                        documentgroep.FindChildren(listIds);
                }
            }
            else
            {
                // Only leaf groups are added; a group that has children never adds its own ID.
                if (!Verborgen)
                    listIds.Add(ID);
            }
        }

        public void FindChildrenMetExport(IList<int> listIds)
        {
            if (IsLoading || IsSaving)
                return;

            if (HasChildRecords)
            {
                // Unlike FindChildren, there is no Applicatie filter here. Every branch is
                // searched, and leaves are kept only when ExportMogelijk is set.
                foreach (Documentgroep documentgroep in Children)
                {
                    documentgroep.FindChildrenMetExport(listIds);
                }
            }
            else
            {
                if (ExportMogelijk)
                    listIds.Add(ID);
            }
        }

        public bool IsParentExportGeimplementeerd()
        {
            // A group without its own ClsGuid takes its answer from the nearest ancestor that has
            // one. When there is no such ancestor, it falls through to its own flag.
            if (string.IsNullOrEmpty(ClsGuid))
            {
                var parent = ParentDataclass();
                if (parent != null)
                    return parent.IsParentExportGeimplementeerd();
            }

            // A group tied to BriefwisselingDetail defers to its Parent instead of using its own
            // ExportGeimplementeerd.
            if (ClsGuid == typeof(Cytato.Data.Modules.BRF.Data.BriefwisselingDetail).ClsGuid())
                return Parent.IsParentExportGeimplementeerd();
            
            return ExportGeimplementeerd;
        }

        public static System.Linq.IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
        {
            var doclist = new XPQuery<Documentgroep>(uow);

            // An expression that is null or of another type is replaced by a predicate that
            // matches every group.
            System.Linq.Expressions.Expression<Func<Documentgroep, bool>> wherePredicate = (expression as System.Linq.Expressions.Expression<Func<Documentgroep, bool>>) ?? (g => true);

            // Returns a deferred query of ID and Naam rows, which only runs when it is enumerated.
            var list = doclist.Where(wherePredicate)
                .Select(g => new { g.ID, g.Naam });

            return list;
        }

        public Documentgroep ParentDataclass()
        {
            // Returns the group itself or its nearest ancestor with a ClsGuid, and null when the
            // chain ends without one. For example, a root with a ClsGuid above two levels without
            // one: the grandchild returns the root.
            if (!string.IsNullOrEmpty(ClsGuid))
                return this;
            return Parent?.ParentDataclass();
        }

        public bool DocMogelijkNoChildGroepen(bool reloadChildCount = false)
        {
            // True only for groups that allow documents and have no child groups. The reload flag
            // is passed on to refresh the cached count.
            return DocsMogelijk && ChildGroepCount(reloadChildCount) == 0;
        }

        public bool LockFolder(string clsguid)
        {
            string guid;

            // Without a ClsGuid of its own, the group uses the guid of its nearest data-class
            // ancestor. If there is none, it is not locked.
            if (string.IsNullOrEmpty(ClsGuid))
            {
                var parent = ParentDataclass();
                if (parent != null)
                    guid = parent.ClsGuid;
                else
                    return false;
            }
            else
                guid = ClsGuid;

            // Locked whenever that guid differs from the argument, so every group under a
            // different data class is locked.
            return guid != clsguid;
        }

        public void SetIcon(string clsguid, bool reloadChildCount = false)
        {
            // The checks run in order: an exact ClsGuid match gives OfficeBuilding, then locked
            // gives FolderLock, then a document-capable leaf gives FolderAdd, otherwise Folder. A
            // group with its own ClsGuid that does not match is always locked, so FolderAdd only
            // applies to groups without a ClsGuid.
            DocumentgroepIcon = DocumentgroepIcon.Folder;

            if (ClsGuid == clsguid)
                DocumentgroepIcon = DocumentgroepIcon.OfficeBuilding;
            else if (LockFolder(clsguid))
                DocumentgroepIcon = DocumentgroepIcon.FolderLock;
            else if (DocMogelijkNoChildGroepen(reloadChildCount))
                DocumentgroepIcon = DocumentgroepIcon.FolderAdd;
        }
    }
}
