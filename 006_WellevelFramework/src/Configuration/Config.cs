/*
 * Settings object that XmlSerializer reads from and writes to the config file, one public property
 * per setting. The connection and appearance settings are hidden from a PropertyGrid by
 * Browsable(false). The report settings stay visible, grouped by Category.
 */
using System.ComponentModel;

namespace Wellevel.Framework.Configuration
{
    public class Config
    {
        /// <summary>
        /// AppConfigFile reads and writes this value under the name "ConnectionString".
        /// </summary>
        [Browsable(false)]
        public string ConnectionString { get; set; }
        [Browsable(false)]
        public string ServerConfigFile { get; set; }

        [Browsable(false)]
        public string ApplicationText { get; set; }
        [Browsable(false)]
        public string ApplicationTextColor { get; set; }
        [Browsable(false)]
        public string Taal { get; set; }
        [Browsable(false)]
        public string Server { get; set; }
        [Browsable(false)]
        public string Database { get; set; }
        [Browsable(false)]
        public string Login { get; set; }
        [Browsable(false)]
        public string Paswoord { get; set; }
        [Browsable(false)]
        public string Encrypted { get; set; }
        [Browsable(false)]
        public string ConnectionDisplayText { get; set; }

        /// <summary>
        /// The settings from here on appear in a PropertyGrid under their category headings.
        /// </summary>
        [Category("SQL Server")]
        public string ReportSQLServer { get; set; }
        [Category("SQL Server")]
        public string ReportSQLDatabase { get; set; }
        [Category("SQL Server")]
        public string ReportSQLUser { get; set; }
        [Category("SQL Server")]
        public string ReportSQLPassword { get; set; }
        [Category("FTP Server")]
        public string ReportFTPServer { get; set; }
        [Category("FTP Server")]
        public string ReportFTPAccount { get; set; }
        [Category("FTP Server")]
        public string ReportFTPPassword { get; set; }
        [Category("Documents")]
        public string ReportRootFolder { get; set; }
    }
}
