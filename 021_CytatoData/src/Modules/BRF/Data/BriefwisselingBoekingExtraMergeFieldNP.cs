/*
 * Builds in-memory, non-persisted merge field descriptors that implement ICustomMergeField.
 * Generate picks a fixed set of descriptors for a given BriefwisselingBoekingExtraMergeType. Each
 * descriptor has an id, an order, one description text, and the
 * BriefwisselingExtraMergeTypeFieldType it stands for.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using Dornera.Framework.Core.Extensions;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.BRF.Data.Interfaces;

namespace Cytato.Data.Modules.BRF.Data
{
    public class BriefwisselingBoekingExtraMergeFieldNP : ICustomMergeField
    {
        public int Id { get; set; }
        public int Order { get; set; }
        public string DescriptionN { get; set; }
        public string DescriptionF { get; set; }
        public string DescriptionD { get; set; }
        public string DescriptionE { get; set; }
        public BriefwisselingExtraMergeTypeFieldType Type { get; set; }

        /// <summary>
        /// Returns a new list on every call, so callers may change it freely. Kostprijsfactor
        /// yields three entries and Info yields eight. In every entry Id equals Order, starting at
        /// 1. Ids are unique only within one list: Id 1 means Bedrag for Kostprijsfactor but
        /// OmschrijvingN for Info. Any other enum value throws ArgumentOutOfRangeException.
        /// </summary>
        public static IList<BriefwisselingBoekingExtraMergeFieldNP> Generate(BriefwisselingBoekingExtraMergeType extraMergeType)
        {
            IList<BriefwisselingBoekingExtraMergeFieldNP> list = new List<BriefwisselingBoekingExtraMergeFieldNP>();

            switch (extraMergeType)
            {
                case BriefwisselingBoekingExtraMergeType.Kostprijsfactor:
                {
                    list.Add(new BriefwisselingBoekingExtraMergeFieldNP(1, 1, "Bedrag", BriefwisselingExtraMergeTypeFieldType.Bedrag));
                    // This text comes from the GetDescription extension on the enum value, not
                    // from a literal like its neighbours.
                    list.Add(new BriefwisselingBoekingExtraMergeFieldNP(2, 2, BriefwisselingExtraMergeTypeFieldType.InterneCode.GetDescription(), BriefwisselingExtraMergeTypeFieldType.InterneCode));
                    list.Add(new BriefwisselingBoekingExtraMergeFieldNP(3, 3, "Aantal", BriefwisselingExtraMergeTypeFieldType.Aantal));
                    break;
                }
                case BriefwisselingBoekingExtraMergeType.Info:
                {
                    // The Info descriptions are the enum member names written as literals, so
                    // renaming an enum member does not change them.
                    list.Add(new BriefwisselingBoekingExtraMergeFieldNP(1, 1, "OmschrijvingN", BriefwisselingExtraMergeTypeFieldType.OmschrijvingN));
                    list.Add(new BriefwisselingBoekingExtraMergeFieldNP(2, 2, "OmschrijvingF", BriefwisselingExtraMergeTypeFieldType.OmschrijvingF));
                    list.Add(new BriefwisselingBoekingExtraMergeFieldNP(3, 3, "OmschrijvingD", BriefwisselingExtraMergeTypeFieldType.OmschrijvingD));
                    list.Add(new BriefwisselingBoekingExtraMergeFieldNP(4, 4, "OmschrijvingE", BriefwisselingExtraMergeTypeFieldType.OmschrijvingE));
                    list.Add(new BriefwisselingBoekingExtraMergeFieldNP(5, 5, "OpmerkingN", BriefwisselingExtraMergeTypeFieldType.OpmerkingN));
                    list.Add(new BriefwisselingBoekingExtraMergeFieldNP(6, 6, "OpmerkingF", BriefwisselingExtraMergeTypeFieldType.OpmerkingF));
                    list.Add(new BriefwisselingBoekingExtraMergeFieldNP(7, 7, "OpmerkingD", BriefwisselingExtraMergeTypeFieldType.OpmerkingD));
                    list.Add(new BriefwisselingBoekingExtraMergeFieldNP(8, 8, "OpmerkingE", BriefwisselingExtraMergeTypeFieldType.OpmerkingE));
                    break;
                }
                default:
                    throw new ArgumentOutOfRangeException(nameof(extraMergeType), extraMergeType, null);
            }

            return list;
        }

        /// <summary>
        /// The single description is copied into all four Description properties. For example,
        /// "Aantal" becomes DescriptionN, F, D and E alike.
        /// </summary>
        public BriefwisselingBoekingExtraMergeFieldNP(int id, int order, string description, BriefwisselingExtraMergeTypeFieldType type)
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
