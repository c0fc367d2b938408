/*
 * Returns culture-dependent strings for the NAW data module as static read-only properties of the
 * internal partial class Resources. Each getter passes one fixed dotted key and the class's
 * resourceCulture to ResourceManager.GetString and returns the result directly; nothing is stored
 * between calls. A property name is its key with every dot replaced by an underscore, and each key
 * ends in Field, Category or Class. The keys cover GebouwGroepGebruiker, GebouwKopie,
 * GebouwRekening, GebouwStandaardRekening, GebouwVerdeelSleutel, Gemeente, Groep and Klant, in
 * alphabetical key order.
 */
using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Cytato.Data.Vertalingen.Generic {
    internal partial class Resources {
        
        /// <summary>
        /// The property name and the key must stay in step by hand. Here
        /// Cytato_Data_Modules_NAW_Data_GebouwGroepGebruiker_Gebruiker_Field maps to
        /// "Cytato.Data.Modules.NAW.Data.GebouwGroepGebruiker.Gebruiker.Field" by replacing each
        /// underscore with a dot. Renaming the property does not change the key, and renaming the
        /// resource without editing this string leaves the getter asking for a name that no longer
        /// exists.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwGroepGebruiker_Gebruiker_Field {
            get {
                // The lookup runs on every read rather than once, so the string follows whatever
                // resourceCulture holds at the moment of the call. Setting resourceCulture between
                // two reads of this property can therefore return two different strings without
                // any change here.
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwGroepGebruiker.Gebruiker.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in Type.Field, like the GebouwVerdeelSleutel Type entry further down. The
        /// two do not collide because each key carries its full path (GebouwGroepGebruiker against
        /// GebouwVerdeelSleutel), so each can hold its own text.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwGroepGebruiker_Type_Field {
            get {
                // There is no null check or default text around this call. Whatever GetString
                // yields for this key is returned to the caller unchanged, so callers must handle
                // whatever value comes back for a key that is absent from the resources.
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwGroepGebruiker.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GebouwKopie keys start here and run in alphabetical order of their next segment,
        /// from AankoopfacturenManuelebewerkingen to Verzekeringen. A new GebouwKopie entry should
        /// be placed by its key to keep that order, which makes a missing or duplicated property
        /// easier to spot.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_AankoopfacturenManuelebewerkingen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.AankoopfacturenManuelebewerkingen.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the first Category key in the file. Category keys and Field keys are read in
        /// exactly the same way; only the last key segment differs. For example,
        /// "...GebouwKopie.Algemeen.Category" and "...GebouwKopie.AlgemeneVergaderingen.Field" are
        /// separate entries that happen to sort next to each other.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key segment is AlgemeneVergaderingen and it differs from the Algemeen category key
        /// above. A property is tied to its literal string, so copying a neighbouring getter and
        /// forgetting to edit the key would silently return the other entry's text.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_AlgemeneVergaderingen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.AlgemeneVergaderingen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_Bankrekeningnummers_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.Bankrekeningnummers.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long segments such as BoekhoudkundigRekeningstelsel are copied verbatim into the key.
        /// GetString matches the whole name, so a single wrong letter in this literal makes the
        /// lookup miss the intended resource.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_BoekhoudkundigRekeningstelsel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.BoekhoudkundigRekeningstelsel.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BronGebouw here and DoelGebouwCode and DoelGebouwNaam below are three separate keys.
        /// Each is fetched on its own, so the source and target labels can be translated
        /// independently.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_BronGebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.BronGebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_DoelGebouwCode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.DoelGebouwCode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_DoelGebouwNaam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.DoelGebouwNaam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_FinancieleBewerkingen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.FinancieleBewerkingen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_Onderhoudscontracten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.Onderhoudscontracten.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opties is the second GebouwKopie category after Algemeen. A category key is looked up
        /// just like a field key, so adding a third category only needs another getter of this same
        /// shape and a matching resource entry.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_Opties_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.Opties.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_Periodes_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.Periodes.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrivatiefSleutelaandelen sorts before Privatieven because 'S' comes before 'v' in
        /// ordinal order. The keys are distinct, so the shared Privatie prefix cannot make one
        /// lookup return the other's text.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_PrivatiefSleutelaandelen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.PrivatiefSleutelaandelen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_Privatieven_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.Privatieven.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_Provisies_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.Provisies.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key: "Cytato.Data.Modules.NAW.Data.GebouwKopie.RaadVanMedeEigendom.Field". The mixed
        /// casing inside the segment must match the resource name exactly as written.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_RaadVanMedeEigendom_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.RaadVanMedeEigendom.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_Reservefondsen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.Reservefondsen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_Tellers_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.Tellers.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_Verdeelsleutels_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.Verdeelsleutels.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Verzekeringen is the last GebouwKopie entry in key order. Eighteen GebouwKopie
        /// properties precede the GebouwRekening block: sixteen ending in Field and two ending in
        /// Category.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwKopie_Verzekeringen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwKopie.Verzekeringen.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GebouwRekening block starts here. Its Actief key is separate from the
        /// GebouwVerdeelSleutel Actief key further down, because the middle segment differs even
        /// though the last two segments are the same.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_Actief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.Actief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// GebouwRekening has three category keys, Afrekening, Algemeen and Boekhouding, placed
        /// among its fields by alphabetical order rather than grouped together. Each is fetched
        /// from the resources only when its getter is read.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_Afrekening_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.Afrekening.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_Bestemming_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.Bestemming.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_Boekhouding_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.Boekhouding.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_Centraliseer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.Centraliseer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in Class instead of Field or Category, and its segment right after Data is
        /// GebouwRekening. Gemeente, Groep and Klant each have a key of the same Class form further
        /// down.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// The segment GebouwVerdeelSleutel here is a field name under GebouwRekening. It is not
        /// the GebouwVerdeelSleutel block below, whose keys put GebouwVerdeelSleutel right after
        /// Data, so the two sets of keys never overlap.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_GebouwVerdeelSleutel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.GebouwVerdeelSleutel.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// MarVersie appears under both GebouwRekening and GebouwStandaardRekening. The two keys
        /// differ in their middle segment, so each has its own resource entry and its own text.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_MarVersie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.MarVersie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.Nummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingD, E, F and N form four separate properties with four separate keys. They
        /// are fetched independently, so one of them can resolve while another does not, depending
        /// on the resources.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingN ends the Omschrijving run because N sorts after D, E and F. The
        /// GebouwVerdeelSleutel block repeats the same four suffixes under its own keys.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Soort is the last GebouwRekening key. Sixteen GebouwRekening properties sit in this
        /// block: eleven ending in Field, four ending in Category and one ending in Class.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwRekening_Soort_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwRekening.Soort.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GebouwStandaardRekening block starts with a Negatief and Positief pair.
        /// AfrondingNegatief sorts before AfrondingPositief, and the same ordering holds for the
        /// Betaalverschil, BtwOpAankoop and Koersverschil pairs further down.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_AfrondingNegatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.AfrondingNegatief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_AfrondingPositief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.AfrondingPositief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the only Category key among the GebouwStandaardRekening properties. It sits
        /// between the Afronding and Bankkost fields because the keys are ordered alphabetically,
        /// not grouped by suffix.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_Bankkost_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.Bankkost.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_BetaalverschilNegatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.BetaalverschilNegatief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_BetaalverschilPositief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.BetaalverschilPositief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Btw keys run from BtwIC to BtwOpBankkost. In ordinal comparison uppercase 'I' and
        /// 'M' come before lowercase 'i' and 'O' comes after 'N', which gives the order BtwIC,
        /// BtwMedecontractant, BtwNietAftrekbaar, BtwOp....
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_BtwIC_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.BtwIC.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_BtwMedecontractant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.BtwMedecontractant.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_BtwNietAftrekbaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.BtwNietAftrekbaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BtwOpAankoopNegatief and BtwOpAankoopPositief are read from separate keys. A culture may
        /// define one of them without the other, and whatever GetString gives for each is returned
        /// without any substitution here.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_BtwOpAankoopNegatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.BtwOpAankoopNegatief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_BtwOpAankoopPositief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.BtwOpAankoopPositief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_BtwOpBankkost_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.BtwOpBankkost.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_Geldbeweging_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.Geldbeweging.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Intresten keys, Reservefonds, Spaarrekening and Werkrekening, each map to one
        /// property. For example, the name
        /// Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_IntrestenSpaarrekening_Field turns
        /// into the key "...GebouwStandaardRekening.IntrestenSpaarrekening.Field" once its
        /// underscores become dots.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_IntrestenReservefonds_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.IntrestenReservefonds.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_IntrestenSpaarrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.IntrestenSpaarrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_IntrestenWerkrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.IntrestenWerkrekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Klant_Field under GebouwStandaardRekening is separate from the Klant block further down.
        /// That block puts Klant right after Data, while here Klant is a field segment under
        /// GebouwStandaardRekening.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_Klant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.Klant.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// KlantAfrekening, KlantKost, KlantReservefonds and KlantWerkkapitaal match the
        /// Provisie... keys that follow, one for one in their suffixes. Each pair still has
        /// separate keys, so changing one text leaves its counterpart alone.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_KlantAfrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.KlantAfrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_KlantKost_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.KlantKost.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_KlantReservefonds_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.KlantReservefonds.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_KlantWerkkapitaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.KlantWerkkapitaal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_KoersverschilNegatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.KoersverschilNegatief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_KoersverschilPositief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.KoersverschilPositief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Leverancier here and VoorschotLeverancier below are different keys. VoorschotKlant and
        /// VoorschotLeverancier form a pair in the same way as the Klant and Leverancier fields.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.Leverancier.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_MarVersie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.MarVersie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Provisie and its four suffixed variants are each looked up from their own key. Adding a
        /// new variant needs a getter here and a resource of the same name, or the getter returns
        /// whatever GetString yields for a missing key.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_Provisie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.Provisie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_ProvisieAfrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.ProvisieAfrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_ProvisieKost_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.ProvisieKost.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_ProvisieReservefonds_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.ProvisieReservefonds.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_ProvisieWerkkapitaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.ProvisieWerkkapitaal.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// RappelIntrest sorts before RappelKost, since 'I' precedes 'K'. Both are ordinary Field
        /// lookups with no extra logic.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_RappelIntrest_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.RappelIntrest.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_RappelKost_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.RappelKost.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_VoorschotKlant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.VoorschotKlant.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// VoorschotLeverancier is the last GebouwStandaardRekening key. The block holds
        /// thirty-three properties: thirty-two ending in Field and the one Algemeen category.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwStandaardRekening_VoorschotLeverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwStandaardRekening.VoorschotLeverancier.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GebouwVerdeelSleutel block begins here. Its getters behave the same way as every
        /// other getter in the file, and only the middle segment of the key differs.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwVerdeelSleutel_Actief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwVerdeelSleutel.Actief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwVerdeelSleutel_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwVerdeelSleutel.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwVerdeelSleutel_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwVerdeelSleutel.Code.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwVerdeelSleutel_Deelgebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwVerdeelSleutel.Deelgebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key segment is Ok, used exactly as written. Resource names are matched as full
        /// strings, so the case of "Ok" in the literal must match the resource.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwVerdeelSleutel_Ok_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwVerdeelSleutel.Ok.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// These four Omschrijving keys are separate from the GebouwRekening ones above. For
        /// example, "...GebouwVerdeelSleutel.OmschrijvingD.Field" and
        /// "...GebouwRekening.OmschrijvingD.Field" are distinct names and can hold different text.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwVerdeelSleutel_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwVerdeelSleutel.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwVerdeelSleutel_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwVerdeelSleutel.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwVerdeelSleutel_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwVerdeelSleutel.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwVerdeelSleutel_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwVerdeelSleutel.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwVerdeelSleutel_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwVerdeelSleutel.Opmerking.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Totaal, like every other entry, returns only the text stored under its key. This getter
        /// does no calculation; the value depends only on the resources and resourceCulture.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_GebouwVerdeelSleutel_Totaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwVerdeelSleutel.Totaal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_GebouwVerdeelSleutel_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.GebouwVerdeelSleutel.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Gemeente has a Category, a Class and three Field keys. Its Algemeen category sorts ahead
        /// of its Class key because 'A' precedes 'C'.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gemeente_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gemeente.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gemeente_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gemeente.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// Gemeente keys: Land, Naam and Postcode. Klant has its own Gemeente and
        /// CommunicatieGemeente field keys below, which are separate from this block.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Gemeente_Land_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gemeente.Land.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gemeente_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gemeente.Naam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Gemeente_Postcode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Gemeente.Postcode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Groep_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Groep.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Groep has four properties: one Category, one Class and two Field keys (Code and
        /// Omschrijving). Groep.Omschrijving carries no letter suffix, unlike the D, E, F and N
        /// variants used in other blocks.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Groep_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Groep.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Groep_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Groep.Code.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Groep_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Groep.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Klant block starts here and continues to the end of the class, in alphabetical key
        /// order from Aanhef to Gsm. A new Klant key should be inserted at its sorted position.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Aanhef_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Aanhef.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Aanspreek_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Aanspreek.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Adres_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Adres.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Klant has four categories in this range: Algemeen, Communicatie, Divers and Financieel.
        /// Each category key is read only when its getter is called.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Bban_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Bban.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Bic_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Bic.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Klant's Class key sorts between Bic and Communicatie, because "Class" falls between
        /// "Bic" and "Communicatie" in ordinal order.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Communicatie_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Communicatie.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// CommunicatieAdres and CommunicatieGemeente pair with Adres and Gemeente as separate
        /// keys. A caller choosing between the two labels must read the matching property, because
        /// no getter falls back to the other.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_CommunicatieAdres_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.CommunicatieAdres.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_CommunicatieGemeente_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.CommunicatieGemeente.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key segment is spelled Devies and is copied into the literal exactly as written.
        /// Changing the spelling on only one side, the property name or the key, breaks the match
        /// between them.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Devies_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Devies.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Divers_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Divers.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Email, Email2, Email3 and Email4 are four separate keys. The first has no number, so
        /// "...Klant.Email.Field" and "...Klant.Email2.Field" differ by the digit alone.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Email_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Email.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Email2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Email2.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Email3_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Email3.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Email4_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Email4.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fax and Fax2 follow the same numbering rule as the Email keys: the first entry carries
        /// no digit and the second adds 2.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Fax_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Fax.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Fax2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Fax2.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Financieel_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Financieel.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Gemeente_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Gemeente.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Gsm is the last key. Each getter in the file calls GetString with resourceCulture, so
        /// every property responds the same way to a change of that field.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Klant_Gsm_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Klant.Gsm.Field", resourceCulture);
            }
        }
    }
}
