/*
 * Serves files from one folder over passive-mode FTP on a loopback port. AcceptLoop hands each
 * control connection to its own Serve task until Dispose stops the listener. Serve answers
 * commands line by line. PASS compares the login with the user and password given to the
 * constructor. A download needs PASV before RETR, because RETR waits for the client on the data
 * listener that PASV opened.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Dornera.Framework.Update.Tests
{
    // A minimal passive-mode FTP server on 127.0.0.1 serving the files of one folder to one user.
    internal sealed class LoopbackFtpServer : IDisposable
    {
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly string _root;
        private readonly string _user;
        private readonly string _password;

        public LoopbackFtpServer(string root, string user, string password)
        {
            _root = root;
            _user = user;
            _password = password;
            _listener.Start();
            Task.Run(AcceptLoop);
        }

        public string Url => "ftp://127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port + "/";

        public void Dispose() => _listener.Stop();

        private async Task AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = await _listener.AcceptTcpClientAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                TcpListener data = null;
                string user = null;
                writer.WriteLine("220 ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var verb = line.Split(' ')[0].ToUpperInvariant();
                    // The argument is everything after the verb and one space: "RETR /a/b.xml"
                    // gives "/a/b.xml", and a bare verb gives an empty string.
                    var arg = line.Length > verb.Length ? line.Substring(verb.Length + 1) : "";
                    switch (verb)
                    {
                        case "USER": user = arg; writer.WriteLine("331 password"); break;
                        case "PASS":
                            if (user == _user && arg == _password) writer.WriteLine("230 in");
                            else writer.WriteLine("530 denied");
                            break;
                        case "PWD": writer.WriteLine("257 \"/\""); break;
                        case "PASV":
                            data = new TcpListener(IPAddress.Loopback, 0);
                            data.Start();
                            var port = ((IPEndPoint)data.LocalEndpoint).Port;
                            // The data port is sent as two bytes, high then low. Port 50123 goes
                            // out as 195,203, since 195 * 256 + 203 = 50123.
                            writer.WriteLine($"227 passive (127,0,0,1,{port / 256},{port % 256})");
                            break;
                        case "RETR":
                            // The path is resolved under the root folder: a leading slash is
                            // dropped, and the remaining slashes become directory separators.
                            var file = Path.Combine(_root, arg.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
                            if (!File.Exists(file)) { writer.WriteLine("550 no file"); break; }
                            writer.WriteLine("150 sending");
                            using (var conn = data.AcceptTcpClient())
                            {
                                var bytes = File.ReadAllBytes(file);
                                conn.GetStream().Write(bytes, 0, bytes.Length);
                            }
                            // Each data listener serves one transfer and is then stopped, so a
                            // client sends PASV again before the next RETR.
                            data.Stop();
                            writer.WriteLine("226 done");
                            break;
                        case "QUIT": writer.WriteLine("221 bye"); return;
                        case "CWD": writer.WriteLine(Directory.Exists(Path.Combine(_root, arg.Trim('/'))) ? "250 ok" : "550 no dir"); break;
                        // Any other command, such as TYPE, gets a plain success reply.
                        default: writer.WriteLine("200 ok"); break;
                    }
                }
            }
        }
    }
}
