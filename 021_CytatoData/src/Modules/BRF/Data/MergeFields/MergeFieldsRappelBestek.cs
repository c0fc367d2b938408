/*
 * Reminder merge fields that reuse every field of MergeFieldsBestek unchanged.
 */
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Modules.BRF.Data.MergeFields
{
    public class MergeFieldsRappelBestek : MergeFieldsBestek
    {
    }
}
