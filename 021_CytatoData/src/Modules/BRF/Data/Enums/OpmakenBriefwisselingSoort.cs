/*
 * Four kinds of generating Briefwisseling, from Klanten 0 to HuureenheidCatalogus 3.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    public enum OpmakenBriefwisselingSoort
    {
        Klanten,
        Leveranciers,
        HuureenheidAffiche,
        HuureenheidCatalogus
    }
}
