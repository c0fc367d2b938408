/*
 * One named data item of a mail message; for Image and Attachment entries, Value holds base64
 * content and DocumentType holds the MIME type.
 */
using System;
using Wellevel.API.Messages.Enums;

namespace Wellevel.API.Messages.Data
{
	public class ApiMailMessageData
	{
		public string Name { get; set; }

		public string Value { get; set; }

		public ApiMailMessageDataType Type { get; set; }

		public string RecipientEmail { get; set; }

		public string DocumentType { get; set; }
	}
}
