// Stand-in web server for the stand-in identity/authorization servers: a small HTTP/1.1 server (optionally over TLS
// with the loopback certificate) bound to 127.0.0.1 (named localhost), one request per connection, handing each request to a handler.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace IdentityServerStandIn
{
    public class StandInRequest
    {
        public string Method { get; set; }
        public string Path { get; set; }
        public string Query { get; set; }
        public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string Body { get; set; }

        public string BearerToken
        {
            get
            {
                Headers.TryGetValue("Authorization", out var value);
                return value != null && value.StartsWith("bearer ", StringComparison.OrdinalIgnoreCase) ? value.Substring(7).Trim() : null;
            }
        }
    }

    public class StandInResponse
    {
        public int Status { get; set; } = 200;
        public string Json { get; set; }

        public static StandInResponse Error(int status, string error) =>
            new StandInResponse { Status = status, Json = Newtonsoft.Json.JsonConvert.SerializeObject(new { error }) };
    }

    public abstract class LoopbackHttpServer : IDisposable
    {
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly X509Certificate2 _certificate;

        /// <summary>Requests seen, in order (method and path).</summary>
        public List<string> Log { get; } = new List<string>();

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        /// <summary>The address as the clients' settings take it: host and port, without scheme (the certificate's DNS name).</summary>
        public string HostAndPort => $"localhost:{Port}";

        public string BaseUrl => $"{(_certificate != null ? "https" : "http")}://{HostAndPort}";

        /// <summary>The certificate the TLS stand-ins present (self-signed, localhost / 127.0.0.1).</summary>
        public static X509Certificate2 LoopbackCertificate()
        {
            using (var stream = typeof(LoopbackHttpServer).Assembly.GetManifestResourceStream("standin-loopback.pfx"))
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return new X509Certificate2(memory.ToArray(), "", X509KeyStorageFlags.Exportable);
            }
        }

        /// <summary>
        /// For a test process on Mono: trust the loopback certificate as the TLS trust anchor (Mono's default TLS settings;
        /// .NET test processes take it from SSL_CERT_FILE=standin-loopback.pem instead).
        /// </summary>
        public static void TrustLoopbackCertificateOnMono()
        {
            var settingsType = Assembly.Load("Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756")
                .GetType("Mono.Security.Interface.MonoTlsSettings");
            var settings = settingsType.GetProperty("DefaultSettings").GetValue(null);
            settingsType.GetProperty("TrustAnchors").SetValue(settings,
                new X509CertificateCollection { new X509Certificate(LoopbackCertificate().Export(X509ContentType.Cert)) });
        }

        protected LoopbackHttpServer(bool useTls)
        {
            if (useTls)
                _certificate = LoopbackCertificate();
            _listener.Start();
            Task.Run(AcceptLoop);
        }

        protected abstract StandInResponse Handle(StandInRequest request);

        private async Task AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await _listener.AcceptTcpClientAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    return; // stopped
                }
                var _ = Task.Run(() => Serve(client));
            }
        }

        private async Task Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    Stream stream = client.GetStream();
                    if (_certificate != null)
                    {
                        var ssl = new SslStream(stream, false);
                        await ssl.AuthenticateAsServerAsync(_certificate, false, SslProtocols.Tls12, false).ConfigureAwait(false);
                        stream = ssl;
                    }

                    var request = await ReadRequest(stream).ConfigureAwait(false);
                    StandInResponse response;
                    // Handle runs inside the Log lock, so requests are handled one at a time even
                    // though each connection is served on its own task, unlike a real server,
                    // which handles requests in parallel.
                    lock (Log)
                    {
                        Log.Add($"{request.Method} {request.Path}");
                        try
                        {
                            response = Handle(request);
                        }
                        catch (Exception e)
                        {
                            response = StandInResponse.Error(500, e.Message);
                        }
                    }

                    var body = Encoding.UTF8.GetBytes(response.Json ?? "");
                    // The reason phrase is OK for every status below 400 and Error from 400 up,
                    // not the standard phrase for the code; HTTP clients go by the number.
                    var head = Encoding.ASCII.GetBytes($"HTTP/1.1 {response.Status} {(response.Status < 400 ? "OK" : "Error")}\r\n" +
                                                       $"Content-Type: application/json\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n");
                    await stream.WriteAsync(head, 0, head.Length).ConfigureAwait(false);
                    await stream.WriteAsync(body, 0, body.Length).ConfigureAwait(false);
                    await stream.FlushAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    // a client that went away or refused the certificate
                }
            }
        }

        private static async Task<StandInRequest> ReadRequest(Stream stream)
        {
            var request = new StandInRequest();
            var requestLine = await ReadLine(stream).ConfigureAwait(false);
            var parts = requestLine.Split(' ');
            request.Method = parts[0];
            var target = parts[1];
            var q = target.IndexOf('?');
            request.Path = Uri.UnescapeDataString(q < 0 ? target : target.Substring(0, q));
            request.Query = q < 0 ? "" : target.Substring(q + 1);

            string line;
            while ((line = await ReadLine(stream).ConfigureAwait(false)).Length > 0)
            {
                var colon = line.IndexOf(':');
                request.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }

            if (request.Headers.TryGetValue("Expect", out var expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
            {
                var proceed = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                await stream.WriteAsync(proceed, 0, proceed.Length).ConfigureAwait(false);
            }

            request.Headers.TryGetValue("Content-Length", out var lengthText);
            // Only a body with Content-Length is read; a chunked request body, which an HTTP/1.1
            // server must accept, reaches Handle here as an empty Body.
            var body = new byte[string.IsNullOrEmpty(lengthText) ? 0 : int.Parse(lengthText)];
            for (var read = 0; read < body.Length;)
            {
                var n = await stream.ReadAsync(body, read, body.Length - read).ConfigureAwait(false);
                if (n == 0) break;
                read += n;
            }
            request.Body = Encoding.UTF8.GetString(body);
            return request;
        }

        private static async Task<string> ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            var one = new byte[1];
            while (await stream.ReadAsync(one, 0, 1).ConfigureAwait(false) == 1 && one[0] != '\n')
            {
                if (one[0] != '\r')
                    line.Append((char)one[0]);
            }
            return line.ToString();
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
