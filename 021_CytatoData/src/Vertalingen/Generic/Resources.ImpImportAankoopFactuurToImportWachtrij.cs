/*
 * Exposes display strings for the import module's data types as read-only static properties, each
 * of which looks up one fixed resource key. Every getter passes its key and the shared
 * resourceCulture value to ResourceManager.GetString, so all properties resolve against the same
 * resource set and culture. Keys follow one pattern: a type path, then a member or group name,
 * then a ".Field" or ".Category" suffix. Nothing is cached here, so each read performs a fresh
 * lookup. The properties do not depend on each other and need no call order.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// Each property name is its key with dots turned into underscores. Here
        /// "Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.ImportProblemen.Field" becomes
        /// Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_ImportProblemen_Field. Renaming the
        /// property leaves the key untouched, and only the key decides which entry is found.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_ImportProblemen_Field {
            get {
                // GetString searches from the given culture through its parent cultures to the
                // neutral resources and returns null if no entry has this name. If resourceCulture
                // is null, the current UI culture is used. resourceCulture is read on every call,
                // so changing it affects the next read of any property.
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.ImportProblemen.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Leverancier stem has two entries that differ only in suffix, ".Category" here and
        /// ".Field" below. They are separate keys, so each needs its own translation, and removing
        /// one does not affect the other.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Leverancier_Category {
            get {
                // Besides returning null for a missing name, GetString throws
                // MissingManifestResourceException when no usable resource set exists at all. It
                // throws InvalidOperationException when the entry exists but is not a string.
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Leverancier.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same stem as the Category key above, but the lookup here uses the ".Field" suffix, so a
        /// translator editing only one of the two leaves the other label unchanged.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Leverancier.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this returns the stored label text as-is. No date value or
        /// formatting passes through this property, only the resource entry named by the key.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Limietdatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Limietdatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Mededeling_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Mededeling.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Nummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingD, OmschrijvingE, OmschrijvingF and OmschrijvingN are four independent keys
        /// read by four separate getters. This code has no fallback among them, so a missing E
        /// entry yields null rather than the D text.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_ProRataTemporis_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.ProRataTemporis.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// StandaardOmschrijving also appears under ImportAankoopFactuurDetail and
        /// NP.ImportParameter. Those are three distinct keys because the type segment differs, so
        /// editing one translation leaves the other two as they were.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_StandaardOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.StandaardOmschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps a space in "Te betalen", while the property name uses an underscore,
        /// because a C# identifier cannot contain a space. Writing the key with an underscore would
        /// name a different entry and the lookup would return null.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Te_betalen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Te betalen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Totaal is one of three Category keys under ImportAankoopFactuur, along with Leverancier
        /// and Te betalen. Each suffix-qualified key is looked up on its own, with no grouping
        /// logic in this code.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Totaal_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Totaal.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Verwerkbaar also exists under ImportDocument. That is a separate key, so the two labels
        /// can differ per culture, and a missing entry in one group does not fall back to the
        /// other.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Verwerkbaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Verwerkbaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ImportAankoopFactuurDetail keys start here. An Algemeen.Category key also exists
        /// under ImportDetail, ImportDocument, NP.ImportParameter and NP.ImportWachtrij. Those are
        /// five distinct entries, one per type path.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bedrag is repeated as NP.ImportWachtrij.Bedrag further down. The differing type segment
        /// makes them two entries, so matching text must be maintained in both.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_Bedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.Bedrag.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BtwBedrag and BtwTarief share a prefix but are looked up by their full names. No prefix
        /// matching happens, so one entry never stands in for the other.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_BtwBedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.BtwBedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_BtwTarief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.BtwTarief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_Eigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.Eigenaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_GebouwRekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.GebouwRekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_GebouwVerdeelSleutel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.GebouwVerdeelSleutel.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_Hoeveelheid_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.Hoeveelheid.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// These four detail-level description keys mirror the ImportAankoopFactuur ones above, but
        /// the path segment ImportAankoopFactuurDetail makes them distinct entries with separate
        /// translations.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Privatief and PrivatiefKlant are looked up by exact full name. Removing the Privatief
        /// entry makes this getter return null even though PrivatiefKlant still resolves.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_Privatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.Privatief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_PrivatiefKlant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.PrivatiefKlant.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Rekening here and RekeningOmschrijving below are separate exact-name lookups, as are
        /// GebouwRekening and GebouwVerdeelSleutel above. Sharing part of a name creates no link
        /// between entries.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_Rekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.Rekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_RekeningOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.RekeningOmschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuurDetail_StandaardOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuurDetail.StandaardOmschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ImportDetail keys start here. This key spells "Aankoopfactuur" with a lowercase f,
        /// unlike the ImportAankoopFactuur type segment. ResourceManager matches names
        /// case-sensitively unless its IgnoreCase is set, so the exact casing must match the
        /// resource entry.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportDetail_Aankoopfactuur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDetail.Aankoopfactuur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDetail.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Datastring is read through the same culture chain as every other label, so a culture
        /// without this entry falls back to its parent culture or the neutral text.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportDetail_Datastring_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDetail.Datastring.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDetail_Document_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDetail.Document.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDetail_Import_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDetail.Import.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDetail_MetBeeld_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDetail.MetBeeld.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OorsprongDetail and UniekeOorsprongID under ImportDetail are distinct from
        /// NP.ImportWachtrij.Importoorsprongdetail. Both the path and the casing differ, so each
        /// needs its own entry.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportDetail_OorsprongDetail_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDetail.OorsprongDetail.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImportDetail.Type and NP.ImportWachtrij.Type end in the same member name but sit under
        /// different type paths, so they resolve to two independent resource entries.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportDetail_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDetail.Type.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDetail_UniekeOorsprongID_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDetail.UniekeOorsprongID.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// VerwerkDatum and VerwerkGebruiker are separate keys, each fetched on demand with no
        /// shared state beyond ResourceManager and resourceCulture.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportDetail_VerwerkDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDetail.VerwerkDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDetail_VerwerkGebruiker_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDetail.VerwerkGebruiker.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ImportDocument keys start here. This group has four Category keys: Algemeen,
        /// Controle, Document and Export. Each is fetched on its own, and none is derived from the
        /// Field keys around it.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// BestandsnaamD, E, F and N follow the same four-way split as the Omschrijving keys. Each
        /// getter reads only its own entry, so all four must exist in the neutral resources to
        /// avoid null.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_BestandsnaamD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.BestandsnaamD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_BestandsnaamE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.BestandsnaamE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_BestandsnaamF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.BestandsnaamF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_BestandsnaamN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.BestandsnaamN.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_Controle_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.Controle.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Datum under ImportDocument and Datum under NP.ImportWachtrij are separate entries
        /// because the type path is part of the key.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_Document_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.Document.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_Documentgroep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.Documentgroep.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_Dossier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.Dossier.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_Export_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.Export.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_Exporteren_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.Exporteren.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.Gebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "ImportDocument.ImportDetail.Field" lives under the ImportDocument path. It is a
        /// different entry from any key starting with "ImportDetail." above, even though the member
        /// name matches that group's name.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_ImportDetail_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.ImportDetail.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImportIssues appears both here and under NP.ImportWachtrij, while ImportAankoopFactuur
        /// uses ImportProblemen instead. All three are independent keys.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_ImportIssues_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.ImportIssues.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// InUit is fetched like the rest. Whatever text the resource holds is returned unchanged,
        /// and null comes back if neither resourceCulture nor its parents nor the neutral set
        /// define it.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_InUit_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.InUit.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_Klant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.Klant.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.Leverancier.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_Privatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.Privatief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// RecordID is matched as written, with an uppercase ID. A resource entry named RecordId
        /// would not be found unless IgnoreCase is enabled on the ResourceManager.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_RecordID_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.RecordID.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportDocument_Verwerkbaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportDocument.Verwerkbaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NP.ImportParameter keys start here. The key carries an extra ".NP." segment, and the
        /// property name carries "_NP_" to match. Leaving that segment out of the key string would
        /// address a different, probably absent, entry.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_ActieNaImport_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.ActieNaImport.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_BackupMap_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.BackupMap.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_Bestand_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.Bestand.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_Boekingsdatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.Boekingsdatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_GebouwGroep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.GebouwGroep.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key spells KantoorLocatie with a capital L, while NP.ImportWachtrij uses
        /// Kantoorlocatie. Because lookups are exact, each casing must exist as written in the
        /// resource file.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_KantoorLocatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.KantoorLocatie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_ModelFactuur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.ModelFactuur.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Na ophalen gegevens" contains two spaces in the key, and both become underscores in the
        /// property name. The key string must keep the spaces for the lookup to succeed.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_Na_ophalen_gegevens_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.Na ophalen gegevens.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// NP.ImportParameter has five description keys: plain Omschrijving plus the D, E, F and N
        /// variants. The plain key is not combined with or substituted for the variants here.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.Omschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_Oorsprong_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.Oorsprong.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_StandaardOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.StandaardOmschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tot and Van below are two separate labels. Neither getter reads the other, so a
        /// translation added for one leaves the other unchanged.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_Tot_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.Tot.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportParameter_Van_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportParameter.Van.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NP.ImportWachtrij keys start here. This group uses lowercase second words in several
        /// names, such as Beeldlocatie, Importdatum and Leveranciernaam, and those spellings are
        /// part of the keys.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Bedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Bedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Beeldlocatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Beeldlocatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Check is fetched like every other label. The returned string carries no state, so
        /// repeated reads just repeat the lookup against the current resourceCulture.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Check_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Check.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Datum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DetailomschrijvingenD, E, F and N are queue-level keys distinct from the Omschrijving
        /// keys of the detail type. Each of the four must be present for its getter to return text.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_DetailomschrijvingenD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.DetailomschrijvingenD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_DetailomschrijvingenE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.DetailomschrijvingenE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_DetailomschrijvingenF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.DetailomschrijvingenF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_DetailomschrijvingenN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.DetailomschrijvingenN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Gebouw, GebouwCode, GebouwGroep and GebouwNaam are four exact-name lookups. GebouwGroep
        /// also exists under NP.ImportParameter as a separate entry.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_GebouwCode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.GebouwCode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_GebouwGroep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.GebouwGroep.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_GebouwNaam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.GebouwNaam.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Importdatum with a lowercase d is a different key from any "ImportDatum". The exact form
        /// here is what must appear in the resource file.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Importdatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Importdatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_ImportDetail_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.ImportDetail.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_ImportIssues_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.ImportIssues.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Importomschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Importomschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Importoorsprong and Importoorsprongdetail are separate keys. The longer name is not
        /// resolved by extending the shorter one.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Importoorsprong_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Importoorsprong.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Importoorsprongdetail_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Importoorsprongdetail.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Kantoorlocatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Kantoorlocatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Leverancier and Leveranciernaam are distinct entries. A culture that translates only one
        /// leaves the other to fall back through parent cultures to the neutral text.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Leverancier.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Leveranciernaam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Leveranciernaam.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Type and TypeOmschrijving close the NP.ImportWachtrij group. Like every property here,
        /// each returns whatever its own key resolves to for resourceCulture, or null if that key
        /// is defined nowhere in the chain.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.Type.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_NP_ImportWachtrij_TypeOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.NP.ImportWachtrij.TypeOmschrijving.Field", resourceCulture);
            }
        }
    }
}
