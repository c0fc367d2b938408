/*
 * Declares the HUURDER merge fields: a long HUURDERNUMMER and 24 string fields. The strings repeat
 * the 22 prospect fields, one for one in the same order, under the HUURDER prefix. The last two,
 * HUURDERIDENTITEITSKAART and HUURDEROPMERKING, have no prospect counterpart.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergefieldsHuurder
    {
        long HUURDERNUMMER { get; set; }
        string HUURDERAANSPREEKTITEL { get; set; }
        string HUURDERAANHEFTITEL { get; set; }
        string HUURDERNAAM1 { get; set; }
        string HUURDERNAAM2 { get; set; }
        string HUURDERCOMMUNICATIENAAM1 { get; set; }
        string HUURDERCOMMUNICATIENAAM2 { get; set; }
        string HUURDERCOMMUNICATIEADRES { get; set; }
        string HUURDERCOMMUNICATIEWOONPLAATS { get; set; }
        string HUURDERCOMMUNICATIELAND { get; set; }
        string HUURDERADRES { get; set; }
        string HUURDERWOONPLAATS { get; set; }
        string HUURDERLAND { get; set; }
        string HUURDERAANHEFNAAM { get; set; }
        string HUURDERTELEFOON { get; set; }
        string HUURDEREMAIL { get; set; }
        string HUURDERFAX { get; set; }
        string HUURDERGSM { get; set; }
        string HUURDERWEBSITE { get; set; }
        string HUURDERIBAN { get; set; }
        string HUURDERBIC { get; set; }
        string HUURDERONDERNEMINGSNUMMER { get; set; }
        string HUURDERTAAL { get; set; }
        /// <summary>
        /// These two fields are the only ones without a counterpart in the prospect and tour
        /// operator field sets.
        /// </summary>
        string HUURDERIDENTITEITSKAART { get; set; }
        string HUURDEROPMERKING { get; set; }
    }
}
