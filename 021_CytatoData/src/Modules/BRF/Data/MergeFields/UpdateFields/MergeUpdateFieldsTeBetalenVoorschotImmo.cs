/*
 * String holder implementing IMergeUpdateFields for advances to be paid, carrying NUMMER,
 * OMSCHRIJVING and OGM. Unlike the quote and settlement holders, it has no Append properties.
 */
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.BRF.Data.MergeFields.UpdateFields.Interfaces;

namespace Cytato.Data.Modules.BRF.Data.MergeFields.UpdateFields
{
    /// <summary>
    /// Samenvoegvelden voor te betalen voorschotten via Cytato.
    /// </summary>
    public class MergeUpdateFieldsTeBetalenVoorschotImmo : IMergeUpdateFields
    {
        public string NUMMER { get; set; }

        public string OMSCHRIJVING { get; set; }

        public string OGM { get; set; }
    }
}
