/*
 * Exposes localized display text for NAW data entities as read-only static string properties, each
 * fetching one fixed resource key through the class's shared ResourceManager with the shared
 * resourceCulture. Nothing is stored per property: every get performs a fresh GetString lookup, so
 * a change to resourceCulture affects what all properties return from the next read on. Keys
 * follow the pattern Cytato.Data.Modules.NAW.Data.<entity>.<member>.<suffix>, with suffix Field,
 * Category or Class, and each property name is that key with dots and spaces turned into
 * underscores. With the standard ResourceManager, a key that no culture provides makes GetString
 * return null rather than throw.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// The lookup uses the string literal, not the property name. This property reads
        /// "Cytato.Data.Modules.NAW.Data.NP.Betaling.Gebouw.Field". Renaming the property leaves
        /// the translations intact, but any edit to the literal breaks its match with the resource
        /// entry.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_Betaling_Gebouw_Field {
            // The property has only a getter. The returned text can change only through the
            // resource data or through resourceCulture, never by assignment from callers.
            get {
                // resourceCulture is passed on every call. When it is null, the standard
                // ResourceManager resolves against the current thread's UI culture. A specific
                // culture without its own entry falls back through its parent culture to the
                // neutral resources.
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.Betaling.Gebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// All five Betaling properties (Gebouw, Nummer, Oorsprong, Periode, Provisie) are Field
        /// keys sharing the prefix "Cytato.Data.Modules.NAW.Data.NP.Betaling.". Only the member
        /// segment differs between them.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_Betaling_Nummer_Field {
            get {
                // The standard ResourceManager matches keys case-sensitively unless its IgnoreCase
                // flag is set. The casing of "Nummer" in the literal must therefore agree with the
                // resource entry.
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.Betaling.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_Betaling_Oorsprong_Field {
            get {
                // GetString returns null when no culture in the fallback chain has this key.
                // Callers that format or concatenate the result must tolerate null.
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.Betaling.Oorsprong.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_Betaling_Periode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.Betaling.Periode.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Provisie member also appears as KlantProvisie and SplitProvisie under Privatief.
        /// Those are separate keys, so each can carry its own translation.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_Betaling_Provisie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.Betaling.Provisie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// GebouwNp has one Category key (Algemeen) beside seven Field keys (Adres, Code,
        /// GebouwGroep, Gemeente, KantoorLocatie, Naam, Select). The suffix is part of the key, so
        /// a Category and a Field with the same member name never collide.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_GebouwNp_Adres_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.GebouwNp.Adres.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Category suffix sets this key apart from the Field keys of the same entity. It is
        /// looked up through the same ResourceManager and culture as every other property.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_GebouwNp_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.GebouwNp.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_GebouwNp_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.GebouwNp.Code.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The full key is "Cytato.Data.Modules.NAW.Data.NP.GebouwNp.GebouwGroep.Field". The
        /// property name is obtained by replacing each dot with an underscore.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_GebouwNp_GebouwGroep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.GebouwNp.GebouwGroep.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_GebouwNp_Gemeente_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.GebouwNp.Gemeente.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_GebouwNp_KantoorLocatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.GebouwNp.KantoorLocatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Naam also exists as a Field key under Privatief, and PrivatiefGebouwVerdeelSleutel has
        /// PrivatiefNaam. All of these resolve independently.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_GebouwNp_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.GebouwNp.Naam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_GebouwNp_Select_Field {
            // Nothing is cached at this level. Each read of the property repeats the GetString
            // call with the current resourceCulture.
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.GebouwNp.Select.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// HuureenheidFotoUrl has exactly two keys: the Algemeen Category and the Url Field.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_HuureenheidFotoUrl_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.HuureenheidFotoUrl.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_HuureenheidFotoUrl_Url_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.HuureenheidFotoUrl.Url.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// TechnischeFicheUitgevoerd has eleven keys: nine Field keys and two Category keys (Nieuwe
        /// registratie, Uitvoering). That is the most of any NP entity in this file.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_TechnischeFicheUitgevoerd_AantalRegistratie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.TechnischeFicheUitgevoerd.AantalRegistratie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Registratie and Uitgevoerd members come in pairs (Aantal, Leverancier, Opmerking).
        /// Each member of a pair is its own key, so translating one leaves its partner unchanged.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_TechnischeFicheUitgevoerd_AantalUitgevoerd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.TechnischeFicheUitgevoerd.AantalUitgevoerd.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DatumAanvraag and DatumUitgevoerd are separate Field keys. Each is resolved on its own
        /// through the fallback chain.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_TechnischeFicheUitgevoerd_DatumAanvraag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.TechnischeFicheUitgevoerd.DatumAanvraag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_TechnischeFicheUitgevoerd_DatumUitgevoerd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.TechnischeFicheUitgevoerd.DatumUitgevoerd.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_TechnischeFicheUitgevoerd_LeverancierRegistratie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.TechnischeFicheUitgevoerd.LeverancierRegistratie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_TechnischeFicheUitgevoerd_LeverancierUitgevoerd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.TechnischeFicheUitgevoerd.LeverancierUitgevoerd.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the only key here that contains a space. "Nieuwe registratie" becomes
        /// Nieuwe_registratie in the property name, so the name cannot be turned back into the key
        /// just by swapping underscores for dots. The literal must keep the space to match the
        /// resource entry.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_TechnischeFicheUitgevoerd_Nieuwe_registratie_Category {
            get {
                // The literal goes to GetString unchanged, space included. Turning the space into
                // an underscore here would make the lookup return null.
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.TechnischeFicheUitgevoerd.Nieuwe registratie.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_TechnischeFicheUitgevoerd_OpmerkingRegistratie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.TechnischeFicheUitgevoerd.OpmerkingRegistratie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_TechnischeFicheUitgevoerd_OpmerkingUitgevoerd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.TechnischeFicheUitgevoerd.OpmerkingUitgevoerd.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uitvoering is the second Category key of TechnischeFicheUitgevoerd. It is distinct from
        /// the Uitgevoerd-suffixed Field members.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_TechnischeFicheUitgevoerd_Uitvoering_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.TechnischeFicheUitgevoerd.Uitvoering.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Vervaldatum is the only TechnischeFicheUitgevoerd Field key without a Registratie or
        /// Uitgevoerd counterpart.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_TechnischeFicheUitgevoerd_Vervaldatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.TechnischeFicheUitgevoerd.Vervaldatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Eigenaar occurs under WijzigenCommissie both as this Category key and as the Field key
        /// below. The two properties differ only in their last segment and return independent
        /// strings.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_WijzigenCommissie_Eigenaar_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.WijzigenCommissie.Eigenaar.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the Field counterpart of the Eigenaar Category above. The key ends in
        /// ".Eigenaar.Field" instead of ".Eigenaar.Category".
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_WijzigenCommissie_Eigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.WijzigenCommissie.Eigenaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// WijzigenCommissie has two Category keys (Eigenaar, Huurder) and three Field keys
        /// (Eigenaar, HuureenheidEigenaar, HuureenheidHuurder).
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_WijzigenCommissie_Huurder_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.WijzigenCommissie.Huurder.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_NP_WijzigenCommissie_HuureenheidEigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.WijzigenCommissie.HuureenheidEigenaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// HuureenheidHuurder and HuureenheidEigenaar are sibling Field keys. Their full keys
        /// differ only in the member segment.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_NP_WijzigenCommissie_HuureenheidHuurder_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.NP.WijzigenCommissie.HuureenheidHuurder.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Onderhoudscontract is the largest entity in this file, with twenty-three keys: one
        /// Class, two Category (Algemeen, Extra) and twenty Field keys.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Adres_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Adres.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Algemeen Category key is repeated under many entities (GebouwNp, HuureenheidFotoUrl,
        /// Onderhoudscontract, Privatief and others). Each entity's copy is a separate resource
        /// entry.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// BeginDatum and EindDatum also exist under RaadVanMedeeigendom. Those keys carry a
        /// different entity segment and resolve separately.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_BeginDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.BeginDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Class keys have no member segment: the suffix follows the entity name directly, as in
        /// "...Onderhoudscontract.Class". Onderhoudscontract, Privatief and Rekening each have one.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Contract_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Contract.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// ContractNr and Contract are separate Field keys. The shared stem does not link their
        /// lookups.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_ContractNr_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.ContractNr.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Documenten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Documenten.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_EindDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.EindDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Email_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Email.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Extra is the second Category key of Onderhoudscontract, next to Algemeen.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Extra_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Extra.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Fax_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Fax.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Freq_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Freq.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Gebouw member appears as a Field key under Betaling, Onderhoudscontract, Privatief
        /// and PrivatiefKlant. These are four distinct keys, so a change to one translation leaves
        /// the others as they are.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Gsm_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Gsm.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Maatschappij_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Maatschappij.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_MerkType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.MerkType.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Nadien_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Nadien.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opmerking is a Field key here and under Privatief and RaadVanMedeeigendom. Privatief
        /// also has an Opmerking Category.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Opmerking.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OpmerkingPubliek is its own key, distinct from Opmerking. The member segment has to
        /// match in full.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_OpmerkingPubliek_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.OpmerkingPubliek.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Postcode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Postcode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_SoortContract_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.SoortContract.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Telefoon also exists under Privatief as
        /// "Cytato.Data.Modules.NAW.Data.Privatief.Telefoon.Field". The entity segment keeps the
        /// two apart.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Telefoon_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Telefoon.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Onderhoudscontract_Woonplaats_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Onderhoudscontract.Woonplaats.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Privatief has seventeen keys: one Class, three Category (Algemeen, Opmerking, Opties)
        /// and thirteen Field keys.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// Privatief is a prefix of the entity names PrivatiefGebouwVerdeelSleutel, PrivatiefKlant
        /// and PrivatiefKlantGebouwRekening. The dot after the entity segment keeps, for example,
        /// "...Privatief.Gebouw.Field" distinct from "...PrivatiefKlant.Gebouw.Field".
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_Deelgebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.Deelgebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_KlantAfrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.KlantAfrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_KlantProvisie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.KlantProvisie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.Naam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_Ok_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.Ok.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opmerking is both a Category (this key) and a Field (next key) under Privatief. Only the
        /// final segment tells them apart.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_Opmerking_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.Opmerking.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Field key differs from the preceding Category key only in its suffix. Swapping the
        /// two literals would silently swap their texts.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.Opmerking.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_Opties_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.Opties.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// SoortPrivatief is also a Field key under PrivatiefGebouwVerdeelSleutel. The two have
        /// different entity segments and are translated independently.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_SoortPrivatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.SoortPrivatief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// SplitAfrekening and SplitProvisie pair with KlantAfrekening and KlantProvisie above. All
        /// four are separate keys.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_SplitAfrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.SplitAfrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_SplitProvisie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.SplitProvisie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_Telefoon_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.Telefoon.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// TotEig is used exactly as written in both the property name and the key.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_TotEig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.TotEig.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Privatief_Verdiep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Privatief.Verdiep.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrivatiefGebouwVerdeelSleutel has one Category key (Algemeen) and six Field keys. The
        /// Aandeel key is distinct from PrivatiefKlant's Aandeel key.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefGebouwVerdeelSleutel_Aandeel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefGebouwVerdeelSleutel.Aandeel.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefGebouwVerdeelSleutel_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefGebouwVerdeelSleutel.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// EigenaarPrivatief is a separate key from the Eigenaar Field keys under WijzigenCommissie
        /// and PrivatiefKlant.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefGebouwVerdeelSleutel_EigenaarPrivatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefGebouwVerdeelSleutel.EigenaarPrivatief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefGebouwVerdeelSleutel_Gebouwsleutel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefGebouwVerdeelSleutel.Gebouwsleutel.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefGebouwVerdeelSleutel_Privatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefGebouwVerdeelSleutel.Privatief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrivatiefNaam here and Privatief.Naam above are different keys. The first is keyed under
        /// PrivatiefGebouwVerdeelSleutel, the second under Privatief.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefGebouwVerdeelSleutel_PrivatiefNaam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefGebouwVerdeelSleutel.PrivatiefNaam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefGebouwVerdeelSleutel_SoortPrivatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefGebouwVerdeelSleutel.SoortPrivatief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrivatiefKlant has one Category key (Algemeen) and fourteen Field keys. It includes the
        /// BeginDatum/EindDatum members for both Eigenaar and Genot.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_Aandeel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.Aandeel.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// BeginDatumEigenaar, BeginDatumGenot, EindDatumEigenaar and EindDatumGenot form four
        /// distinct keys. Each can fall back to the neutral resources on its own.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_BeginDatumEigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.BeginDatumEigenaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_BeginDatumGenot_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.BeginDatumGenot.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_Bewoner_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.Bewoner.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_Bouwheer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.Bouwheer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_BtwUitsplitsen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.BtwUitsplitsen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_Eigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.Eigenaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_EindDatumEigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.EindDatumEigenaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_EindDatumGenot_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.EindDatumGenot.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.Gebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Klant and Klantnaam are separate Field keys. Klant also appears under
        /// RaadVanMedeeigendom with its own key.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_Klant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.Klant.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_Klantnaam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.Klantnaam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_Privatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.Privatief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlant_Stemhouder_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlant.Stemhouder.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrivatiefKlantGebouwRekening has one Category key (Algemeen) and four Field keys
        /// (GebouwRekening, MarVersie, OmschrijvingGebouwRekening, PrivatiefKlant).
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlantGebouwRekening_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlantGebouwRekening.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlantGebouwRekening_GebouwRekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlantGebouwRekening.GebouwRekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// MarVersie also exists under Rekening. The two keys have different entity segments and
        /// are looked up independently.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlantGebouwRekening_MarVersie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlantGebouwRekening.MarVersie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlantGebouwRekening_OmschrijvingGebouwRekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlantGebouwRekening.OmschrijvingGebouwRekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrivatiefKlant is a member segment here, not the entity. The key reads
        /// "...PrivatiefKlantGebouwRekening.PrivatiefKlant.Field".
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_PrivatiefKlantGebouwRekening_PrivatiefKlant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.PrivatiefKlantGebouwRekening.PrivatiefKlant.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// RaadVanMedeeigendom has one Category key (Algemeen) and five Field keys (BeginDatum,
        /// EindDatum, Klant, Opmerking, Type).
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_RaadVanMedeeigendom_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.RaadVanMedeeigendom.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_RaadVanMedeeigendom_BeginDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.RaadVanMedeeigendom.BeginDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_RaadVanMedeeigendom_EindDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.RaadVanMedeeigendom.EindDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_RaadVanMedeeigendom_Klant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.RaadVanMedeeigendom.Klant.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_RaadVanMedeeigendom_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.RaadVanMedeeigendom.Opmerking.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Type is used as a plain member segment in the key. It has no connection to any .NET type
        /// lookup.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_RaadVanMedeeigendom_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.RaadVanMedeeigendom.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Rekening has six keys: one Class, one Category (Algemeen) and four Field keys (Actief,
        /// Bestemming, Centraliseer, MarVersie).
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Rekening_Actief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Rekening.Actief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Rekening_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Rekening.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Rekening_Bestemming_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Rekening.Bestemming.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Rekening_Centraliseer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Rekening.Centraliseer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the third Class key in this file, following Onderhoudscontract and Privatief.
        /// Like those, it has no member segment.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Rekening_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Rekening.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the Rekening-level MarVersie key, separate from
        /// PrivatiefKlantGebouwRekening.MarVersie. Like every property here, it returns whatever
        /// GetString yields for resourceCulture, including null when no entry exists.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Rekening_MarVersie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Rekening.MarVersie.Field", resourceCulture);
            }
        }
    }
}
