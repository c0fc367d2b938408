/*
 * Exposes localized display strings as static read-only string properties, one per resource key,
 * each reading its text on demand through the class's ResourceManager with the culture held in
 * resourceCulture. Each key is a dotted path under the AVA or BOE module naming a data class, a
 * field, a category or an enum member, and ends in a kind suffix: Enum, Field, Class or Category.
 * Every getter makes the same single GetString call, so the only state the properties share is the
 * ResourceManager and resourceCulture members of this partial class, and no call order is needed.
 * Nothing is cached here, so each read repeats the lookup and picks up the value resourceCulture
 * holds at that moment.
 */
namespace Cytato.Data.Vertalingen.Generic {
    
    
    internal partial class Resources {
        
        /// <summary>
        /// Each property name is its key with every dot replaced by an underscore: the key
        /// Cytato.Data.Modules.AVA.Data.Enums.StemBarcodeModeType.PerPrivatief.Enum becomes this
        /// property's name. With that mapping, a key seen in the resource table leads to its
        /// property by substitution alone. Renaming the property breaks its callers but leaves the
        /// lookup alone, while editing the key string changes which resource is read and leaves
        /// callers compiling.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Enums_StemBarcodeModeType_PerPrivatief_Enum {
            // Only a get accessor exists, so callers cannot assign these properties; the returned
            // text changes only through the resource data or through resourceCulture.
            get {
                // GetString looks the key up for resourceCulture and falls back through parent
                // cultures to the neutral resources; when resourceCulture is null it uses the
                // calling thread's current UI culture. If no resource has this name, it returns
                // null instead of throwing, so a mistyped key shows up only at runtime, never at
                // build time. Unless IgnoreCase is set on the manager, the name must match case
                // exactly.
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.StemBarcodeModeType.PerPrivatief.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// StemgedragAgendapuntenType sits after StemBarcodeModeType and before StemResultaatType
        /// because the properties are ordered alphabetically by key with case ignored. Ignoring
        /// case, "Stemg" sorts before "StemR" because g precedes r, although in ordinal order the
        /// capital R would come first. The order has no effect on behavior, but keeping it makes a
        /// key easy to find and a new entry easy to place.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Enums_StemgedragAgendapuntenType_Alle_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.StemgedragAgendapuntenType.Alle.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter serves one enum member, and none of them enumerates the enum type. If a
        /// member is added to an enum, it needs its own resource entry and its own property with
        /// the matching name before these getters can return text for it.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Enums_StemgedragAgendapuntenType_UnaniemVoor_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.StemgedragAgendapuntenType.UnaniemVoor.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// MetDetail and ZonderDetail are separate entries. Each getter asks only for its own key,
        /// so a translation that exists for one member and is absent for the other yields text for
        /// the first and null for the second.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Enums_StemgedragStemresultaatType_MetDetail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.StemgedragStemresultaatType.MetDetail.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_StemgedragStemresultaatType_ZonderDetail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.StemgedragStemresultaatType.ZonderDetail.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three StemResultaatType getters share the prefix up to StemResultaatType and differ
        /// only in the member segment before .Enum. The name StemResultaat also appears as a field
        /// key under Stem and under Stemkeuze, and those are distinct resources whose text can
        /// differ from these.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Enums_StemResultaatType_Blanco_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.StemResultaatType.Blanco.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_StemResultaatType_Geldig_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.StemResultaatType.Geldig.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_StemResultaatType_Ongeldig_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.StemResultaatType.Ongeldig.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Algemeen here is an enum member segment, and the same word appears as a category segment
        /// in keys such as MeerderheidOmschrijving.Algemeen.Category. Only the path before it and
        /// the .Enum or .Category suffix keep the two kinds of key apart, so a suffix must not be
        /// dropped or swapped when a key is copied.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Enums_VolmachtType_Algemeen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.VolmachtType.Algemeen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_VolmachtType_Specifiek_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.VolmachtType.Specifiek.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Category keys place Algemeen between the class path and .Category. Alphabetically this
        /// one precedes the class's .Class key and its Field keys, because "Algemeen" sorts before
        /// "Class" and before "Meerderheid".
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_MeerderheidOmschrijving_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.MeerderheidOmschrijving.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// A .Class key has no member segment: the class path is followed directly by .Class, so it
        /// is one level shorter than the field keys around it.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_MeerderheidOmschrijving_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.MeerderheidOmschrijving.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_MeerderheidOmschrijving_Meerderheid_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.MeerderheidOmschrijving.Meerderheid.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingD, OmschrijvingE, OmschrijvingF and OmschrijvingN are four parallel field
        /// keys that differ only in the last letter before .Field, and BetreftD to BetreftN under
        /// StandaardAgendapunt form a matching set. A one-letter slip when copying either the key
        /// or the property silently reads the neighbouring entry's text, with no error.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_MeerderheidOmschrijving_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.MeerderheidOmschrijving.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_MeerderheidOmschrijving_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.MeerderheidOmschrijving.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_MeerderheidOmschrijving_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.MeerderheidOmschrijving.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_MeerderheidOmschrijving_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.MeerderheidOmschrijving.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has an extra path segment, NP, between Data and the class name
        /// VolmachthebberNP. The property name mirrors it as _Data_NP_VolmachthebberNP_, because
        /// the number of underscores in the name always follows the number of dots in the key.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_NP_VolmachthebberNP_AandeelVolmachten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.NP.VolmachthebberNP.AandeelVolmachten.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// AandeelVolmachten comes before AantalVolmachten because, after the shared "Aan", d sorts
        /// before t.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_NP_VolmachthebberNP_AantalVolmachten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.NP.VolmachthebberNP.AantalVolmachten.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_NP_VolmachthebberNP_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.NP.VolmachthebberNP.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_StandaardAgendapunt_AgendapuntType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.StandaardAgendapunt.AgendapuntType.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Algemeen category key follows the AgendapuntType field key, since "Ag" sorts before
        /// "Al"; category, class and field keys of one class are interleaved by spelling and are
        /// not grouped by kind.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_StandaardAgendapunt_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.StandaardAgendapunt.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_StandaardAgendapunt_BenodigdeMeerderheid_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.StandaardAgendapunt.BenodigdeMeerderheid.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_StandaardAgendapunt_BetreftD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.StandaardAgendapunt.BetreftD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_StandaardAgendapunt_BetreftE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.StandaardAgendapunt.BetreftE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_StandaardAgendapunt_BetreftF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.StandaardAgendapunt.BetreftF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_StandaardAgendapunt_BetreftN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.StandaardAgendapunt.BetreftN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The .Class key falls between BetreftN and Nummer, again purely by alphabetical position
        /// of the segment "Class".
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_StandaardAgendapunt_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.StandaardAgendapunt.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_StandaardAgendapunt_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.StandaardAgendapunt.Nummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// StemmingSchriftelijk is a field key under StandaardAgendapunt and is unrelated to the
        /// Stem class keys that follow, even though both start with "Stem".
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_StandaardAgendapunt_StemmingSchriftelijk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.StandaardAgendapunt.StemmingSchriftelijk.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_StandaardAgendapunt_VerdeelSleutel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.StandaardAgendapunt.VerdeelSleutel.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Stem class keys begin here. Their field segments sort after the StandaardAgendapunt
        /// block because "Stem" sorts after "StandaardAgendapunt", since e follows a at the third
        /// letter.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Stem_Aandeel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stem.Aandeel.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Stem_Aanwezig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stem.Aanwezig.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Aanwezig, Aanwezigheid and AanwezigheidStatus are three distinct keys whose names nest
        /// inside one another. Each shorter name sorts first, because the "." that follows it is
        /// lower than any letter. Picking the wrong one of the three returns a different string and
        /// raises no error.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Stem_Aanwezigheid_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stem.Aanwezigheid.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Stem_AanwezigheidStatus_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stem.AanwezigheidStatus.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Stem_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stem.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The field segment AlgemeneVergaderingAgendapunt appears under both Stem and Stemkeuze
        /// with separate keys, so the two labels are translated independently and can differ.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Stem_AlgemeneVergaderingAgendapunt_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stem.AlgemeneVergaderingAgendapunt.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Stem_Eigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stem.Eigenaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Stem_Privatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stem.Privatief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// StemOnthouding, StemResultaat, StemTegen and StemVoor are four field keys of the Stem
        /// class, in alphabetical order; StemResultaat here is a Field key and is distinct from the
        /// StemResultaatType enum keys above.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Stem_StemOnthouding_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stem.StemOnthouding.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Stem_StemResultaat_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stem.StemResultaat.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Stem_StemTegen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stem.StemTegen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Stem_StemVoor_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stem.StemVoor.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Volmachthebber is a field of Stem and is distinct from the class key VolmachthebberNP
        /// under NP; the two resources are looked up separately.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Stem_Volmachthebber_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stem.Volmachthebber.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Stemkeuze is a different class path from Stem. Stemkeuze comes after all the Stem keys
        /// because "Stem." sorts before "Stemkeuze.", the dot being lower than any letter.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Stemkeuze_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stemkeuze.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Stemkeuze_AlgemeneVergaderingAgendapunt_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stemkeuze.AlgemeneVergaderingAgendapunt.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Stemkeuze_StemResultaat_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Stemkeuze.StemResultaat.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here on, the keys use the prefix Cytato.Data.Modules.BOE.Data instead of the AVA
        /// one. The lookup itself is identical, and the BOE block follows the AVA block because A
        /// sorts before B.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Afpunting_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Afpunting.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Afpunting_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Afpunting.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Afpunting_GebouwRekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Afpunting.GebouwRekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// AfpuntingDetail comes after every Afpunting key, since "Afpunting." sorts before
        /// "AfpuntingDetail" because the dot is lower than D.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_AfpuntingDetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.AfpuntingDetail.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_AfpuntingDetail_ReferentieType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.AfpuntingDetail.ReferentieType.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AankoopfactuurTypeAfdrukType_LijstAankoopfacturen_Enum {
            get {
                // The key is written as two literals joined with +. Because C# combines constant
                // strings into a single constant, the name read is
                // Cytato.Data.Modules.BOE.Data.Enums.AankoopfactuurTypeAfdrukType.LijstAankoopfacturen.Enum,
                // with nothing at the join. When editing, neither side of the join may gain a
                // space or lose a character.
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AankoopfactuurTypeAfdrukType.LijstAankoopfacturen." +
                        "Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AankoopfactuurTypeAfdrukType_LijstOnbetaaldeAankoopfacturen_Enum {
            get {
                // Here the break falls mid-word: "LijstOnbetaaldeAankoop" + "facturen.Enum" gives
                // the single segment LijstOnbetaaldeAankoopfacturen. A search for the full key
                // text in the source will therefore not find this line.
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AankoopfactuurTypeAfdrukType.LijstOnbetaaldeAankoop" +
                        "facturen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfdrukkenSleutelsSoortType_Barcodes_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfdrukkenSleutelsSoortType.Barcodes.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfdrukkenSleutelsSoortType_LijstSleutels_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfdrukkenSleutelsSoortType.LijstSleutels.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// AfdrukkenSleutelsType with its members Alle, SleutelBossen and Sleutels follows
        /// AfdrukkenSleutelsSoortType, because S sorts before T. SleutelBossen precedes Sleutels,
        /// because the B of Bossen sorts before the s that ends Sleutels.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfdrukkenSleutelsType_Alle_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfdrukkenSleutelsType.Alle.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfdrukkenSleutelsType_SleutelBossen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfdrukkenSleutelsType.SleutelBossen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfdrukkenSleutelsType_Sleutels_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfdrukkenSleutelsType.Sleutels.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// AfdrukkenSleutelUitleningSelectieType comes after AfdrukkenSleutelsType, because with
        /// case ignored the s of "Sleutels" sorts before the U of "SleutelUitlening".
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfdrukkenSleutelUitleningSelectieType_Alle_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfdrukkenSleutelUitleningSelectieType.Alle.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfdrukkenSleutelUitleningSelectieType_Omloop_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfdrukkenSleutelUitleningSelectieType.Omloop.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfdrukkenSleutelUitleningSelectieType_Telaat_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfdrukkenSleutelUitleningSelectieType.Telaat.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// AfdrukType follows every AfdrukkenSleutel key, because after "Afdruk" the k of "kken"
        /// sorts before the T of "Type".
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfdrukType_Fiche_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfdrukType.Fiche.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfdrukType_Lijst_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfdrukType.Lijst.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// AfpuntingType has ten getters in five Detail and Globaal pairs: Aankoopfactuur,
        /// Financieel, Kost, ManueleBeweging and Provisie. In each pair Detail precedes Globaal
        /// alphabetically, so the pairs stay adjacent. Adding a member means adding its property in
        /// the same pattern.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfpuntingType_AankoopfactuurDetail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfpuntingType.AankoopfactuurDetail.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfpuntingType_AankoopfactuurGlobaal_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfpuntingType.AankoopfactuurGlobaal.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfpuntingType_FinancieelDetail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfpuntingType.FinancieelDetail.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfpuntingType_FinancieelGlobaal_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfpuntingType.FinancieelGlobaal.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfpuntingType_KostDetail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfpuntingType.KostDetail.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfpuntingType_KostGlobaal_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfpuntingType.KostGlobaal.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfpuntingType_ManueleBewegingDetail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfpuntingType.ManueleBewegingDetail.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfpuntingType_ManueleBewegingGlobaal_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfpuntingType.ManueleBewegingGlobaal.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfpuntingType_ProvisieDetail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfpuntingType.ProvisieDetail.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_AfpuntingType_ProvisieGlobaal_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.AfpuntingType.ProvisieGlobaal.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Naam and Nummer are the two BalansAfdrukvolgordeType members here. The type sorts before
        /// BalansType, because A precedes T after "Balans".
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BalansAfdrukvolgordeType_Naam_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BalansAfdrukvolgordeType.Naam.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BalansAfdrukvolgordeType_Nummer_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BalansAfdrukvolgordeType.Nummer.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// BalansType has seven getters. Each base member is followed by its Voorschot variant, for
        /// example Derde and then DerdeVoorschot, because "Derde." sorts before "DerdeV".
        /// Leverancier has no Voorschot variant among these keys.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BalansType_Derde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BalansType.Derde.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BalansType_DerdeVoorschot_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BalansType.DerdeVoorschot.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BalansType_Eigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BalansType.Eigenaar.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BalansType_EigenaarVoorschot_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BalansType.EigenaarVoorschot.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BalansType_Huurder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BalansType.Huurder.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BalansType_HuurderVoorschot_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BalansType.HuurderVoorschot.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BalansType_Leverancier_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BalansType.Leverancier.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BetaalOpdrachtTypeAfdrukType_LijstBetaalopdracht_Enum {
            get {
                // This key is split inside its suffix, "…LijstBetaalopdracht.En" + "um", so the
                // join must be kept exact or the name no longer ends in .Enum.
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BetaalOpdrachtTypeAfdrukType.LijstBetaalopdracht.En" +
                        "um", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BetaalOpdrachtTypeAfdrukType_LijstBetaalopdrachtGebouw_Enum {
            get {
                // LijstBetaalopdrachtGebouw follows LijstBetaalopdracht, because the shorter key
                // continues with "." and the longer one with G.
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BetaalOpdrachtTypeAfdrukType.LijstBetaalopdrachtGeb" +
                        "ouw.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The split "…LijstGeselecteerdBetaa" + "lOpdracht.Enum" yields
        /// LijstGeselecteerdBetaalOpdracht. The capital O here differs from the lowercase o in
        /// LijstBetaalopdracht, and a case-sensitive lookup treats those spellings as different.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BetaalOpdrachtTypeAfdrukType_LijstGeselecteerdBetaalOpdracht_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BetaalOpdrachtTypeAfdrukType.LijstGeselecteerdBetaa" +
                        "lOpdracht.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BetaalOpdrachtTypeAfdrukType_LijstTebetalen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BetaalOpdrachtTypeAfdrukType.LijstTebetalen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The split "…LijstTebetalenGebouw.E" + "num" again breaks inside the suffix; joined, the
        /// key ends in LijstTebetalenGebouw.Enum.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_BetaalOpdrachtTypeAfdrukType_LijstTebetalenGebouw_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.BetaalOpdrachtTypeAfdrukType.LijstTebetalenGebouw.E" +
                        "num", resourceCulture);
            }
        }
        
        /// <summary>
        /// DagboekType has six members here, from AfrekeningEigenaar to Kost. Financieel also
        /// exists as a JournaalRapportType member, and the two are separate keys with separate
        /// text.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_DagboekType_AfrekeningEigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.DagboekType.AfrekeningEigenaar.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_DagboekType_AfrekeningHuurder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.DagboekType.AfrekeningHuurder.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_DagboekType_Contract_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.DagboekType.Contract.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_DagboekType_Divers_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.DagboekType.Divers.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_DagboekType_Financieel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.DagboekType.Financieel.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_DagboekType_Kost_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.DagboekType.Kost.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_GebouwenLijstType_Beperkt_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.GebouwenLijstType.Beperkt.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_GebouwenLijstType_BIV_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.GebouwenLijstType.BIV.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_GebouwenLijstType_Uitgebreid_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.GebouwenLijstType.Uitgebreid.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// GrootboekType reuses the member names Derde, Eigenaar and Huurder from BalansType. The
        /// full paths differ, so each has its own resource entry and its own translation.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_GrootboekType_Derde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.GrootboekType.Derde.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_GrootboekType_Eigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.GrootboekType.Eigenaar.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_GrootboekType_Huurder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.GrootboekType.Huurder.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// JournaalRapportType members Aankoop, Diversen, Financieel and Provisie follow the same
        /// Enum pattern. Diversen here and Divers in DagboekType are different segments, so they
        /// are different keys.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_JournaalRapportType_Aankoop_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.JournaalRapportType.Aankoop.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_JournaalRapportType_Diversen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.JournaalRapportType.Diversen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_JournaalRapportType_Financieel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.JournaalRapportType.Financieel.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_Enums_JournaalRapportType_Provisie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.JournaalRapportType.Provisie.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the VolgensNaam member of KlantLeverancierSortingType has a getter here. It comes
        /// after JournaalRapportType because K follows J, and it reads its text exactly as every
        /// getter above does.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_KlantLeverancierSortingType_VolgensNaam_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.KlantLeverancierSortingType.VolgensNaam.Enum", resourceCulture);
            }
        }
    }
}
