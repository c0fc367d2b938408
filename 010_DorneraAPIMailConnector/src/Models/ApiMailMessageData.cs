/*
 * One named data item of a mail message, tagged by kind. ApiMailMessage fills Name, base64 Value,
 * Type and media type, and leaves RecipientEmail unset.
 */
using System;

using Dornera.API.Mail.Connector.Enums;

namespace Dornera.API.Mail.Connector.Models
{
    public class ApiMailMessageData
    {
        public string Name { get; set; }
        /// <summary>
        /// Actual data. Must be base64 encoded.
        /// </summary>
        public string Value { get; set; }
        public ApiMailMessageDataType Type { get; set; }
        public string RecipientEmail { get; set; }
        public string DocumentType { get; set; }
    }
}
