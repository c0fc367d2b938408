// Stand-in for SharpRaven.Data.SentryEvent, ErrorLevel and SentryUserFeedback (not served): what a report holds
// until RavenClient hands it on to the Sentry SDK.
using System;

namespace SharpRaven.Data
{
    public enum ErrorLevel
    {
        Fatal,
        Error,
        Warning,
        Info,
        Debug
    }

    public class SentryEvent
    {
        public SentryEvent(Exception exception)
        {
            Exception = exception;
        }

        public SentryEvent(string message)
        {
            Message = message;
        }

        public Exception Exception { get; }
        public string Message { get; }
        public object Extra { get; set; }
        public ErrorLevel Level { get; set; }
    }

    public class SentryUserFeedback
    {
        public string EventID { get; set; }
        public string Name { get; set; }
        public string Comments { get; set; }
        public string Email { get; set; }
    }
}
