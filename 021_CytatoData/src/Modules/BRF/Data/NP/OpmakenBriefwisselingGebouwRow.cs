/*
 * Selectable building row with an id, code and name, and a Checked flag for selection.
 */
using Wellevel.Framework.Attributes;

using Cytato.Data.Modules.DOC.Data;

namespace Cytato.Data.Modules.BRF.Data.NP
{
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184989")]
    public class OpmakenBriefwisselingGebouwRow
    {
        public OpmakenBriefwisselingGebouwRow() { }

        public int ID { get; set; }
        public bool Checked { get; set; }

        public string Code { get; set; }
        public string Naam { get; set; }
    }
}
