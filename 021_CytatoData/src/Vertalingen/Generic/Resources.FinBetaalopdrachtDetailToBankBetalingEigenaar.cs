/*
 * Exposes a fixed set of strings as static read-only properties, each looked up by a dotted key
 * under Cytato.Data.Modules.FIN.Data. Every getter passes one constant key and the shared
 * resourceCulture to ResourceManager.GetString and returns that result unchanged; nothing is
 * computed or stored here. ResourceManager and resourceCulture belong to the same partial
 * Resources class, so whatever culture is set there applies to every getter on its next read.
 * Because the class is internal, only code in this assembly can read these properties.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// The key is the property name with each underscore read as a dot, and the lookup uses
        /// only that string. Renaming the property therefore leaves the returned text unchanged.
        /// Editing the key string needs a resource entry with exactly the new name, or the lookup
        /// no longer finds the old text. Every key in this class ends in Category, Field or Enum,
        /// matching the last segment of its property name.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Opdrachtgever_Category {
            get {
                // The lookup runs on every read, and the result is not kept. If resourceCulture
                // changes between two reads, the same property can return different text.
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Opdrachtgever.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Field key and the Category key above share the segment Opdrachtgever. They are
        /// still separate entries, so each needs its own resource text.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Opdrachtgever_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Opdrachtgever.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bic, Iban and IbanBic each have a key of their own. The IbanBic text is not built from
        /// the two keys before it; it is read as one independent entry.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_OpdrachtgeverBic_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.OpdrachtgeverBic.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_OpdrachtgeverIban_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.OpdrachtgeverIban.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_OpdrachtgeverIbanBic_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.OpdrachtgeverIbanBic.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_OpdrachtgeverNaam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.OpdrachtgeverNaam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_ProvisieDetail_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.ProvisieDetail.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_RappelGebouwEigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.RappelGebouwEigenaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with Opdrachtgever, Referentie has both a Category key and a Field key. Keeping both
        /// names in step with the resource file matters, because a mismatch on either one affects
        /// only that property.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Referentie_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Referentie.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Referentie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Referentie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property closes the BetaalopdrachtDetail group. Every key from here up shares the
        /// prefix Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Regelnummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Regelnummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Enum keys have the form Enums.&lt;type&gt;.&lt;member&gt;.Enum. Here the type segment is
        /// BankBetalingEigenaarSelectieType and the member segment is AlleProvisies.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingEigenaarSelectieType_AlleProvisies_Enum {
            get {
                // The key is written as two literals joined by +, and the second literal is empty.
                // C# joins constant strings into one constant, so the key read is the full dotted
                // name with nothing added.
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingEigenaarSelectieType.AlleProvisies.Enum" +
                        "", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingEigenaarSelectieType_Onbetaalde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingEigenaarSelectieType.Onbetaalde.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingLeverancierSelectieType_AlleFacturen_Enum {
            get {
                // The literal is split between "En" and "um". Joined, the two parts give the key
                // ending in ".Enum", the same form used by the single-literal keys.
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingLeverancierSelectieType.AlleFacturen.En" +
                        "um", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingLeverancierSelectieType_Onbetaalde_Enum {
            get {
                // The trailing empty literal adds nothing, so the key ends in ".Enum" like its
                // neighbours.
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingLeverancierSelectieType.Onbetaalde.Enum" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// BankBetalingOgmSoort, BankBetalingType and BankverrichtingType each have their own key
        /// branch. A member name that appears in more than one branch, such as Betaalopdracht or
        /// Geldbeweging, resolves through separate entries and can carry different text.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingOgmSoort_Aankoopfactuur_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingOgmSoort.Aankoopfactuur.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingOgmSoort_Betaalopdracht_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingOgmSoort.Betaalopdracht.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingOgmSoort_Geldbeweging_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingOgmSoort.Geldbeweging.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingOgmSoort_Provisie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingOgmSoort.Provisie.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// BankBetalingType.AfrekeningEigenaar and BankverrichtingType.AfrekeningEigenaar differ
        /// only in the type segment of the key. Editing the entry for one does not change the text
        /// of the other.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingType_AfrekeningEigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingType.AfrekeningEigenaar.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingType_AfrekeningHuurder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingType.AfrekeningHuurder.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingType_Contract_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingType.Contract.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingType_ContractDetail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingType.ContractDetail.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingType_Doorbetaling_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingType.Doorbetaling.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingType_DoorbetalingDerde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingType.DoorbetalingDerde.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingType_Kost_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingType.Kost.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankBetalingType_TeBetalenVoorschot_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankBetalingType.TeBetalenVoorschot.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BankDetailCreateType keys run from here through Manueel. Manueel and
        /// AfschriftManueel are distinct keys, not one key plus a prefix, so each needs its own
        /// entry.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankDetailCreateType_AfschriftAutomatisch_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankDetailCreateType.AfschriftAutomatisch.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankDetailCreateType_AfschriftGeschil_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankDetailCreateType.AfschriftGeschil.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankDetailCreateType_AfschriftManueel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankDetailCreateType.AfschriftManueel.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankDetailCreateType_Andere_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankDetailCreateType.Andere.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankDetailCreateType_Manueel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankDetailCreateType.Manueel.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BankverrichtingType group, from here through VoorschotLeverancier, has the most
        /// members of any enum branch in this class. Its keys all share the prefix
        /// Enums.BankverrichtingType.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_AfrekeningDerde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.AfrekeningDerde.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_AfrekeningEigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.AfrekeningEigenaar.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_AfrekeningHuurder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.AfrekeningHuurder.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_AndereBeweging_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.AndereBeweging.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_Betaalopdracht_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.Betaalopdracht.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_BetalingDerde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.BetalingDerde.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_BetalingEigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.BetalingEigenaar.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_BetalingHuurder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.BetalingHuurder.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_BetalingLeverancier_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.BetalingLeverancier.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_Geldbeweging_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.Geldbeweging.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_OgmBetaling_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.OgmBetaling.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_VoorschotDerde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.VoorschotDerde.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_VoorschotEigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.VoorschotEigenaar.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_VoorschotHuurder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.VoorschotHuurder.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BankverrichtingType_VoorschotLeverancier_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BankverrichtingType.VoorschotLeverancier.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// All three BetaalopdrachtErrorType keys are long enough to be written as split literals.
        /// The joined constant gives the full key in each case.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtErrorType_AanmakenBetaalbestand_Enum {
            get {
                // The trailing empty literal leaves the key unchanged.
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtErrorType.AanmakenBetaalbestand.Enum" +
                        "", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtErrorType_AanmakenBetaalopdracht_Enum {
            get {
                // The trailing empty literal leaves the key unchanged.
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtErrorType.AanmakenBetaalopdracht.Enum" +
                        "", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtErrorType_BetaalbestandWegschrijven_Enum {
            get {
                // The literal is split between "E" and "num". Joined, the two parts give the key
                // ending in ".Enum".
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtErrorType.BetaalbestandWegschrijven.E" +
                        "num", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetaalopdrachtOorsprong shares several member names with other branches, such as
        /// Factuur, Provisie and Kost. Those are still separate keys under
        /// Enums.BetaalopdrachtOorsprong.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtOorsprong_AfrekeningEigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtOorsprong.AfrekeningEigenaar.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtOorsprong_AfrekeningHuurder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtOorsprong.AfrekeningHuurder.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtOorsprong_Factuur_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtOorsprong.Factuur.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtOorsprong_Kost_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtOorsprong.Kost.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtOorsprong_Manueel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtOorsprong.Manueel.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtOorsprong_Provisie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtOorsprong.Provisie.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtOorsprong_Rappel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtOorsprong.Rappel.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtOorsprong_TeBetalenVoorschotDerde_Enum {
            get {
                // The split between "Enu" and "m" joins into the full key ending in ".Enum".
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtOorsprong.TeBetalenVoorschotDerde.Enu" +
                        "m", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtOorsprong_TeBetalenVoorschotEigenaar_Enum {
            get {
                // The split between "E" and "num" joins into the full key ending in ".Enum".
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtOorsprong.TeBetalenVoorschotEigenaar.E" +
                        "num", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetaalopdrachtSoortOpmaak has two keys, Detail and Globaal. ContractDetailBetaling
        /// further down also has a Detail member, but it resolves through a different key.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtSoortOpmaak_Detail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtSoortOpmaak.Detail.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtSoortOpmaak_Globaal_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtSoortOpmaak.Globaal.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four BetaalopdrachtToegangType keys are independent of one another. Alle does not
        /// combine the texts of the other three.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtToegangType_AfTeBoeken_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtToegangType.AfTeBoeken.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtToegangType_Alle_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtToegangType.Alle.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtToegangType_GoedTeKeuren_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtToegangType.GoedTeKeuren.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtToegangType_TeVerzenden_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtToegangType.TeVerzenden.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetaalopdrachtType.Factuur and BetaalopdrachtType.Provisie are separate from the
        /// BetaalopdrachtOorsprong entries with the same member names.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtType_Factuur_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtType.Factuur.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_BetaalopdrachtType_Provisie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.BetaalopdrachtType.Provisie.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_ContractDetailBetaling_Derde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.ContractDetailBetaling.Derde.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_ContractDetailBetaling_Detail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.ContractDetailBetaling.Detail.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_ContractDetailBetaling_Doorbetaald_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.ContractDetailBetaling.Doorbetaald.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// DagafschriftAfdrukvolgordeType has three keys. The one for PerGebouwGroep is written as
        /// a split literal.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Enums_DagafschriftAfdrukvolgordeType_Lijst_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.DagafschriftAfdrukvolgordeType.Lijst.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_DagafschriftAfdrukvolgordeType_PerGebouw_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.DagafschriftAfdrukvolgordeType.PerGebouw.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Enums_DagafschriftAfdrukvolgordeType_PerGebouwGroep_Enum {
            get {
                // The trailing empty literal leaves the key unchanged.
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Enums.DagafschriftAfdrukvolgordeType.PerGebouwGroep.Enum" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys from here to the end sit under FIN.Data.NP rather than directly under FIN.Data. If
        /// a key is moved between the two prefixes, it no longer matches its resource entry.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankAndereBeweging_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankAndereBeweging.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four Omschrijving keys differ only in their final letter. Each is looked up on its
        /// own, so one can be missing while the others resolve.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankAndereBeweging_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankAndereBeweging.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankAndereBeweging_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankAndereBeweging.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankAndereBeweging_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankAndereBeweging.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankAndereBeweging_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankAndereBeweging.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// StandaardOmschrijving is its own key. It does not fall back to any of the lettered
        /// Omschrijving entries above.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankAndereBeweging_StandaardOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankAndereBeweging.StandaardOmschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NP.BankBetaalopdracht keys run from here through VerzendingDoor. Bedrag, Check and
        /// Nummer also appear under NP.BankBetalingEigenaar, but as different keys that can hold
        /// different text.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetaalopdracht_AangemaaktDoor_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetaalopdracht.AangemaaktDoor.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetaalopdracht_Aanmaak_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetaalopdracht.Aanmaak.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Algemeen appears as a Category key under BankAndereBeweging, BankBetaalopdracht and
        /// BankBetalingEigenaar. Each branch has its own entry.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetaalopdracht_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetaalopdracht.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetaalopdracht_Bedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetaalopdracht.Bedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetaalopdracht_Check_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetaalopdracht.Check.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetaalopdracht_Goedkeuring_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetaalopdracht.Goedkeuring.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetaalopdracht_GoedkeuringDoor_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetaalopdracht.GoedkeuringDoor.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetaalopdracht_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetaalopdracht.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetaalopdracht_Oorsprong_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetaalopdracht.Oorsprong.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetaalopdracht_OpenstaandBedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetaalopdracht.OpenstaandBedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetaalopdracht_Verzending_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetaalopdracht.Verzending.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetaalopdracht_VerzendingDoor_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetaalopdracht.VerzendingDoor.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NP.BankBetalingEigenaar keys run from here through Omschrijving, the last property
        /// in this class.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaar_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaar.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaar_Bedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaar.Bedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaar_Check_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaar.Check.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaar_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaar.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaar_Eigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaar.Eigenaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaar_Klantnr_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaar.Klantnr.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaar_NuBetalen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaar.NuBetalen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaar_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaar.Nummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Omschrijving key sits under BankBetalingEigenaar. It is separate from the lettered
        /// Omschrijving keys under BankAndereBeweging.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_NP_BankBetalingEigenaar_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.NP.BankBetalingEigenaar.Omschrijving.Field", resourceCulture);
            }
        }
    }
}
