/*
 * Persists one supplier-to-building link as an XPO object in table NAW_LeverancierGebouw, holding
 * payment and contact settings for that building. It maps to SupplierBuildingSettingDTO through
 * the base class's generic arguments, and each MapTo or MapRelationTo attribute names the DTO
 * member its property pairs with. Every property stores into its private field through
 * SetPropertyValue, passing a name string that matches the property's own name. The
 * Leveranciercommunicatie reference shares its association name with
 * Leveranciercommunicatie.LeverancierGebouwCollection, so the two sides form one relationship.
 */
using AutoMapper.Configuration.Conventions;
using Wellevel.Framework.Attributes;
using DevExpress.Xpo;
using Cytato.Data.Cloud;
using Cytato.Data.Cloud.Attributes;
using Cytato.Data.Cloud.Models.NAW;

namespace Cytato.Data.Modules.NAW.Data
{
    [DeferredDeletion(false)]
    [ClsGuid("3ae2b262-bcd5-43d8-8f10-e23f4aa2b7f8")]
    [Persistent("NAW_LeverancierGebouw")]
    public class LeverancierGebouw : CustomCloudXPObject<LeverancierGebouw, SupplierBuildingSettingDTO>
    {
        private short _betaalLimiet;
        private string _betaalreferentie;
        private bool _eindeMaand;
        private Gebouw _gebouw;
        private bool _gedomicilieerd;
        private Leverancier _leverancier;
        private Leveranciercommunicatie _leverancierCommunictie;

        /// <summary>
        /// Passes a null session to the base; the Session overload below is the one that ties the
        /// object to a unit of work.
        /// </summary>
        public LeverancierGebouw() : base(null)
        {
        }

        public LeverancierGebouw(Session session) : base(session)
        {
        }

        /// <summary>
        /// Required link to the supplier, stored in column LevernacierFK and mapped to the DTO's
        /// Supplier relation.
        /// </summary>
        [RequiredField]
        [Persistent("LevernacierFK")]
        [Association("LeverancierGebouw-Leverancier")]
        [MapRelationTo("Supplier")]
        public Leverancier Leverancier
        {
            get => _leverancier;
            set => this.SetPropertyValue("Leverancier", ref _leverancier, value);
        }

        [EditCategory("Algemeen")]
        [RequiredField]
        [ShowInChildRecord]
        [Persistent("GebouwFK")]
        [Association("LeverancierGebouw-Gebouw")]
        [MapRelationTo("Building")]
        public Gebouw Gebouw
        {
            get => _gebouw;
            set => this.SetPropertyValue("Gebouw", ref _gebouw, value);
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [MapTo("Domiciled")]
        public bool Gedomicilieerd
        {
            get => _gedomicilieerd;
            set => this.SetPropertyValue("Gedomicilieerd", ref _gedomicilieerd, value);
        }

        [EditCategory("Algemeen")]
        [Caption("Betaalreferentie")]
        [ShowInChildRecord]
        [Size(20)]
        [MapTo("PaymentReference")]
        public string Betaalreferentie
        {
            get => _betaalreferentie;
            set => this.SetPropertyValue("Betaalreferentie", ref _betaalreferentie, value);
        }

        /// <summary>
        /// Optional contact record for this link. It has no RequiredField, unlike Leverancier and
        /// Gebouw, so it may stay null. Its association name matches LeverancierGebouwCollection on
        /// Leveranciercommunicatie.
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Communicatie")]
        [ShowInChildRecord]
        [Persistent("LeverancierCommunicatieFK")]
        [Association("LeverancierGebouw-Leveranciercommunicatie")]
        [MapRelationTo("SupplierContact")]
        public Leveranciercommunicatie Leveranciercommunicatie
        {
            get => _leverancierCommunictie;
            set => this.SetPropertyValue("Leveranciercommunicatie", ref _leverancierCommunictie, value);
        }

        [EditCategory("Algemeen")]
        [Caption("Betaallimiet")]
        [ShowInChildRecord]
        [Repository(0d, 999d, 1d, "N0", true)]
        [MapTo("PaymentLimit")]
        public short BetaalLimiet
        {
            get => _betaalLimiet;
            set => this.SetPropertyValue("BetaalLimiet", ref _betaalLimiet, value);
        }

        [EditCategory("Algemeen")]
        [Caption("Einde maand")]
        [ShowInChildRecord]
        [MapTo("EndOfMonth")]
        public bool EindeMaand
        {
            get => _eindeMaand;
            set => this.SetPropertyValue("EindeMaand", ref _eindeMaand, value);
        }
    }
}
