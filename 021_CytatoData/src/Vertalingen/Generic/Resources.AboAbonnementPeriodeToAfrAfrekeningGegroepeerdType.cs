/*
 * Supplies display text for data-model labels of the ABO and AFR modules through read-only static
 * string properties on the internal partial Resources class. Each getter holds no text of its own.
 * It passes one fixed key and resourceCulture to ResourceManager.GetString, so the result depends
 * on the resources behind ResourceManager and on the culture resourceCulture holds at the moment
 * of the read. Each key names a module, a type and a member, and ends in Field, Category or Enum.
 * Each property name is that key with dots written as underscores. Nothing is cached or stored
 * here, so there is no call order to keep, and every read repeats the lookup.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// Each property name maps back to its key by turning each underscore into a dot.
        /// Cytato_Data_Modules_ABO_Data_AbonnementPeriode_Volledig_Field becomes
        /// Cytato.Data.Modules.ABO.Data.AbonnementPeriode.Volledig.Field, which is the literal
        /// passed below. The mapping works both ways only because no segment of any key here
        /// contains an underscore or a dot.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriode_Volledig_Field {
            get {
                // The culture is passed on every call instead of being fixed once. If
                // resourceCulture changes between two reads of this property, the two reads can
                // return text for two different cultures. The same holds for every other getter in
                // this class.
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriode.Volledig.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys ending in .Category share the type segment with the .Field keys that follow, but
        /// differ in the last two segments. Algemeen.Category and Datum.Field under
        /// AbonnementPeriodeDocument are therefore separate entries. Renaming the type segment in
        /// one key and not the other would split them apart.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocument_Algemeen_Category {
            get {
                // Only the literal key decides which entry is read; the property name plays no
                // part in the lookup. Renaming this property leaves the lookup unchanged. Editing
                // the string needs a resource entry spelled exactly like the new key.
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocument.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// BoekingOk, ExportOk and ImportOk below are three distinct keys under the same document
        /// type, so each can carry its own wording. They are not derived from one another.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocument_BoekingOk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocument.BoekingOk.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Datum occurs under four types in this class: AbonnementPeriodeDocument,
        /// AbonnementPeriodeDocumentExport, Afrekening and AfrekeningGegroepeerd. The keys stay
        /// apart because the type segment differs.
        /// Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocument.Datum.Field and
        /// Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.Datum.Field can each hold different
        /// text.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocument_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocument.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocument_ExportOk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocument.ExportOk.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocument_GebouwCode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocument.GebouwCode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocument_ImportOk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocument.ImportOk.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocument_ModelFactuurDetail_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocument.ModelFactuurDetail.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the member's exact spelling and case, Totaal, and adds nothing to it. The
        /// same leaf name Totaal is used as a prefix in the Afrekening keys TotaalAlleKosten,
        /// TotaalGroup and TotaalRekening, which are still separate keys.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocument_Totaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocument.Totaal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocument_VervalDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocument.VervalDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocument_Volledig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocument.Volledig.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentDetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentDetail.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bedrag and the two Rekening keys below are the fields listed for
        /// AbonnementPeriodeDocumentDetail in this class. Each property returns the label text and
        /// never an amount or account value.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentDetail_Bedrag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentDetail.Bedrag.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentDetail_ModelFactuurDetailRekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentDetail.ModelFactuurDetailRekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Rekening and RekeningOmschrijving differ only by a suffix on the member segment. Because
        /// the key ends in .Field after the member, Rekening.Field cannot match
        /// RekeningOmschrijving.Field.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentDetail_Rekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentDetail.Rekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentDetail_RekeningOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentDetail.RekeningOmschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentExport_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentExport.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentExport_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentExport.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentExport_DocumentDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentExport.DocumentDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentExport_DocumentExterneReferentie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentExport.DocumentExterneReferentie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentExport_DocumentMededeling_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentExport.DocumentMededeling.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentExport_DocumentNummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentExport.DocumentNummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentExport_DocumentVervaldatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentExport.DocumentVervaldatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentExport_Foutmelding_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentExport.Foutmelding.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentExport_Ok_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentExport.Ok.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_AbonnementPeriodeDocumentExport_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.AbonnementPeriodeDocumentExport.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Enum labels use a different pattern: the Enums namespace segment, then the enum type,
        /// then the member, then the .Enum suffix. For example,
        /// Cytato.Data.Modules.ABO.Data.Enums.AbonnementReferentieperiodeType.Toekomst.Enum. Adding
        /// a member to that enum requires a matching key in this form.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_Enums_AbonnementReferentieperiodeType_Toekomst_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Enums.AbonnementReferentieperiodeType.Toekomst.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Verleden is the other AbonnementReferentieperiodeType label in this class. The two keys
        /// differ only in the member segment, so a typo there would send the lookup to a key that
        /// may not exist.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_Enums_AbonnementReferentieperiodeType_Verleden_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Enums.AbonnementReferentieperiodeType.Verleden.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// AbonnementType keys follow the same Enums pattern as the referentieperiode ones above.
        /// Aankoopfactuur here and Provisie below are the two AbonnementType members with labels in
        /// this class.
        /// </summary>
        internal static string Cytato_Data_Modules_ABO_Data_Enums_AbonnementType_Aankoopfactuur_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Enums.AbonnementType.Aankoopfactuur.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_ABO_Data_Enums_AbonnementType_Provisie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.ABO.Data.Enums.AbonnementType.Provisie.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the module segment changes from ABO to AFR. The AFR keys keep the same layout,
        /// starting with the Afrekening type's fields in alphabetical order of the member segment.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_AantalPeriodes_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.AantalPeriodes.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// AantalPeriodes and AantalVorigePeriodes are two separate label keys. Nothing in this
        /// getter relates the two values they describe; it only returns the text.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_AantalVorigePeriodes_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.AantalVorigePeriodes.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_AfrekenPeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.AfrekenPeriode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key segment Btw is kept in mixed case exactly as written. Any entry stored under a
        /// differently cased key may not be found, depending on how ResourceManager compares keys.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Btw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Btw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_BudgetteringGebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.BudgetteringGebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_DatumDocument_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.DatumDocument.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Deelgebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Deelgebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Detail_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Detail.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_DetailIndividueleKostenVerbergen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.DetailIndividueleKostenVerbergen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Document_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Document.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Documentgroep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Documentgroep.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Duits, Engels, Frans and Nederlands are four separate field keys on Afrekening. They are
        /// labels and do not pick the culture of the lookup; only resourceCulture does that.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Duits_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Duits.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Eigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Eigenaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Engels_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Engels.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Exporteren_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Exporteren.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Frans_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Frans.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_GebouwBankrekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.GebouwBankrekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_IndiVolgorde_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.IndiVolgorde.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_KostenBewonerAanduiden_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.KostenBewonerAanduiden.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_LeveranciersAfdrukken_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.LeveranciersAfdrukken.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Nederlands_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Nederlands.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The …Afdrukken keys on Afrekening are LeveranciersAfdrukken, NulSaldoAfdrukken,
        /// ReservefondsAfdrukken, WerkkapitaalAfdrukken and ZonderAandeelAfdrukken. Each is looked
        /// up separately, so its label can be translated on its own.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_NulSaldoAfdrukken_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.NulSaldoAfdrukken.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The category key Omschrijving.Category is separate from the four OmschrijvingD, E, F and
        /// N field keys that follow. They share only the word; the final segment and the suffix
        /// keep them distinct.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Omschrijving_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Omschrijving.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingD, OmschrijvingE, OmschrijvingF and OmschrijvingN differ only in their last
        /// letter. A one-letter mistake in a key string would therefore silently point the property
        /// at a different existing entry instead of failing.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_PerEigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.PerEigenaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Privatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Privatief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_ReservefondsAfdrukken_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.ReservefondsAfdrukken.Field", resourceCulture);
            }
        }

        /// <summary>
        /// Soort, StandaardOmschrijving, Taal and TeVermeldenDatum are plain field keys. Nothing
        /// about them differs from the rest of the class except the member segment.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Soort_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Soort.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_StandaardOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.StandaardOmschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Taal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Taal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_TeVermeldenDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.TeVermeldenDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_TotaalAlleKosten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.TotaalAlleKosten.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// TotaalGroup mixes a Dutch prefix and an English word. The key is used exactly as
        /// written, and a resource entry spelled TotaalGroep would not match it.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_TotaalGroup_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.TotaalGroup.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_TotaalRekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.TotaalRekening.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.Type.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_VergelijkingVorigePeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.VergelijkingVorigePeriode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_VergelijkPeriodesVolgorde_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.VergelijkPeriodesVolgorde.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_VervalDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.VervalDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// VolgendePeriode ends the group of Afrekening fields that this class lists before
        /// AfrekeningGegroepeerd begins, apart from the two Afdrukken keys that follow
        /// alphabetically.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_VolgendePeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.VolgendePeriode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_WerkkapitaalAfdrukken_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.WerkkapitaalAfdrukken.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Afrekening_ZonderAandeelAfdrukken_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Afrekening.ZonderAandeelAfdrukken.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// AfrekeningGegroepeerd starts its own set of keys, mostly mirroring Afrekening field
        /// names. It adds members such as Afdrukken, GebruikCommunicatie, KantoorLocatie,
        /// MaakDocumenten, Printer and StandaardtekstEmail that do not appear under Afrekening in
        /// this class.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_Afdrukken_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.Afdrukken.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_AfrekenPeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.AfrekenPeriode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_Deelgebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.Deelgebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_Document_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.Document.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_Documentgroep_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.Documentgroep.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_Eigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.Eigenaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_Exporteren_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.Exporteren.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_GebruikCommunicatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.GebruikCommunicatie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_IndiVolgorde_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.IndiVolgorde.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_Instellingen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.Instellingen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_KantoorLocatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.KantoorLocatie.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_MaakDocumenten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.MaakDocumenten.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_PerEigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.PerEigenaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_Printer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.Printer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_Privatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.Privatief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_AfrekeningGegroepeerd_StandaardtekstEmail_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.AfrekeningGegroepeerd.StandaardtekstEmail.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AfrekeningGegroepeerdType enum labels keep the members' upper-case names in the key,
        /// e.g. Cytato.Data.Modules.AFR.Data.Enums.AfrekeningGegroepeerdType.ACTPASBALANS.Enum. A
        /// member renamed in the enum needs both a new key and a new property here.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningGegroepeerdType_ACTPASBALANS_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningGegroepeerdType.ACTPASBALANS.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningGegroepeerdType_AFRDETFACT_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningGegroepeerdType.AFRDETFACT.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// AFRDETFACT, AFRDETGROEP, AFRDETREK and AFRDETSLEUT share a prefix but each is its own
        /// key. A lookup for one never falls back to another.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningGegroepeerdType_AFRDETGROEP_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningGegroepeerdType.AFRDETGROEP.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningGegroepeerdType_AFRDETREK_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningGegroepeerdType.AFRDETREK.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningGegroepeerdType_AFRDETSLEUT_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningGegroepeerdType.AFRDETSLEUT.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningGegroepeerdType_AFRVERPER_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningGegroepeerdType.AFRVERPER.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// EIGBALANS and ACTPASBALANS both end in BALANS, yet their keys differ in the member
        /// segment and are translated independently.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningGegroepeerdType_EIGBALANS_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningGegroepeerdType.EIGBALANS.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// INDIAFR is the last AfrekeningGegroepeerdType label in this class. Like every getter
        /// above, it repeats the ResourceManager lookup with the current resourceCulture on each
        /// read rather than keeping the string.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningGegroepeerdType_INDIAFR_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningGegroepeerdType.INDIAFR.Enum", resourceCulture);
            }
        }
    }
}
