/*
 * Defines standard technical sheet templates. Each template holds a type, a code, a description in
 * Dutch, French, German and English, and an optional default supplier. It also holds flags for
 * required, taken over by default and expiring, and two standard texts, one for the request and
 * one for the completion. Through CustomCloudXPObject each template is tied to
 * StandardTechnicalSheetDTO, and the MapTo and MapRelationTo attributes name the DTO member each
 * property corresponds to. Per-building TechnischeFiche records point to a template through a
 * shared association, exposed here as TechnischeFicheCollection. Lookups are limited by default to
 * templates of the running application.
 */
namespace Cytato.Data.Modules.NAW.Data
{
    using System.Collections.Generic;
    using System.Linq;

    using AutoMapper.Configuration.Conventions;

    using DevExpress.Xpo;

    using Wellevel.Framework.Attributes;
    using Wellevel.Framework.Data;

    using Cytato.Data.Cloud;
    using Cytato.Data.Cloud.Attributes;
    using Cytato.Data.Cloud.Models.NAW;
    using Cytato.Data.Modules.NAW.Data.Enums;
    using Cytato.Data.Attributes;
    using Cytato.Data.Modules.SYS.Data;
    using Cytato.Data.Vertalingen.Literals;

    /// <summary>
    /// Deletes are physical rather than deferred, so removed templates leave no marked rows behind
    /// in NAW_StandaardTechnischeFiche and no longer occupy their code in the unique index.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("NAW_StandaardTechnischeFiche")]
    [ClsGuid("0a2d32de-27f9-427e-8fa6-349abff453bb")]
    [Caption("Standaard technische fiches")]
    [ShowInMenu(Modules.SYS.Data.Enums.ApplicatieModule.NAW, "Standaard technische fiches", Modules.SYS.Data.Enums.Applicatie.Syndic | Modules.SYS.Data.Enums.Applicatie.Verhuur | Modules.SYS.Data.Enums.Applicatie.Rentmeester)]
    public class StandaardTechnischeFiche : CustomCloudXPObject<StandaardTechnischeFiche, StandardTechnicalSheetDTO>
    {

        #region Fields
        private Modules.SYS.Data.Enums.Applicatie _applicatie;
        private string _code;
        private Leverancier _leverancier;
        private string _omschrijvingD;
        private string _omschrijvingE;
        private string _omschrijvingF;
        private string _omschrijvingN;
        private bool _standaardOvernemen;
        private TechnischeFicheType _technischeFicheType;
        private Standaardtekst _tekstAanvraag;
        private Standaardtekst _tekstUitgevoerd;
        private bool _verplicht;
        private bool _vervalt;
        #endregion
    #region Properties

        /// <summary>
        /// The index covers Applicatie, TechnischeFicheType and Code together. A code therefore
        /// only has to be unique within one combination of application and type: the same code may
        /// exist once for each such pairing.
        /// </summary>
        [Caption("Beschikbaarheid")]
        [RequiredField]
        [Indexed("TechnischeFicheType", "Code", Unique = true)]
        public Modules.SYS.Data.Enums.Applicatie Applicatie { get { return this._applicatie; } set { SetPropertyValue<Modules.SYS.Data.Enums.Applicatie>("Applicatie", ref _applicatie, value); } }

        [EditCategory("Algemeen")]
        [Caption("Type")]
        [PropertyOrder(0)]
        [ShowInSearcher]
        [MapTo("Type")]
        public TechnischeFicheType TechnischeFicheType { get { return this._technischeFicheType; } set { SetPropertyValue<TechnischeFicheType>("TechnischeFicheType", ref this._technischeFicheType, value); } }

        [EditCategory("Algemeen")]
        [RequiredField]
        [Casing]
        [PropertyOrder(1)]
        [Size(12)]
        [ShowInSearcher]
        [MapTo("Code")]
        public string Code { get { return this._code; } set { SetPropertyValue("Code", ref this._code, value); } }

        [EditCategory("Algemeen")]
        [RequiredField]
        [Caption("Nederlands")]
        [PropertyOrder(2)]
        [Size(60)]
        [ShowInSearcher]
        [MapTo("DescriptionDutch")]
        public string OmschrijvingN { get { return this._omschrijvingN; } set { SetPropertyValue("OmschrijvingN", ref this._omschrijvingN, value); } }

        [EditCategory("Algemeen")]
        [RequiredField]
        [Caption("Frans")]
        [Size(60)]
        [PropertyOrder(3)]
        [ShowInSearcher(false, true)]
        [MapTo("DescriptionFrench")]
        public string OmschrijvingF { get { return this._omschrijvingF; } set { SetPropertyValue("OmschrijvingF", ref this._omschrijvingF, value); } }

        [EditCategory("Algemeen")]
        [RequiredField]
        [Caption("Duits")]
        [PropertyOrder(4)]
        [Size(60)]
        [ShowInSearcher(false, true)]
        [MapTo("DescriptionGerman")]
        public string OmschrijvingD { get { return this._omschrijvingD; } set { SetPropertyValue("OmschrijvingD", ref this._omschrijvingD, value); } }

        [EditCategory("Algemeen")]
        [RequiredField]
        [Caption("Engels")]
        [PropertyOrder(5)]
        [Size(60)]
        [ShowInSearcher(false, true)]
        [MapTo("DescriptionEnglish")]
        public string OmschrijvingE { get { return this._omschrijvingE; } set { SetPropertyValue("OmschrijvingE", ref this._omschrijvingE, value); } }

