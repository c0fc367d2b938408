/*
 * Stores one technical sheet for a building, based on a standard template that is required. The
 * sheet keeps its own supplier, expiry, request and completion dates, a quantity and an internal
 * note. Code and Omschrijving are instead read from the template on each access. The records in
 * TechnischeFicheDetailCollection form the sheet's history and are aggregated with it.
 * BasisInformatie and DisplayValue summarise the sheet using template data.
 */
namespace Cytato.Data.Modules.NAW.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using DevExpress.Xpo;

    using Wellevel.Framework.Attributes;
    using Wellevel.Framework.Data;

    using Cytato.Data.Attributes;
    using Cytato.Data.Vertalingen.Literals;

    [DeferredDeletion(false)]
    [Persistent("NAW_TechnischeFiche")]
    [ClsGuid("1fc7ec95-59b6-46d5-9776-e9bf20336229")]
    [Caption("Technische fiches")]
    public class TechnischeFiche : CustomXPObject<TechnischeFiche>
    {
        #region Fields
        private decimal _aantal;
        private DateTime _aanvraagDatum;
        private DateTime _datum;
        private Gebouw _gebouw;
        private Leverancier _leverancier;
        private string _opmerking;
        private StandaardTechnischeFiche _standaardTechnischeFiche;
        private DateTime _vervalDatum;
        #endregion
    #region Properties

        [Persistent("GebouwFK")]
        [Association("TechnischeFiche-Gebouw")]
        public Gebouw Gebouw { get { return this._gebouw; } set { SetPropertyValue<Gebouw>("Gebouw", ref this._gebouw, value); } }

        /// <summary>
        /// This association shares its name with
        /// StandaardTechnischeFiche.TechnischeFicheCollection, so XPO keeps both ends in step:
        /// setting this property places the sheet in that template's collection, and changing it
        /// moves the sheet to the new template's collection.
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Soort")]
        [RequiredField]
        [PropertyOrder(0)]
        [Persistent("StandaardTechnischeFicheFK")]
        [Association("TechnischeFiche-StandaardTechnischeFiche")]
        public StandaardTechnischeFiche StandaardTechnischeFiche { get { return this._standaardTechnischeFiche; } set { SetPropertyValue<StandaardTechnischeFiche>("StandaardTechnischeFiche", ref this._standaardTechnischeFiche, value); } }

        /// <summary>
        /// Code and Omschrijving are computed, not stored. With no template, both return an empty
        /// string rather than null.
        /// </summary>
        [ShowInChildRecord]
        [PropertyOrder(1)]
        public string Code { get { return this.StandaardTechnischeFiche != null ? this.StandaardTechnischeFiche.Code : ""; } }
        [ShowInChildRecord]
        [PropertyOrder(2)]
        public string Omschrijving { get { return this.StandaardTechnischeFiche != null ? this.StandaardTechnischeFiche.OmschrijvingN : ""; } }
        [EditCategory("Algemeen")]
        [Caption("Leverancier")]
        [Persistent("LeverancierFK")]
        [ShowInChildRecord]
        [PropertyOrder(4)]
        public Leverancier Leverancier { get { return this._leverancier; } set { SetPropertyValue<Leverancier>("Leverancier", ref this._leverancier, value); } }

        /// <summary>
        /// The three dates are non-nullable DateTime, so a date that was never set holds
        /// default(DateTime), which is DateTime.MinValue, rather than null.
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Vervaldatum")]
        [ShowInChildRecord]
        [PropertyOrder(5)]
        public DateTime VervalDatum { get { return this._vervalDatum; } set { SetPropertyValue("VervalDatum", ref this._vervalDatum, value); } }

        [EditCategory("Algemeen")]
        [Caption("Aanvraagdatum")]
        [ShowInChildRecord]
        [PropertyOrder(6)]
        public DateTime AanvraagDatum { get { return this._aanvraagDatum; } set { SetPropertyValue("AanvraagDatum", ref this._aanvraagDatum, value); } }

        [EditCategory("Algemeen")]
        [Caption("Uitgevoerd")]
        [ShowInChildRecord]
        [PropertyOrder(7)]
        public DateTime Datum { get { return this._datum; } set { SetPropertyValue("Datum", ref this._datum, value); } }

        /// <summary>
        /// Historiek is true once at least one detail exists. Reading it loads the detail
        /// collection in order to count it.
        /// </summary>
        [ShowInChildRecord]
        [PropertyOrder(8)]
        public bool Historiek { get { return this.TechnischeFicheDetailCollection.Count > 0; } }

        [EditCategory("Algemeen")]
        [Repository(0, 999, 1, "D")]
        [ShowInChildRecord]
        [PropertyOrder(9)]
        public decimal Aantal { get { return this._aantal; } set { SetPropertyValue("Aantal", ref this._aantal, value); } }

        [EditCategory("Opmerking")]
        [Repository(Wellevel.Framework.Attributes.Enum.RepositoryItem.Memo)]
        [Caption("Interne opmerking")]
        [Size(1000)]
        [ShowInChildRecord]
        [PropertyOrder(10)]
        public string Opmerking { get { return this._opmerking; } set { SetPropertyValue("Opmerking", ref this._opmerking, value); } }

        /// <summary>
        /// RptGebouw always returns null, and because it has only a getter XPO does not persist it.
        /// </summary>
        public Gebouw RptGebouw { get { return null; } }

        /// <summary>
        /// Aggregated makes XPO delete the details together with the sheet.
        /// </summary>
        [Association("TechnischeFicheDetail-TechnischeFiche")]
        [Aggregated]
        public XPCollection<TechnischeFicheDetail> TechnischeFicheDetailCollection { get { return GetAssociatedCollection<TechnischeFicheDetail>(nameof(TechnischeFicheDetailCollection)); } }

        /// <summary>
        /// The display value is the template's Dutch description, or an empty string when no
        /// template is set.
        /// </summary>
        public override string DisplayValue { get { return this.Omschrijving; } }
        /// <summary>
        /// Without a template the list is empty. The code and description come from the template.
        /// The supplier entry shows the template's default supplier, not the Leverancier set on
        /// this sheet. A sheet whose template has a supplier therefore gets three entries;
        /// otherwise it gets two.
        /// </summary>
        public override List<CustomXPObjectBasisInfo> BasisInformatie
        {
            get
            {
                List<CustomXPObjectBasisInfo> list = new List<CustomXPObjectBasisInfo>();
                if (this.StandaardTechnischeFiche != null)
                {
                    list.Add(new CustomXPObjectBasisInfo() { Caption = Resources.TechnischeFiche_BasisInformatie_Code, Text = this.StandaardTechnischeFiche.Code });
                    list.Add(new CustomXPObjectBasisInfo() { Caption = Resources.TechnischeFiche_BasisInformatie_Omschrijving, Text = this.StandaardTechnischeFiche.OmschrijvingN });
                }
                if (this.StandaardTechnischeFiche?.Leverancier != null) {
                    list.Add(new CustomXPObjectBasisInfo()
                    {
                        Caption = Resources.TechnischeFiche_BasisInformatie_Leverancier,
                        Text = (this.StandaardTechnischeFiche.Leverancier != null ? this.StandaardTechnischeFiche.Leverancier.Naam : "")
                    });
                }
                return list;
            }
        }
        #endregion
        #region Methods
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
        {
            // A filter that is not an Expression<Func<TechnischeFiche, bool>> is ignored and all
            // sheets are returned, projected to ID and Omschrijving. Omschrijving here is the
            // computed template description, not a stored column.
            IQueryable query = new XPQuery<TechnischeFiche>(uow).Where(expression as System.Linq.Expressions.Expression<Func<TechnischeFiche, bool>> ?? (k => true)).Select(k => new { k.ID, k.Omschrijving });
            return query;
        }
        #endregion
        #region Constructors
        public TechnischeFiche(Session session) : base(session) { }
        #endregion
    }
}
