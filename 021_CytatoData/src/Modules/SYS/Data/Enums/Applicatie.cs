/*
 * Application flags combined by bitwise OR; Algemeen is 0 and sets no bit, so HasFlag(Algemeen) is
 * true for every value.
 */
using System;
using DevExpress.Xpo;

namespace Cytato.Data.Modules.SYS.Data.Enums
{
    [Flags()]
    public enum Applicatie
    {
        Algemeen = 0,
        Syndic = 1,
        Verhuur = 2,
        Beheer = 4,
        AVA = 8,

        /// <summary>
        /// The hex values continue the powers of two: 0x10 is 16, 0x20 is 32, 0x40 is 64, 0x80 is
        /// 128.
        /// </summary>
        Export_Syndic = 0x10,
        Uitwisseling_Verhuur = 0x20,

        Rentmeester = 0x40,
        Verkoop = 0x80
    }
}
