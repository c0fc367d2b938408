/*
 * Configuration passed to both senders. The API sender reads the customer id, the API URL and the
 * sender addresses. The SMTP sender reads the Smtp fields, the timeout and the sender addresses.
 */
using System.Net;

namespace Dornera.Framework.Mail.Models
{
    public class MailSenderSettings
    {
        public string CustomerGuid { get; set; }

        public string FromEmail { get; set; }
        public string FromName { get; set; }
        public string BccEmail { get; set; }
        public int RetryCountOnFail { get; set; }
        public int TimeoutAmount { get; set; }
        public string MailApiUrl { get; set; } = "https://message-api.service.example/api/v1/";


        public string SmtpServer { get; set; }
        public NetworkCredential SmtpCredentials { get; set; }
        public int SmtpPort { get; set; }
        public bool SmtpSsl { get; set; }
    }
}
