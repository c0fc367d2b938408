/*
 * A right that roles can hold on a Secureable: one column of the role grid (RoleRows) per row.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.AUT.Data
{
    [DeferredDeletion(false)]
    [Persistent("AUT_Right"), ClsGuid("23b8e3af-7cf8-4652-8704-100ec21a5b7e")]
    public class Right : CustomXPObject<Right>
    {
        public Right(Session session) : base(session)
        {
        }
    }
}
