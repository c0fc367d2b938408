/*
 * A detail-level merge object that holds a linked persistent object, a string and an integer
 * identifier, and a Type, with no behavior of its own.
 */
using Wellevel.Framework.Data;
using Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
using System;

namespace Cytato.Data.Modules.BRF.Data.MergeFields
{
    public class MergeFieldsGlobalDetail :
        Wellevel.RichEditor.Objects.IMergeObjectDetail
    , IMergeDataLink
    {
        public ICustomXPObject CustomXPObject { get; set; }
        public string UNIQUEFK { get; set; }
        public int UniqueInt { get; set; }
        public Type WType { get; set; }
    }
}
