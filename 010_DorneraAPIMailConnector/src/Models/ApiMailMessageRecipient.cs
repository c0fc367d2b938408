/*
 * One addressee with its To, Cc or Bcc role. It copies the display name and address from a
 * MailAddress, and a null address throws on construction.
 */
using System;
using System.Net.Mail;
using Dornera.API.Mail.Connector.Enums;

namespace Dornera.API.Mail.Connector.Models
{
    public class ApiMailMessageRecipient
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public ApiMailMessageReciptientType Type { get; set; }

        public ApiMailMessageRecipient(MailAddress mailAddress, ApiMailMessageReciptientType type)
        {
            Type = type;
            Name = mailAddress.DisplayName;
            Email = mailAddress.Address;
        }
    }
}
