/*
 * Contract for the server calls AuthClient makes: database info, authorization with or without
 * storing the result, and the customer list. The two-string Authorize overload takes the user auth
 * id first, unlike the flow-based overload, so positional string arguments must match the overload
 * chosen.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Dornera.Identity.Authenticator.Enum;
using Dornera.Identity.Authenticator.Model;
using Microsoft.Extensions.Logging;

namespace Dornera.Identity.Authenticator.Interfaces
{
    public interface IAuthClient
    {
        Task<DatabaseInfoResponse> GetDataBaseInfo(AuthFlow flow, string customerFSID, ILogger logger = null, string departmentFSID = null,
            string authID = null, string accessToken = null);
        
        Task<AuthResponse> Authorize(string userAuthID, string customerFSID, string departmentFSID = null);

        Task<AuthResponse> Authorize(AuthFlow flow, string customerFSID, string accessToken = null, string departmentFSID = null,
            string userAuthID = null);

        Task<AuthResponse> AuthorizeAndStore(AuthFlow flow, string customerFSID, string accessToken = null,
            string departmentFSID = null, string userAuthID = null);

        Task<List<CustomerResponse>> GetCustomerList(AuthFlow flow);
    }
}
