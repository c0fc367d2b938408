/*
 * Exposes culture-dependent text lookups as static read-only properties on the internal partial
 * Resources class, one property per resource key, from the PRO RappelGebouw entries through the
 * SYS MeldingResponsType enum entries. Each getter passes a fixed key string and the class's
 * shared resourceCulture value to ResourceManager.GetString and returns the result directly.
 * Nothing is cached, defaulted or formatted on the way. Each property name is its key with every
 * dot replaced by an underscore. Keys end in .Field, .Class, .Category or .Enum, which tells what
 * kind of caption each one labels. Because resourceCulture is read on every access, changing it
 * changes what all later reads return, and no getter depends on another or on call order.
 */
using System;

namespace Cytato.Data.Vertalingen.Generic {
    internal partial class Resources {
        /// <summary>
        /// Every read calls ResourceManager.GetString again with the literal key and the current
        /// resourceCulture, because nothing is stored between reads. Two reads of this property can
        /// therefore differ if resourceCulture changed in between. Whatever the lookup yields for a
        /// key it cannot find is passed through unchanged.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouw_Gebouw_Field {
            get {
                // The key is a plain string literal, so a misspelling still compiles and only
                // shows up when the lookup runs. Keep it identical, character for character, to
                // the entry name in the resource data.
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouw.Gebouw.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Mark has its own Field key under RappelGebouw, RappelType and
        /// AfrekeningGegroepeerdDetail, so each class can carry a different caption for it. Editing
        /// one of those entries leaves the other two unchanged.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouw_Mark_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouw.Mark.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Keys here appear in case-insensitive order. That is why RappelGebouw.Mark sorts ahead of
        /// RappelGebouwEigenaar: the dot compares below the letter E. The .Category suffix marks a
        /// grouping caption rather than a single field.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.Algemeen.Category", resourceCulture);
            }
        }
        /// <summary>
        /// Begindatum and Einddatum are separate lookups. If resourceCulture is changed between
        /// reading one and the other, the two captions come back in different cultures, because
        /// each getter reads that field at its own moment.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_Begindatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.Begindatum.Field", resourceCulture);
            }
        }
        /// <summary>
        /// The .Class key labels the class as a whole, next to that class's .Category and .Field
        /// keys. Here such keys exist for RappelGebouwEigenaar, StandaardRappelType,
        /// Balansomschrijving and BtwTarief, but not for RappelGebouw, RappelType or
        /// AfrekeningGegroepeerdDetail.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.Class", resourceCulture);
            }
        }
        /// <summary>
        /// Like every getter here, it takes no arguments and raises nothing of its own. Any
        /// exception a caller sees comes from the GetString call or from reading ResourceManager.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_DatumDocument_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.DatumDocument.Field", resourceCulture);
            }
        }
        /// <summary>
        /// The word Eigenaar also appears in the GebouwSelectorType enum key further down. The two
        /// are distinct entries, so changing this field caption does not touch the selector
        /// caption.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_Eigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.Eigenaar.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_Einddatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.Einddatum.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Gebouw occurs in four separate keys here: under RappelGebouw and RappelGebouwEigenaar as
        /// a field, and under ExterneReferentieType and GebouwSelectorType as an enum member. Each
        /// one is looked up on its own.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.Gebouw.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Goedgekeurd.Field sorts before GoedgekeurdDoor.Field because the dot compares below the
        /// letter D. The two captions are independent entries, and neither is built from the other.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_Goedgekeurd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.Goedgekeurd.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_GoedgekeurdDoor_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.GoedgekeurdDoor.Field", resourceCulture);
            }
        }
        /// <summary>
        /// The property is internal, so only code in the same assembly can read this caption
        /// through it. Being static, it needs no Resources instance and is read as
        /// Resources.&lt;name&gt;.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_KostenBoekenOp_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.KostenBoekenOp.Field", resourceCulture);
            }
        }
        /// <summary>
        /// The MededelingFormat text is returned exactly as the lookup gives it. This getter does
        /// no string.Format call or placeholder substitution, so any formatting of the returned
        /// text has to happen in the caller.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_MededelingFormat_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.MededelingFormat.Field", resourceCulture);
            }
        }
        /// <summary>
        /// MinBedragEigenaar and MinBedragProvisie return caption strings only. No amount or
        /// threshold is read, parsed or compared here.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_MinBedragEigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.MinBedragEigenaar.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_MinBedragProvisie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.MinBedragProvisie.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_Opvraagdatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.Opvraagdatum.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_ProvisieTypes_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.ProvisieTypes.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_Rappelkosten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.Rappelkosten.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_RappelSelectieAfdrukken_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.RappelSelectieAfdrukken.Field", resourceCulture);
            }
        }
        /// <summary>
        /// This key sits under RappelGebouwEigenaar and labels a field of that class. It is not one
        /// of the RappelType class keys that follow, whose keys start with Data.RappelType instead.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_RappelType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.RappelType.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Verstuurd and VerstuurdDoor follow the same pattern as Goedgekeurd and GoedgekeurdDoor.
        /// They are two keys whose order comes from the dot sorting before D, and each returns its
        /// own text.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_Verstuurd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.Verstuurd.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_RappelGebouwEigenaar_VerstuurdDoor_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelGebouwEigenaar.VerstuurdDoor.Field", resourceCulture);
            }
        }
        /// <summary>
        /// RappelType has a Category key and IntrestenRekenen, KostenRekenen and Mark field keys,
        /// but no Class key among these properties.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelType_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelType.Algemeen.Category", resourceCulture);
            }
        }
        /// <summary>
        /// IntrestenRekenen and KostenRekenen exist under both RappelType and StandaardRappelType,
        /// which makes four separate keys. A caption change has to be made in each entry that
        /// should show it.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_RappelType_IntrestenRekenen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelType.IntrestenRekenen.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_RappelType_KostenRekenen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelType.KostenRekenen.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_RappelType_Mark_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.RappelType.Mark.Field", resourceCulture);
            }
        }
        /// <summary>
        /// StandaardRappelType is the largest PRO group here: a Category key, a Class key and eight
        /// Field keys, all under the Data.StandaardRappelType prefix.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_StandaardRappelType_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.StandaardRappelType.Algemeen.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_StandaardRappelType_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.StandaardRappelType.Class", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_StandaardRappelType_IntrestenRekenen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.StandaardRappelType.IntrestenRekenen.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_StandaardRappelType_KostenRekenen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.StandaardRappelType.KostenRekenen.Field", resourceCulture);
            }
        }
        /// <summary>
        /// OmschrijvingD, OmschrijvingE, OmschrijvingF and OmschrijvingN are four independent keys.
        /// Nothing here falls back from one to another, so text missing for one suffix is not
        /// filled in from its siblings.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_StandaardRappelType_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.StandaardRappelType.OmschrijvingD.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_StandaardRappelType_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.StandaardRappelType.OmschrijvingE.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_StandaardRappelType_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.StandaardRappelType.OmschrijvingF.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_StandaardRappelType_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.StandaardRappelType.OmschrijvingN.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_StandaardRappelType_Rappel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.StandaardRappelType.Rappel.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_PRO_Data_StandaardRappelType_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.StandaardRappelType.Type.Field", resourceCulture);
            }
        }
        /// <summary>
        /// From here on, keys use the Modules.SYS prefix instead of Modules.PRO. The module segment
        /// is part of the key, so a SYS entry and a PRO entry with the same ending are different
        /// lookups.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_AfrekeningGegroepeerdDetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.AfrekeningGegroepeerdDetail.Algemeen.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_AfrekeningGegroepeerdDetail_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.AfrekeningGegroepeerdDetail.Code.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_AfrekeningGegroepeerdDetail_Mark_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.AfrekeningGegroepeerdDetail.Mark.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_AfrekeningGegroepeerdDetail_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.AfrekeningGegroepeerdDetail.Omschrijving.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_AfrekeningGegroepeerdDetail_Parameters_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.AfrekeningGegroepeerdDetail.Parameters.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Volgorde returns only a caption. No ordering of any data is applied or read by this
        /// getter.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_AfrekeningGegroepeerdDetail_Volgorde_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.AfrekeningGegroepeerdDetail.Volgorde.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Balansomschrijving is the next group, and its Category key sorts after every
        /// AfrekeningGegroepeerdDetail key because the class names are compared first.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Balansomschrijving_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Balansomschrijving.Algemeen.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Balansomschrijving_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Balansomschrijving.Class", resourceCulture);
            }
        }
        /// <summary>
        /// Naam.Field precedes NaamD.Field because the dot sorts below the letter. NaamD, NaamE and
        /// NaamF follow with no NaamN key, unlike the StandaardRappelType Omschrijving set, which
        /// also has an N suffix.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Balansomschrijving_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Balansomschrijving.Naam.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Balansomschrijving_NaamD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Balansomschrijving.NaamD.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Balansomschrijving_NaamE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Balansomschrijving.NaamE.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Balansomschrijving_NaamF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Balansomschrijving.NaamF.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Balansomschrijving_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Balansomschrijving.Nummer.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Actief comes before Algemeen only because the order ignores case and compares c with l.
        /// BtwTarief's three field keys, Actief, Code and Tarief, surround its Category and Class
        /// keys in that order.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_BtwTarief_Actief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.BtwTarief.Actief.Field", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_BtwTarief_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.BtwTarief.Algemeen.Category", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_BtwTarief_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.BtwTarief.Class", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_BtwTarief_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.BtwTarief.Code.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Tarief returns caption text only. No rate value is held or computed here.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_BtwTarief_Tarief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.BtwTarief.Tarief.Field", resourceCulture);
            }
        }
        /// <summary>
        /// Enum captions use keys of the form
        /// Modules.SYS.Data.Enums.&lt;type&gt;.&lt;member&gt;.Enum. Algemeen is placed before AVA
        /// because the order ignores case; a case-sensitive order would put AVA first, since V
        /// compares below l.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_Applicatie_Algemeen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.Applicatie.Algemeen.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_Applicatie_AVA_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.Applicatie.AVA.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_Applicatie_Beheer_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.Applicatie.Beheer.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// Export_Syndic keeps its underscore inside the key, so a property name cannot be turned
        /// back into its key by swapping every underscore for a dot. Doing that here would give
        /// Applicatie.Export.Syndic.Enum, which is not the key looked up.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_Applicatie_Export_Syndic_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.Applicatie.Export_Syndic.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_Applicatie_Rentmeester_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.Applicatie.Rentmeester.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_Applicatie_Syndic_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.Applicatie.Syndic.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// Uitwisseling_Verhuur and Verhuur are unrelated entries despite the shared word. Each has
        /// its own key, and the Applicatie enum has nine member keys here in all.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_Applicatie_Uitwisseling_Verhuur_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.Applicatie.Uitwisseling_Verhuur.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_Applicatie_Verhuur_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.Applicatie.Verhuur.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_Applicatie_Verkoop_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.Applicatie.Verkoop.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// ApplicatieModule has twelve member keys here, AAN through VRS, in alphabetical order.
        /// Each three-letter member name is used exactly as it stands inside its key.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ApplicatieModule_AAN_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ApplicatieModule.AAN.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ApplicatieModule_AFR_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ApplicatieModule.AFR.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ApplicatieModule_AUT_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ApplicatieModule.AUT.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ApplicatieModule_BOE_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ApplicatieModule.BOE.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ApplicatieModule_CON_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ApplicatieModule.CON.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ApplicatieModule_FIN_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ApplicatieModule.FIN.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ApplicatieModule_HOP_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ApplicatieModule.HOP.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ApplicatieModule_NAW_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ApplicatieModule.NAW.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ApplicatieModule_PRJ_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ApplicatieModule.PRJ.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// The PRO and SYS members of ApplicatieModule have keys of their own under
        /// Enums.ApplicatieModule. They are separate from the Modules.PRO and Modules.SYS prefixes
        /// that begin every key; that prefix only places a key and links no two entries.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ApplicatieModule_PRO_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ApplicatieModule.PRO.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ApplicatieModule_SYS_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ApplicatieModule.SYS.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ApplicatieModule_VRS_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ApplicatieModule.VRS.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// The three members of this export-method enum, Efffv1, Geen and Pdf, each look up their
        /// own caption. The member names appear verbatim in the keys.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ExportmethodeDocumentenKlantenVenice_Efffv1_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ExportmethodeDocumentenKlantenVenice.Efffv1.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ExportmethodeDocumentenKlantenVenice_Geen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ExportmethodeDocumentenKlantenVenice.Geen.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ExportmethodeDocumentenKlantenVenice_Pdf_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ExportmethodeDocumentenKlantenVenice.Pdf.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// The two ExternePartnerType members get one key each. Their captions are resolved per
        /// call, like every other enum caption here.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ExternePartnerType_RecoMatics_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ExternePartnerType.RecoMatics.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ExternePartnerType_Venice_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ExternePartnerType.Venice.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// Btwtarief here is spelled with a lowercase t, unlike the BtwTarief class keys above. It
        /// is a separate entry, and its text is kept separately.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ExterneReferentieType_Btwtarief_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ExterneReferentieType.Btwtarief.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ExterneReferentieType_Gebouw_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ExterneReferentieType.Gebouw.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_ExterneReferentieType_Standaardrekening_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.ExterneReferentieType.Standaardrekening.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// GebouwSelectorType has nine member keys here, from Bankrekening to Periode. Each is
        /// looked up independently of the others.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GebouwSelectorType_Bankrekening_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GebouwSelectorType.Bankrekening.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GebouwSelectorType_Eigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GebouwSelectorType.Eigenaar.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// Empty performs a lookup like any other member rather than returning a fixed value. The
        /// member name says nothing about the text that comes back.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GebouwSelectorType_Empty_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GebouwSelectorType.Empty.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GebouwSelectorType_Gebouw_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GebouwSelectorType.Gebouw.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GebouwSelectorType_Gebouwgroep_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GebouwSelectorType.Gebouwgroep.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GebouwSelectorType_Kantoorlocatie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GebouwSelectorType.Kantoorlocatie.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GebouwSelectorType_Leverancier_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GebouwSelectorType.Leverancier.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GebouwSelectorType_MarVersie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GebouwSelectorType.MarVersie.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GebouwSelectorType_Periode_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GebouwSelectorType.Periode.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// GridSettingType has seven member keys here: Default, GridLookupEditLayout, Searcher,
        /// SearchLookupEditLayout, Splitter, UChildGridControl and UGenericEditControl.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GridSettingType_Default_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GridSettingType.Default.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GridSettingType_GridLookupEditLayout_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GridSettingType.GridLookupEditLayout.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// Searcher sorts before SearchLookupEditLayout because, ignoring case, the e after Search
        /// compares below the l.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GridSettingType_Searcher_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GridSettingType.Searcher.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GridSettingType_SearchLookupEditLayout_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GridSettingType.SearchLookupEditLayout.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GridSettingType_Splitter_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GridSettingType.Splitter.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GridSettingType_UChildGridControl_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GridSettingType.UChildGridControl.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_GridSettingType_UGenericEditControl_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.GridSettingType.UGenericEditControl.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// KantoorLocatieSelectorType has two member keys, Gebouwkantoor and Hoofdkantoor. The
        /// KantoorLocatie casing in the type name differs from the Kantoorlocatie member of
        /// GebouwSelectorType, and the two keys are separate.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_KantoorLocatieSelectorType_Gebouwkantoor_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.KantoorLocatieSelectorType.Gebouwkantoor.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_KantoorLocatieSelectorType_Hoofdkantoor_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.KantoorLocatieSelectorType.Hoofdkantoor.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// The LogType captions Critical and Normal are plain text lookups. Nothing is logged by
        /// reading them.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_LogType_Critical_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.LogType.Critical.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_LogType_Normal_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.LogType.Normal.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// MeldingObjectMode has three member keys here, All, Existing and New, each resolved on
        /// its own.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MeldingObjectMode_All_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MeldingObjectMode.All.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MeldingObjectMode_Existing_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MeldingObjectMode.Existing.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MeldingObjectMode_New_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MeldingObjectMode.New.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// MeldingOorsprong has two member keys, Cloud and Lokaal, in case-insensitive order like
        /// the rest.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MeldingOorsprong_Cloud_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MeldingOorsprong.Cloud.Enum", resourceCulture);
            }
        }
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MeldingOorsprong_Lokaal_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MeldingOorsprong.Lokaal.Enum", resourceCulture);
            }
        }
        /// <summary>
        /// This is the last key in the range, and Accept is the only MeldingResponsType member
        /// among these properties. Its caption comes from the same per-call GetString lookup as
        /// every entry above.
        /// </summary>
        internal static string Cytato_Data_Modules_SYS_Data_Enums_MeldingResponsType_Accept_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.SYS.Data.Enums.MeldingResponsType.Accept.Enum", resourceCulture);
            }
        }
    }
}
