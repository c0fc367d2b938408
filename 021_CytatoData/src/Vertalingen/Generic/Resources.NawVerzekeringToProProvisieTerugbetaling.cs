/*
 * Supplies display text for the data types, member fields, groupings and enum values of the NAW,
 * PRJ and PRO modules as read-only static string properties. Each property is a getter that, on
 * every read, passes one fixed dotted key and the shared resourceCulture to
 * ResourceManager.GetString and returns the result unchanged, with no caching, trimming or null
 * check. The culture is read at access time, so changing resourceCulture changes what later reads
 * return, while strings already handed out keep their text. Each property name is its key with
 * every dot turned into an underscore, so callers and resource entries are tied through that one
 * spelling.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// Keys follow one pattern: Cytato.Data.Modules, then the module, then Data, then the type,
        /// then the member, then a kind suffix. Here the type is Verzekering, the member is
        /// TelefoonMakelaar and the suffix is Field. The resources need an entry under exactly this
        /// string, because the getter tries this one key and no other.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_TelefoonMakelaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.TelefoonMakelaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming the property breaks its callers at compile time. Editing the quoted key only
        /// shows up at run time, when GetString is asked for a name the resources may not hold.
        /// Keep both spellings of TypePolis in step.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_TypePolis_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.TypePolis.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Vrijstelling_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Vrijstelling.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Woonplaats and WoonplaatsMakelaar are separate keys that share a prefix. Each getter
        /// passes its whole key, so one entry does not stand in for the other, and each needs its
        /// own translation.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_Woonplaats_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.Woonplaats.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Verzekering_WoonplaatsMakelaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Verzekering.WoonplaatsMakelaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the type segment is Volmacht instead of Verzekering. The NAW module segment
        /// stays in the key, so a Volmacht entry stored without the NAW.Data part would not match
        /// this name.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Volmacht_Aandeel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Volmacht.Aandeel.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in Category instead of Field, and Algemeen sits where the member name sits
        /// in the Field keys. The suffix is part of the name, so the same segment with a different
        /// suffix is a different entry.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Volmacht_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Volmacht.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Volmacht_AnderDanEigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Volmacht.AnderDanEigenaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// A Class key has no member segment: the type name is followed directly by Class. For
        /// example, Cytato_Data_Modules_NAW_Data_Volmacht_Class reads
        /// Cytato.Data.Modules.NAW.Data.Volmacht.Class.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Volmacht_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Volmacht.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Volmacht_Eigenaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Volmacht.Eigenaar.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Volmacht_Geldig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Volmacht.Geldig.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Volmacht_OntvangenOp_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Volmacht.OntvangenOp.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Volmacht_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Volmacht.Opmerking.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Volmacht_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Volmacht.Type.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Volmacht_UitAva_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Volmacht.UitAva.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_Volmacht_Volmachthebber_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Volmacht.Volmachthebber.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// VolmachthebberString is a key of its own, next to Volmachthebber above. The two differ
        /// only by the trailing word, and each getter reads only its own entry.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_Volmacht_VolmachthebberString_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.Volmacht.VolmachthebberString.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// VolmachtDetail reuses member names such as Aandeel from Volmacht, but its type segment
        /// differs. Cytato.Data.Modules.NAW.Data.VolmachtDetail.Aandeel.Field and
        /// Cytato.Data.Modules.NAW.Data.Volmacht.Aandeel.Field are therefore read and translated
        /// separately.
        /// </summary>
        internal static string Cytato_Data_Modules_NAW_Data_VolmachtDetail_Aandeel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.VolmachtDetail.Aandeel.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_VolmachtDetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.VolmachtDetail.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_NAW_Data_VolmachtDetail_Privatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.NAW.Data.VolmachtDetail.Privatief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Enum keys insert an Enums segment after Data and end in Enum, with the enum type and
        /// value name between. The TaakStatus value Afgewerkt becomes
        /// Cytato.Data.Modules.PRJ.Data.Enums.TaakStatus.Afgewerkt.Enum, and the property carries
        /// the same words joined by underscores.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_Enums_TaakStatus_Afgewerkt_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Enums.TaakStatus.Afgewerkt.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Enums_TaakStatus_Bezig_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Enums.TaakStatus.Bezig.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Enums_TaakStatus_Gepauzeerd_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Enums.TaakStatus.Gepauzeerd.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Enums_TaakStatus_Nieuw_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Enums.TaakStatus.Nieuw.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NP segment stays in the key between Data and the type. The ProjectWizard texts
        /// therefore live under Cytato.Data.Modules.PRJ.Data.NP.ProjectWizard, not directly under
        /// PRJ.Data.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_NP_ProjectWizard_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.NP.ProjectWizard.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_NP_ProjectWizard_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.NP.ProjectWizard.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// StartDatum also appears under Project further down. The two getters read different keys,
        /// so changing one translation leaves the other as it was.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_NP_ProjectWizard_StartDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.NP.ProjectWizard.StartDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Whatever the lookup yields, including null if it returns one, goes straight to the
        /// caller. Code that concatenates or measures this label gets no guard from the getter.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_Onkost_Aantal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Onkost.Aantal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Onkost_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Onkost.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Onkost_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Onkost.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// EHPrijs is written the same way in the property name and in the key. That keeps the
        /// dots-to-underscores mapping one to one for this member.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_Onkost_EHPrijs_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Onkost.EHPrijs.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Onkost_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Onkost.Omschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Onkost_OnkostSoort_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Onkost.OnkostSoort.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Onkost_Totaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Onkost.Totaal.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OnkostSoort is a type segment of its own here, not a member of Onkost. Compare
        /// Cytato.Data.Modules.PRJ.Data.Onkost.OnkostSoort.Field above with
        /// Cytato.Data.Modules.PRJ.Data.OnkostSoort.Algemeen.Category here.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_OnkostSoort_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.OnkostSoort.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_OnkostSoort_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.OnkostSoort.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_OnkostSoort_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.OnkostSoort.Code.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_OnkostSoort_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.OnkostSoort.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Prestatie keys begin here. AanvangsUur, Duur and EindeUur each read a separate
        /// entry, and no getter derives its text from another one.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_Prestatie_AanvangsUur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Prestatie.AanvangsUur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Prestatie_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Prestatie.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Prestatie_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Prestatie.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Prestatie_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Prestatie.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Prestatie_Duur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Prestatie.Duur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Prestatie_EindeUur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Prestatie.EindeUur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Prestatie_Gebruiker_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Prestatie.Gebruiker.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Prestatie_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Prestatie.Opmerking.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same split as with OnkostSoort: PrestatieSoort is a member of Prestatie in this key,
        /// and from the next getter on it is a type segment of its own.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_Prestatie_PrestatieSoort_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Prestatie.PrestatieSoort.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_PrestatieSoort_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.PrestatieSoort.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_PrestatieSoort_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.PrestatieSoort.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_PrestatieSoort_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.PrestatieSoort.Omschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Project_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Project.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Project type has both a Class key and Category keys. Each is fetched independently,
        /// so a missing entry for one does not affect the others.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_Project_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Project.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Project_EindDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Project.EindDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Project_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Project.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Project_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Project.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Project_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Project.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The word Project appears twice because the category slot also holds Project.
        /// Cytato.Data.Modules.PRJ.Data.Project.Project.Category is separate from
        /// Cytato.Data.Modules.PRJ.Data.Project.Algemeen.Category, so the Project type reads two
        /// Category keys.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_Project_Project_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Project.Project.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Project_StartDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Project.StartDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Project.Status.Field names a member of Project, while the ProjectStatus keys that follow
        /// sit under the ProjectStatus type. In the property names the underscore keeps them apart:
        /// Project_Status versus ProjectStatus_.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_Project_Status_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Project.Status.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_ProjectStatus_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.ProjectStatus.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_ProjectStatus_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.ProjectStatus.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_ProjectStatus_IsActief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.ProjectStatus.IsActief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_ProjectStatus_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.ProjectStatus.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// ProjectTemplateDetail, which starts a few getters below, is a separate type segment and
        /// not ProjectTemplate plus a member named Detail. The underscore form still shows the
        /// boundary, as in ProjectTemplateDetail_Duur.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_ProjectTemplate_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.ProjectTemplate.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_ProjectTemplate_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.ProjectTemplate.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_ProjectTemplate_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.ProjectTemplate.Code.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_ProjectTemplate_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.ProjectTemplate.Omschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_ProjectTemplateDetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.ProjectTemplateDetail.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_ProjectTemplateDetail_Duur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.ProjectTemplateDetail.Duur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_ProjectTemplateDetail_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.ProjectTemplateDetail.Omschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_ProjectTemplateDetail_Role_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.ProjectTemplateDetail.Role.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_ProjectTemplateDetail_Start_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.ProjectTemplateDetail.Start.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Taak has three Category keys, Algemeen, Extra and Planning, each read by its own getter
        /// among those that follow.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Aanvang_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Aanvang.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Auteur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Auteur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Beschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Beschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Datum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DatumOpmaak and Datum are distinct keys. The whole key is passed to the lookup, so one
        /// never replaces the other.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_DatumOpmaak_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.DatumOpmaak.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Duur is a member under Prestatie, ProjectTemplateDetail and Taak. Each of those getters
        /// reads its own key, so a label change for one type's Duur must be made in that type's
        /// entry.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Duur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Duur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Extra_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Extra.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Klant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Klant.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Onderwerp_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Onderwerp.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Planning_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Planning.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Project_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Project.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the field label for Taak's Status member. The TaakStatus enum values above use
        /// their own Enum keys, and the getters are not linked.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_Taak_Status_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.Taak.Status.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// TaakExport keys are separate from the Taak keys even where the member names match, as
        /// with Auteur, Nummer, Project and Gebouw.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_TaakExport_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.TaakExport.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_TaakExport_Auteur_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.TaakExport.Auteur.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_TaakExport_Extra_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.TaakExport.Extra.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Gebouw now has a getter under Project, Taak and TaakExport. The three keys differ only
        /// in the type segment, and each entry must exist for its own getter.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_TaakExport_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.TaakExport.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_TaakExport_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.TaakExport.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_TaakExport_Project_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.TaakExport.Project.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// WettelijkVerlof is the last PRJ type here. Its Datum and Omschrijving keys are distinct
        /// from the same member names under other types.
        /// </summary>
        internal static string Cytato_Data_Modules_PRJ_Data_WettelijkVerlof_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.WettelijkVerlof.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_WettelijkVerlof_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.WettelijkVerlof.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRJ_Data_WettelijkVerlof_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRJ.Data.WettelijkVerlof.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PRO keys start here and are all enum values until the NP.ProvisieTerugbetaling group
        /// near the end. AfboekenType and ProvisieType both have an Afrekening value, read through
        /// two different keys.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_Enums_AfboekenType_Afrekening_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.AfboekenType.Afrekening.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_Enums_AfboekenType_Financieel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.AfboekenType.Financieel.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_Enums_ProvisieType_Afrekening_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.ProvisieType.Afrekening.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_Enums_ProvisieType_Kost_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.ProvisieType.Kost.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_Enums_ProvisieType_Provisie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.ProvisieType.Provisie.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_Enums_ProvisieType_Reservefonds_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.ProvisieType.Reservefonds.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_Enums_ProvisieType_Werkkapitaal_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.ProvisieType.Werkkapitaal.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_Enums_RappelBerekenenVolgensType_Aanvraagdatum_Enum {
            get {
                // The key is written as two literals joined by +, and the second is empty. The
                // constant expression is just the first string,
                // Cytato.Data.Modules.PRO.Data.Enums.RappelBerekenenVolgensType.Aanvraagdatum.Enum,
                // and it is one fixed value before any call.
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.RappelBerekenenVolgensType.Aanvraagdatum.Enum" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Vervaldatum key of the same enum fits in one literal. It reaches GetString exactly
        /// as the split form above does.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_Enums_RappelBerekenenVolgensType_Vervaldatum_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.RappelBerekenenVolgensType.Vervaldatum.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_Enums_RappelSelectieAfdrukken_AlleBedragen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.RappelSelectieAfdrukken.AlleBedragen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_Enums_RappelSelectieAfdrukken_NegatieveBedragen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.RappelSelectieAfdrukken.NegatieveBedragen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_Enums_RappelSelectieAfdrukken_PositieveBedragen_Enum {
            get {
                // This is again a split with an empty tail. Deleting the + "" leaves the key
                // unchanged, but putting text into the empty literal would append it to the key
                // and break the match.
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.RappelSelectieAfdrukken.PositieveBedragen.Enum" +
                        "", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_Enums_TerugTeSortenBankrekeningType_BankrekeningOpvraging_Enum {
            get {
                // Here the split falls inside a word: Opvra and ging join to
                // BankrekeningOpvraging, giving
                // Cytato.Data.Modules.PRO.Data.Enums.TerugTeSortenBankrekeningType.BankrekeningOpvraging.Enum.
                // A text search for the full word will not find this line, and editing either half
                // alone changes the name looked up.
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.TerugTeSortenBankrekeningType.BankrekeningOpvra" +
                        "ging.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_Enums_TerugTeSortenBankrekeningType_DefaultBankrekening_Enum {
            get {
                // The same mid-word split: DefaultBankrekenin plus g.Enum joins to
                // Cytato.Data.Modules.PRO.Data.Enums.TerugTeSortenBankrekeningType.DefaultBankrekening.Enum.
                // That matches the property name once its underscores become dots.
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.TerugTeSortenBankrekeningType.DefaultBankrekenin" +
                        "g.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// TypeRappel has the values Rappel and Uittreksel. Because the type name and the value
        /// name both appear, the key holds Rappel twice in different segments.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_Enums_TypeRappel_Rappel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.TypeRappel.Rappel.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_Enums_TypeRappel_Uittreksel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.Enums.TypeRappel.Uittreksel.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ProvisieTerugbetaling keys keep the NP segment, as the ProjectWizard ones do. They
        /// sit under Cytato.Data.Modules.PRO.Data.NP, not directly under PRO.Data.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_NP_ProvisieTerugbetaling_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.NP.ProvisieTerugbetaling.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_PRO_Data_NP_ProvisieTerugbetaling_Betaalbevel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.NP.ProvisieTerugbetaling.Betaalbevel.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Betaalopdracht and Betaalbevel above are separate keys of the same type. Each getter
        /// fetches only its own label.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_NP_ProvisieTerugbetaling_Betaalopdracht_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.NP.ProvisieTerugbetaling.Betaalopdracht.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bic is spelled the same in the property and in the key. As with every getter here, the
        /// two spellings must agree for the underscore-to-dot mapping to hold.
        /// </summary>
        internal static string Cytato_Data_Modules_PRO_Data_NP_ProvisieTerugbetaling_Bic_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.PRO.Data.NP.ProvisieTerugbetaling.Bic.Field", resourceCulture);
            }
        }
    }
}
