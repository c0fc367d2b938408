/*
 * Declares the prospect merge fields: a long PROSPECTNUMMER plus 22 string fields. The strings
 * cover titles, two name lines, a communication name, address, place and country, the main
 * address, phone, e-mail, fax, GSM and website, and IBAN, BIC, ONDERNEMINGSNUMMER and TAAL.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsProspect
    {
        /// <summary>
        /// The only non-string field here; as a long it can hold numbers beyond the int range.
        /// </summary>
        long PROSPECTNUMMER { get; set; }
        string PROSPECTAANSPREEKTITEL { get; set; }
        string PROSPECTAANHEFTITEL { get; set; }
        string PROSPECTNAAM1 { get; set; }
        string PROSPECTNAAM2 { get; set; }
        string PROSPECTCOMMUNICATIENAAM1 { get; set; }
        string PROSPECTCOMMUNICATIENAAM2 { get; set; }
        string PROSPECTCOMMUNICATIEADRES { get; set; }
        string PROSPECTCOMMUNICATIEWOONPLAATS { get; set; }
        string PROSPECTCOMMUNICATIELAND { get; set; }
        string PROSPECTADRES { get; set; }
        string PROSPECTWOONPLAATS { get; set; }
        string PROSPECTLAND { get; set; }
        string PROSPECTAANHEFNAAM { get; set; }
        string PROSPECTTELEFOON { get; set; }
        string PROSPECTEMAIL { get; set; }
        string PROSPECTFAX { get; set; }
        string PROSPECTGSM { get; set; }
        string PROSPECTWEBSITE { get; set; }
        string PROSPECTIBAN { get; set; }
        string PROSPECTBIC { get; set; }
        string PROSPECTONDERNEMINGSNUMMER { get; set; }
        string PROSPECTTAAL { get; set; }
    }
}
