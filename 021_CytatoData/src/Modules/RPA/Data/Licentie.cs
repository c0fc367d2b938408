/*
 * Holds licence details as plain public fields. NonPersistent keeps XPO from giving this class a
 * table, so these values are never stored through it.
 */
using DevExpress.Xpo;
using System;

namespace Cytato.Data.Modules.RPA.Data
{
    [NonPersistent]
    public class Licentie : XPLiteObject
    {
        public string Code;
        public int Eenheden;
        public string Guid;
        public int ID;
        public string InstallatieCode;
        public string Klant;
        public int KlantID;
        public string Naam;
        public string Omschrijving;
        public int Product;
        public string SecurityCode;
        public DateTime VervalDatum;
    }
}
