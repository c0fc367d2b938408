/*
 * String holder implementing IMergeUpdateFields for a quote. It carries NUMMER plus
 * AppendBestandsnaam and AppendBetreftStr, and none of them has a merge attribute.
 */
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.BRF.Data.MergeFields.UpdateFields.Interfaces;

namespace Cytato.Data.Modules.BRF.Data.MergeFields.UpdateFields
{
    /// <summary>
    /// Samenvoegvelden voor een offerte.
    /// </summary>
    public class MergeUpdateFieldsOfferte : IMergeUpdateFields
    {
        public string AppendBestandsnaam { get; set; }
        public string AppendBetreftStr { get; set; }

        public string NUMMER { get; set; }
    }
}
