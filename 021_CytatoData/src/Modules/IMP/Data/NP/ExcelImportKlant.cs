/*
 * Carries one client row read from a spreadsheet, with every value held as text, including dates
 * of birth. XPO does not store it. DataClsType never resolves to this class, because it has no
 * XPCustomObject ancestor. Up to four contacts are flattened into numbered sets of properties.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.IMP.Data.NP
{
    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184122")]
    public class ExcelImportKlant
    {
        /// <summary>
        /// Row identifier and the only value that is not text.
        /// </summary>
        public int Id { get; set; } // id
        /// <summary>
        /// Salutation and greeting text, taken as they appear in the sheet.
        /// </summary>
        public string Aanspreek { get; set; }
        public string Aanhef { get; set; }
        public string Naam { get; set; }
        public string Naam2 { get; set; }
        /// <summary>
        /// Main address block, kept apart from the Communicatie address block.
        /// </summary>
        public string Adres { get; set; }
        public string Postcode { get; set; }
        public string Woonplaats { get; set; }
        public string Land { get; set; }
        /// <summary>
        /// Separate correspondence address with the same four parts as the main address: street,
        /// postcode, place and country.
        /// </summary>
        public string CommunicatieAdres { get; set; }
        public string CommunicatiePostcode { get; set; }
        public string CommunicatieWoonplaats { get; set; }
        public string CommunicatieLand { get; set; }
        public string Taal { get; set; }
        /// <summary>
        /// Numbered duplicates hold extra values from the same row, because each cell has its own
        /// column.
        /// </summary>
        public string Telefoon { get; set; }
        public string Telefoon2 { get; set; }
        public string Fax { get; set; }
        public string Fax2 { get; set; }
        public string Gsm { get; set; }
        public string Email { get; set; }
        public string Email2 { get; set; }
        public string Email3 { get; set; }
        public string Email4 { get; set; }
        public string Website { get; set; }
        public string Website2 { get; set; }
        /// <summary>
        /// Banking and company number, kept as raw text so leading zeros and spacing survive the
        /// import.
        /// </summary>
        public string Bankrekening { get; set; }
        public string Bic { get; set; }
        public string Ondernemingsnummer { get; set; }
        /// <summary>
        /// Four free-text note columns, each mapped one to one.
        /// </summary>
        public string Opmerking { get; set; }
        public string Opmerking2 { get; set; }
        public string Opmerking3 { get; set; }
        public string Opmerking4 { get; set; }
        /// <summary>
        /// First of four contact blocks. Every block has the same twelve fields and ends in 1 to 4.
        /// </summary>
        public string ContactNaam1 { get; set; }
        public string ContactOmschrijving1 { get; set; }
        public string ContactTelefoon1 { get; set; }
        public string ContactGsm1 { get; set; }
        public string ContactEmail1 { get; set; }
        public string ContactNationaliteit1 { get; set; }
        /// <summary>
        /// Date of birth kept as raw text, and nothing here parses it.
        /// </summary>
        public string ContactGeboortedatum1 { get; set; }
        public string ContactGeboorteplaats1 { get; set; }
        public string ContactGeboortePostcode1 { get; set; }
        public string ContactGeboorteLand1 { get; set; }
        public string ContactGeslacht1 { get; set; }
        public string ContactRijksregister1 { get; set; }
        /// <summary>
        /// Second contact block, laid out the same as the first.
        /// </summary>
        public string ContactNaam2 { get; set; }
        public string ContactOmschrijving2 { get; set; }
        public string ContactTelefoon2 { get; set; }
        public string ContactGsm2 { get; set; }
        public string ContactEmail2 { get; set; }
        public string ContactNationaliteit2 { get; set; }
        /// <summary>
        /// Stays text like the first block's date, so any format in the sheet is accepted.
        /// </summary>
        public string ContactGeboortedatum2 { get; set; }
        public string ContactGeboorteplaats2 { get; set; }
        public string ContactGeboortePostcode2 { get; set; }
        public string ContactGeboorteLand2 { get; set; }
        public string ContactGeslacht2 { get; set; }
        public string ContactRijksregister2 { get; set; }
        /// <summary>
        /// Third contact block, laid out the same as the first.
        /// </summary>
        public string ContactNaam3 { get; set; }
        public string ContactOmschrijving3 { get; set; }
        public string ContactTelefoon3 { get; set; }
        public string ContactGsm3 { get; set; }
        public string ContactEmail3 { get; set; }
        public string ContactNationaliteit3 { get; set; }
        public string ContactGeboortedatum3 { get; set; }
        public string ContactGeboorteplaats3 { get; set; }
        public string ContactGeboortePostcode3 { get; set; }
        public string ContactGeboorteLand3 { get; set; }
        public string ContactGeslacht3 { get; set; }
        public string ContactRijksregister3 { get; set; }
        /// <summary>
        /// Fourth and last contact block, so a row carries at most four contacts.
        /// </summary>
        public string ContactNaam4 { get; set; }
        public string ContactOmschrijving4 { get; set; }
        public string ContactTelefoon4 { get; set; }
        public string ContactGsm4 { get; set; }
        public string ContactEmail4 { get; set; }
        public string ContactNationaliteit4 { get; set; }
        public string ContactGeboortedatum4 { get; set; }
        public string ContactGeboorteplaats4 { get; set; }
        public string ContactGeboortePostcode4 { get; set; }
        public string ContactGeboorteLand4 { get; set; }
        public string ContactGeslacht4 { get; set; }
        /// <summary>
        /// Ends the fourth block. A fifth contact in a sheet has no property to land in.
        /// </summary>
        public string ContactRijksregister4 { get; set; }
    }
}
