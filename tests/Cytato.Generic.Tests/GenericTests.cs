/*
 * Drives the generic WinForms forms and logic against a database made per test: the property edit
 * form, the print parameters form, the report handler's build, preview, save, delete and e-mail
 * paths, the searcher, deleting through a search controller, document archiving and photo import.
 * Forms are shown and Application.DoEvents is pumped so their load handlers run before the grid or
 * controls are read. Static state such as user settings, the licence and the
 * Application.ThreadException handler is put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.Xpo;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.GEN.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.RPT.Data;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Settings.Base;
using Cytato.Generic.Forms;
using Cytato.Generic.Logic;
using Cytato.Generic.Reports;
using Wellevel.Framework.Extensions;
using Xunit;

namespace Cytato.Generic.Tests
{
    public class GenericTests
    {
        [Fact]
        public void EditFormOpensOnTheRecordAndSavesTheChange()
        {
            using (var db = new Database())
            {
                var id = db.AddKlant("Peeters");
                using (var form = new FGenericEditPropertyForm<TstKlant>(id))
                {
                    form.Show();
                    Application.DoEvents();
                    // Rows are flattened one level, top rows plus their direct children, so a Naam
                    // field under a category row is found too.
                    var row = form.PropertiesEditControl.GridControl.Rows.Cast<BaseRow>()
                        .SelectMany(r => new[] { r }.Concat(r.ChildRows.Cast<BaseRow>()))
                        .First(r => r.Properties.FieldName == "Naam");
                    Assert.Equal("Peeters", row.Properties.Value);

                    ((TstKlant)form.DataContext.DataSource).Naam = "Janssens";
                    form.ButtonSaveExitClick();
                }
                Assert.Equal(new[] { "Janssens" }, db.Klanten());
            }
        }

        [Fact]
        public void EditFormWithMultiEditorRowsShowsTheRecord()
        {
            using (var db = new Database())
            {
                var id = db.AddKlant("Peeters");
                SettingsBase<Cytato.Data.Settings.User>.Settings.ReloadSettings();
                // Turned on for this test only; the finally turns it off again even if an
                // assertion fails.
                SettingsBase<Cytato.Data.Settings.User>.Settings.AllowMultiEditorRows = true;
                try
                {
                    using (var form = new FGenericEditPropertyForm<TstKlant>(id))
                    {
                        form.Show();
                        Application.DoEvents();
                        var grid = form.PropertiesEditControl.GridControl;
                        Assert.True(grid.Visible);
                        // GetRowByFieldName with true searches nested rows; Straat is expected
                        // inside a multi-editor row.
                        Assert.Equal("Peeters", grid.Rows.GetRowByFieldName("Naam", true).Properties.Value);
                        Assert.IsType<MultiEditorRow>(grid.Rows.GetRowByFieldName("Straat", true));
                    }
                }
                finally { SettingsBase<Cytato.Data.Settings.User>.Settings.AllowMultiEditorRows = false; }
            }
        }

        [Fact]
        public void EditFormShowsTheDeleteButtonItsDesignerAsksFor()
        {
            using (var db = new Database())
            using (var form = new FGenericEditPropertyForm<TstKlant>(db.AddKlant("Peeters")))
            {
                form.Show();
                Application.DoEvents();
                // Find searches all nested controls; Single requires exactly one btnDelete.
                Assert.True(form.Controls.Find("btnDelete", true).Single().Visible);
            }
        }

        [Fact]
        public void PrintParametersFormStartsFromTheValuesTheUserSaved()
        {
            using (new Database())
            {
                // Saved through one instance; the form's constructor is expected to load those
                // values into the fresh instance it receives, without the form ever being shown.
                new TstAfdrukParams { Titel = "Klanten Gent", Kopies = 2 }.SaveSettings();
                var parameters = new TstAfdrukParams();
                using (var form = new Cytato.Generic.Reports.FAfdrukParams<TstAfdrukParams>(parameters, true))
                {
                    Assert.Equal("Lijst klanten", form.Text);
                    Assert.Equal("Klanten Gent", parameters.Titel);
                    Assert.Equal(2, parameters.Kopies);
                }
            }
        }

        [Fact]
        public void ReportHandlerBuildsTheReportWhoseClsGuidTheLinkedDesignNames()
        {
            using (new Database())
            {
                var afdrukGuid = Guid.NewGuid();
                using (var uow = new UnitOfWork())
                {
                    // The report is found by afdrukGuid through its RapportGuid, belongs to the
                    // current user and is active with preview, which the asserts read back as
                    // Active and Preview.
                    var rapport = new Rapport(uow)
                    {
                        RapportGuid = new RapportGuid(uow) { Guid = afdrukGuid, Naam = "HOP - Bestek" },
                        Gebruiker = uow.GetObjectByKey<Gebruiker>(Cytato.Data.Global.Data.User.ID),
                        Actief = true,
                        Afdrukvoorbeeld = true
                    };
                    var design = new RapportDesign(uow) { ClsGuid = new Guid("5239BA4F-4C07-4023-A53A-A3DD63E22204"), RapportType = RapportType.BaseReport };
                    new RapportLink(uow) { Rapport = rapport, RapportDesign = design, Enabled = true };
                    uow.CommitChanges();
                }

                // GetReport follows the enabled link to the design; the assert expects this
                // ClsGuid to give RptBestek.
                var info = new ReportHandler().GetReport(afdrukGuid, Taal.Nederlands);

                Assert.IsType<Cytato.Reports.Modules.HOP.RptBestek>(info.Report);
                Assert.True(info.Active && info.Preview);
                info.DoNotCreateDocument = true;
                Exception fout = null;
                ThreadExceptionEventHandler onError = (s, e) => fout = e.Exception;
                // The timer closes any open ReportHolder every 50 ms so the preview cannot block
                // PrintReport, and exceptions raised on the UI thread are caught through
                // ThreadException into fout, which must stay null.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Application.OpenForms.OfType<ReportHolder>().SingleOrDefault()?.Close();
                timer.Start();
                Application.ThreadException += onError;
                try { new ReportHandler().PrintReport(info, true, "Bestek"); } // closing the preview brings the program back to the front
                finally { timer.Dispose(); Application.ThreadException -= onError; }
                Assert.Null(fout);
            }
        }

        [Fact]
        public void HandledReportIsSavedWithTheParametersItIsGiven()
        {
            using (new Database())
            {
                using (var uow = new UnitOfWork())
                {
                    var rapport = new Rapport(uow) { RapportID = RapportID.BESTEK, Gebruiker = uow.GetObjectByKey<Gebruiker>(Cytato.Data.Global.Data.User.ID), Actief = true };
                    var design = new RapportDesign(uow) { ClsGuid = new Guid("5239BA4F-4C07-4023-A53A-A3DD63E22204"), RapportType = RapportType.BaseReport };
                    new RapportLink(uow) { Rapport = rapport, RapportDesign = design, Enabled = true };
                    uow.CommitChanges();
                }
                // A unique save name keeps runs apart; the PDF of that name in the application
                // data folder is deleted afterwards, and File.Delete does not throw when it is
                // absent.
                var saveName = "Bestek " + Guid.NewGuid();
                var kantoor = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmAgenceNm", Value = "Kantoor Gent" };

                // The prmAgenceNm value must reach the printed report: its first page is expected
                // to contain it.
                var info = new ReportHandler().GetHandleReport(RapportID.BESTEK, new[] { kantoor }, new object[] { new Cytato.Reports.Modules.HOP.RptBestekAfdrukParams() }, saveName);

                File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), saveName + ".pdf"));
                Assert.Contains("Kantoor Gent", info.Report.Pages[0].Text);
            }
        }

        [Fact]
        public void DeleteReportDeletesTheDesignWithItsDocument()
        {
            using (new Database())
            {
                int designId;
                using (var uow = new UnitOfWork())
                {
                    // The licence is static and is cleared in finally; the Rapporten group, tied
                    // to Rapport by ClsGuid, is where RapportenDocumentGroepID is expected to
                    // point.
                    Cytato.Data.Global.Data.Licentie = new Licentie(uow) { Naam = "Kantoor Gent", Code = "GENT" };
                    new Documentgroep(uow) { Naam = "Rapporten", ClsGuid = typeof(Rapport).ClsGuid() };
                    uow.CommitChanges();
                }
                try
                {
                    var handler = new ReportHandler();
                    using (var uow = new UnitOfWork())
                    {
                        var design = new RapportDesign(uow) { Naam = "Bestek (1)", RapportType = RapportType.CustomReport };
                        // The design is committed first so its ID exists for the Document's
                        // RecordID.
                        uow.CommitChanges();
                        designId = design.ID;
                        new Document(uow) { RecordID = design.ID, BestandsnaamN = "bestek.repx", Documentgroep = uow.GetObjectByKey<Documentgroep>(handler.RapportenDocumentGroepID) };
                        uow.CommitChanges();

                        // Nothing is committed after this call, so the checks below show that
                        // DeleteReport stored both deletions itself.
                        handler.DeleteReport(design, uow);
                    }
                    using (var uow = new UnitOfWork())
                    {
                        Assert.Null(uow.GetObjectByKey<RapportDesign>(designId));
                        Assert.Empty(uow.Query<Document>().Where(d => d.RecordID == designId));
                    }
                }
                finally { Cytato.Data.Global.Data.Licentie = null; }
            }
        }

        [Fact]
        public void SearcherListsTheRecords()
        {
            using (var db = new Database())
            {
                foreach (var naam in new[] { "A", "B", "C" }) db.AddKlant(naam);
                Cytato.Data.Settings.Base.SettingsBase<Cytato.Data.Settings.User>.Settings.ReloadSettings(); // the user's settings of this database, as at sign-in
                using (var form = new FGenericSearcher<TstKlantSearchDataSource>())
                {
                    form.Show();
                    var grid = form.GridView;
                    // The rows may arrive after Show returns, so messages are pumped for up to 100
                    // rounds of 20 ms until three rows appear.
                    for (var i = 0; i < 100 && grid.RowCount < 3; i++) { Application.DoEvents(); Thread.Sleep(20); }
                    Assert.Equal(3, grid.RowCount);
                }
            }
        }

        [Fact]
        public void EmailReportSendsTheReportAsPdfThroughTheUsersMailServer()
        {
            using (new Database())
            using (var smtp = new Dornera.Framework.Mail.Tests.LoopbackSmtpServer())
            {
                SettingsBase<Cytato.Data.Settings.User>.Settings.ReloadSettings();
                // The user's mail settings point at the loopback server's port on the local
                // machine without SSL, so the message EmailReport sends lands there.
                var user = SettingsBase<Cytato.Data.Settings.User>.Settings;
                user.MailEmail = "jan@syndic.test";
                user.Weergavenaam = "Jan Peeters";
                user.MailSendServer = "127.0.0.1";
                user.MailServerPort = smtp.Port;
                user.MailUsername = "jan";
                user.MailUseSSL = false;

                // The report object is built directly, without any database records, and sent as
                // Bestek.pdf.
                new ReportHandler().EmailReport(new ReportInfo { Report = new Cytato.Reports.Modules.HOP.RptBestek(new Cytato.Reports.Modules.HOP.RptBestekAfdrukParams()) }, "Bestek.pdf", "eigenaar@example.test", "Bestek", "<p>In bijlage</p>");

                // Waits up to ten seconds for the message data; the envelope must carry the user's
                // address as sender and the given recipient, and the data must carry the
                // attachment name.
                Assert.True(smtp.Data.Wait(10000), "no mail arrived");
                Assert.Equal(new[] { "MAIL FROM:<jan@syndic.test>", "RCPT TO:<eigenaar@example.test>" }, smtp.Envelope);
                Assert.Contains("Bestek.pdf", smtp.Data.Result);
                Assert.Contains("JVBERi", smtp.Data.Result); // "%PDF" in base64
            }
        }

        [Fact]
        public void SearchControllerDeletesOneOrSeveralRecordsOnYes()
        {
            using (var db = new Database())
            {
                var a = db.AddKlant("A");
                var b = db.AddKlant("B");
                var c = db.AddKlant("C");
                var controller = new TstKlantController();

                // Answered with No, DeleteRecords returns false and all three records stay; with
                // Yes it deletes one record, then two in a single call.
                Database.Answering("No", () => Assert.False(controller.DeleteRecords(new List<int> { a, b })));
                Assert.Equal(new[] { "A", "B", "C" }, db.Klanten());

                Database.Answering("Yes", () => Assert.True(controller.DeleteRecords(new List<int> { a })));
                Assert.Equal(new[] { "B", "C" }, db.Klanten());

                Database.Answering("Yes", () => Assert.True(controller.DeleteRecords(new List<int> { b, c })));
                Assert.Empty(db.Klanten());
            }
        }

        [Fact]
        public void DocumentOfARootGroupIsFoundAndDeletedWhereItWasArchived()
        {
            using (var db = new Database())
            {
                var docs = Path.Combine(Path.GetTempPath(), "generic-docs-" + Guid.NewGuid());
                Directory.CreateDirectory(docs);
                var bron = Path.Combine(docs, "offerte.txt");
                File.WriteAllText(bron, "offerte");
                // The archive is pointed at a temporary folder, which the finally removes together
                // with whatever was stored there.
                db.SetDocumentPath(docs);
                try
                {
                    using (var uow = new UnitOfWork())
                    {
                        // A group without a parent that allows documents; ToonPath must find the
                        // archived file from its name and the group ID.
                        var groep = new Documentgroep(uow) { Naam = "Offertes", DocsMogelijk = true };
                        uow.CommitChanges();
                        var document = new Document(uow) { Documentgroep = groep };
                        var beheer = new Documentbeheer();
                        Assert.True(beheer.Archiveerbestand(bron, document, Taal.Nederlands));

                        var pad = beheer.ToonPath(document.BestandsnaamN, groep.ID);
                        Assert.Equal("offerte", File.ReadAllText(pad));
                        // After VerwijderBestanden the file is gone from the path where it was
                        // archived.
                        beheer.VerwijderBestanden(document);
                        Assert.False(File.Exists(pad));
                    }
                }
                finally { Directory.Delete(docs, true); }
            }
        }

        [Fact]
        public void PhotosOfAnOrderWithoutSupplierAreArchivedAndSaved()
        {
            using (var db = new Database())
            {
                var docs = Path.Combine(Path.GetTempPath(), "generic-docs-" + Guid.NewGuid());
                Directory.CreateDirectory(docs);
                var photo = Path.Combine(docs, "gevel.png");
                // Writes an 8 by 8 PNG to import.
                using (var image = new Bitmap(8, 8)) image.Save(photo, ImageFormat.Png);
                db.SetDocumentPath(docs);
                try
                {
                    int opdrachtId;
                    using (var uow = new UnitOfWork())
                    {
                        // Groups for orders and, below them, photos, each tied to its type by
                        // ClsGuid; the order has no supplier and is committed so it has an ID.
                        var opdrachten = new Documentgroep(uow) { Naam = "Opdrachten", ClsGuid = typeof(Opdracht).ClsGuid() };
                        new Documentgroep(uow) { Naam = "Foto's", ClsGuid = typeof(Foto).ClsGuid(), Parent = opdrachten };
                        var opdracht = new Opdracht(uow);
                        uow.CommitChanges();
                        opdrachtId = opdracht.ID;

                        // Nothing is committed after this call; the Foto read in the new unit of
                        // work, linked to the order both directly and through its Document, shows
                        // that AutoAddPhotos saved it.
                        new PhotoControlLogic().AutoAddPhotos(new[] { photo }, opdracht, uow);
                    }

                    using (var uow = new UnitOfWork())
                    {
                        var foto = uow.Query<Foto>().Single();
                        Assert.Equal(opdrachtId, foto.ReferentieID);
                        Assert.Equal(opdrachtId, foto.Document.RecordID);
                    }
                }
                finally { Directory.Delete(docs, true); }
            }
        }
    }
}
