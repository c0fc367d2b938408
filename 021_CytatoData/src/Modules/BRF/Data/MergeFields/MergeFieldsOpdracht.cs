/*
 * Holds the data for one Opdracht merge and has no logic beyond construction, so each value
 * arrives already formatted as a string from whatever code fills the instance. The attributes are
 * the only link between a member and the merge template. Single fields are public auto-properties
 * tagged MailMergeField, most with a MergeType category. Repeating detail rows sit in three public
 * list fields tagged DocumentVariable with a block name. Office opening and closing hours come as
 * a Multi base field plus four DontMulti variants that name it by string and carry a Taal value.
 */
#region
using System.Collections.Generic;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
#endregion
namespace Cytato.Data.Modules.BRF.Data.MergeFields
{
    /// <summary>
    /// Renaming or removing a property can break one of the implemented interfaces as well as the
    /// merge binding, since the language attributes further down refer to some properties by their
    /// name as a string.
    /// </summary>
    public class MergeFieldsOpdracht : MergeFieldsGlobal, IMergeFieldsGlobalData, IMergeFieldsBrief,
        IMergeFieldsGebouw, IMergeFieldsKantoor, IMergeFieldsGebruiker, IMergeListRappel, IMergeFieldsMailCopies
    {
     
        /// <summary>
        /// Overrides the inherited EMAIL so this class's version carries MailMergeField. As an
        /// auto-property override it has its own backing field, and reads and writes through this
        /// type use it.
        /// </summary>
        [MailMergeField]
        public override string EMAIL { get; set; }
        /// <summary>
        /// Untagged numeric form of the Opdracht number, next to the string OPDRACHTNUMMER. Nothing
        /// in this class keeps the two in step, so code that fills one has to fill the other.
        /// </summary>
        public long OpdrachtNummerLong { get; set; }
        /// <summary>
        /// Like OpdrachtNummerLong, NAAM1 and TAAL carry no MailMergeField attribute, so they are
        /// plain data on the object rather than tagged merge fields.
        /// </summary>
        public string NAAM1 { get; set; }
        /// <summary>
        /// Held as a string, not as the Taal enum the language attributes use, so any mapping
        /// between the two happens outside this class.
        /// </summary>
        public string TAAL { get; set; }
        #region Datablocks
        /// <summary>
        /// Detail rows for the FOTODETAIL block. These are public fields rather than properties, so
        /// code that looks for DocumentVariable members must inspect fields. The initializer gives
        /// every new instance an empty list rather than null, so an Opdracht without photos just
        /// leaves it empty.
        /// </summary>
        [DocumentVariable("FOTODETAIL", false)]
        public List<MergeFieldsOpdrachtFoto> OpdrachtFotos = new List<MergeFieldsOpdrachtFoto>();

        /// <summary>
        /// Same pattern as the photo list, for the OPVOLGINGDETAIL block. It starts empty, and
        /// items are added by whoever fills the object.
        /// </summary>
        [DocumentVariable("OPVOLGINGDETAIL", false)]
        public List<MergeFieldsOpdrachtOpvolging> OpdrachtOpvolgings = new List<MergeFieldsOpdrachtOpvolging>();

        /// <summary>
        /// Same pattern again, for the SLEUTELDETAIL block. Reassigning any of these fields to null
        /// removes the empty-list guarantee the initializer gives.
        /// </summary>
        [DocumentVariable("SLEUTELDETAIL", false)]
        public List<MergeFieldsOpdrachtSleutel> OpdrachtSleutels = new List<MergeFieldsOpdrachtSleutel>();
        #endregion
        #region Opdracht
        /// <summary>
        /// OPDRACHT fields without a MergeType argument use the attribute's default category.
        /// Because every field here is a string, date and amount formatting has to be done before
        /// the value is assigned.
        /// </summary>
        [MailMergeField]
        public string OPDRACHTNUMMER { get; set; }
        [MailMergeField]
        public string OPDRACHTPLANNINGSDATUM { get; set; }
        [MailMergeField]
        public string OPDRACHTGEBOUWOUDERDAN { get; set; }
        [MailMergeField]
        public string OPDRACHTGEBOUWOPMERKING { get; set; }

        [MailMergeField]
        public string OPDRACHTPRIVATIEF { get; set; }
        [MailMergeField]
        public string OPDRACHTAFDELING { get; set; }
        [MailMergeField]
        public string OPDRACHTOORSPRONG { get; set; }
        [MailMergeField]
        public string OPDRACHTDOSSIERNUMMER { get; set; }

        /// <summary>
        /// The OPDRACHTAANVRAGER fields name MergeType.Opdracht explicitly, unlike the OPDRACHT
        /// fields before and after them, which pass no category.
        /// </summary>
        [MailMergeField(MergeType.Opdracht)]
        public string OPDRACHTAANVRAGER { get; set; }
        [MailMergeField(MergeType.Opdracht)]
        public string OPDRACHTAANVRAGERADRES { get; set; }
        [MailMergeField(MergeType.Opdracht)]
        public string OPDRACHTAANVRAGEREMAIL { get; set; }
        [MailMergeField(MergeType.Opdracht)]
        public string OPDRACHTAANVRAGERFAX { get; set; }
        [MailMergeField(MergeType.Opdracht)]
        public string OPDRACHTAANVRAGERGSM { get; set; }
        [MailMergeField(MergeType.Opdracht)]
        public string OPDRACHTAANVRAGERLAND { get; set; }
        [MailMergeField(MergeType.Opdracht)]
        public string OPDRACHTAANVRAGERTELEFOON { get; set; }
        [MailMergeField(MergeType.Opdracht)]
        public string OPDRACHTAANVRAGERTELEFOON2 { get; set; }
        [MailMergeField(MergeType.Opdracht)]
        public string OPDRACHTAANVRAGERWOONPLAATS { get; set; }

        /// <summary>
        /// Back to OPDRACHT fields that pass no MergeType argument.
        /// </summary>
        [MailMergeField]
        public string OPDRACHTCONTACTPERSOON { get; set; }
        [MailMergeField]
        public string OPDRACHTBETREFT { get; set; }
        [MailMergeField]
        public string OPDRACHTOMSCHRIJVING { get; set; }

        /// <summary>
        /// Leverancier fields are grouped under MergeType.Leverancier, and the OPDRACHTLEVCONTACT
        /// fields further down share that group.
        /// </summary>
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVERANCIERNUMMER { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVERANCIERNAAM { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVERANCIERADRES { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVERANCIERWOONPLAATS { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVERANCIERLAND { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVERANCIEREMAIL { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVERANCIERTELEFOON { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVERANCIERTELEFOON2 { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVERANCIERFAX { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVERANCIERGSM { get; set; }


        /// <summary>
        /// Shorter LEV prefix but the same MergeType.Leverancier as the OPDRACHTLEVERANCIER fields
        /// above, so the prefix, not the category, separates the contact from the Leverancier
        /// itself.
        /// </summary>
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVCONTACTNAAM { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVCONTACTOMSCHRIJVING { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVCONTACTTELEFOON { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVCONTACTGSM { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVCONTACTFAX { get; set; }
        [MailMergeField(MergeType.Leverancier)]
        public string OPDRACHTLEVCONTACTEMAIL { get; set; }

        /// <summary>
        /// Order, start and end dates are strings like every other field, so the chosen date format
        /// is fixed when the object is filled.
        /// </summary>
        [MailMergeField]
        public string OPDRACHTBESTELDATUM { get; set; }
        [MailMergeField]
        public string OPDRACHTSTARTDATUM { get; set; }
        [MailMergeField]
        public string OPDRACHTEINDDATUM { get; set; }
        /// <summary>
        /// Four separate FACTURATIELIJN fields rather than one multi-line value. Each is its own
        /// merge field, so a fifth line would need a new property and attribute.
        /// </summary>
        [MailMergeField]
        public string OPDRACHTFACTURATIELIJN1 { get; set; }
        [MailMergeField]
        public string OPDRACHTFACTURATIELIJN2 { get; set; }
        [MailMergeField]
        public string OPDRACHTFACTURATIELIJN3 { get; set; }
        [MailMergeField]
        public string OPDRACHTFACTURATIELIJN4 { get; set; }
        /// <summary>
        /// The amount is also a string, so currency and decimal formatting are settled before
        /// assignment.
        /// </summary>
        [MailMergeField]
        public string OPDRACHTBEDRAG { get; set; }
        /// <summary>
        /// Tagged as a plain MailMergeField with no MergeFieldKind, unlike GEBRUIKERHANDTEKENING,
        /// which is marked Image.
        /// </summary>
        [MailMergeField]
        public string OPDRACHTBARCODE { get; set; }

        #endregion

        #region Naw


        #region Brief
        /// <summary>
        /// Documentbeheer fields. BETREFT here and OPDRACHTBETREFT above are separate properties
        /// with separate values.
        /// </summary>
        [MailMergeField(MergeType.Documentbeheer)]
        public string TYPEBRIEF { get; set; }
        [MailMergeField(MergeType.Documentbeheer)]
        public string NUMMERBRIEF { get; set; }
        [MailMergeField(MergeType.Documentbeheer)]
        public string BRIEFPLAATS { get; set; }
        [MailMergeField(MergeType.Documentbeheer)]
        public string DATUMBRIEF { get; set; }
        [MailMergeField(MergeType.Documentbeheer)]
        public string DOSSIER { get; set; }
        [MailMergeField(MergeType.Documentbeheer)]
        public string BETREFT { get; set; }
        #endregion

        #region Gebouw
        /// <summary>
        /// Gebouw fields under MergeType.Gebouw. The office linked to the building is kept apart in
        /// the GEBOUWKANTOOR fields, which use MergeType.Kantoor.
        /// </summary>
        [MailMergeField(MergeType.Gebouw)]
        public string GEBOUWCODE { get; set; }
        [MailMergeField(MergeType.Gebouw)]
        public string GEBOUWNAAM { get; set; }
        [MailMergeField(MergeType.Gebouw)]
        public string GEBOUWADRES { get; set; }
        [MailMergeField(MergeType.Gebouw)]
        public string GEBOUWWOONPLAATS { get; set; }
        #endregion


        #region Gebruiker
        /// <summary>
        /// Gebruiker fields under MergeType.Gebruiker. All but the signature are plain text fields.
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
        /// Typed string yet marked MergeFieldKind.Image, the only field in this class with a kind
        /// other than the default. Keep the Image kind if the property is changed.
        /// </summary>
        [MailMergeField(MergeType.Gebruiker, MergeFieldKind.Image)]
        public string GEBRUIKERHANDTEKENING { get; set; }

        #endregion


        #region Hoofdkantoor  gebruiker
        /// <summary>
        /// Hoofdkantoor and Gebouwkantoor fields share MergeType.Kantoor, so the category alone
        /// does not tell them apart; only the name prefix does.
        /// </summary>
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORNAAM { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORADRES { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORWOONPLAATS { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORHANDELSREGISTER { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORONDERNEMINGSNUMMER { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORTELEFOON { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORTELEFOON2 { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORFAX { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORFAX2 { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOOREMAIL { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOOREMAIL2 { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOOREMAIL3 { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOOREMAIL4 { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORWEBSITE { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORWEBSITE2 { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORBIV { get; set; }
        /// <summary>
        /// Multi base field with a parameterless MailMergeFieldLanguage. The four variants that
        /// follow name this property by the literal "HOOFDKANTOOROPENINGSUREN" plus a Taal value;
        /// for example, HOOFDKANTOOROPENINGSUREN_F carries Taal.Frans. The string is a literal, not
        /// nameof, so renaming this property without editing those four attributes breaks the link.
        /// </summary>
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage]
        [MailMergeFieldLanguageType(LanguageType.Multi)]
        public string HOOFDKANTOOROPENINGSUREN { get; set; }
        /// <summary>
        /// Suffix letters follow the Taal value: _N Nederlands, _F Frans, _D Duits, _E Engels.
        /// DontMulti sets each variant apart from its Multi base field.
        /// </summary>
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Nederlands, "HOOFDKANTOOROPENINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string HOOFDKANTOOROPENINGSUREN_N { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Frans, "HOOFDKANTOOROPENINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string HOOFDKANTOOROPENINGSUREN_F { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Duits, "HOOFDKANTOOROPENINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string HOOFDKANTOOROPENINGSUREN_D { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Engels, "HOOFDKANTOOROPENINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string HOOFDKANTOOROPENINGSUREN_E { get; set; }
        /// <summary>
        /// Second language group with the same shape, one Multi base and four DontMulti variants
        /// pointing to "HOOFDKANTOORSLUITINGSUREN".
        /// </summary>
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage]
        [MailMergeFieldLanguageType(LanguageType.Multi)]
        public string HOOFDKANTOORSLUITINGSUREN { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Nederlands, "HOOFDKANTOORSLUITINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string HOOFDKANTOORSLUITINGSUREN_N { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Frans, "HOOFDKANTOORSLUITINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string HOOFDKANTOORSLUITINGSUREN_F { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Duits, "HOOFDKANTOORSLUITINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string HOOFDKANTOORSLUITINGSUREN_D { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Engels, "HOOFDKANTOORSLUITINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string HOOFDKANTOORSLUITINGSUREN_E { get; set; }
        #endregion

        #region Gebouwkantoor Gebouw
        /// <summary>
        /// The GEBOUWKANTOOR fields mirror the HOOFDKANTOOR fields one to one, including both
        /// language groups. A field added to one office usually needs its counterpart in the other.
        /// </summary>
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORNAAM { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORADRES { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORWOONPLAATS { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORHANDELSREGISTER { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORONDERNEMINGSNUMMER { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORTELEFOON { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORTELEFOON2 { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORFAX { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORFAX2 { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOOREMAIL { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOOREMAIL2 { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOOREMAIL3 { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOOREMAIL4 { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORWEBSITE { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORWEBSITE2 { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORBIV { get; set; }
        /// <summary>
        /// Same language pattern as the Hoofdkantoor hours, with its own base string
        /// "GEBOUWKANTOOROPENINGSUREN" that the four variants must match exactly.
        /// </summary>
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage]
        [MailMergeFieldLanguageType(LanguageType.Multi)]
        public string GEBOUWKANTOOROPENINGSUREN { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Nederlands, "GEBOUWKANTOOROPENINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string GEBOUWKANTOOROPENINGSUREN_N { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Frans, "GEBOUWKANTOOROPENINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string GEBOUWKANTOOROPENINGSUREN_F { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Duits, "GEBOUWKANTOOROPENINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string GEBOUWKANTOOROPENINGSUREN_D { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Engels, "GEBOUWKANTOOROPENINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string GEBOUWKANTOOROPENINGSUREN_E { get; set; }
        /// <summary>
        /// Closing-hours group for the building office, and the last of the four Multi base fields.
        /// Its variants point to "GEBOUWKANTOORSLUITINGSUREN".
        /// </summary>
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage]
        [MailMergeFieldLanguageType(LanguageType.Multi)]
        public string GEBOUWKANTOORSLUITINGSUREN { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Nederlands, "GEBOUWKANTOORSLUITINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string GEBOUWKANTOORSLUITINGSUREN_N { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Frans, "GEBOUWKANTOORSLUITINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string GEBOUWKANTOORSLUITINGSUREN_F { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Duits, "GEBOUWKANTOORSLUITINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string GEBOUWKANTOORSLUITINGSUREN_D { get; set; }
        [MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Engels, "GEBOUWKANTOORSLUITINGSUREN")]
        [MailMergeFieldLanguageType(LanguageType.DontMulti)]
        public string GEBOUWKANTOORSLUITINGSUREN_E { get; set; }
        #endregion
        #endregion

        /// <summary>
        /// Settable IList initialized to an empty List, so a new instance never starts with null
        /// here. Unlike the detail blocks, it is a property and carries no DocumentVariable or
        /// MailMergeField attribute.
        /// </summary>
        public IList<BriefwisselingMailCopy> MailCopies { get; set; } = new List<BriefwisselingMailCopy>();

        /// <summary>
        /// Instance method that ignores its own state and returns a fresh object. The three detail
        /// lists and MailCopies are empty, and this class assigns no value to any of the string
        /// properties it declares.
        /// </summary>
        public MergeFieldsOpdracht CreateExample()
        {
            // Uses the implicit parameterless constructor, so only this class's field and property
            // initializers run here.
            return new MergeFieldsOpdracht();
        }
    }
}
