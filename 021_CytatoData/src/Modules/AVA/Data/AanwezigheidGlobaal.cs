/*
 * Gathers the totals for one meeting: an id, a date, text for the building and subject, a row of
 * total and percentage-style values, and a list of detail rows. Every total is a string, so
 * nothing here adds or formats numbers. Callers store values that are already formatted.
 */
namespace Cytato.Data.Modules.AVA.Data
{
    using System;
    using System.Collections.Generic;
    
    public class AanwezigheidGlobaal
    {
        /// <summary>
        /// The list is null until it is assigned, so adding a detail before the list is set throws
        /// NullReferenceException.
        /// </summary>
        public List<AanwezigheidGlobaalDetail> AanwezigheidDetails { get; set; }
        public int Id { get; set; }
        public DateTime Datum { get; set; }
        public string Gebouw { get; set; }
        public string Betreft { get; set; }
        /// <summary>
        /// The E, P and A totals and their Pro counterparts are independent strings. Setting one
        /// does not update any other.
        /// </summary>
        public string TotaalE { get; set; }
        public string TotaalP { get; set; }
        public string TotaalA { get; set; }
        public string EAanwezig { get; set; }
        public string PAanwezig { get; set; }
        public string AAanwezig { get; set; }
        public string AVolAanwezig { get; set; }
        public string AantalVolAanwezig { get; set; }
        public string TotaalSomAandVol { get; set; }
        public string EAanwezigPro { get; set; }
        public string PAanwezigPro { get; set; }
        public string AAanwezigPro { get; set; }
        public string AVolAanwezigPro { get; set; }
        public string AantalVolAanwezigPro { get; set; }
        public string TotaalSomAandVolPro { get; set; }
        public string TotaalAandelen { get; set; }
        public string TotaalAandelenPro { get; set; }
        public string TotaalEigenaars { get; set; }
        public string TotaalEigenaarsPro { get; set; }
    }
}
