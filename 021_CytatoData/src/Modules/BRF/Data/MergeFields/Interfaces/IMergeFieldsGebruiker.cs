/*
 * Ten string merge fields for a gebruiker, from GEBRUIKERINITIALEN to GEBRUIKERHANDTEKENING, with
 * two phone fields, TELEFOON and TELEFOONINTERN.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsGebruiker
    {
        string GEBRUIKERINITIALEN { get; set; }
        string GEBRUIKERNAAM { get; set; }
        string GEBRUIKERVOORNAAM { get; set; }
        string GEBRUIKERFUNCTIE { get; set; }
        string GEBRUIKERTELEFOON { get; set; }
        string GEBRUIKERFAX { get; set; }
        string GEBRUIKERGSM { get; set; }
        string GEBRUIKERTELEFOONINTERN { get; set; }
        string GEBRUIKEREMAIL { get; set; }
        string GEBRUIKERHANDTEKENING { get; set; }
    }
}
