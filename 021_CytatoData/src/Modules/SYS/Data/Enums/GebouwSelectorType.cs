/*
 * Selector flags from 1 to 65536, combined by OR; Gebouw | Periode is 6. Empty is bit 1, not 0, so
 * it tests like any flag, and 0 has no name.
 */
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
        BookingCriteria = 512,
        Klant = 1024,
        Huurder = 2048,
        Aankoper = 4096,
        Verkoper = 8192,
        Syndicus = 16384,
        Intern = 32768,
        Makelaar = 65536
    }
}
