/*
 * Lookup row for Klant lists that implements ILookupData. Because it is a struct, every assignment
 * copies all of its fields, including the name, code, number and address strings.
 */
using Cytato.Data.Interface;
namespace Cytato.Data.Modules.NAW.Data.NP
{
    public struct KlantLijstRecord : ILookupData
    {
        public int Id { get; set; }

        public string DisplayValue { get; set; }

        public string Naam { get; set; }
        public string Naamcode { get; set; }
        public string Nummer { get; set; }
        public string Adres { get; set; }
        public string Postcode { get; set; }
        public string Woonplaats { get; set; }
    }

}
