/*
 * Sends a message synchronously with SmtpClient and wraps the outcome in a completed task. The
 * server, port, credentials, SSL flag and timeout are copied in by LoadSettings. Token arguments
 * are ignored, and Get does no work.
 */
using Dornera.Framework.Mail.Models;
using Dornera.Framework.Mail.Senders.Interfaces;
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;

namespace Dornera.Framework.Mail.Senders
{
    public class SmtpMailSender : IMailSender
    {
        public SmtpMailSender()
        {
        }
        public int TimeoutAmount { get; set; }
        public int RetryCountOnFail { get; set; }
        public string FromEmail { get; set; }
        public string FromName { get; set; }
        public string BccEmail { get; set; }
        NetworkCredential _credentials;
        int _port;
        string _server;
        bool _ssl;
        public bool CheckSettings()
        {
            // All three conditions must hold; for example, a server and sender that are set with
            // port 0 gives false.
            return !(string.IsNullOrEmpty(_server) || string.IsNullOrEmpty(FromEmail) || _port < 1);
        }
        public Task<MailSenderResult> Send(
            MailMessage mailMessage,
            bool important,
            string accessToken = null,
            string accessTokenForAuthorization =null)
        {
            MailSenderResult result = new MailSenderResult();

            using (SmtpClient smtpClient = new SmtpClient(_server, _port))
            {
                // Credentials are attached only when a user name is present, so a credential
                // object with an empty name leaves the client without credentials.
                if (!string.IsNullOrEmpty(_credentials?.UserName))
                {
                    smtpClient.Credentials = _credentials;
                }

                // MailAddress is built outside the try, so a missing or malformed sender address
                // throws to the caller instead of returning a failed result.
                mailMessage.From = new MailAddress(FromEmail, FromName);
                if (!string.IsNullOrEmpty(BccEmail))
                { 
                    
                    mailMessage.Bcc.Add(BccEmail);
                }
                smtpClient.EnableSsl = _ssl;
                // SmtpClient.Timeout is in milliseconds, so the TimeoutAmount from the settings is
                // read as milliseconds here.
                smtpClient.Timeout = TimeoutAmount;
                try
                {
                    smtpClient.Send(mailMessage);
                    result.Succeeded = true;
                }
                catch (Exception ex)
                {
                    result.ErrorMessage = mailMessage.To.FirstOrDefault()?.Address + ": " + ex.Message;
                }

                return Task.FromResult(result);
            }
        }

        public Task<MailSenderResult> Get(
            string accessToken = null,
            int dayCount = 0,
            bool onlyErrors = false,
            string accessTokenForAuthorization = null )
        {
            return Task.FromResult(new MailSenderResult());
        }
        public void LoadSettings(MailSenderSettings settings)
        {
            if (settings == null)
            {
                // Only the server is cleared, which is enough to make CheckSettings return false.
                _server = null;
                return;
            }
            _server = settings.SmtpServer;
            _port = settings.SmtpPort;
            _credentials = settings.SmtpCredentials;
            _ssl = settings.SmtpSsl;
            TimeoutAmount = settings.TimeoutAmount;
            FromEmail = settings.FromEmail;
            FromName = settings.FromName;
            BccEmail = settings.BccEmail;
        }
    }
}
