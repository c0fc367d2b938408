/*
 * Bundles an RTF StringBuilder with a language and a SecondBriefType flag, with no behaviour of
 * its own.
 */
using System.Text;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.Data.Modules.BRF.Data.NP
{
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184986")]
    public class BriefwisselingRtfData
    {
        public Taal Taal { get; set; }
        public StringBuilder StringBuilder { get; set; }
        public bool SecondBriefType { get; set; }
    }
}
