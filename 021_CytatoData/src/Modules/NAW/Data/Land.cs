/*
 * Defines the persistent country lookup stored in NAW_Land and tied to CountryDTO. It is listed in
 * the NAW menu for the Syndic, Verhuur and Rentmeester applications. Naam is the required, unique
 * lookup field and also drives DisplayValue and Caption. Each country aggregates its Gemeente rows
 * through the Gemeente-Land association.
 */
using AutoMapper.Configuration.Conventions;
using DevExpress.Xpo;
using Wellevel.Framework;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Lookup;
using Cytato.Data.Attributes;
using Cytato.Data.Cloud;
using Cytato.Data.Cloud.Models.NAW;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.NAW.Data{
    /// <summary>
    /// The ShowInMenu flags are combined with bitwise OR, so the single menu entry covers all three
    /// applications.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("NAW_Land")]
    [DefaultPropertyEnabled]
    [ClsGuid("210e814b-b54e-45a1-a18b-39f30158ee81")]
    [ShowInMenu(ApplicatieModule.NAW, "Landen", Applicatie.Syndic | Applicatie.Verhuur | Applicatie.Rentmeester)]
    [Caption("Landen")]
    public class Land : CustomCloudXPObject<Land, CountryDTO>
    {
        private string _icCode;
        private short _icNummer;
        private string _naam;

        /// <summary>
        /// Lookups and references show the country by its Naam.
        /// </summary>
        public override string DisplayValue => Naam;

        /// <summary>
        /// A new record shows the add caption. A saved one formats Naam into placeholder {0} of the
        /// resource, so Naam "Frankrijk" fills that slot.
        /// </summary>
        public override string Caption => IsNewRecord
                                              ? Resources.Land_Caption_Land___Toevoegen
                                              : string.Format(Resources.Land_Caption_Land____0_, Naam);

        /// <summary>
        /// The unique index stops two rows from sharing the same Naam, and Size(30) caps its column
        /// length.
        /// </summary>
        [EditCategory("Algemeen")]
        [IsLookupDisplayField]
        [RequiredField]
        [ShowInSearcher(true, false)]
        [Size(30)]
        [Indexed(Unique = true)]
        [MapTo("Name")]
        public string Naam { get => _naam; set => SetPropertyValue(nameof(Naam), ref _naam, value); }

        [EditCategory("Algemeen")]
        [Caption("IC code")]
        [Casing]
        [MapTo("IcCode")]
        public string IcCode { get => _icCode; set => SetPropertyValue(nameof(IcCode), ref _icCode, value); }

        /// <summary>
        /// Stored as short, so it ranges from -32768 to 32767 and defaults to 0.
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("IC nummer")]
        [MapTo("IcNumber")]
        public short IcNummer { get => _icNummer; set => SetPropertyValue(nameof(IcNummer), ref _icNummer, value); }

        /// <summary>
        /// Read-only wrapper over the base IsDefaultValue; with no setter, XPO does not store it as
        /// a column of its own.
        /// </summary>
        [MapTo("IsDefault")]
        [Caption("Gebruik als standaard land")]
        [ShowInSearcher(true, false)]
        public bool Default => IsDefaultValue;

        #region Relations

        /// <summary>
        /// The association name must match the one on Gemeente's reference to Land, and the
        /// collection is fetched by its own property name through GetAssociatedCollection.
        /// </summary>
        [Association("Gemeente-Land")]
        [DontDeleteObjectsOnRemove]
        [Aggregated]
        public XPCollection<Gemeente> GemeenteCollection => GetAssociatedCollection<Gemeente>(nameof(GemeenteCollection));

        #endregion

        public Land() : base(null)
        {
        }

        /// <summary>
        /// Session constructor that XPO uses to create or load countries within a given session.
        /// </summary>
        public Land(Session session)
            : base(session)
        {
        }
    }
}
