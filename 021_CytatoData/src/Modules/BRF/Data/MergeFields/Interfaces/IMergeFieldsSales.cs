/*
 * Declares the sales merge fields: VERKOOPDOSSIERNUMMER, DATUMAANVRAAG and REFERENTIEAANVRAGER,
 * plus TOTAAL, AANDEEL and TEBETALEN values for WERKKAPITAAL and RESERVEFONDS. It also holds
 * TOTAALACHTERSTALLEN and a meeting date, and every field, dates and amounts included, is a
 * string.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
   public  interface IMergeFieldsSales
    {
        string VERKOOPDOSSIERNUMMER { get; set; }
        string DATUMAANVRAAG { get; set; }
        string REFERENTIEAANVRAGER { get; set; }
        string TOTAALWERKKAPITAAL { get; set; }
        string AANDEELWERKKAPITAAL { get; set; }
        string TEBETALENWERKKAPITAAL { get; set; }
        string TOTAALRESERVEFONDS { get; set; }
        string AANDEELRESERVEFONDS { get; set; }
        string TEBETALENRESERVEFONDS { get; set; }
        string TOTAALACHTERSTALLEN { get; set; }
        string DATUMLAATSTEALGEMENEVERGADERING { get; set; }
    }
}
