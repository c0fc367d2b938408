/*
 * Cost price factor type with a description, the Application, Type and Periodicity int codes, and
 * a commission flag.
 */
using System;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class CostPriceFactorTypeDTO : GlobalDTO
    {
        public int Application { get; set; }

        public string Description { get; set; }

        public int Type { get; set; }

        public int Periodicity { get; set; }

        public bool CommissionAllowed { get; set; }
    }
}
