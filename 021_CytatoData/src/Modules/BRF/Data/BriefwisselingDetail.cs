/*
 * Defines the persistent record for one detail entry of a piece of correspondence, stored through
 * XPO in table BRF_BriefwisselingDetail. The record hangs under a parent Briefwisseling. It stores
 * its own subject, communication method, language and mail fields, plus optional links to a Klant,
 * Leverancier, Opdracht, BestekDetail and Document. Several read-only non-persistent properties
 * read through the parent and its BriefwisselingGlobal, Gebouw and BriefType for display in child
 * grids, and return fallbacks when a link is missing. Stored properties change only through
 * SetPropertyValue, so XPO tracks the edits. A static query builds the lookup-list projection.
 */
namespace Cytato.Data.Modules.BRF.Data {
    using System;
    using System.ComponentModel;
    using Wellevel.Framework.Attributes;
    using Wellevel.Framework.Data;
    using DevExpress.Xpo;
    using Cytato.Data.Attributes;
    using Cytato.Data.Modules.BRF.Data.Enums;
    using Cytato.Data.Modules.DOC.Data;
    using Cytato.Data.Modules.HOP.Data;
    using Cytato.Data.Modules.NAW.Data;
    using Cytato.Data.Modules.NAW.Data.Enums;
    using System.Linq;

    /// <summary>
    /// With deferred deletion off, XPO removes rows physically instead of marking them deleted; the
    /// aggregated bijlage collection goes with the record.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("BRF_BriefwisselingDetail")]
    [ClsGuid("7c3144f5-8385-4d6e-a278-429c7b1623cf")]
    public class BriefwisselingDetail : CustomXPObject<BriefwisselingDetail> {
        #region private variables
        private BestekDetail _bestekDetail;
        private string _betreft;
        private Briefwisseling _briefWisseling;
        private Document _document;
        private string _emailGuid;
        private string _emailInfo;
        private string _emailApiGuid;
        private Klant _klant;
        private Leverancier _leverancier;
        private Opdracht _opdracht;
        private Taal _taal;
        private WijzeCommunicatie _wijzeCommunicatie;

        #endregion


        #region ReadOnly props

        public override string DisplayValue {
            get {
                // Gives the parent's global date as a short date string, or an empty string when
                // the parent or its global record is absent.
                return Briefwisseling?.BriefwisselingGlobal?.Datum.ToShortDateString() ?? "";
            }
        }
        #endregion

        #region props

        /// <summary>
        /// Stored in column BriefwisselingFK; the association name must match the collection end on
        /// Briefwisseling for XPO to pair them.
        /// </summary>
        [Persistent("BriefwisselingFK")]
        [Association("BriefwisselingDetail-Briefwisseling")]
        public Briefwisseling Briefwisseling {
            get => _briefWisseling;
            set => SetPropertyValue(nameof(Briefwisseling), ref _briefWisseling, value);
        }

        [ShowInChildRecord]
        [NonPersistent]
        [EditMask(@"\d{4}/\d{5}")]
        [EditCategory("Algemeen")]
        [PropertyOrder(0)]
        public long Nummer { get { return Briefwisseling == null ? DateTime.Now.Year * 100000 : Briefwisseling.Nummer; } }

        [ShowInChildRecord]
        [NonPersistent]
        [EditCategory("Algemeen")]
        [PropertyOrder(1)]
        public DateTime Datum { get { return Briefwisseling?.BriefwisselingGlobal?.Datum ?? DateTime.MinValue; } }

        [ShowInChildRecord]
        [NonPersistent]
        [EditCategory("Algemeen")]
        [PropertyOrder(3)]
        public string Gebouw { get { return Briefwisseling?.Gebouw != null ? Briefwisseling.Gebouw.Code : ""; } }

        [ShowInChildRecord]
        [Size(150)]
        [EditCategory("Algemeen", Wellevel.Framework.Attributes.Enum.Accessibility.Normal)]
        [PropertyOrder(5)]
        public string Betreft {
            get => _betreft;
            set => SetPropertyValue(nameof(Betreft), ref _betreft, value);
        }

        [ShowInChildRecord(false, true)]
        [NonPersistent]
        [EditCategory("Algemeen")]
        [PropertyOrder(6)]
        public string Brieftype { get { return Briefwisseling?.BriefType?.DisplayValue; } }

        [ShowInChildRecord]
        [NonPersistent]
        [EditCategory("Algemeen")]
        [PropertyOrder(7)]
        public string Soort { get { return Briefwisseling?.BriefType?.Soort.ToString() ?? String.Empty; } }


        /// <summary>
        /// Captioned "Document" on screen; the lookup query also projects this value under the name
        /// Document.
        /// </summary>
        [ShowInChildRecord]
        [Caption("Document")]
        [EditCategory("Algemeen", Wellevel.Framework.Attributes.Enum.Accessibility.Normal)]
        [PropertyOrder(8)]
        public WijzeCommunicatie WijzeCommunicatie {
            get => _wijzeCommunicatie;
            set => SetPropertyValue(nameof(WijzeCommunicatie), ref _wijzeCommunicatie, value);
        }

