/*
 * Booking merge fields, all strings and all named in upper case with the BOEKING prefix. Dates and
 * amounts therefore arrive as text, not as typed values.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsBoeking
    {
        string BOEKINGNUMMER { get; set; }
        string BOEKINGTYPE { get; set; }
        /// <summary>
        /// Arrival and departure each come as three fields with the suffixes OP, IN and OM.
        /// </summary>
        string BOEKINGAANKOMSTOP { get; set; }
        string BOEKINGAANKOMSTIN { get; set; }
        string BOEKINGAANKOMSTOM { get; set; }
        string BOEKINGVERTREKOP { get; set; }
        string BOEKINGVERTREKIN { get; set; }
        string BOEKINGVERTREKOM { get; set; }
        string BOEKINGOPMAAKDATUM { get; set; }
        string BOEKINGVERVALDATUMVOORSCHOT { get; set; }
        string BOEKINGVERVALDATUMSALDO { get; set; }
        string BOEKINGALTERNATIEFNUMMER { get; set; }
        string BOEKINGOPMERKING { get; set; }
        /// <summary>
        /// The amount fields from HUURPRIJSHUURPERIODE to SALDOINITIEEL are strings like every
        /// other member, so no arithmetic can be done on them through this interface.
        /// </summary>
        string BOEKINGHUURPRIJSHUURPERIODE { get; set; }
        string BOEKINGEXTRASENKORTINGENTOTAALBEDRAG { get; set; }
        string BOEKINGANNULATIEVERZEKERINGBEDRAG { get; set; }
        string BOEKINGWAARBORG { get; set; }
        string BOEKINGTOTAALPRIJS { get; set; }
        string BOEKINGVOORSCHOT { get; set; }
        string BOEKINGTEBETALEN { get; set; }
        string BOEKINGSALDOINITIEEL { get; set; }
        string BOEKINGOGM { get; set; }
        string BOEKINGBETAALD { get; set; }
        /// <summary>
        /// The BIJKOMENDEINFORMATIE and EXTRASENKORTINGENOPSOMMING groups each pair a field with no
        /// suffix with four variants suffixed _N, _F, _D and _E.
        /// </summary>
        string BOEKINGBIJKOMENDEINFORMATIE { get; set; }
        string BOEKINGBIJKOMENDEINFORMATIE_N { get; set; }
        string BOEKINGBIJKOMENDEINFORMATIE_F { get; set; }
        string BOEKINGBIJKOMENDEINFORMATIE_D { get; set; }
        string BOEKINGBIJKOMENDEINFORMATIE_E { get; set; }
        string BOEKINGEXTRASENKORTINGENOPSOMMING { get; set; }
        string BOEKINGEXTRASENKORTINGENOPSOMMING_N { get; set; }
        string BOEKINGEXTRASENKORTINGENOPSOMMING_F { get; set; }
        string BOEKINGEXTRASENKORTINGENOPSOMMING_D { get; set; }
        string BOEKINGEXTRASENKORTINGENOPSOMMING_E { get; set; }
        string BOEKINGVERBRUIK { get; set; }
        string BOEKINGVERMELDINGVERBRUIK { get; set; }
        string BOEKINGBEVESTIGDEIGENAAR { get; set; }
        string BOEKINGOMSCHRIJVING { get; set; }
        string BOEKINGVERMELDINGNIEUW { get; set; }
        string BOEKINGHUURDERNAAM { get; set; }
    }
}
