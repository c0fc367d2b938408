/*
 * Each static property below returns one localized display string, looked up by a fixed dotted key
 * through ResourceManager.GetString using the culture held in resourceCulture. Every key is the
 * property name with each underscore replaced by a dot. For example,
 * Cytato_Data_Modules_DOC_Data_Document_Datum_Field reads the entry
 * "Cytato.Data.Modules.DOC.Data.Document.Datum.Field". The getters keep no cached copy, so each
 * access repeats the lookup and reflects whatever resourceCulture holds at that moment. The keys
 * fall into two module groups, DOC and EXP, and each key ends in one of four suffixes: Category,
 * Field, Class or Enum.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        /// <summary>
        /// A key ending in Category names a grouping, and a key ending in Field names a single
        /// member. Both kinds share the prefix up to the class segment, here "Document". This
        /// property and the Field properties that follow read neighbouring entries, so the resource
        /// file needs one entry for each of them.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Document_Algemeen_Category {
            get {
                // The key is a literal and is not derived from the property name when the code
                // runs. Renaming the property leaves the lookup unchanged, while editing this
                // string alone points the property at a different resource entry. Keep the two in
                // step so the underscore-to-dot rule still holds.
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.Algemeen.Category", resourceCulture);
            }
        }
        /// <summary>
        /// BestandD, BestandE, BestandF and BestandN form a family that differs only by its final
        /// letter. Each letter gives a separate key, so each of the four needs its own entry in
        /// every resource file. A missing entry affects only the one property whose key it is.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Document_BestandD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.BestandD.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_BestandE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.BestandE.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_BestandF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.BestandF.Field", resourceCulture);
            }
        }
        /// <summary>
        /// If the active resource set has no entry for this key, the getter passes on whatever
        /// GetString returns, with no fallback text of its own. A caller that shows the value
        /// directly should be ready for that result.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Document_BestandN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.BestandN.Field", resourceCulture);
            }
        }
        /// <summary>
        /// BestandsnaamD through BestandsnaamN repeat the letter-suffix pattern of the Bestand
        /// family. Because "Bestandsnaam" and "Bestand" are different key segments, the two
        /// families never share an entry, even for the same letter.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Document_BestandsnaamD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.BestandsnaamD.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_BestandsnaamE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.BestandsnaamE.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_BestandsnaamF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.BestandsnaamF.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_BestandsnaamN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.BestandsnaamN.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Document.Datum.Field is a different key from DocumentHandlerDocumentNP.Datum.Field
        /// further down. The same member name under two class segments gives two independent
        /// strings, so translating one does not change the other.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Document_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.Datum.Field", resourceCulture);
            }
        }
        /// <summary>
        /// The segment "Document" appears twice in this key, first as the class and then as the
        /// category name. Category and Field keys can repeat a word this way without clashing
        /// because their suffixes differ.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Document_Document_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.Document.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_Documentgroep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.Documentgroep.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_Dossier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.Dossier.Field", resourceCulture);
            }
        }
        /// <summary>
        /// The Export category key sits beside Exporteren.Field. They stay distinct because the
        /// middle segments differ and because one ends in Category and the other in Field.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Document_Export_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.Export.Category", resourceCulture);
            }
        }
        /// <summary>
        /// Like every getter here, this one has no try/catch. Any exception that ResourceManager or
        /// GetString raises, for instance when resources cannot be loaded, reaches whoever reads
        /// the property.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Document_Exporteren_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.Exporteren.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.Gebouw.Field", resourceCulture);
            }
        }
        /// <summary>
        /// The field key InUit pairs with the enum keys InUitType.In.Enum and InUitType.Uit.Enum
        /// further down. Those keys are used through their own properties, not through this one.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Document_InUit_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.InUit.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_Klant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.Klant.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.Leverancier.Field", resourceCulture);
            }
        }
        /// <summary>
        /// OmschrijvingD through OmschrijvingN follow the same four-letter family pattern as
        /// Bestand and Bestandsnaam. Documentgroep has its own OmschrijvingD, E and F further down,
        /// and those are separate keys.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Document_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.OmschrijvingD.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.OmschrijvingE.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.OmschrijvingF.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.OmschrijvingN.Field", resourceCulture);
            }
        }
        /// <summary>
        /// This key's member segment is one long compound word. The property name keeps it
        /// unchanged between underscores, because the name-to-key rule swaps only separators and
        /// leaves the segments as they are.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Document_OnmiddellijkVerwittigen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.OnmiddellijkVerwittigen.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_Opdracht_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.Opdracht.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Document_Privatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Document.Privatief.Field", resourceCulture);
            }
        }
        /// <summary>
        /// The keys move here from the Document class segment to Documentgroep. Its Algemeen
        /// category key is separate from Document.Algemeen.Category, so each class can carry its
        /// own heading text.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.Algemeen.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_Applicatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.Applicatie.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_Beschermd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.Beschermd.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_BriefwisselingMogelijk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.BriefwisselingMogelijk.Field", resourceCulture);
            }
        }
        /// <summary>
        /// A key ending in Class, with no member segment, gives a string for the class as a whole.
        /// In this set only Documentgroep and EXP Media have one, so no Class string exists for
        /// Document, for example.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.Class", resourceCulture);
            }
        }
        /// <summary>
        /// ClsGuid is used exactly as it appears in the key. The getter returns only the localized
        /// label text and never reads or formats any identifier value.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_ClsGuid_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.ClsGuid.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_DocsMogelijk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.DocsMogelijk.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_Export_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.Export.Category", resourceCulture);
            }
        }
        /// <summary>
        /// ExportDefault and ExportMogelijk share the Documentgroep prefix and differ only in the
        /// member segment. Each maps to its own entry, and the Export.Category key groups them by
        /// name only; the lookups do not link them.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_ExportDefault_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.ExportDefault.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_ExportMogelijk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.ExportMogelijk.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Koppelpunt is a Category key with no matching Field key in this set. Any members grouped
        /// under it take their labels from other keys.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_Koppelpunt_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.Koppelpunt.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_Moedergroep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.Moedergroep.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Naam.Field and NaamF.Field are two keys. The NaamF entry is not derived from the Naam
        /// entry at lookup time. Documentgroep has Naam and NaamF, and Omschrijving plus
        /// OmschrijvingD, E and F, but no NaamD or NaamE.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.Naam.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Because each getter makes a fresh lookup, a change to resourceCulture between two reads
        /// of this property can give two different strings. Callers that need a stable label for a
        /// whole operation should read it once and keep the value.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_NaamF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.NaamF.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.Omschrijving.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.OmschrijvingD.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.OmschrijvingE.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.OmschrijvingF.Field", resourceCulture);
            }
        }
        /// <summary>
        /// The Opmaak category key completes the Documentgroep categories in this set: Algemeen,
        /// Export, Koppelpunt and Opmaak. Each category key is looked up separately from the member
        /// keys it labels.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_Opmaak_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.Opmaak.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_SubsMogelijk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.SubsMogelijk.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Documentgroep_Verborgen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Documentgroep.Verborgen.Field", resourceCulture);
            }
        }
        /// <summary>
        /// DocumentgroepToegang is a class segment of its own, not a member of Documentgroep. Its
        /// keys begin "DocumentgroepToegang." and are therefore disjoint from every
        /// "Documentgroep." key despite the shared start.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_DocumentgroepToegang_AccountType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.DocumentgroepToegang.AccountType.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_DocumentgroepToegang_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.DocumentgroepToegang.Algemeen.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_DocumentgroepToegang_Toegang_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.DocumentgroepToegang.Toegang.Field", resourceCulture);
            }
        }
        /// <summary>
        /// The Enum keys follow the pattern module, "Data.Enums", enum type, member, "Enum". This
        /// one covers the Bullet member of DocumentgroepIcon. Each enum member has its own
        /// property, so a member with no property here has no display string from this class.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Enums_DocumentgroepIcon_Bullet_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Enums.DocumentgroepIcon.Bullet.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Enums_DocumentgroepIcon_Folder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Enums.DocumentgroepIcon.Folder.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Enums_DocumentgroepIcon_FolderAdd_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Enums.DocumentgroepIcon.FolderAdd.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Enums_DocumentgroepIcon_FolderLock_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Enums.DocumentgroepIcon.FolderLock.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Enums_DocumentgroepIcon_OfficeBuilding_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Enums.DocumentgroepIcon.OfficeBuilding.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// The four DocumentHandlerHandlingType members, Delete, Email, Print and Save, each read a
        /// separate entry. A translation for one member never falls back to another member's text.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Enums_DocumentHandlerHandlingType_Delete_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Enums.DocumentHandlerHandlingType.Delete.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Enums_DocumentHandlerHandlingType_Email_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Enums.DocumentHandlerHandlingType.Email.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Enums_DocumentHandlerHandlingType_Print_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Enums.DocumentHandlerHandlingType.Print.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Enums_DocumentHandlerHandlingType_Save_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Enums.DocumentHandlerHandlingType.Save.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// InUitType has two member keys, In and Uit. A caller that turns the enum value into text
        /// needs to choose between these two properties itself, because nothing here maps a value
        /// to its key.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_Enums_InUitType_In_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Enums.InUitType.In.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_Enums_InUitType_Uit_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.Enums.InUitType.Uit.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// Keys with the extra "NP" segment belong to classes in the DOC.Data.NP namespace path.
        /// DocumentgroepToegangNP.Toegang.Field is therefore a different key from
        /// DocumentgroepToegang.Toegang.Field, even though the member name matches.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentgroepToegangNP_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentgroepToegangNP.Algemeen.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentgroepToegangNP_Toegang_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentgroepToegangNP.Toegang.Field", resourceCulture);
            }
        }
        /// <summary>
        /// The DocumentHandlerDocumentNP keys run from here down to Naam.Field. The Document,
        /// Gebouw, Klant, Leverancier and Datum members here have counterparts under Document, but
        /// each is still read under its own key.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_AfrekenPeriodeCode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.AfrekenPeriodeCode.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.Algemeen.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_Check_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.Check.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_CreatieTijdstip_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.CreatieTijdstip.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.Datum.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Document.Field sits under the DocumentHandlerDocumentNP class segment. Its full key ends
        /// ".DocumentHandlerDocumentNP.Document.Field", so it never collides with
        /// Document.Document.Category, which has a different class segment and suffix.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_Document_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.Document.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_DocumentOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.DocumentOmschrijving.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_DocumentType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.DocumentType.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_DocumentTypeDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.DocumentTypeDatum.Field", resourceCulture);
            }
        }
        /// <summary>
        /// The member segment DocumentTypeNummerString is taken whole. The getter returns only
        /// label text and does no number-to-string conversion.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_DocumentTypeNummerString_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.DocumentTypeNummerString.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.Gebouw.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_GebouwCode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.GebouwCode.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_GebouwNaam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.GebouwNaam.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_Klant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.Klant.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.Leverancier.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerDocumentNP_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerDocumentNP.Naam.Field", resourceCulture);
            }
        }
        /// <summary>
        /// DocumentHandlerFilterNP is a third class segment that has a Gebouw member. Gebouw labels
        /// can therefore come from Document, DocumentHandlerDocumentNP or DocumentHandlerFilterNP,
        /// and each may hold different text.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerFilterNP_AfrekenPeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerFilterNP.AfrekenPeriode.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerFilterNP_Documentgroep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerFilterNP.Documentgroep.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Filter.Category is the only category key in this set for DocumentHandlerFilterNP. Its
        /// AfrekenPeriode, Documentgroep and Gebouw field keys are looked up separately from it.
        /// </summary>
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerFilterNP_Filter_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerFilterNP.Filter.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_DOC_Data_NP_DocumentHandlerFilterNP_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.DOC.Data.NP.DocumentHandlerFilterNP.Gebouw.Field", resourceCulture);
            }
        }
        /// <summary>
        /// From here on the keys switch to the EXP module segment. The pattern stays the same:
        /// "Cytato.Data.Modules.EXP.Data." followed by class, member and suffix, so an EXP key can
        /// never equal a DOC key.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_AccountType_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.AccountType.Algemeen.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_AccountType_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.AccountType.Code.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_AccountType_Module_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.AccountType.Module.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_AccountType_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.AccountType.Omschrijving.Field", resourceCulture);
            }
        }
        /// <summary>
        /// PublicatieBestemmingType has only the Portaal member key in this set, so Portaal is its
        /// only member with a display string here.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Enums_PublicatieBestemmingType_Portaal_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Enums.PublicatieBestemmingType.Portaal.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// PublicatieType has two member keys, Bericht and Event. As with every enum here, choosing
        /// which property to read for a given value is left to the caller.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Enums_PublicatieType_Bericht_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Enums.PublicatieType.Bericht.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_Enums_PublicatieType_Event_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Enums.PublicatieType.Event.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// ReferentieType has four member keys: Gebruiker, Klant, Leverancier and Onbekend. EXP
        /// ReferentieType.Klant.Enum and DOC Document.Klant.Field are different keys, so their
        /// texts can differ.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Enums_ReferentieType_Gebruiker_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Enums.ReferentieType.Gebruiker.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_Enums_ReferentieType_Klant_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Enums.ReferentieType.Klant.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_Enums_ReferentieType_Leverancier_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Enums.ReferentieType.Leverancier.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_Enums_ReferentieType_Onbekend_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Enums.ReferentieType.Onbekend.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// TypeAanvraag has four member keys: Blokkeren, Nieuw, Wijzigen and WijzigenPaswoord.
        /// Wijzigen and WijzigenPaswoord are separate entries, and neither getter builds on the
        /// other's string.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Enums_TypeAanvraag_Blokkeren_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Enums.TypeAanvraag.Blokkeren.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_Enums_TypeAanvraag_Nieuw_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Enums.TypeAanvraag.Nieuw.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_Enums_TypeAanvraag_Wijzigen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Enums.TypeAanvraag.Wijzigen.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_Enums_TypeAanvraag_WijzigenPaswoord_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Enums.TypeAanvraag.WijzigenPaswoord.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// EXP Media has both a category key, Algemeen, and a Class key. It is one of the two
        /// classes in this set, with DOC Documentgroep, that has a Class-level display string.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Media_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Media.Algemeen.Category", resourceCulture);
            }
        }
        /// <summary>
        /// The Class key has no member segment: "Cytato.Data.Modules.EXP.Data.Media.Class". Keep
        /// this form when adding a Class string for another class, so the name-to-key rule still
        /// applies.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Media_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Media.Class", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_Media_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Media.Code.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_Media_Config_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Media.Config.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_Media_Email_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Media.Email.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Logo.Field returns only the label text. The lookup goes through GetString, so it always
        /// yields a string-typed result, not image data.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Media_Logo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Media.Logo.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_Media_Module_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Media.Module.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_Media_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Media.Naam.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_Media_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Media.Nummer.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Url.Field is the last Media member key in this set. The Media fields are Code, Config,
        /// Email, Logo, Module, Naam, Nummer and Url, each looked up on its own.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Media_Url_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Media.Url.Field", resourceCulture);
            }
        }
        /// <summary>
        /// MediaAccount.Account.Category and MediaAccount.Account.Field share every segment except
        /// the suffix. Dropping or changing the suffix in either literal would make both properties
        /// read the same entry.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_MediaAccount_Account_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.MediaAccount.Account.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_MediaAccount_Account_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.MediaAccount.Account.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_MediaAccount_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.MediaAccount.Algemeen.Category", resourceCulture);
            }
        }
        /// <summary>
        /// Geblokkeerd, GeblokkeerdDoor and GeblokkeerdOp are three separate keys. The shorter name
        /// is a prefix of the other two, but the lookups match whole keys, so each reads only its
        /// own entry.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_MediaAccount_Geblokkeerd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.MediaAccount.Geblokkeerd.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_MediaAccount_GeblokkeerdDoor_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.MediaAccount.GeblokkeerdDoor.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_EXP_Data_MediaAccount_GeblokkeerdOp_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.MediaAccount.GeblokkeerdOp.Field", resourceCulture);
            }
        }
        /// <summary>
        /// MediaAccount.Media.Field and the EXP Media class keys are unrelated lookups. This
        /// property reads only the MediaAccount entry, through the same ResourceManager and
        /// resourceCulture as every other property here.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_MediaAccount_Media_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.MediaAccount.Media.Field", resourceCulture);
            }
        }
    }
}
