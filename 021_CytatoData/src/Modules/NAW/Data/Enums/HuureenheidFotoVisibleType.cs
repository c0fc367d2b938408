/*
 * Three photo visibility choices; Ja is 0 and therefore the default value.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum HuureenheidFotoVisibleType
    {
        Ja,
        Nee,
        Hoofdfoto
    }
}
