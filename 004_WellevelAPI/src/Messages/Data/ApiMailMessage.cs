/*
 * Converts a System.Net.Mail MailMessage into a serializable message. It carries the sender, one
 * body text, inline images and attachments as base64 Data entries, and the To, Cc and Bcc
 * recipients. Important and SendAt are not set by the constructor and keep false and null unless
 * assigned later.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using Wellevel.API.Messages.Enums;

namespace Wellevel.API.Messages.Data
{
	public class ApiMailMessage
	{
		public string Subject { get; set; }

		public string FromEmail { get; set; }

		public string FromName { get; set; }

		public bool Important { get; set; }

		public DateTime? SendAt { get; set; }

		public string HtmlValue { get; set; }

		public string PlainValue { get; set; }

		/// <summary>
		/// Initialized empty so the constructor can add to it, and a message with no images or
		/// attachments still serializes an empty list.
		/// </summary>
		public List<ApiMailMessageData> Data { get; set; } = new List<ApiMailMessageData>();

		public List<ApiMailMessageRecipient> Recipients { get; set; } = new List<ApiMailMessageRecipient>();

        public ApiMailMessage(MailMessage mailMessage)
        {
            Subject = mailMessage.Subject;
            // From must be set on the MailMessage; a null From throws here.
            FromEmail = mailMessage.From.Address;
            FromName = mailMessage.From.DisplayName;

            if (mailMessage.AlternateViews.Any())
            {
                // Prefers the first text/html view and otherwise takes the first view, whose text
                // still lands in HtmlValue even if it is plain text.
                var bodyView = mailMessage.AlternateViews.FirstOrDefault(v => string.Equals(v.ContentType.MediaType, "text/html", StringComparison.OrdinalIgnoreCase)) ?? mailMessage.AlternateViews.First();
                // Reading starts at the stream's current position, and disposing the StreamReader
                // also closes the view's stream.
                HtmlValue = ReadBodyStream(bodyView.ContentStream);
                foreach (var linkedResource in bodyView.LinkedResources)
                {
                    // Only linked resources of the chosen view whose media type starts with
                    // "image/" are kept, e.g. image/png; all other resources are dropped.
                    if (!string.IsNullOrEmpty(linkedResource.ContentType.MediaType) &&
                        linkedResource.ContentType.MediaType.StartsWith("image/"))
                    {
                        Data.Add(new ApiMailMessageData()
                        {
                            DocumentType = linkedResource.ContentType.MediaType,
                            Name = linkedResource.ContentId,
                            Type = ApiMailMessageDataType.Image,
                            Value = ReadAttachmentStream(linkedResource.ContentStream)
                        });
                    }
                }
            }
            else if (mailMessage.IsBodyHtml)
            {
                // Without alternate views, exactly one of HtmlValue or PlainValue is set, chosen
                // by IsBodyHtml.
                HtmlValue = mailMessage.Body;
            }
            else
            {
                PlainValue = mailMessage.Body;
            }

            foreach (var attachment in mailMessage.Attachments)
            {
                var apiMailMessageData = new ApiMailMessageData
                {
                    Type = ApiMailMessageDataType.Attachment,
                    Name = attachment.Name,
                    Value = ReadAttachmentStream(attachment.ContentStream),
                    DocumentType = attachment.ContentType.MediaType
                };
                Data.Add(apiMailMessageData);
            }

            // Recipients are listed To first, then Cc, then Bcc.
            foreach (var mailAddress in mailMessage.To)
            {
                Recipients.Add(new ApiMailMessageRecipient(mailAddress, ApiMailMessageReciptientType.To));
            }

            foreach (var mailAddress in mailMessage.CC)
            {
                Recipients.Add(new ApiMailMessageRecipient(mailAddress, ApiMailMessageReciptientType.Cc));
            }

            foreach (var mailAddress in mailMessage.Bcc)
            {
                Recipients.Add(new ApiMailMessageRecipient(mailAddress, ApiMailMessageReciptientType.Bcc));
            }
        }

        private string ReadAttachmentStream(Stream stream)
        {
            using (var memoryStream = new MemoryStream())
            {
                stream.CopyTo(memoryStream);
                // Base64 turns every 3 bytes into 4 characters, so a 3000-byte file gives a
                // 4000-character Value.
                return Convert.ToBase64String(memoryStream.ToArray());
            }
        }

        private string ReadBodyStream(Stream stream)
        {
            using (var streamReader = new StreamReader(stream, Encoding.UTF8))
            {
                return streamReader.ReadToEnd();
            }
        }
	}
}