        /// <summary>
        /// The template's default supplier, stored as LeverancierFK. It is a separate value from
        /// the Leverancier that each TechnischeFiche keeps for itself. It uses MapRelationTo
        /// because it refers to another object rather than a plain value.
        /// </summary>
        [EditCategory("Algemeen")]
        [PropertyOrder(6)]
        [Caption("Standaard leverancier")]
        [MapRelationTo("Supplier")]
        [ShowInSearcher]
        [Persistent("LeverancierFK")]
        public Leverancier Leverancier { get { return this._leverancier; } set { SetPropertyValue<Leverancier>("Leverancier", ref _leverancier, value); } }

        [EditCategory("Algemeen")]
        [PropertyOrder(7)]
        [Caption("Verplicht")]
        [ShowInSearcher]
        [MapTo("Required")]
        public bool Verplicht {  get { return this._verplicht; } set { SetPropertyValue("Verplicht", ref this._verplicht, value); } }

        [EditCategory("Algemeen")]
        [PropertyOrder(8)]
        [Caption("Overnemen")]
        [ShowInSearcher(false, true)]
        [MapTo("ByDefault")]
        public bool StandaardOvernemen { get { return this._standaardOvernemen; } set { SetPropertyValue("StandaardOvernemen", ref this._standaardOvernemen, value); } }

        [EditCategory("Algemeen")]
        [PropertyOrder(9)]
        [Caption("Vervalt")]
        [MapTo("CanExpire")]
        [ShowInSearcher]
        public bool Vervalt { get { return this._vervalt; } set { SetPropertyValue("Vervalt", ref this._vervalt, value); } }

        /// <summary>
        /// Both standard texts reference Standaardtekst from the same table, so they need distinct
        /// column names: StandaardtekstFK and StandaardtekstFK2.
        /// </summary>
        [Caption("Tekst aanvraag")]
        [PropertyOrder(11)]
        [Persistent("StandaardtekstFK")]
        public Standaardtekst TekstAanvraag { get { return this._tekstAanvraag; } set { SetPropertyValue<Standaardtekst>("TekstAanvraag", ref this._tekstAanvraag, value); } }

        [Caption("Tekst uitgevoerd")]
        [PropertyOrder(12)]
        [Persistent("StandaardtekstFK2")]
        public Standaardtekst TekstUitgevoerd { get { return this._tekstUitgevoerd; } set { SetPropertyValue<Standaardtekst>("TekstUitgevoerd", ref this._tekstUitgevoerd, value); } }

        /// <summary>
        /// The association name must match the one on TechnischeFiche.StandaardTechnischeFiche,
        /// because XPO pairs both ends of a one-to-many link by that string.
        /// </summary>
        [Association("TechnischeFiche-StandaardTechnischeFiche")]
        [DontDeleteObjectsOnRemove]
        [Aggregated]
        public XPCollection<TechnischeFiche> TechnischeFicheCollection { get { return GetAssociatedCollection<TechnischeFiche>(nameof(TechnischeFicheCollection)); } }

        /// <summary>
        /// Code serves as the display value, so selection controls and references show the code
        /// rather than a description.
        /// </summary>
        public override string DisplayValue { get { return this.Code; } }
        /// <summary>
        /// Always lists the code and the Dutch description. The supplier's Naam is added as a third
        /// entry only when a default supplier is set, so the list has either two or three items.
        /// </summary>
        public override List<CustomXPObjectBasisInfo> BasisInformatie
        {
            get
            {
                List<CustomXPObjectBasisInfo> list = new List<CustomXPObjectBasisInfo>()
        {
            new CustomXPObjectBasisInfo() { Caption = Resources.StandaardTechnischeFiche_BasisInformatie_Code, Text = this.Code },
            new CustomXPObjectBasisInfo() { Caption = Resources.StandaardTechnischeFiche_BasisInformatie_Omschrijving, Text = this.OmschrijvingN }
        };
                if (this.Leverancier != null) { list.Add(new CustomXPObjectBasisInfo() { Caption = Resources.StandaardTechnischeFiche_BasisInformatie_Leverancier, Text = this.Leverancier.Naam }); }
                return list;
            }
        }
        public override string Caption { get { return this.IsNewRecord ? Resources.StandaardTechnischeFiche_Caption_Standaard_technische_fiche___Toevoegen : string.Format(Resources.StandaardTechnischeFiche_Caption_Standaard_technische_fiche____0_, this.Code); } }
        #endregion
        #region Methods
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
        {
            // Without a usable Expression<Func<StandaardTechnischeFiche, bool>>, the default
            // filter keeps only templates whose Applicatie equals Global.Data.Applicatie using ==,
            // an exact match on the whole value. A caller's filter replaces that default entirely,
            // so it must add its own application condition if one is wanted. Each row is projected
            // to ID, Code and OmschrijvingN.
            IQueryable query = new XPQuery<StandaardTechnischeFiche>(uow).Where(expression as System.Linq.Expressions.Expression<System.Func<StandaardTechnischeFiche, bool>> ?? (g => g.Applicatie == Global.Data.Applicatie)).Select(g => new { g.ID, g.Code, g.OmschrijvingN });
            return query;
        }
        #endregion
        #region Constructors
        /// <summary>
        /// The parameterless constructor passes null as the session, unlike the other constructor,
        /// which hands the caller's session to the base.
        /// </summary>
        public StandaardTechnischeFiche() : base(null) { }
        public StandaardTechnischeFiche(Session session) : base(session) { }
        #endregion
    }
}
