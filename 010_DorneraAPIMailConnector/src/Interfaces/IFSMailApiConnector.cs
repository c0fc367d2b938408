/*
 * Contract for sending; it exposes only the SendNew overload without tokenForAuthorization, so
 * GetOverview needs the concrete class.
 */
using Dornera.API.Mail.Connector.Models;
using System.Threading.Tasks;

namespace Dornera.API.Mail.Connector.Interfaces
{
    public interface IFSMailApiConnector
    {
        Task<ApiMailMessageResponse> SendNew(string accessToken, ApiMailMessage message, int timeOut= 30, int retryCount = 1);


    }
}
