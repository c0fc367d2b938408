/*
 * XPO persistent customer stored in table API_Customer. Its string columns are capped by the Size
 * attributes.
 */
using System;
using DevExpress.Xpo;

namespace Cytato.Data.Cloud.Database.Security
{
    [DeferredDeletion(false)]
    [Persistent("API_Customer")]
    public class Customer : XPObject
    {
        public Customer(Session session) : base(session) { }

        [Size(40)]
        public string Guid { get; set; }

        [Size(250)]
        public string Name { get; set; }

        [Size(250)]
        public string Database { get; set; }

        public bool Enabled { get; set; }


        /// <summary>
        /// Permissions are Aggregated here as well as on ApiUser, so deleting either owner deletes
        /// the permission rows it holds.
        /// </summary>
        [Association("ApiUserPermission-Customer"), Aggregated]
        public XPCollection<ApiUserPermission> ApiUserPermissions { get { return GetCollection<ApiUserPermission>("ApiUserPermissions"); } }
    }
}
