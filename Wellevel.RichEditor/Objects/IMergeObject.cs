// Written from its callers (021 MergeFieldsGlobal, MergeFieldsGlobalDetail): the marks the editor's mail merge
// knows a merge record (one recipient) and a detail record of it by. They ask for no members.
namespace Wellevel.RichEditor.Objects
{
    public interface IMergeObject
    {
    }

    public interface IMergeObjectDetail
    {
    }
}
