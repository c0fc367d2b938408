/*
 * Merge fields for a borgsteller: BORGSTELLERNUMMER as a long plus 22 string members. The suffixes
 * after the prefix, and their order, match IMergeFieldsEigenaar one for one, so a member added to
 * one interface has no counterpart in the other until it is repeated there.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsBorgsteller
    {
        long BORGSTELLERNUMMER { get; set; }
        string BORGSTELLERAANSPREEKTITEL { get; set; }
        string BORGSTELLERAANHEFTITEL { get; set; }
        string BORGSTELLERNAAM1 { get; set; }
        string BORGSTELLERNAAM2 { get; set; }
        string BORGSTELLERCOMMUNICATIENAAM1 { get; set; }
        string BORGSTELLERCOMMUNICATIENAAM2 { get; set; }
        /// <summary>
        /// The COMMUNICATIE members form a second set of name, address, place and country beside
        /// BORGSTELLERADRES, BORGSTELLERWOONPLAATS and BORGSTELLERLAND.
        /// </summary>
        string BORGSTELLERCOMMUNICATIEADRES { get; set; }
        string BORGSTELLERCOMMUNICATIEWOONPLAATS { get; set; }
        string BORGSTELLERCOMMUNICATIELAND { get; set; }
        string BORGSTELLERADRES { get; set; }
        string BORGSTELLERWOONPLAATS { get; set; }
        string BORGSTELLERLAND { get; set; }
        string BORGSTELLERAANHEFNAAM { get; set; }
        string BORGSTELLERTELEFOON { get; set; }
        string BORGSTELLEREMAIL { get; set; }
        string BORGSTELLERFAX { get; set; }
        string BORGSTELLERGSM { get; set; }
        string BORGSTELLERWEBSITE { get; set; }
        string BORGSTELLERIBAN { get; set; }
        string BORGSTELLERBIC { get; set; }
        string BORGSTELLERONDERNEMINGSNUMMER { get; set; }
        string BORGSTELLERTAAL { get; set; }
    }
}
