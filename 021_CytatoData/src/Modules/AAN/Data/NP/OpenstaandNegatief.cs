/*
 * Plain record of a negative open balance that XPO does not store. It links a building, supplier,
 * cost and purchase invoice by integer IDs and carries the amount in Saldo.
 */
using Wellevel.Framework.Attributes;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.AAN.Data.NP
{
    [ClsGuid("53BDAAA2-7B87-4FEC-BA23-1B5192612AD0")]

    public class OpenstaandNegatief
    {

        #region Class Properties
        public int GebouwId { get; set; }
        public int LeverancierId { get; set; }
        public int KostId { get; set; }
        public int AankoopfactuurId { get; set; }
        public decimal Saldo { get; set; }
        

        #endregion
    }
}
