/*
 * Declares a single settable list of BriefwisselingMailCopy entries for a merge record.
 */
using System.Collections.Generic;

namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsMailCopies
    {
        IList<BriefwisselingMailCopy> MailCopies { get; set; }
    }
}
