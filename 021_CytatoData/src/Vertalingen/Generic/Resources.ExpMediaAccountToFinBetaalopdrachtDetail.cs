/*
 * Maps labels for the EXP and FIN data modules to static string properties that look up their text
 * each time they are read. Every getter passes one fixed dotted key and the shared resourceCulture
 * to ResourceManager.GetString, so all properties answer in the same culture, and a change to that
 * culture shows on the next read. Keys follow the pattern Module.Data.Entity.Member.Suffix, with
 * Field, Category or Class as the suffix. Each property name is its key with the dots turned into
 * underscores. The text is neither cached nor changed here; it is returned as the resource set
 * gives it.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// First of the MediaAccount field labels. The literal must equal the resource entry name
        /// character for character. ResourceManager matches names case-sensitively unless its
        /// IgnoreCase flag is set, so a key spelled with "paswoord" would not find this entry.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_MediaAccount_Paswoord_Field {
            get {
                // If no resource set in the culture chain holds this key, GetString returns null
                // rather than throwing. Callers that concatenate, measure or format the label must
                // allow for null.
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.MediaAccount.Paswoord.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name comes from the key by swapping each dot for an underscore:
        /// "Cytato.Data.Modules.EXP.Data.MediaAccount.ReferentieID.Field" becomes this name. If
        /// only one side is renamed, the getter still compiles but points at a key that no longer
        /// exists and returns null.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_MediaAccount_ReferentieID_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.MediaAccount.ReferentieID.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReferentieType is its own entry next to ReferentieID. The two are looked up
        /// independently and share only the culture, so a translation present for one says nothing
        /// about the other.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_MediaAccount_ReferentieType_Field {
            get {
                // resourceCulture is read on every call, not captured when the class loads. When
                // it is null, GetString uses the calling thread's CurrentUICulture, so the same
                // property can return different text on threads with different UI cultures.
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.MediaAccount.ReferentieType.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Category suffix marks a grouping label, not a field label. Publicatie has two such
        /// keys here, Algemeen and Kalender, and each resolves on its own.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_Algemeen_Category {
            get {
                // Lookup falls back along the culture chain. For a culture such as nl-BE, the
                // nl-BE set is tried first, then nl, then the neutral resources, and the first set
                // holding the key supplies the text.
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// AlleGebouwen and GebouwGroep are separate Publicatie field labels, each read through its
        /// own key.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_AlleGebouwen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.AlleGebouwen.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Bestemming field label. Like every getter here it has no side effects, so reading it
        /// any number of times, in any order, returns the same text for the same culture.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_Bestemming_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.Bestemming.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetreftD, BetreftE, BetreftF and BetreftN are four separate keys. Nothing in this code
        /// falls back from one letter variant to another, so a missing BetreftF entry yields null
        /// even when BetreftD exists.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_BetreftD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.BetreftD.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetreftE resolves through the culture chain on its own; its result does not depend on
        /// which of the other Betreft variants were read before it.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_BetreftE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.BetreftE.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetreftF differs from its neighbours only in the letter before ".Field"; a typo in that
        /// single character sends the lookup to a different or absent entry.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_BetreftF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.BetreftF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetreftN is the last of the four Betreft variants. Adding a fifth variant needs both a
        /// resource entry and a matching property in this pattern.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_BetreftN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.BetreftN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Class suffix labels an entity as a whole. Publicatie, Bank and Betaalopdracht each
        /// have one Class key among the properties listed here.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// DatumIngave, DatumTot and DatumVan each return only a label. No date formatting or
        /// parsing happens here, whatever the culture.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_DatumIngave_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.DatumIngave.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DatumTot and DatumVan are independent entries. Their text can be translated differently
        /// per culture without any coupling in this code.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_DatumTot_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.DatumTot.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_DatumVan_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.DatumVan.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// GebouwGroep field label. It is keyed under Publicatie, not under PublicatieGebouw, so it
        /// lives apart from the Gebouw label further down.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_GebouwGroep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.GebouwGroep.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Kalender is the second Publicatie category key; the KalenderDatum, KalenderOmschrijving
        /// and KalenderTijdstip fields that follow are separate Field keys with their own lookups.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_Kalender_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.Kalender.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// KalenderDatumEinde and KalenderDatumStart are distinct from DatumTot and DatumVan above.
        /// Changing one pair's text leaves the other pair untouched.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_KalenderDatumEinde_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.KalenderDatumEinde.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_KalenderDatumStart_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.KalenderDatumStart.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// KalenderOmschrijvingD through N repeat the four-letter variant scheme of OmschrijvingD
        /// through N, but under their own keys. There is no link to the plain Omschrijving entries.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_KalenderOmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.KalenderOmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_KalenderOmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.KalenderOmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_KalenderOmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.KalenderOmschrijvingF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// KalenderOmschrijvingN returns null on its own if its entry is absent, even when
        /// KalenderOmschrijvingD is present for the same culture.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_KalenderOmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.KalenderOmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// KalenderTijdstipEinde and KalenderTijdstipStart supply label text only; values shown
        /// beside them are formatted elsewhere.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_KalenderTijdstipEinde_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.KalenderTijdstipEinde.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_KalenderTijdstipStart_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.KalenderTijdstipStart.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The KantoorLocatie field label is resolved with the same resourceCulture as every other
        /// property in this class.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_KantoorLocatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.KantoorLocatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingD, E, F and N under Publicatie are separate from the Bank Omschrijving keys
        /// further down. Identical member names under different entities never share an entry.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OnmiddellijkVerwittigen field label. A long key like this is still one opaque name to
        /// GetString; no part of it is parsed or split.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_OnmiddellijkVerwittigen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.OnmiddellijkVerwittigen.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Publicatie Type field label, the last Publicatie key before PublicatieGebouw begins.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_Publicatie_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.Publicatie.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// PublicatieGebouw has its own Algemeen category key, separate from
        /// Publicatie.Algemeen.Category. Both can carry different text.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_PublicatieGebouw_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.PublicatieGebouw.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// PublicatieGebouw Gebouw field label; it is the only Field key shown for that entity.
        /// </summary>
        internal static string Cytato_Data_Modules_EXP_Data_PublicatieGebouw_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.EXP.Data.PublicatieGebouw.Gebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// FIN module labels start here; the key prefix switches from EXP to FIN, while lookup
        /// works the same way as for the EXP labels.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Bank_AfrekenPeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.AfrekenPeriode.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bank.Afschrift.Field and BankTransactie.Afschrift.Field are two entries. A translation
        /// fix to one leaves the other as it was.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Bank_Afschrift_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.Afschrift.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Bank_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bank and BankTransactie both expose BankrekeningFormat, Datum, Gebouw and Nummer, each
        /// under its own entity key.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Bank_BankrekeningFormat_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.BankrekeningFormat.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Bank_BetaalopdrachtDetail_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.BetaalopdrachtDetail.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Bank Class key, the second of the three Class entries here.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Bank_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Bank_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Bank_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Bank_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.Nummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four Bank Omschrijving variants resolve independently; a culture may supply some
        /// letters and leave others null.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Bank_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Bank_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Bank_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Bank_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// ProvisieGebouwEigenaar and RappelGebouwEigenaar are two separate Bank field labels read
        /// the same way.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Bank_ProvisieGebouwEigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.ProvisieGebouwEigenaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Bank_RappelGebouwEigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.RappelGebouwEigenaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// StandaardOmschrijving is a single key with no letter variants, unlike the OmschrijvingD
        /// to N entries beside it.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Bank_StandaardOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Bank.StandaardOmschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Joining constant strings with + yields one constant, so the key passed to GetString is
        /// the complete "...Betaalopdrachten.Category" text. Edits must keep the joined result
        /// equal to the resource name.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankcommunicatieInstellingen_Betaalopdrachten_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankcommunicatieInstellingen.Betaalopdrachten.Category" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pieces join to "...BetaalopdrachtSoortOpmaak.Field". The separating dot ends the
        /// first piece, so editing either piece must keep exactly one dot between member and
        /// suffix.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankcommunicatieInstellingen_BetaalopdrachtSoortOpmaak_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankcommunicatieInstellingen.BetaalopdrachtSoortOpmaak." +
                        "Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the joined "...ControleBankKlantLev.Field" value is looked up; the way the literal
        /// is split has no effect on the lookup.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankcommunicatieInstellingen_ControleBankKlantLev_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankcommunicatieInstellingen.ControleBankKlantLev.Field" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// ControleBeginSaldo sits under BankcommunicatieInstellingen and is unrelated to the
        /// Beginsaldo field of BankTransactie.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankcommunicatieInstellingen_ControleBeginSaldo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankcommunicatieInstellingen.ControleBeginSaldo.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dagafschriften is the second BankcommunicatieInstellingen category key, next to
        /// Betaalopdrachten.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankcommunicatieInstellingen_Dagafschriften_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankcommunicatieInstellingen.Dagafschriften.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The split falls inside a word, "...PadBetaalopdrachtFactuur.F" plus "ield", so a text
        /// search for the whole key in source will not find this getter.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankcommunicatieInstellingen_PadBetaalopdrachtFactuur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankcommunicatieInstellingen.PadBetaalopdrachtFactuur.F" +
                        "ield", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pieces join to "...PadBetaalopdrachtManueel.Field", one of four PadBetaalopdracht
        /// labels that differ only in their last word.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankcommunicatieInstellingen_PadBetaalopdrachtManueel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankcommunicatieInstellingen.PadBetaalopdrachtManueel." +
                        "Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Here the dot opens the second piece, so the pieces join to
        /// "...PadBetaalopdrachtProvisie.Field". The split point varies between getters, but the
        /// joined key follows the same pattern.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankcommunicatieInstellingen_PadBetaalopdrachtProvisie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankcommunicatieInstellingen.PadBetaalopdrachtProvisie" +
                        ".Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Split mid-suffix, "...PadBetaalopdrachtRappel.Fi" plus "eld"; the full Field key is what
        /// GetString receives.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankcommunicatieInstellingen_PadBetaalopdrachtRappel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankcommunicatieInstellingen.PadBetaalopdrachtRappel.Fi" +
                        "eld", resourceCulture);
            }
        }
        
        /// <summary>
        /// PadDagafschrift is written as one literal, while the PadBetaalopdracht keys are split;
        /// all five resolve alike.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankcommunicatieInstellingen_PadDagafschrift_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankcommunicatieInstellingen.PadDagafschrift.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankcommunicatieInstellingen_StandaardOpslaan_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankcommunicatieInstellingen.StandaardOpslaan.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pieces join to "...ValidatieBetaalopdracht.Field". Like every getter here, it only
        /// returns the label text and applies no check itself.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankcommunicatieInstellingen_ValidatieBetaalopdracht_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankcommunicatieInstellingen.ValidatieBetaalopdracht.Fi" +
                        "eld", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankcommunicatieInstellingen_VoorbeeldScherm_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankcommunicatieInstellingen.VoorbeeldScherm.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BankDetail labels follow. Aankoopfactuur here and BetaalopdrachtDetail.Aankoopfactuur
        /// further down are two different keys.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankDetail_Aankoopfactuur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankDetail.Aankoopfactuur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankDetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankDetail.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// BankDetail.Bedrag.Field and BetaalopdrachtDetail.Bedrag.Field are separate entries;
        /// numbers shown beside either label are not formatted here.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankDetail_Bedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankDetail.Bedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankDetail_BtwTarief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankDetail.BtwTarief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankDetail_GebouwRekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankDetail.GebouwRekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// GebouwVerdeelSleutel and GebouwRekening are independent BankDetail field labels.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankDetail_GebouwVerdeelSleutel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankDetail.GebouwVerdeelSleutel.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankDetail_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankDetail.Leverancier.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankDetail_PrivatiefKlant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankDetail.PrivatiefKlant.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankDetail_ProvisieDetail_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankDetail.ProvisieDetail.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankDetail_Referentie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankDetail.Referentie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankDetail_RekeningOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankDetail.RekeningOmschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BankTransactie labels begin; this block repeats several Bank member names under a
        /// different entity segment.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankTransactie_Afschrift_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankTransactie.Afschrift.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankTransactie_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankTransactie.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankTransactie_BankrekeningFormat_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankTransactie.BankrekeningFormat.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Beginsaldo and Eindsaldo are two separate keys and return only their labels.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BankTransactie_Beginsaldo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankTransactie.Beginsaldo.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankTransactie_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankTransactie.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankTransactie_Eindsaldo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankTransactie.Eindsaldo.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankTransactie_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankTransactie.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BankTransactie_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BankTransactie.Nummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Betaalopdracht labels begin with Afgeboekt; the Algemeen category and the Class key
        /// follow.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Betaalopdracht_Afgeboekt_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Betaalopdracht.Afgeboekt.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Betaalopdracht_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Betaalopdracht.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Betaalopdracht_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Betaalopdracht.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// DatumAanmaak, DatumGoedkeuring and DatumVerzending pair with GebruikerAanmaak,
        /// GebruikerGoedkeuring and GebruikerVerzending by name only. Each is its own entry.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Betaalopdracht_DatumAanmaak_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Betaalopdracht.DatumAanmaak.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Betaalopdracht_DatumGoedkeuring_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Betaalopdracht.DatumGoedkeuring.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Betaalopdracht_DatumVerzending_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Betaalopdracht.DatumVerzending.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Betaalopdracht_GebruikerAanmaak_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Betaalopdracht.GebruikerAanmaak.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Betaalopdracht_GebruikerGoedkeuring_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Betaalopdracht.GebruikerGoedkeuring.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Betaalopdracht_GebruikerVerzending_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Betaalopdracht.GebruikerVerzending.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Betaalopdracht.Nummer.Field is distinct from
        /// BetaalopdrachtDetail.BetaalopdrachtNummer.Field further down, even if both show similar
        /// text.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_Betaalopdracht_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Betaalopdracht.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_Betaalopdracht_Oorsprong_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.Betaalopdracht.Oorsprong.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetaalopdrachtDetail labels, the entity with the most keys in this class: four Category
        /// keys and many Field keys.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Aankoopfactuur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Aankoopfactuur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Annulatie, Begunstigde and Betaling are BetaalopdrachtDetail category keys alongside
        /// Algemeen. They are looked up like any Field key.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Annulatie_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Annulatie.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_BankrekeningBegunstigde_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.BankrekeningBegunstigde.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Bedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Bedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Begunstigde_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Begunstigde.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// BegunstigdeBic, BegunstigdeIban and BegunstigdeIbanBic are three keys. The combined
        /// label is not built from the other two; it has its own entry.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_BegunstigdeBic_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.BegunstigdeBic.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_BegunstigdeIban_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.BegunstigdeIban.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_BegunstigdeIbanBic_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.BegunstigdeIbanBic.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BegunstigdeMededeling and Mededeling are separate field labels with independent
        /// translations.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_BegunstigdeMededeling_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.BegunstigdeMededeling.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_BegunstigdeNaam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.BegunstigdeNaam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_BetaalopdrachtNummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.BetaalopdrachtNummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Betaling_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Betaling.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// DatumAnnulatie, GeannuleerdDoor and GebruikerAnnulatie are each separate lookups with no
        /// shared entry.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_DatumAnnulatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.DatumAnnulatie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_DatumBetaling_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.DatumBetaling.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_GeannuleerdDoor_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.GeannuleerdDoor.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_GebruikerAnnulatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.GebruikerAnnulatie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Mededeling_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Mededeling.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last accessor. Adding a label means adding the resource entry and a property whose
        /// name is its key with dots replaced by underscores.
        /// </summary>
        internal static string Cytato_Data_Modules_FIN_Data_BetaalopdrachtDetail_Memodatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.FIN.Data.BetaalopdrachtDetail.Memodatum.Field", resourceCulture);
            }
        }
    }
}
