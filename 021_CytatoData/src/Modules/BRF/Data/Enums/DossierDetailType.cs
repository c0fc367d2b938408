/*
 * Seven dossier detail kinds numbered 0 to 6; only Email has a Description text.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    using System.ComponentModel;

    public enum DossierDetailType
    {
        Document,
        Briefwisseling,
        [Description("E-mail")]
        Email,
        Fax,
        Telefoon,
        Herstelopdracht,
        Divers
    }
}
