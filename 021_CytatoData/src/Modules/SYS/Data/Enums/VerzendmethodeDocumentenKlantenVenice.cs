/*
 * Send methods with explicit values; Beiden is its own value 2, not Papier | Elektronisch, which
 * would be 1.
 */
using DevExpress.Xpo;
using System.ComponentModel;

namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum VerzendmethodeDocumentenKlantenVenice
    {
        Papier = 0,
        Elektronisch = 1,
        [Description("Papier en elektronisch")]
        Beiden = 2
    }
}
