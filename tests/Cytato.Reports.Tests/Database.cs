using System;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Cytato.Reports.Tests
{
    /// <summary>A fresh SQLite database as XPO's default data layer, for the reports and print parameters that query it.</summary>
    public abstract class Database : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "reportstest-" + Guid.NewGuid());

        protected Database()
        {
            Directory.CreateDirectory(_folder);
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(Path.Combine(_folder, "db.sqlite3"), ""), AutoCreateOption.DatabaseAndSchema);
            XpoDefault.Session = null;
        }

        public void Dispose()
        {
            XpoDefault.Session = null;
            XpoDefault.DataLayer = null;
            Directory.Delete(_folder, true);
        }

        /// <summary>The printed lines of all pages, trimmed.</summary>
        protected static string[] Print(XtraReport report)
        {
            report.CreateDocument();
            return report.Pages.SelectMany(p => p.Text.Split('\n')).Select(l => l.Trim()).ToArray();
        }
    }
}
