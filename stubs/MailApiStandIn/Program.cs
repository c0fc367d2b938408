// Runs the mail API stand-in on 127.0.0.1 (port from the first argument, default 5080) until stopped.
using System;
using System.Threading;

namespace MailApiStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using var server = new MailApiServer(args.Length > 0 ? int.Parse(args[0]) : 5080);
            Console.WriteLine("Mail API stand-in at " + server.BaseUri);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
