/*
 * The directory account a user was once linked to (Gebruiker.ActiveDirectoryUser, kept from
 * before the identity-server sign-in).
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.SYS.Data
{
    [DeferredDeletion(false)]
    [Persistent("SYS_ActiveDirectoryUser"), ClsGuid("d223cf38-9386-41cf-b979-eeeeedaf2eed")]
    public class ActiveDirectoryUser : CustomXPObject<ActiveDirectoryUser>
    {
        public ActiveDirectoryUser(Session session) : base(session)
        {
        }
    }
}
