/*
 * Exposes localized text entries as static string properties on the internal partial class
 * Resources, with one property for each resource key. Each getter passes a fixed dotted key,
 * together with the shared resourceCulture, to ResourceManager.GetString. The text is therefore
 * fetched on every read and follows whatever culture value is set at that moment. Keys follow the
 * pattern Cytato.Data.Modules.NAW.Data, then a type segment, usually an item segment, and a suffix
 * of Field, Category or Class. Each property name is that key with every dot replaced by an
 * underscore. The getters keep no state of their own, so ResourceManager and resourceCulture must
 * be usable before any property here is first read.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// Reads the entry whose key is Cytato.Data.Modules.NAW.Data.Klant.Iban.Field. The property
        /// name is that key with each dot turned into an underscore: Cytato.Data...Klant.Iban.Field
        /// becomes Cytato_Data_..._Klant_Iban_Field. Renaming the property alone leaves the lookup
        /// unchanged. Editing the string literal changes which entry is read, and the new literal
        /// must match a key in the resource data.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Iban_Field {
            get {
                // The key literal and the current value of resourceCulture are passed on every
                // read, and nothing is cached in a field. If resourceCulture is reassigned between
                // two reads of this property, the second read is resolved against the new culture
                // and can return different text.
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Iban.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Klant.Identiteitskaart is a key of its own, separate from
        /// Klantcommunicatie.Identiteitskaart further down. The two lookups are independent, so
        /// changing the text behind one leaves the other as it was.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Identiteitskaart_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Identiteitskaart.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Land, Landcode and LandCommunicatie under Klant are three unrelated keys. The getter
        /// never builds one from another, so each needs its own entry in the resource data.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Land_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Land.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Entries in each group are ordered by key without regard to case. Landcode comes before
        /// LandCommunicatie because, once case is ignored, "landco" is shared and 'd' sorts before
        /// 'm'. A new key belongs at the spot this ordering gives it.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Landcode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Landcode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_LandCommunicatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.LandCommunicatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Naam is looked up by its exact literal. If this entry is absent, the getter does not
        /// fall back to any other key, such as Naam2 below or Klantcommunicatie.Naam.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Naam.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbered variant Naam2 is a separate literal key, not an index applied to Naam.
        /// Supporting a third name would need a new property and a new resource entry, because no
        /// key is composed at run time.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Naam2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Naam2.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Klant.Nummer and Leverancier.Nummer share the item segment Nummer but differ in the type
        /// segment. They are distinct keys, and each can resolve to different text in the same
        /// culture.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_OndernemingsNr_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.OndernemingsNr.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Category suffix marks an entry that sits next to Field entries for the same type.
        /// Opmerking has both a Category key here and a Field key on the next property, and they
        /// differ only in the last segment.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Opmerking_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Opmerking.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares the item segment Opmerking with the Category key above. Because the suffix
        /// differs, the resource data holds two entries, and editing one property's literal does
        /// not affect the other.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Opmerking.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// PostcodeCommunicatie is read by its own key. The Searcher variant on the next property
        /// is not derived from this one by appending text in code; each literal is written out in
        /// full.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_PostcodeCommunicatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.PostcodeCommunicatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Searcher suffix is part of the item segment, so the key reads
        /// ...Klant.PostcodeCommunicatieSearcher.Field. It needs its own resource entry even when
        /// its text matches PostcodeCommunicatie.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_PostcodeCommunicatieSearcher_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.PostcodeCommunicatieSearcher.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Roepnaam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Roepnaam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Taal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Taal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Telefoon_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Telefoon.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Telefoon2 follows Telefoon in the ordering because Telefoon is a prefix of it. Both are
        /// read independently with the same resourceCulture.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Telefoon2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Telefoon2.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Website_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Website.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Website2 is the last numbered variant under Klant. As with the other numbered items, the
        /// digit is part of the literal key and not a parameter.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Website2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Website2.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Woonplaats_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Woonplaats.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// WoonplaatsCommunicatie and WoonplaatsCommunicatieSearcher follow the same split as the
        /// Postcode pair above: two literal keys with two entries, and no link between them in
        /// code.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_WoonplaatsCommunicatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.WoonplaatsCommunicatie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_WoonplaatsCommunicatieSearcher_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.WoonplaatsCommunicatieSearcher.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Klantcommunicatie group starts here. Its entries also sort case-insensitively by
        /// item: Actief comes before Algemeen because, after the shared 'a', 'c' sorts before 'l'.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_Actief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.Actief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first Category key in the Klantcommunicatie group. Category and Field entries are
        /// mixed within a group and placed only by their item segment.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written. The text returned comes from the resource data for
        /// resourceCulture, not from the words in the key, so the language of a key segment says
        /// nothing about the language of the text.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_BirthCity_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.BirthCity.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_Email_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.Email.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_Fax_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.Fax.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_Geboortedatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.Geboortedatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_Geslacht_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.Geslacht.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_Gsm_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.Gsm.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key repeats the item segment Identiteitskaart already used under Klant. Only the
        /// type segment tells the two apart.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_Identiteitskaart_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.Identiteitskaart.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.Naam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_Nationaliteit_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.Nationaliteit.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Rijksregister sorts after Omschrijving and before Telefoon. As in every getter here, its
        /// text depends only on this literal key and resourceCulture.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_Rijksregister_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.Rijksregister.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klantcommunicatie_Telefoon_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klantcommunicatie.Telefoon.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Land group has a Category key, a Class key and Field keys. The next property shows
        /// that a Class key has no item segment.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Land_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Land.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// A Class key has one segment fewer than a Field key:
        /// Cytato.Data.Modules.NAW.Data.Land.Class against
        /// Cytato.Data.Modules.NAW.Data.Land.Naam.Field. Its property name drops the same segment,
        /// which gives Cytato_Data_Modules_NAW_Data_Land_Class.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Land_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Land.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// Default is a C# keyword, but here it appears only inside the string literal and inside
        /// the longer underscore-joined identifier. Neither use needs escaping with an @ prefix.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Land_Default_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Land.Default.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// IcCode and IcNummer share the prefix Ic and sort by what follows it, with "code" before
        /// "nummer".
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Land_IcCode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Land.IcCode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Land_IcNummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Land.IcNummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Land_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Land.Naam.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Leverancier group starts here, ordered the same way. Aanhef, Aanspreek and Adres
        /// come before Algemeen because, once case is ignored, their second letters 'a' and 'd'
        /// sort before 'l'.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Aanhef_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Aanhef.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Aanspreek_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Aanspreek.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Adres_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Adres.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Bban_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Bban.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetaalLimiet comes before Betaalreferentie because, ignoring case, "betaall" sorts
        /// before "betaalr". The mixed casing in the literal must stay exactly as the resource
        /// entry is written.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_BetaalLimiet_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.BetaalLimiet.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Betaalreferentie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Betaalreferentie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Bic_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Bic.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Class key sits among the Field and Category keys of Leverancier at the position its
        /// segment Class gives it, between Bic and Communicatie. Like Land.Class, it has no item
        /// segment.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Communicatie_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Communicatie.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Contact_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Contact.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Contact comes before ContactTelefoon because it is a prefix of it. The two are separate
        /// lookups, and neither getter reads the other.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_ContactTelefoon_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.ContactTelefoon.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Devies_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Devies.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_EindeMaand_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.EindeMaand.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Email is the first of four numbered entries, Email and Email2 through Email4. Each has
        /// its own hard-coded key, and the getters do not compute keys from an index.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Email_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Email.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Email2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Email2.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Email3_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Email3.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Email4 is the highest numbered e-mail key in this group. A fifth would need another
        /// property with its own literal key and a matching resource entry.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Email4_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Email4.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Fax_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Fax.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Financieel is a Category key placed among the Field keys by alphabetical order, between
        /// Fax and Gedomicilieerd.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Financieel_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Financieel.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Gedomicilieerd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Gedomicilieerd.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Gemeente_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Gemeente.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Gsm_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Gsm.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Iban_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Iban.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Land_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Land.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Landcode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Landcode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Naam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_OndernemingsNr_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.OndernemingsNr.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Leverancier uses the same Opmerking pair as Klant: a Category key followed by a Field
        /// key with the same item segment.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Opmerking_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Opmerking.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Opmerking.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Roepnaam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Roepnaam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Taal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Taal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Telefoon_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Telefoon.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Telefoon2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Telefoon2.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Website_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Website.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Website2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Website2.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Woonplaats is the last entry under Leverancier. Leveranciercommunicatie comes next
        /// because, in both the key and the property name, the separator after Leverancier ('.' in
        /// the key, '_' in the name) sorts before 'c'.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Leverancier_Woonplaats_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leverancier.Woonplaats.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Leveranciercommunicatie group starts here. Its Bban, Bic and Iban items repeat item
        /// segments from Leverancier, but with a different type segment, so they point to separate
        /// entries.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Leveranciercommunicatie_Actief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leveranciercommunicatie.Actief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leveranciercommunicatie_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leveranciercommunicatie.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leveranciercommunicatie_Bban_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leveranciercommunicatie.Bban.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leveranciercommunicatie_Bic_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leveranciercommunicatie.Bic.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leveranciercommunicatie_Email_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leveranciercommunicatie.Email.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leveranciercommunicatie_Fax_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leveranciercommunicatie.Fax.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leveranciercommunicatie_Gsm_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leveranciercommunicatie.Gsm.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leveranciercommunicatie_Iban_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leveranciercommunicatie.Iban.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leveranciercommunicatie_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leveranciercommunicatie.Naam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leveranciercommunicatie_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leveranciercommunicatie.Omschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Leveranciercommunicatie_Telefoon_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Leveranciercommunicatie.Telefoon.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// LeverancierGebouw comes after Leveranciercommunicatie only under case-insensitive
        /// ordering, where 'c' sorts before 'g'. By plain ordinal comparison, 'G' would sort ahead
        /// of 'c'.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_LeverancierGebouw_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.LeverancierGebouw.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_LeverancierGebouw_BetaalLimiet_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.LeverancierGebouw.BetaalLimiet.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_LeverancierGebouw_Betaalreferentie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.LeverancierGebouw.Betaalreferentie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_LeverancierGebouw_EindeMaand_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.LeverancierGebouw.EindeMaand.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The type segment LeverancierGebouw and the item segment Gebouw overlap in wording, but
        /// the key keeps both, as ...LeverancierGebouw.Gebouw.Field. Shortening it would point to
        /// an entry under a different key.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_LeverancierGebouw_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.LeverancierGebouw.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_LeverancierGebouw_Gedomicilieerd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.LeverancierGebouw.Gedomicilieerd.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The item segment here matches the name of the Leveranciercommunicatie group above. That
        /// is only a string inside this key; the getter does not consult that group.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_LeverancierGebouw_Leveranciercommunicatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.LeverancierGebouw.Leveranciercommunicatie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_LeverancierGroep_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.LeverancierGroep.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_LeverancierGroep_Groep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.LeverancierGroep.Groep.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// LeverancierGroep has an item segment Leverancier that is also a type segment elsewhere.
        /// The full literal key is what separates this entry from those in the Leverancier group.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_LeverancierGroep_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.LeverancierGroep.Leverancier.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_MarVersie_Actief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.MarVersie.Actief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_MarVersie_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.MarVersie.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// MarVersie has its own Class key. Like the Land and Leverancier Class keys, it has no
        /// item segment.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_MarVersie_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.MarVersie.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_MarVersie_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.MarVersie.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_MarVersie_GroeperenOp_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.MarVersie.GroeperenOp.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_MarVersie_MinimumCijfers_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.MarVersie.MinimumCijfers.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingF and OmschrijvingN differ only in their final letter. They are two
        /// independent keys, and both must be present in the resource data for each to return text.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_MarVersie_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.MarVersie.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_MarVersie_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.MarVersie.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys under NP have one more segment between Data and the type, as in
        /// ...NAW.Data.NP.AgendapuntNp.Algemeen.Category. The property name carries that extra
        /// segment too, as NP_AgendapuntNp.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_AgendapuntNp_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.AgendapuntNp.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_AgendapuntNp_Betreft_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.AgendapuntNp.Betreft.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_AgendapuntNp_FullCode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.AgendapuntNp.FullCode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_AgendapuntNp_Meerderheid_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.AgendapuntNp.Meerderheid.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_AgendapuntNp_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.AgendapuntNp.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_AgendapuntNp_Schriftelijk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.AgendapuntNp.Schriftelijk.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The item segments Select and Type on the next property match common words in C#. They
        /// appear only inside the string literal and the joined identifier, so they need no
        /// escaping.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_AgendapuntNp_Select_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.AgendapuntNp.Select.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_AgendapuntNp_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.AgendapuntNp.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Verdeelsleutel is the last AgendapuntNp entry. The ordering then moves to NP.Betaling
        /// because "betaling" sorts after "agendapuntnp".
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_AgendapuntNp_Verdeelsleutel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.AgendapuntNp.Verdeelsleutel.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// NP.Betaling has a Category key and a single Field key here. Like every getter above, it
        /// reads its literal key with the current resourceCulture on each access.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_Betaling_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.Betaling.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// FoutievePeriode is the final key, and like the rest it is resolved on every read rather
        /// than stored once.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_Betaling_FoutievePeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.Betaling.FoutievePeriode.Field", resourceCulture);
            }
        }
    }
}
