/*
 * Bit flags for three transaction events, which can be combined; Added, Edited and Deleted share
 * the bits of Toevoegen, Wijzigen and Verwijderen.
 */
using System;

namespace Wellevel.Logging.Enums
{
    [Flags]
    public enum TransactionLogEvent
    {
        Toevoegen = 0x1,
        Wijzigen = 0x2,
        Verwijderen = 0x4,
        Added = Toevoegen,
        Edited = Wijzigen,
        Deleted = Verwijderen,
    }
}
