/*
 * Report view of a Klant with contact data, the Volmachthebber flag and name, and report fields.
 * The share is kept both as a display string and as decimals, and ReportTaal is a single char.
 */
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.NAW.Data.NP
{
    /// <summary>
    /// Een klant met report eigenchappen (van de taak Rapporten privatief eigendom)
    /// </summary>
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184130")]
	public class KlantReportNP
    {
        public int ID { get; set; }

        public bool IsVolmachthebber { get; set; }

        public string Volmachthebber { get; set; }

        public string Naam { get; set; }

        public string Adres { get; set; }

        public string Postcode { get; set; }

        public string Woonplaats { get; set; }

        public string Tel { get; set; }

        public string Gsm { get; set; }

        public string Email { get; set; }

        public string ReportPrivatief { get; set; }

        public char ReportTaal { get; set; }

        public string ReportAandeel { get; set; }

        public decimal ReportAandeelDecimal { get; set; }

        public decimal ReportAandeelTotaalDecimal { get; set; }

        /// <summary>
        /// Concatenates Naam and ID with no separator, so Naam "Alfa" and ID 12 give "Alfa12". Rows
        /// sort by name first. Among equal names the ID sorts as text, so ID 12 comes before ID 9.
        /// </summary>
        public string ReportSort { get { return $"{Naam}{ID}"; } }
    }
}
