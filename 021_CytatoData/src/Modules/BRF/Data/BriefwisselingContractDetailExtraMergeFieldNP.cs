/*
 * Builds in-memory merge field descriptors for contract details, with the same shape as the
 * booking variant. Generate supports only Kostprijsfactor, which yields one descriptor, and
 * rejects every other BriefwisselingContractDetailExtraMergeType value.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.BRF.Data.Interfaces;

namespace Cytato.Data.Modules.BRF.Data
{
    public class BriefwisselingContractDetailExtraMergeFieldNP : ICustomMergeField
    {
        public int Id { get; set; }
        public int Order { get; set; }
        public string DescriptionN { get; set; }
        public string DescriptionF { get; set; }
        public string DescriptionD { get; set; }
        public string DescriptionE { get; set; }
        public BriefwisselingExtraMergeTypeFieldType Type { get; set; }

        /// <summary>
        /// Creates a new list per call. Kostprijsfactor gives a single entry with Id 1, Order 1,
        /// description "Bedrag" and type Bedrag. Any other value throws
        /// ArgumentOutOfRangeException, so a new enum member fails here until a case is added for
        /// it.
        /// </summary>
        public static IList<BriefwisselingContractDetailExtraMergeFieldNP> Generate(BriefwisselingContractDetailExtraMergeType extraMergeType)
        {
            IList<BriefwisselingContractDetailExtraMergeFieldNP> list = new List<BriefwisselingContractDetailExtraMergeFieldNP>();

            switch (extraMergeType)
            {
                case BriefwisselingContractDetailExtraMergeType.Kostprijsfactor:
                {
                    list.Add(new BriefwisselingContractDetailExtraMergeFieldNP(1, 1, "Bedrag", BriefwisselingExtraMergeTypeFieldType.Bedrag));
                    break;
                }
                default:
                    throw new ArgumentOutOfRangeException(nameof(extraMergeType), extraMergeType, null);
            }

            return list;
        }

        /// <summary>
        /// Copies the one description into all four Description properties, so they are identical.
        /// </summary>
        public BriefwisselingContractDetailExtraMergeFieldNP(int id, int order, string description, BriefwisselingExtraMergeTypeFieldType type)
        {
            Id = id;
            Order = order;
            DescriptionN = description;
            DescriptionF = description;
            DescriptionD = description;
            DescriptionE = description;
            Type = type;
        }
    }
}
