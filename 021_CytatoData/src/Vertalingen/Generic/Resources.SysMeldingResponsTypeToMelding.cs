/*
 * Supplies localized display text as static read-only properties of the internal Resources class.
 * The text covers enum members, entity fields, field categories and entity class names of the SYS
 * data module. Every getter does the same single step: it passes a fixed key literal and the
 * resourceCulture member to ResourceManager.GetString and returns the result unchanged. Nothing is
 * cached, so each read repeats the lookup, and a change to resourceCulture between reads shows up
 * in the next value. The getters share no state of their own and can be called in any order.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// Display text for the None member of MeldingResponsType. The key is the property name
        /// with every underscore turned into a dot, for example
        /// "Cytato.Data.Modules.SYS.Data.Enums.MeldingResponsType.None.Enum". Only the literal
        /// drives the lookup. Renaming the property keeps the resource binding, but editing the
        /// literal breaks it unless the resource entry gets the same new name.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MeldingResponsType_None_Enum {
            get {
                // The culture comes from resourceCulture, not from a parameter, so a caller cannot
                // pick a language per read. Whatever GetString yields for this key, including for
                // a key the resources lack, goes straight back to the caller with no fallback text
                // and no check in between.
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MeldingResponsType.None.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Skip member. It shares the MeldingResponsType prefix with None and
        /// differs only in the member segment before the .Enum suffix.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MeldingResponsType_Skip_Enum {
            get {
                // Same lookup shape as every getter here: one GetString call per read, with no
                // state kept between reads.
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MeldingResponsType.Skip.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Info member of MeldingType. Keys for enum members always place an
        /// Enums segment between the module path and the enum name.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MeldingType_Info_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MeldingType.Info.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Warning member of MeldingType. The string returned is text for
        /// showing to the user, not the enum value itself, so callers that compare against it
        /// depend on the active culture.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MeldingType_Warning_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MeldingType.Warning.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of four MoveDirectionType labels, listed Down, Left, Right, Up. Properties
        /// throughout the class follow case-insensitive alphabetical order of their keys. That
        /// order does not affect lookup and only makes entries easier to find.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MoveDirectionType_Down_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MoveDirectionType.Down.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Left member, fetched with the same key scheme:
        /// "Cytato.Data.Modules.SYS.Data.Enums.MoveDirectionType.Left.Enum".
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MoveDirectionType_Left_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MoveDirectionType.Left.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Right member of MoveDirectionType.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MoveDirectionType_Right_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MoveDirectionType.Right.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Up member. It comes last in the MoveDirectionType group because of
        /// alphabetical order, not because of the enum's declared order.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MoveDirectionType_Up_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MoveDirectionType.Up.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of three NummerType labels: DocType, NaamEnDocType and Volgnummer. Each member has
        /// its own resource entry, so translations for the three are kept apart even where their
        /// names overlap.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_NummerType_DocType_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.NummerType.DocType.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for NaamEnDocType. Its key contains DocType as a substring but is a
        /// separate, complete key, so it never resolves to the DocType entry.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_NummerType_NaamEnDocType_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.NummerType.NaamEnDocType.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Volgnummer member of NummerType.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_NummerType_Volgnummer_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.NummerType.Volgnummer.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of seven OgmDocumentType labels in this class, running from AfrekeningEigenaar to
        /// TeBetalenVoorschotEigenaar in alphabetical order of key.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_OgmDocumentType_AfrekeningEigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.OgmDocumentType.AfrekeningEigenaar.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for AfrekeningHuurder. It sits next to AfrekeningEigenaar and differs only
        /// in the last word of the member segment.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_OgmDocumentType_AfrekeningHuurder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.OgmDocumentType.AfrekeningHuurder.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Betaalopdracht member of OgmDocumentType.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_OgmDocumentType_Betaalopdracht_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.OgmDocumentType.Betaalopdracht.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Contract member of OgmDocumentType.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_OgmDocumentType_Contract_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.OgmDocumentType.Contract.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Kost member of OgmDocumentType.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_OgmDocumentType_Kost_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.OgmDocumentType.Kost.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for RappelEigenaar. The RappelEigenaar and RappelHuurder pair mirrors the
        /// Afrekening pair, with one entry for each member.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_OgmDocumentType_RappelEigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.OgmDocumentType.RappelEigenaar.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the RappelHuurder member of OgmDocumentType.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_OgmDocumentType_RappelHuurder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.OgmDocumentType.RappelHuurder.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for TeBetalenVoorschotDerde. It shares a long prefix with the next key, so
        /// a typo in the member segment would still look plausible. Keep the literal exactly
        /// aligned with the resource entry name.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_OgmDocumentType_TeBetalenVoorschotDerde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.OgmDocumentType.TeBetalenVoorschotDerde.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for TeBetalenVoorschotEigenaar, the last OgmDocumentType entry here.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_OgmDocumentType_TeBetalenVoorschotEigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.OgmDocumentType.TeBetalenVoorschotEigenaar.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of four StandaardRekeningControleType labels: Aankoop, Alle, Financieel and Klant.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_StandaardRekeningControleType_Aankoop_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.StandaardRekeningControleType.Aankoop.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Alle member. Like the others, it is a plain label lookup, and
        /// nothing here filters or combines the other members.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_StandaardRekeningControleType_Alle_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.StandaardRekeningControleType.Alle.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Financieel member of StandaardRekeningControleType.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_StandaardRekeningControleType_Financieel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.StandaardRekeningControleType.Financieel.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Klant member of StandaardRekeningControleType.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_StandaardRekeningControleType_Klant_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.StandaardRekeningControleType.Klant.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of three ToolbarLocatieType labels: Boven, Onder and Verbeg.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ToolbarLocatieType_Boven_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ToolbarLocatieType.Boven.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Onder member of ToolbarLocatieType.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ToolbarLocatieType_Onder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ToolbarLocatieType.Onder.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Verbeg member. The key uses the member name exactly as spelled, and
        /// changing that spelling changes the lookup key.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ToolbarLocatieType_Verbeg_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ToolbarLocatieType.Verbeg.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of three TreeviewDisplayMode labels, each keyed by its full member name:
        /// ShowAllCheckboxes, ShowArtikelCheckboxes and ShowNoCheckboxes.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_TreeviewDisplayMode_ShowAllCheckboxes_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.TreeviewDisplayMode.ShowAllCheckboxes.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the ShowArtikelCheckboxes member of TreeviewDisplayMode.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_TreeviewDisplayMode_ShowArtikelCheckboxes_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.TreeviewDisplayMode.ShowArtikelCheckboxes.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the ShowNoCheckboxes member of TreeviewDisplayMode.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_TreeviewDisplayMode_ShowNoCheckboxes_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.TreeviewDisplayMode.ShowNoCheckboxes.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of three VerzendmethodeDocumentenKlantenVenice labels: Beiden, Elektronisch and
        /// Papier. These are the last keys with the Enums segment and the .Enum suffix.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_VerzendmethodeDocumentenKlantenVenice_Beiden_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.VerzendmethodeDocumentenKlantenVenice.Beiden.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Enums_VerzendmethodeDocumentenKlantenVenice_Elektronisch_Enum {
            get {
                // The key is written as two literals joined with +. Both are constants, so the
                // compiler folds them into one string, and GetString receives exactly
                // "Cytato.Data.Modules.SYS.Data.Enums.VerzendmethodeDocumentenKlantenVenice.Elektronisch.Enum".
                // Any edit must keep the dot before Enum so the joined key stays intact.
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.VerzendmethodeDocumentenKlantenVenice.Elektronisch" +
                        ".Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text for the Papier member, written as a single literal unlike its Elektronisch
        /// sibling. Both forms produce one key string.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_VerzendmethodeDocumentenKlantenVenice_Papier_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.VerzendmethodeDocumentenKlantenVenice.Papier.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here on, keys drop the Enums segment and end in .Category, .Field or .Class, with
        /// the entity name directly after the module path. This one is the Algemeen category of
        /// ExterneReferentie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_ExterneReferentie_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.ExterneReferentie.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the BtwTarief field of ExterneReferentie. It returns caption text for the
        /// field, never the field's stored value.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_ExterneReferentie_BtwTarief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.ExterneReferentie.BtwTarief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the ExternePartner field of ExterneReferentie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_ExterneReferentie_ExternePartner_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.ExterneReferentie.ExternePartner.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Gebouw field of ExterneReferentie. Gebruiker has a Gebouw field key as
        /// well, and each uses its own entity segment, so the two can carry different text.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_ExterneReferentie_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.ExterneReferentie.Gebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Referentie field of ExterneReferentie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_ExterneReferentie_Referentie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.ExterneReferentie.Referentie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Rekening field, the last ExterneReferentie key.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_ExterneReferentie_Rekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.ExterneReferentie.Rekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Gebruiker keys start here. They mix two categories (Algemeen, Communicatie), one class
        /// key and fourteen field labels, all in one alphabetical run. This one labels the Actief
        /// field.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Actief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Actief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the ActiveDirectoryUser field of Gebruiker.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_ActiveDirectoryUser_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.ActiveDirectoryUser.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Caption for the Algemeen category of Gebruiker. Category keys name a grouping of fields
        /// rather than a single field, which the .Category suffix marks.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The class-level key has no member segment between the type name and the suffix:
        /// "Cytato.Data.Modules.SYS.Data.Gebruiker.Class". It yields the display name of the
        /// Gebruiker entity itself.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// Caption for the Communicatie category of Gebruiker.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Communicatie_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Communicatie.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Email field of Gebruiker.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Email_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Email.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Fax field of Gebruiker.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Fax_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Fax.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Functie field of Gebruiker.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Functie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Functie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Gebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Gsm field of Gebruiker.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Gsm_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Gsm.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Initialen field of Gebruiker.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Initialen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Initialen.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the IsSuperUser field. Only caption text comes back, and no permission logic
        /// is involved in this getter.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_IsSuperUser_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.IsSuperUser.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Naam field of Gebruiker. KantoorLocatie and Licentie also have a Naam key,
        /// each under its own entity segment.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Naam.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Taal field of Gebruiker. The language used for this caption still comes
        /// from resourceCulture, not from the field.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Taal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Taal.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Telefoon field. TelefoonIntern follows it as a separate key, because the
        /// alphabetical sort puts the shorter prefix first.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Telefoon_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Telefoon.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the TelefoonIntern field of Gebruiker.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_TelefoonIntern_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.TelefoonIntern.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Voornaam field, the last Gebruiker key.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Gebruiker_Voornaam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Gebruiker.Voornaam.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// KantoorLocatie has the largest group in this class, with five category keys (Algemeen,
        /// Communicatie, Export, Herkenning, Openingsuren), one class key and many field labels.
        /// This one labels Adres.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Adres_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Adres.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Caption for the Algemeen category of KantoorLocatie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Benaming field of KantoorLocatie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Benaming_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Benaming.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Biv field of KantoorLocatie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Biv_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Biv.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display name of the KantoorLocatie entity. It follows the same .Class pattern as the
        /// Gebruiker class key.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// Caption for the Communicatie category of KantoorLocatie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Communicatie_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Communicatie.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the first Email field. Email2, Email3 and Email4 follow as separate keys, so
        /// each numbered field can get its own caption.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Email_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Email.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Email2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Email2.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Email3_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Email3.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for Email4, the last of the four numbered email field keys.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Email4_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Email4.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Caption for the Export category of KantoorLocatie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Export_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Export.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of four GeslotenTekst keys that differ only in a final letter (D, E, F, N). Each
        /// is its own resource entry with its own text.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_GeslotenTekstD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.GeslotenTekstD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_GeslotenTekstE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.GeslotenTekstE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_GeslotenTekstF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.GeslotenTekstF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for GeslotenTekstN, the last of the four lettered GeslotenTekst keys.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_GeslotenTekstN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.GeslotenTekstN.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_GoogleMaps_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.GoogleMaps.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the HandelsregisterNummer field of KantoorLocatie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_HandelsregisterNummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.HandelsregisterNummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Caption for the Herkenning category of KantoorLocatie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Herkenning_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Herkenning.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Hoofdkantoor field of KantoorLocatie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Hoofdkantoor_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Hoofdkantoor.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the KantoorCode field of KantoorLocatie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_KantoorCode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.KantoorCode.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Licentie field of KantoorLocatie. It is a field key on KantoorLocatie, not
        /// one of the Licentie entity keys further down.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Licentie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Licentie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Naam.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Ondernemingsnummer field of KantoorLocatie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Ondernemingsnummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Ondernemingsnummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Caption for the Openingsuren category. It sorts before OpenTekstD because the order
        /// ignores case and "i" comes before "T".
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Openingsuren_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Openingsuren.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of four OpenTekst keys with the same D, E, F, N letter endings as the
        /// GeslotenTekst keys.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_OpenTekstD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.OpenTekstD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_OpenTekstE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.OpenTekstE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_OpenTekstF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.OpenTekstF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_OpenTekstN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.OpenTekstN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Opmerking field of KantoorLocatie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Opmerking.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the TeleFax field. The key keeps the capital F as written, and changing its
        /// case changes the lookup key.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_TeleFax_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.TeleFax.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_TeleFax2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.TeleFax2.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Telefoon_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Telefoon.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for Telefoon2, the second of the two numbered phone field keys.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Telefoon2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Telefoon2.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the TonenOpWebsite field of KantoorLocatie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_TonenOpWebsite_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.TonenOpWebsite.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Verhuurkantoor field of KantoorLocatie.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Verhuurkantoor_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Verhuurkantoor.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Website_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Website.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for Website2, paired with Website as two separate keys.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Website2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Website2.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Woonplaats field, the last KantoorLocatie key.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_KantoorLocatie_Woonplaats_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.KantoorLocatie.Woonplaats.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Licentie keys follow: one Algemeen category, one class key and five field labels
        /// (Applicatie, Code, Guid, Naam, RapportPath).
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Licentie_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Licentie.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Licentie_Applicatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Licentie.Applicatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display name of the Licentie entity, using the same .Class pattern as the other class
        /// keys.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Licentie_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Licentie.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Licentie_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Licentie.Code.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Guid field. It returns caption text only, never an identifier value.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Licentie_Guid_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Licentie.Guid.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Licentie_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Licentie.Naam.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the RapportPath field. It returns caption text, not a path.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Licentie_RapportPath_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Licentie.RapportPath.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Melding keys close the class. They consist of one Algemeen category and field labels
        /// from AllUsers to GlobalID.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the AllUsers field of Melding.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_AllUsers_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.AllUsers.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Ankerpunt field of Melding.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_Ankerpunt_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.Ankerpunt.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for BeginDatum. It pairs with EindDatum further down, and each has its own key.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_BeginDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.BeginDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of four BetreftD, BetreftE, BetreftF and BetreftN keys. Like the lettered
        /// KantoorLocatie texts, each is a distinct resource entry.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_BetreftD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.BetreftD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Melding_BetreftE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.BetreftE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Melding_BetreftF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.BetreftF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Melding_BetreftN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.BetreftN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Datum field of Melding. It is separate from the BeginDatum and EindDatum
        /// keys.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Melding_EindDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.EindDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the FixVersie field of Melding.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_FixVersie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.FixVersie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the Frequentie field of Melding.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_Frequentie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.Frequentie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for the GlobalID field, the final property. Like every getter above, it performs
        /// one GetString lookup with resourceCulture per read.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_GlobalID_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.GlobalID.Field", resourceCulture);
            }
        }
    }
}
