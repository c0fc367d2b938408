/*
 * Bank account of a building, whose building, banking authority and currency are plain int IDs
 * rather than RelationDTO references, plus codes, a minimum balance and an active flag.
 */
using System;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class BuildingBankAccountDTO : GlobalDTO
    {
        public BuildingBankAccountDTO()
        {
        }

        public int BuildingID { get; set; }

        public int Type { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public int BankingAuthority { get; set; }

        public string BBan { get; set; }
        
        public string Iban { get; set; }

        public string Bic { get; set; }

        public decimal MinimumBalance { get; set; }

        public int CurrencyID { get; set; }

        /// <summary>
        /// The only nullable ID here, so an account can have no supplier.
        /// </summary>
        public int? SupplierID { get; set; }

        public bool Active { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime UpdatedToDate { get; set; }
    }
}
