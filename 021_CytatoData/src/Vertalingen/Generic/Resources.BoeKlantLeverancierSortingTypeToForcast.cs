/*
 * Supplies localized display texts as static read-only properties on the internal partial
 * Resources class, one property per resource key. Every getter passes a constant dotted key
 * together with the shared resourceCulture field to ResourceManager.GetString, so the returned
 * text depends on what that field holds at the moment of the read, and the getters themselves
 * store nothing. Keys under Cytato.Data.Modules.BOE.Data.Enums name one enum type and member and
 * end in .Enum, while those under Cytato.Data.Modules.BOE.Data.Forcast end in .Field, .Category or
 * .Class. The getters share only ResourceManager and resourceCulture and need no particular call
 * order.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// The lookup key is written as two literals that the compiler joins into one constant,
        /// Cytato.Data.Modules.BOE.Data.Enums.KlantLeverancierSortingType.VolgensNummer.Enum, so
        /// the split between E and num costs nothing at run time. The property name is that same
        /// key with every dot replaced by an underscore.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_KlantLeverancierSortingType_VolgensNummer_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.KlantLeverancierSortingType.VolgensNummer.E" +
                        "num", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of two ManueleBewegingBetalingEigenaarSelectieType entries. Like every Data.Enums
        /// key here, the key is laid out as the common prefix, then the enum type segment, then the
        /// member segment and a closing .Enum, with AlleProvisies as the member in this case.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ManueleBewegingBetalingEigenaarSelectieType_AlleProvisies_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ManueleBewegingBetalingEigenaarSelectieType.Al" +
                        "leProvisies.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Onbetaalde also occurs as a member under ManueleBewegingBetalingLeverancierSelectieType.
        /// The type segment keeps the two keys distinct, so each can carry its own text in every
        /// culture.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ManueleBewegingBetalingEigenaarSelectieType_Onbetaalde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ManueleBewegingBetalingEigenaarSelectieType.On" +
                        "betaalde.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The joined key reads
        /// ...ManueleBewegingBetalingLeverancierSelectieType.AlleFacturen.Enum, and the split falls
        /// just before the dot that starts the member segment.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ManueleBewegingBetalingLeverancierSelectieType_AlleFacturen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ManueleBewegingBetalingLeverancierSelectieType" +
                        ".AlleFacturen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mirrors the Onbetaalde getter of ManueleBewegingBetalingEigenaarSelectieType; only the
        /// type segment of the two keys differs.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ManueleBewegingBetalingLeverancierSelectieType_Onbetaalde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ManueleBewegingBetalingLeverancierSelectieType" +
                        ".Onbetaalde.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opens the four ManueleBewegingVerrichtingType entries. The literal key, not the property
        /// name, decides which resource entry is read. Renaming the property leaves the text
        /// unchanged, while editing the key needs the same edit in the resource data, or the lookup
        /// no longer finds the entry.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ManueleBewegingVerrichtingType_AfboekenProvisie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ManueleBewegingVerrichtingType.AfboekenProvisi" +
                        "e.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The member segment AfboekenVoorschotLeverancier is cut mid-word across two literals.
        /// Because both are constants, the joined key is fixed at compile time and no string is
        /// built per call.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ManueleBewegingVerrichtingType_AfboekenVoorschotLeverancier_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ManueleBewegingVerrichtingType.AfboekenVoorsch" +
                        "otLeverancier.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Here the cut falls just before .Enum, which yields
        /// ...ManueleBewegingVerrichtingType.BetalingEigenaar.Enum once joined.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ManueleBewegingVerrichtingType_BetalingEigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ManueleBewegingVerrichtingType.BetalingEigenaar" +
                        ".Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read on every access rather than captured. If it changes between two
        /// reads of this property, the second read uses the new culture.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ManueleBewegingVerrichtingType_BetalingLeverancier_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ManueleBewegingVerrichtingType.BetalingLeveranc" +
                        "ier.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// A single literal holds the whole key for the Gebouw member of
        /// OpdrachtAfdrukGroeperingType. Whether or not a key is split, GetString receives one
        /// constant string.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_OpdrachtAfdrukGroeperingType_Gebouw_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.OpdrachtAfdrukGroeperingType.Gebouw.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Differs from the Gebouw getter only in the member segment, Leverancier.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_OpdrachtAfdrukGroeperingType_Leverancier_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.OpdrachtAfdrukGroeperingType.Leverancier.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opens the three OpdrachtSelectieGefactureerdType entries, Alle, Gefactureerde and
        /// NietGefactureerde, each with its own key and property.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_OpdrachtSelectieGefactureerdType_Alle_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.OpdrachtSelectieGefactureerdType.Alle.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is split before .Enum, and the joined form ends in
        /// OpdrachtSelectieGefactureerdType.Gefactureerde.Enum.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_OpdrachtSelectieGefactureerdType_Gefactureerde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.OpdrachtSelectieGefactureerdType.Gefactureerde" +
                        ".Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// NietGefactureerde is cut after NietGefacturee, and the rest, rde.Enum, follows in the
        /// second literal.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_OpdrachtSelectieGefactureerdType_NietGefactureerde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.OpdrachtSelectieGefactureerdType.NietGefacturee" +
                        "rde.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alle appears again, now under OpdrachtSelectieUitgevoerdType. The differing type segment
        /// gives it a key of its own, separate from the Alle entry of
        /// OpdrachtSelectieGefactureerdType.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_OpdrachtSelectieUitgevoerdType_Alle_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.OpdrachtSelectieUitgevoerdType.Alle.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second of the three OpdrachtSelectieUitgevoerdType entries; the member segment is
        /// NietUitgevoerde.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_OpdrachtSelectieUitgevoerdType_NietUitgevoerde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.OpdrachtSelectieUitgevoerdType.NietUitgevoerde" +
                        ".Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is split inside .Enum itself, as .Enu plus m, and the joined constant still ends
        /// in Uitgevoerde.Enum.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_OpdrachtSelectieUitgevoerdType_Uitgevoerde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.OpdrachtSelectieUitgevoerdType.Uitgevoerde.Enu" +
                        "m", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrivatiefSortering2Type has three members in this file, while PrivatiefSorteringType
        /// further down has two. The digit is part of the type segment, so VolgensKlant under each
        /// type is a separate key.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_PrivatiefSortering2Type_VolgensKlant_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.PrivatiefSortering2Type.VolgensKlant.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second PrivatiefSortering2Type entry, member VolgensPrivatief; the first literal already
        /// holds the full key through .Enum.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_PrivatiefSortering2Type_VolgensPrivatief_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.PrivatiefSortering2Type.VolgensPrivatief.Enum" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// Third and last PrivatiefSortering2Type entry, member VolgensStemhouder.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_PrivatiefSortering2Type_VolgensStemhouder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.PrivatiefSortering2Type.VolgensStemhouder.Enum" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of the two PrivatiefSorteringType entries. Its key differs from the
        /// PrivatiefSortering2Type.VolgensKlant key only by the digit 2.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_PrivatiefSorteringType_VolgensKlant_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.PrivatiefSorteringType.VolgensKlant.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Member VolgensPrivatief under PrivatiefSorteringType, the same member name as in
        /// PrivatiefSortering2Type.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_PrivatiefSorteringType_VolgensPrivatief_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.PrivatiefSorteringType.VolgensPrivatief.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Begins the ProbleemJournaalType entries, 31 getters running through the
        /// Rekeningen_KlantAfrekening one. Underscores inside a member name stay in the key, so
        /// BankDetail_PrivatiefKlant_IsNull keeps them. The dots between segments, by contrast,
        /// become underscores in the property name, so the property name alone does not show where
        /// the dots were.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_BankDetail_PrivatiefKlant_IsNull_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.BankDetail_PrivatiefKlant" +
                        "_IsNull.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The member Debet_Verschillend_Credit likewise keeps its underscores in the key; only the
        /// dots around it turn into underscores in the property name.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Debet_Verschillend_Credit_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Debet_Verschillend_Credit" +
                        ".Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Member DefaultP; the whole key is a single literal.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_DefaultP_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.DefaultP.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Member Geen_Aankoopfactuur_Aanwezig is split between Aanwe and zig across the two
        /// literals.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Aankoopfactuur_Aanwezig_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Aankoopfactuur_Aanwe" +
                        "zig.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The member ends in ManueleBewegingDetail_Voorschot. The later Geen_Leverancier key
        /// continues past that with _BankDetail, so the two keys stay distinct.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Bankdetail_Aanwezig_In_ManueleBewegingDetail_Voorschot_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Bankdetail_Aanwezig_" +
                        "In_ManueleBewegingDetail_Voorschot.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The split falls inside Rekening, giving Rekeni plus ng_Aanwezig_Voor_Bankrekening.Enum,
        /// and the joined key carries no break.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Boekhoudkundige_Rekening_Aanwezig_Voor_Bankrekening_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Boekhoudkundige_Rekeni" +
                        "ng_Aanwezig_Voor_Bankrekening.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Member Geen_Boekingsrekening_Ingevuld_Bij_Bankrekening; the split lands after Ingev.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Boekingsrekening_Ingevuld_Bij_Bankrekening_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Boekingsrekening_Ingev" +
                        "uld_Bij_Bankrekening.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Member Geen_Boekjaar_Gedefinieerd, split just before .Enum.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Boekjaar_Gedefinieerd_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Boekjaar_Gedefinieerd" +
                        ".Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Member Geen_Klant_Aanwezig_In_Journaal. The Geen_Leverancier_Aanwezig_In_Journaal key
        /// further on differs only in Klant versus Leverancier.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Klant_Aanwezig_In_Journaal_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Klant_Aanwezig_In_Jou" +
                        "rnaal.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opens five consecutive Geen_Leverancier_Aanwezig_In members, here ending in
        /// Aankoopfactuur. Their keys share everything up to the final segment.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Leverancier_Aanwezig_In_Aankoopfactuur_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Leverancier_Aanwezig_I" +
                        "n_Aankoopfactuur.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ends in In_Bankdetail; the split sits between Aanwezig_I and n_Bankdetail.Enum.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Leverancier_Aanwezig_In_Bankdetail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Leverancier_Aanwezig_I" +
                        "n_Bankdetail.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ends in In_Journaal, the counterpart of the Geen_Klant_Aanwezig_In_Journaal key.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Leverancier_Aanwezig_In_Journaal_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Leverancier_Aanwezig_I" +
                        "n_Journaal.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ends in ManueleBewegingDetail_Aankoopfactuur, a longer key than the In_Aankoopfactuur
        /// variant that opens this run.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Leverancier_Aanwezig_In_ManueleBewegingDetail_Aankoopfactuur_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Leverancier_Aanwezig_" +
                        "In_ManueleBewegingDetail_Aankoopfactuur.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the five Geen_Leverancier_Aanwezig_In keys, ending in
        /// ManueleBewegingDetail_Voorschot_BankDetail.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Leverancier_Aanwezig_In_ManueleBewegingDetail_Voorschot_BankDetail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Leverancier_Aanwezig_" +
                        "In_ManueleBewegingDetail_Voorschot_BankDetail.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Member Geen_Privatiefklant_Aanwezig_In_Provisiedetail, split after Aanwezi.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Privatiefklant_Aanwezig_In_Provisiedetail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Privatiefklant_Aanwezi" +
                        "g_In_Provisiedetail.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Member Geen_Provisie_Aanwezig; the first literal carries the key text through .Enum.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Provisie_Aanwezig_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Provisie_Aanwezig.Enum" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of two Geen_Rekening_Ingevuld_Bij members; this one ends in Provisie.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Rekening_Ingevuld_Bij_Provisie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Rekening_Ingevuld_Bij_" +
                        "Provisie.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second Geen_Rekening_Ingevuld_Bij member, ending in Standaard_Kostprijsfactor.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Rekening_Ingevuld_Bij_Standaard_Kostprijsfactor_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Rekening_Ingevuld_Bij_" +
                        "Standaard_Kostprijsfactor.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Member Geen_Voorschot_Aanwezig_In_ManueleBewegingDetail. Unlike the two
        /// Voorschot-related keys above, nothing follows ManueleBewegingDetail.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Geen_Voorschot_Aanwezig_In_ManueleBewegingDetail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Geen_Voorschot_Aanwezig_In" +
                        "_ManueleBewegingDetail.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts a run of eleven Rekening_ members. The tail
        /// Niet_Gedefineerd_Bij_Standaardrekeningen repeats in each key, and only the word after
        /// Rekening_ tells them apart; here it is Derde.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Rekening_Derde_Niet_Gedefineerd_Bij_Standaardrekeningen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Rekening_Derde_Niet_Gedefin" +
                        "eerd_Bij_Standaardrekeningen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Eigenaar variant of the Rekening_ run, split after Gede.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Rekening_Eigenaar_Niet_Gedefineerd_Bij_Standaardrekeningen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Rekening_Eigenaar_Niet_Gede" +
                        "fineerd_Bij_Standaardrekeningen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Geldbeweging variant; the split falls after Niet_.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Rekening_Geldbeweging_Niet_Gedefineerd_Bij_Standaardrekeningen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Rekening_Geldbeweging_Niet_" +
                        "Gedefineerd_Bij_Standaardrekeningen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Huurder variant, split after Gedef.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Rekening_Huurder_Niet_Gedefineerd_Bij_Standaardrekeningen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Rekening_Huurder_Niet_Gedef" +
                        "ineerd_Bij_Standaardrekeningen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Klant variant. KlantKost, KlantReservefonds and KlantWerkkapitaal follow, and each of
        /// them is a complete key of its own rather than an extension of this one.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Rekening_Klant_Niet_Gedefineerd_Bij_Standaardrekeningen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Rekening_Klant_Niet_Gedefin" +
                        "eerd_Bij_Standaardrekeningen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// KlantKost variant, split after Ged.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Rekening_KlantKost_Niet_Gedefineerd_Bij_Standaardrekeningen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Rekening_KlantKost_Niet_Ged" +
                        "efineerd_Bij_Standaardrekeningen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// KlantReservefonds variant, split right before Niet.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Rekening_KlantReservefonds_Niet_Gedefineerd_Bij_Standaardrekeningen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Rekening_KlantReservefonds_" +
                        "Niet_Gedefineerd_Bij_Standaardrekeningen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// KlantWerkkapitaal variant, also split right before Niet.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Rekening_KlantWerkkapitaal_Niet_Gedefineerd_Bij_Standaardrekeningen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Rekening_KlantWerkkapitaal_" +
                        "Niet_Gedefineerd_Bij_Standaardrekeningen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Leverancier variant; the split lands after Ge.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Rekening_Leverancier_Niet_Gedefineerd_Bij_Standaardrekeningen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Rekening_Leverancier_Niet_Ge" +
                        "defineerd_Bij_Standaardrekeningen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// VoorschotKlant variant, the first of two Voorschot accounts in this run.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Rekening_VoorschotKlant_Niet_Gedefineerd_Bij_Standaardrekeningen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Rekening_VoorschotKlant_Niet" +
                        "_Gedefineerd_Bij_Standaardrekeningen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// VoorschotLeverancier variant and the last key of the eleven-key Rekening_ run.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Rekening_VoorschotLeverancier_Niet_Gedefineerd_Bij_Standaardrekeningen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Rekening_VoorschotLeveranci" +
                        "er_Niet_Gedefineerd_Bij_Standaardrekeningen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Closes the ProbleemJournaalType entries. Its member starts with Rekeningen_ rather than
        /// Rekening_, a different leading word from the eleven keys before it.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProbleemJournaalType_Rekeningen_KlantAfrekening_Niet_Gedefineerd_Bij_Standaardrekeningen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProbleemJournaalType.Rekeningen_KlantAfrekening_" +
                        "Niet_Gedefineerd_Bij_Standaardrekeningen.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opens the three ProvisieTypeAfdrukType entries, LijstOnbetaaldeProvisies, LijstProvisies
        /// and LijstTeBetalenProvisies, which all share the Lijst start of their member segment.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProvisieTypeAfdrukType_LijstOnbetaaldeProvisies_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProvisieTypeAfdrukType.LijstOnbetaaldeProvisies" +
                        ".Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// LijstProvisies, the shortest of the three members, held in one literal.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProvisieTypeAfdrukType_LijstProvisies_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProvisieTypeAfdrukType.LijstProvisies.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// LijstTeBetalenProvisies; the split comes right after the final dot, leaving Enum alone
        /// in the second literal.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProvisieTypeAfdrukType_LijstTeBetalenProvisies_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProvisieTypeAfdrukType.LijstTeBetalenProvisies." +
                        "Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of two ProvisieVolgordeAfdrukType entries, member LimietDatum.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProvisieVolgordeAfdrukType_LimietDatum_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProvisieVolgordeAfdrukType.LimietDatum.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// OpvraagDatum, the other ProvisieVolgordeAfdrukType member.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_ProvisieVolgordeAfdrukType_OpvraagDatum_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.ProvisieVolgordeAfdrukType.OpvraagDatum.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// RekeningSortingType shares the VolgensNummer member name with
        /// KlantLeverancierSortingType at the top; the type segment keeps their keys apart.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_RekeningSortingType_VolgensNummer_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.RekeningSortingType.VolgensNummer.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// VolgensOmschrijving also appears under VerdeelSleutelSortingType, again as a separate
        /// key.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_RekeningSortingType_VolgensOmschrijving_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.RekeningSortingType.VolgensOmschrijving.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opens the four SelectieAanwezigheidslijstType entries: AlleBewoners, AlleEigenaars,
        /// HuidigeBewoners and HuidigeEigenaars.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_SelectieAanwezigheidslijstType_AlleBewoners_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.SelectieAanwezigheidslijstType.AlleBewoners.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// AlleEigenaars member, in one literal.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_SelectieAanwezigheidslijstType_AlleEigenaars_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.SelectieAanwezigheidslijstType.AlleEigenaars.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// HuidigeBewoners member, in one literal.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_SelectieAanwezigheidslijstType_HuidigeBewoners_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.SelectieAanwezigheidslijstType.HuidigeBewoners.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// HuidigeEigenaars member; the split comes right before .Enum.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_SelectieAanwezigheidslijstType_HuidigeEigenaars_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.SelectieAanwezigheidslijstType.HuidigeEigenaars" +
                        ".Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of two TypeAdresType entries, member Communicatie.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_TypeAdresType_Communicatie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.TypeAdresType.Communicatie.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Standaard member of TypeAdresType.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_TypeAdresType_Standaard_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.TypeAdresType.Standaard.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opens the four VerdeelSleutelSortingType entries: VolgensCode, VolgensOmschrijving,
        /// VolgensOpmerking and VolgensTotaal.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_VerdeelSleutelSortingType_VolgensCode_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.VerdeelSleutelSortingType.VolgensCode.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is split after .E, with num in the second literal.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_VerdeelSleutelSortingType_VolgensOmschrijving_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.VerdeelSleutelSortingType.VolgensOmschrijving.E" +
                        "num", resourceCulture);
            }
        }
        
        /// <summary>
        /// VolgensOpmerking member of VerdeelSleutelSortingType.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_VerdeelSleutelSortingType_VolgensOpmerking_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.VerdeelSleutelSortingType.VolgensOpmerking.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// VolgensTotaal, the last VerdeelSleutelSortingType entry.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_VerdeelSleutelSortingType_VolgensTotaal_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.VerdeelSleutelSortingType.VolgensTotaal.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// VolgordeAanwezigheidslijstType.Alfabetisch, split inside .Enum as .Enu plus m.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_VolgordeAanwezigheidslijstType_Alfabetisch_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.VolgordeAanwezigheidslijstType.Alfabetisch.Enu" +
                        "m", resourceCulture);
            }
        }
        
        /// <summary>
        /// Privatief member of VolgordeAanwezigheidslijstType.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_VolgordeAanwezigheidslijstType_Privatief_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.VolgordeAanwezigheidslijstType.Privatief.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of two VolgordeGebouwType entries, members Code and Naam.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_VolgordeGebouwType_Code_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.VolgordeGebouwType.Code.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Naam member of VolgordeGebouwType.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_VolgordeGebouwType_Naam_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.VolgordeGebouwType.Naam.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The type segment VoorschotAfdruk lacks the Type ending seen elsewhere, yet keeps the
        /// same type.member.Enum layout across its four members Derde, Eigenaar, Huurder and
        /// Leverancier.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_VoorschotAfdruk_Derde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.VoorschotAfdruk.Derde.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Eigenaar member of VoorschotAfdruk.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_VoorschotAfdruk_Eigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.VoorschotAfdruk.Eigenaar.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Huurder member of VoorschotAfdruk.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_VoorschotAfdruk_Huurder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.VoorschotAfdruk.Huurder.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Leverancier member, the last Data.Enums key in the file.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Enums_VoorschotAfdruk_Leverancier_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Enums.VoorschotAfdruk.Leverancier.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the keys sit under Data.Forcast instead of Data.Enums and end in .Field,
        /// .Category or .Class instead of .Enum. AfrekenPeriode is a .Field entry.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Forcast_AfrekenPeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Forcast.AfrekenPeriode.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only key here ending in .Category, with Algemeen as its segment.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Forcast_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Forcast.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key has no middle segment: Data.Forcast is followed directly by .Class, the only
        /// .Class key in the file.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Forcast_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Forcast.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// Datum is a .Field entry under Data.Forcast.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Forcast_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Forcast.Datum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// A Gebouw segment also appears under OpdrachtAfdrukGroeperingType, but there it ends in
        /// .Enum, so the two keys differ.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Forcast_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Forcast.Gebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of four Omschrijving fields that differ by one trailing letter, D, E, F and N, and
        /// each letter forms its own key.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Forcast_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Forcast.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingE, the second of the lettered fields.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Forcast_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Forcast.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingF, the third of the lettered fields.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Forcast_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Forcast.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingN, the last of the lettered fields.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Forcast_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Forcast.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Versie, the last getter. Like the rest, it returns whatever GetString yields for this
        /// key and resourceCulture, and the getter adds no fallback or default of its own.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_Forcast_Versie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.Forcast.Versie.Field", resourceCulture);
            }
        }
    }
}
