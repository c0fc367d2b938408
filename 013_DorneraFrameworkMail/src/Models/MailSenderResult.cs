/*
 * Outcome of a send or overview call; IsApi and the two response fields are filled only by the API
 * sender.
 */
using Dornera.API.Mail.Connector.Models;

namespace Dornera.Framework.Mail.Models
{
    public class MailSenderResult
    {
        public bool Succeeded { get; set; }
        public string ErrorMessage { get; set; }
        public bool IsApi { get; set; }
        public ApiMailMessageResponse ApiSendResponse { get; set; }
        public ApiMailOverviewResponse ApiGetResponse { get; set; }
    }
}
