/*
 * Lookup row implemented as a struct that implements ILookupData. It adds Naam, Eigenaar, the
 * Stemhouder flag, Eigenaarsaandeel, Opmerking and Soort.
 */
using Cytato.Data.Interface;
namespace Cytato.Data.Modules.NAW.Data.NP
{
    public struct PrivatiefLijstRecord : ILookupData
    {
        public int Id { get; set; }

        public string DisplayValue { get; set; }

        public string Naam { get; set; }
        public string Eigenaar { get; set; }
        public bool Stemhouder { get; set; }
        public string Eigenaarsaandeel { get; set; }
        public string Opmerking { get; set; }
        public string Soort { get; set; }
    }
}
