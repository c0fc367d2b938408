/*
 * Exposes localized text as read-only static string properties, one per resource key. The keys
 * cover members of RekeningSoort, SleutelType, Taal, TechnischeFicheType and VergaderingType, plus
 * field, category and class captions for Gebouw, GebouwBankrekening, GebouwBankrekeningBeginsaldo,
 * GebouwBankrekeningGebouwRekening, GebouwGroep and GebouwGroepGebruiker. Every getter passes a
 * fixed literal key and the class's resourceCulture to ResourceManager.GetString and returns the
 * result unchanged. Nothing is cached, so each read repeats the lookup with whatever culture is
 * held at that moment. The properties share no state beyond those two members, so they can be read
 * in any order.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// The key is the property name with each underscore turned into a dot:
        /// Cytato_Data_Modules_NAW_Data_Enums_RekeningSoort_Passief_Enum becomes
        /// "Cytato.Data.Modules.NAW.Data.Enums.RekeningSoort.Passief.Enum". Keys ending in .Enum
        /// name a single enum member. Keys ending in .Field, .Category or .Class belong to the data
        /// types further down.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_RekeningSoort_Passief_Enum {
            get {
                // The key is a plain string literal, so the compiler cannot check it against the
                // stored resources. A one-character slip still compiles and only shows up when
                // this lookup runs, so copy keys exactly when adding or renaming entries.
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.RekeningSoort.Passief.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resultaat is the second RekeningSoort member with an entry. It follows the same pattern
        /// as Passief, and the two keys differ only in the member segment.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_RekeningSoort_Resultaat_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.RekeningSoort.Resultaat.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SleutelType members (Betaling, Individueel, Kost, Provisie, Uitgesteld) appear in
        /// alphabetical order of their keys. The order of these properties therefore says nothing
        /// about the numeric values or declaration order of the enum members.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_SleutelType_Betaling_Enum {
            get {
                // resourceCulture is passed on every call rather than captured once. If it changes
                // between two reads of this property, the second read uses the new culture.
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.SleutelType.Betaling.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Individueel gets its own literal key. No property here builds a key from an enum value
        /// at run time, so every member that needs text needs a property like this one.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_SleutelType_Individueel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.SleutelType.Individueel.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key segment is Kost, exactly as it stands. The member segment of a key has to match
        /// the enum member name character for character for the pairing to hold.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_SleutelType_Kost_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.SleutelType.Kost.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Provisie follows the same single-segment pattern as the other SleutelType keys. The
        /// getter has no branching, so the only way it can return something unexpected is through
        /// the key or the culture.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_SleutelType_Provisie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.SleutelType.Provisie.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uitgesteld is the last SleutelType member with an entry. A new SleutelType member would
        /// need both a new resource entry and a new property shaped like this one.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_SleutelType_Uitgesteld_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.SleutelType.Uitgesteld.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Taal has four members with entries here: Duits, Engels, Frans and Nederlands. The text
        /// returned for each depends on resourceCulture, so the same member can read differently
        /// under different cultures.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_Taal_Duits_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.Taal.Duits.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Engels uses the same key shape as Duits. Only the member segment between "Taal." and
        /// ".Enum" changes from one Taal key to the next.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_Taal_Engels_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.Taal.Engels.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Frans key is looked up afresh on each access. Code that reads it in a loop repeats
        /// the lookup every time.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_Taal_Frans_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.Taal.Frans.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nederlands completes the Taal group. Nothing in these getters falls back from one key to
        /// another when an entry is absent.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_Taal_Nederlands_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.Taal.Nederlands.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TechnischeFicheType members Gebouw, Huureenheid and Privatief follow. Gebouw here is
        /// an enum member key under Enums and is separate from the Gebouw field and category keys
        /// below, which have no Enums segment.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_TechnischeFicheType_Gebouw_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.TechnischeFicheType.Gebouw.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Huureenheid is a single-word member, so its key is the property name with underscores
        /// turned into dots, with no exception.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_TechnischeFicheType_Huureenheid_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.TechnischeFicheType.Huureenheid.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Privatief ends the TechnischeFicheType group. Its key ends in .Enum like every member
        /// key above.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_TechnischeFicheType_Privatief_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.TechnischeFicheType.Privatief.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The rule of underscore to dot breaks here. The property name ends in
        /// _VergaderingType_Algemene_Vergadering_Enum, but the key keeps the inner underscore:
        /// "...VergaderingType.Algemene_Vergadering.Enum". For multi-word members, a key cannot be
        /// derived from the property name by replacing every underscore.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_VergaderingType_Algemene_Vergadering_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.VergaderingType.Algemene_Vergadering.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The member segment Bijzondere_Algemene_Vergadering keeps its two underscores in the key,
        /// while the segments around it are joined by dots.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_VergaderingType_Bijzondere_Algemene_Vergadering_Enum {
            get {
                // The key is split into two literals joined with +. Both parts are constants, so
                // the compiler folds them into one string: "...Bijzondere_Algemene_Vergadering.En"
                // + "um" yields "...Bijzondere_Algemene_Vergadering.Enum". The split point may
                // fall inside a word, but the joined text must match the stored key exactly.
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.VergaderingType.Bijzondere_Algemene_Vergadering.En" +
                        "um", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Enums_VergaderingType_Hernieuwde_Algemene_Vergadering_Enum {
            get {
                // The same folding applies here: "...Hernieuwde_Algemene_Vergadering.E" + "num"
                // gives a key ending in ".Enum", with nothing inserted at the join.
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.VergaderingType.Hernieuwde_Algemene_Vergadering.E" +
                        "num", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Enums_VergaderingType_Hernieuwde_Bijzondere_Algemene_Vergadering_Enum {
            get {
                // The split falls inside the word Vergadering ("Vergad" + "ering"). After folding,
                // the key reads "...Hernieuwde_Bijzondere_Algemene_Vergadering.Enum".
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.VergaderingType.Hernieuwde_Bijzondere_Algemene_Vergad" +
                        "ering.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Vergadering_Raad_Van_Medeeigendom is the longest member segment and keeps all three of
        /// its inner underscores in the key.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Enums_VergaderingType_Vergadering_Raad_Van_Medeeigendom_Enum {
            get {
                // As with the other split keys, "...Medeeigendom.En" + "um" is one constant at run
                // time. When re-wrapping the line, keep both halves so the key is unchanged.
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Enums.VergaderingType.Vergadering_Raad_Van_Medeeigendom.En" +
                        "um", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Gebouw captions start here. These keys have no Enums segment and end in .Field, one
        /// per Gebouw field name, written as it stands:
        /// "Cytato.Data.Modules.NAW.Data.Gebouw.AantAppartementen.Field".
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_AantAppartementen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.AantAppartementen.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// AantBouwlagen is one of six keys with the Aant prefix (Appartementen, Bouwlagen,
        /// Garages, Kelders, Staanplaatsen, Winkels). Each is looked up on its own, with no shared
        /// prefix handling.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_AantBouwlagen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.AantBouwlagen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_AantGarages_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.AantGarages.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_AantKelders_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.AantKelders.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_AantStaanplaatsen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.AantStaanplaatsen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_AantWinkels_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.AantWinkels.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Actief also exists as a GebouwBankrekening field key. The two keys differ in the type
        /// segment, so changing the text of one does not change the other.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Actief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Actief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Adres_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Adres.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys ending in .Category hold group captions rather than field captions. Algemeen has a
        /// category key for Gebouw, GebouwBankrekening, GebouwBankrekeningBeginsaldo,
        /// GebouwBankrekeningGebouwRekening, GebouwGroep and GebouwGroepGebruiker, and each one is
        /// looked up independently.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_AutomatischVerwittigen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.AutomatischVerwittigen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_BedragMededinging_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.BedragMededinging.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Bouwjaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Bouwjaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_BouwlaagMemo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.BouwlaagMemo.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The .Class key has only the type segment Gebouw and no member segment.
        /// GebouwBankrekening and GebouwGroep have matching .Class keys further down.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Code.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Color_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Color.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Concierge has both a .Category key and a .Field key (next property). The two differ only
        /// in the suffix, so the two properties are easy to swap by mistake.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Concierge_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Concierge.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the field counterpart of the Concierge category above, with the key ending
        /// ".Concierge.Field". ConciergeAppartement, ConciergeMemo and ConciergeTelefoon are
        /// separate field keys, not derived from it.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Concierge_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Concierge.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_ConciergeAppartement_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.ConciergeAppartement.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_ConciergeMemo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.ConciergeMemo.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_ConciergeTelefoon_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.ConciergeTelefoon.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DagDagorde, DagUitnodig and DagVerwBrf keep their abbreviated forms in the key.
        /// Expanding them would change the string and break the pairing with the stored entry.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_DagDagorde_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.DagDagorde.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_DagUitnodig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.DagUitnodig.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_DagVerwBrf_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.DagVerwBrf.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_DatumIntresten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.DatumIntresten.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DatumRappel1 to DatumRappel3 form a numbered series, and the digit is part of the key. A
        /// fourth reminder date would need its own entry and property.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_DatumRappel1_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.DatumRappel1.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_DatumRappel2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.DatumRappel2.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_DatumRappel3_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.DatumRappel3.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Divers is a category key with no field key of the same name.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Divers_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Divers.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Export appears twice, as .Category here and as .Field in the next property. The getters
        /// differ only in that suffix.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Export_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Export.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Export_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Export.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// GebouwGroepRentmeester, GebouwGroepSyndic and GebouwGroepVerhuur are three parallel
        /// field keys. The KantoorLocatie keys below follow the same Rentmeester, Syndic and
        /// Verhuur split.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_GebouwGroepRentmeester_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.GebouwGroepRentmeester.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_GebouwGroepSyndic_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.GebouwGroepSyndic.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_GebouwGroepVerhuur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.GebouwGroepVerhuur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Gemeente_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Gemeente.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Indeling_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Indeling.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Journrapkost_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Journrapkost.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The KantoorLocatie triple mirrors the GebouwGroep triple above. Each of the six is a
        /// distinct literal, so editing one caption leaves the others as they are.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_KantoorLocatieRentmeester_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.KantoorLocatieRentmeester.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_KantoorLocatieSyndic_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.KantoorLocatieSyndic.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_KantoorLocatieVerhuur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.KantoorLocatieVerhuur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Land_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Land.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Memo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Memo.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Naam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_OndernemingsNr_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.OndernemingsNr.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_OpleveringDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.OpleveringDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Opmerking_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Opmerking.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// PeriodeAVBegin and PeriodeAVEinde keep the capitalised AV in the middle of the key.
        /// Letter case is written exactly as stored, so keep it when editing.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_PeriodeAVBegin_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.PeriodeAVBegin.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_PeriodeAVEinde_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.PeriodeAVEinde.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Portaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Portaal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Provnverkoop_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Provnverkoop.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Rappel is a category key. The Rappelkosten1 to Rappelkosten3 field keys that follow are
        /// separate entries with the digit inside the key, like the DatumRappel series.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Rappel_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Rappel.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Rappelkosten1_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Rappelkosten1.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Rappelkosten2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Rappelkosten2.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Rappelkosten3_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Rappelkosten3.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ShowAankoopfacturen and ShowMedeEigenaars keys start with Show. They are looked up
        /// the same way as every other .Field key.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_ShowAankoopfacturen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.ShowAankoopfacturen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_ShowMedeEigenaars_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.ShowMedeEigenaars.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Syndicgebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Syndicgebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Verwarming_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Verwarming.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Verwijlintresten, like Export and Concierge, has both a .Category key and a .Field key
        /// (next property).
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Verwijlintresten_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Verwijlintresten.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Verwijlintresten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Verwijlintresten.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gebouw_Woonplaats_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gebouw.Woonplaats.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GebouwBankrekening captions start here, with type segment GebouwBankrekening and the
        /// same .Field, .Category and .Class suffixes as Gebouw.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Actief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Actief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Bankinstantie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Bankinstantie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BBan keeps its mixed case in the key, as do Bic and Iban below. The literal has to match
        /// the stored key character for character.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_BBan_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.BBan.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Bic_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Bic.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_BijgewerktTotDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.BijgewerktTotDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Boekhouding is the second category key for GebouwBankrekening, next to Algemeen.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Boekhouding_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Boekhouding.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Code.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Contact_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Contact.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The field segment here is the word Default, written as it stands in the key.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Default_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Default.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Devies_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Devies.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Iban_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Iban.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Minsaldo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Minsaldo.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Naam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekening_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekening.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GebouwBankrekeningBeginsaldo group spells its type segment with a lowercase s. Its
        /// BeginSaldo field key further down uses an uppercase S, so the two spellings sit in one
        /// key and both must be kept.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekeningBeginsaldo_AfrekenPeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekeningBeginsaldo.AfrekenPeriode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekeningBeginsaldo_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekeningBeginsaldo.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekeningBeginsaldo_Bankrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekeningBeginsaldo.Bankrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekeningBeginsaldo_Begindatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekeningBeginsaldo.Begindatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is "...GebouwBankrekeningBeginsaldo.BeginSaldo.Field", with the same word in
        /// both cases. Normalising either part would give a different key.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekeningBeginsaldo_BeginSaldo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekeningBeginsaldo.BeginSaldo.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Einddatum and EindSaldo pair with Begindatum and BeginSaldo. Each of the four has its
        /// own key and lookup.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekeningBeginsaldo_Einddatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekeningBeginsaldo.Einddatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekeningBeginsaldo_EindSaldo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekeningBeginsaldo.EindSaldo.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GebouwBankrekeningGebouwRekening keys start here, with an Algemeen category,
        /// Bankrekening and GebouwRekening fields, MarVersie and a description field.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekeningGebouwRekening_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekeningGebouwRekening.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekeningGebouwRekening_Bankrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekeningGebouwRekening.Bankrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekeningGebouwRekening_GebouwRekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekeningGebouwRekening.GebouwRekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekeningGebouwRekening_MarVersie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekeningGebouwRekening.MarVersie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwBankrekeningGebouwRekening_OmschrijvingGebouwRekening_Field {
            get {
                // The long key is split inside a word ("...OmschrijvingGebouwRekeni" +
                // "ng.Field"). The constant parts fold into one string, so the lookup uses the
                // whole key.
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwBankrekeningGebouwRekening.OmschrijvingGebouwRekeni" +
                        "ng.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GebouwGroep entries are an Algemeen category, a .Class key and a Naam field.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwGroep_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwGroep.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwGroep_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwGroep.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwGroep_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwGroep.Naam.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// GebouwGroepGebruiker has one key, its Algemeen category. Like every getter here, it
        /// returns whatever GetString returns for that key and the current resourceCulture.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwGroepGebruiker_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwGroepGebruiker.Algemeen.Category", resourceCulture);
            }
        }
    }
}
