namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    /// <summary>
    ///   Een sterk getypeerde resourceklasse, enz. waarmee vertalingen kunnen worden opgezocht.
    /// </summary>
    // Deze klasse is automatisch gegenereerd door de klasse StronglyTypedResourceBuilder
    // door middel van een hulpprogramma als ResGen of Visual Studio.
    // Als u een lid wilt toevoegen of verwijderen, bewerkt u het .ResX-bestand en voert u vervolgens ResGen
    // opnieuw uit met de optie /str, of u bouwt uw VS-project opnieuw opnieuw.
    internal partial class Resources {
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Nummer lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Rekening_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Rekening.Nummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Rekening_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Rekening.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Rekening_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Rekening.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Rekening_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Rekening.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die OmschrijvingN lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Rekening_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Rekening.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Soort lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Rekening_Soort_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Rekening.Soort.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Algemeen lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_SoortContract_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.SoortContract.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die SoortContract lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_SoortContract_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.SoortContract.Class", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_SoortContract_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.SoortContract.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_SoortContract_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.SoortContract.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_SoortContract_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.SoortContract.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_SoortContract_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.SoortContract.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Algemeen lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_SoortPrivatief_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.SoortPrivatief.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die SoortPrivatief lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_SoortPrivatief_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.SoortPrivatief.Class", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_SoortPrivatief_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.SoortPrivatief.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_SoortPrivatief_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.SoortPrivatief.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_SoortPrivatief_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.SoortPrivatief.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_SoortPrivatief_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.SoortPrivatief.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Algemeen lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Applicatie lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_Applicatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.Applicatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die StandaardTechnischeFiche lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.Class", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Code lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.Code.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Leverancier lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.Leverancier.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die OmschrijvingN lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Portaal lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_Portaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.Portaal.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die StandaardOvernemen lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_StandaardOvernemen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.StandaardOvernemen.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die TechnischeFicheType lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_TechnischeFicheType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.TechnischeFicheType.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die TekstAanvraag lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_TekstAanvraag_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.TekstAanvraag.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die TekstUitgevoerd lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_TekstUitgevoerd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.TekstUitgevoerd.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Verplicht lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_Verplicht_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.Verplicht.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Vervalt lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_StandaardTechnischeFiche_Vervalt_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.StandaardTechnischeFiche.Vervalt.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Aantal lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_Aantal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.Aantal.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Aanvraagdatum lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_AanvraagDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.AanvraagDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Algemeen lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die TechnischeFiche lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.Class", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Code lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.Code.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Datum lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.Datum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Documenten lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_Documenten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.Documenten.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Historiek lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_Historiek_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.Historiek.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Leverancier lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.Leverancier.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Opmerking lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_Opmerking_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.Opmerking.Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Opmerking lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.Opmerking.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die OpmerkingPubliek lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_OpmerkingPubliek_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.OpmerkingPubliek.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die StandaardTechnischeFiche lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_StandaardTechnischeFiche_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.StandaardTechnischeFiche.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Vervaldatum lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFiche_VervalDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFiche.VervalDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Aantal lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFicheDetail_Aantal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFicheDetail.Aantal.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Aanvraagdatum lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFicheDetail_AanvraagDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFicheDetail.AanvraagDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Algemeen lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFicheDetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFicheDetail.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Datum lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFicheDetail_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFicheDetail.Datum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Leverancier lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFicheDetail_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFicheDetail.Leverancier.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Opmerking lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFicheDetail_Opmerking_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFicheDetail.Opmerking.Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Opmerking lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_TechnischeFicheDetail_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.TechnischeFicheDetail.Opmerking.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Actief lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_VerdeelSleutel_Actief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.VerdeelSleutel.Actief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Algemeen lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_VerdeelSleutel_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.VerdeelSleutel.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die VerdeelSleutel lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_VerdeelSleutel_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.VerdeelSleutel.Class", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Code lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_VerdeelSleutel_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.VerdeelSleutel.Code.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_VerdeelSleutel_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.VerdeelSleutel.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_VerdeelSleutel_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.VerdeelSleutel.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Omschrijving lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_VerdeelSleutel_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.VerdeelSleutel.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die OmschrijvingN lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_VerdeelSleutel_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.VerdeelSleutel.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Opmerking lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_VerdeelSleutel_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.VerdeelSleutel.Opmerking.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Type lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_VerdeelSleutel_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.VerdeelSleutel.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die AantalEigenaars lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_AantalEigenaars_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.AantalEigenaars.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die AantalPrivatieven lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_AantalPrivatieven_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.AantalPrivatieven.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Algemeen lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die AvaStatus lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_AvaStatus_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.AvaStatus.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Vergadering lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.Class", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die ControleRechtsgeldigheid lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_ControleRechtsgeldigheid_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.ControleRechtsgeldigheid.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die DagordeVerstuurdInfo lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_DagordeVerstuurdInfo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.DagordeVerstuurdInfo.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Datum lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.Datum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die GebouwVerdeelSleutel lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_GebouwVerdeelSleutel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.GebouwVerdeelSleutel.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Leverancier lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_Leverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.Leverancier.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Locatie lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_Locatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.Locatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Opmerking lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.Opmerking.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Rechtsgeldig lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_Rechtsgeldig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.Rechtsgeldig.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die RechtsgeldigheidTijd lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_RechtsgeldigheidTijd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.RechtsgeldigheidTijd.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Rekeningcommisaris lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_Rekeningcommisaris_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.Rekeningcommisaris.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Start lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_Start_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.Start.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Status lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_Status_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.Status.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Stop lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_Stop_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.Stop.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die TijdStip lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_TijdStip_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.TijdStip.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde tekenreeks die Type lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Vergadering_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Vergadering.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Adres lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Adres_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Adres.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die AdresMakelaar lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_AdresMakelaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.AdresMakelaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Algemeen lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die BeginDatum lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_BeginDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.BeginDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Verzekering lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Class", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Clausule lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Clausule_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Clausule.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Documenten lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Documenten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Documenten.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die EindDatum lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_EindDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.EindDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Email lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Email_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Email.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die EmailMakelaar lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_EmailMakelaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.EmailMakelaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Extra lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Extra_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Extra.Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Fax lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Fax_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Fax.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die FaxMakelaar lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_FaxMakelaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.FaxMakelaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Gebouw lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Gebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die GedekteSchade lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_GedekteSchade_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.GedekteSchade.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Gsm lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Gsm_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Gsm.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die GsmMakelaar lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_GsmMakelaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.GsmMakelaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die IndirectVerlies lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_IndirectVerlies_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.IndirectVerlies.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Maatschappij lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Maatschappij_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Maatschappij.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Makelaar lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Makelaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Makelaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Nadien lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Nadien_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Nadien.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Opmerking lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Opmerking.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die OpmerkingPubliek lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_OpmerkingPubliek_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.OpmerkingPubliek.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die PolisNr lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_PolisNr_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.PolisNr.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Postcode lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Postcode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Postcode.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die PostcodeMakelaar lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_PostcodeMakelaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.PostcodeMakelaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Rechtsbijstand lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Rechtsbijstand_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Rechtsbijstand.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die SoortContract lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_SoortContract_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.SoortContract.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die SupplVrijstelling lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_SupplVrijstelling_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.SupplVrijstelling.Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt naar een gelokaliseerde Teksteigenschap die Telefoon lijkt.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Telefoon_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Telefoon.Field", resourceCulture);
            }
        }
    }
}
