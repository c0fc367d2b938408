/*
 * Months as ordinals from 0, so the calendar month number is the value plus 1; Maart is 2 for
 * month 3.
 */
namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum KalenderMaand
    {
        Januari,
        Februari,
        Maart,
        April,
        Mei,
        Juni,
        Juli,
        Augustus,
        September,
        Oktober,
        November,
        December,
    }
}
