/*
 * Serves localized text for the AVA data module through read-only static string properties. Each
 * property calls ResourceManager.GetString with one fixed key and with resourceCulture as the
 * culture. Keys follow the pattern Cytato.Data.Modules.AVA.Data, then a type name, then a member
 * name, then a suffix of Field, Category or Enum, and each property name is its key with every dot
 * turned into an underscore. Nothing is cached, so each read is a fresh lookup against whatever
 * resourceCulture holds at that moment. The properties share no state beyond those two members,
 * and callers can read them in any order.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// AgendapuntKeuze entries open with its Algemeen key, the only key for that type here that
        /// ends in Category rather than Field. The suffix is part of the key text, so a Category
        /// key and a Field key with the same member name would be separate entries with separate
        /// properties.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntKeuze_Algemeen_Category {
            get {
                // The culture argument is read at call time, so two reads of this property can
                // return different text if resourceCulture changes between them; nothing here
                // takes a snapshot of it.
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntKeuze.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetreftD, BetreftE, BetreftF and BetreftN are four keys that differ only in the last
        /// letter of the member name. The same four letters recur for the Omschrijving keys and for
        /// the matching members of AlgemeneVergaderingAgendapunt and
        /// AlgemeneVergaderingAgendapuntKeuze, so a new letter only shows up consistently if each
        /// of those sets gets its own property.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntKeuze_BetreftD_Field {
            get {
                // The key literal and the property name must change together. The name is the key
                // with dots replaced by underscores, so
                // Cytato.Data.Modules.AVA.Data.AgendapuntKeuze.BetreftD.Field yields the name
                // declared above, and a typo in the literal is not caught at build time.
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntKeuze.BetreftD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntKeuze_BetreftE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntKeuze.BetreftE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntKeuze_BetreftF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntKeuze.BetreftF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntKeuze_BetreftN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntKeuze.BetreftN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nummer sits between the Betreft and Omschrijving sets because entries follow the
        /// character order of their keys, where B comes before N and N before O.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntKeuze_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntKeuze.Nummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Omschrijving set repeats the D, E, F and N letters of Betreft in the same order. The
        /// property for each letter looks up only its own key, so no value falls back to a sibling
        /// letter within this code.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntKeuze_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntKeuze.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntKeuze_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntKeuze.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntKeuze_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntKeuze.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntKeuze_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntKeuze.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// AgendapuntType entries start here. Aantal comes before the Algemeen category key because
        /// the keys compare Aa against Al, which shows that Category keys are sorted in among Field
        /// keys rather than placed first.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntType_Aantal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntType.Aantal.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the one Category key for AgendapuntType in this file; every other AgendapuntType
        /// entry ends in Field.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntType_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntType.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntType_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntType.Code.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExtraKeuzes and PercentageExtraKeuzes are unrelated lookups despite the shared word;
        /// each property fetches its own key independently.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntType_ExtraKeuzes_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntType.ExtraKeuzes.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntType_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntType.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntType_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntType.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntType_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntType.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntType_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntType.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// PercentageExtraKeuzes lands after the Omschrijving set and before Stemmen, since P falls
        /// between O and S in key order.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntType_PercentageExtraKeuzes_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntType.PercentageExtraKeuzes.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntType_Stemmen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntType.Stemmen.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// AlgemeneVergadering entries begin here and precede every AlgemeneVergaderingAgendapunt
        /// entry. At the first differing character this key has a dot where the longer type name
        /// has an A, and a dot sorts before any letter.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergadering_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergadering.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Betreft has no letter suffix for this type, unlike the four lettered Betreft keys of
        /// AgendapuntKeuze, so AlgemeneVergadering has a single Betreft key here.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergadering_Betreft_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergadering.Betreft.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergadering_ControleRechtsgeldigheid_Field {
            get {
                // The key is split over two constant literals joined with +, which C# evaluates to
                // one constant string: ...ControleRechtsgeldigheid.Fie plus ld gives
                // ...ControleRechtsgeldigheid.Field, matching the property name. A split inside a
                // word is harmless as long as the halves rejoin to the exact key.
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergadering.ControleRechtsgeldigheid.Fie" +
                        "ld", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergadering_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergadering.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergadering_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergadering.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergadering_Locatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergadering.Locatie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergadering_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergadering.Opmerking.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Rechtsgeldig.Field sorts before RechtsgeldigheidTijd.Field because, after the shared
        /// prefix, a dot is compared with h and the dot is lower.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergadering_Rechtsgeldig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergadering.Rechtsgeldig.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergadering_RechtsgeldigheidTijd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergadering.RechtsgeldigheidTijd.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start and Stop differ at their third letter, a against o, which fixes their order;
        /// neither property reads or depends on the other.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergadering_Start_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergadering.Start.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergadering_Stop_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergadering.Stop.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergadering_TijdStip_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergadering.TijdStip.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// AlgemeneVergaderingAgendapunt entries start with six AantalAandelen keys (Blanco,
        /// Geldig, Ongeldig, Onthouding, Tegen and Voor), followed by six AantalEigenaars keys with
        /// the same endings. The two sets stay parallel only if both are edited together.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AantalAandelenBlanco_Field {
            get {
                // Concatenation trace: ...AantalAandelenBlanc plus o.Field gives
                // ...AantalAandelenBlanco.Field. The split point varies from one property to the
                // next; what matters is that the joined text equals the key.
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AantalAandelenBlanc" +
                        "o.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AantalAandelenGeldig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AantalAandelenGeldig" +
                        ".Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AantalAandelenOngeldig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AantalAandelenOngeld" +
                        "ig.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Onthouding follows Ongeldig because, after the shared On, the keys compare g against t.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AantalAandelenOnthouding_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AantalAandelenOntho" +
                        "uding.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AantalAandelenTegen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AantalAandelenTegen" +
                        ".Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AantalAandelenVoor_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AantalAandelenVoor." +
                        "Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AantalEigenaars set sorts after the AantalAandelen set because Eigenaars starts with
        /// E and Aandelen with A. Within the set, the six endings keep the same order as above.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AantalEigenaarsBlanco_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AantalEigenaarsBlanc" +
                        "o.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AantalEigenaarsGeldig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AantalEigenaarsGeldi" +
                        "g.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AantalEigenaarsOngeldig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AantalEigenaarsOngeld" +
                        "ig.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AantalEigenaarsOnthouding_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AantalEigenaarsOntho" +
                        "uding.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AantalEigenaarsTegen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AantalEigenaarsTege" +
                        "n.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AantalEigenaarsVoor_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AantalEigenaarsVoor." +
                        "Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// AanvraagDatum and Aanvrager share the prefix Aanvra and then compare a against g, which
        /// places AanvraagDatum first.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AanvraagDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AanvraagDatum.Field" +
                        "", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_Aanvrager_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.Aanvrager.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// AgendapuntType here is a Field key of AlgemeneVergaderingAgendapunt and differs from the
        /// AgendapuntType block near the top; the two share a word but no lookup.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AgendapuntType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AgendapuntType.Fie" +
                        "ld", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the first of two Category keys for AlgemeneVergaderingAgendapunt, the other
        /// being Totalen. The arguments are wrapped onto a second line, but it is still one
        /// GetString call with the key and resourceCulture.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.Algemeen.Category", 
                        resourceCulture);
            }
        }
        
        /// <summary>
        /// This key nests one type name inside another, but the whole text
        /// AlgemeneVergaderingAgendapunt.AlgemeneVergadering.Field is passed as one name in one
        /// call; its dots are plain characters of that name.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_AlgemeneVergadering_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.AlgemeneVergadering" +
                        ".Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Field key is separate from the five BenodigdeMeerderheid keys under Enums further
        /// down; changing one leaves the others untouched.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_BenodigdeMeerderheid_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.BenodigdeMeerderhei" +
                        "d.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_BetreftD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.BetreftD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_BetreftE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.BetreftE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_BetreftF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.BetreftF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_BetreftN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.BetreftN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Code and Nummer are single keys with no lettered variants, unlike the Betreft and
        /// Omschrijving sets around them.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.Code.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.OmschrijvingD.Fiel" +
                        "d", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.OmschrijvingE.Fiel" +
                        "d", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.OmschrijvingF.Fiel" +
                        "d", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.OmschrijvingN.Fiel" +
                        "d", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingSleutel has no letter suffix and sorts after OmschrijvingN because S follows
        /// N. It is a key of its own, not built from the four lettered ones.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_OmschrijvingSleutel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.OmschrijvingSleutel" +
                        ".Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_Resultaat_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.Resultaat.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// StemDatum sorts before StemmingSchriftelijk because, after the shared Stem, uppercase D
        /// has a lower character code than lowercase m.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_StemDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.StemDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_StemmingSchriftelijk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.StemmingSchriftelij" +
                        "k.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// TotaalAandelen, TotaalAandelenAanwezig and TotaalAandelenVolmacht are mirrored by three
        /// TotaalEigenaars keys with the same endings. TotaalAandelen.Field comes first because its
        /// dot sorts before the A of Aanwezig.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_TotaalAandelen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.TotaalAandelen.Fiel" +
                        "d", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_TotaalAandelenAanwezig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.TotaalAandelenAanwe" +
                        "zig.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_TotaalAandelenVolmacht_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.TotaalAandelenVolma" +
                        "cht.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Concatenation trace: ...TotaalEigenaars.F plus ield gives ...TotaalEigenaars.Field, the
        /// exact key this property reads.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_TotaalEigenaars_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.TotaalEigenaars.F" +
                        "ield", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_TotaalEigenaarsAanwezig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.TotaalEigenaarsAanw" +
                        "ezig.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_TotaalEigenaarsVolmacht_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.TotaalEigenaarsVolm" +
                        "acht.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Totalen is the second Category key of this type. It sorts after every Totaal key because
        /// Totaa and Total part at a against l.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_Totalen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.Totalen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// VolledigGeteld closes the AlgemeneVergaderingAgendapunt block, since V is the last
        /// starting letter among its members.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapunt_VolledigGeteld_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapunt.VolledigGeteld.Fiel" +
                        "d", resourceCulture);
            }
        }
        
        /// <summary>
        /// AlgemeneVergaderingAgendapuntKeuze entries follow. Their member names repeat those of
        /// AgendapuntKeuze but sit under a longer type name, so none of these lookups reads an
        /// AgendapuntKeuze entry.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapuntKeuze_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapuntKeuze.Algemeen.Cate" +
                        "gory", resourceCulture);
            }
        }
        
        /// <summary>
        /// Concatenation trace: ...AgendapuntKeuze.AlgemeneVergade plus ringAgendapunt.Field gives
        /// ...AgendapuntKeuze.AlgemeneVergaderingAgendapunt.Field.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapuntKeuze_AlgemeneVergaderingAgendapunt_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapuntKeuze.AlgemeneVergade" +
                        "ringAgendapunt.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapuntKeuze_BetreftD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapuntKeuze.BetreftD.Field" +
                        "", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapuntKeuze_BetreftE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapuntKeuze.BetreftE.Field" +
                        "", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapuntKeuze_BetreftF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapuntKeuze.BetreftF.Field" +
                        "", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapuntKeuze_BetreftN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapuntKeuze.BetreftN.Field" +
                        "", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapuntKeuze_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapuntKeuze.Nummer.Field" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// The OmschrijvingD through OmschrijvingN keys of this type split just after the member
        /// name and rejoin with Field, so each key ends in the same suffix as its lettered Betreft
        /// sibling.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapuntKeuze_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapuntKeuze.OmschrijvingD." +
                        "Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapuntKeuze_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapuntKeuze.OmschrijvingE." +
                        "Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapuntKeuze_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapuntKeuze.OmschrijvingF." +
                        "Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_AlgemeneVergaderingAgendapuntKeuze_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AlgemeneVergaderingAgendapuntKeuze.OmschrijvingN." +
                        "Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the keys name enum members: the Enums segment, the enum type name, the member
        /// name and the Enum suffix. AanwezigheidsType has two keys in this file, Eigenaar and
        /// Volmachthebber.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Enums_AanwezigheidsType_Eigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.AanwezigheidsType.Eigenaar.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_AanwezigheidsType_Volmachthebber_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.AanwezigheidsType.Volmachthebber.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// AfdrukVolgordeType has two keys here, Alfabetisch and Privatief. Privatief also appears
        /// under GroeperingType, but the type segment keeps the two keys apart, so each can hold
        /// its own text.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Enums_AfdrukVolgordeType_Alfabetisch_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.AfdrukVolgordeType.Alfabetisch.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_AfdrukVolgordeType_Privatief_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.AfdrukVolgordeType.Privatief.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// BenodigdeMeerderheid has five Enum keys in this file: Drievierde, Geen, Helft,
        /// Unanimiteit and Viervijfde. Their order follows the key text alone.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Enums_BenodigdeMeerderheid_Drievierde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.BenodigdeMeerderheid.Drievierde.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_BenodigdeMeerderheid_Geen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.BenodigdeMeerderheid.Geen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_BenodigdeMeerderheid_Helft_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.BenodigdeMeerderheid.Helft.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_BenodigdeMeerderheid_Unanimiteit_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.BenodigdeMeerderheid.Unanimiteit.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_BenodigdeMeerderheid_Viervijfde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.BenodigdeMeerderheid.Viervijfde.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// GroeperingType has two keys here, Eigenaar and Privatief. Eigenaar also appears under
        /// AanwezigheidsType, and the differing type segment makes them independent lookups.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Enums_GroeperingType_Eigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.GroeperingType.Eigenaar.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_GroeperingType_Privatief_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.GroeperingType.Privatief.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// RechtsgeldigType has three keys in this file: Blanco, Ja and Nee. Blanco here is
        /// unrelated to the AantalAandelenBlanco and AantalEigenaarsBlanco Field keys, which use
        /// other type segments.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Enums_RechtsgeldigType_Blanco_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.RechtsgeldigType.Blanco.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_RechtsgeldigType_Ja_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.RechtsgeldigType.Ja.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_RechtsgeldigType_Nee_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.RechtsgeldigType.Nee.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// ResultaatType has two keys, Tegen and Voor. These words also end the AantalAandelen and
        /// AantalEigenaars Field keys, yet each key is fetched on its own.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Enums_ResultaatType_Tegen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.ResultaatType.Tegen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Enums_ResultaatType_Voor_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.ResultaatType.Voor.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// StemBarcodeModeType has one key in this file, PerEigenaar, and this is the last accessor
        /// before the class closes.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Enums_StemBarcodeModeType_PerEigenaar_Enum {
            get {
                // Like every accessor here, it returns the result of GetString unchanged, with no
                // check or default applied, so any handling of an absent entry rests with the
                // caller.
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Enums.StemBarcodeModeType.PerEigenaar.Enum", resourceCulture);
            }
        }
    }
}
