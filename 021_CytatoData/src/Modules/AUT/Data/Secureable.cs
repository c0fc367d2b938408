/*
 * Stores the catalogue of securable items and provides static lookups for them. A record is
 * matched by the combination of ObjectType, Category and Guid, and carries display text and two
 * aggregated rule collections, RoleRules and UserRules. Each lookup comes in two forms: one takes
 * the caller's UnitOfWork and runs the query, and a convenience overload opens its own unit of
 * work and forwards to it. Name lookups build a full name and filter on the member Naam;
 * GetObjectIdByName reduces that result to an optional key.
 */
#region

using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using Cytato.Data.Modules.AUT.Data.Enums;

#endregion

namespace Cytato.Data.Modules.AUT.Data
{
    [ClsGuid("2d86cdef-db45-4862-8923-f5e6c7b9e1f1")]
    [DeferredDeletion(false)]
    [Persistent("AUT_Secureable")]
    public sealed class Secureable : CustomXPObject<Secureable>
    {
        private string _category;
        private string _friendlyDescription;
        private string _friendlyName;
        private string _guid;

        /// <summary>
        /// ObjectType, Category and Guid are the three values that GetSecureable must all match.
        /// </summary>
        private ObjectType _objectType;

        [EditCategory("Algemeen")]
        public ObjectType ObjectType
        {
            get { return _objectType; }
            set { SetPropertyValue("ObjectType", ref _objectType, value); }
        }

        [EditCategory("Algemeen")]
        [NullValue("")]
        [Size(255)]
        public string Category
        {
            get { return _category; }
            set { SetPropertyValue("Category", ref _category, value); }
        }

        [EditCategory("Algemeen")]
        [RequiredField]
        [Size(255)]
        public string Guid
        {
            get { return _guid; }
            set { SetPropertyValue("Guid", ref _guid, value); }
        }

        [EditCategory("Algemeen")]
        [IsLookupDisplayField]
        [RequiredField]
        [Size(255)]
        public string FriendlyName
        {
            get { return _friendlyName; }
            set { SetPropertyValue("FriendlyName", ref _friendlyName, value); }
        }

        [EditCategory("Algemeen")]
        [IsLookupDisplayField]
        [RequiredField]
        public string FriendlyDescription
        {
            get { return _friendlyDescription; }
            set { SetPropertyValue("FriendlyDescription", ref _friendlyDescription, value); }
        }

        /// <summary>
        /// Aggregated makes XPO delete the contained rules together with this secureable.
        /// </summary>
        [Aggregated, Association("RoleRule-Secureable")]
        public XPCollection<RoleRule> RoleRules => GetAssociatedCollection<RoleRule>("RoleRules");

        /// <summary>
        /// The association name matches the one on UserRule.Secureable, which makes this collection
        /// the other end of that reference.
        /// </summary>
        [Aggregated, Association("UserRule-Secureable")]
        public XPCollection<UserRule> UserRules => GetAssociatedCollection<UserRule>("UserRules");

        // <summary>
        // Retrieves a secureable from the database by tvpecontext and guid.
        // </summary>
        // <param name="objecttype">The objecttype.</param>
        // <param name="category">The category.</param>
        // <param name="guid">The unique identifier.</param>
        public static Secureable GetSecureable(ObjectType objecttype, string category, string guid)
        {
            // Opens a fresh UnitOfWork for this call, and the returned object belongs to that
            // session.
            return GetSecureable(objecttype, category, guid, new UnitOfWork());
        }

        // <summary>
        // Retrieves a secureable from the database by tvpecontext and guid.
        // </summary>
        // <param name="objecttype">The objecttype.</param>
        // <param name="category">The category.</param>
        // <param name="guid">The unique identifier.</param>
        // <param name="uow">The uow.</param>
        public static Secureable GetSecureable(ObjectType objecttype, string category, string guid, UnitOfWork uow)
        {
            var secureables = new XPQuery<Secureable>(uow);
            // XPO translates the LINQ expression into a database criterion. FirstOrDefault returns
            // null when no row matches all three values, and one of them when several do.
            var query = from secureable in secureables
                where secureable.ObjectType == objecttype && secureable.Category == category && secureable.Guid == guid
                select secureable;
            return query.FirstOrDefault();
        }

        // <summary>
        //     Zoekt het Secureable object uit de database dat gekoppeld kan worden aan de gegeven naamruimte
        // </summary>
        public static Secureable GetObjectByName(string fullname, UnitOfWork uow)
        {
            var sql = "[Naam] = ?";
            // Parse fills the positional ? with fullname as a parameter value, so the name is
            // never parsed as criteria text. FindObject returns null when nothing matches.
            var opr = CriteriaOperator.Parse(sql, fullname);
            return uow.FindObject<Secureable>(opr);
        }

        // <summary>
        //     Zoekt het Secureable object uit de database dat gekoppeld kan worden aan de gegeven naamruimte
        // </summary>
        public static Secureable GetObjectByName(string fullname)
        {
            // Opens a fresh UnitOfWork for this call, and the returned object belongs to that
            // session.
            return GetObjectByName(fullname, new UnitOfWork());
        }

        // <summary>
        //     Zoekt het Secureable object uit de database dat gekoppeld kan worden aan de gegeven naamruimte
        // </summary>
        public static Secureable GetObjectByName(string nameSpace, string name)
        {
            // For example, nameSpace "Module.Forms" and name "Editor" become "Module.Forms.Editor"
            // before the lookup.
            var fullname = nameSpace + "." + name;
            return GetObjectByName(fullname, new UnitOfWork());
        }

        // <summary>
        //     Bepaalt het ID van het Secureable object van een gegeven naamruimte.
        // </summary>
        public static int? GetObjectIdByName(string name, UnitOfWork uow)
        {
            // Starting at null means that a name with no matching secureable returns null rather
            // than 0.
            int? id = null;
            var secureable = GetObjectByName(name, uow);
            if (secureable != null)
            {
                id = secureable.ID;
            }
            return id;
        }

        public Secureable(Session session) : base(session)
        {
        }
    }
}
