using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Parameters;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.UI;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Cytato.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.RPT.Data;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using Cytato.Generic.Logic;
using DevExpress.XtraReports.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytato.Data.Modules.SYS.Data;
using System.IO;
using System.Net.Mail;
using System.Runtime.InteropServices;
using Document = Cytato.Data.Modules.DOC.Data.Document;
using MessageBox = Wellevel.Framework.UI.MessageBox;
using DevExpress.Xpo;

namespace Cytato.Generic.Reports
{
    /// <summary>
    /// Keeps one UnitOfWork for the lookups it makes across calls. Methods that receive a
    /// UnitOfWork argument use that session for their writes instead.
    /// </summary>
    public class ReportHandler : IDisposable
    {
        /// <summary>
        /// Shared instance built when the class is first used. Its constructor reads the global
        /// license and application, so these must be set before the first access.
        /// </summary>
        public static ReportHandler Instance { get; } = new ReportHandler();

        /// <summary>
        /// Used by holder_Closed to bring the main window back to the front after a preview window
        /// closes.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// License whose Code names the document group for custom layouts. It is re-read from
        /// global data in ReloadAssembly.
        /// </summary>
        private Licentie _licentie;

        /// <summary>
        /// Session shared by the property, ReloadAssembly, GetDocument, GetReport and EditRapport,
        /// so objects returned from these belong to it.
        /// </summary>
        private readonly UnitOfWork _uow = new UnitOfWork();
        /// <summary>
        /// Maps upper-cased class GUID text to the class carrying that GUID. CreateReport
        /// upper-cases Guid.ToString() before the lookup because the keys are stored in upper case.
        /// </summary>
        private readonly Dictionary<string, Type> _reportDictionary = new Dictionary<string, Type>();
        /// <summary>
        /// Maps upper-cased class GUID text to AfdrukParams&lt;&gt; subclasses. UpdateReportGuids
        /// walks its values.
        /// </summary>
        private readonly Dictionary<string, Type> _afdrukParamsDictionary = new Dictionary<string, Type>();
        /// <summary>
        /// ID of the license's layout document group. It stays -1 until ReloadAssembly resolves it;
        /// while it is -1, the document queries filtered on it find nothing.
        /// </summary>
        private int _docGroepId = -1;
        /// <summary>
        /// Main window handle taken just before a preview opens in the two-flag PrintReport.
        /// holder_Closed restores it to the foreground.
        /// </summary>
        private IntPtr _programWindowHandle;

        /// <summary>
        /// Turns a file name plus group ID into a path (ToonPath), and archives or removes layout
        /// files for documents.
        /// </summary>
        private readonly Documentbeheer _documentBeheer = new Documentbeheer();

        /// <summary>
        /// The assembly this class lives in. Report classes come from the report assemblies loaded
        /// by name in the constructor, not from this one.
        /// </summary>
        public Assembly Assembly { get; } = Assembly.GetExecutingAssembly();

        /// <summary>
        /// Runs a fresh query on every read instead of using _docGroepId. If no group matches,
        /// FirstOrDefault on the integer IDs yields 0, not -1.
        /// </summary>
        public int RapportenDocumentGroepID
        {
            get
            {
                return _uow.Query<Documentgroep>().Where(l => l.Parent.ClsGuid == typeof(Rapport).ClsGuid() &&
                                                               l.Parent.Applicatie == Cytato.Data.Global.Data.Applicatie && l.Naam == _licentie.Code).Select(l => l.ID)
                    .FirstOrDefault();
            }
        }

        public ReportHandler()
        {

            // Set first because ReloadAssembly and the group lookups key on the license Code.
            _licentie = Cytato.Data.Global.Data.Licentie;

            // An exception from any load or scan ends the remaining steps, ReloadAssembly
            // included. _docGroepId then stays -1, and the lookups hold only what was added before
            // the exception.
            try
            {
                // The common report assembly is registered before the application-specific ones,
                // so on duplicate GUIDs the later assemblies are handled by the replace rules in
                // AddReportsFromAssembly.
                AddReportsFromAssembly(Assembly.Load("Cytato.Reports"));
                AddAfdrukParamsFromAssembly(Assembly.Load("Cytato.Reports"));
                // Verhuur and Rentmeester both add the shared Immo assembly before their own. Any
                // other application value gets only the common assembly.
                switch (Cytato.Data.Global.Data.Applicatie)
                {
                    case Applicatie.Syndic:
                        AddReportsFromAssembly(Assembly.Load("Cytato.Reports.Syndic"));
                        AddAfdrukParamsFromAssembly(Assembly.Load("Cytato.Reports.Syndic"));
                        break;
                    case Applicatie.Verhuur:
                        AddReportsFromAssembly(Assembly.Load("Cytato.Reports.Immo"));
                        AddReportsFromAssembly(Assembly.Load("Cytato.Reports.Verhuur"));
                        AddAfdrukParamsFromAssembly(Assembly.Load("Cytato.Reports.Immo"));
                        AddAfdrukParamsFromAssembly(Assembly.Load("Cytato.Reports.Verhuur"));
                        break;
                    case Applicatie.Rentmeester:
                        AddReportsFromAssembly(Assembly.Load("Cytato.Reports.Immo"));
                        AddReportsFromAssembly(Assembly.Load("Cytato.Reports.Rentmeester"));
                        AddAfdrukParamsFromAssembly(Assembly.Load("Cytato.Reports.Immo"));
                        AddAfdrukParamsFromAssembly(Assembly.Load("Cytato.Reports.Rentmeester"));
                        break;
                }
                // Runs after registration so the layout group ID is known before the first report
                // is requested.
                ReloadAssembly();
            }
            catch { }
        }

