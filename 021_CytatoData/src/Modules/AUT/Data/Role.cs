/*
 * A user role. Users get roles through UserRole; a role grants the modules on whose Secureable
 * (ObjectType.Module, Guid = module name) it holds a RoleRule, as ticked in the role grid
 * (RoleRows), and an admin role grants every module.
 */
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using Cytato.Data.Modules.AUT.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.AUT.Data
{
    /// <summary>
    /// DeferredDeletion(false) makes XPO remove the AUT_Role row as soon as a role is deleted,
    /// instead of only marking it, so the role disappears from every later query.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("AUT_Role"), ClsGuid("01c99414-0671-41aa-9323-76461df7bad1")]
    [Caption("Rollen")]
    public class Role : CustomXPObject<Role>
    {
        private string _naam;
        private string _afkorting;
        private bool _isAdmin;
        private bool _isUserAdmin;
        private bool _isGebouwAfhankelijk;

        public override string DisplayValue => Naam;

        /// <summary>
        /// A new, unsaved role shows the add caption; once stored, Naam is passed as the argument
        /// to the edit caption resource.
        /// </summary>
        public override string Caption => IsNewRecord ? Resources.Role_Caption_Rol___Toevoegen : string.Format(Resources.Role_Caption_Rol____0_, Naam);

        [EditCategory("Algemeen"), Size(80), RequiredField, IsLookupDisplayField, ShowInSearcher]
        public string Naam
        {
            get { return _naam; }
            set { SetPropertyValue(nameof(Naam), ref _naam, value); }
        }

        [EditCategory("Algemeen"), Size(10), ShowInSearcher]
        public string Afkorting
        {
            get { return _afkorting; }
            set { SetPropertyValue(nameof(Afkorting), ref _afkorting, value); }
        }

        /// <summary>
        /// When true, HasModuleAccess answers true for every module without looking at any RoleRule
        /// row.
        /// </summary>
        [EditCategory("Algemeen")]
        public bool IsAdmin
        {
            get { return _isAdmin; }
            set { SetPropertyValue(nameof(IsAdmin), ref _isAdmin, value); }
        }

        [EditCategory("Algemeen")]
        public bool IsUserAdmin
        {
            get { return _isUserAdmin; }
            set { SetPropertyValue(nameof(IsUserAdmin), ref _isUserAdmin, value); }
        }

        [EditCategory("Algemeen")]
        public bool IsGebouwAfhankelijk
        {
            get { return _isGebouwAfhankelijk; }
            set { SetPropertyValue(nameof(IsGebouwAfhankelijk), ref _isGebouwAfhankelijk, value); }
        }

        /// <summary>
        /// The association name must match the one on the UserRole side; XPO fills this collection
        /// from those links.
        /// </summary>
        [Association("UserRole-Role")]
        public XPCollection<UserRole> UserRoles => GetAssociatedCollection<UserRole>(nameof(UserRoles));

        public bool HasModuleAccess(ApplicatieModule module)
        {
            // Admin is checked first, so an admin role never runs the query, and a null module is
            // not touched on this path.
            if (IsAdmin)
                return true;

            // The module's ToString() text must equal the Guid string stored on the module's
            // Secureable; a Secureable saved under any other text grants nothing.
            var moduleName = module.ToString();
            // XPQuery translates Any() into a database existence query: true only if a RoleRule of
            // this role points at a Secureable of type Module whose Guid matches.
            return new XPQuery<RoleRule>(Session).Any(r => r.Role.ID == ID
                && r.Secureable.ObjectType == ObjectType.Module && r.Secureable.Guid == moduleName);
        }

        public Role(Session session) : base(session)
        {
        }
    }
}
