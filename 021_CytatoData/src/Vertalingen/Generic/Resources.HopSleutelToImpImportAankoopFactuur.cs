/*
 * Exposes localized display texts as read-only static properties, one per resource key, for the
 * HOP key and loan records, the IMP import value types and the Import and ImportAankoopFactuur
 * records. Each getter passes a fixed dotted key and resourceCulture to ResourceManager.GetString
 * and returns what that lookup yields, so the text follows whatever culture resourceCulture holds
 * when the property is read. The getters cache nothing, so reading a property twice performs two
 * lookups. Because the class is partial, these members join any other declarations of Resources in
 * this namespace and assembly, and callers reach them as Resources.PropertyName.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// The naming rule used throughout is that the property name is the key with every dot
        /// replaced by an underscore. For example,
        /// Cytato.Data.Modules.HOP.Data.Sleutel.Sleutelbos.Category becomes
        /// Cytato_Data_Modules_HOP_Data_Sleutel_Sleutelbos_Category. Each key ends in Category,
        /// Field, Class or Enum. Renaming the property does not change what it reads; only editing
        /// the string literal does.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_Sleutel_Sleutelbos_Category {
            // The property has only a getter, so callers cannot replace the text. A different
            // result comes only from a different key literal, different stored text or a different
            // resourceCulture.
            get {
                // The key literal is the only link to the stored text. A typo here still compiles
                // and shows up only when the lookup runs, so keep the literal and the property
                // name in step by the dot-to-underscore rule.
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Sleutel.Sleutelbos.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entries are ordered alphabetically by property name with case ignored. That is why
        /// Sleutelbos, with a lowercase b, comes before SleutelLocatie: b sorts ahead of l. Add a
        /// new entry at its sorted place so the next person can find it. Order has no effect on
        /// behaviour, because each getter names its key directly.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_Sleutel_SleutelLocatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Sleutel.SleutelLocatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Internal limits use of these properties to code in the same assembly, and static means
        /// no Resources instance is needed. Each entry follows the same pattern.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_Sleutel_SleutelLos_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Sleutel.SleutelLos.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Sleutel_SleutelMerk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Sleutel.SleutelMerk.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Sleutel_SleutelNummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Sleutel.SleutelNummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Sleutel_SleutelSoort_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Sleutel.SleutelSoort.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SleutelLocatie keys follow all of the Sleutel keys because, in this ordering, an
        /// underscore sorts before any letter. Sleutel_ therefore precedes SleutelLocatie_. The
        /// same placement puts Uitlening_ before UitleningDetail_ and Import_ before
        /// ImportAankoopFactuur_ further down.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_SleutelLocatie_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.SleutelLocatie.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key ending in Class names a type segment with no member segment, unlike the Field and
        /// Category keys around it. Uitlening has a matching Class key below.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_SleutelLocatie_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.SleutelLocatie.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_SleutelLocatie_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.SleutelLocatie.Code.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_SleutelLocatie_Locatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.SleutelLocatie.Locatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Uitlening block is the largest in this class. It mixes Field keys with five Category
        /// keys: Algemeen, Gebouw, Opdracht, Uitlener and Uitlening. Because every entry in it is
        /// sorted by name, the Category keys sit among the Field keys and are not gathered
        /// together.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_Aantal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.Aantal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_AdresGebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.AdresGebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_Barcode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.Barcode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_BetreftOpdracht_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.BetreftOpdracht.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// Gebouw appears twice, as a Category key here and as a Field key in the next property.
        /// The suffix is the only difference between the two keys, so keep it intact when editing
        /// either one. Opdracht and Uitlener follow the same Category-then-Field pairing below.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_Gebouw_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.Gebouw.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_OmschrijvingOpdracht_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.OmschrijvingOpdracht.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_Opdracht_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.Opdracht.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_Opdracht_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.Opdracht.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_OpmerkingOnvolledigeBos_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.OpmerkingOnvolledigeBos.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uitlening has its own Sleutel field key, separate from UitleningDetail.Sleutel.Field
        /// further down. The full dotted path identifies an entry, not its last segment, so the two
        /// can carry different text.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_Sleutel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.Sleutel.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sleutel_Field sorts before SleutelAantal_Field and SleutelString_Field because the
        /// underscore comes before letters. SleutelAantal sorts before SleutelString because A
        /// comes before S.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_SleutelAantal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.SleutelAantal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_SleutelString_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.SleutelString.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// TeruggaveGebruiker, TeruggaveOpmerking, TeruggaveTijdstip and VervalDatum exist under
        /// both Uitlening and UitleningDetail. Each property reads only its own key, so changing
        /// the text for one leaves the other unchanged.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_TeruggaveGebruiker_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.TeruggaveGebruiker.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_TeruggaveOpmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.TeruggaveOpmerking.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_TeruggaveTijdstip_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.TeruggaveTijdstip.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_Uitlener_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.Uitlener.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_Uitlener_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.Uitlener.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_UitlenerNaam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.UitlenerNaam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_UitlenerType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.UitlenerType.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key repeats Uitlening as both the type segment and the member segment. The repeat
        /// belongs to the key, and the property name keeps it unchanged:
        /// Cytato_Data_Modules_HOP_Data_Uitlening_Uitlening_Category.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_Uitlening_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.Uitlening.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_UitleningGebruiker_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.UitleningGebruiker.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_UitleningOpmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.UitleningOpmerking.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_UitleningTijdstip_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.UitleningTijdstip.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Uitlening_VervalDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Uitlening.VervalDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// UitleningDetail has one Algemeen category key and five field keys, Sleutel,
        /// TeruggaveGebruiker, TeruggaveOpmerking, TeruggaveTijdstip and VervalDatum, whose member
        /// segments also appear under Uitlening.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_UitleningDetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.UitleningDetail.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_UitleningDetail_Sleutel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.UitleningDetail.Sleutel.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_UitleningDetail_TeruggaveGebruiker_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.UitleningDetail.TeruggaveGebruiker.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_UitleningDetail_TeruggaveOpmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.UitleningDetail.TeruggaveOpmerking.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_UitleningDetail_TeruggaveTijdstip_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.UitleningDetail.TeruggaveTijdstip.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_UitleningDetail_VervalDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.UitleningDetail.VervalDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The IMP value keys start here. Each has the form Cytato.Data.Modules.IMP.Data.Enums,
        /// then a type segment, then a value segment, then Enum. For example, ActieNaImportType
        /// with Geen gives the key Cytato.Data.Modules.IMP.Data.Enums.ActieNaImportType.Geen.Enum
        /// and the property Cytato_Data_Modules_IMP_Data_Enums_ActieNaImportType_Geen_Enum. Each
        /// value has its own property; nothing here takes a value and builds its key at run time.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ActieNaImportType_Geen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ActieNaImportType.Geen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ActieNaImportType_Verplaatsen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ActieNaImportType.Verplaatsen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ActieNaImportType_Verwijderen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ActieNaImportType.Verwijderen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The type segment ImportAankoopfactuurIssueType has a lowercase f in factuur. The record
        /// keys further down use ImportAankoopFactuur with a capital F. The two spellings are
        /// distinct text and must be copied exactly as written when you add a key in either family.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportAankoopfactuurIssueType_BedragIsNul_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportAankoopfactuurIssueType.BedragIsNul.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportAankoopfactuurIssueType_BoekingsdatumOntbreekt_Enum {
            // The key literal is split across two lines and joined with +. Two constant strings
            // joined this way form one constant, so the lookup receives a single key:
            // BoekingsdatumOntbreek plus t.Enum reads BoekingsdatumOntbreekt.Enum. When editing a
            // split key, check the joined text, because changing either half changes the key.
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportAankoopfactuurIssueType.BoekingsdatumOntbreek" +
                        "t.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Devies is spelled the same way in the key and in the property name, both here and in the
        /// ImportAankoopFactuur field key below. The spelling is part of the key, so keep it as it
        /// stands.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportAankoopfactuurIssueType_DeviesOntbreekt_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportAankoopfactuurIssueType.DeviesOntbreekt.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// DubbelDetectie exists both as an issue value here and as an ImportAankoopFactuur field
        /// key lower down. These are separate keys with separate text.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportAankoopfactuurIssueType_DubbelDetectie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportAankoopfactuurIssueType.DubbelDetectie.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportAankoopfactuurIssueType_GebouwOntbreekt_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportAankoopfactuurIssueType.GebouwOntbreekt.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportAankoopfactuurIssueType_Geen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportAankoopfactuurIssueType.Geen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportAankoopfactuurIssueType_LeverancierOntbreekt_Enum {
            // Here the split falls just before the dot, LeverancierOntbreekt plus .Enum. Where a
            // literal is broken varies from key to key and never changes the joined value.
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportAankoopfactuurIssueType.LeverancierOntbreekt" +
                        ".Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Periode keys are split inside the suffix itself. The pieces are En plus um
        /// here and E plus num or Enu plus m below. Each still joins to a key ending in .Enum.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportAankoopfactuurIssueType_PeriodeAfgerekend_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportAankoopfactuurIssueType.PeriodeAfgerekend.En" +
                        "um", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportAankoopfactuurIssueType_PeriodeGeblokkeerd_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportAankoopfactuurIssueType.PeriodeGeblokkeerd.E" +
                        "num", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportAankoopfactuurIssueType_PeriodeOntbreekt_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportAankoopfactuurIssueType.PeriodeOntbreekt.Enu" +
                        "m", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportAankoopfactuurIssueType_VerdelingOnvolledig_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportAankoopfactuurIssueType.VerdelingOnvolledig." +
                        "Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImportBeeldweergaveType has three value keys in alphabetical order: Apart, Neen and
        /// Zelfde. Their position here has no effect on lookups.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportBeeldweergaveType_Apart_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportBeeldweergaveType.Apart.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportBeeldweergaveType_Neen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportBeeldweergaveType.Neen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportBeeldweergaveType_Zelfde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportBeeldweergaveType.Zelfde.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Aankoopfactuur value of ImportDetailType is written with a lowercase f, like the
        /// issue type segment above. It does not follow the capital F of the ImportAankoopFactuur
        /// record keys.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportDetailType_Aankoopfactuur_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportDetailType.Aankoopfactuur.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportDetailType_Document_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportDetailType.Document.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImportDocumentIssueType shares the value names GebouwOntbreekt, Geen and
        /// LeverancierOntbreekt with ImportAankoopfactuurIssueType, and Geen also appears under
        /// ActieNaImportType. The type segment differs in each case, so each of these reads its own
        /// entry and can show different text.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportDocumentIssueType_DatumOntbreekt_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportDocumentIssueType.DatumOntbreekt.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportDocumentIssueType_DocumentgroepOntbreekt_Enum {
            // DocumentgroepOntbreekt, DocumentkoppelingOntbreekt and DocumentlocatieOntbreekt come
            // before DocumentNietGevondenOpSchijf even though its N is uppercase. The ordering
            // compares letters with case ignored: g, k, l, then n.
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportDocumentIssueType.DocumentgroepOntbreekt.Enu" +
                        "m", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportDocumentIssueType_DocumentkoppelingOntbreekt_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportDocumentIssueType.DocumentkoppelingOntbreekt." +
                        "Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportDocumentIssueType_DocumentlocatieOntbreekt_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportDocumentIssueType.DocumentlocatieOntbreekt.E" +
                        "num", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportDocumentIssueType_DocumentNietGevondenOpSchijf_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportDocumentIssueType.DocumentNietGevondenOpSchij" +
                        "f.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportDocumentIssueType_GebouwOntbreekt_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportDocumentIssueType.GebouwOntbreekt.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportDocumentIssueType_Geen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportDocumentIssueType.Geen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportDocumentIssueType_LeverancierOntbreekt_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportDocumentIssueType.LeverancierOntbreekt.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The break in this literal falls inside a word, WachtrijDocumentgroepOntbre plus kt.Enum.
        /// The joined key is WachtrijDocumentgroepOntbreekt.Enum, which matches the property name
        /// under the underscore rule.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportDocumentIssueType_WachtrijDocumentgroepOntbreekt_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportDocumentIssueType.WachtrijDocumentgroepOntbre" +
                        "kt.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImportOorsprongType has six value keys. Bestand comes before Bestandsmap because it is a
        /// prefix of it, and a shorter prefix sorts first.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportOorsprongType_Bestand_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportOorsprongType.Bestand.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportOorsprongType_Bestandsmap_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportOorsprongType.Bestandsmap.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportOorsprongType_Modelfactuur_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportOorsprongType.Modelfactuur.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportOorsprongType_Outlookmap_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportOorsprongType.Outlookmap.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportOorsprongType_RecoMatics_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportOorsprongType.RecoMatics.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_ImportOorsprongType_Venice_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.ImportOorsprongType.Venice.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// This type segment writes BoekingsDatum with a capital D, while the issue value above
        /// uses Boekingsdatum. Its three value keys, FactuurDatum, ImportDatum and ScanDatum, each
        /// keep their own casing.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_Enums_RecoMaticsBoekingsDatumType_FactuurDatum_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.RecoMaticsBoekingsDatumType.FactuurDatum.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_RecoMaticsBoekingsDatumType_ImportDatum_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.RecoMaticsBoekingsDatumType.ImportDatum.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Enums_RecoMaticsBoekingsDatumType_ScanDatum_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Enums.RecoMaticsBoekingsDatumType.ScanDatum.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Import record keys use Import followed by a dot, so under the underscore-first
        /// ordering they come before every ImportAankoopFactuur key. This block has one Algemeen
        /// category key and field keys for Begindatum, Datum, Einddatum, Omschrijving, Oorsprong
        /// and OorsprongDetail.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_Import_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Import.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Import_Begindatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Import.Begindatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Import_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Import.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Import_Einddatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Import.Einddatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Import_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Import.Omschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Import_Oorsprong_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Import.Oorsprong.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_Import_OorsprongDetail_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.Import.OorsprongDetail.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ImportAankoopFactuur keys run to the end of the class. Its four Category keys,
        /// Algemeen, Betaald, Controle and Detail, sit among the Field keys because all of them are
        /// sorted together by name.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_AfrekenPeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.AfrekenPeriode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// BedragInclusief and BedragInclusiefVM are separate keys. The shorter one sorts first
        /// because it is a prefix of the longer, and underscore-before-letter places
        /// BedragInclusief_Field ahead.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_BedragInclusief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.BedragInclusief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_BedragInclusiefVM_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.BedragInclusiefVM.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_BetaalBevel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.BetaalBevel.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Betaald exists as a Category key here and as a Field key in the next property, differing
        /// only by suffix. BetaalBevel comes before both because B sorts before d when case is
        /// ignored.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Betaald_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Betaald.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Betaald_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Betaald.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Bic_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Bic.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_BlokkeerReden_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.BlokkeerReden.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_BoekingsDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.BoekingsDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Controle_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Controle.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Detail_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Detail.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Devies_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Devies.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_DubbelDetectie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.DubbelDetectie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Factuurdatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Factuurdatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Factuurnummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Factuurnummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Geblokkeerd_Field precedes GeblokkeerdGebruiker_Field because the underscore sorts
        /// before the letter G. Gebouw follows both because l comes before o.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Geblokkeerd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Geblokkeerd.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_GeblokkeerdGebruiker_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.GeblokkeerdGebruiker.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_Iban_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.Iban.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImportIssues is the last entry in this part of the class. An ImportAankoopFactuur key
        /// that sorts after it, such as one starting with a letter later than I, goes below this
        /// property to keep the order.
        /// </summary>
        internal static string Cytato_Data_Modules_IMP_Data_ImportAankoopFactuur_ImportIssues_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.IMP.Data.ImportAankoopFactuur.ImportIssues.Field", resourceCulture);
            }
        }
    }
}
