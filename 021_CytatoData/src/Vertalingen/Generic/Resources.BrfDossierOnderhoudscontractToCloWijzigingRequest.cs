/*
 * Returns culture-dependent strings through read-only static properties of the internal partial
 * Resources class. Each getter passes one fixed dotted key and the class's shared resourceCulture
 * to ResourceManager.GetString and hands back the result unchanged. The keys name types under
 * Cytato.Data.Modules.BRF.Data and Cytato.Data.Modules.CLO.Data and end in Field, Category, Class
 * or Enum, depending on whether they belong to a field, a category, a whole type or an enum
 * member. Nothing is stored between reads, so every access does a new lookup against whatever
 * ResourceManager and resourceCulture hold at that moment. No property depends on another, so they
 * can be read in any order.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    internal partial class Resources {

        /// <summary>
        /// The property name is the key with each dot replaced by an underscore, but only the
        /// quoted key drives the lookup. Renaming the property leaves the returned text as it was.
        /// Changing a single character inside the key makes GetString look for a different entry.
        /// This getter, for example, asks for
        /// Cytato.Data.Modules.BRF.Data.DossierOnderhoudscontract.Maatschappij.Field in
        /// resourceCulture.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierOnderhoudscontract_Maatschappij_Field {
            get {
                // No result is cached. If resourceCulture holds a different culture on a later
                // read, this property returns that culture's text without any other step.
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierOnderhoudscontract.Maatschappij.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Within this class, ResourceManager and resourceCulture are shared by every getter here.
        /// Any change to either one affects all of these properties at once, not just the one being
        /// read.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierOnderhoudscontract_MerkType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierOnderhoudscontract.MerkType.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DossierOnderhoudscontract has five keys here, Maatschappij, MerkType, Nadien,
        /// Onderhoudscontract and Soort, all with the Field suffix. Unlike most types in this
        /// block, it has no Algemeen.Category key among them.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierOnderhoudscontract_Nadien_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierOnderhoudscontract.Nadien.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Onderhoudscontract is both part of the type segment DossierOnderhoudscontract and a
        /// member name of its own. The key separates them by position, as Type.Member.Field, so
        /// this member still gets its own entry.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierOnderhoudscontract_Onderhoudscontract_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierOnderhoudscontract.Onderhoudscontract.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierOnderhoudscontract_Soort_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierOnderhoudscontract.Soort.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DossierPartij keys start here and run through Woonplaats. Nine of them end in Field, and
        /// one, Algemeen, ends in Category.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierPartij_Actief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPartij.Actief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Algemeen.Category keys occur for seven types in this block: DossierPartij,
        /// DossierPrivatief, DossierSoort, DossierTechnischeFiche, DossierVerzekering, KlantAccount
        /// and SyndicusAccount. Each key carries its own type segment, so each is a separate entry
        /// and can hold different text even though the last two segments match.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierPartij_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPartij.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierPartij_Dossier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPartij.Dossier.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DossierPartij.Email.Field is a different key from KlantAccount.Email.Field,
        /// SyndicusAccount.Email.Field and the Email enum entries further down. Because every key
        /// spells out its full type path, editing the text of one leaves the others unchanged.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierPartij_Email_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPartij.Email.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierPartij_Fax_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPartij.Fax.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierPartij_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPartij.Naam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierPartij_Supervisor_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPartij.Supervisor.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Telefoon occurs here as a field and again as a member of the DossierDetailType enum. The
        /// suffixes Field and Enum keep the two keys apart.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierPartij_Telefoon_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPartij.Telefoon.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Type.Field also exists under DossierTechnischeFiche and DossierVerzekering. It is not
        /// the same as the DossierPartijType enum keys, whose type segment is DossierPartijType
        /// rather than DossierPartij.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierPartij_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPartij.Type.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierPartij_Woonplaats_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPartij.Woonplaats.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DossierPrivatief has four keys in this block: the Algemeen category plus the Dossier,
        /// Privatief and Soort fields.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierPrivatief_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPrivatief.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierPrivatief_Dossier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPrivatief.Dossier.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierPrivatief_Privatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPrivatief.Privatief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Soort.Field appears under three types here: DossierOnderhoudscontract, DossierPrivatief
        /// and DossierVerzekering. Each getter is tied to its own full key.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierPrivatief_Soort_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierPrivatief.Soort.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierSoort_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierSoort.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key that ends in Class, with no member segment between the type name and the suffix,
        /// belongs to the type as a whole. Only DossierSoort and WijzigingRequest have one in this
        /// block.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierSoort_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierSoort.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierSoort_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierSoort.Code.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierSoort_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierSoort.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingF and Omschrijving differ only by the trailing F in the member segment. They
        /// are still two distinct keys, so each getter returns its own entry, and editing one
        /// leaves the other's text as it was.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierSoort_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierSoort.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DossierTechnischeFiche has one Category key and five Field keys here: Code, Dossier,
        /// Omschrijving, TechnischeFiche and Type.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierTechnischeFiche_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierTechnischeFiche.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Code.Field also exists under DossierSoort. The differing type segment makes these two
        /// independent lookups.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierTechnischeFiche_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierTechnischeFiche.Code.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierTechnischeFiche_Dossier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierTechnischeFiche.Dossier.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierTechnischeFiche_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierTechnischeFiche.Omschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierTechnischeFiche_TechnischeFiche_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierTechnischeFiche.TechnischeFiche.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierTechnischeFiche_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierTechnischeFiche.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DossierVerzekering has the most Field keys of any type in this block. There are nine,
        /// from BeginDatum to Verzekering, plus its Algemeen category.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierVerzekering_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierVerzekering.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString returns text only. No getter here parses, formats or holds a date.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierVerzekering_BeginDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierVerzekering.BeginDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierVerzekering_Contract_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierVerzekering.Contract.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierVerzekering_Dossier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierVerzekering.Dossier.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierVerzekering_EindDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierVerzekering.EindDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierVerzekering_Makelaar_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierVerzekering.Makelaar.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nadien.Field is shared as a member name with DossierOnderhoudscontract, but each type
        /// has its own entry.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierVerzekering_Nadien_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierVerzekering.Nadien.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierVerzekering_Soort_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierVerzekering.Soort.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierVerzekering_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierVerzekering.Type.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierVerzekering_Verzekering_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierVerzekering.Verzekering.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here on, the keys name enum members. The segment after Enums is the enum's name,
        /// the next segment is the member, and Enum closes the key. BriefSoort has eighteen such
        /// entries in this block, running from AfrekeningEigenaar to VerslagAv.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_AfrekeningEigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.AfrekeningEigenaar.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_AfrekeningHuurder_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.AfrekeningHuurder.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_Bestek_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.Bestek.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// BriefSoort.Contract.Enum and DossierVerzekering.Contract.Field end in the same member
        /// name. They are still separate lookups because the earlier segments and the suffix
        /// differ.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_Contract_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.Contract.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_ContractIndex_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.ContractIndex.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_Dagorde_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.Dagorde.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_Huureenheid_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.Huureenheid.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_Mailing_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.Mailing.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_Opdracht_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.Opdracht.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_Provisie_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.Provisie.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_Quotiteiten_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.Quotiteiten.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Rappel, RappelBestek, RappelHuurderHuureenheid and RappelOpdracht share a prefix.
        /// GetString matches the full key, so reading Rappel never returns the text stored for one
        /// of the longer names.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_Rappel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.Rappel.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_RappelBestek_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.RappelBestek.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_RappelHuurderHuureenheid_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.RappelHuurderHuureenheid.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_RappelOpdracht_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.RappelOpdracht.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_TeBetalenVoorschot_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.TeBetalenVoorschot.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_UitnodigingAv_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.UitnodigingAv.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefSoort_VerslagAv_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefSoort.VerslagAv.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// BriefwisselingTreeType has seven members here: Aangetekend, Afdruk, CopyMail, Email,
        /// Empty, Fax and OngeldigEmail. Five of these names also appear under WijzeCommunicatie,
        /// but the enum segment makes every key distinct.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefwisselingTreeType_Aangetekend_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefwisselingTreeType.Aangetekend.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefwisselingTreeType_Afdruk_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefwisselingTreeType.Afdruk.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefwisselingTreeType_CopyMail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefwisselingTreeType.CopyMail.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefwisselingTreeType_Email_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefwisselingTreeType.Email.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefwisselingTreeType_Empty_Enum {
            get {
                // Empty is only the member segment of this key. It is looked up in exactly the
                // same way as every other member.
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefwisselingTreeType.Empty.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefwisselingTreeType_Fax_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefwisselingTreeType.Fax.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefwisselingTreeType_OngeldigEmail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefwisselingTreeType.OngeldigEmail.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefwisselingTypeAfdrukType_DocumentenApartAfdrukken_Enum {
            get {
                // The key literal is split in two, and the compiler joins the pieces into one
                // constant,
                // Cytato.Data.Modules.BRF.Data.Enums.BriefwisselingTypeAfdrukType.DocumentenApartAfdrukken.Enum.
                // The break falls inside the member name, so adding a space or dot at the join
                // would produce a different key.
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefwisselingTypeAfdrukType.DocumentenApart" +
                        "Afdrukken.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_BriefwisselingTypeAfdrukType_SamenAfdrukken_Enum {
            get {
                // Here the break comes just after the dot that ends the member segment. The first
                // piece ends with SamenAfdrukken. and the second piece adds Enum.
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.BriefwisselingTypeAfdrukType.SamenAfdrukken." +
                        "Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// DossierDetailType has seven members in this block: Briefwisseling, Divers, Document,
        /// Email, Fax, Herstelopdracht and Telefoon.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierDetailType_Briefwisseling_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierDetailType.Briefwisseling.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierDetailType_Divers_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierDetailType.Divers.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierDetailType_Document_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierDetailType.Document.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierDetailType_Email_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierDetailType.Email.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierDetailType_Fax_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierDetailType.Fax.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierDetailType_Herstelopdracht_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierDetailType.Herstelopdracht.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierDetailType_Telefoon_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierDetailType.Telefoon.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// DossierPartijType has nine members here, from Advocaat to Verzekeringsmakelaar. Advocaat
        /// and AdvocaatTegenpartij are separate full keys despite their shared start.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierPartijType_Advocaat_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierPartijType.Advocaat.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierPartijType_AdvocaatTegenpartij_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierPartijType.AdvocaatTegenpartij.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierPartijType_Bewoner_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierPartijType.Bewoner.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierPartijType_Contactpersoon_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierPartijType.Contactpersoon.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierPartijType_Eigenaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierPartijType.Eigenaar.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierPartijType_Leverancier_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierPartijType.Leverancier.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierPartijType_RaadVanMedeEigendom_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierPartijType.RaadVanMedeEigendom.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierPartijType_Verzekeringsmaatschappij_Enum {
            get {
                // This literal is split inside the suffix. The first piece ends in .En and the
                // second supplies um, and together they form the key ending in
                // Verzekeringsmaatschappij.Enum.
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierPartijType.Verzekeringsmaatschappij.En" +
                        "um", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierPartijType_Verzekeringsmakelaar_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierPartijType.Verzekeringsmakelaar.Enum" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// DossierType has four members in this block: Afgewerkt, Historiek, Open and Wacht. Each
        /// gets its own getter and key.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierType_Afgewerkt_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierType.Afgewerkt.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierType_Historiek_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierType.Historiek.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierType_Open_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierType.Open.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_DossierType_Wacht_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.DossierType.Wacht.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// KopieEmailType has two members here, Bcc and Cc. Their keys differ only in the member
        /// segment.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Enums_KopieEmailType_Bcc_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.KopieEmailType.Bcc.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_KopieEmailType_Cc_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.KopieEmailType.Cc.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// OpmakenBriefwisselingSoort has two members in this block, Klanten and Leveranciers.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Enums_OpmakenBriefwisselingSoort_Klanten_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.OpmakenBriefwisselingSoort.Klanten.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_OpmakenBriefwisselingSoort_Leveranciers_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.OpmakenBriefwisselingSoort.Leveranciers.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// WijzeCommunicatie has five members here. Its Aangetekend, Afdruk, Email, Fax and
        /// OngeldigEmail keys are independent of the same-named BriefwisselingTreeType entries.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Enums_WijzeCommunicatie_Aangetekend_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.WijzeCommunicatie.Aangetekend.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_WijzeCommunicatie_Afdruk_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.WijzeCommunicatie.Afdruk.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_WijzeCommunicatie_Email_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.WijzeCommunicatie.Email.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_WijzeCommunicatie_Fax_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.WijzeCommunicatie.Fax.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Enums_WijzeCommunicatie_OngeldigEmail_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Enums.WijzeCommunicatie.OngeldigEmail.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key prefix switches here from the BRF module path to the CLO one. The lookup works
        /// exactly as before; only the first part of the key differs. SyncType has three members in
        /// this block: Meldingen, OpdrachtRequests and WijzigingRequests.
        /// </summary>
        internal static string Cytato_Data_Modules_CLO_Data_Enums_SyncType_Meldingen_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.Enums.SyncType.Meldingen.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_CLO_Data_Enums_SyncType_OpdrachtRequests_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.Enums.SyncType.OpdrachtRequests.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_CLO_Data_Enums_SyncType_WijzigingRequests_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.Enums.SyncType.WijzigingRequests.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// WijzigingRequestClassType has a single member key in this block, Klant.
        /// </summary>
        internal static string Cytato_Data_Modules_CLO_Data_Enums_WijzigingRequestClassType_Klant_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.Enums.WijzigingRequestClassType.Klant.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_CLO_Data_Enums_WijzigingRequestOriginType_CytatoSyndicPortaal_Enum {
            get {
                // The member name is split across two literals, CytatoSyndicPort and aal.Enum. The
                // compiler joins them into one constant key, so the split has no effect at run
                // time.
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.Enums.WijzigingRequestOriginType.CytatoSyndicPort" +
                        "aal.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// KlantAccount and SyndicusAccount each have four keys with matching member segments: the
        /// Algemeen category and the Blocked, Email and Pin fields. Each type still resolves to its
        /// own entry.
        /// </summary>
        internal static string Cytato_Data_Modules_CLO_Data_KlantAccount_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.KlantAccount.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_CLO_Data_KlantAccount_Blocked_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.KlantAccount.Blocked.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_CLO_Data_KlantAccount_Email_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.KlantAccount.Email.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pin is only a segment of the lookup key. The getter reads a resource entry and touches
        /// no account data.
        /// </summary>
        internal static string Cytato_Data_Modules_CLO_Data_KlantAccount_Pin_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.KlantAccount.Pin.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_CLO_Data_SyndicusAccount_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.SyndicusAccount.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_CLO_Data_SyndicusAccount_Blocked_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.SyndicusAccount.Blocked.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_CLO_Data_SyndicusAccount_Email_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.SyndicusAccount.Email.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has the same member segment as KlantAccount.Pin.Field, but the SyndicusAccount
        /// type segment makes it a separate resource entry.
        /// </summary>
        internal static string Cytato_Data_Modules_CLO_Data_SyndicusAccount_Pin_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.SyndicusAccount.Pin.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the second of the two Class keys in this block. The names
        /// WijzigingRequestClassType and WijzigingRequestOriginType only begin like
        /// WijzigingRequest; their type segments differ, so all three resolve independently.
        /// </summary>
        internal static string Cytato_Data_Modules_CLO_Data_WijzigingRequest_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.CLO.Data.WijzigingRequest.Class", resourceCulture);
            }
        }
    }
}
