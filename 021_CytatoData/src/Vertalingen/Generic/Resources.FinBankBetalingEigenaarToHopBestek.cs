/*
 * Exposes localized display strings for finance, general and HOP data classes as static, read-only
 * properties of the internal partial Resources class. Each getter passes a fixed dotted key and
 * the class's resourceCulture to ResourceManager.GetString and returns whatever that call returns,
 * with no caching, fallback or formatting of its own. Each property name is its key with every dot
 * written as an underscore. Keys end in .Field, .Category or .Class, and that suffix is the only
 * thing that tells the three kinds apart. The getters share only ResourceManager and
 * resourceCulture, which they read but never assign, so they can be called in any order and any
 * number of times.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// Every property below has the shape shown here: a get-only static string whose lookup key
        /// is the property name with each underscore turned back into a dot. For example,
        /// Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaar_Privatief_Field looks up
        /// "Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaar.Privatief.Field". No key segment
        /// shown here contains an underscore, so the mapping runs cleanly both ways. A new entry
        /// should keep the two spellings in step.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaar_Privatief_Field {
            get {
                // The lookup runs again on every read instead of being stored in a field. Because
                // resourceCulture is passed each time, a change to it between two reads can make
                // the same property return different text. Renaming the property does not change
                // what is fetched, but editing this key string does.
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaar.Privatief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// TeBetalen also appears under BankBetalingLeverancier and BankBetalingOgm. Each has its
        /// own full key, so the three can carry different text, and changing one entry does not
        /// affect the others.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaar_TeBetalen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaar.TeBetalen.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// A Type field also exists under BankBetalingOgm. The two keys differ only in the class
        /// segment, and that segment is what keeps them separate.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaar_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaar.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Category keys sit alongside Field keys of the same class and differ only in their final
        /// suffix. A new category therefore needs .Category in the key and _Category in the
        /// property name, or it will not match the entry it is meant to read.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaarFilter_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaarFilter.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The filter class has its own segment, BankBetalingEigenaarFilter, so its Eigenaar field
        /// key is distinct from every key of BankBetalingEigenaar even though the two segments
        /// share a prefix.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaarFilter_Eigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaarFilter.Eigenaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Privatief is defined for both BankBetalingEigenaar and BankBetalingEigenaarFilter. These
        /// are two separate keys, so the filter label and the data label can be worded differently.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaarFilter_Privatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaarFilter.Privatief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Selectie appears under both the Eigenaar and the Leverancier filter classes, each with
        /// its own key.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaarFilter_Selectie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaarFilter.Selectie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Entries are listed in case-insensitive alphabetical order of their dotted keys. That is
        /// why BankBetalingEigenaarFilter comes after every BankBetalingEigenaar key and this group
        /// follows both of them. Declaration order has no effect on the lookups, but keeping it
        /// makes a new key easy to place.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancier_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancier.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bedrag is defined for BankBetalingLeverancier, BankBetalingOgm and BankGeldbeweging, and
        /// each is looked up through its own class-qualified key.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancier_Bedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancier.Bedrag.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Boekingsdatum and Factuurdatum are two separate date labels within the same class, each
        /// fetched independently.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancier_Boekingsdatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancier.Boekingsdatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Check is defined for BankBetalingLeverancier, BankBetalingOgm and Dagafschrift. Its key
        /// always carries the class segment, so the three do not collide.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancier_Check_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancier.Check.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancier_Factuurdatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancier.Factuurdatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The field segment Leverancier repeats a word from its own class name. This key and the
        /// BankBetalingLeverancierFilter.Leverancier key remain distinct because their class
        /// segments differ.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancier_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancier.Leverancier.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Levnr is used exactly as spelled in the key, and the property name must keep that
        /// spelling for the two to stay paired.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancier_Levnr_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancier.Levnr.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// NuBetalen is defined here and under BankBetalingOgm, next to a TeBetalen field in both
        /// classes. All four are separate keys.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancier_NuBetalen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancier.NuBetalen.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nummer appears for BankBetalingLeverancier, BankBetalingOgm and Voorschot. Because each
        /// key includes the full path, the labels are kept apart.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancier_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancier.Nummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// RefFactuur is looked up the same way as the other fields. Only its key text
        /// distinguishes it.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancier_RefFactuur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancier.RefFactuur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancier_TeBetalen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancier.TeBetalen.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This filter class has a category key and two fields, Leverancier and Selectie, all under
        /// the segment BankBetalingLeverancierFilter.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancierFilter_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancierFilter.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancierFilter_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancierFilter.Leverancier.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancierFilter_Selectie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancierFilter.Selectie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BankBetalingLeverancierVoorschot is its own class segment. Its keys do not overlap with
        /// the FIN.Data.Voorschot entries further down, which lack the NP segment.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancierVoorschot_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancierVoorschot.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// VoorschotBedrag and VoorschotBoeken both begin with the same prefix but are complete,
        /// separate field names in their keys.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancierVoorschot_VoorschotBedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancierVoorschot.VoorschotBedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingLeverancierVoorschot_VoorschotBoeken_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingLeverancierVoorschot.VoorschotBoeken.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BankBetalingOgm group has a category and seven fields: Bedrag, Check, Datum,
        /// NuBetalen, Nummer, Omschrijving, TeBetalen and Type. Each is fetched individually on
        /// every read.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingOgm_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingOgm.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingOgm_Bedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingOgm.Bedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingOgm_Check_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingOgm.Check.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingOgm_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingOgm.Datum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// NuBetalen under Ogm is a separate key from the Leverancier one of the same name.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingOgm_NuBetalen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingOgm.NuBetalen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingOgm_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingOgm.Nummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Omschrijving is defined here, under DagafschriftMatchBookingRow and under GEN Foto. Each
        /// has its own namespace-qualified key.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingOgm_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingOgm.Omschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingOgm_TeBetalen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingOgm.TeBetalen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingOgm_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingOgm.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Ogm filter class has only a category and a single field, Ogm, whose name repeats the
        /// tail of its class segment.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingOgmFilter_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingOgmFilter.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingOgmFilter_Ogm_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingOgmFilter.Ogm.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BankGeldbeweging has a category and two fields, Bankrekening and Bedrag. The
        /// Bankrekening field has a counterpart under Dagafschrift with a separate key.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankGeldbeweging_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankGeldbeweging.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankGeldbeweging_Bankrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankGeldbeweging.Bankrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankGeldbeweging_Bedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankGeldbeweging.Bedrag.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Afschrift comes before the Algemeen category here because the keys are listed
        /// alphabetically. A field does not have to follow its category in this list.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Dagafschrift_Afschrift_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Dagafschrift.Afschrift.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Dagafschrift_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Dagafschrift.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Dagafschrift_Bankrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Dagafschrift.Bankrekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Beginsaldo is a Field key with a lowercase s. The Liquiditeit entries use both
        /// Beginsaldo for a category and BeginSaldo inside field names, so the exact spelling of
        /// each key has to be copied as shown.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Dagafschrift_Beginsaldo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Dagafschrift.Beginsaldo.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Dagafschrift_Check_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Dagafschrift.Check.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Dagafschrift_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Dagafschrift.Datum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Gebouw and GebouwGroep are separate fields. The second only extends the first in name
        /// and has its own lookup.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Dagafschrift_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Dagafschrift.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Dagafschrift_GebouwGroep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Dagafschrift.GebouwGroep.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// SaldoBankrekening is a separate key from the Bankrekening field of the same class.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Dagafschrift_SaldoBankrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Dagafschrift.SaldoBankrekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DagafschriftMatchBookingRow is a class segment of its own, distinct from Dagafschrift.
        /// Its five keys (category plus KlantLev, Mark, Mededeling, Oorsprong and Omschrijving in
        /// between) do not overlap with the Dagafschrift entries.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_DagafschriftMatchBookingRow_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.DagafschriftMatchBookingRow.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_DagafschriftMatchBookingRow_KlantLev_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.DagafschriftMatchBookingRow.KlantLev.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_DagafschriftMatchBookingRow_Mark_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.DagafschriftMatchBookingRow.Mark.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_DagafschriftMatchBookingRow_Mededeling_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.DagafschriftMatchBookingRow.Mededeling.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_DagafschriftMatchBookingRow_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.DagafschriftMatchBookingRow.Omschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_DagafschriftMatchBookingRow_Oorsprong_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.DagafschriftMatchBookingRow.Oorsprong.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// In the Liquiditeit group, each category key such as Afrekening.Category is followed by
        /// field keys that begin with the same word. Examples are AfrekeningAangevraagd,
        /// AfrekeningNietbetaald and AfrekeningSaldoVorigePeriode. The shared prefix exists only in
        /// the key text; the code ties nothing together.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_Afrekening_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.Afrekening.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_AfrekeningAangevraagd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.AfrekeningAangevraagd.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_AfrekeningNietbetaald_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.AfrekeningNietbetaald.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_AfrekeningSaldoVorigePeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.AfrekeningSaldoVorigePeriode.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Beginsaldo and Eindsaldo are category keys with no field named exactly after them. Their
        /// fields use other prefixes, such as ReservefondsBeginSaldo and EindsaldoTotaal.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_Beginsaldo_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.Beginsaldo.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_Eindsaldo_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.Eindsaldo.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Eindsaldo fields Reservefonds, Spaarrekening, Totaal and Zichtrekening are each a
        /// separate lookup. No value here is combined from the others.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_EindsaldoReservefonds_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.EindsaldoReservefonds.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_EindsaldoSpaarrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.EindsaldoSpaarrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_EindsaldoTotaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.EindsaldoTotaal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_EindsaldoZichtrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.EindsaldoZichtrekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Kost category follows the same prefix pattern as Afrekening, with Aangevraagd,
        /// Nietbetaald and SaldoVorigePeriode variants.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_Kost_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.Kost.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_KostAangevraagd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.KostAangevraagd.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_KostNietbetaald_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.KostNietbetaald.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_KostSaldoVorigePeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.KostSaldoVorigePeriode.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Onkosten group differs from the others. Instead of an Aangevraagd field it has
        /// Ontvangen, OntvangenDiversen and Totaal, along with Nietbetaald and SaldoVorigePeriode.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_Onkosten_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.Onkosten.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_OnkostenNietbetaald_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.OnkostenNietbetaald.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_OnkostenOntvangen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.OnkostenOntvangen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_OnkostenOntvangenDiversen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.OnkostenOntvangenDiversen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_OnkostenSaldoVorigePeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.OnkostenSaldoVorigePeriode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_OnkostenTotaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.OnkostenTotaal.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Provisie category follows the Aangevraagd, Nietbetaald and SaldoVorigePeriode
        /// pattern. Its total label below is spelled Totaalprovisie with a lowercase p, unlike
        /// TotaalKost or TotaalReservefonds.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_Provisie_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.Provisie.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_ProvisieAangevraagd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.ProvisieAangevraagd.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_ProvisieNietbetaald_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.ProvisieNietbetaald.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_ProvisieSaldoVorigePeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.ProvisieSaldoVorigePeriode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_Reservefonds_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.Reservefonds.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Reservefonds category is the only one of these that also has a BeginSaldo field.
        /// Together with SpaarrekeningBeginSaldo and WerkrekeningBeginSaldo, that gives three
        /// begin-balance labels with separate keys.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_ReservefondsAangevraagd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.ReservefondsAangevraagd.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_ReservefondsBeginSaldo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.ReservefondsBeginSaldo.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_ReservefondsNietbetaald_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.ReservefondsNietbetaald.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_ReservefondsSaldoVorigePeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.ReservefondsSaldoVorigePeriode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_SpaarrekeningBeginSaldo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.SpaarrekeningBeginSaldo.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Totaal exists as both a category and a field. The two keys differ only in their last
        /// segment, which is enough to keep them apart.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_Totaal_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.Totaal.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_Totaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.Totaal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_TotaalAfrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.TotaalAfrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_TotaalBeginSaldo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.TotaalBeginSaldo.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_TotaalKost_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.TotaalKost.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lowercase p in Totaalprovisie is part of both the key and the property name. The
        /// case-insensitive listing order places it between TotaalKost and TotaalReservefonds, and
        /// any renaming must change both spellings together.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_Totaalprovisie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.Totaalprovisie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_TotaalReservefonds_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.TotaalReservefonds.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_TotaalWerkkapitaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.TotaalWerkkapitaal.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Werkkapitaal is the last Liquiditeit category. It uses the same Aangevraagd, Nietbetaald
        /// and SaldoVorigePeriode field pattern as Afrekening, Kost, Provisie and Reservefonds.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_Werkkapitaal_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.Werkkapitaal.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_WerkkapitaalAangevraagd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.WerkkapitaalAangevraagd.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_WerkkapitaalNietbetaald_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.WerkkapitaalNietbetaald.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_WerkkapitaalSaldoVorigePeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.WerkkapitaalSaldoVorigePeriode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_Liquiditeit_WerkrekeningBeginSaldo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.Liquiditeit.WerkrekeningBeginSaldo.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Voorschot keys sit directly under FIN.Data, without the NP segment. The full path in
        /// each property name is what keeps these from clashing with the NP-level names.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Voorschot_Afgeboekt_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Voorschot.Afgeboekt.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Voorschot_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Voorschot.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Voorschot_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Voorschot.Nummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GEN Foto entries follow the FIN keys alphabetically and use the same Category and
        /// Field suffixes.
        /// </summary>
        internal static string Cytato_Data_Modules_GEN_Data_Foto_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.GEN.Data.Foto.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_GEN_Data_Foto_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.GEN.Data.Foto.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The HOP Bestek group comes last. Besides Field and Category keys, it includes the Class
        /// key below.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_Bestek_AanvraagDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Bestek.AanvraagDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_HOP_Data_Bestek_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Bestek.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the only key in the listing ending in .Class rather than .Field or .Category. It
        /// is fetched exactly like the others, so the suffix affects only which resource entry is
        /// read.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_Bestek_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Bestek.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// EindeDatum is the last accessor and behaves like every other: one GetString call with
        /// its fixed key and resourceCulture on each read.
        /// </summary>
        internal static string Cytato_Data_Modules_HOP_Data_Bestek_EindeDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.HOP.Data.Bestek.EindeDatum.Field", resourceCulture);
            }
        }
    }
}
