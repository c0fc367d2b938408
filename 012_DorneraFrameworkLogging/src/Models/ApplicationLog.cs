/*
 * Maps each log entry to one row of the SYS_ApplicationLog table, keyed by a Guid. The text
 * setters trim values to their column sizes before SetPropertyValue records the change. Because
 * DeferredDeletion is false, a delete removes the row itself.
 */
using System;
using DevExpress.Xpo;
using Dornera.Framework.Logging.Enums;

namespace Dornera.Framework.Logging.Models
{
	[Persistent("SYS_ApplicationLog")]
	[DeferredDeletion(false)]
	public class ApplicationLog : XPLiteObject
	{
		#region Fields

		private string _class;

		private DateTime _dateTime;

		private string _exceptionMessage;

		private Guid _id;

		private string _message;

		private string _stacktrace;

		private LogTypeEnum _type;

		private string _username;

		#endregion Fields

		#region Properies

		[Key]
		public Guid Id
		{
			get { return _id; }
			set { SetPropertyValue("Id", ref _id, value); }
		}

		public DateTime DateTime
		{
			get { return _dateTime; }
			set { SetPropertyValue("DateTime", ref _dateTime, value); }
		}

		public LogTypeEnum Type
		{
			get { return _type; }
			set { SetPropertyValue("Type", ref _type, value); }
		}

		public string Class
		{
			get { return _class; }
			set { SetPropertyValue("Class", ref _class, value); }
		}

		[Size(400)]
		public string Message
		{
			get { return _message; }
			// Keeps at most 399 characters, so a 450-character message keeps only its first 399.
			// Length is read directly, so the value must not be null, and LogHandler passes an
			// empty string in its place.
			set { SetPropertyValue("Message", ref _message, value.Length <= 399 ? value : value.Substring(0, 399)); }
		}

		[Size(500)]
		public string ExceptionMessage
		{
			get { return _exceptionMessage; }
			// A null value passes through as null, and longer text keeps 499 characters.
			set { SetPropertyValue("ExceptionMessage", ref _exceptionMessage, (value?.Length <= 499) ? value : value?.Substring(0, 499)); }
		}

		[Size(2000)]
		public string Stacktrace
		{
			get { return _stacktrace; }
			// Keeps up to 2000 characters, the full column size.
			set { SetPropertyValue("Stacktrace", ref _stacktrace, (value?.Length <= 2000) ? value : value?.Substring(0, 2000)); }
		}

		[Size(400)]
		public string Username
		{
			get { return _username; }
			set { SetPropertyValue("Username", ref _username, (value?.Length <= 400) ? value : value?.Substring(0, 400)); }
		}
		#endregion Properies

		public ApplicationLog(Session session) : base(session)
		{
		}

		/// <summary>
		/// Binds to Session.DefaultSession, whereas LogHandler uses the session constructor with
		/// its UnitOfWork.
		/// </summary>
		public ApplicationLog() : base(Session.DefaultSession)
		{
		}
	}
}
