/*
 * Connection details read from the database endpoint by AuthClient.GetDataBaseInfo.
 */
namespace Dornera.Identity.Authenticator.Model
{
    public class DatabaseInfoResponse
    {
        public string Server { get; set; }
        public string Database { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
