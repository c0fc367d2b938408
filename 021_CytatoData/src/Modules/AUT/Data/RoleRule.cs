/*
 * A ticked cell of the role grid (RoleRows): the role holds the right on the Secureable. The
 * row exists only while the cell is ticked.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.AUT.Data
{
    [DeferredDeletion(false)]
    [Persistent("AUT_RoleRule"), ClsGuid("2e20d3a5-05ae-4775-84e3-56798845be1e")]
    public class RoleRule : CustomXPObject<RoleRule>
    {
        private Role _role;
        private Secureable _secureable;

        [Persistent("RoleFK")]
        public Role Role
        {
            get { return _role; }
            set { SetPropertyValue(nameof(Role), ref _role, value); }
        }

        [Persistent("SecureableFK"), Association("RoleRule-Secureable")]
        public Secureable Secureable
        {
            get { return _secureable; }
            set { SetPropertyValue(nameof(Secureable), ref _secureable, value); }
        }

        public RoleRule(Session session) : base(session)
        {
        }
    }
}