        [EditCategory("Algemeen", Wellevel.Framework.Attributes.Enum.Accessibility.Normal)]
        [PropertyOrder(9)]
        public Taal Taal {
            get => _taal;
            set => SetPropertyValue(nameof(Taal), ref _taal, value);
        }

        /// <summary>
        /// Holds up to 4000 characters and is edited through a lookup tree list repository item.
        /// </summary>
        [ShowInChildRecord(false, true)]
        [EditCategory("Algemeen", Wellevel.Framework.Attributes.Enum.Accessibility.Normal)]
        [Caption("Email info")]
        [Size(4000)]
        [PropertyOrder(10)]
        [Repository(Wellevel.Framework.Attributes.Enum.RepositoryItem.LookupTreeList, 5)]
        public string EmailInfo {
            get => _emailInfo;
            set => SetPropertyValue(nameof(EmailInfo), ref _emailInfo, value);
        }

        [Persistent("KlantFK")]
        [Association("BriefwisselingDetail-Klant")]
        public Klant Klant {
            get => _klant;
            set => SetPropertyValue(nameof(Klant), ref _klant, value);
        }

        [Persistent("LeverancierFK")]
        [Association("BriefwisselingDetail-Leverancier")]
        public Leverancier Leverancier {
            get => _leverancier;
            set => SetPropertyValue(nameof(Leverancier), ref _leverancier, value);
        }

        [Persistent("OpdrachtFK")]
        [Association("BriefwisselingDetail-Opdracht")]
        public Opdracht Opdracht {
            get => _opdracht;
            set => SetPropertyValue(nameof(Opdracht), ref _opdracht, value);
        }

        [Persistent("BestekDetailFK")]
        [Association("BriefwisselingDetail-BestekDetail")]
        public BestekDetail BestekDetail {
            get => _bestekDetail;
            set => SetPropertyValue(nameof(BestekDetail), ref _bestekDetail, value);
        }

        /// <summary>
        /// Limited to a 40-character column.
        /// </summary>
        [Caption("Email API guid")]
        [Size(40)]
        public string EmailApiGuid {
            get => _emailApiGuid;
            set => SetPropertyValue(nameof(EmailApiGuid), ref _emailApiGuid, value);
        }

        public string EmailGuid {
            get => _emailGuid;
            set => SetPropertyValue(nameof(EmailGuid), ref _emailGuid, value);
        }
        #endregion


        #region associatied properties


        /// <summary>
        /// Has no Persistent attribute, so the foreign-key column takes XPO's default name for this
        /// property.
        /// </summary>
        [Association("BriefwisselingDetail-Document")]
        public Document Document {
            get => _document;
            set => SetPropertyValue(nameof(Document), ref _document, value);
        }

        /// <summary>
        /// Plain auto-property, not stored and not change-tracked; it only carries a value while
        /// the object lives in memory.
        /// </summary>
        [NonPersistent]
        public Documentgroep DocumentgroepNp { get; set; }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public string PersonName { get => ""; }

        [Association("BriefwisselingBijlage-BriefwisselingDetail"), Aggregated]
        public XPCollection<BriefwisselingBijlage> BriefwisselingBijlageCollection {
            get {
                // XPO loads the collection lazily on first access; because it is aggregated, its
                // items are saved and deleted with this record.
                return GetAssociatedCollection<BriefwisselingBijlage>(nameof(BriefwisselingBijlageCollection));
            }
        }

        #endregion

        #region query methods
        /// <summary>
        /// Any expression that is not an Expression&lt;Func&lt;BriefwisselingDetail, bool&gt;&gt;,
        /// null included, is replaced by an always-true filter, so every row is returned. Rows are
        /// sorted by ID and projected into an anonymous type whose paths through Briefwisseling
        /// XPQuery turns into joins. Betreft here comes from the parent's BetreftN, not from this
        /// record's own Betreft. The result is a deferred non-generic IQueryable that runs only
        /// when enumerated.
        /// </summary>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression) {
            var baseExpression = (expression as System.Linq.Expressions.Expression<Func<BriefwisselingDetail, bool>>) ?? (_ => true);
            var qry = new XPQuery<BriefwisselingDetail>(uow)
                .Where(baseExpression)
                .OrderBy(j => j.ID)
                    .Select(g => new {
                        g.ID,
                        g.Briefwisseling.BriefwisselingGlobal.Datum,
                        g.Briefwisseling.Nummer,
                        Dossier = g.Briefwisseling.Dossier.Nummer,
                        Gebouw = g.Briefwisseling.Gebouw.Code,
                        Document = g.WijzeCommunicatie,
                        Betreft = g.Briefwisseling.BetreftN
                    });
            return qry;
        }

        #endregion

        #region constructors

        /// <summary>
        /// XPO needs this Session constructor to create and load instances.
        /// </summary>
        public BriefwisselingDetail(Session session) : base(session) { }

        #endregion
    }
}
