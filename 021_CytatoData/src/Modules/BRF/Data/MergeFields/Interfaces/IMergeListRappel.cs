/*
 * Declares the same single MailCopies list of BriefwisselingMailCopy as IMergeFieldsMailCopies,
 * under a separate interface name.
 */
using System.Collections.Generic;

namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeListRappel 
    {
        IList<BriefwisselingMailCopy> MailCopies { get; set; }
    }
}
