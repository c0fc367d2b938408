/*
 * Plain data holders: LookupRecord carries the IDs and display texts of one lookup row, and
 * EnumRecord pairs an enum value with its Omschrijving text.
 */
namespace Wellevel.Framework.Lookup
{
    public class LookupRecord
    {
        public int ID { get; set; }

        public string CompoundID { get; set; }

        public string DisplayField { get; set; }

        public string FullDisplayFieldname { get; set; }
    }

    public class EnumRecord
    {
        public System.Enum Enum { get; set; }

        public string Omschrijving { get; set; }
    }
}
