namespace Wellevel.Logging.Enums
{
    public enum TransactionLogType
    {
        Toegevoegd,
        Gewijzigd,
        Verwijderd,
    }
}
