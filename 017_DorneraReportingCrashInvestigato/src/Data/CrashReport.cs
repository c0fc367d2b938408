/*
 * Bundles an exception with its log level, caller-supplied extra context and a flag for showing
 * the report form, then fills user and machine details from the environment when constructed. Each
 * lookup block swallows its own failures, so unavailable values stay null instead of throwing.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Linq;
using Dornera.Reporting.CrashInvestigator.Enums;

namespace Dornera.Reporting.CrashInvestigator.Data
{
    public class CrashReport
    {
        public string ReportGuid { get; set; }
        public LogLevel LogLevel { get; set; }
        public Exception Exception { get; set; }
        public string UserComments { get; set; }
        public bool ShowCrashReportForm { get; set; }

        public string Username { get; set; }
        public string ComputerName { get; set; }
        public string ComputerIp { get; set; }
        public string ComputerOperatingSystem { get; set; }
        public string ComputerArchitecture { get; set; }
        public string ComputerMemoryUsage { get; set; }
        public CrashReportExtra Extra { get; set; }

        private IPAddress LocalIPAddress()
        {
            // With no network this returns null, and the null-conditional in the constructor
            // leaves ComputerIp null.
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                return null;
            }

            var host = Dns.GetHostEntry(Dns.GetHostName());
            // Takes the first IPv4 address only, so a host with only IPv6 addresses yields null.
            return host.AddressList.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork);
        }

        /// <summary>
        /// Callers that give no level get Error.
        /// </summary>
        public CrashReport(Exception exception, CrashReportExtra extra, bool showCrashReportForm) : this(LogLevel.Error, exception, extra, showCrashReportForm)
        { }

        public CrashReport(LogLevel logLevel, Exception exception, CrashReportExtra extra, bool showCrashReportForm)
        {
            LogLevel = logLevel;
            Exception = exception;
            Extra = extra;
            ShowCrashReportForm = showCrashReportForm;

            // If a call here throws, fields assigned before it keep their values and the rest stay
            // null.
            try
            {
                Username = Environment.UserName + "@" + Environment.UserDomainName;
                ComputerName = Environment.MachineName;
                ComputerOperatingSystem = Environment.OSVersion.VersionString;
                ComputerArchitecture = Environment.Is64BitOperatingSystem ? "x64" : "x86";
            }
            catch (Exception) { }

            // Kept separate so a DNS failure cannot discard the environment values set above.
            try
            {
                ComputerIp = LocalIPAddress()?.ToString();
            }
            catch (Exception) { }
        }
    }
}
