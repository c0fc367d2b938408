/*
 * Persistent standard description kept in SYS_StandaardOmschrijving. It holds a unique Dutch text,
 * optional French, German and English variants, the Applicatie it belongs to and four flags for
 * the areas where it may be used. DisplayValue and Caption both show the Dutch text.
 * GetQueryableLookupList feeds lookups with an ID and that same Dutch text, keeping only rows
 * whose Applicatie equals Global.Data.Applicatie.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Lookup;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;
namespace Cytato.Data.Modules.SYS.Data
{
    /// <summary>
    /// De StandaardOmschrijving klasse voor StandaardOmschrijving objecten.
    /// </summary>
    [DeferredDeletion(false), Persistent("SYS_StandaardOmschrijving"), ClsGuid("d7a8c2d5-0daa-4794-8b5e-929324511957")]
    [ShowInMenu(ApplicatieModule.PRO | ApplicatieModule.BOE | ApplicatieModule.FIN | ApplicatieModule.AAN | ApplicatieModule.AFR | ApplicatieModule.VRS,
        "Standaard omschrijvingen", Applicatie.Syndic
        | Applicatie.Verhuur | Applicatie.Rentmeester)]
    [Caption("Standaard omschrijvingen")]
    public class StandaardOmschrijving : CustomXPObject<StandaardOmschrijving>
    {
        /// <summary>
        /// Applicatie has no edit attributes and no default set here, so a new record keeps the
        /// enum's default value until one is assigned. That value decides whether the lookup below
        /// returns the row.
        /// </summary>
        private Applicatie _applicatie;
        private Boolean _gebruikenBijAfrekeningen;
        private Boolean _gebruikenBijBoekhouding;
        private Boolean _gebruikenBijFinancieel;
        private Boolean _gebruikenBijKosten;
        private string _omschrijvingD;
        private string _omschrijvingE;
        private string _omschrijvingF;
        private string _omschrijvingN;

        /// <summary>
        /// Geeft de weergavewaarde van het record
        /// </summary>
        public override String DisplayValue => this.OmschrijvingN;

        /// <summary>
        /// Geeft de caption voor de pagina
        /// </summary>
        public override String Caption => IsNewRecord ? Resources.StandaardOmschrijving_Caption_Standaard_omschrijving___Toevoegen : String.Format(Resources.StandaardOmschrijving_Caption_Standaard_omschrijving____0_, OmschrijvingN);

        /// <summary>
        /// Applicatie
        /// </summary>
        public Applicatie Applicatie
        {
            get => this._applicatie;
            // nameof keeps the name passed to SetPropertyValue in step with the property if it is
            // ever renamed.
            set => SetPropertyValue(nameof(this.Applicatie), ref this._applicatie, value);
        }
        /// <summary>
        /// Omschrijving (NL)
        /// </summary>
        [EditCategory("Algemeen"), Caption("Omschrijving"), IsLookupDisplayField(), RequiredField, Indexed(Unique = true), ShowInSearcher(), Size(80), PropertyOrder(0)]
        public string OmschrijvingN
        {
            // OmschrijvingN is the lookup display field and carries a unique index on its own. A
            // second record with the same Dutch text is therefore refused by the database, even
            // when the two records have different Applicatie values.
            get => this._omschrijvingN;
            set => SetPropertyValue(nameof(this.OmschrijvingN), ref this._omschrijvingN, value);
        }
        /// <summary>
        /// Omschrijving (FR)
        /// </summary>
        [EditCategory("Algemeen"), Caption("Frans"), ShowInSearcher(false, true), Size(80), PropertyOrder(1)]
        public string OmschrijvingF
        {
            // The translations are capped at 80 characters like the Dutch text, but they carry no
            // RequiredField and no unique index.
            get => this._omschrijvingF;
            set => SetPropertyValue(nameof(this.OmschrijvingF), ref this._omschrijvingF, value);
        }
        /// <summary>
        /// Omschrijving (DE)
        /// </summary>
        [EditCategory("Algemeen"), Caption("Duits"), ShowInSearcher(false, true), Size(80), PropertyOrder(2)]
        public string OmschrijvingD
        {
            get => this._omschrijvingD;
            set => SetPropertyValue(nameof(this.OmschrijvingD), ref this._omschrijvingD, value);
        }
        /// <summary>
        /// Omschrijving (EN)
        /// </summary>
        [EditCategory("Algemeen"), Caption("Engels"), ShowInSearcher(false, true), Size(80), PropertyOrder(3)]
        public string OmschrijvingE
        {
            get => this._omschrijvingE;
            set => SetPropertyValue(nameof(this.OmschrijvingE), ref this._omschrijvingE, value);
        }

        /// <summary>
        /// Gebruiken bij kosten
        /// </summary>
        [EditCategory("Algemeen"), Caption("Gebruiken bij kosten"), ShowInSearcher(false, true), PropertyOrder(5)]
        public bool GebruikenBijKosten
        {
            // The four usage flags read false on a new description, so it is marked for none of
            // the areas until they are set. Their PropertyOrder values run 5 to 8, after 0 to 3
            // for the texts.
            get => this._gebruikenBijKosten;
            set => SetPropertyValue(nameof(this.GebruikenBijKosten), ref this._gebruikenBijKosten, value);
        }
        
        /// <summary>
        /// Gebruiken bij financieel
        /// </summary>
        [EditCategory("Algemeen"), Caption("Gebruiken bij financieel"), ShowInSearcher(false, true), PropertyOrder(6)]
        public bool GebruikenBijFinancieel
        {
            get => this._gebruikenBijFinancieel;
            set => SetPropertyValue(nameof(this.GebruikenBijFinancieel), ref this._gebruikenBijFinancieel, value);
        }
        /// <summary>
        /// Gebruiken bij boekhouding
        /// </summary>
        [EditCategory("Algemeen"), Caption("Gebruiken bij boekhouding"), ShowInSearcher(false, true), PropertyOrder(7)]
        public bool GebruikenBijBoekhouding
        {
            get => this._gebruikenBijBoekhouding;
            set => SetPropertyValue(nameof(this.GebruikenBijBoekhouding), ref this._gebruikenBijBoekhouding, value);
        }
        /// <summary>
        /// Gebruiken bij afrekening
        /// </summary>
        [EditCategory("Algemeen"), Caption("Gebruiken bij afrekening"), ShowInSearcher(false, true), PropertyOrder(8)]
        public bool GebruikenBijAfrekeningen
        {
            get => this._gebruikenBijAfrekeningen;
            set => SetPropertyValue(nameof(this.GebruikenBijAfrekeningen), ref this._gebruikenBijAfrekeningen, value);
        }

        /// <summary>
        /// Haalt een lijst met StandaardOmschrijving records op.
        /// </summary>
        /// <param name="uow">De actuele Session.</param>
        /// <param name="expression">De expression voor de filtering.</param>
        /// <returns>De records in een IQueryable.</returns>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
        
            // The caller's expression is applied only when it is an
            // Expression<Func<StandaardOmschrijving, bool>>. A null expression or any other shape
            // falls back to s => true, so the rows are then limited by Applicatie alone. The
            // projection keeps only the two values the lookup shows; for example, a row whose
            // OmschrijvingN is "Huur" comes back as its ID with Omschrijving "Huur".
            var query =
               new XPQuery<StandaardOmschrijving>(uow)
                   .Where((expression as Expression<Func<StandaardOmschrijving, bool>>) ??
                                                        (s => true))
                   .Where(a => a.Applicatie == Global.Data.Applicatie)
                   .Select(s => new { s.ID, Omschrijving = s.OmschrijvingN });
            // The query is returned without being run. It executes against uow only when the
            // caller enumerates it, so uow must still be open at that point.
            return query;
        }

        /// <summary>
        /// De constructor voor het StandaardOmschrijving object.
        /// </summary>
        /// <param name="session">De actuele Session.</param>
        public StandaardOmschrijving(Session session) : base(session)
        {
        }
    }    
}
