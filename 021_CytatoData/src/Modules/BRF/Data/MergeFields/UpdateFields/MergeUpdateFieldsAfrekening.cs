/*
 * String holder implementing IMergeUpdateFields for a settlement, carrying NUMMER, OGM,
 * AppendBetreftStr and AppendBestandsnaam. None of these properties has a MailMergeField
 * attribute.
 */
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.BRF.Data.MergeFields.UpdateFields.Interfaces;

namespace Cytato.Data.Modules.BRF.Data.MergeFields.UpdateFields
{
    /// <summary>
    /// Samenvoegvelden voor een afrekening.
    /// </summary>
    public class MergeUpdateFieldsAfrekening : IMergeUpdateFields
    {
        //The field names in Word are not case sensitive, but should not contain spaces. Do NOT use reserved MailMerge characters in Field names;
        //the forbidden characters are . , " ' \ / * ? _ [ ] < > | : and the space character.
        public string AppendBetreftStr { get; set; }

        /// <summary>
        /// OGM is kept as text, so any leading zeros or separators it contains stay as given.
        /// </summary>
        public string OGM { get; set; }

        public string NUMMER { get; set; }

        public string AppendBestandsnaam { get; set; }
    }
}
