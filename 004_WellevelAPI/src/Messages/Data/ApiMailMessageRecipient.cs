/*
 * One mail recipient copied from a MailAddress with its To, Cc or Bcc role; Name is the display
 * name, which may be empty.
 */
using System.Net.Mail;
using Wellevel.API.Messages.Enums;

namespace Wellevel.API.Messages.Data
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
