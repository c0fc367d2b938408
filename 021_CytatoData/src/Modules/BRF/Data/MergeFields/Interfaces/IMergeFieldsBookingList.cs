/*
 * Merge fields for a booking list, all strings, split by prefix into seven LIJST members and nine
 * PARAMETER members.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsBookingList
    {
        string LIJSTKANTOORLOCATIE { get; set; }
        string LIJSTGEBOUWGROEP { get; set; }
        string LIJSTVOLGORDE { get; set; }
        string LIJSTTOTAALAANKOMSTEN { get; set; }
        string LIJSTTOTAALVERTREKKEN { get; set; }
        string LIJSTTOTAALBOEKINGEN { get; set; }
        string LIJSTAFDRUKDATUM { get; set; }
        string PARAMETERKANTOORLOCATIE { get; set; }
        string PARAMETERGEBOUWGROEP { get; set; }
        /// <summary>
        /// PARAMETERDATUMVAN and PARAMETERDATUMTOT are strings, so the date range reaches the merge
        /// as text.
        /// </summary>
        string PARAMETERDATUMVAN { get; set; }
        string PARAMETERDATUMTOT { get; set; }
        string PARAMETERBOEKINGVOOR { get; set; }
        string PARAMETERSOORTBOEKINGEN { get; set; }
        string PARAMETERBETALINGSSTATUS { get; set; }
        string PARAMETERAFGEREKENDHUURDER { get; set; }
        string PARAMETEREXTRASENKORTINGEN { get; set; }
    }
}
