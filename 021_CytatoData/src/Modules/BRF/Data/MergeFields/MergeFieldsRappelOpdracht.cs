/*
 * Reminder merge fields that inherit all of MergeFieldsOpdracht and add nothing.
 */
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Modules.BRF.Data.MergeFields
{
    public class MergeFieldsRappelOpdracht : MergeFieldsOpdracht
    {
    }
}
