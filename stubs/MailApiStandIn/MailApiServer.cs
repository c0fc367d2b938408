// Stand-in for the mail API server (not to be had here): an HttpListener on 127.0.0.1 that takes the
// mail messages posted to "message" (one reference per message and per recipient) and lists what it took
// for that customer under "overview?dayCount=N&onlyErrors=bool". A recipient address that does not parse
// is logged as refused (State 2), a taken one as accepted (State 1). Calls without a bearer token or a
// customer id header get 401; a message without recipients, or a bad query, gets 400 with {ID, Message}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace MailApiStandIn
{
    public sealed class MailApiServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly List<(string customer, JsonObject row)> _log = new List<(string, JsonObject)>();

        public Uri BaseUri { get; }

        /// <summary>The headers of the requests taken, in order.</summary>
        public List<WebHeaderCollection> RequestHeaders { get; } = new List<WebHeaderCollection>();

        public MailApiServer(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }

            BaseUri = new Uri($"http://127.0.0.1:{port}/api/v1/");
            _listener.Prefixes.Add(BaseUri.ToString());
            _listener.Start();
            Task.Run(Listen);
        }

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }

                var (status, body) = Handle(context.Request);
                var bytes = Encoding.UTF8.GetBytes(body?.ToJsonString() ?? "");
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private (int, JsonNode) Handle(HttpListenerRequest request)
        {
            lock (_log)
            {
                RequestHeaders.Add(new WebHeaderCollection { request.Headers });
                var customer = request.Headers["fs-customer-id"] ?? request.Headers["customer_guid"];
                var bearer = request.Headers["Authorization"]?.StartsWith("Bearer ") == true;
                if (!bearer && string.IsNullOrEmpty(customer))
                {
                    return (401, null);
                }

                var path = request.Url.AbsolutePath.Substring(BaseUri.AbsolutePath.Length);
                if (request.HttpMethod == "POST" && path == "message")
                {
                    using var reader = new StreamReader(request.InputStream, Encoding.UTF8);
                    return PostMessage(customer, JsonNode.Parse(reader.ReadToEnd()).AsObject());
                }

                if (request.HttpMethod == "GET" && path == "overview")
                {
                    if (!int.TryParse(request.QueryString["dayCount"], out var dayCount) ||
                        !bool.TryParse(request.QueryString["onlyErrors"] ?? "false", out var onlyErrors))
                    {
                        return Error(2, "dayCount and onlyErrors are required.");
                    }

                    var from = DateTime.Now.Date.AddDays(-dayCount);
                    var rows = _log.Where(l => l.customer == customer && (DateTime)l.row["Date"] >= from && (!onlyErrors || (int)l.row["State"] == 2))
                        .Select(l => (JsonNode)l.row.DeepClone());
                    return (200, new JsonObject { ["Messages"] = new JsonArray(rows.ToArray()) });
                }

                return (404, null);
            }
        }

        private (int, JsonNode) PostMessage(string customer, JsonObject message)
        {
            var recipients = message["Recipients"]?.AsArray();
            if (recipients == null || recipients.Count == 0)
            {
                return Error(1, "The message has no recipients.");
            }

            var reference = Guid.NewGuid().ToString("N");
            var now = DateTime.Now;
            var sendAt = (DateTime?)message["SendAt"] ?? now;
            var answers = new JsonArray();
            foreach (var recipient in recipients)
            {
                var email = (string)recipient["Email"];
                var valid = MailAddress.TryCreate(email, out _);
                var recipientReference = reference + "-" + answers.Count;
                _log.Add((customer, new JsonObject
                {
                    ["Date"] = now,
                    ["Sender"] = (string)message["FromEmail"],
                    ["Email"] = email,
                    ["Subject"] = (string)message["Subject"],
                    ["State"] = valid ? 1 : 2,
                    ["Description"] = valid ? "Accepted" : "Refused",
                    ["Diagnosis"] = valid ? null : "Invalid recipient address",
                    ["SentAt"] = sendAt
                }));
                answers.Add(new JsonObject { ["Email"] = email, ["Reference"] = recipientReference });
            }

            return (200, new JsonObject { ["Reference"] = reference, ["Messages"] = answers });
        }

        private static (int, JsonNode) Error(int id, string message)
        {
            return (400, new JsonObject { ["ID"] = id, ["Message"] = message });
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
