using Dornera.Framework.Mail.Models;
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Threading.Tasks;
using Wellevel.Framework.Enums;

namespace Dornera.Framework.Mail.Extensions
{
    public static class MailMessageExtensions
    {
        /// <summary>
        /// Adds the copies (CC), the files (name, path) and the signature to the message and sends it
        /// through <see cref="FSMailSender.Instance"/> (mail API or SMTP, as its settings say).
        /// </summary>
        public static Task<MailSenderResult> Send(this MailMessage mailMessage, string fromEmail, string fromName, string apiKey, MailForm mailForm,
            IList<string> mailCopies, IList<(string name, string path)> attachments, string signature)
        {
            if (!string.IsNullOrEmpty(fromEmail))
            {
                mailMessage.From = new MailAddress(fromEmail, fromName);
            }

            foreach (var copy in mailCopies ?? new List<string>())
            {
                mailMessage.CC.Add(copy);
            }

            foreach (var (name, path) in attachments ?? new List<(string, string)>())
            {
                mailMessage.Attachments.Add(new Attachment(path) { Name = string.IsNullOrEmpty(name) ? System.IO.Path.GetFileName(path) : name });
            }

            if (!string.IsNullOrEmpty(signature))
            {
                mailMessage.Body += Environment.NewLine + signature;
            }

            return FSMailSender.Instance.SendAsync(mailMessage, false);
        }
    }
}
