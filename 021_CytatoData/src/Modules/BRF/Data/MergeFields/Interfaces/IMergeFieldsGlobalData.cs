/*
 * Declares a separate merge data property set: a sort key, NAAM1, and a TAAL string beside a Taal
 * object. It also has EMAIL with the COM_ flags, an InValidEmail flag, DELETEALLOWED, and the
 * parent name and id.
 */
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsGlobalData
    {
        string SortField { get; set; }
        string NAAM1 { get; set; }

        string TAAL { get; set; }
        string EMAIL { get; set; }
        bool COM_AANGETEKEND { get; set; }
        bool COM_AFDRUK { get; set; }
        bool COM_FAX { get; set; }
        bool COM_EMAIL { get; set; }
        bool COM_EMAILEXCLUSIVELY { get; set; }
        bool COM_EMPTY { get; set; }
        bool InValidEmail { get; set; }
        Taal TaalObject { get; set; }
        bool DELETEALLOWED { get; set; }

        string PARENTNAME { get; set; }

        int PARENTID { get; set; }
    }
}
