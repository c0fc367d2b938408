/*
 * A plain data row with display strings, a language and object identifiers, with no behaviour.
 */
using System;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.Data.Modules.BRF.Data.NP
{
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184100")]
    public class OpmakenBriefwisselingRow
    {
        public OpmakenBriefwisselingRow() { }

        public string Naam { get; set; }
        public string Type { get; set; }
        public string Huureenheid { get; set; }
        public string Gebouw { get; set; }
        public Taal Taal { get; set; }
        /// <summary>
        /// Unlike the string property named Type, ObjType holds a System.Type, and it is kept next
        /// to ObjId.
        /// </summary>
        public Type ObjType { get; set; }
        public int ObjId { get; set; }
        public string GroupId { get; set; }
        public int AddId { get; set; }
    }
}
