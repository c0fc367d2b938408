/*
 * One cache entry for DatabaseInfoHandler: AuthID and CustomerFSID form the lookup key, and
 * DatabaseInfo holds the cached reply.
 */
using Dornera.Identity.Authenticator.Model;

namespace Cytato.Data.Cloud.DatabaseInfo.Models
{
    public class DatabaseInfoResponseStore
    {
        public string AuthID { get; set; }
        public string CustomerFSID { get; set; }
        public string DepartmentFSID { get; set; }

        public DatabaseInfoResponse DatabaseInfo { get; set; }
    }
}
