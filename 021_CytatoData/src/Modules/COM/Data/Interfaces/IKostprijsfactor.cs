/*
 * Declares one method that takes a merge type passed as object and returns a merge code and its
 * value as a named tuple.
 */
using Wellevel.Framework.Data;
using DevExpress.Xpo;

namespace Cytato.Data.Modules.COM.Data.Interfaces
{
    public interface IKostprijsfactor
    {
        (string key, string value) GetMergeCodeAndValue(object mergeType);
    }
}
