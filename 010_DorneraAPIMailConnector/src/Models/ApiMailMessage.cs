/*
 * Converts a System.Net.Mail.MailMessage into the shape that FSMailApiConnector.SendNew serializes
 * to JSON. The constructor copies subject and sender. It takes the body from alternate views when
 * any exist and otherwise from Body. Inline images and attachments become base64 data items, and
 * recipients are added in the order To, CC, Bcc, each tagged with its role. Reading a body view
 * disposes that view's content stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using Dornera.API.Mail.Connector.Enums;

namespace Dornera.API.Mail.Connector.Models
{
    public class ApiMailMessage
    {
        public string Subject { get; set; }
        public string FromEmail { get; set; }
        public string FromName { get; set; }
        public string Template { get; set; }
        public bool Important { get; set; }
        public DateTime? SendAt { get; set; }
        public string HtmlValue { get; set; }
        public string PlainValue { get; set; }
        /// <summary>
        /// Both lists start empty, so the constructor can Add directly, and input without
        /// attachments or recipients serializes as empty lists rather than null.
        /// </summary>
        public List<ApiMailMessageData> Data { get; set; } = new List<ApiMailMessageData>();
        public List<ApiMailMessageRecipient> Recipients { get; set; } = new List<ApiMailMessageRecipient>();

        /// <summary>
        /// Copies from the stream's current position to its end and returns the bytes as base64, as
        /// ApiMailMessageData.Value requires; the source stream is left open.
        /// </summary>
        private string ReadAttachmentStream(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Decodes the whole stream as UTF-8 whatever the view's charset; disposing the reader also
        /// disposes the stream.
        /// </summary>
        private string ReadBodyStream(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// mailMessage and its From address must be non-null, or a NullReferenceException is thrown
        /// here.
        /// </summary>
        public ApiMailMessage(MailMessage mailMessage)
        {
            Subject = mailMessage.Subject;
            FromEmail = mailMessage.From.Address;
            FromName = mailMessage.From.DisplayName;

            //Get Body and separate images
            if(mailMessage.AlternateViews.Any())
            {
                // Prefers the first text/html view, else the first view of any type. Example:
                // views [text/plain, text/html] set both PlainValue and HtmlValue; a lone
                // text/plain view is both view and plainView, so only PlainValue is set.
                var view = mailMessage.AlternateViews.FirstOrDefault(v => string.Equals(v.ContentType.MediaType, "text/html", StringComparison.OrdinalIgnoreCase)) ?? mailMessage.AlternateViews.First();
                var plainView = mailMessage.AlternateViews.FirstOrDefault(v => string.Equals(v.ContentType.MediaType, "text/plain", StringComparison.OrdinalIgnoreCase));
                if(plainView != null)
                {
                    PlainValue = ReadBodyStream(plainView.ContentStream);
                }
                // Skipping when both are the same view avoids reading an already disposed stream
                // and copying plain text into HtmlValue.
                if(view != plainView)
                {
                    HtmlValue = ReadBodyStream(view.ContentStream);
                }
                // Only the chosen view's linked resources are scanned, and non-image ones are
                // dropped; each image's ContentId becomes its Name, the id that cid: references
                // use.
                foreach(var resource in view.LinkedResources)
                {                   
                    if(!string.IsNullOrEmpty(resource.ContentType.MediaType) && resource.ContentType.MediaType.StartsWith("image/"))
                    {
                        Data.Add(new ApiMailMessageData {
                            DocumentType = resource.ContentType.MediaType
                            , Name = resource.ContentId
                            , Type = ApiMailMessageDataType.Image
                            , Value = ReadAttachmentStream(resource.ContentStream)
                        });
                    }
                }
                
            }
            else if(mailMessage.IsBodyHtml)
            {
                // Body is read only when there are no alternate views; IsBodyHtml then decides
                // which field gets it.
                HtmlValue = mailMessage.Body;
            }
            else
            {
                PlainValue = mailMessage.Body;
            }


            //Get attachments
            foreach (var attachment in mailMessage.Attachments)
            {
                // Every attachment is included whatever its media type, with RecipientEmail left
                // unset.
                var attachmentData = new ApiMailMessageData
                {
                    Type = ApiMailMessageDataType.Attachment
                    , Name = attachment.Name
                    , Value = ReadAttachmentStream(attachment.ContentStream)
                    , DocumentType = attachment.ContentType.MediaType
                };
                Data.Add(attachmentData);
            }

            //Get recipients
            foreach (MailAddress mailAddress in mailMessage.To)
            {
                Recipients.Add(new ApiMailMessageRecipient(mailAddress,ApiMailMessageReciptientType.To));
            }
            foreach (MailAddress mailAddress in mailMessage.CC)
            {
                Recipients.Add(new ApiMailMessageRecipient(mailAddress,ApiMailMessageReciptientType.Cc));
            }
            foreach (MailAddress mailAddress in mailMessage.Bcc)
            {
                Recipients.Add(new ApiMailMessageRecipient(mailAddress,ApiMailMessageReciptientType.Bcc));
            }

        }
    }
}
