/*
 * Links a user (Gebruiker) to a Role, optionally for one building (Gebouw), with an Enabled
 * switch. New links start enabled, and module-access checks are delegated entirely to the linked
 * role.
 */
#region

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;

#endregion

namespace Cytato.Data.Modules.AUT.Data
{
    [ClsGuid("a2eb3778-992f-4774-863d-ea42a6843c0e")]
    [DeferredDeletion(false)]
    [Persistent("AUT_UserRole")]
    public class UserRole : CustomXPObject<UserRole>
    {
        private bool _enabled;
        /// <summary>
        /// Gebouw has no Association attribute, so it is a one-way reference without a matching
        /// collection.
        /// </summary>
        private Gebouw _gebouw;
        private Gebruiker _gebruiker;
        private Role _role;

        /// <summary>
        /// The user reference is stored in column GebruikerFK.
        /// </summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Association("UserRole-Gebruiker")]
        [Persistent("GebruikerFK")]
        public Gebruiker Gebruiker
        {
            get { return _gebruiker; }
            set { SetPropertyValue("Gebruiker", ref _gebruiker, value); }
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Association("UserRole-Role")]
        [Persistent("RoleFK")]
        [Caption("Rol")]
        public Role Role
        {
            get { return _role; }
            set { SetPropertyValue("Role", ref _role, value); }
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        public Gebouw Gebouw
        {
            get { return _gebouw; }
            set { SetPropertyValue("Gebouw", ref _gebouw, value); }
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        public bool Enabled
        {
            get { return _enabled; }
            set { SetPropertyValue("Enabled", ref _enabled, value); }
        }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for objects loaded from
        /// the database. Enabled=true is therefore a default for new links, and stored values are
        /// kept.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            Enabled = true;
        }

        /// <summary>
        /// Only the Role takes part in the answer; Enabled and Gebouw are not consulted. Role must
        /// be set, because a null Role throws a NullReferenceException here.
        /// </summary>
        public bool HasModuleAccess(ApplicatieModule module)
        {
            return Role.HasModuleAccess(module);
        }

        public UserRole(Session session) : base(session)
        {
        }
    }
}