        /// <summary>
        /// Registers every class with a non-empty ClsGuid attribute, whether or not it is a report.
        /// CreateReport later filters by casting the instance to XtraReport.
        /// </summary>
        private void AddReportsFromAssembly(Assembly assembly)
        {
            // GetTypes throws when a type in the assembly cannot be loaded; the constructor's
            // catch then ends registration.
            foreach (var type in assembly.GetTypes().Where(l => l.IsClass))
            {
                var attribute = type.GetCustomAttribute<ClsGuidAttribute>();
                if (string.IsNullOrEmpty(attribute?.Guid))
                {
                    continue;
                }
                // Checks the GUID exactly as written. A GUID already written in upper case that
                // was registered earlier is kept, so for those the first assembly wins.
                if (_reportDictionary.ContainsKey(attribute.Guid))
                {
                    continue;
                }
                // Reached when the written GUID is not in upper case but its upper-case form is
                // already a key. The class from the later assembly replaces the earlier one.
                if (_reportDictionary.ContainsKey(attribute.Guid.ToUpper()))
                {
                    _reportDictionary.Remove(attribute.Guid.ToUpper());
                }
                _reportDictionary.Add(attribute.Guid.ToUpper(), type);
            }
        }

        /// <summary>
        /// Picks only classes whose direct base is a closed AfdrukParams&lt;T&gt;; classes two
        /// levels down are not matched.
        /// </summary>
        private void AddAfdrukParamsFromAssembly(Assembly assembly)
        {
            foreach (var type in assembly.GetTypes().Where(l => l.BaseType != null && l.BaseType.IsGenericType && l.BaseType.GetGenericTypeDefinition() == typeof(AfdrukParams<>)))
            {
                var attribute = type.GetCustomAttribute<ClsGuidAttribute>();
                if (string.IsNullOrEmpty(attribute?.Guid))
                {
                    continue;
                }
                // A class whose written GUID is already a key is skipped, so the first
                // registration under it is kept.
                if (_afdrukParamsDictionary.ContainsKey(attribute.Guid))
                {
                    continue;
                }
                _afdrukParamsDictionary.Add(attribute.Guid.ToUpper(), type);
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Re-reads the global license, so a second call picks up a changed license code. It finds
        /// the report parent group of the current application, then that group's child named after
        /// the license code, creating the child when absent.
        /// </summary>
        public void ReloadAssembly()
        {
            try
            {
                _licentie = Cytato.Data.Global.Data.Licentie;
                var parent = _uow.Query<Documentgroep>().FirstOrDefault(l => l.ClsGuid == typeof(Rapport).ClsGuid() &&
                                                         l.Applicatie == Cytato.Data.Global.Data.Applicatie);
                // With no parent group for this application, _docGroepId keeps its earlier value,
                // which is -1 on first use.
                if (parent != null)
                {
                    if (!_uow.Query<Documentgroep>().Any(l => l.Parent.ID == parent.ID && l.Naam == _licentie.Code))
                    {
                        // The new group is protected and hidden but accepts documents, so layout
                        // files can be archived into it.
                        var documentGroep = new Documentgroep(_uow)
                        {
                            Parent = parent,
                            Naam = _licentie.Code,
                            NaamF = _licentie.Code,
                            Beschermd = true,
                            Verborgen = true,
                            DocsMogelijk = true,
                        };
                        // _docGroepId is read after the commit, once the stored row has its ID.
                        _uow.CommitChanges();
                        _docGroepId = documentGroep.ID;
                    }
                    else
                    {
                        // Gives -1 if the group disappeared between the Any check and this query.
                        _docGroepId = _uow.Query<Documentgroep>().FirstOrDefault(l => l.Parent.ID == parent.ID && l.Naam == _licentie.Code)
                            ?.ID ?? -1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and _docGroepId is left as it was.
                LogHandler.Instance.LogError(LogTypeEnum.Error, ex, "ReportHandler - ReloadAssembly");

            }
        }

        /// <summary>
        /// Returns the layout document of a design: the document in the license's layout group
        /// whose RecordID equals the design ID, or null.
        /// </summary>
        public Document GetDocument(RapportDesign rapportdesign)
        {
            return _uow.Query<Document>().FirstOrDefault(d => d.RecordID == rapportdesign.ID && d.Documentgroep.ID == _docGroepId);
        }

        /// <summary>
        /// Uses Dutch and the RapportID overload. When no report is found, GetReport has already
        /// warned the user and left Report null, so this method just returns.
        /// </summary>
        public void ShowReport(RapportID rapportID)
        {
            var report = GetReport(rapportID, Taal.Nederlands).Report;
            if (report == null)
            {
                return;
            }
            report.ShowPreview();
        }

        /// <summary>
        /// For each registered AfdrukParams type, updates or inserts a RapportGuid row holding its
        /// GUID, description and the current application. Each type gets its own UnitOfWork and
        /// commit, so rows committed before an exception stay stored.
        /// </summary>
        public virtual void UpdateReportGuids()
        {
            foreach (var af in _afdrukParamsDictionary.Values)
            {
                using (var uow = new UnitOfWork())
                {
                    var guid = af.GetCustomAttribute<ClsGuidAttribute>()?.Guid;
                    // Types tagged "INVALID" are skipped. Any other text that is not a GUID makes
                    // the Guid constructor throw a FormatException.
                    if (string.IsNullOrEmpty(guid) || guid == "INVALID")
                    {
                        continue;
                    }
                    Guid cnvGuid = new Guid(guid);
                    // Applicatie is treated as a flag set: a row matches when all bits of the
                    // current application are set in its value, or when the row is Algemeen.
                    var rapportguid =
                        uow.Query<RapportGuid>()
                            .FirstOrDefault(
                                g =>
                                    g.Guid == cnvGuid &&
                                    ((g.Applicatie & Cytato.Data.Global.Data.Applicatie) == Cytato.Data.Global.Data.Applicatie || g.Applicatie == Applicatie.Algemeen));

                    if (rapportguid == null)
                    {
                        rapportguid = new RapportGuid(uow) { Guid = cnvGuid };
                    }
                    rapportguid.Naam = af.GetAttribute<DescriptionAttribute>().Description;
                    // Overwrites the stored application with the current one, so a matched
                    // Algemeen or multi-application row is narrowed to this application.
                    rapportguid.Applicatie = Cytato.Data.Global.Data.Applicatie;
                    rapportguid.Save();
                    uow.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Brings the BaseReport design rows in uow into line with the report classes found in the
        /// same assemblies the constructor loads. A row is matched by class GUID or created when
        /// missing, and each one is committed at once.
        /// </summary>
        public void UpdateBaseReportDesignList(UnitOfWork uow)
        {
            var reports = new List<Type>();
            try
            {
                // A failed load is swallowed. The list keeps the types added before the failure,
                // and the loop below runs on those.
                reports = Assembly.Load("Cytato.Reports").GetTypes().ToList();
                switch (Cytato.Data.Global.Data.Applicatie)
                {
                    case Applicatie.Syndic:
                        reports.AddRange(Assembly.Load("Cytato.Reports.Syndic").GetTypes().ToList());
                        break;
                    case Applicatie.Verhuur:
                        reports.AddRange(Assembly.Load("Cytato.Reports.Immo").GetTypes().ToList());
                        reports.AddRange(Assembly.Load("Cytato.Reports.Verhuur").GetTypes().ToList());
                        break;
                    case Applicatie.Rentmeester:
                        reports.AddRange(Assembly.Load("Cytato.Reports.Immo").GetTypes().ToList());
                        reports.AddRange(Assembly.Load("Cytato.Reports.Rentmeester").GetTypes().ToList());
                        break;
                }
            }
            catch { }

            // Takes only classes whose direct base is XtraReport or XtraReportLanguage. The GUID
            // comes from the ClsGuid() extension rather than from the attribute check used at
            // registration.
            foreach (var type in reports.Where(t => t.IsClass && (t.BaseType == typeof(XtraReport) || t.BaseType == typeof(XtraReportLanguage))))
            {
                // Looks for an existing design by comparing GUID text; when none is found, a new
                // row is started in the given session.
                var ccReportDesign = uow.Query<RapportDesign>().FirstOrDefault(r => r.ClsGuid.ToString() == type.ClsGuid()) ?? new RapportDesign(uow);
                var descriptionAttribute = type.GetAttribute<DescriptionAttribute>();
                var customAttribute = type.GetCustomAttribute<IsCustomReportAttribute>();
                ccReportDesign.Naam = descriptionAttribute?.Description ?? type.Name;
                // Slashes and backslashes become spaces, e.g. "A/B" becomes "A B". CreateReport
                // builds a layout file name from this name, where a separator would split the
                // path.
                ccReportDesign.Naam = ccReportDesign.Naam.Replace("/", " ");
                ccReportDesign.Naam = ccReportDesign.Naam.Replace("\\", " ");
                ccReportDesign.IsCustomizable = customAttribute.Enabled;
                ccReportDesign.ClsGuid = new Guid(type.ClsGuid());
                ccReportDesign.RapportType = RapportType.BaseReport;
                ccReportDesign.Save();
                uow.CommitChanges();
            }
        }

        /// <summary>
        /// Passes print as true to the four-parameter overload.
        /// </summary>
        public ReportInfo GetReport(Guid rapportguid, Taal taal, object[] arguments = null)
        {
            return GetReport(rapportguid, taal, true, arguments);
        }

        /// <summary>
        /// Passes print as true to the four-parameter overload.
        /// </summary>
        public ReportInfo GetReport(RapportID rapportID, Taal taal, object[] arguments = null)
        {
            return GetReport(rapportID, taal, true, arguments);
        }

        /// <summary>
        /// Picks one RapportLink for the GUID and copies its print and preview settings into a
        /// ReportInfo. It then builds the report, loads an overriding layout when one applies, and
        /// warns the user when no report results.
        /// </summary>
        public ReportInfo GetReport(Guid rapportguid, Taal taal, bool print, object[] arguments = null)
        {
            var reportInfo = new ReportInfo();
            XtraReport report = null;
            RapportLink rapportLink = null;
            // First choice: enabled links whose report belongs to the logged-in user. GUIDs are
            // compared as upper-case text.
            IList<RapportLink> rapportLinks =
                _uow.Query<RapportLink>()
                    .Where(
                        r =>
                            r.Rapport.RapportGuid.Guid.ToString().ToUpper() == rapportguid.ToString().ToUpper() && r.Enabled &&
                            r.Rapport.Gebruiker.ID == Cytato.Data.Global.Data.User.ID).Select(r => r).ToList();

            // Without user links, it takes any enabled link whose RapportGuid application covers
            // the current one or is Algemeen, whoever owns it.
            if (rapportLinks.Count == 0)
            {
                rapportLinks =
                    _uow.Query<RapportLink>()
                        .Where(
                            r =>
                                r.Rapport.RapportGuid.Guid.ToString().ToUpper() == rapportguid.ToString().ToUpper() &&
                                r.Enabled &&
                                ((r.Rapport.RapportGuid.Applicatie & Cytato.Data.Global.Data.Applicatie) == Cytato.Data.Global.Data.Applicatie || r.Rapport.RapportGuid.Applicatie == Applicatie.Algemeen)).Select(r => r).ToList
                        ();
            }

            // With two or more candidates the user chooses in ReportSelection. Cancelling leaves
            // rapportLink null, which leads to the not-found warning.
            if (rapportLinks.Count > 1)
            {
                var reportSelection = new ReportSelection(rapportLinks);
                if (reportSelection.ShowDialog() == DialogResult.OK)
                {
                    rapportLink = rapportLinks.FirstOrDefault(l => l.ID == reportSelection.SelectedID);
                }
            }
            else
            {
                // Zero or one candidate: the link or null, without a dialog.
                rapportLink = rapportLinks.FirstOrDefault();
            }

            if (rapportLink != null)
            {
                reportInfo.Preview = rapportLink.Rapport.Afdrukvoorbeeld;
                reportInfo.Active = rapportLink.Rapport.Actief;
                reportInfo.ShowPrinter = rapportLink.Rapport.PrinterTonen;
                reportInfo.Printer = rapportLink.Rapport.Printer1;
                if (rapportLink.Rapport.Achtergrond != null)
                {
                    // The background file is chosen by language. Any language other than French,
                    // Dutch or German uses the English file name.
                    Document document = rapportLink.Rapport.Achtergrond.Document;
                    string bestandsnaam;
                    switch (taal)
                    {
                        case Taal.Frans:
                            bestandsnaam = document.BestandsnaamF;
                            break;
                        case Taal.Nederlands:
                            bestandsnaam = document.BestandsnaamN;
                            break;
                        case Taal.Duits:
                            bestandsnaam = document.BestandsnaamD;
                            break;
                        default:
                            bestandsnaam = document.BestandsnaamE;
                            break;
                    }
                    // EmailReport reads this path and draws the file as a watermark.
                    reportInfo.BackgroundUrl = _documentBeheer.ToonPath(bestandsnaam, rapportLink.Rapport.Achtergrond.Document.Documentgroep.ID);
                }

                // Declared outside the try so the error log can include the layout path that
                // failed to load.
                var loc = "";
                try
                {
                    // The arguments are passed to the report constructor. When no constructor
                    // matches them, the exception is logged below and report stays null.
                    if (rapportLink.RapportDesign != null)
                        report = CreateReport(rapportLink.RapportDesign.ClsGuid, arguments);
                    if (report != null)
                    {
                        // An overriding layout is loaded only for non-base designs whose link has
                        // LayoutOverrule set. Base designs keep the layout compiled into their
                        // class.
                        if (rapportLink.RapportDesign != null && rapportLink.RapportDesign.RapportType != RapportType.BaseReport && rapportLink.LayoutOverrule)
                        {
                            // The layout is the document stored for this design in the license's
                            // layout group; without one, the compiled layout is used.
                            var document = _uow.Query<Document>().FirstOrDefault(l => l.Documentgroep.ID == _docGroepId && l.RecordID == rapportLink.RapportDesign.ID);
                            if (document != null)
                            {
                                loc = _documentBeheer.ToonPath(document.BestandsnaamN, _docGroepId);
                                report.LoadLayout(loc);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    LogHandler.Instance.LogError(LogTypeEnum.Error, ex, $"ReportHandler - GetReport - {loc}");
                }
            }

            // Also reached when no link matched, when the user cancelled the selection or when
            // building failed.
            if (report == null)
            {
                MessageBox.ShowOK(string.Format(Vertalingen.Literals.Resources.ReportHandler_GetReport_Rapport___0___kan_niet_gevonden_worden_, rapportguid), MessageBoxIcon.Warning);
            }
            else
            {
                // Report is set only on success, so callers test it for null.
                reportInfo.Report = report;
            }
            return reportInfo;
        }

        /// <summary>
        /// Same flow as the GUID overload, matched on RapportID. Its user-independent fallback has
        /// no application filter.
        /// </summary>
        public ReportInfo GetReport(RapportID rapportID, Taal taal, bool print, object[] arguments = null)
        {
            var reportInfo = new ReportInfo();
            XtraReport report = null;
            RapportLink rapportLink = null;
            IList<RapportLink> rapportLinks =
                _uow.Query<RapportLink>()
                    .Where(
                        r =>
                            r.Rapport.RapportID == rapportID && r.Enabled &&
                            r.Rapport.Gebruiker.ID == Cytato.Data.Global.Data.User.ID).Select(r => r).ToList();

            // Without user links, it takes any enabled link for this RapportID.
            if (rapportLinks.Count == 0)
            {
                rapportLinks =
                    _uow.Query<RapportLink>()
                        .Where(
                            r =>
                                r.Rapport.RapportID == rapportID && r.Enabled
                        ).Select(r => r).ToList
                        ();
            }

            // With several candidates the user chooses; cancelling gives the not-found warning
            // below.
            if (rapportLinks.Count > 1)
            {
                var reportSelection = new ReportSelection(rapportLinks);
                if (reportSelection.ShowDialog() == DialogResult.OK)
                {
                    rapportLink = rapportLinks.FirstOrDefault(l => l.ID == reportSelection.SelectedID);
                }
            }
            else
            {
                rapportLink = rapportLinks.FirstOrDefault();
            }

            if (rapportLink != null)
            {
                reportInfo.Preview = rapportLink.Rapport.Afdrukvoorbeeld;
                reportInfo.Active = rapportLink.Rapport.Actief;
                reportInfo.ShowPrinter = rapportLink.Rapport.PrinterTonen;
                reportInfo.Printer = rapportLink.Rapport.Printer1;
                if (rapportLink.Rapport.Achtergrond != null)
                {
                    Document document = rapportLink.Rapport.Achtergrond.Document;
                    string bestandsnaam;
                    switch (taal)
                    {
                        case Taal.Frans:
                            bestandsnaam = document.BestandsnaamF;
                            break;
                        case Taal.Nederlands:
                            bestandsnaam = document.BestandsnaamN;
                            break;
                        case Taal.Duits:
                            bestandsnaam = document.BestandsnaamD;
                            break;
                        default:
                            bestandsnaam = document.BestandsnaamE;
                            break;
                    }
                    reportInfo.BackgroundUrl = _documentBeheer.ToonPath(bestandsnaam, rapportLink.Rapport.Achtergrond.Document.Documentgroep.ID);
                }

                var loc = "";
                try
                {
                    // A link without a design yields no report and the warning below.
                    if (rapportLink.RapportDesign != null)
                    {
                        report = CreateReport(rapportLink.RapportDesign.ClsGuid, arguments);
                    }
                    if (report != null)
                    {
                        // Only a non-base design with LayoutOverrule set gets its stored layout.
                        if (rapportLink.RapportDesign != null && rapportLink.RapportDesign.RapportType != RapportType.BaseReport && rapportLink.LayoutOverrule)
                        {
                            var document = _uow.Query<Document>().FirstOrDefault(l => l.Documentgroep.ID == _docGroepId && l.RecordID == rapportLink.RapportDesign.ID);
                            if (document != null)
                            {
                                loc = _documentBeheer.ToonPath(document.BestandsnaamN, _docGroepId);
                                report.LoadLayout(loc);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.Instance.LogError(LogTypeEnum.Error, ex, $"ReportHandler - GetReport - {loc}");

                }
            }

            if (report == null)
            {
                MessageBox.ShowOK(string.Format(Vertalingen.Literals.Resources.ReportHandler_GetReport_Rapport___0___kan_niet_gevonden_worden_, rapportID), MessageBoxIcon.Warning);
            }
            else
            {
                reportInfo.Report = report;
            }
            return reportInfo;
        }

        /// <summary>
        /// Builds the report in Dutch, fills the standard parameters, can export a PDF, and prints
        /// or previews when print is set. Returns the PDF path, or null when no PDF was made or the
        /// report was not found.
        /// </summary>
        public string HandleReport(string title, Guid rapportGuid, object[] arguments = null, string saveName = null, bool print = true, bool dialog = false)
        {
            IEnumerable<Parameter> parameters = new[]
                                                {
													new Parameter { Value = Cytato.Data.Global.Data.Licentie.Naam, Name = "prmAgenceNm" },
													new Parameter { Value = Cytato.Data.Global.Data.ReportCopyright, Name = "prmCopyright" }
												};
            string savelocation = null;
            var repInfo = GetReport(rapportGuid, Taal.Nederlands, arguments);
            if (repInfo.Report != null)
            {
                // A parameter is matched by name against the report's own parameter list before
                // its value is set.
                foreach (var parameter in parameters.Where(parameter => repInfo.Report.Parameters.Cast<Parameter>().ToList().Any(l => l.Name == parameter.Name)))
                {
                    repInfo.Report.Parameters[parameter.Name].Value = parameter.Value;
                }

                if (saveName != null)
                {
                    // Exported with the highest JPEG quality, and with font embedding set by the
                    // firm setting below.
                    var options = new PdfExportOptions()
                    {
                        ImageQuality = PdfJpegImageQuality.Highest,
                    };
                    options.DocumentOptions.Author = "Cytato";
                    options.DocumentOptions.Application = $"Cytato {Cytato.Data.Global.Data.Applicatie.ToString().ToLower()}";
                    options.NeverEmbeddedFonts = SettingsBase<Firma>.Settings.ExcludeFontsInPdf;
                    // Written to the application's temp folder as saveName plus ".pdf".
                    savelocation = Path.Combine(Cytato.Data.Global.Data.GetTempAppFolder(), saveName + ".pdf");
                    repInfo.Report.ExportToPdf(savelocation, options);
                }

                if (print)
                {
                    // The dialog flag decides between a modal and a modeless preview.
                    PrintReport(repInfo, dialog, title);
                }
            }
            return savelocation;
        }

        [Obsolete("Gebruik nieuwe afdrukmethode --> AfdrukParams")]
        public string HandleReport(string title, RapportID rapportId, object[] arguments = null, string saveName = null, bool print = true)
        {
            IEnumerable<Parameter> parameters = new[]
                                                {
													new Parameter { Value = Cytato.Data.Global.Data.Licentie.Naam, Name = "prmAgenceNm" },
													new Parameter { Value = Cytato.Data.Global.Data.ReportCopyright, Name = "prmCopyright" }
												};
            string savelocation = null;
            var repInfo = GetReport(rapportId, Taal.Nederlands, arguments);
            if (repInfo.Report != null)
            {
                foreach (var parameter in parameters.Where(parameter => repInfo.Report.Parameters.Cast<Parameter>().ToList().Any(l => l.Name == parameter.Name)))
                {
                    repInfo.Report.Parameters[parameter.Name].Value = parameter.Value;
                }

                if (saveName != null)
                {
                    var options = new PdfExportOptions()
                    {
                        ImageQuality = PdfJpegImageQuality.Highest,
                    };
                    options.DocumentOptions.Author = "Cytato";
                    options.DocumentOptions.Application = $"Cytato {Cytato.Data.Global.Data.Applicatie.ToString().ToLower()}";
                    options.NeverEmbeddedFonts = SettingsBase<Firma>.Settings.ExcludeFontsInPdf;
                    savelocation = Path.Combine(Cytato.Data.Global.Data.GetTempAppFolder(), saveName + ".pdf");
                    repInfo.Report.ExportToPdf(savelocation, options);
                }

                if (print)
                {
                    PrintReport(repInfo, title);
                }
            }
            return savelocation;
        }

        /// <summary>
        /// Like HandleReport, but any PDF goes to the roaming ApplicationData folder with default
        /// export options. The preview is modal unless dialog is false.
        /// </summary>
        public string HandleReportDialog(string title, RapportID rapportId, object[] arguments = null, string saveName = null, bool print = true, bool dialog = true)
        {
            IEnumerable<Parameter> parameters = new[]
                                                {
													new Parameter { Value = Cytato.Data.Global.Data.Licentie.Naam, Name = "prmAgenceNm" },
													new Parameter { Value = Cytato.Data.Global.Data.ReportCopyright, Name = "prmCopyright" }
												};
            string savelocation = null;
            var repInfo = GetReport(rapportId, Taal.Nederlands, arguments);
            if (repInfo.Report != null)
            {
                if (!(saveName is null))
                {
                    // The path is saveName plus ".pdf" in the roaming ApplicationData folder.
                    savelocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), saveName + ".pdf");
                    repInfo.Report.ExportToPdf(savelocation);
                }

                foreach (var parameter in parameters.Where(parameter => repInfo.Report.Parameters.Cast<Parameter>().ToList().Any(l => l.Name == parameter.Name)))
                {
                    repInfo.Report.Parameters[parameter.Name].Value = parameter.Value;
                }

                if (print)
                {
                    PrintReport(repInfo, dialog, title);
                }
            }
            return savelocation;
        }

        /// <summary>
        /// Builds the report's document at once. When a report is passed in, its pages are appended
        /// to that report and it is returned in place of the new one, so feeding each result's
        /// Report into the next call collects several reports into one page set.
        /// </summary>
        public ReportInfo HandleReportSilent(XtraReport report, Guid rapportGuid, object[] arguments = null)
        {
            IEnumerable<Parameter> parameters = new[]
                                                {
													new Parameter { Value = Cytato.Data.Global.Data.Licentie.Naam, Name = "prmAgenceNm" },
													new Parameter { Value = Cytato.Data.Global.Data.ReportCopyright, Name = "prmCopyright" }
                                                };
            var repInfo = GetReport(rapportGuid, Taal.Nederlands, arguments);
            if (repInfo.Report != null)
            {
                foreach (var parameter in parameters.Where(parameter => repInfo.Report.Parameters.Cast<Parameter>().ToList().Any(l => l.Name == parameter.Name)))
                {
                    repInfo.Report.Parameters[parameter.Name].Value = parameter.Value;
                }
                // Pages exist only after CreateDocument, so it must run before they are copied.
                repInfo.Report.CreateDocument();
                if (report != null)
                {
                    report.Pages.AddRange(repInfo.Report.Pages);
                    repInfo.Report = report;
                }
                // Marks the document as already built. PrintReport passes this flag to
                // ReportHolder.
                repInfo.DoNotCreateDocument = true;
            }
            return repInfo;
        }

        /// <summary>
        /// Returns the report without printing. Only the parameters the caller passes are applied.
        /// A PDF may be written to roaming ApplicationData, but its path is not returned.
        /// </summary>
        public ReportInfo GetHandleReport(RapportID rapportId, IEnumerable<Parameter> parameters = null, object[] arguments = null, string saveName = null)
        {
            ReportInfo repInfo = GetReport(rapportId, Taal.Nederlands, arguments);
            if (repInfo.Report != null)
            {
                if (parameters != null)
                {
                    foreach (var parameter in parameters.Where(parameter => repInfo.Report.Parameters.Cast<Parameter>().ToList().Any(l => l.Name == parameter.Name)))
                    {
                        repInfo.Report.Parameters[parameter.Name].Value = parameter.Value;
                    }
                }

                if (!(saveName is null))
                {
                    var savelocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), saveName + ".pdf");
                    repInfo.Report.ExportToPdf(savelocation);
                }
            }
            return repInfo;
        }

        /// <summary>
        /// Does nothing for an inactive report. Otherwise it opens a modeless preview, or prints
        /// either through the printer dialog or straight to the stored printer.
        /// </summary>
        public void PrintReport(ReportInfo reportInfo, string title)
        {
            if (reportInfo.Active)
            {
                if (reportInfo.Preview)
                {
                    ReportHolder holder = new ReportHolder(title, reportInfo.Report, reportInfo.DoNotCreateDocument, true);
                    holder.Show();
                    holder.Focus();
                }
                else
                {
                    if (reportInfo.ShowPrinter)
                    {
                        reportInfo.Report.PrintDialog();
                    }
                    else
                    {
                        reportInfo.Report.Print(reportInfo.Printer);
                    }
                }
            }
        }

        /// <summary>
        /// Same choices as the two-argument version. The preview also shows the e-mail command only
        /// when a mail client is present, and the main window is brought back to the front when the
        /// preview closes.
        /// </summary>
        public void PrintReport(ReportInfo reportInfo, bool dialog, string title)
        {
            if (reportInfo.Active)
            {
                if (reportInfo.Preview)
                {
                    if (dialog)
                    {
                        var holder = new ReportHolder(title, reportInfo.Report, reportInfo.DoNotCreateDocument, true);
                        // Kept in a field, so a second preview opened before the first closes
                        // overwrites it; both previews then restore the same window.
                        _programWindowHandle = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle;
                        holder.Closed += holder_Closed;
                        holder.printControl1.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.Email, Cytato.Data.Global.Data.HasMailClient ? CommandVisibility.All : CommandVisibility.None);
                        // Blocks until the preview is closed.
                        holder.ShowDialog();
                    }
                    else
                    {
                        ReportHolder holder = new ReportHolder(title, reportInfo.Report, reportInfo.DoNotCreateDocument, true);
                        _programWindowHandle = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle;
                        holder.Closed += holder_Closed;
                        holder.printControl1.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.Email, Cytato.Data.Global.Data.HasMailClient ? CommandVisibility.All : CommandVisibility.None);
                        holder.Show();
                        holder.Focus();
                    }
                }
                else
                {
                    if (reportInfo.ShowPrinter)
                    {
                        reportInfo.Report.PrintDialog();
                    }
                    else
                    {
                        reportInfo.Report.Print(reportInfo.Printer);
                    }
                }
            }
        }

        void holder_Closed(object sender, EventArgs e)
        {
            try { SetForegroundWindow(_programWindowHandle); }
            catch (EntryPointNotFoundException) { } // no user32 (Mono): the program is left where it is
        }

        /// <summary>
        /// Can put the background image under the report, exports the report to an in-memory PDF,
        /// attaches it and sends the mail in the background. It returns without sending when no
        /// sender or recipient address is known.
        /// </summary>
        public void EmailReport(ReportInfo reportInfo, string pdfName, string mailTo, string subject, string body)
        {
            if (!string.IsNullOrEmpty(reportInfo.BackgroundUrl))
            {
                // The background is stretched over the page behind the content, with transparency
                // 150 on DevExpress's 0 to 255 scale.
                reportInfo.Report.Watermark.Image = Image.FromFile(reportInfo.BackgroundUrl);
                reportInfo.Report.Watermark.ImageAlign = ContentAlignment.TopCenter;
                reportInfo.Report.Watermark.ImageTiling = false;
                reportInfo.Report.Watermark.ImageViewMode = ImageViewMode.Stretch;
                reportInfo.Report.Watermark.ImageTransparency = 150;
                reportInfo.Report.Watermark.ShowBehind = true;
            }

            // User mail counts as set up when address, send server and user name all differ from
            // the empty string.
            var hasComplexMail = SettingsBase<User>.Settings.MailEmail != "" && SettingsBase<User>.Settings.MailSendServer != ""
                && SettingsBase<User>.Settings.MailUsername != "";

            string mailFrom;
            if (hasComplexMail)
            {
                // With a display name the sender becomes a quoted name followed by the address in
                // angle brackets. Without one, the bare address is used.
                mailFrom = !string.IsNullOrEmpty(SettingsBase<User>.Settings.Weergavenaam) ? $"\"{SettingsBase<User>.Settings.Weergavenaam}\" <{SettingsBase<User>.Settings.MailEmail}>" : SettingsBase<User>.Settings.MailEmail;
            }
            else if (!string.IsNullOrEmpty(SettingsBase<Firma>.Settings.Weergavenaam))
            {
                // Without user mail settings, the firm's display name and address are used, then
                // the firm's bare address.
                mailFrom = $"\"{SettingsBase<Firma>.Settings.Weergavenaam}\" <{SettingsBase<Firma>.Settings.MailEmail}>";
            }
            else
            {
                mailFrom = SettingsBase<Firma>.Settings.MailEmail;
            }

            // Returns without telling the caller when either address is missing.
            if (string.IsNullOrEmpty(mailFrom) || string.IsNullOrEmpty(mailTo)) return;

            var mail = new MailMessage(mailFrom, mailTo);
            var ms1 = new MemoryStream();
            var option = new PdfExportOptions
            {
                Compressed = true,
                ImageQuality = PdfJpegImageQuality.Highest
            };
            option.DocumentOptions.Author = "Cytato";
            option.DocumentOptions.Application = "Cytato";
            option.DocumentOptions.Title = reportInfo.Report.Name;
            reportInfo.Report.ExportToPdf(ms1, option);
            // Rewound because the export leaves the position at the end, and the attachment reads
            // from the current position.
            ms1.Seek(0, SeekOrigin.Begin);
            var att = new Attachment(ms1, pdfName);
            mail.Attachments.Add(att);
            mail.Body = body;
            mail.Subject = subject;
            mail.IsBodyHtml = true;

            // Mail settings are reloaded so the sender uses the current values.
            Cytato.Data.Global.Data.ReloadMailSettings();
            // Sending is asynchronous, so this method returns before the mail is sent and reports
            // no send failure.
            Dornera.Framework.Mail.FSMailSender.Instance.SendAsync(mail, false);
        }

        /// <summary>
        /// Returns null for an unknown GUID, and also when the registered class is not an
        /// XtraReport, because of the as cast. Uses the parameterless constructor.
        /// </summary>
        public virtual XtraReport CreateReport(Guid classguid)
        {
            _reportDictionary.TryGetValue(classguid.ToString().ToUpper(), out var type);
            if (type == null)
            {
                return null;
            }
            return Activator.CreateInstance(type) as XtraReport;
        }

        /// <summary>
        /// With null arguments, Activator calls the parameterless constructor. Otherwise it picks
        /// the constructor matching the given values and throws when none matches.
        /// </summary>
        public virtual XtraReport CreateReport(Guid classguid, object[] arguments)
        {
            _reportDictionary.TryGetValue(classguid.ToString().ToUpper(), out var type);
            if (type == null)
            {
                return null;
            }
            return Activator.CreateInstance(type, arguments) as XtraReport;
        }

        /// <summary>
        /// Makes a custom copy of a design. It increments the parent's MaxChildren and names the
        /// copy after it, e.g. "Name" with MaxChildren 2 becomes "Name (3)". It saves the compiled
        /// layout to a file, adds a CustomReport design and a layout document, archives the file
        /// and returns the archived path in LayoutLocation.
        /// </summary>
        public ReportInfo CreateReport(RapportDesign parentRapportDesign, UnitOfWork uow)
        {
            ReportInfo reportInfo = new ReportInfo();
            try
            {
                if (parentRapportDesign != null)
                {
                    reportInfo.Report = CreateReport(parentRapportDesign.ClsGuid);
                    if (reportInfo.Report != null)
                    {
                        parentRapportDesign.MaxChildren++;
                        parentRapportDesign.Save();
                        var naam = $"{parentRapportDesign.Naam} ({parentRapportDesign.MaxChildren})";
                        var filename = Guid.NewGuid().ToString();
                        // The file name starts with a new GUID, which is also stored as the
                        // design's Guid, so equal names give different files.
                        reportInfo.LayoutLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), filename + "_" + naam + ".repx");
                        reportInfo.Report.SaveLayout(reportInfo.LayoutLocation);

                        var rapportDesign = new RapportDesign(uow)
                        {
                            RapportType = RapportType.CustomReport,
                            Naam = naam,
                            ClsGuid = parentRapportDesign.ClsGuid,
                            Licentie = _licentie.Clone(uow),
                            ParentRapportDesign = parentRapportDesign.Clone(uow),
                            IsCustomizable = true,
                            Guid = filename,
                            PublicatieDatum = DateTime.Now.Truncate()
                        };
                        // Committed first so rapportDesign.ID is set before it is used as the
                        // document's RecordID.
                        uow.CommitChanges();
                        var document = new Document(uow)
                        {
                            OmschrijvingN = naam,
                            BestandsnaamN = Path.GetFileName(reportInfo.LayoutLocation),
                            RecordID = rapportDesign.ID,
                            Documentgroep = uow.Query<Documentgroep>().FirstOrDefault(l => l.ID == _docGroepId)
                        };
                        // The file is archived in the license's layout group under the Dutch file
                        // name, which is where GetReport and EditRapport look for it.
                        _documentBeheer.Archiveerbestand(reportInfo.LayoutLocation, document, Taal.Nederlands);
                        // The local file is removed once archived; LayoutLocation then points at
                        // the archived copy.
                        File.Delete(reportInfo.LayoutLocation);
                        reportInfo.LayoutLocation = _documentBeheer.ToonPath(document.BestandsnaamN, _docGroepId);
                        uow.CommitChanges();
                    }
                }
            }
            catch (Exception)
            {
                // Any failure shows that the report cannot be customized. Changes already
                // committed before the failure stay stored.
                MessageBox.ShowOK(Vertalingen.Literals.Resources.ReportHandler_CreateReport_Dit_rapport_kan_niet_aangepast_worden_, MessageBoxIcon.Information);
            }
            return reportInfo;
        }

        /// <summary>
        /// Builds the design's class and loads its stored layout when one exists. Without a stored
        /// layout, LayoutLocation stays null and the compiled layout is kept. Report stays null for
        /// an unknown GUID.
        /// </summary>
        public ReportInfo EditRapport(RapportDesign reportdesign)
        {
            ReportInfo reportInfo = new ReportInfo();
            XtraReport report = CreateReport(reportdesign.ClsGuid);
            if (report != null)
            {
                var document = _uow.Query<Document>().FirstOrDefault(l => l.Documentgroep.ID == _docGroepId && l.RecordID == reportdesign.ID);
                if (document != null)
                {
                    reportInfo.LayoutLocation = _documentBeheer.ToonPath(document.BestandsnaamN, _docGroepId);
                    report.LoadLayout(reportInfo.LayoutLocation);
                }
                reportInfo.Report = report;
            }
            return reportInfo;
        }

        /// <summary>
        /// Deletes the links that use the design, the design itself, then its layout document and
        /// archived file, all committed once at the end in the given session.
        /// </summary>
        public void DeleteReport(RapportDesign rapportdesign, UnitOfWork uow)
        {
            if (rapportdesign == null)
                return;
            if (rapportdesign != null)
            {
                IList<RapportLink> rapportLinks =
                                       uow.Query<RapportLink>().Where(l => l.RapportDesign.ID == rapportdesign.ID).ToList();
                foreach (var links in rapportLinks)
                {
                    links.Delete();
                }
                rapportdesign.Delete();
            }
            // The deleted design's ID is still readable here, so its layout document can be found
            // before the commit.
            var document = uow.Query<Document>().FirstOrDefault(l => l.Documentgroep.ID == _docGroepId && l.RecordID == rapportdesign.ID);
            if (document != null)
            {
                // The archived file is removed before its document row is deleted.
                _documentBeheer.VerwijderBestand(document.BestandsnaamN, document);
                document.Delete();
            }
            uow.CommitChanges();
        }

    }
}
