/*
 * String holder implementing IMergeUpdateFields for a booking. It uses BOEKING-prefixed names for
 * the number and the OGM instead of the NUMMER and OGM names used by the other update-field
 * classes.
 */
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.BRF.Data.MergeFields.UpdateFields.Interfaces;

namespace Cytato.Data.Modules.BRF.Data.MergeFields.UpdateFields
{
    /// <summary>
    /// Samenvoegvelden voor (nagezonden) verwittiging aanvraag aankoopfacturen - boeking.
    /// </summary>
    public class MergeUpdateFieldsBoeking : IMergeUpdateFields
    {
        public string AppendBetreftStr { get; set; }

        public string BOEKINGOGM { get; set; }

        public string BOEKINGNUMMER { get; set; }
    }
}
