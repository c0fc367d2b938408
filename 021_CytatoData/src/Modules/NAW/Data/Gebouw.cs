/*
 * Persists one building record through XPO in the NAW_Gebouw table, and ties it to edit forms and
 * to a BuildingDTO mapping. Each stored field is a private backing field written through
 * SetPropertyValue, and MapTo or MapRelationTo names the DTO member it pairs with. Postcode,
 * Woonplaats and Land are not stored; they are read from the linked Gemeente each time. Building
 * group and office location each exist once per application, and the unsuffixed GebouwGroep and
 * KantoorLocatie properties pick one of them from Global.Data.Applicatie at read time. Two static
 * helpers build projected building lists for lookup controls, one lazy and one materialized.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using AutoMapper.Configuration.Conventions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using Cytato.Data;
using Cytato.Data.Attributes;
using Cytato.Data.Cloud;
using Cytato.Data.Cloud.Attributes;
using Cytato.Data.Cloud.Models.NAW;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.FIN.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.PRJ.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.NAW.Data
{
    /// <summary>
    /// DeferredDeletion(false) turns off XPO's soft delete, so deleting a building removes its row
    /// instead of only marking it deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("NAW_Gebouw")]
    [EditForm("FEditGebouw")]
    [ClsGuid("0a236da4-b878-44bb-bd18-407202df1909")]
    [Caption("Gebouwen")]
    public class Gebouw : CustomCloudXPObject<Gebouw, BuildingDTO>
    {
        /// <summary>
        /// The short unique Code, not Naam, is what references and lookups display for a building.
        /// </summary>
        public override string DisplayValue => Code;
        /// <summary>
        /// New, unsaved records get the fixed add-title resource, and saved ones format Naam into
        /// the other resource's placeholder; a null Naam formats as an empty string, not an error.
        /// </summary>
        public override string Caption => IsNewRecord ? Vertalingen.Literals.Resources.Gebouw_Caption_Gebouw___Toevoegen : string.Format(Vertalingen.Literals.Resources.Gebouw_Caption_Gebouw____0_, Naam);
        #region Properties

        private string _code;
        /// <summary>
        /// The unique index plus Size(8) means a code holds at most 8 characters and no two
        /// buildings may share one; a duplicate is rejected by the index.
        /// </summary>
        [ShowInChildRecord]
        [ShowInSearcher, EditCategory(Resources.Algemeen), PropertyOrder(0)]
        [RequiredField, Casing, Size(8), Indexed(Unique = true)]
        [MapTo("Code")]
        public string Code
        {
            get { return _code; }
            // SetPropertyValue stores the value and raises XPO's change notification, which is
            // what marks the object as modified for the next commit; writing _code directly would
            // skip that.
            set { SetPropertyValue("Code", ref _code, value); }
        }

        private string _naam;
        /// <summary>
        /// Naam is marked as the text that lookup controls display, and it is required alongside
        /// Code.
        /// </summary>
        [IsLookupDisplayField]
        [ShowInChildRecord]
        [ShowInSearcher, EditCategory(Resources.Algemeen), PropertyOrder(1)]
        [RequiredField, Size(80), SyncSize(30)]
        [MapTo("Name")]
        public string Naam
        {
            get { return _naam; }
            set { SetPropertyValue("Naam", ref _naam, value); }
        }

        private string _adres;
        [ShowInChildRecord]
        [ShowInSearcher, EditCategory(Resources.Algemeen), PropertyOrder(2)]
        [Size(80), SyncSize(30)]
        [MapTo("Address")]
        public string Adres
        {
            get { return _adres; }
            set { SetPropertyValue("Adres", ref _adres, value); }
        }

        private Gemeente _gemeente;
        /// <summary>
        /// Stored as the foreign key column GemeenteFK; the association name Gebouw-Gemeente must
        /// match the one on the Gemeente side so XPO can pair both ends.
        /// </summary>
        [ShowInChildRecord, EditCategory(Resources.Algemeen), Caption("Postnummer"), PropertyOrder(3)]
        [Persistent("GemeenteFK"), Association("Gebouw-Gemeente")]
        [MapRelationTo("City")]
        public Gemeente Gemeente
        {
            get { return _gemeente; }
            set { SetPropertyValue("Gemeente", ref _gemeente, value); }
        }

        /// <summary>
        /// Recomputed on every read from the current Gemeente, and an empty string rather than null
        /// when no Gemeente is linked.
        /// </summary>
        [NonPersistent]
        [ShowInSearcher]
        public string Postcode => Gemeente != null ? Gemeente.Postcode : string.Empty;

        [NonPersistent]
        [ShowInSearcher, EditCategory(Resources.Algemeen, Accessibility.ReadOnly), PropertyOrder(4)]
        public string Woonplaats => Gemeente != null ? Gemeente.Naam : string.Empty;

        /// <summary>
        /// Null checks at two levels: a building without Gemeente, or whose Gemeente has no Land,
        /// yields an empty string instead of throwing.
        /// </summary>
        [NonPersistent]
        [EditCategory(Resources.Algemeen, Accessibility.ReadOnly), PropertyOrder(5)]
        public string Land => Gemeente != null ? (Gemeente.Land != null? Gemeente.Land.Naam: string.Empty) : string.Empty;

        private string _ondernemingsNr;
        [EditCategory(Resources.Algemeen), Casing]
        [ShowInSearcher, Caption("Ondernemingsnummer"), Size(15), SyncSize(14), PropertyOrder(6)]
        [MapTo("CompanyRegistrationNumber")]
        public string OndernemingsNr
        {
            get { return _ondernemingsNr; }
            set { SetPropertyValue("OndernemingsNr", ref _ondernemingsNr, value); }
        }

        /// <summary>
        /// The three group fields share their caption and PropertyOrder 7 and differ only in
        /// ApplicatieFilter and column. Each application therefore keeps its own grouping of the
        /// same building, and code that must not depend on the running application should read
        /// these directly.
        /// </summary>
        private GebouwGroep _gebouwGroepSyndic;
        [EditCategory(Resources.Algemeen), ShowInSearcher(false), Caption("Gebouwgroep")]
        [Persistent("GebouwGroepSyndicFK"), ApplicatieFilter(Applicatie.Syndic)]
        [PropertyOrder(7)]
        [MapRelationTo("BuildingGroupSnd")]
        public GebouwGroep GebouwGroepSyndic
        {
            get { return _gebouwGroepSyndic; }
            set { SetPropertyValue("GebouwGroepSyndic", ref _gebouwGroepSyndic, value); }
        }

        private GebouwGroep _gebouwGroepRentmeester;
        [EditCategory(Resources.Algemeen), ShowInSearcher(false), Caption("Gebouwgroep")]
        [Persistent("GebouwGroepRentmeesterFK"), ApplicatieFilter(Applicatie.Rentmeester)]
        [PropertyOrder(7)]
        [MapRelationTo("BuildingGroupRms")]
        public GebouwGroep GebouwGroepRentmeester
        {
            get { return _gebouwGroepRentmeester; }
            set { SetPropertyValue("GebouwGroepRentmeester", ref _gebouwGroepRentmeester, value); }
        }

        private GebouwGroep _gebouwGroepVerhuur;
        [EditCategory(Resources.Algemeen), ShowInSearcher(false), Caption("Gebouwgroep")]
        [Persistent("GebouwGroepVerhuurFK"), ApplicatieFilter(Applicatie.Verhuur)]
        [PropertyOrder(7)]
        [MapRelationTo("BuildingGroupVhr")]
        public GebouwGroep GebouwGroepVerhuur
        {
            get { return _gebouwGroepVerhuur; }
            set { SetPropertyValue("GebouwGroepVerhuur", ref _gebouwGroepVerhuur, value); }
        }


        private string _concierge;
        /// <summary>
        /// The four concierge fields share the Concierge edit category, which gives context to
        /// their short captions Naam, Privatief, Telefoon and Opmerking.
        /// </summary>
        [EditCategory(Resources.Concierge), ShowInSearcher(false), Caption("Naam"), Size(80), SyncSize(30), PropertyOrder(14)]
        [MapTo("Concierge")]
        public string Concierge
        {
            get { return _concierge; }
            set { SetPropertyValue("Concierge", ref _concierge, value); }
        }

        private string _conciergeAppartement;
        [EditCategory(Resources.Concierge), ShowInSearcher(false), Caption("Privatief"), Size(40), SyncSize(5), PropertyOrder(15)]
        [MapTo("ConciergeApartment")]
        public string ConciergeAppartement
        {
            get { return _conciergeAppartement; }
            set { SetPropertyValue("ConciergeAppartement", ref _conciergeAppartement, value); }
        }

        private string _conciergeTelefoon;
        [EditCategory(Resources.Concierge), ShowInSearcher(false), Caption("Telefoon"), Size(20), PropertyOrder(16)]
        [MapTo("ConciergeTelephone")]
        public string ConciergeTelefoon
        {
            get { return _conciergeTelefoon; }
            set { SetPropertyValue("ConciergeTelefoon", ref _conciergeTelefoon, value); }
        }

        private string _conciergeMemo;
        [EditCategory(Resources.Concierge), ShowInSearcher(false), Caption("Opmerking"), Size(30), PropertyOrder(17)]
        [MapTo("ConciergeNote")]
        public string ConciergeMemo
        {
            get { return _conciergeMemo; }
            set { SetPropertyValue("ConciergeMemo", ref _conciergeMemo, value); }
        }


        private long _bouwjaar;
        [EditCategory(Resources.Indeling), ShowInSearcher(false), Repository(1800, 2100, 1, "D"), PropertyOrder(18)]
        [MapTo("YearOfConstruction")]
        public long Bouwjaar
        {
            get { return _bouwjaar; }
            set { SetPropertyValue("Bouwjaar", ref _bouwjaar, value); }
        }

        /// <summary>
        /// DateTime is not nullable here, so a building without a delivery date holds
        /// DateTime.MinValue, and any test for a missing date must compare with that.
        /// </summary>
        private DateTime _opleveringDatum;
        [EditCategory(Resources.Indeling), Caption("Datum oplevering"), PropertyOrder(19)]
        [MapTo("CompletionDate")]
        public DateTime OpleveringDatum
        {
            get { return _opleveringDatum; }
            set { SetPropertyValue("OpleveringDatum", ref _opleveringDatum, value); }
        }

        private short _aantAppartementen;
        [EditCategory(Resources.Indeling), ShowInSearcher(false), Caption("Aantal appartementen"), Repository(0, 999, 1, "D"), PropertyOrder(20)]
        [MapTo("NumberOfApartments")]
        public short AantAppartementen
        {
            get { return _aantAppartementen; }
            set { SetPropertyValue("AantAppartementen", ref _aantAppartementen, value); }
        }

        private short _aantWinkels;
        [EditCategory(Resources.Indeling), ShowInSearcher(false), Caption("Aantal winkels"), Repository(0, 999, 1, "D"), PropertyOrder(21)]
        [MapTo("NumberOfStores")]
        public short AantWinkels
        {
            get { return _aantWinkels; }
            set { SetPropertyValue("AantWinkels", ref _aantWinkels, value); }
        }

        private short _aantGarages;
        [EditCategory(Resources.Indeling), ShowInSearcher(false), Caption("Aantal garages"), Repository(0, 999, 1, "D"), PropertyOrder(22)]
        [MapTo("NumberOfGarages")]
        public short AantGarages
        {
            get { return _aantGarages; }
            set { SetPropertyValue("AantGarages", ref _aantGarages, value); }
        }

        private short _aantStaanplaatsen;
        [EditCategory(Resources.Indeling), ShowInSearcher(false), Caption("Aantal staanplaatsen"), Repository(0, 999, 1, "D"), PropertyOrder(23)]
        [MapTo("NumberOfParkings")]
        public short AantStaanplaatsen
        {
            get { return _aantStaanplaatsen; }
            set { SetPropertyValue("AantStaanplaatsen", ref _aantStaanplaatsen, value); }
        }

        private short _aantKelders;
        [EditCategory(Resources.Indeling), ShowInSearcher(false), Caption("Aantal kelders"), Repository(0, 999, 1, "D"), PropertyOrder(24)]
        [MapTo("NumberOfCellars")]
        public short AantKelders
        {
            get { return _aantKelders; }
            set { SetPropertyValue("AantKelders", ref _aantKelders, value); }
        }

        private byte _aantBouwlagen;
        [EditCategory(Resources.Indeling), ShowInSearcher(false), Caption("Aantal bouwlagen"), Repository(0, 99, 1, "D"), PropertyOrder(25)]
        [MapTo("NumberOfFloors")]
        public byte AantBouwlagen
        {
            get { return _aantBouwlagen; }
            set { SetPropertyValue("AantBouwlagen", ref _aantBouwlagen, value); }
        }

        private string _bouwlaagMemo;
        [EditCategory(Resources.Indeling), ShowInSearcher(false), Caption("Opmerking"), Size(30), PropertyOrder(26)]
        [MapTo("FloorNote")]
        public string BouwlaagMemo
        {
            get { return _bouwlaagMemo; }
            set { SetPropertyValue("BouwlaagMemo", ref _bouwlaagMemo, value); }
        }

        private string _verwarming;
        [EditCategory(Resources.Indeling), ShowInSearcher(false), Size(30), PropertyOrder(27)]
        [MapTo("HeatingNote")]
        public string Verwarming
        {
            get { return _verwarming; }
            set { SetPropertyValue("Verwarming", ref _verwarming, value); }
        }

        private string _memo;
        /// <summary>
        /// Edited in a numbered multiline editor and capped at 1200 characters, by far the longest
        /// text field of this entity.
        /// </summary>
        [EditCategory(Resources.Opmerking), Repository(RepositoryItem.NumberedMultilineTextEdit, 8), Size(1200), PropertyOrder(48)]
        [MapTo("Note")]
        public string Memo
        {
            get { return _memo; }
            set { SetPropertyValue("Memo", ref _memo, value); }
        }

        /// <summary>
        /// Unlike the other stored fields this is an auto-property, so assigning it skips
        /// SetPropertyValue and raises no change notification.
        /// </summary>
        [Persistent]
        public bool IsDataSync { get; set; }

        private KantoorLocatie _kantoorLocatieSyndic;
        /// <summary>
        /// Office location follows the same per-application pattern as the building group, with
        /// shared caption and PropertyOrder 8.
        /// </summary>
        [EditCategory(Resources.Algemeen), ShowInSearcher(false), Caption("Kantoorlocatie")]
        [Persistent("KantoorLocatieSyndicFK"), ApplicatieFilter(Applicatie.Syndic)]
        [PropertyOrder(8)]
        [MapRelationTo("OfficeLocationSnd")]
        public KantoorLocatie KantoorLocatieSyndic
        {
            get { return _kantoorLocatieSyndic; }
            set { SetPropertyValue("KantoorLocatieSyndic", ref _kantoorLocatieSyndic, value); }
        }

        private KantoorLocatie _kantoorLocatieRentmeester;
        [EditCategory(Resources.Algemeen), ShowInSearcher(false), Caption("Kantoorlocatie")]
        [Persistent("KantoorLocatieRentmeesterFK"), ApplicatieFilter(Applicatie.Rentmeester)]
        [PropertyOrder(8)]
        [MapRelationTo("OfficeLocationRms")]
        public KantoorLocatie KantoorLocatieRentmeester
        {
            get { return _kantoorLocatieRentmeester; }
            set { SetPropertyValue("KantoorLocatieRentmeester", ref _kantoorLocatieRentmeester, value); }
        }

        private KantoorLocatie _kantoorLocatieVerhuur;
        [EditCategory(Resources.Algemeen), ShowInSearcher(false), Caption("Kantoorlocatie"), ApplicatieFilter(Applicatie.Verhuur)]
        [Persistent("KantoorLocatieVerhuurFK")]
        [PropertyOrder(8)]
        [MapRelationTo("OfficeLocationVhr")]
        public KantoorLocatie KantoorLocatieVerhuur
        {
            get { return _kantoorLocatieVerhuur; }
            set { SetPropertyValue("KantoorLocatieVerhuur", ref _kantoorLocatieVerhuur, value); }
        }

        /// <summary>
        /// Has no backing field of its own: it returns the location stored for the application in
        /// Global.Data.Applicatie, so one building can answer differently under Syndic, Verhuur or
        /// Rentmeester. Any other application value throws ArgumentOutOfRangeException, so code
        /// running outside these three must use the suffixed properties.
        /// </summary>
        public KantoorLocatie KantoorLocatie
        {
            get
            {
                switch (Global.Data.Applicatie)
                {
                    case Applicatie.Syndic:
                        return KantoorLocatieSyndic;
                    case Applicatie.Verhuur:
                        return KantoorLocatieVerhuur;
                    case Applicatie.Rentmeester:
                        return KantoorLocatieRentmeester;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
        /// <summary>
        /// Same selection rule as KantoorLocatie, applied to the three group references, and it
        /// also throws for any application outside the three handled cases.
        /// </summary>
        public GebouwGroep GebouwGroep
        {
            get
            {
                switch (Global.Data.Applicatie)
                {
                    case Applicatie.Syndic:
                        return GebouwGroepSyndic;
                    case Applicatie.Verhuur:
                        return GebouwGroepVerhuur;
                    case Applicatie.Rentmeester:
                        return GebouwGroepRentmeester;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        private bool _actief;
        /// <summary>
        /// A plain flag that carries none of the edit, searcher or DTO mapping attributes the other
        /// stored fields use.
        /// </summary>
        public bool Actief
        {
            get { return _actief; }
            set { SetPropertyValue("Actief", ref _actief, value); }
        }

        /// <summary>
        /// Aggregated makes these children owned by the building, so XPO deletes them together with
        /// it; this collection and the next three carry only that attribute.
        /// </summary>
        [Association("Verzekering-Gebouw"), Aggregated]
        public XPCollection<Verzekering> VerzekeringCollection
        {
            get { return GetAssociatedCollection<Verzekering>("VerzekeringCollection"); }
        }

        [Association("Onderhoudscontract-Gebouw"), Aggregated]
        public XPCollection<Onderhoudscontract> OnderhoudscontractCollection
        {
            get { return GetAssociatedCollection<Onderhoudscontract>("OnderhoudscontractCollection"); }
        }

        [Association("CommunicatieVorm-Gebouw"), Aggregated]
        public XPCollection<CommunicatieVorm> CommunicatieVormCollection
        {
            get { return GetAssociatedCollection<CommunicatieVorm>("CommunicatieVormCollection"); }
        }

        [Association("TechnischeFiche-Gebouw"), Aggregated]
        public XPCollection<TechnischeFiche> GebouwTechnischeFicheCollection
        {
            get
            {
                // The association collection is fetched as usual, but its Filter is reassigned on
                // every read. It therefore shows only sheets whose standard sheet has the current
                // application and the Gebouw type. Sheets for another application stay linked but
                // hidden.
                var col = GetAssociatedCollection<TechnischeFiche>("GebouwTechnischeFicheCollection");
                // TransformExpression converts the typed lambda into an XPO criteria for this
                // object's Session, which is the form the Filter property takes.
                col.Filter = DevExpress.Xpo.XPQuery<TechnischeFiche>.TransformExpression(Session, i => (i.StandaardTechnischeFiche.Applicatie == Global.Data.Applicatie && i.StandaardTechnischeFiche.TechnischeFicheType == TechnischeFicheType.Gebouw));
                return col;
            }
        }

        /// <summary>
        /// From here on the collections combine Aggregated with DontDeleteObjectsOnRemove, unlike
        /// the four owned collections above.
        /// </summary>
        [Association("Briefwisseling-Gebouw"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<Briefwisseling> BriefwisselingCollection
        {
            get { return GetAssociatedCollection<Briefwisseling>("BriefwisselingCollection"); }
        }

        [Association("Dossier-Gebouw"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<Dossier> DossierCollection
        {
            get { return GetAssociatedCollection<Dossier>("DossierCollection"); }
        }

        [Association("Document-Gebouw"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<Document> DocumentCollection
        {
            get { return GetAssociatedCollection<Document>("DocumentCollection"); }
        }

        [Association("LeverancierGebouw-Gebouw"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<LeverancierGebouw> LeverancierGebouwCollection
        {
            get { return GetAssociatedCollection<LeverancierGebouw>("LeverancierGebouwCollection"); }
        }

        [Association("Taak-Gebouw"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<Taak> TaakCollection
        {
            get { return GetAssociatedCollection<Taak>("TaakCollection"); }
        }

        [Association("OpdrachtInstelling-Gebouw"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<OpdrachtInstelling> OpdrachtInstellingCollection
        {
            get { return GetAssociatedCollection<OpdrachtInstelling>("OpdrachtInstellingCollection"); }
        }

        [Association("BetaalopdrachtDetail-Gebouw"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<BetaalopdrachtDetail> BetaalopdrachtDetailCollection
        {
            get { return GetAssociatedCollection<BetaalopdrachtDetail>("BetaalopdrachtDetailCollection"); }
        }




        #endregion
        #region Constructor

        /// <summary>
        /// The cast selects the Session overload of the base constructor while passing no session
        /// at all.
        /// </summary>
        public Gebouw()
            : base((Session)null)
        {
        }

        /// <summary>
        /// XPO uses this constructor when it creates or loads buildings inside a session or unit of
        /// work.
        /// </summary>
        public Gebouw(Session session)
            : base(session)
        {
        }

        #endregion

        #region Lookup support

        /// <summary>
        /// Builds a lookup query without running it. If expression is not an
        /// Expression&lt;Func&lt;Gebouw,bool&gt;&gt;, including when it is null, a match-all
        /// predicate is used, so a wrongly typed filter returns every building instead of failing.
        /// </summary>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            Expression<Func<Gebouw, bool>> e = expression as Expression<Func<Gebouw, bool>> ?? (g => true);
 
            // Gemeente's Postcode and Naam are read inside the query projection, so XPO resolves
            // them from the related Gemeente as part of the query instead of loading Gemeente
            // objects one by one.
            var query = from g in new XPQuery<Gebouw>(uow)
                            .Where(e)
                        select new
                        {
                            // Id carries the key, so the caller can resolve the chosen row back to
                            // a Gebouw; the other members are the display columns.
                            Id = g.ID,
                            Code = g.Code,
                            Naam = g.Naam,
                            Adres = g.Adres,
                            Postcode = g.Gemeente.Postcode,
                            Woonplaats = g.Gemeente.Naam,
                        };

            // The query stays bound to uow and only runs when enumerated, so that unit of work
            // must still be usable at that moment.
            return query;
        }

        public static IList GetGridLookupList(Session session, Expression expression)
        {
            // Same filter fallback as GetQueryableLookupList, here on a plain Session; a null or
            // wrongly typed expression again means all buildings.
            Expression<Func<Gebouw, bool>> criteria = (expression as Expression<Func<Gebouw, bool>>) ?? (i => true);
            var query = from g in new XPQuery<Gebouw>(session)
                        .Where(criteria)
                        select new
                        {
                            Id = g.ID,
                            Code = g.Code,
                            Naam = g.Naam,
                            Adres = g.Adres,
                            Postcode = g.Gemeente.Postcode,
                            Woonplaats = g.Gemeente.Naam
                        };

            // ToList executes the query here and returns a materialized list of anonymous objects.
            // No further database access happens when the list is read, and a filter matching
            // nothing gives an empty list, not null.
            return query.ToList();
        }

        #endregion
    }
}
