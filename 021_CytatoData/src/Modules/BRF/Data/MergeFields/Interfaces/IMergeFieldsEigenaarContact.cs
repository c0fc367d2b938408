/*
 * Merge fields for up to three owner contacts, held as fixed numbered slots rather than a
 * collection. Each slot has the same eleven string members, from NAAM to RIJKSREGISTER, in the
 * same order, which gives 33 members in all. A fourth contact would need eleven new members.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsEigenaarContact
    {
        string EIGENAARCONTACT1NAAM { get; set; }
        string EIGENAARCONTACT1OMSCHRIJVING { get; set; }
        string EIGENAARCONTACT1TELEFOON { get; set; }
        string EIGENAARCONTACT1GSM { get; set; }
        string EIGENAARCONTACT1FAX { get; set; }
        string EIGENAARCONTACT1EMAIL { get; set; }
        string EIGENAARCONTACT1NATIONALITEIT { get; set; }
        /// <summary>
        /// GEBOORTEDATUM is typed string, not DateTime, so an empty or free-form value fits just as
        /// well as a date.
        /// </summary>
        string EIGENAARCONTACT1GEBOORTEDATUM { get; set; }
        string EIGENAARCONTACT1GEBOORTEPLAATS { get; set; }
        string EIGENAARCONTACT1GESLACHT { get; set; }
        string EIGENAARCONTACT1RIJKSREGISTER { get; set; }
        /// <summary>
        /// Slot 2 repeats slot 1 member for member, with only the digit in the name changed.
        /// </summary>
        string EIGENAARCONTACT2NAAM { get; set; }
        string EIGENAARCONTACT2OMSCHRIJVING { get; set; }
        string EIGENAARCONTACT2TELEFOON { get; set; }
        string EIGENAARCONTACT2GSM { get; set; }
        string EIGENAARCONTACT2FAX { get; set; }
        string EIGENAARCONTACT2EMAIL { get; set; }
        string EIGENAARCONTACT2NATIONALITEIT { get; set; }
        string EIGENAARCONTACT2GEBOORTEDATUM { get; set; }
        string EIGENAARCONTACT2GEBOORTEPLAATS { get; set; }
        string EIGENAARCONTACT2GESLACHT { get; set; }
        string EIGENAARCONTACT2RIJKSREGISTER { get; set; }
        /// <summary>
        /// Slot 3 is the last slot; no member here holds more than three contacts.
        /// </summary>
        string EIGENAARCONTACT3NAAM { get; set; }
        string EIGENAARCONTACT3OMSCHRIJVING { get; set; }
        string EIGENAARCONTACT3TELEFOON { get; set; }
        string EIGENAARCONTACT3GSM { get; set; }
        string EIGENAARCONTACT3FAX { get; set; }
        string EIGENAARCONTACT3EMAIL { get; set; }
        string EIGENAARCONTACT3NATIONALITEIT { get; set; }
        string EIGENAARCONTACT3GEBOORTEDATUM { get; set; }
        string EIGENAARCONTACT3GEBOORTEPLAATS { get; set; }
        string EIGENAARCONTACT3GESLACHT { get; set; }
        string EIGENAARCONTACT3RIJKSREGISTER { get; set; }
    }
}
