/*
 * Contract for the totals of one vote. It covers the code, number, requester and date, subject and
 * description in four language variants, and whether voting is in writing. It then holds owner and
 * share counts split by presence, proxy, direction and validity, the outcome, a fully-counted flag
 * and the vote date.
 */
using System;
using Cytato.Data.Modules.AVA.Data.Enums;

namespace Cytato.Data.Interface
{
    /// <summary>
    /// De stemming totalen interface.
    /// </summary>
    public interface IStemmingTotalen
    {
        string Code { get; set; }
        int Nummer { get; set; }
        /// <summary>
        /// The suffixes N, F, D and E follow the same pattern as OpmerkingN to OpmerkingE
        /// elsewhere: Dutch, French, German and English.
        /// </summary>
        string BetreftN { get; set; }
        string BetreftF { get; set; }
        string BetreftD { get; set; }
        string BetreftE { get; set; }
        bool StemmingSchriftelijk { get; set; }
        string Aanvrager { get; set; }
        DateTime AanvraagDatum { get; set; }
        string OmschrijvingN { get; set; }
        string OmschrijvingF { get; set; }
        string OmschrijvingD { get; set; }
        string OmschrijvingE { get; set; }
        /// <summary>
        /// The counts are decimal, so share totals can carry fractions; owner counts use the same
        /// type.
        /// </summary>
        decimal TotaalEigenaars { get; set; }
        decimal TotaalEigenaarsAanwezig { get; set; }
        decimal TotaalEigenaarsVolmacht { get; set; }
        decimal TotaalAandelen { get; set; }
        decimal TotaalAandelenAanwezig { get; set; }
        decimal TotaalStemmenGeldig { get; set; }
        decimal TotaalAandelenGeldig { get; set; }
        decimal TotaalAandelenVolmacht { get; set; }
        bool VolledigGeteld { get; set; }
        /// <summary>
        /// ResultaatType has only Voor and Tegen, and its default value 0 is Voor.
        /// </summary>
        ResultaatType Resultaat { get; set; }
        decimal AantalEigenaarsVoor { get; set; }
        decimal AantalEigenaarsTegen { get; set; }
        decimal AantalEigenaarsOnthouding { get; set; }
        decimal AantalAandelenVoor { get; set; }
        decimal AantalAandelenTegen { get; set; }
        decimal AantalAandelenOnthouding { get; set; }
        /// <summary>
        /// Geldig, Ongeldig and Blanco mirror the three values of StemResultaatType, once for
        /// owners and once for shares.
        /// </summary>
        decimal AantalEigenaarsGeldig { get; set; }
        decimal AantalEigenaarsOngeldig { get; set; }
        decimal AantalEigenaarsBlanco { get; set; }
        decimal AantalAandelenGeldig { get; set; }
        decimal AantalAandelenOngeldig { get; set; }
        decimal AantalAandelenBlanco { get; set; }
        DateTime StemDatum { get; set; }
    }
}
