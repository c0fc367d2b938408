/*
 * Nine dossier party kinds numbered 0 to 8; RaadVanMedeEigendom and AdvocaatTegenpartij are the
 * only ones with a Description text.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    using System.ComponentModel;

    public enum DossierPartijType
    {
        Contactpersoon,
        Eigenaar,
        Bewoner,
        Leverancier,
        Verzekeringsmakelaar,
        Verzekeringsmaatschappij,
        [Description("Raad van mede-eigendom")]
        RaadVanMedeEigendom,
        Advocaat,
        [Description("Advocaat tegenpartij")]
        AdvocaatTegenpartij
    }
}
