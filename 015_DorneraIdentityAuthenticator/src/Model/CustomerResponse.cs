/*
 * One entry of the customer list returned by GetCustomerList.
 */
namespace Dornera.Identity.Authenticator.Model
{
    public class CustomerResponse
    {
        public string FSID { get; set; }
        public string Name { get; set; }
    }
}
