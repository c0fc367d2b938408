/*
 * Three detail kinds with Dutch labels; Request is 0 and the default.
 */
using DevExpress.Xpo;
using System.ComponentModel;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum SalesFileDetailType
    {
        [Description("Aanvraag")]
        Request,
        [Description("Akte")]
        Act,
        [Description("Verkoop")]
        Sale
    }
}
