/*
 * Exposes a set of localized display strings as static read-only properties, and each getter
 * fetches one fixed key from the class-level ResourceManager for the class-level resourceCulture.
 * Keys are dotted paths ending in .Field, .Category or .Class. Each property name is its key with
 * dots, and in two cases spaces, turned into underscores. The properties hold no state of their
 * own and share only those two class members, so they can be read in any order and from any caller
 * inside the assembly. Every read performs a fresh GetString lookup, so a change to
 * resourceCulture shows up on the next read.
 */
namespace Cytato.Data.Vertalingen.Generic {
    internal partial class Resources {
        
        /// <summary>
        /// Label for the StandaardOmschrijving member of ModelFactuurDetailRekening. The key is
        /// written as two literals joined with +, but both are constants, so the compiler folds
        /// them into the single key ending ".StandaardOmschrijving.Field". The split does not
        /// change the lookup.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_ModelFactuurDetailRekening_StandaardOmschrijving_Field {
            get {
                // GetString looks in the resources for resourceCulture and falls back through
                // parent cultures to the neutral resources. If resourceCulture is null, the
                // current thread's UI culture is used. A key found nowhere yields null rather than
                // an exception, so callers may receive null.
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.ModelFactuurDetailRekening.StandaardOmschrijving" +
                        ".Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key must match the resource entry exactly. By default the ResourceManager compares
        /// names case-sensitively unless its IgnoreCase flag is set, so renaming this property
        /// alone leaves the key unchanged and still working.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_ModelFactuurDetailRekening_Waarde_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.ModelFactuurDetailRekening.Waarde.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// First key of the AankoopfacturenTeBetalen group. Its .Category suffix makes it an entry
        /// separate from the .Field keys that follow, and each needs its own row in the resource
        /// table.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Betaalbevel and the Betaalopdracht key below are two independent entries, and a missing
        /// translation for one does not affect the other.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Betaalbevel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Betaalbevel.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Betaalopdracht_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Betaalopdracht.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spells Bic in mixed case. A resource row written as BIC would not be found by a
        /// case-sensitive lookup, and the getter would return null.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Bic_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Bic.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Blokkeerreden and the Geblokkeerd key further down are separate entries, so editing one
        /// label never changes the other.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Blokkeerreden_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Blokkeerreden.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Boekingsdatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Boekingsdatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in Check.Field, and only the exact string passed here is looked up. Nothing
        /// is derived from the property name at runtime.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Check_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Check.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Code.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Factuurbedrag label. Like every getter here, it returns whatever text the resource
        /// holds, with no formatting or culture-specific number handling applied.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Factuurbedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Factuurbedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Geblokkeerd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Geblokkeerd.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Iban label, a separate key from the Bic entry above. Both follow the same lookup and
        /// null-on-missing behaviour.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Iban_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Iban.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Leverancier.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Limietdatum label. Only the column or field caption comes from here, and any date
        /// formatting is handled wherever the value is displayed.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Limietdatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Limietdatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Naam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Nummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// NuTeBetalenBedrag, ReedsBetaald and Saldo below are three separate keys in the same
        /// group, each resolved on its own.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_NuTeBetalenBedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.NuTeBetalenBedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Periode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Periode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_ReedsBetaald_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.ReedsBetaald.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_Saldo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.Saldo.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing + "" adds an empty constant, which the compiler folds away, so the key
        /// still ends exactly in ".SaldoOpenstaandNegatief.Field".
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_NP_AankoopfacturenTeBetalen_SaldoOpenstaandNegatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.AankoopfacturenTeBetalen.SaldoOpenstaandNegatief.Field" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the DetailBetalingen keys. The group repeats the Algemeen.Category, Bedrag,
        /// Datum and Nummer names used elsewhere, but the type segment in the key keeps each one
        /// distinct.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_NP_DetailBetalingen_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.DetailBetalingen.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_NP_DetailBetalingen_Bedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.DetailBetalingen.Bedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_NP_DetailBetalingen_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.DetailBetalingen.Datum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DetailBetalingen.Nummer and AankoopfacturenTeBetalen.Nummer are different keys, so
        /// translating one leaves the other untouched.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_NP_DetailBetalingen_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.DetailBetalingen.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_NP_DetailBetalingen_Oorsprong_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.NP.DetailBetalingen.Oorsprong.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// First key for Teller. The group mixes .Category, .Class and .Field suffixes, and each
        /// suffix makes a different entry.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_Teller_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// One of the two .Class keys in this set, alongside TellerGlobaal.Class. No other type
        /// here has a .Class entry.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_Teller_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key uses ë characters, which must appear byte-for-byte the same in the resource
        /// entry. It is a different key from the ASCII "Coefficient" spellings in the next
        /// properties and in TellerDetail.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_Teller_Coëfficiënt_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.Coëfficiënt.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// D, E, F and N variants of CoefficientTitel follow. Each letter is its own key, so adding
        /// another variant needs both a new property and a new resource row.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_Teller_CoefficientTitelD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.CoefficientTitelD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_Teller_CoefficientTitelE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.CoefficientTitelE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_Teller_CoefficientTitelF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.CoefficientTitelF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the four CoefficientTitel variants. Its lookup does not depend on the D, E or F
        /// entries.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_Teller_CoefficientTitelN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.CoefficientTitelN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Extra and the Korting category below are plain .Category keys with no related .Field
        /// entries in this set.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_Teller_Extra_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.Extra.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_Teller_Korting_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.Korting.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// KortingTitel has the same four D/E/F/N variants as CoefficientTitel, each resolved
        /// independently.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_Teller_KortingTitelD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.KortingTitelD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_Teller_KortingTitelE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.KortingTitelE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_Teller_KortingTitelF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.KortingTitelF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_Teller_KortingTitelN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.KortingTitelN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// MetCoefficient label, an ASCII spelling separate from the Coëfficiënt category key
        /// above.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_Teller_MetCoefficient_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.MetCoefficient.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Teller.OmschrijvingD through OmschrijvingN form another four-key set. These keys are
        /// distinct from the same-named Omschrijving variants under Abonnement and
        /// AbonnementPeriode.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_Teller_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_Teller_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_Teller_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_Teller_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.Teller.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the TellerDetail keys. The type segment TellerDetail differs from Teller, so
        /// none of these collide with the Teller entries above.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerDetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerDetail.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Beginstand, Eindstand and Verschil are three independent labels. The getters compute
        /// nothing from one another.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerDetail_Beginstand_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerDetail.Beginstand.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// TellerDetail.Coefficient is a separate key from Teller.MetCoefficient and from the
        /// Teller.Coëfficiënt category.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerDetail_Coefficient_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerDetail.Coefficient.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerDetail_EigenaarsAandeel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerDetail.EigenaarsAandeel.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerDetail_Eindstand_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerDetail.Eindstand.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerDetail_GebouwRekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerDetail.GebouwRekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Korting and TotaalKorting are two keys. A missing TotaalKorting row returns null even
        /// when Korting exists.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerDetail_Korting_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerDetail.Korting.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerDetail_RekeningOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerDetail.RekeningOmschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerDetail_Stemhouder_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerDetail.Stemhouder.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Totaal and TotaalVerbruik below are separate entries despite the shared prefix.
        /// GetString matches whole names, not prefixes.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerDetail_Totaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerDetail.Totaal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerDetail_TotaalKorting_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerDetail.TotaalKorting.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerDetail_TotaalVerbruik_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerDetail.TotaalVerbruik.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerDetail_Verschil_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerDetail.Verschil.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the TellerGlobaal keys. Their position in this file has no effect on lookup.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_AfrekenPeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.AfrekenPeriode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Bedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Bedrag.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bedrag2 is its own key next to Bedrag and BedragTotaal, and the digit is part of the
        /// name that must match the resource.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Bedrag2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Bedrag2.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_BedragTotaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.BedragTotaal.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second .Class key in the set, for TellerGlobaal.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Doorgeboekt_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Doorgeboekt.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Eenheidsprijs_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Eenheidsprijs.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Eenheidsprijs2 is a separate entry from Eenheidsprijs, in the same way as Bedrag2 and
        /// Wijze2.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Eenheidsprijs2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Eenheidsprijs2.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Gebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains spaces ("Korting berekenen volgens"), while the property name replaces
        /// them with underscores. A lookup built from the property name would miss it, so the
        /// literal string here is what counts.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Korting_berekenen_volgens_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Korting berekenen volgens.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Teller_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Teller.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the Korting category above, this key keeps its spaces, and the identifier only
        /// mirrors them with underscores.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Verbruik_berekenen_volgens_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Verbruik berekenen volgens.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Wijze_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Wijze.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wijze2 label, independent of the Wijze key above.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaal_Wijze2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaal.Wijze2.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the TellerGlobaalGebouwRekening keys, whose type segment keeps them apart from
        /// TellerGlobaal and from TellerDetail.GebouwRekening.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaalGebouwRekening_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaalGebouwRekening.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaalGebouwRekening_Bedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaalGebouwRekening.Bedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaalGebouwRekening_GebouwRekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaalGebouwRekening.GebouwRekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with SaldoOpenstaandNegatief, the appended empty literal leaves the key unchanged,
        /// ending in ".RekeningOmschrijving.Field".
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaalGebouwRekening_RekeningOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaalGebouwRekening.RekeningOmschrijving.Field" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// SaldoOp label, the last key under the AAN prefix in this set.
        /// </summary>
        internal static string Cytato_Data_Modules_AAN_Data_TellerGlobaalGebouwRekening_SaldoOp_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AAN.Data.TellerGlobaalGebouwRekening.SaldoOp.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The prefix switches from Modules.AAN to Modules.ABO here. The keys are otherwise built
        /// the same way and looked up the same way.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_AbonnementReferentieperiode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.AbonnementReferentieperiode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_AbonnementType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.AbonnementType.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Algemeen.Category for Abonnement, a separate entry from the other Algemeen categories,
        /// each keyed by its own type.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Abonnement.BeginDatum and the EindDatum key below are distinct from the
        /// AbonnementPeriode keys with the same member names, so the two types can show different
        /// text.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_BeginDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.BeginDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_Dagboekcode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.Dagboekcode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_EindDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.EindDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Facturatie category key. Like the other .Category entries it has no getter logic beyond
        /// the lookup.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_Facturatie_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.Facturatie.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// FacturatieFirma label. Each of these getters returns only text and carries no data
        /// value.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_FacturatieFirma_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.FacturatieFirma.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_GebouwGroep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.GebouwGroep.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_KantoorLocatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.KantoorLocatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// ModelFactuur label, a different key from the ModelFactuurDetailRekening entries at the
        /// top.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_ModelFactuur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.ModelFactuur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Abonnement.OmschrijvingD through OmschrijvingN are four more independent letter-variant
        /// keys, and each can be missing without affecting the others.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_Periodiciteit_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.Periodiciteit.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// StandaardOmschrijving appears under ModelFactuurDetailRekening, Abonnement and
        /// AbonnementPeriode, giving three keys that must each exist in the resources.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_StandaardOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.StandaardOmschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Triggerdagen label. The getter returns the caption text and does no parsing or counting
        /// of days.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_Abonnement_Triggerdagen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Abonnement.Triggerdagen.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the AbonnementPeriode keys, the last group in this set.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_BeginDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.BeginDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BoekingOk, ExportOk and ImportOk are three separate labels that share only the Ok
        /// suffix.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_BoekingOk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.BoekingOk.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_EindDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.EindDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExportDatum is a key of its own, unrelated to the ExportOk entry below.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_ExportDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.ExportDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_ExportOk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.ExportOk.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_ImportOk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.ImportOk.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// AbonnementPeriode repeats the D/E/F/N letter variants of Omschrijving under its own type
        /// segment.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last key in the set. It follows the same rule as every other property: a missing row
        /// yields null, and a non-string resource under this name makes GetString throw.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_StandaardOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.StandaardOmschrijving.Field", resourceCulture);
            }
        }
    }
}
