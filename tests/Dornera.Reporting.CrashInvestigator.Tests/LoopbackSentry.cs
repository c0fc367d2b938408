/*
 * Runs an HttpListener on a free loopback port and exposes a DSN that points at it. A background
 * loop stores each request body in a blocking queue, decompressing it first when Content-Encoding
 * is gzip. Next takes one body, waiting at most ten seconds. Dispose closes the listener, which
 * ends the loop.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace Dornera.Reporting.CrashInvestigator.Tests
{
    // A crash-report server on 127.0.0.1 that keeps the body of every envelope posted to it.
    internal sealed class LoopbackSentry : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public LoopbackSentry()
        {
            // Port 0 lets the OS pick a free port; the probe is stopped at once so HttpListener
            // can bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The DSN and the listener prefix carry the same port, so a client configured with
            // this DSN posts to this listener.
            Dsn = $"http://publickey@127.0.0.1:{port}/1";
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Start();
            Task.Run(Loop);
        }

        public string Dsn { get; }

        public BlockingCollection<string> Envelopes { get; } = new BlockingCollection<string>();

        public void Dispose() => _listener.Close();

        private async Task Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                // Closing the listener makes GetContextAsync throw, and the loop then returns
                // quietly.
                try { context = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                var body = context.Request.InputStream;
                if (context.Request.Headers["Content-Encoding"] == "gzip")
                    body = new GZipStream(body, CompressionMode.Decompress);
                using (var reader = new StreamReader(body))
                    Envelopes.Add(reader.ReadToEnd());
                // Every request is answered with 200, whatever its body.
                context.Response.StatusCode = 200;
                context.Response.Close();
            }
        }

        public string Next()
        {
            // Waits up to 10000 ms; on timeout the assertion fails with this message instead of
            // the test hanging.
            Assert.True(Envelopes.TryTake(out var envelope, 10000), "no crash report arrived");
            return envelope;
        }
    }
}
