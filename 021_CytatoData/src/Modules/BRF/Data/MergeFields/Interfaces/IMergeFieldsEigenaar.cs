/*
 * Merge fields for an eigenaar: EIGENAARNUMMER as a long plus 22 string members, with the same
 * suffixes in the same order as IMergeFieldsBorgsteller. Nothing ties the two interfaces together,
 * so a change made to one is not reflected in the other until it is repeated there.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsEigenaar
    {
        long EIGENAARNUMMER { get; set; }
        string EIGENAARAANSPREEKTITEL { get; set; }
        string EIGENAARAANHEFTITEL { get; set; }
        string EIGENAARNAAM1 { get; set; }
        string EIGENAARNAAM2 { get; set; }
        string EIGENAARCOMMUNICATIENAAM1 { get; set; }
        string EIGENAARCOMMUNICATIENAAM2 { get; set; }
        /// <summary>
        /// The COMMUNICATIE members form a second set of name, address, place and country next to
        /// EIGENAARADRES, EIGENAARWOONPLAATS and EIGENAARLAND.
        /// </summary>
        string EIGENAARCOMMUNICATIEADRES { get; set; }
        string EIGENAARCOMMUNICATIEWOONPLAATS { get; set; }
        string EIGENAARCOMMUNICATIELAND { get; set; }
        string EIGENAARADRES { get; set; }
        string EIGENAARWOONPLAATS { get; set; }
        string EIGENAARLAND { get; set; }
        string EIGENAARAANHEFNAAM { get; set; }
        string EIGENAARTELEFOON { get; set; }
        string EIGENAAREMAIL { get; set; }
        string EIGENAARFAX { get; set; }
        string EIGENAARGSM { get; set; }
        string EIGENAARWEBSITE { get; set; }
        string EIGENAARIBAN { get; set; }
        string EIGENAARBIC { get; set; }
        string EIGENAARONDERNEMINGSNUMMER { get; set; }
        string EIGENAARTAAL { get; set; }
    }
}
