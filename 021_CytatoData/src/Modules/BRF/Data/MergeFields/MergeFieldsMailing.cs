/*
 * Extends the shared per-letter state with the named fields a template can merge. Each field is
 * tagged MailMergeField, and most also carry a MergeType that groups them as Document, Forms, User
 * or Kantoor data. The only logic is the TAAL setter, which turns a numeric code into a language
 * name and otherwise keeps the text it is given. The opening and closing hours of both
 * HOOFDKANTOOR and GEBOUWKANTOOR follow a language pattern: one base field tagged as current, plus
 * four variants, each bound to a Taal value and to the base field by name. CreateExample hands out
 * a blank instance.
 */
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Extensions;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
using System;

namespace Cytato.Data.Modules.BRF.Data.MergeFields
{
    [BriefwisselingConcept(true)]
    public class MergeFieldsMailing : MergeFieldsGlobal
                                                        , IMergeFieldsGlobalData
                                                        , IMergeFieldsBrief
                                                        , IMergeFieldsGebouw
                                                        , IMergeFieldsGebruiker
                                                        , IMergeFieldsKantoor
    {
        /// <summary>
        /// Backing store for TAAL, written only by its setter. It holds a mapped language name, the
        /// raw non-numeric input, or null before any assignment.
        /// </summary>
        private string _taal;

        /// <summary>
        /// The base EMAIL is virtual and has no merge attribute, so this override is what adds the
        /// MailMergeField tag for this class.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField]
        public override string EMAIL { get; set; }

        /// <summary>
        /// A long, and the only non-string merge field in this class, so a consumer that formats
        /// values must handle it as a number. A new instance holds 0.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField]
        public long NUMMER { get; set; }

        /// <summary>
        /// This field and the ones down to ONDERNEMINGSNUMMER use MailMergeField without a
        /// MergeType, unlike the Document, Forms, User and Kantoor groups further down. They
        /// therefore carry whatever default the attribute applies.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField]
        public string AANSPREEKTITEL { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]

        public string AANHEFTITEL { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]

        public string NAAM1 { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string NAAM2 { get; set; }

        /// <summary>
        /// The COMMUNICATIE fields form a second set beside NAAM1, NAAM2, ADRES, WOONPLAATS and
        /// LAND. Nothing in this class copies one set into the other, so each set is filled
        /// separately.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField]
        public string COMMUNICATIENAAM1 { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string COMMUNICATIENAAM2 { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string COMMUNICATIEADRES { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string COMMUNICATIEWOONPLAATS { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string COMMUNICATIELAND { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string ADRES { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string WOONPLAATS { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string LAND { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string AANHEFNAAM { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string TELEFOON { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string FAX { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string GSM { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField]
        public string WEBSITE { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string IBAN { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string BIC { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField]
        public string ONDERNEMINGSNUMMER { get; set; }

        /// <summary>
        /// Marked ScriptIgnore, so JavaScriptSerializer leaves it out of its output even though it
        /// is a merge field.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField]
        [System.Web.Script.Serialization.ScriptIgnore]
        public string TAAL
        {
            get
            {
                return _taal;
            }
            set
            {
                // Numeric input is read as a language code. For "2", Byte.Parse yields 2 and the
                // switch below stores "Engels". A numeric string outside 0 to 255, such as "300",
                // makes Byte.Parse throw OverflowException instead.
                if (value.IsNumber())
                {
                    byte taal = Byte.Parse(value);
                    // Codes 0 to 3 map, in that order, to Nederlands, Frans, Engels and Duits.
                    // There is no default branch, so a code such as 5 leaves _taal at its previous
                    // value.
                    switch (taal)
                    {
                        case 0:
                            _taal = "Nederlands";
                            break;
                        case 1:
                            _taal = "Frans";
                            break;
                        case 2:
                            _taal = "Engels";
                            break;
                        case 3:
                            _taal = "Duits";
                            break;
                    }
                }
                else
                {
                    // Non-numeric text is stored unchanged. "0" and "Frans" read back as
                    // "Nederlands" and "Frans", while "FR" reads back as "FR".
                    _taal = value;
                }
            }

        }

        /// <summary>
        /// Document fields start here: TYPEBRIEF, NUMMERBRIEF, BRIEFPLAATS, DATUMBRIEF, DOSSIER and
        /// BETREFT. DATUMBRIEF is a string, so the date arrives already formatted by whoever fills
        /// it.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Document)]
        public string TYPEBRIEF { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Document)]
        public string NUMMERBRIEF { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Document)]
        public string BRIEFPLAATS { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Document)]
        public string DATUMBRIEF { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Document)]
        public string DOSSIER { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Document)]
        public string BETREFT { get; set; }

        /// <summary>
        /// A Forms group of four GEBOUW fields, kept apart from the GEBOUWKANTOOR fields, which sit
        /// in the Kantoor group.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Forms)]
        public string GEBOUWCODE { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Forms)]
        public string GEBOUWNAAM { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Forms)]
        public string GEBOUWADRES { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Forms)]
        public string GEBOUWWOONPLAATS { get; set; }

        /// <summary>
        /// GEBRUIKER fields are grouped under MergeType.User. They stay separate from the untyped
        /// fields above even where the values look alike, such as GEBRUIKEREMAIL beside EMAIL.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.User)]
        public string GEBRUIKERINITIALEN { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField(MergeType.User)]
        public string GEBRUIKERNAAM { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField(MergeType.User)]
        public string GEBRUIKERVOORNAAM { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField(MergeType.User)]
        public string GEBRUIKERFUNCTIE { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField(MergeType.User)]
        public string GEBRUIKERTELEFOON { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField(MergeType.User)]
        public string GEBRUIKERFAX { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField(MergeType.User)]
        public string GEBRUIKERGSM { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField(MergeType.User)]
        public string GEBRUIKERTELEFOONINTERN { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField(MergeType.User)]
        public string GEBRUIKEREMAIL { get; set; }

        /// <summary>
        /// The only field in this class tagged MergeFieldKind.Image, while the rest use the
        /// attribute's default kind. Its string is therefore flagged for image handling rather than
        /// merged as plain text.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.User, MergeFieldKind.Image)]
        public string GEBRUIKERHANDTEKENING { get; set; }

        /// <summary>
        /// The Kantoor group holds two parallel sets, HOOFDKANTOOR here and GEBOUWKANTOOR below,
        /// with the same suffixes. These are NAAM, ADRES, WOONPLAATS, HANDELSREGISTER,
        /// ONDERNEMINGSNUMMER, TELEFOON and TELEFOON2, FAX and FAX2, EMAIL to EMAIL4, WEBSITE and
        /// WEBSITE2, BIV, then OPENINGSUREN and SLUITINGSUREN with their language variants.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORNAAM { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORADRES { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORWOONPLAATS { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORHANDELSREGISTER { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORONDERNEMINGSNUMMER { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORTELEFOON { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORTELEFOON2 { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORFAX { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORFAX2 { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOOREMAIL { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOOREMAIL2 { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOOREMAIL3 { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOOREMAIL4 { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORWEBSITE { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORWEBSITE2 { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string HOOFDKANTOORBIV { get; set; }
        /// <summary>
        /// Base field of a language set. MailMergeFieldLanguage without arguments, plus
        /// LanguageType.Current, tag it as the current-language field. Each of the four suffixed
        /// variants below names a Taal value and points back here through nameof, which keeps the
        /// link compile-checked if this property is renamed.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType(Wellevel.Framework.Attributes.Enum.LanguageType.Current)]
        public string HOOFDKANTOOROPENINGSUREN { get; set; }
        /// <summary>
        /// Variants use the parameterless MailMergeFieldLanguageType, unlike the base field, and
        /// the suffix letter follows the Taal argument: _N Nederlands, _F Frans, _D Duits, _E
        /// Engels.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Nederlands, nameof(HOOFDKANTOOROPENINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string HOOFDKANTOOROPENINGSUREN_N { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Frans, nameof(HOOFDKANTOOROPENINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string HOOFDKANTOOROPENINGSUREN_F { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Duits, nameof(HOOFDKANTOOROPENINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string HOOFDKANTOOROPENINGSUREN_D { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Engels, nameof(HOOFDKANTOOROPENINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string HOOFDKANTOOROPENINGSUREN_E { get; set; }
        /// <summary>
        /// Same pattern as the opening hours. This base field and its four variants below must
        /// share the same nameof target, or a variant attaches to the wrong base.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType(Wellevel.Framework.Attributes.Enum.LanguageType.Current)]
        public string HOOFDKANTOORSLUITINGSUREN { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Nederlands, nameof(HOOFDKANTOORSLUITINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string HOOFDKANTOORSLUITINGSUREN_N { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Frans, nameof(HOOFDKANTOORSLUITINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string HOOFDKANTOORSLUITINGSUREN_F { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Duits, nameof(HOOFDKANTOORSLUITINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string HOOFDKANTOORSLUITINGSUREN_D { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Engels, nameof(HOOFDKANTOORSLUITINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string HOOFDKANTOORSLUITINGSUREN_E { get; set; }

        /// <summary>
        /// The GEBOUWKANTOOR fields mirror the HOOFDKANTOOR set above one for one, including both
        /// language sets. A field added to one set has no counterpart unless it is added to both.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORNAAM { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORADRES { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORWOONPLAATS { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORHANDELSREGISTER { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORONDERNEMINGSNUMMER { get; set; }

        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORTELEFOON { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORTELEFOON2 { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORFAX { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORFAX2 { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOOREMAIL { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOOREMAIL2 { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOOREMAIL3 { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOOREMAIL4 { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORWEBSITE { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORWEBSITE2 { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        public string GEBOUWKANTOORBIV { get; set; }
        /// <summary>
        /// Base field for the GEBOUWKANTOOR opening hours. Its variants reference it through
        /// nameof, just like the HOOFDKANTOOR sets, but using this property's name.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType(Wellevel.Framework.Attributes.Enum.LanguageType.Current)]
        public string GEBOUWKANTOOROPENINGSUREN { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Nederlands, nameof(GEBOUWKANTOOROPENINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string GEBOUWKANTOOROPENINGSUREN_N { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Frans, nameof(GEBOUWKANTOOROPENINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string GEBOUWKANTOOROPENINGSUREN_F { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Duits, nameof(GEBOUWKANTOOROPENINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string GEBOUWKANTOOROPENINGSUREN_D { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Engels, nameof(GEBOUWKANTOOROPENINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string GEBOUWKANTOOROPENINGSUREN_E { get; set; }
        /// <summary>
        /// The last language set in the class, built the same way: a Current-tagged base field and
        /// Nederlands, Frans, Duits and Engels variants that name GEBOUWKANTOORSLUITINGSUREN.
        /// </summary>
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType(Wellevel.Framework.Attributes.Enum.LanguageType.Current)]
        public string GEBOUWKANTOORSLUITINGSUREN { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Nederlands, nameof(GEBOUWKANTOORSLUITINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string GEBOUWKANTOORSLUITINGSUREN_N { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Frans, nameof(GEBOUWKANTOORSLUITINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string GEBOUWKANTOORSLUITINGSUREN_F { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Duits, nameof(GEBOUWKANTOORSLUITINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string GEBOUWKANTOORSLUITINGSUREN_D { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(MergeType.Kantoor)]
        [MailMergeFieldLanguage(Modules.NAW.Data.Enums.Taal.Engels, nameof(GEBOUWKANTOORSLUITINGSUREN))]
        [Wellevel.Framework.Attributes.MailMergeFieldLanguageType]
        public string GEBOUWKANTOORSLUITINGSUREN_E { get; set; }

        /// <summary>
        /// Returns a new blank instance in which every string merge field is null and NUMMER is 0.
        /// The inherited DELETEALLOWED is true and DetailDocumentLinks is an empty list. TAAL stays
        /// null because its setter never runs.
        /// </summary>
        public MergeFieldsMailing CreateExample()
        {
            return new MergeFieldsMailing();
        }
    }
}
