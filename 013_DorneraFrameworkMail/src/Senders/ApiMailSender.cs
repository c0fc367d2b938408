/*
 * Sends a message, or fetches an overview of past sends, through a connector that LoadSettings
 * creates from the settings' URL and customer id. Both calls pass the caller's tokens to the
 * connector, together with this sender's timeout and retry count. Any exception is turned into an
 * unsuccessful result rather than thrown.
 */
using Dornera.API.Mail.Connector;
using Dornera.API.Mail.Connector.Models;
using Dornera.Framework.Mail.Models;
using Dornera.Framework.Mail.Senders.Interfaces;
using System;
using System.Linq;
using System.Net.Mail;
using System.Threading.Tasks;

namespace Dornera.Framework.Mail.Senders
{
    internal class ApiMailSender : IMailSender
    {
        /// <summary>
        /// These are not taken from the settings, so the defaults reach the connector unless they
        /// are set on the object.
        /// </summary>
        public int TimeoutAmount { get; set; } = 30;
        public int RetryCountOnFail { get; set; } = 1;
        public string FromEmail { get; set; }
        public string FromName { get; set; }
        public string BccEmail { get; set; }
        FSMailApiConnector _mailApiConnector;
        public bool CheckSettings()
        {
            // Only the sender address is checked; the connector itself is not.
            return !string.IsNullOrEmpty(FromEmail);
        }
        public async Task<MailSenderResult> Send(
            MailMessage mailMessage,
            bool important,
            string accessToken,
            string accessTokenForAuthorization = "")
        {
            MailSenderResult result = new MailSenderResult { IsApi = true };

            try
            {
                // The sender and copy addresses are written onto the caller's MailMessage, so
                // sending the same object again adds the copy address a second time.
                mailMessage.From = new MailAddress(FromEmail, FromName);
                if (!string.IsNullOrEmpty(BccEmail))
                {

                    mailMessage.Bcc.Add(BccEmail);
                }

                ApiMailMessage message = new ApiMailMessage(mailMessage)
                {
                    Important = important
                };

                ApiMailMessageResponse response = await _mailApiConnector
                    .SendNew(accessToken, message, TimeoutAmount, RetryCountOnFail, accessTokenForAuthorization).ConfigureAwait(false);
                result.ApiSendResponse = response;
                result.Succeeded = true;
            }
            catch (Exception ex)
            {
                // The error starts with the first recipient's address, and that part is empty when
                // there is no recipient.
                result.ErrorMessage = mailMessage.To.FirstOrDefault()?.Address + ": " + ex.Message;
            }

            return result;
        }
        public async Task<MailSenderResult> Get(
            string accessToken,
            int dayCount,
            bool onlyErrors,
            string accessTokenForAuthorization = "")
        {
            MailSenderResult result = new MailSenderResult { IsApi = true };

            try
            {
                ApiMailOverviewResponse response = await _mailApiConnector
                    .GetOverview(accessToken, dayCount, onlyErrors, TimeoutAmount, RetryCountOnFail, accessTokenForAuthorization).ConfigureAwait(false);

                result.ApiGetResponse = response;
                result.Succeeded = true;
            }
            catch (Exception ex)
            {
                result.ErrorMessage = ex.Message ?? "";
            }

            return result;
        }
        public void LoadSettings(MailSenderSettings settings)
        {
            if (settings == null)
            {
                // Clearing the connector makes later Send and Get calls fail inside their try
                // blocks and return an unsuccessful result.
                _mailApiConnector = null;
                return;
            }

            _mailApiConnector = new FSMailApiConnector(new Uri(settings.MailApiUrl), settings.CustomerGuid);

            FromEmail = settings.FromEmail;
            FromName = settings.FromName;
            BccEmail = settings.BccEmail;
        }
    }
}
