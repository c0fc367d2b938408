/*
 * Kinds of transaction log entry, numbered 0 to 2; Add, Edit and Delete alias the first three
 * members.
 */
namespace Wellevel.Logging.Enums
{
    public enum TransactionLogType
    {
        Toegevoegd,
        Gewijzigd,
        Verwijderd,
        Add = Toegevoegd,
        Edit = Gewijzigd,
        Delete = Verwijderd,
    }
}
