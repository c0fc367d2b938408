/*
 * A user as a resource that tasks can be planned on (Gebruiker.Resources).
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.SYS.Data;

namespace Cytato.Data.Modules.PRJ.Data
{
    /// <summary>
    /// Deleting a resource removes its PRJ_Resource row at once.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("PRJ_Resource"), ClsGuid("f689507b-ee12-45f2-8365-2cf7020f53cc")]
    public class Resource : CustomXPObject<Resource>
    {
        private Gebruiker _gebruiker;

        /// <summary>
        /// The "Gebruiker-Resources" association lists this resource under its user's Resources
        /// collection.
        /// </summary>
        [Persistent("GebruikerFK"), Association("Gebruiker-Resources")]
        public Gebruiker Gebruiker
        {
            get { return _gebruiker; }
            set { SetPropertyValue(nameof(Gebruiker), ref _gebruiker, value); }
        }

        public Resource(Session session) : base(session)
        {
        }
    }
}
