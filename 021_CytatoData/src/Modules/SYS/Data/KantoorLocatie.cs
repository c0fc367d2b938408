/*
 * Defines the persisted office-location record: one row of table SYS_KantoorLocatie, each row tied
 * to a licence through the LicentieFK column. Every property keeps its value in a private field
 * and writes it through XPO's SetPropertyValue, so all edits pass through change tracking. The
 * attributes on each property set the column length, the edit-form group and order, and the member
 * name used on the transfer object. GetQueryableLookupList builds the rows that lookups offer for
 * the current application, and ConvertToDto turns a record into a transfer object whose shape
 * depends on the requested API structure. A constructor flag lets a caller create the object with
 * business logic switched off.
 */
using System.Linq;
using System.Linq.Expressions;
using AutoMapper.Configuration.Conventions;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using DevExpress.Xpo;
using Cytato.Data.Attributes;
using Cytato.Data.Cloud;
using Cytato.Data.Cloud.Enums;
using Cytato.Data.Cloud.Models;
using Cytato.Data.Cloud.Models.SYS;
using Cytato.Data.Cloud.Models.SYS.WebBuilder;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.SYS.Data
{
    /// <summary>
    /// DeferredDeletion(false) makes XPO delete the row outright instead of marking it deleted.
    /// Licentie.KantoorLocatieCollection is Aggregated, so deleting a licence also removes its
    /// locations.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("SYS_KantoorLocatie")]
    [ClsGuid("079a475b-fa9b-4b1e-b597-f11784039746")]
    [ShowInMenu(Enums.ApplicatieModule.SYS, "Kantoorlocaties", Enums.Applicatie.Syndic | Enums.Applicatie.Rentmeester)]
    [Caption("Kantoorlocaties")]
    public class KantoorLocatie : CustomCloudXPObject<KantoorLocatie, OfficeLocationDTO>
    {
        /// <summary>
        /// Starts as true, and only the three-argument constructor can change it. Because it is
        /// readonly, it stays fixed after construction, and that constructor reads it to decide
        /// whether to disable business logic.
        /// </summary>
        private readonly bool _businessNewCreated = true;
        private string _adres;
        private string _benaming;
        private string _biv;
        private string _email;
        private string _email2;
        private string _email3;
        private string _email4;
        private string _geslotenTekstD;
        private string _geslotenTekstE;
        private string _geslotenTekstF;
        private string _geslotenTekstN;
        private string _handelsregisterNummer;
        private bool _hoofdkantoor;
        private string _kantoorCode;
        private Licentie _licentie;
        private string _naam;
        private string _ondernemingsnummer;
        private string _openTekstD;
        private string _openTekstE;
        private string _openTekstF;
        private string _openTekstN;
        private string _teleFax;
        private string _teleFax2;
        private string _telefoon;
        private string _telefoon2;
        private string _verhuurkantoor;
        private string _website;
        private string _website2;
        private string _woonplaats;

        /// <summary>
        /// Lists and references show Benaming, while lookups use Naam, which carries
        /// IsLookupDisplayField. Benaming has no RequiredField, so the display value can be empty.
        /// </summary>
        public override string DisplayValue => Benaming;

        /// <summary>
        /// A new record gets a fixed "add" caption. A stored record puts Benaming into the format's
        /// first placeholder, so Benaming "Centrum" yields the resource text with "Centrum" filled
        /// in.
        /// </summary>
        public override string Caption => base.IsNewRecord
            ? Resources.KantoorLocatie_Caption_Kantoorlocatie___Toevoegen
            : string.Format(Resources.KantoorLocatie_Caption_Kantoorlocatie____0_, Benaming);

        /// <summary>
        /// Stored in column LicentieFK. The association name must match the one on
        /// Licentie.KantoorLocatieCollection, so that XPO joins both ends into one one-to-many
        /// relation.
        /// </summary>
        [Persistent("LicentieFK")]
        [Association("KantoorLocatie-Licentie")]
        [ShowInChildRecord]
        public Licentie Licentie
        {
            get => _licentie;
            // SetPropertyValue stores the value and raises XPO's change notification, which is how
            // the session learns the object needs saving. Every property in this class follows the
            // same pattern.
            set => SetPropertyValue(nameof(Licentie), ref _licentie, value);
        }

        [EditCategory("Algemeen")]
        [Size(60)]
        [ShowInChildRecord]
        [PropertyOrder(0)]
        [Indexed("Licentie", Unique = true)]
        [MapTo("Designation")]
        public string Benaming
        {
            get => _benaming;
            set => SetPropertyValue(nameof(Benaming), ref _benaming, value);
        }

        [EditCategory("Algemeen")]
        [RequiredField]
        [Size(60)]
        [ShowInChildRecord]
        [IsLookupDisplayField]
        [PropertyOrder(1)]
        [MapTo("Name")]
        public string Naam
        {
            get => _naam;
            set => SetPropertyValue(nameof(Naam), ref _naam, value);
        }

        [EditCategory("Algemeen")]
        [Size(60)]
        [ShowInChildRecord]
        [PropertyOrder(2)]
        [MapTo("Address")]
        public string Adres
        {
            get => _adres;
            set => SetPropertyValue(nameof(Adres), ref _adres, value);
        }

        [EditCategory("Algemeen")]
        [Size(60)]
        [ShowInChildRecord]
        [PropertyOrder(3)]
        [MapTo("City")]
        public string Woonplaats
        {
            get => _woonplaats;
            set => SetPropertyValue(nameof(Woonplaats), ref _woonplaats, value);
        }

        /// <summary>
        /// The trade-register and company numbers are separate 20-character columns, mapped as
        /// TradeRegisterNumber and CompanyRegistrationNumber. Neither is marked ShowInChildRecord.
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Handelsregisternummer")]
        [Size(20)]
        [PropertyOrder(4)]
        [MapTo("TradeRegisterNumber")]
        public string HandelsregisterNummer
        {
            get => _handelsregisterNummer;
            set => SetPropertyValue(nameof(HandelsregisterNummer), ref _handelsregisterNummer, value);
        }

        [EditCategory("Algemeen")]
        [Size(20)]
        [PropertyOrder(5)]
        [MapTo("CompanyRegistrationNumber")]
        public string Ondernemingsnummer
        {
            get => _ondernemingsnummer;
            set => SetPropertyValue(nameof(Ondernemingsnummer), ref _ondernemingsnummer, value);
        }

        /// <summary>
        /// Phone, fax, e-mail and website come as numbered sets of independent columns, with no
        /// format check in this class. Phone and fax hold 20 characters; e-mail and website hold
        /// 80.
        /// </summary>
        [EditCategory("Communicatie")]
        [Size(20)]
        [ShowInChildRecord]
        [PropertyOrder(10)]
        [MapTo("Telephone")]
        public string Telefoon
        {
            get => _telefoon;
            set => SetPropertyValue(nameof(Telefoon), ref _telefoon, value);
        }

        [EditCategory("Communicatie")]
        [Caption("Telefoon 2")]
        [Size(20)]
        [PropertyOrder(11)]
        [MapTo("Telephone2")]
        public string Telefoon2
        {
            get => _telefoon2;
            set => SetPropertyValue(nameof(Telefoon2), ref _telefoon2, value);
        }

        [EditCategory("Communicatie")]
        [Caption("Fax")]
        [Size(20)]
        [PropertyOrder(12)]
        [MapTo("Fax")]
        public string TeleFax
        {
            get => _teleFax;
            set => SetPropertyValue(nameof(TeleFax), ref _teleFax, value);
        }

        [EditCategory("Communicatie")]
        [Caption("Fax 2")]
        [Size(20)]
        [PropertyOrder(13)]
        [MapTo("Fax2")]
        public string TeleFax2
        {
            get => _teleFax2;
            set => SetPropertyValue(nameof(TeleFax2), ref _teleFax2, value);
        }

        [EditCategory("Communicatie")]
        [Caption("E-mail")]
        [Size(80)]
        [PropertyOrder(14)]
        [MapTo("Email")]
        public string Email
        {
            get => _email;
            set => SetPropertyValue(nameof(Email), ref _email, value);
        }

        [EditCategory("Communicatie")]
        [Caption("E-mail 2")]
        [Size(80)]
        [PropertyOrder(15)]
        [MapTo("Email2")]
        public string Email2
        {
            get => _email2;
            set => SetPropertyValue(nameof(Email2), ref _email2, value);
        }

        [EditCategory("Communicatie")]
        [Caption("E-mail 3")]
        [Size(80)]
        [PropertyOrder(16)]
        [MapTo("Email3")]
        public string Email3
        {
            get => _email3;
            set => SetPropertyValue(nameof(Email3), ref _email3, value);
        }

        [EditCategory("Communicatie")]
        [Caption("E-mail 4")]
        [Size(80)]
        [PropertyOrder(17)]
        [MapTo("Email4")]
        public string Email4
        {
            get => _email4;
            set => SetPropertyValue(nameof(Email4), ref _email4, value);
        }

        [EditCategory("Communicatie")]
        [Size(80)]
        [PropertyOrder(18)]
        [MapTo("Website")]
        public string Website
        {
            get => _website;
            set => SetPropertyValue(nameof(Website), ref _website, value);
        }

        [EditCategory("Communicatie")]
        [Caption("Website 2")]
        [Size(80)]
        [PropertyOrder(19)]
        [MapTo("Website2")]
        public string Website2
        {
            get => _website2;
            set => SetPropertyValue(nameof(Website2), ref _website2, value);
        }

        /// <summary>
        /// Hoofdkantoor and KantoorCode are read-only in the edit form, so only code changes them.
        /// No check in this class limits how many locations of one licence have Hoofdkantoor set.
        /// </summary>
        [EditCategory("Herkenning", Accessibility.ReadOnly)]
        [ShowInChildRecord]
        [PropertyOrder(30)]
        [MapTo("Headquarters")]
        public bool Hoofdkantoor
        {
            get => _hoofdkantoor;
            set => SetPropertyValue(nameof(Hoofdkantoor), ref _hoofdkantoor, value);
        }

        [EditCategory("Herkenning", Accessibility.ReadOnly)]
        [Caption("Kantoorcode")]
        [Size(3)]
        [Casing]
        [PropertyOrder(31)]
        [MapTo("Reference")]
        public string KantoorCode
        {
            get => _kantoorCode;
            set => SetPropertyValue(nameof(KantoorCode), ref _kantoorCode, value);
        }

        [EditCategory("Herkenning")]
        [Caption("BIV nummer")]
        [Size(20)]
        [PropertyOrder(32)]
        [MapTo("BIVNumber")]
        public string Biv
        {
            get => _biv;
            set => SetPropertyValue(nameof(Biv), ref _biv, value);
        }

        /// <summary>
        /// Unlike its neighbours, this field has neither a MapTo name nor ShowInChildRecord.
        /// </summary>
        [EditCategory("Herkenning")]
        [Caption("Nummer toeristisch verhuurkantoor")]
        [Size(40)]
        [PropertyOrder(33)]
        public string Verhuurkantoor
        {
            get => _verhuurkantoor;
            set => SetPropertyValue(nameof(Verhuurkantoor), ref _verhuurkantoor, value);
        }

        /// <summary>
        /// The opening hours consist of an open text and a closed text in four languages, each up
        /// to 255 characters. The MapTo names show what the suffixes mean: N is Dutch, F French, D
        /// German and E English.
        /// </summary>
        [EditCategory("Openingsuren")]
        [Caption("Open")]
        [Size(255)]
        [PropertyOrder(40)]
        [MapTo("OpenTextDutch")]
        public string OpenTekstN
        {
            get => _openTekstN;
            set => SetPropertyValue(nameof(OpenTekstN), ref _openTekstN, value);
        }

        [EditCategory("Openingsuren")]
        [Caption("Open Frans")]
        [Size(255)]
        [PropertyOrder(41)]
        [MapTo("OpenTextFrench")]
        public string OpenTekstF
        {
            get => _openTekstF;
            set => SetPropertyValue(nameof(OpenTekstF), ref _openTekstF, value);
        }

        [EditCategory("Openingsuren")]
        [Caption("Open Duits")]
        [Size(255)]
        [PropertyOrder(42)]
        [MapTo("OpenTextGerman")]
        public string OpenTekstD
        {
            get => _openTekstD;
            set => SetPropertyValue(nameof(OpenTekstD), ref _openTekstD, value);
        }

        [EditCategory("Openingsuren")]
        [Caption("Open Engels")]
        [Size(255)]
        [PropertyOrder(43)]
        [MapTo("OpenTextEnglish")]
        public string OpenTekstE
        {
            get => _openTekstE;
            set => SetPropertyValue(nameof(OpenTekstE), ref _openTekstE, value);
        }

        [EditCategory("Openingsuren")]
        [Caption("Gesloten")]
        [Size(255)]
        [PropertyOrder(44)]
        [MapTo("ClosedTextDutch")]
        public string GeslotenTekstN
        {
            get => _geslotenTekstN;
            set => SetPropertyValue(nameof(GeslotenTekstN), ref _geslotenTekstN, value);
        }

        [EditCategory("Openingsuren")]
        [Caption("Gesloten Frans")]
        [Size(255)]
        [PropertyOrder(45)]
        [MapTo("ClosedTextFrench")]
        public string GeslotenTekstF
        {
            get => _geslotenTekstF;
            set => SetPropertyValue(nameof(GeslotenTekstF), ref _geslotenTekstF, value);
        }

        [EditCategory("Openingsuren")]
        [Caption("Gesloten Duits")]
        [Size(255)]
        [PropertyOrder(46)]
        [MapTo("ClosedTextGerman")]
        public string GeslotenTekstD
        {
            get => _geslotenTekstD;
            set => SetPropertyValue(nameof(GeslotenTekstD), ref _geslotenTekstD, value);
        }

        [EditCategory("Openingsuren")]
        [Caption("Gesloten Engels")]
        [Size(255)]
        [PropertyOrder(47)]
        [MapTo("ClosedTextEnglish")]
        public string GeslotenTekstE
        {
            get => _geslotenTekstE;
            set => SetPropertyValue(nameof(GeslotenTekstE), ref _geslotenTekstE, value);
        }

        /// <summary>
        /// If the object was built with the flag set to false, business logic is switched off in
        /// the DatabinderDisablesBusinessOrDataBinder mode before the base setup runs. Otherwise
        /// the setting is left untouched.
        /// </summary>
        public override void AfterConstruction()
        {
            if (!_businessNewCreated)
                BusinessLogicDisabled =
                    Wellevel.Framework.Data.BusinessLogicDisabled.DatabinderDisablesBusinessOrDataBinder;
            base.AfterConstruction();
        }

        /// <summary>
        /// Returns a deferred XPO query, bound to the given unit of work, that runs against the
        /// database only when enumerated. It keeps only the locations whose licence has the
        /// application in Global.Data.Applicatie; filtering through g.Licentie makes the query
        /// reach the licence table.
        /// </summary>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {            
            var query = new XPQuery<KantoorLocatie>(uow).Where(g => g.Licentie.Applicatie == Global.Data.Applicatie);
            // Each row is an anonymous object, not a KantoorLocatie. Its Licentie member holds the
            // licence's Naam as a string, so consumers bind to these member names.
            var lookupList = query.Select(g => new { g.ID, g.Benaming, g.Naam, g.Adres, g.Woonplaats, g.Telefoon, Licentie = g.Licentie.Naam });
            return lookupList;            
        }

        public KantoorLocatie()
            : base(null)
        {
        }

        public KantoorLocatie(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Stores the flag and, when it is false, disables business logic, since the base
        /// constructor has already run AfterConstruction. Passing false is the only way to create a
        /// location with business logic disabled.
        /// </summary>
        public KantoorLocatie(Session session, bool businessNewCreated)
            : base(session)
        {
            _businessNewCreated = businessNewCreated;
            if (!_businessNewCreated)
                BusinessLogicDisabled =
                    Wellevel.Framework.Data.BusinessLogicDisabled.DatabinderDisablesBusinessOrDataBinder;
        }

        public override GlobalDTO ConvertToDto(ApiStructType structType, int depth)
        {
            // GenerateDtoData builds the base transfer object down to the given depth. The as cast
            // yields null if that object is not an OfficeLocationDTO.
            var dto = GenerateDtoData(depth) as OfficeLocationDTO;
            // Internal callers get the transfer object unchanged, and WebBuilder callers get it
            // wrapped in WBO_OfficeLocationDTO.
            switch (structType)
            {
                case ApiStructType.NORMAL:
                    return dto;
                case ApiStructType.TPSBUILDER:
                    return new WBO_OfficeLocationDTO(dto);
                // Any other structure type gets a DeniedDTO with a fixed message instead of the
                // location's data.
                default:
                    return new DeniedDTO { Message = "Insufficient permissions." };
            }
        }
    }
}
