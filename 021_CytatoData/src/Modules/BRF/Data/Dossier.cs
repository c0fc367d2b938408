/*
 * Defines a persistent dossier class that DevExpress XPO stores in its own table, with display
 * text, summary rows and a lookup query built from its fields. Every property setter goes through
 * SetPropertyValue, so XPO tracks changes and can save them. The related detail, party,
 * technical-sheet, maintenance-contract and insurance records hang off the dossier as aggregated
 * collections, so they are tied to its life. The static lookup method projects filtered dossiers
 * into flat rows that the database can build.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.BRF.Data
{
    /// <summary>
    /// With deferred deletion turned off, XPO deletes rows outright instead of marking them as
    /// deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("BRF_Dossier"), ClsGuid("518bcc4b-24da-4fb2-97f9-b3beeed06fd6")]
    [Caption(nameof(Resources.Dossiers))]
    public class Dossier : CustomXPObject<Dossier>
    {
        public override string DisplayValue => Nummer;

        /// <summary>
        /// A new list is built on every read and always has four entries. The building and kind
        /// rows stay in the list with empty text when those references are null, so callers can
        /// rely on a fixed order.
        /// </summary>
        public override List<CustomXPObjectBasisInfo> BasisInformatie => new List<CustomXPObjectBasisInfo>
        {
            new CustomXPObjectBasisInfo
            {
                Caption = Resources.Dossier_BasisInformatie_Dossiernummer,
                Text = Nummer
            },
            new CustomXPObjectBasisInfo
            {
                Caption = Resources.Dossier_BasisInformatie_Naam,
                Text = Naam
            },
            Gebouw == null ? new CustomXPObjectBasisInfo {Caption = Resources.Dossier_BasisInformatie_Gebouw, Text = string.Empty} : new CustomXPObjectBasisInfo {Caption = Resources.Dossier_BasisInformatie_Gebouw, Text = Gebouw.Naam},
            DossierSoort == null ? new CustomXPObjectBasisInfo {Caption = Resources.Dossier_BasisInformatie_Soort, Text = string.Empty} : new CustomXPObjectBasisInfo {Caption = Resources.Dossier_BasisInformatie_Soort, Text = DossierSoort.Omschrijving}
        };

        /// <summary>
        /// Unsaved records get the add caption. Saved ones fill the format with the date in the
        /// current culture's short form and the dossier number.
        /// </summary>
        public override string Caption => IsNewRecord ? Resources.Dossier_Caption_Dossierregistratie___Toevoegen : string.Format(Resources.Dossier_Caption_Dossierregistratie____0___1_, Datum.ToShortDateString(), Nummer);

        private string _nummer;
        /// <summary>
        /// The unique index lets the database reject a second dossier with the same number when it
        /// is saved. The number is limited to 40 characters.
        /// </summary>
        [Size(40)]
        [ShowInChildRecord]
        [Indexed(Unique = true)]
        [RequiredField]
        [ShowInSearcher]
        [EditCategory(nameof(Resources.Algemeen))]
        public string Nummer
        {
            get { return _nummer; }
            // Assigning the field directly would skip XPO change tracking, so the change might not
            // be saved.
            set { SetPropertyValue(nameof(Nummer), ref _nummer, value); }
        }

        private string _naam;
        [ShowInSearcher]
        [Size(100)]
        [EditCategory(nameof(Resources.Algemeen))]
        public string Naam
        {
            get { return _naam; }
            set { SetPropertyValue(nameof(Naam), ref _naam, value); }
        }

        private DateTime _datum;
        [ShowInSearcher]
        [ShowInChildRecord]
        [RequiredField]
        [EditCategory(nameof(Resources.Algemeen))]
        public DateTime Datum
        {
            get { return _datum; }
            set { SetPropertyValue(nameof(Datum), ref _datum, value); }
        }

        /// <summary>
        /// Shown under the caption "Status" although the property is named Type.
        /// </summary>
        private Enums.DossierType _type;
        [EditCategory(nameof(Resources.Algemeen))]
        [ShowInSearcher]
        [ShowInChildRecord]
        [Size(100)]
        [Caption("Status")]
        public Enums.DossierType Type
        {
            get { return _type; }
            set { SetPropertyValue(nameof(Type), ref _type, value); }
        }

        private DossierSoort _dossierSoort;
        [EditCategory(nameof(Resources.Algemeen))]
        [Caption(nameof(Resources.Soort))]
        [ShowInChildRecord]
        [RequiredField]
        public DossierSoort DossierSoort
        {
            get { return _dossierSoort; }
            set { SetPropertyValue(nameof(DossierSoort), ref _dossierSoort, value); }
        }

        private string _omschrijving;
        /// <summary>
        /// Up to 5000 characters, edited in a five-line memo editor.
        /// </summary>
        [Size(5000)]
        [Repository(RepositoryItem.MemoEdit, 5)]
        [EditCategory(nameof(Resources.Algemeen))]
        [ShowInSearcher]
        [ShowInChildRecord]
        public string Omschrijving
        {
            get { return _omschrijving; }
            set { SetPropertyValue(nameof(Omschrijving), ref _omschrijving, value); }
        }

        private SYS.Data.Gebruiker _gebruiker;
        [ShowInChildRecord]
        [EditCategory(nameof(Resources.Algemeen))]
        [Caption(nameof(Resources.Beheerder))]
        [RequiredField]
        public SYS.Data.Gebruiker Gebruiker
        {
            get { return _gebruiker; }
            set { SetPropertyValue(nameof(Gebruiker), ref _gebruiker, value); }
        }

        private string _historiek;
        /// <summary>
        /// Unlimited size, with no edit category or searcher flag, unlike the other fields.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Historiek
        {
            get { return _historiek; }
            set { SetPropertyValue(nameof(Historiek), ref _historiek, value); }
        }

        private NAW.Data.Gebouw _gebouw;
        /// <summary>
        /// The association name must match the collection on the building side, so XPO keeps both
        /// ends in step.
        /// </summary>
        [Association("Dossier-Gebouw")]
        [EditCategory(nameof(Resources.Algemeen))]
        [ShowInChildRecord]
        [ShowInSearcher]
        public NAW.Data.Gebouw Gebouw
        {
            get { return _gebouw; }
            set { SetPropertyValue(nameof(Gebouw), ref _gebouw, value); }
        }

        #region Backlinks
        /// <summary>
        /// Aggregated children are deleted with the dossier, and each getter returns XPO's
        /// associated collection for that link.
        /// </summary>
        [Association("Dossierdetail-Dossier"), Aggregated]
        public XPCollection<Dossierdetail> DossierdetailCollection => GetAssociatedCollection<Dossierdetail>(nameof(DossierdetailCollection));

        [Association("DossierPartij-Dossier"), Aggregated]
        public XPCollection<DossierPartij> DossierPartijCollection => GetAssociatedCollection<DossierPartij>(nameof(DossierPartijCollection));

        [Association("DossierTechnischeFiche-Dossier"), Aggregated]
        public XPCollection<DossierTechnischeFiche> DossierTechnischeFicheCollection => GetAssociatedCollection<DossierTechnischeFiche>(nameof(DossierTechnischeFicheCollection));

        [Association("DossierOnderhoudscontract-Dossier"), Aggregated]
        public XPCollection<DossierOnderhoudscontract> DossierOnderhoudscontractCollection => GetAssociatedCollection<DossierOnderhoudscontract>(nameof(DossierOnderhoudscontractCollection));

        [Association("DossierVerzekering-Dossier"), Aggregated]
        public XPCollection<DossierVerzekering> DossierVerzekeringCollection => GetAssociatedCollection<DossierVerzekering>(nameof(DossierVerzekeringCollection));
        #endregion

        /// <summary>
        /// The result is a deferred query, so it runs against uow only when enumerated, and uow
        /// must still be open then.
        /// </summary>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
        {
            var query = new XPQuery<Dossier>(uow);
            // A null expression, or one that is not a Func<Dossier, bool> lambda, fails the cast
            // and falls back to an always-true filter, which returns every dossier.
            var list = query.Where(expression as System.Linq.Expressions.Expression<Func<Dossier, bool>> ?? (g => true))
                .Select(g => new
                {
                    ID = g.ID,
                    Nummer = g.Nummer,
                    Naam = g.Naam,
                    Datum = g.Datum,
                    Gebouw = g.Gebouw != null ? g.Gebouw.Code : string.Empty,
                    Soort = g.DossierSoort != null ? g.DossierSoort.Omschrijving : string.Empty
                });
            return list;
        }

        /// <summary>
        /// XPO creates and loads instances through this session constructor.
        /// </summary>
        public Dossier(Session session) : base(session)
        { }
    }
}
