using System;
using DevExpress.Xpo;

namespace Cytato.Data.Modules.SYS.Data.Enums
{
    [Flags]
    public enum GebouwSelectorType
    {
        Empty = 1,
        Gebouw = 2,
        Periode = 4,
        Gebouwgroep = 8,
        Leverancier = 16,
        Eigenaar = 32,
        Bankrekening = 64,
        MarVersie = 128,
        Kantoorlocatie = 256,
        BookingCriteria = 512
    }
}
