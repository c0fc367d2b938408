/*
 * Four dossier states, Open 0, Wacht 1, Afgewerkt 2 and Historiek 3.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    public enum DossierType
    {
        Open,
        Wacht,
        Afgewerkt,
        Historiek
    }
}
