/*
 * A flat mail-merge data class: nearly every member is a string property tagged with
 * MailMergeField. Most tags also carry a MergeType that groups the property as Brief, Gebouw,
 * Gebruiker or Hoofdkantoor, and these properties sit on top of whatever MergeFieldsGlobal already
 * supplies. Some values exist once as a plain property and again as four language variants. Each
 * variant points back to the plain property through the name string in its MailMergeFieldLanguage
 * attribute. The only logic is CreateExample, which wraps one fully filled instance in the
 * inherited ObjectList of an otherwise empty instance and sets the inherited ObjectType.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
using Cytato.Data.Modules.NAW.Data.Enums;
using System;
using System.Collections.Generic;

namespace Cytato.Data.Modules.BRF.Data.MergeFields
{
    /// <summary>
    /// Besides deriving from MergeFieldsGlobal, the class implements seven interfaces. ObjectList,
    /// ObjectType and AANGETEKEND are assigned in CreateExample but not declared here, so they come
    /// from the base type. Check those interfaces before removing or renaming a property, since any
    /// property here may be one they require.
    /// </summary>
    public class MergeFieldsBestek : MergeFieldsGlobal, IMergeFieldsGlobalData, IMergeFieldsBrief, IMergeFieldsGebouw, IMergeFieldsKantoor, IMergeFieldsGebruiker, IMergeListRappel, IMergeFieldsMailCopies
    {
        /// <summary>
        /// This is a public field, not a property, so reflection through GetProperties does not
        /// list it while GetFields does. It carries DocumentVariable with the key "FOTODETAIL" and
        /// a false flag instead of MailMergeField. The initializer gives it an empty list, so it is
        /// non-null unless a caller assigns null, and the CreateExample sample leaves it empty.
        /// </summary>
        [DocumentVariable("FOTODETAIL", false)]
        public List<MergeFieldsOpdrachtFoto> OpdrachtFotos = new List<MergeFieldsOpdrachtFoto>();  

        #region Opdracht properties

        /// <summary>
        /// Overrides the base EMAIL and tags the override itself with MailMergeField. The attribute
        /// is therefore present on this class's property directly, without depending on
        /// inherited-attribute lookup.
        /// </summary>
        [MailMergeField]
        public override string EMAIL { get; set; }

        /// <summary>
        /// Has no merge attribute, unlike the string OPDRACHTNUMMER. It is a long that starts at 0,
        /// and CreateExample never sets it, so the sample keeps 0.
        /// </summary>
        public long OpdrachtNummerLong { get; set; }

        /// <summary>
        /// NAAM1 and TAAL have no MailMergeField tag, so they sit among the tagged properties
        /// without being marked as merge fields. CreateExample still fills both with placeholder
        /// text.
        /// </summary>
        public string NAAM1 { get; set; }

        public string TAAL { get; set; }

        /// <summary>
        /// Properties in this region use MailMergeField with no MergeType argument, unlike the
        /// later regions, so this class gives them no Brief, Gebouw, Gebruiker or Hoofdkantoor
        /// group.
        /// </summary>
        [MailMergeField]
        public string OPDRACHTNUMMER { get; set; }

        /// <summary>
        /// Dates are stored as preformatted strings, not DateTime values, so whoever fills the
        /// property fixes their format. CreateExample uses DateTime.Now.ToString("g"), which is the
        /// current culture's short date pattern followed by its short time pattern.
        /// </summary>
        [MailMergeField]
        public string BESTEKDATUMAANVRAAG { get; set; }

        [MailMergeField]
        public string BESTEKDATUMSTART { get; set; }

        [MailMergeField]
        public string BESTEKDATUMEINDE { get; set; }

        [MailMergeField]
        public string OPDRACHTGEBOUWOUDERDAN { get; set; }

        [MailMergeField]
        public string OPDRACHTGEBOUWOPMERKING { get; set; }

        [MailMergeField]
        public string BESTEKPRIVATIEF { get; set; }

        [MailMergeField]
        public string BESTEKAFDELING { get; set; }

        [MailMergeField]
        public string BESTEKOORSPRONG { get; set; }

        [MailMergeField]
        public string BESTEKDOSSIERNUMMER { get; set; }

        [MailMergeField]
        public string BESTEKAANVRAGER { get; set; }

        [MailMergeField]
        public string BESTEKCONTACTPERSOON { get; set; }

        [MailMergeField]
        public string BESTEKBETREFT { get; set; }

        [MailMergeField]
        public string BESTEKOMSCHRIJVING { get; set; }

        [MailMergeField]
        public string BESTEKLEVERANCIERNUMMER { get; set; }

        [MailMergeField]
        public string BESTEKLEVERANCIERNAAM { get; set; }

        [MailMergeField]
        public string BESTEKLEVERANCIERADRES { get; set; }

        [MailMergeField]
        public string BESTEKLEVERANCIERWOONPLAATS { get; set; }

        [MailMergeField]
        public string BESTEKLEVERANCIERLAND { get; set; }

        [MailMergeField]
        public string BESTEKLEVERANCIEREMAIL { get; set; }

        [MailMergeField]
        public string BESTEKLEVERANCIERTELEFOON { get; set; }

        [MailMergeField]
        public string BESTEKLEVERANCIERTELEFOON2 { get; set; }

        [MailMergeField]
        public string BESTEKLEVERANCIERFAX { get; set; }

        [MailMergeField]
        public string BESTEKLEVERANCIERGSM { get; set; }

        [MailMergeField]
        public string BESTEKBARCODE { get; set; }

        #endregion

        #region Brief properties

        /// <summary>
        /// Every property in this region is tagged MergeType.Brief. CreateExample fills DATUMBRIEF
        /// with the custom format "dd/MM/yyyy". That pads day and month to two digits and replaces
        /// "/" with the current culture's date separator, and it has no time part, unlike the "g"
        /// dates on the Opdracht properties.
        /// </summary>
        [MailMergeField(MergeType.Brief)]
        public string TYPEBRIEF { get; set; }

        [MailMergeField(MergeType.Brief)]
        public string NUMMERBRIEF { get; set; }

        [MailMergeField(MergeType.Brief)]
        public string BRIEFPLAATS { get; set; }

        [MailMergeField(MergeType.Brief)]
        public string DATUMBRIEF { get; set; }

        [MailMergeField(MergeType.Brief)]
        public string DOSSIER { get; set; }

        [MailMergeField(MergeType.Brief)]
        public string BETREFT { get; set; }
        
        /// <summary>
        /// Not a merge field: an auto-property initialized to an empty List, so callers can add
        /// copies without a null check unless it is reassigned. CreateExample leaves it empty.
        /// </summary>
        public IList<BriefwisselingMailCopy> MailCopies { get; set; } = new List<BriefwisselingMailCopy>();

        #endregion

        #region Gebouw properties

        /// <summary>
        /// Tagged MergeType.Gebouw, like PRIVATIEF below. PRIVATIEF is the one Gebouw property
        /// CreateExample leaves null, while BESTEKPRIVATIEF in the Opdracht region gets "Privatief
        /// : A1".
        /// </summary>
        [MailMergeField(MergeType.Gebouw)]
        public string GEBOUWCODE { get; set; }

        [MailMergeField(MergeType.Gebouw)]
        public string GEBOUWNAAM { get; set; }

        [MailMergeField(MergeType.Gebouw)]
        public string GEBOUWADRES { get; set; }

        [MailMergeField(MergeType.Gebouw)]
        public string GEBOUWWOONPLAATS { get; set; }

        [MailMergeField(MergeType.Gebouw)]
        public string PRIVATIEF { get; set; }

        #endregion

        #region Gebruiker properties

        /// <summary>
        /// Every Gebruiker property is a plain tagged string except GEBRUIKERHANDTEKENING, which
        /// adds MergeFieldKind.Img as a second attribute argument.
        /// </summary>
        [MailMergeField(MergeType.Gebruiker)]
        public string GEBRUIKERINITIALEN { get; set; }

        [MailMergeField(MergeType.Gebruiker)]
        public string GEBRUIKERNAAM { get; set; }

        [MailMergeField(MergeType.Gebruiker)]
        public string GEBRUIKERVOORNAAM { get; set; }

        [MailMergeField(MergeType.Gebruiker)]
        public string GEBRUIKERFUNCTIE { get; set; }

        [MailMergeField(MergeType.Gebruiker)]
        public string GEBRUIKERTELEFOON { get; set; }

        [MailMergeField(MergeType.Gebruiker)]
        public string GEBRUIKERFAX { get; set; }

        [MailMergeField(MergeType.Gebruiker)]
        public string GEBRUIKERGSM { get; set; }

        [MailMergeField(MergeType.Gebruiker)]
        public string GEBRUIKERTELEFOONINTERN { get; set; }

        [MailMergeField(MergeType.Gebruiker)]
        public string GEBRUIKEREMAIL { get; set; }

        /// <summary>
        /// The only property in this class whose MailMergeField has a MergeFieldKind argument. Its
        /// value is still declared as a string.
        /// </summary>
        [MailMergeField(MergeType.Gebruiker, MergeFieldKind.Img)]
        public string GEBRUIKERHANDTEKENING { get; set; }

        #endregion

        #region Kantoor properties

        /// <summary>
        /// The HOOFDKANTOOR properties and the GEBOUWKANTOOR properties further down share
        /// MergeType.Hoofdkantoor and have the same shape. That shape is name, address, place, two
        /// registration numbers, two phones, two faxes, four e-mails, two websites, BIV, then
        /// opening and closing hours. Adding a property to one set without the other leaves the two
        /// sets out of step.
        /// </summary>
        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOORNAAM { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOORADRES { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOORWOONPLAATS { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOORHANDELSREGISTER { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOORONDERNEMINGSNUMMER { get; set; }  

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOORTELEFOON { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOORTELEFOON2 { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOORFAX { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOORFAX2 { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOOREMAIL { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOOREMAIL2 { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOOREMAIL3 { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOOREMAIL4 { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOORWEBSITE { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOORWEBSITE2 { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string HOOFDKANTOORBIV { get; set; }

        /// <summary>
        /// Base entry of a language group: MailMergeFieldLanguage without arguments plus
        /// LanguageType.Clear. The four properties after it use the suffixes _N, _F, _D and _E with
        /// Taal.Nederlands, Frans, Duits and Engels, each naming this property in a string and
        /// marked LanguageType.Memo. The same five-member pattern repeats for the sluitingsuren
        /// group and for both GEBOUWKANTOOR groups.
        /// </summary>
        [MailMergeFieldLanguage]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Clear)]
        public string HOOFDKANTOOROPENINGSUREN { get; set; }
        
        /// <summary>
        /// The second argument is a string literal, not nameof, so renaming
        /// HOOFDKANTOOROPENINGSUREN does not update it. It must stay equal to the base property's
        /// name for this variant to refer to it.
        /// </summary>
        [MailMergeFieldLanguage(Taal.Nederlands, "HOOFDKANTOOROPENINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string HOOFDKANTOOROPENINGSUREN_N { get; set; }

        [MailMergeFieldLanguage(Taal.Frans, "HOOFDKANTOOROPENINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string HOOFDKANTOOROPENINGSUREN_F { get; set; }

        [MailMergeFieldLanguage(Taal.Duits, "HOOFDKANTOOROPENINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string HOOFDKANTOOROPENINGSUREN_D { get; set; }

        [MailMergeFieldLanguage(Taal.Engels, "HOOFDKANTOOROPENINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string HOOFDKANTOOROPENINGSUREN_E { get; set; }



        /// <summary>
        /// Same group layout as the opening hours above: one Clear base and four Memo variants, all
        /// of whose name arguments read "HOOFDKANTOORSLUITINGSUREN".
        /// </summary>
        [MailMergeFieldLanguage]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Clear)]
        public string HOOFDKANTOORSLUITINGSUREN { get; set; }

        [MailMergeFieldLanguage(Taal.Nederlands, "HOOFDKANTOORSLUITINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string HOOFDKANTOORSLUITINGSUREN_N { get; set; }

        [MailMergeFieldLanguage(Taal.Frans, "HOOFDKANTOORSLUITINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string HOOFDKANTOORSLUITINGSUREN_F { get; set; }

        [MailMergeFieldLanguage(Taal.Duits, "HOOFDKANTOORSLUITINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string HOOFDKANTOORSLUITINGSUREN_D { get; set; }

        [MailMergeFieldLanguage(Taal.Engels, "HOOFDKANTOORSLUITINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string HOOFDKANTOORSLUITINGSUREN_E { get; set; }



        /// <summary>
        /// These properties carry MergeType.Hoofdkantoor, not MergeType.Gebouw, so any grouping by
        /// MergeType puts them with the head-office properties. Only the GEBOUWKANTOOR prefix tells
        /// the two sets apart.
        /// </summary>
        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOORNAAM { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOORADRES { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOORWOONPLAATS { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOORHANDELSREGISTER { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOORONDERNEMINGSNUMMER { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOORTELEFOON { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOORTELEFOON2 { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOORFAX { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOORFAX2 { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOOREMAIL { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOOREMAIL2 { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOOREMAIL3 { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOOREMAIL4 { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOORWEBSITE { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOORWEBSITE2 { get; set; }

        [MailMergeField(MergeType.Hoofdkantoor)]
        public string GEBOUWKANTOORBIV { get; set; }


        /// <summary>
        /// Language group for the GEBOUWKANTOOR set. Its variants' name arguments point at
        /// "GEBOUWKANTOOROPENINGSUREN", and those of the sluitingsuren group below point at
        /// "GEBOUWKANTOORSLUITINGSUREN".
        /// </summary>
        [MailMergeFieldLanguage]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Clear)]
        public string GEBOUWKANTOOROPENINGSUREN { get; set; }
        
        [MailMergeFieldLanguage(Taal.Nederlands, "GEBOUWKANTOOROPENINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string GEBOUWKANTOOROPENINGSUREN_N { get; set; }

        [MailMergeFieldLanguage(Taal.Frans, "GEBOUWKANTOOROPENINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string GEBOUWKANTOOROPENINGSUREN_F { get; set; }

        [MailMergeFieldLanguage(Taal.Duits, "GEBOUWKANTOOROPENINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string GEBOUWKANTOOROPENINGSUREN_D { get; set; }

        [MailMergeFieldLanguage(Taal.Engels, "GEBOUWKANTOOROPENINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string GEBOUWKANTOOROPENINGSUREN_E { get; set; }



        [MailMergeFieldLanguage]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Clear)]
        public string GEBOUWKANTOORSLUITINGSUREN { get; set; }

        [MailMergeFieldLanguage(Taal.Nederlands, "GEBOUWKANTOORSLUITINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string GEBOUWKANTOORSLUITINGSUREN_N { get; set; }

        [MailMergeFieldLanguage(Taal.Frans, "GEBOUWKANTOORSLUITINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string GEBOUWKANTOORSLUITINGSUREN_F { get; set; }

        [MailMergeFieldLanguage(Taal.Duits, "GEBOUWKANTOORSLUITINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string GEBOUWKANTOORSLUITINGSUREN_D { get; set; }

        [MailMergeFieldLanguage(Taal.Engels, "GEBOUWKANTOORSLUITINGSUREN")]
        [MailMergeField(MergeType.Hoofdkantoor)]
        [MailMergeFieldLanguageType(LanguageType.Memo)]
        public string GEBOUWKANTOORSLUITINGSUREN_E { get; set; }

        #endregion

        /// <summary>
        /// Builds a sample without reading anything from the current instance, so calling it on any
        /// MergeFieldsBestek gives the same result. Only the date strings change, with the clock
        /// and the current culture.
        /// </summary>
        public MergeFieldsBestek CreateExample()
        {
            // The returned object keeps all of its own merge properties unset: null strings, empty
            // lists and 0. The sample values live only in the single element of its ObjectList.
            var model = new MergeFieldsBestek() { };

            // The list is a List<object>, so the sample element is stored as object and a reader
            // must cast it back, for instance using ObjectType. It holds exactly one element.
            model.ObjectList = new List<object>() 
            { 
                new MergeFieldsBestek()  { 
                // Placeholder text, mostly a readable form of the property name. AANGETEKEND is
                // set here although it is declared on the base type. OpdrachtFotos, MailCopies,
                // OpdrachtNummerLong and PRIVATIEF keep their defaults: empty lists, 0 and null.
                NAAM1 = "Naam 1",
                EMAIL = "Email",
                TAAL = "Taal",
                AANGETEKEND = "Aangetekend",
                OPDRACHTNUMMER = "100",
                BESTEKDATUMAANVRAAG = DateTime.Now.ToString("g"),
                BESTEKDATUMSTART = DateTime.Now.ToString("g"),
                BESTEKDATUMEINDE = DateTime.Now.ToString("g"),
                OPDRACHTGEBOUWOUDERDAN = "Opdracht gebouw ouder dan",
                OPDRACHTGEBOUWOPMERKING = "Opdracht gebouw opmerking",
                BESTEKPRIVATIEF = "Privatief : A1",
                BESTEKAFDELING = "Syndic",
                BESTEKOORSPRONG = "Oorsprong",
                BESTEKDOSSIERNUMMER = "100",
                BESTEKAANVRAGER = "Aanvrager",
                BESTEKCONTACTPERSOON = "Contactpersoon",
                BESTEKBETREFT = "Betreft",
                BESTEKOMSCHRIJVING = "Omschrijving",
                BESTEKLEVERANCIERNUMMER = "100",
                BESTEKLEVERANCIERNAAM = "Leverancier naam",
                BESTEKLEVERANCIERADRES = "Leverancier adres",
                BESTEKLEVERANCIERWOONPLAATS = "Leverancier woonplaats",
                BESTEKLEVERANCIERLAND = "Leverancier land",
                BESTEKLEVERANCIEREMAIL = "Leverancier email",
                BESTEKLEVERANCIERTELEFOON = "Leverancier telefoon",
                BESTEKLEVERANCIERTELEFOON2 = "Leverancier telefoon2",
                BESTEKLEVERANCIERFAX = "Leverancier fax",
                BESTEKLEVERANCIERGSM = "Leverancier gsm",
                BESTEKBARCODE = "Barcode",
                TYPEBRIEF = "Type",
                NUMMERBRIEF = "Nummer",
                BRIEFPLAATS = "Plaats",
                DATUMBRIEF = DateTime.Now.ToString("dd/MM/yyyy"),
                DOSSIER = "Dossier",
                BETREFT = "Betreft",
                GEBOUWCODE = "Gebouw code",
                GEBOUWNAAM = "Gebouw naam",
                GEBOUWADRES = "Gebouw adres",
                GEBOUWWOONPLAATS = "Gebouw woonplaats",
                GEBRUIKERINITIALEN = "Gebruiker initialen",
                GEBRUIKERNAAM = "Gebruiker naam",
                GEBRUIKERVOORNAAM = "Gebruiker voornaam",
                GEBRUIKERFUNCTIE = "Gebruiker functie",
                GEBRUIKERTELEFOON = "Gebruiker telefoon",
                GEBRUIKERFAX = "Gebruiker fax",
                GEBRUIKERGSM = "Gebruiker Gsm",
                GEBRUIKERTELEFOONINTERN = "Gebruiker telefoon intern",
                GEBRUIKEREMAIL = "Gebruiker email",
                GEBRUIKERHANDTEKENING = "Gebruiker handtekening",
                HOOFDKANTOORNAAM = "Hoofdkantoor naam",
                HOOFDKANTOORADRES = "Hoofdkantoor adres",
                HOOFDKANTOORWOONPLAATS = "Hoofdkantoor woonplaats",
                HOOFDKANTOORHANDELSREGISTER = "Hoofdkantoor handelsregister",
                HOOFDKANTOORONDERNEMINGSNUMMER = "Hoofdkantoor ondernemingsnummer",
                HOOFDKANTOORTELEFOON = "Hoofdkantoor telefoon",
                HOOFDKANTOORTELEFOON2 = "Hoofdkantoor telefoon 2",
                HOOFDKANTOORFAX = "Hoofdkantoor fax",
                HOOFDKANTOORFAX2 = "Hoofdkantoor fax 2",
                HOOFDKANTOOREMAIL = "Hoofdkantoor email",
                HOOFDKANTOOREMAIL2 = "Hoofdkantoor email 2",
                HOOFDKANTOOREMAIL3 = "Hoofdkantoor email 3",
                HOOFDKANTOOREMAIL4 = "Hoofdkantoor email 4",
                HOOFDKANTOORWEBSITE = "Hoofdkantoor website",
                HOOFDKANTOORWEBSITE2 = "Hoofdkantoor website 2",
                HOOFDKANTOORBIV = "Hoofdkantoor BIV",
                HOOFDKANTOOROPENINGSUREN = "Hoofdkantoor openingsuren",
                HOOFDKANTOOROPENINGSUREN_N = "Hoofdkantoor openingsuren nl",
                HOOFDKANTOOROPENINGSUREN_F = "Hoofdkantoor openingsuren fr",
                HOOFDKANTOOROPENINGSUREN_D = "Hoofdkantoor openingsuren de",
                HOOFDKANTOOROPENINGSUREN_E = "Hoofdkantoor openingsuren en",
                HOOFDKANTOORSLUITINGSUREN = "Hoofdkantoor sluitingsuren",
                HOOFDKANTOORSLUITINGSUREN_N = "Hoofdkantoor sluitingsuren nl",
                HOOFDKANTOORSLUITINGSUREN_F = "Hoofdkantoor sluitingsuren fr",
                HOOFDKANTOORSLUITINGSUREN_D = "Hoofdkantoor sluitingsuren de",
                HOOFDKANTOORSLUITINGSUREN_E = "Hoofdkantoor sluitingsuren en",
                GEBOUWKANTOORNAAM = "Gebouwkantoor naam",
                GEBOUWKANTOORADRES = "Gebouwkantoor adres",
                GEBOUWKANTOORWOONPLAATS = "Gebouwkantoor woonplaats",
                GEBOUWKANTOORHANDELSREGISTER = "Gebouwkantoor handelsregister",
                GEBOUWKANTOORONDERNEMINGSNUMMER = "Gebouwkantoor ondernemingsnummer",
                GEBOUWKANTOORTELEFOON = "Gebouwkantoor telefoon",
                GEBOUWKANTOORTELEFOON2 = "Gebouwkantoor telefoon 2",
                GEBOUWKANTOORFAX = "Gebouwkantoor fax",
                GEBOUWKANTOORFAX2 = "Gebouwkantoor fax 2",
                GEBOUWKANTOOREMAIL = "Gebouwkantoor email",
                GEBOUWKANTOOREMAIL2 = "Gebouwkantoor email 2",
                GEBOUWKANTOOREMAIL3 = "Gebouwkantoor email 3",
                GEBOUWKANTOOREMAIL4 = "Gebouwkantoor email 4",
                GEBOUWKANTOORWEBSITE = "Gebouwkantoor website",
                GEBOUWKANTOORWEBSITE2 = "Gebouwkantoor website 2",
                GEBOUWKANTOORBIV = "Gebouwkantoor BIV",
                GEBOUWKANTOOROPENINGSUREN = "Gebouwkantoor openingsuren",
                GEBOUWKANTOOROPENINGSUREN_N = "Gebouwkantoor openingsuren nl",
                GEBOUWKANTOOROPENINGSUREN_F = "Gebouwkantoor openingsuren fr",
                GEBOUWKANTOOROPENINGSUREN_D = "Gebouwkantoor openingsuren de",
                GEBOUWKANTOOROPENINGSUREN_E = "Gebouwkantoor openingsuren en",
                GEBOUWKANTOORSLUITINGSUREN = "Gebouwkantoor sluitingsuren",
                GEBOUWKANTOORSLUITINGSUREN_N = "Gebouwkantoor sluitingsuren nl",
                GEBOUWKANTOORSLUITINGSUREN_F = "Gebouwkantoor sluitingsuren fr",
                GEBOUWKANTOORSLUITINGSUREN_D = "Gebouwkantoor sluitingsuren de",
                GEBOUWKANTOORSLUITINGSUREN_E = "Gebouwkantoor sluitingsuren en",
            } };
            // Records the element type of ObjectList, which is this class itself and matches the
            // one element added above.
            model.ObjectType = typeof(MergeFieldsBestek);

            // Each call returns a new object and nothing is cached, so callers may change the
            // result without affecting later calls.
            return model;
        }
    }
}
