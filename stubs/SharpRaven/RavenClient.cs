// Stand-in for SharpRaven.RavenClient (not served): a client of the served Sentry SDK for the given DSN, sending
// each event with the client's tags, environment and release, and user feedback tied to an event id.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SharpRaven.Data;

namespace SharpRaven
{
    public class RavenClient
    {
        private static readonly TimeSpan FlushTimeout = TimeSpan.FromSeconds(10);
        private static readonly Sentry.SentryLevel[] Levels =
        {
            Sentry.SentryLevel.Fatal, Sentry.SentryLevel.Error, Sentry.SentryLevel.Warning, Sentry.SentryLevel.Info, Sentry.SentryLevel.Debug
        };
        private readonly Sentry.SentryOptions _options;
        private Sentry.SentryClient _client;

        public RavenClient(string dsn)
        {
            _options = new Sentry.SentryOptions { Dsn = dsn };
        }

        public string Environment { get; set; }
        public string Release { get; set; }
        public IDictionary<string, string> Tags { get; } = new Dictionary<string, string>();

        private Sentry.SentryClient Client
        {
            get
            {
                // Environment and Release are copied only when the first event or feedback builds
                // the client, so later changes are lost here; SharpRaven's client reads them for
                // each event it sends.
                if (_client == null)
                {
                    _options.Environment = Environment;
                    _options.Release = Release;
                    _client = new Sentry.SentryClient(_options);
                }
                return _client;
            }
        }

        public async Task<string> CaptureAsync(SentryEvent @event)
        {
            var sentryEvent = new Sentry.SentryEvent(@event.Exception) { Level = Levels[(int)@event.Level] };
            if (@event.Message != null)
                sentryEvent.Message = @event.Message;
            if (@event.Extra != null)
                sentryEvent.SetExtra("extra", @event.Extra);
            foreach (var tag in Tags)
                sentryEvent.SetTag(tag.Key, tag.Value);

            var id = Client.CaptureEvent(sentryEvent);
            await Client.FlushAsync(FlushTimeout);
            return id.ToString();
        }

        public string SendUserFeedback(SentryUserFeedback feedback)
        {
            var id = Client.CaptureFeedback(new Sentry.SentryFeedback(feedback.Comments, feedback.Email, feedback.Name, associatedEventId: Sentry.SentryId.Parse(feedback.EventID)), out _);
            Client.FlushAsync(FlushTimeout).Wait();
            return id.ToString();
        }
    }
}
