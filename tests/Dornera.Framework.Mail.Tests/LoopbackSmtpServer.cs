/*
 * Runs a single SMTP conversation on a free loopback port. The constructor starts listening and
 * launches Session, whose task result is the text sent after DATA. MAIL and RCPT lines are
 * collected in Envelope as they arrive. Session returns only after QUIT or a closed connection, so
 * a test awaits Data after the client has finished.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Dornera.Framework.Mail.Tests
{
    /// <summary>Takes one SMTP session on 127.0.0.1 and keeps the envelope and the message data.</summary>
    internal sealed class LoopbackSmtpServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, and Port reads the chosen one back after
        /// Start.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;
        public List<string> Envelope { get; } = new List<string>();
        public Task<string> Data { get; }

        public LoopbackSmtpServer()
        {
            _listener.Start();
            Data = Task.Run(Session);
        }

        private async Task<string> Session()
        {
            using var client = await _listener.AcceptTcpClientAsync();
            using var stream = client.GetStream();
            var reader = new StreamReader(stream, Encoding.ASCII);
            var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
            var data = new StringBuilder();
            await writer.WriteLineAsync("220 localhost ready");
            string line;
            while ((line = await reader.ReadLineAsync()) != null)
            {
                // Commands are matched on their first four characters, uppercased, so "rcpt
                // to:<x>" and "RCPT TO:<x>" both count. Lines shorter than four characters are
                // compared whole.
                var command = line.Length < 4 ? line : line.Substring(0, 4).ToUpperInvariant();
                if (command == "DATA")
                {
                    await writer.WriteLineAsync("354 end with <CRLF>.<CRLF>");
                    // Every line up to the lone "." terminator becomes part of the message text.
                    while ((line = await reader.ReadLineAsync()) != ".")
                    {
                        data.AppendLine(line);
                    }
                    await writer.WriteLineAsync("250 queued");
                }
                else if (command == "QUIT")
                {
                    await writer.WriteLineAsync("221 bye");
                    break;
                }
                else
                {
                    if (command == "MAIL" || command == "RCPT")
                    {
                        Envelope.Add(line);
                    }
                    await writer.WriteLineAsync("250 OK");
                }
            }

            return data.ToString();
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
