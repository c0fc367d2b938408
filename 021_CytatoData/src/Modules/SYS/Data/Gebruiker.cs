/*
 * Persists an application user as an XPO object in the SYS_User table, with identity, contact and
 * signature fields plus associations to roles, rules, Prestaties, resources and usage records.
 * Every property setter goes through SetPropertyValue, so the owning Session tracks the change
 * until it is committed. IsAdmin, IsUserAdmin and IsInRole each open their own UnitOfWork and
 * query UserRole rows by this user's ID. ModuleAccessAllowed combines those checks with
 * IsSuperUser and per-role module access. Passwords are stored as a hash salted with the record
 * ID: EncryptPassword produces the hash and IsValidPassword checks against it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.DirectoryServices.AccountManagement;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Principal;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Lookup;
using DevExpress.Xpo;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Dornera.Identity.Authenticator;
using Cytato.Auth;
using Cytato.Data.Modules.AUT.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.PRJ.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;
using LiteralsAccessor = Cytato.Data.Vertalingen.Literals.Resources;
using Resource = Cytato.Data.Modules.PRJ.Data.Resource;

namespace Cytato.Data.Modules.SYS.Data
{
    /// <summary>
    /// DeferredDeletion(false) makes XPO remove the row outright on delete instead of only marking
    /// it as deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("SYS_User")]
    [ClsGuid("18282d1e-c279-440f-b18b-2d51b8d6cecc")]
    [Caption("Gebruikers")]
    public class Gebruiker : CustomXPObject<Gebruiker>
    {
        private bool _actief;
        private ActiveDirectoryUser _activeDirectoryUser;
        private Applicatie _applicatie;
        private string _email;
        private string _emailHandtekening;
        private string _fax;
        private string _functie;
        private Gebouw _gebouw;
        private string _gsm;
        private string _handtekening;
        private string _identityId;
        private string _initialen;
        private bool _isSuperUser;
        private string _naam;
        private string _paswoord;
        private Taal _taal;
        private string _telefoon;
        private string _telefoonIntern;
        private string _voornaam;

        public Gebruiker(Session session) : base(session) { }

        /// <summary>
        /// Surname comes first, so Naam N and Voornaam V give "N V", the same order as FullName;
        /// VoornaamNaam gives the reverse order.
        /// </summary>
        public override string DisplayValue => Naam + " " + Voornaam;

        public override string Caption
        {
            get
            {
                string caption = string.Empty;
                try
                {
                    // A new, unsaved record gets the add caption; otherwise the format string
                    // receives Voornaam as {0} and Naam as {1}.
                    caption = IsNewRecord ? LiteralsAccessor.Gebruiker_Caption_Gebruiker___Toevoegen : string.Format(LiteralsAccessor.Gebruiker_Caption_Gebruiker____0___1_, Voornaam, Naam);
                }
                catch (Exception ex)
                {
                    // Formatting or resource errors are logged and not rethrown, so the caption
                    // falls back to an empty string.
                    LogHandler.Instance.LogError(LogTypeEnum.Error, ex, "Gebruiker - Caption", false);
                }
                return caption;
            }
        }

        [RequiredField]
        public Applicatie Applicatie
        {
            get { return _applicatie; }
            set
            {
                SetPropertyValue("Applicatie", ref _applicatie, value);
            }
        }

        /// <summary>
        /// The index covers Initialen together with Applicatie and is unique, so two users may
        /// share initials only if they belong to different Applicatie records.
        /// </summary>
        [EditCategory("Algemeen")]
        [RequiredField]
        [Size(10)]
        [Indexed("Applicatie", Unique = true)]
        public string Initialen
        {
            get { return _initialen; }
            set
            {
                SetPropertyValue("Initialen", ref _initialen, value);
            }
        }

        [EditCategory("Algemeen")]
        [RequiredField]
        [IsLookupDisplayField]
        [Size(30)]
        public string Naam
        {
            get { return _naam; }
            set
            {
                SetPropertyValue("Naam", ref _naam, value);
            }
        }

        [EditCategory("Algemeen")]
        [RequiredField]
        [Size(30)]
        public string Voornaam
        {
            get { return _voornaam; }
            set
            {
                SetPropertyValue("Voornaam", ref _voornaam, value);
            }
        }

        /// <summary>
        /// XPO evaluates this alias, so FullName can also appear in criteria and sorting on the
        /// database side; its format matches DisplayValue.
        /// </summary>
        [PersistentAlias("Concat([Naam], ' ', [Voornaam])")]
        public string FullName => (string)EvaluateAlias("FullName");

        [EditCategory("Algemeen")]
        [RequiredField]
        [Size(80)]
        public string Functie
        {
            get { return _functie; }
            set
            {
                SetPropertyValue("Functie", ref _functie, value);
            }
        }

        [Obsolete("new authentication ( Auth0 )")]
        public bool Actief
        {
            get { return _actief; }
            set
            {
                SetPropertyValue("Actief", ref _actief, value);
            }
        }

        [Obsolete("new authentication ( Auth0 )")]
        public ActiveDirectoryUser ActiveDirectoryUser
        {
            get { return _activeDirectoryUser; }
            set
            {
                SetPropertyValue("ActiveDirectoryUser", ref _activeDirectoryUser, value);
            }
        }

        /// <summary>
        /// Users with an empty IdentityId are left out of the default filter in
        /// GetQueryableLookupList.
        /// </summary>
        [Size(80), ShowInSearcher(false, true), EditCategory("Algemeen", Accessibility.ReadOnly), Caption("Identity-ID")]
        public string IdentityId
        {
            get { return _identityId; }
            set { SetPropertyValue("IdentityId", ref _identityId, value); }
        }

        /// <summary>
        /// Holds the salted hash from EncryptPassword, or an empty value when no password is set;
        /// IsValidPassword compares its input against this.
        /// </summary>
        [Size(255)]
        public string Paswoord
        {
            get { return _paswoord; }
            set
            {
                SetPropertyValue("Paswoord", ref _paswoord, value);
            }
        }

        [Securable]
        public bool IsSuperUser
        {
            get { return _isSuperUser; }
            set
            {
                SetPropertyValue("IsSuperUser", ref _isSuperUser, value);
            }
        }

        [Persistent("GebouwFK")]
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public Gebouw Gebouw
        {
            get { return _gebouw; }
            set
            {
                SetPropertyValue("Gebouw", ref _gebouw, value);
            }
        }

        [EditCategory("Algemeen")]
        [RequiredField]
        [ShowInSearcher(false, true)]
        public Taal Taal
        {
            get { return _taal; }
            set
            {
                SetPropertyValue("Taal", ref _taal, value);
            }
        }

        [EditCategory("Communicatie")]
        [ShowInSearcher(false, true)]
        [Size(20)]
        public string Telefoon
        {
            get { return _telefoon; }
            set
            {
                SetPropertyValue("Telefoon", ref _telefoon, value);
            }
        }

        [EditCategory("Communicatie")]
        [ShowInSearcher(false, true)]
        [Size(20)]
        public string Fax
        {
            get { return _fax; }
            set
            {
                SetPropertyValue("Fax", ref _fax, value);
            }
        }

        [EditCategory("Communicatie")]
        [ShowInSearcher(false, true)]
        [Size(20)]
        public string Gsm
        {
            get { return _gsm; }
            set
            {
                SetPropertyValue("Gsm", ref _gsm, value);
            }
        }

        [EditCategory("Communicatie")]
        [Caption("Telefoon intern")]
        [ShowInSearcher(false, true)]
        [Size(20)]
        public string TelefoonIntern
        {
            get { return _telefoonIntern; }
            set
            {
                SetPropertyValue("TelefoonIntern", ref _telefoonIntern, value);
            }
        }

        [EditCategory("Communicatie", Accessibility.ReadOnly)]
        [Caption("E-mail")]
        [ShowInSearcher(false, true)]
        [Size(80)]
        public string Email
        {
            get { return _email; }
            set
            {
                SetPropertyValue("Email", ref _email, value);
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string EmailHandtekening
        {
            get { return _emailHandtekening; }
            set
            {
                SetPropertyValue("EmailHandtekening", ref _emailHandtekening, value);
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Handtekening
        {
            get { return _handtekening; }
            set
            {
                SetPropertyValue("Handtekening", ref _handtekening, value);
            }
        }

        public string VoornaamNaam => Voornaam + " " + Naam;

        public bool IsUserAdmin
        {
            get
            {
                // Uses a fresh UnitOfWork instead of this object's Session, so only persisted
                // UserRole rows count, and every read of the property runs a query.
                using (UnitOfWork uow = new UnitOfWork())
                {
                    var qUserRoles = new XPQuery<UserRole>(uow);
                    var q = qUserRoles.Where(userrole => (userrole.Gebruiker.ID == ID) && (userrole.Role.IsUserAdmin));
                    return q.Any();
                }
            }
        }

        public bool IsAdmin
        {
            get
            {
                // Same query as IsUserAdmin, but it tests Role.IsAdmin instead.
                using (var uow = new UnitOfWork())
                {
                    var qUserRoles = new XPQuery<UserRole>(uow);
                    var q = qUserRoles.Where(userrole => (userrole.Gebruiker.ID == ID) && (userrole.Role.IsAdmin));
                    return q.Any();
                }
            }
        }

        public static string CurrentUserPrincipalName
        {
            get
            {
                // UserPrincipal.Current looks up the account running the process; both the
                // principal and its PrincipalContext are disposed once its string form has been
                // taken.
                UserPrincipal principal = UserPrincipal.Current;
                using (PrincipalContext context = principal.Context)
                using (principal)
                {
                    return principal.ToString();
                }
            }
        }

        #region Associations

        [Association("UserRole-Gebruiker")]
        public XPCollection<UserRole> UserRoles => GetAssociatedCollection<UserRole>("UserRoles");

        [Association("UserRule-Gebruiker")]
        public XPCollection<UserRule> Rules => GetAssociatedCollection<UserRule>("Rules");

        /// <summary>
        /// DontDeleteObjectsOnRemove keeps a Prestatie in the database when it is only removed from
        /// this collection.
        /// </summary>
        [Association("Gebruiker-Prestaties"), DontDeleteObjectsOnRemove]
        public XPCollection<Prestatie> Prestaties => GetAssociatedCollection<Prestatie>("Prestaties");

        /// <summary>
        /// Aggregated ties resources to the user for deletion, while DontDeleteObjectsOnRemove
        /// still keeps a resource that is only removed from the collection.
        /// </summary>
        [Association("Gebruiker-Resources"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<Resource> Resources => GetAssociatedCollection<Resource>("Resources");

        /// <summary>
        /// Aggregated means usage records are deleted together with the user.
        /// </summary>
        [Association("GebruikerUsage-Gebruiker"), Aggregated]
        public XPCollection<GebruikerUsage> GebruikerUsageCollection => GetAssociatedCollection<GebruikerUsage>("GebruikerUsageCollection");

        #endregion

        #region Methods

        public bool IsValidPassword(string paswoord)
        {
            // With no stored hash, only null or empty input passes. Otherwise the input is hashed
            // with a salt made of a fixed prefix plus ID and compared with Paswoord. The salt
            // format must stay identical to the one in EncryptPassword.
            bool result = string.IsNullOrEmpty(Paswoord) ? string.IsNullOrEmpty(paswoord) : paswoord.ToHash(string.Format("PASSWORD_SALT_PLACEHOLDER_{0}", ID)) == Paswoord;
            return result;
        }

        /// <summary>
        /// Null or empty input gives string.Empty, which IsValidPassword reads as "no password".
        /// Because the salt contains ID, a hash verifies only for the ID it was made with: a hash
        /// made while ID is 5 fails when checked for ID 6.
        /// </summary>
        public string EncryptPassword(string password)
        {
            return string.IsNullOrEmpty(password)
                ? string.Empty
                : password.ToHash(string.Format("PASSWORD_SALT_PLACEHOLDER_{0}", ID));
        }

        /// <summary>
        /// Compares role IDs rather than object references, so a Role loaded in any session
        /// matches; role must not be null, because role.ID is read when the query is built.
        /// </summary>
        public bool IsInRole(Role role)
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                var qUserRoles = new XPQuery<UserRole>(uow);
                var q = qUserRoles.Where(userrole => (userrole.Gebruiker.ID == ID && userrole.Role.ID == role.ID));
                return q.Any();
            }
        }

        public bool ModuleAccessAllowed(ApplicatieModule module)
        {
            bool addingAllowed = false;
            // Admins, user admins and super users pass at once. Because of short-circuiting,
            // IsUserAdmin is queried only when IsAdmin is false, and IsSuperUser is read from this
            // object. Other users need at least one entry in UserRoles whose HasModuleAccess
            // returns true for the module; a user with no roles gets no access.
            if (!IsAdmin && !IsUserAdmin && !IsSuperUser)
            {
                if (UserRoles.Any(userRole => userRole.HasModuleAccess(module)))
                {
                    addingAllowed = true;
                }
            }
            else
            {
                addingAllowed = true;
            }
            return addingAllowed;
        }

        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            // An expression of any other type, including null, is replaced by the default filter:
            // users with a non-empty IdentityId in the current Global.Data.Applicatie.
            Expression<Func<Gebruiker, bool>> wherePredicate = expression as Expression<Func<Gebruiker, bool>> ??
                                                               (g => (!string.IsNullOrEmpty(g.IdentityId) && g.Applicatie == Global.Data.Applicatie));

            // Projects each user to an anonymous object holding ID and Naam as "Naam Voornaam", so
            // callers get a non-generic IQueryable of that shape instead of Gebruiker objects.
            var query = from gebruiker in new XPQuery<Gebruiker>(uow).Where(wherePredicate)
                        select new
                        {
                            gebruiker.ID,
                            Naam = gebruiker.Naam + " " + gebruiker.Voornaam
                        };
            return query;
        }

        #endregion

    }
}
