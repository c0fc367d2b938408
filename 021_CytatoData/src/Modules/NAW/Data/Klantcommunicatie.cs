/*
 * Defines a persistent XPO record for a contact entry owned by one Klant. It is stored in table
 * NAW_Klantcommunicatie and tied to CustomerContactDTO through the generic base class. Every
 * property writes through SetPropertyValue, so XPO sees each change. Each property also carries a
 * [MapTo] or [MapRelationTo] name such as EmailAddress or Customer. Klant and Naam are required;
 * the other fields are optional, and GeldigEmail checks the e-mail format.
 */
using System;
using AutoMapper.Configuration.Conventions;
using DevExpress.Xpo;
using Wellevel.Framework;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Extensions;
using Cytato.Data.Attributes;
using Cytato.Data.Cloud;
using Cytato.Data.Cloud.Attributes;
using Cytato.Data.Cloud.Models.NAW;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.NAW.Data{
    /// <summary>
    /// DeferredDeletion(false) makes XPO delete rows physically instead of marking them as deleted,
    /// and ClsGuid attaches a fixed GUID to the class.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("NAW_Klantcommunicatie")]
    [ClsGuid("b5c27e8c-b73b-4d4e-a0b9-0993b15c1b8e")]
    public class Klantcommunicatie : CustomCloudXPObject<Klantcommunicatie, CustomerContactDTO>
    {
        /// <summary>
        /// Backing fields for the properties below: each getter reads its field directly, and each
        /// setter changes it only through SetPropertyValue.
        /// </summary>
        private bool _actief;
        /// <summary>
        /// Reference to a Gemeente row, used by BirthCity in column GemeenteFK in place of the
        /// free-text _geboorteplaats.
        /// </summary>
        private Gemeente _birthCity;
        private string _email;
        private string _fax;
        /// <summary>
        /// DateTime is a value type, so an unset birth date holds DateTime.MinValue, never null.
        /// </summary>
        private DateTime _geboortedatum;
        /// <summary>
        /// Backs the obsolete Geboorteplaats property, which has no MapTo or EditCategory
        /// attribute, unlike the other data properties.
        /// </summary>
        private string _geboorteplaats;
        /// <summary>
        /// Enum field; until it is assigned, it holds the Geslacht value equal to zero.
        /// </summary>
        private Geslacht _geslacht;
        private string _gsm;
        private string _identiteitskaart;
        /// <summary>
        /// Owning customer, exposed by the required Klant property and stored in column KlantFK.
        /// </summary>
        private Klant _klant;
        private string _naam;
        private string _nationaliteit;
        private string _omschrijving;
        /// <summary>
        /// Limited to 15 characters by the Size attribute on Rijksregister.
        /// </summary>
        private string _rijksregister;
        private string _telefoon;

        /// <summary>Eigenaar/Klant van klantcommunicatie</summary>
        [RequiredField]
        [Persistent("KlantFK")]
        [Association("Klantcommunicatie-Klant")]
        [MapRelationTo("Customer")]
        public Klant Klant { get => _klant; set => SetPropertyValue(nameof(Klant), ref _klant, value); }

        /// <summary>Naam van de klantcommunicatie</summary>
        [RequiredField]
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Size(80)]
        [MapTo("Name")]
        public string Naam { get => _naam; set => SetPropertyValue(nameof(Naam), ref _naam, value); }

        /// <summary>Omschrijving van de klantcommunicatie</summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Size(80)]
        [MapTo("Description")]
        public string Omschrijving { get => _omschrijving; set => SetPropertyValue(nameof(Omschrijving), ref _omschrijving, value); }

        /// <summary>Telefoonnummer van de klantcommunicatie</summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Size(20)]
        [MapTo("Telephone")]
        public string Telefoon { get => _telefoon; set => SetPropertyValue(nameof(Telefoon), ref _telefoon, value); }

        /// <summary>Gsmnummer van de klantcommunicatie</summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Size(20)]
        [MapTo("Mobile")]
        public string Gsm { get => _gsm; set => SetPropertyValue(nameof(Gsm), ref _gsm, value); }

        /// <summary>Faxnummer van de klantcommunicatie</summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Size(20)]
        [MapTo("Fax")]
        public string Fax { get => _fax; set => SetPropertyValue(nameof(Fax), ref _fax, value); }

        /// <summary>E-mailadres van de klantcommunicatie</summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Caption("E-mail")]
        [Size(80)]
        [MapTo("EmailAddress")]
        public string Email { get => _email; set => SetPropertyValue(nameof(Email), ref _email, value); }

        /// <summary>Nationaliteit van de klantcommunicatie</summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Caption("Nationaliteit")]
        [Size(50)]
        [MapTo("Nationality")]
        public string Nationaliteit { get => _nationaliteit; set => SetPropertyValue(nameof(Nationaliteit), ref _nationaliteit, value); }

        /// <summary>Geboortedatum van de klantcommunicatie</summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [MapTo("DateOfBirth")]
        public DateTime Geboortedatum { get => _geboortedatum; set => SetPropertyValue(nameof(Geboortedatum), ref _geboortedatum, value); }
        
        /// <summary>Geboorteplaats van de klantcommunicatie</summary>
        [Obsolete("Gebruik BirthCity --> basis tabel")]
        public string Geboorteplaats { get => _geboorteplaats; set => SetPropertyValue(nameof(Geboorteplaats), ref _geboorteplaats, value); }

        /// <summary>Geboorteplaats van de klantcommunicatie</summary>
        [EditCategory("Algemeen")]
        [Caption("Geboorteplaats")]
        [ShowInChildRecord]
        [Persistent("GemeenteFK")]
        [MapRelationTo("CityOfBirth")]
        public Gemeente BirthCity { get => _birthCity; set => SetPropertyValue(nameof(BirthCity), ref _birthCity, value); }

        /// <summary>Geslacht van de klantcommunicatie</summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [MapTo("Gender")]
        public Geslacht Geslacht { get => _geslacht; set => SetPropertyValue(nameof(Geslacht), ref _geslacht, value); }

        /// <summary>Identiteitskaart van de klantcommunicatie</summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Size(40)]
        [MapTo("IdentityCard")]
        public string Identiteitskaart { get => _identiteitskaart; set => SetPropertyValue(nameof(Identiteitskaart), ref _identiteitskaart, value); }

        /// <summary>Rijksregisternummer van de klantcommunicatie</summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Size(15)]
        [MapTo("StateRegistrationNumber")]
        public string Rijksregister { get => _rijksregister; set => SetPropertyValue(nameof(Rijksregister), ref _rijksregister, value); }

        /// <summary>Actief van de klantcommunicatie</summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [MapTo("Active")]
        public bool Actief { get => _actief; set => SetPropertyValue(nameof(Actief), ref _actief, value); }


        /// <summary>
        /// Treats a null or empty Email as valid and passes any other value to the IsEmail
        /// extension. Because || short-circuits, IsEmail is never called on null: Email = ""
        /// returns true without reaching IsEmail, while a non-empty value returns whatever IsEmail
        /// reports.
        /// </summary>
        public bool GeldigEmail() => string.IsNullOrEmpty(Email) || Email.IsEmail();

        /// <summary>
        /// Parameterless constructor that passes a null session to the base class.
        /// </summary>
        public Klantcommunicatie() : base(null)
        {
        }

        /// <summary>
        /// Session constructor that XPO uses to create or load the object within a given session.
        /// </summary>
        public Klantcommunicatie(Session session)
            : base(session)
        {
        }
    }
}
