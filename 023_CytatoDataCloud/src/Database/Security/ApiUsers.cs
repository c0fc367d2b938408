/*
 * XPO persistent classes for API access. Each ApiUser owns permissions, and each permission ties
 * that user to one Customer and owns a set of named boolean claims. Matching Association names
 * pair each reference with its collection. Aggregated makes the child rows go with their owner on
 * delete.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Cloud.Database.Security
{
    /// <summary>
    /// DeferredDeletion(false) makes XPO remove deleted rows outright instead of marking them as
    /// deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("API_ApiUser")]
    public class ApiUser : XPObject
    {
        public ApiUser(Session session) : base(session) { }

        [Size(40)]
        public string ObjectId { get; set; }

        [Size(250)]
        public string Name { get; set; }

        public bool Enabled { get; set; }


        [Association("ApiUserPermission-ApiUser"), Aggregated]
        public XPCollection<ApiUserPermission> ApiUserPermissions { get { return GetCollection<ApiUserPermission>("ApiUserPermissions"); } }
    }

    [DeferredDeletion(false)]
    [Persistent("API_ApiUserPermission")]
    public class ApiUserPermission : XPObject
    {
        public ApiUserPermission(Session session) : base(session) { }


        public bool Enabled { get; set; }


        /// <summary>
        /// This must use the same association name as ApiUser.ApiUserPermissions, or XPO cannot
        /// pair the two ends.
        /// </summary>
        [Association("ApiUserPermission-ApiUser")]
        public ApiUser ApiUser { get; set; }

        [Association("ApiUserPermission-Customer")]
        public Customer Customer { get; set; }

        [Association("ApiUserPermissionClaim-ApiUserPermission"), Aggregated]
        public XPCollection<ApiUserPermissionClaim> ApiUserPermissionClaims { get { return GetCollection<ApiUserPermissionClaim>("ApiUserPermissionClaims"); } }
    }

    [DeferredDeletion(false)]
    [Persistent("API_ApiUserPermissionClaim")]
    public class ApiUserPermissionClaim : XPObject
    {
        public ApiUserPermissionClaim(Session session) : base(session) { }


        public string Name { get; set; }

        /// <summary>
        /// Value is a plain bool, so a claim row can exist while holding false.
        /// </summary>
        public bool Value { get; set; }


        [Association("ApiUserPermissionClaim-ApiUserPermission")]
        public ApiUserPermission ApiUserPermission { get; set; }
    }
}
