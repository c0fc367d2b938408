/*
 * Declares contact merge fields in exactly three numbered slots, HUURDERCONTACT1 to
 * HUURDERCONTACT3. Each slot has the same eleven string fields in the same order: NAAM,
 * OMSCHRIJVING, TELEFOON, GSM, FAX, EMAIL, NATIONALITEIT, GEBOORTEDATUM, GEBOORTEPLAATS, GESLACHT
 * and RIJKSREGISTER.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsHuurderContact
    {
        /// <summary>
        /// First slot; its eleven suffixes repeat in order for slots 2 and 3, so the interface
        /// holds 33 properties in all.
        /// </summary>
        string HUURDERCONTACT1NAAM { get; set; }
        string HUURDERCONTACT1OMSCHRIJVING { get; set; }
        string HUURDERCONTACT1TELEFOON { get; set; }
        string HUURDERCONTACT1GSM { get; set; }
        string HUURDERCONTACT1FAX { get; set; }
        string HUURDERCONTACT1EMAIL { get; set; }
        string HUURDERCONTACT1NATIONALITEIT { get; set; }
        /// <summary>
        /// The birth date is a string like every other field here, so the interface itself imposes
        /// no date type or format.
        /// </summary>
        string HUURDERCONTACT1GEBOORTEDATUM { get; set; }
        string HUURDERCONTACT1GEBOORTEPLAATS { get; set; }
        string HUURDERCONTACT1GESLACHT { get; set; }
        string HUURDERCONTACT1RIJKSREGISTER { get; set; }
        /// <summary>
        /// Second slot, the same eleven fields as slot 1 under the HUURDERCONTACT2 prefix.
        /// </summary>
        string HUURDERCONTACT2NAAM { get; set; }
        string HUURDERCONTACT2OMSCHRIJVING { get; set; }
        string HUURDERCONTACT2TELEFOON { get; set; }
        string HUURDERCONTACT2GSM { get; set; }
        string HUURDERCONTACT2FAX { get; set; }
        string HUURDERCONTACT2EMAIL { get; set; }
        string HUURDERCONTACT2NATIONALITEIT { get; set; }
        string HUURDERCONTACT2GEBOORTEDATUM { get; set; }
        string HUURDERCONTACT2GEBOORTEPLAATS { get; set; }
        string HUURDERCONTACT2GESLACHT { get; set; }
        string HUURDERCONTACT2RIJKSREGISTER { get; set; }
        /// <summary>
        /// Third and last slot; a fourth contact would need eleven more properties with the
        /// HUURDERCONTACT4 prefix.
        /// </summary>
        string HUURDERCONTACT3NAAM { get; set; }
        string HUURDERCONTACT3OMSCHRIJVING { get; set; }
        string HUURDERCONTACT3TELEFOON { get; set; }
        string HUURDERCONTACT3GSM { get; set; }
        string HUURDERCONTACT3FAX { get; set; }
        string HUURDERCONTACT3EMAIL { get; set; }
        string HUURDERCONTACT3NATIONALITEIT { get; set; }
        string HUURDERCONTACT3GEBOORTEDATUM { get; set; }
        string HUURDERCONTACT3GEBOORTEPLAATS { get; set; }
        string HUURDERCONTACT3GESLACHT { get; set; }
        string HUURDERCONTACT3RIJKSREGISTER { get; set; }
    }
}
