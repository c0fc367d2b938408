/*
 * Six string merge fields, from TYPEBRIEF to BETREFT, with DATUMBRIEF also held as text.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsBrief
    {
        string TYPEBRIEF { get; set; }
        string NUMMERBRIEF { get; set; }
        string BRIEFPLAATS { get; set; }
        string DATUMBRIEF { get; set; }
        string DOSSIER { get; set; }
        string BETREFT { get; set; }
    }
}
