/*
 * Common contract for the API and SMTP senders. The token parameters matter only to the API
 * sender, and the SMTP sender's Get returns an empty, unsuccessful result.
 */
using Dornera.Framework.Mail.Models;
using System.Net.Mail;
using System.Threading.Tasks;

namespace Dornera.Framework.Mail.Senders.Interfaces
{
    public interface IMailSender
    {
        int TimeoutAmount { get; set; }
        int RetryCountOnFail { get; set; }
        string FromEmail { get; set; }
        string FromName { get; set; }
        void LoadSettings(MailSenderSettings settings);
        bool CheckSettings();
        Task<MailSenderResult> Send(MailMessage mailMessage, bool important, string accessToken, string accessTokenForAuthorization = "");
        Task<MailSenderResult> Get(string accessToken, int dayCount, bool onlyErrors, string accessTokenForAuthorization = "");
    }
}
