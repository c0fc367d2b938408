/*
 * Persists one supplier's membership in one supplier group, in table NAW_LeverancierGroep, mapped
 * to SupplierGroupSupplierDTO. Only the two required references, Leverancier and Groep, hold
 * stored data. Every other property is a getter-only view that reads through the current
 * Leverancier, so child-record grids can show supplier details beside the link. PropertyOrder
 * numbers 0 to 14 fix the column sequence. Each computed getter checks for a missing supplier
 * first and returns a default rather than throwing.
 */
using Wellevel.Framework.Attributes;
using DevExpress.Xpo;
using Cytato.Data.Attributes;
using Cytato.Data.Cloud;
using Cytato.Data.Cloud.Attributes;
using Cytato.Data.Cloud.Models.NAW;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.Data.Modules.NAW.Data
{
    [DeferredDeletion(false)]
    [ClsGuid("ef453b27-09f5-425f-94fd-9d4075480a3f")]
    [Persistent("NAW_LeverancierGroep")]
    public class LeverancierGroep : CustomCloudXPObject<LeverancierGroep, SupplierGroupSupplierDTO>
    {
        private Groep _groep;
        private Leverancier _leverancier;

        public LeverancierGroep() : base(null)
        {
        }

        public LeverancierGroep(Session session) : base(session)
        {
        }

        [RequiredField]
        [ShowInChildRecord]
        [Persistent("LeverancierFK")]
        [Association("LeverancierGroep-Leverancier")]
        [MapRelationTo("Supplier")]
        [PropertyOrder(0)]
        public Leverancier Leverancier
        {
            get => _leverancier;
            set => this.SetPropertyValue("Leverancier", ref _leverancier, value);
        }

        [RequiredField]
        [ShowInChildRecord]
        [Persistent("GroepFK")]
        [Association("LeverancierGroep-Groep")]
        [MapRelationTo("SupplierGroup")]
        [PropertyOrder(1)]
        public Groep Groep
        {
            get => _groep;
            set => this.SetPropertyValue("Groep", ref _groep, value);
        }

        /// <summary>
        /// The read-only projections start here. ShowInChildRecord(false, true) marks them
        /// differently from the two stored references above, and with no setter they only mirror
        /// the supplier. When Leverancier is null this yields 0 rather than a supplier number.
        /// </summary>
        [PropertyOrder(2)]
        [ShowInChildRecord(false, true)]
        [Caption("Leveranciernummer")]
        public long LeverancierNummer => this.Leverancier != null ? this.Leverancier.Nummer : 0L;

        [PropertyOrder(3)]
        [ShowInChildRecord(false, true)]
        [Caption("Naam")]
        public string LeverancierNaam => this.Leverancier != null ? this.Leverancier.Naam : null;

        [PropertyOrder(4)]
        [ShowInChildRecord(false, true)]
        [Caption("Roepnaam")]
        public string LeverancierRoepnaam => this.Leverancier != null ? this.Leverancier.Roepnaam : null;

        [PropertyOrder(5)]
        [ShowInChildRecord(false, true)]
        [Caption("Adres")]
        public string LeverancierAdres => this.Leverancier != null ? this.Leverancier.Adres : null;

        /// <summary>
        /// Needs both Leverancier and its Gemeente. A supplier without a municipality gives null
        /// here, even though the name and address columns above still return values.
        /// </summary>
        [PropertyOrder(6)]
        [ShowInChildRecord(false, true)]
        [Caption("Postcode")]
        public string LeverancierPostocode => this.Leverancier != null && this.Leverancier.Gemeente != null ? this.Leverancier.Gemeente.Postcode : null;

        /// <summary>
        /// Uses the same two-step null check as the postcode, but reads the municipality's Naam.
        /// </summary>
        [PropertyOrder(7)]
        [ShowInChildRecord(false, true)]
        [Caption("Woonplaats")]
        public string LeverancierWoonplaats => this.Leverancier != null && this.Leverancier.Gemeente != null ? this.Leverancier.Gemeente.Naam : null;

        [PropertyOrder(8)]
        [ShowInChildRecord(false, true)]
        [Caption("Telefoon")]
        public string LeverancierTelefoon => this.Leverancier != null ? this.Leverancier.Telefoon : null;

        [PropertyOrder(9)]
        [ShowInChildRecord(false, true)]
        [Caption("Gsm")]
        public string LeverancierGsm => this.Leverancier != null ? this.Leverancier.Gsm : null;

        [PropertyOrder(10)]
        [ShowInChildRecord(false, true)]
        [Caption("Email")]
        public string LeverancierEmail => this.Leverancier != null ? this.Leverancier.Email : null;

        [PropertyOrder(11)]
        [ShowInChildRecord(false, true)]
        [Caption("Website")]
        public string LeverancierWebsite => this.Leverancier != null ? this.Leverancier.Website : null;

        /// <summary>
        /// Taal is an enum, so there is no null fallback. A missing supplier reports
        /// Taal.Nederlands, which cannot be told apart from a supplier whose language really is
        /// Nederlands.
        /// </summary>
        [PropertyOrder(12)]
        [ShowInChildRecord(false, true)]
        [Caption("Taal")]
        public Taal LeverancierTaal => this.Leverancier != null ? this.Leverancier.Taal : Taal.Nederlands;

        [PropertyOrder(13)]
        [ShowInChildRecord(false, true)]
        [Caption("Contact")]
        public string LeverancierContact => this.Leverancier != null ? this.Leverancier.Contact : null;

        /// <summary>
        /// Last column in the order. Like the other projections it is recomputed on every read, so
        /// it reflects the supplier's current ContactTelefoon.
        /// </summary>
        [PropertyOrder(14)]
        [ShowInChildRecord(false, true)]
        [Caption("Contact telefoon")]
        public string LeverancierContactTelefoon => this.Leverancier != null ? this.Leverancier.ContactTelefoon : null;
    }
}
