/*
 * Exposes fixed resource keys for the SYS data module as read-only static string properties, one
 * per key. The keys cover the Melding, MeldingGebruiker, StandaardOmschrijving, StandaardRekening,
 * Standaardtekst and WebsiteSetting entries. Every getter passes its own key and the class's
 * shared resourceCulture to ResourceManager.GetString, so the text returned depends on the culture
 * set at the moment of the read, not when the class was loaded. Nothing is cached here, and each
 * read performs a new lookup. Each key ends in .Field, .Category or .Class, and each property name
 * is its key with dots, spaces and hyphens turned into underscores.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// The Melding keys run from here to the Type entry. This group has no .Category or .Class
        /// key, so every string it exposes ends in .Field.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_MeldingOorsprong_Field {
            // The getter has no backing field. Each read goes back to ResourceManager, so two
            // reads of the same property can return different text if resourceCulture changes
            // between them.
            get {
                // Only the key string decides which entry is read, and it must match that entry
                // exactly. The property name plays no part in the lookup, so renaming the property
                // leaves the result unchanged, while editing this literal points it at a different
                // entry.
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.MeldingOorsprong.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingD, E, F and N are four parallel keys that differ only in the last letter
        /// before .Field. Each is looked up on its own, so a caller that needs all four must read
        /// four properties.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Melding_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Melding_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Melding_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The casing of RecordID in the literal is part of the key, and it is carried over
        /// unchanged into the property name, as with every other segment.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_RecordID_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.RecordID.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Melding_ResponsType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.ResponsType.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// SoftwareVersie sits between ResponsType and TitelD because the properties appear in the
        /// order of their key strings, compared character by character. A new Melding key placed by
        /// that rule keeps the order intact.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_SoftwareVersie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.SoftwareVersie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// TitelD to TitelN repeat the D, E, F, N pattern of the Omschrijving keys. The Melding
        /// group therefore holds two such quartets, eight keys in all.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_TitelD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.TitelD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Melding_TitelE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.TitelE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Melding_TitelF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.TitelF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Melding_TitelN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.TitelN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last of the 13 Melding keys. In key order, Melding.Type comes before
        /// MeldingGebruiker because the dot after Melding sorts before the letter G. Compared by
        /// property name, the underscore after Melding sorts after G, so the name order would put
        /// this key after the next group.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Melding_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Melding.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the first .Category key. Category keys take the form prefix.Entity.Name.Category
        /// and share the entity prefix with that entity's .Field keys.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_MeldingGebruiker_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.MeldingGebruiker.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// EersteView and LaatsteView are two independent keys, and nothing in this code links
        /// them, so each one needs its own resource entry.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_MeldingGebruiker_EersteView_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.MeldingGebruiker.EersteView.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_MeldingGebruiker_Gebruiker_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.MeldingGebruiker.Gebruiker.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_MeldingGebruiker_LaatsteView_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.MeldingGebruiker.LaatsteView.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_MeldingGebruiker_ResponsTijdstip_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.MeldingGebruiker.ResponsTijdstip.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Views follows ResponsTijdstip in key order and closes the MeldingGebruiker group of six
        /// keys: one category and five fields.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_MeldingGebruiker_Views_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.MeldingGebruiker.Views.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// StandaardOmschrijving is the first group to have both a .Category key and a .Class key.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardOmschrijving_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardOmschrijving.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// A .Class key has no member segment. Its form is prefix.StandaardOmschrijving.Class, one
        /// dotted segment shorter than the field keys, and its property name ends in _Class.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardOmschrijving_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardOmschrijving.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five GebruikenBij keys follow in key order: Afrekeningen, Boekhouding, Financieel,
        /// Kosten and Provisies. Each getter looks up its own entry, and none depends on another.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardOmschrijving_GebruikenBijAfrekeningen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardOmschrijving.GebruikenBijAfrekeningen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardOmschrijving_GebruikenBijBoekhouding_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardOmschrijving.GebruikenBijBoekhouding.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardOmschrijving_GebruikenBijFinancieel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardOmschrijving.GebruikenBijFinancieel.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardOmschrijving_GebruikenBijKosten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardOmschrijving.GebruikenBijKosten.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardOmschrijving_GebruikenBijProvisies_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardOmschrijving.GebruikenBijProvisies.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// StandaardOmschrijving repeats the D, E, F, N quartet used for Melding under its own
        /// prefix. The two sets are separate resource entries, so text changed for one entity
        /// leaves the other unchanged.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardOmschrijving_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardOmschrijving.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardOmschrijving_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardOmschrijving.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardOmschrijving_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardOmschrijving.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last StandaardOmschrijving key, which makes eleven in the group: one
        /// category, one class and nine fields.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardOmschrijving_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardOmschrijving.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// StandaardRekening is the largest group here, with 34 keys. Several are paired, such as
        /// AfrondingNegatief and AfrondingPositief, and each half of a pair is a separate entry
        /// that must exist on its own.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_AfrondingNegatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.AfrondingNegatief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_AfrondingPositief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.AfrondingPositief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Algemeen category key falls among the field keys rather than at the start because
        /// the order follows the key strings. Algemeen sorts after AfrondingPositief, since f comes
        /// before l, and before Bankkost.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_Bankkost_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.Bankkost.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_BetaalverschilNegatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.BetaalverschilNegatief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_BetaalverschilPositief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.BetaalverschilPositief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six Btw keys run from here to BtwOpBankkost. BtwOpAankoop has Negatief and Positief
        /// halves, and the other four stand alone.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_BtwIC_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.BtwIC.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_BtwMedecontractant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.BtwMedecontractant.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_BtwNietAftrekbaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.BtwNietAftrekbaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_BtwOpAankoopNegatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.BtwOpAankoopNegatief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_BtwOpAankoopPositief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.BtwOpAankoopPositief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_BtwOpBankkost_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.BtwOpBankkost.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_Geldbeweging_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.Geldbeweging.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three Intresten keys follow, ending in Reservefonds, Spaarrekening and Werkrekening.
        /// Reservefonds reappears later under Klant and Provisie, but each combination is its own
        /// key with its own entry.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_IntrestenReservefonds_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.IntrestenReservefonds.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_IntrestenSpaarrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.IntrestenSpaarrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_IntrestenWerkrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.IntrestenWerkrekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Klant is a key in its own right. It sorts before KlantAfrekening, KlantKost,
        /// KlantReservefonds and KlantWerkkapitaal because the shorter prefix comes first, and the
        /// same holds for Provisie and its four variants below.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_Klant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.Klant.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_KlantAfrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.KlantAfrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_KlantKost_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.KlantKost.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_KlantReservefonds_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.KlantReservefonds.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_KlantWerkkapitaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.KlantWerkkapitaal.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// KoersverschilNegatief follows the Klant keys because o sorts after l. That puts it far
        /// from BetaalverschilNegatief and BetaalverschilPositief, even though both pairs have the
        /// same Negatief and Positief shape.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_KoersverschilNegatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.KoersverschilNegatief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_KoersverschilPositief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.KoersverschilPositief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.Leverancier.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_MarVersie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.MarVersie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Provisie, ProvisieAfrekening, ProvisieKost, ProvisieReservefonds and
        /// ProvisieWerkkapitaal match the Klant set one for one. A suffix added to one set does not
        /// appear in the other unless the other also gets its own property and resource entry.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_Provisie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.Provisie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_ProvisieAfrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.ProvisieAfrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_ProvisieKost_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.ProvisieKost.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_ProvisieReservefonds_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.ProvisieReservefonds.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_ProvisieWerkkapitaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.ProvisieWerkkapitaal.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// RappelIntrest and RappelKost are the only Rappel keys. They are separate lookups, and
        /// nothing here falls back from one to the other.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_RappelIntrest_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.RappelIntrest.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_RappelKost_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.RappelKost.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_VoorschotKlant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.VoorschotKlant.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last StandaardRekening key. Algemeen is the group's only category, and the
        /// group has no .Class key.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_StandaardRekening_VoorschotLeverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.StandaardRekening.VoorschotLeverancier.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Standaardtekst begins here, spelled with a lower-case t, unlike StandaardOmschrijving
        /// and StandaardRekening. That casing is part of every key in the group and must be matched
        /// exactly.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// BeginTekst, DetailTekst, EindTekst and Titel each come as D, E, F, N quartets in this
        /// group, which accounts for sixteen of its keys.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_BeginTekstD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.BeginTekstD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_BeginTekstE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.BeginTekstE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_BeginTekstF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.BeginTekstF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_BeginTekstN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.BeginTekstN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Beschermd sorts after BeginTekstN because g comes before s. That places this single
        /// field between the BeginTekst quartet and the Class key.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_Beschermd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.Beschermd.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Standaardtekst Class key falls among the field keys, after Beschermd and before
        /// DetailTekstD, because its last segment is compared with the field names like any other.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_DetailTekstD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.DetailTekstD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_DetailTekstE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.DetailTekstE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_DetailTekstF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.DetailTekstF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_DetailTekstN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.DetailTekstN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key contains a space, in "Doorlopende detailtekst", and the property name turns the
        /// space into an underscore. Because of that, the name cannot be turned back into the key,
        /// and the literal here is the only exact spelling.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_Doorlopende_detailtekst_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.Doorlopende detailtekst.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_EindTekstD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.EindTekstD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_EindTekstE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.EindTekstE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_EindTekstF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.EindTekstF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_EindTekstN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.EindTekstN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// GebruikBeginTekst, GebruikDetailTekst and GebruikEindTekst line up by name with the
        /// three text quartets. Each is looked up on its own, and nothing in this code ties one to
        /// its quartet.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_GebruikBeginTekst_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.GebruikBeginTekst.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_GebruikDetailTekst_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.GebruikDetailTekst.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_GebruikEindTekst_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.GebruikEindTekst.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Inleiding and Slot, together with Algemeen and Doorlopende detailtekst, make four
        /// category keys in Standaardtekst.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_Inleiding_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.Inleiding.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Omschrijving here has no D, E, F or N suffix, unlike the Omschrijving keys of Melding
        /// and StandaardOmschrijving, so it is a single lookup.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.Omschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_Slot_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.Slot.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_TitelD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.TitelD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_TitelE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.TitelE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_TitelF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.TitelF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last Standaardtekst key, closing a group of 26 keys: four categories, one
        /// class and 21 fields.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Standaardtekst_TitelN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Standaardtekst.TitelN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is written as two literals joined with +, and the lookup uses their joined text.
        /// Any edit to the key must keep the joined result exact, whichever literal it touches.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_AantalLaatstAfgerekendePeriodes_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.AantalLaatstAfgerekendePeriodes.Field" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// WebsiteSetting has four category keys (Aanvragen, Algemeen, E-mail and Google analytics)
        /// and no class key. They are spread among the field keys by key order.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_Aanvragen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.Aanvragen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Algemeen is a category in five groups here. The entity segment in each key keeps them
        /// apart, so this entry changes only the WebsiteSetting text.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_BeperkContractenTotEnkelHuidige_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.BeperkContractenTotEnkelHuidige.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The segment E-mail contains a hyphen, which becomes an underscore in the property name.
        /// It sorts before EmailLogoUrl because a hyphen sorts before m.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_E_mail_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.E-mail.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_EmailLogoUrl_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.EmailLogoUrl.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// GebruikPinActivatie starts with Gebruik, like the Standaardtekst keys, but sits under
        /// the WebsiteSetting prefix, so it is a different entry.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_GebruikPinActivatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.GebruikPinActivatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The space in "Google analytics" becomes an underscore in the property name. This key
        /// sorts before GoogleAnalyticsWebsiteId because a space sorts before A.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_Google_analytics_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.Google analytics.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_GoogleAnalyticsWebsiteId_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.GoogleAnalyticsWebsiteId.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_OpdrachtRequestOpmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.OpdrachtRequestOpmerking.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_PortaalUrl_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.PortaalUrl.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_SenderEmail_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.SenderEmail.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Seven Show keys run from here to ShowVergaderingVolmachten in key order, and each is an
        /// independent lookup.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_ShowAankoopfacturen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.ShowAankoopfacturen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_ShowAanvragen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.ShowAanvragen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_ShowMedeEigenaars_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.ShowMedeEigenaars.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is also split across two literals, here in the middle of the word Field. The
        /// joined text ends in .Field like its neighbours, so both halves must be changed together.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_ShowNieuwAangevraagdeAgendapunten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.ShowNieuwAangevraagdeAgendapunten.Fiel" +
                        "d", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_ShowOpdrachten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.ShowOpdrachten.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_ShowTechnischeFichesGebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.ShowTechnischeFichesGebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_ShowVergaderingVolmachten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.ShowVergaderingVolmachten.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// SigninUrl sorts after the Show keys because i comes after h.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_SigninUrl_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.SigninUrl.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// SyndicusNaam is the last key. With it, WebsiteSetting holds 21 keys: four categories and
        /// 17 fields.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_WebsiteSetting_SyndicusNaam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.WebsiteSetting.SyndicusNaam.Field", resourceCulture);
            }
        }
    }
}
