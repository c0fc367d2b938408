/*
 * JSON body sent by AuthClient.Authorize, carrying the customer and department ids.
 */
namespace Dornera.Identity.Authenticator.Model
{
    public class AuthRequest
    {
        public string CustomerFSID { get; set; }
        public string DepartmentFSID { get; set; }
    }
}
