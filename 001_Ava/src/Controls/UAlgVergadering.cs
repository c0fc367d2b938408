/*
 * Lists the general meetings in a top grid and shows the agenda items, attendances and proxies of
 * the focused meeting in three child grids below, with a row of buttons that act on that meeting.
 * SetData opens a new unit of work, loads a read-only projection of the meetings and focuses the
 * previous meeting again. Each focus change runs ToonVergadering, which loads that meeting into
 * the same unit of work and binds the child grids to it. Every button or child-grid edit that
 * changes data ends in Bewaar, which commits the shared unit of work and refreshes the child
 * grids.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AVA.Modules.AVA;
using Ava.Modules.AVA;
using Cytato.BusinessLogic.Modules.AVA.Logic;
using Cytato.Data.Ava.Modules.AVA.Data;
using Cytato.Generic.Controls;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Wellevel.Framework.Data;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Ava.Controls
{
    /// <summary>
    /// Lijst van de algemene vergaderingen. Van de gekozen vergadering toont ze de agendapunten, de aanwezigheden en de volmachten;
    /// van hieruit worden de vergadering gestart en gestopt, de stemmen gescand en afgedrukt, de laattijdige aankomsten ingegeven
    /// en de resultaten naar het klembord gebracht.
    /// </summary>
    public class UAlgVergadering : XtraUserControl
    {
        /// <summary>
        /// Owned by this control: SetData replaces it on every refresh and Dispose releases it, and
        /// every loaded record and child grid works through it.
        /// </summary>
        private UnitOfWork _unitOfWork;
        /// <summary>
        /// Meeting of the focused top-grid row, loaded in the current unit of work; it is null when
        /// the list is empty, and the tabs and buttons are then disabled.
        /// </summary>
        private AlgemeneVergadering _vergadering;

        /// <summary>
        /// Raised by the Sluiten button; the control does not close itself, so the host decides
        /// what closing means.
        /// </summary>
        public event EventHandler CloseButtonClicked;

        public UAlgVergadering()
        {
            InitializeComponent();
        }

        /// <summary>Enkel de vergaderingen die nog niet geëxporteerd werden tonen.</summary>
        public bool Filter => chkFilter.Checked;

        public GridView GridView => gridView1;

        /// <summary>
        /// SetData disposes the returned instance and creates a new one, so a caller should not
        /// keep it across a refresh.
        /// </summary>
        public UnitOfWork GetUnitOfWork => _unitOfWork;

        /// <summary>
        /// Focused agenda item, or null when that grid has no focused row; the buttons that need an
        /// item check for null.
        /// </summary>
        private AlgemeneVergaderingAgendapunt Agendapunt => uAgendapunten.GridView.GetFocusedRow() as AlgemeneVergaderingAgendapunt;

        private Aanwezigheid Aanwezigheid => uAanwezigheden.GridView.GetFocusedRow() as Aanwezigheid;

        /// <summary>
        /// The id is read before the old unit of work is disposed, because the old meeting object
        /// belongs to that session and is loaded again in the new one.
        /// </summary>
        public void SetData(bool filter)
        {
            // Null on the first call, so no row matches and the first row gets focus.
            var id = _vergadering?.ID;
            _unitOfWork?.Dispose();
            _unitOfWork = new UnitOfWork();

            // filter true keeps only meetings whose export date is still DateTime.MinValue; the
            // list is sorted newest first and projected to plain values, so it does not follow
            // later changes.
            var vergaderingen = new XPQuery<AlgemeneVergadering>(_unitOfWork)
                .Where(v => !filter || v.DatumGeëxporteerd == DateTime.MinValue)
                .OrderByDescending(v => v.Datum)
                .Select(v => new { v.ID, v.Gebouw, v.Datum, v.Tijdstip, v.Betreft, v.Locatie, v.Start, v.Stop, v.DatumGeëxporteerd })
                .ToList();
            gridControl1.DataSource = vergaderingen;
            // FindIndex gives -1 when the previous meeting has dropped out of the list, for
            // example after the filter is switched on; Math.Max turns that into row 0.
            gridView1.FocusedRowHandle = Math.Max(0, vergaderingen.FindIndex(v => v.ID == id));
            // Called directly so the child grids are rebound to the new unit of work even when the
            // focused row handle stays the same.
            ToonVergadering();
        }

        private void ToonVergadering()
        {
            var row = gridView1.GetFocusedRow();
            // The rows are anonymous objects, so the key is read by reflection from their ID
            // property and the full record is fetched by that key.
            _vergadering = row == null ? null : _unitOfWork.GetObjectByKey<AlgemeneVergadering>(row.GetType().GetProperty("ID").GetValue(row, null));
            xtraTabControl1.Enabled = pnlKnoppen.Enabled = _vergadering != null;
            if (_vergadering == null)
            {
                return;
            }

            var dataContext = new DataContext<AlgemeneVergadering>(_vergadering, _unitOfWork);
            // All three grids share one data context on the same unit of work, so their edits are
            // committed together by Bewaar.
            uAgendapunten.SetData<AlgemeneVergaderingAgendapunt, AlgemeneVergadering>(_vergadering.AlgemeneVergaderingAgendapuntCollection, dataContext, "Agendapunten", EditMode.External, "uAgendapunten");
            uAanwezigheden.SetData<Aanwezigheid, AlgemeneVergadering>(_vergadering.AanwezigheidCollection, dataContext, "Aanwezigheden", EditMode.Internal, "uAanwezigheden");
            uVolmachten.SetData<Volmacht, AlgemeneVergadering>(_vergadering.VolmachtCollection, dataContext, "Volmachten", EditMode.External, "uVolmachten");
        }

        /// <summary>
        /// Commits every pending change in the shared unit of work, not only those of one grid,
        /// then reloads the three child grids so they show the stored state.
        /// </summary>
        private void Bewaar()
        {
            _unitOfWork.CommitChanges();
            uAgendapunten.RefreshData();
            uAanwezigheden.RefreshData();
            uVolmachten.RefreshData();
        }

        /// <summary>
        /// Also subscribed to the scan dialog's LaattijdigAanwezig event, so a late arrival can be
        /// recorded during scanning. It groups the other absent owners (Klant not 0 and not the
        /// arriving one) per Klant. For example, two absent rows of Klant 7 with Privatief A1 and
        /// G3 and Aandeel 120 and 15 become one row "A1, G3" with 135. Check is preset when a valid
        /// proxy from that owner to the arriving person already exists.
        /// </summary>
        private void LaattijdigAanwezig(Aanwezigheid aanwezigheid)
        {
            var vergadering = aanwezigheid.AlgemeneVergadering;
            var lijst = vergadering.AanwezigheidCollection
                .Where(a => a.Klant != 0 && a.Klant != aanwezigheid.Klant && !a.Aanwezig)
                .GroupBy(a => a.Klant)
                .Select(g => new LaVolmachtNp
                {
                    Id = g.Key,
                    Check = vergadering.VolmachtCollection.Any(v => v.Geldig && v.Eigenaar == g.Key && v.Volmachthebber == aanwezigheid.Klant),
                    Privatief = string.Join(", ", g.Select(a => a.Privatief)),
                    Aandeel = g.Sum(a => a.Aandeel),
                    Eigenaar = g.First().Naam
                })
                .ToList();

            using (var form = new FEditLaattijdigeAankomst(lijst, aanwezigheid.Naam, string.Empty, vergadering))
            {
                // Cancel leaves everything unchanged; only OK records the arrival and commits.
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // The arrival time comes from the meeting's SetDateTime applied to the current
                // clock.
                new AlgemeneVergaderingLogic().ZetLaattijdigAanwezig(vergadering, aanwezigheid, null, form.Volmachthebber, form.Lijst, vergadering.SetDateTime(DateTime.Now));
                Bewaar();
            }
        }

        /// <summary>
        /// The dialog is disposed when it closes, and Bewaar runs whatever the dialog result was,
        /// so every vote scanned is committed.
        /// </summary>
        private void ScanStemmen(FScanStem scanStem)
        {
            using (scanStem)
            {
                scanStem.LaattijdigAanwezig += LaattijdigAanwezig;
                scanStem.ShowDialog(this);
            }

            Bewaar();
        }

        /// <summary>
        /// A null agenda item is passed by the Stemlijst button, and the selection dialog then
        /// receives only the meeting.
        /// </summary>
        private void PrintStemmen(AlgemeneVergaderingAgendapunt agendapunt)
        {
            using (var form = new FStemPrintSelectie(_vergadering, agendapunt))
            {
                form.ShowDialog(this);
            }
        }

        #region Knoppen

        /// <summary>
        /// Start uses the computer time that is stored on the meeting, whereas Stop runs the clock
        /// through SetDateTime. SetData follows the commit because the top grid holds a snapshot
        /// that would otherwise not show the new time.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            _vergadering.ComputerDateTime = DateTime.Now;
            _vergadering.Start = _vergadering.ComputerDateTime;
            Bewaar();
            SetData(Filter);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            _vergadering.Stop = _vergadering.SetDateTime(DateTime.Now);
            Bewaar();
            SetData(Filter);
        }

        private void btnRechtsgeldigheid_Click(object sender, EventArgs e)
        {
            _vergadering.RechtsgeldigheidNaarClipboard();
        }

        private void btnLaattijdig_Click(object sender, EventArgs e)
        {
            if (Aanwezigheid != null)
            {
                LaattijdigAanwezig(Aanwezigheid);
            }
        }

        private void btnScanVergadering_Click(object sender, EventArgs e)
        {
            ScanStemmen(new FScanStem(_vergadering));
        }

        private void btnScanAgendapunt_Click(object sender, EventArgs e)
        {
            if (Agendapunt != null)
            {
                ScanStemmen(new FScanStem(Agendapunt));
            }
        }

        private void btnStemlijst_Click(object sender, EventArgs e)
        {
            PrintStemmen(null);
        }

        private void btnStembiljet_Click(object sender, EventArgs e)
        {
            if (Agendapunt != null)
            {
                PrintStemmen(Agendapunt);
            }
        }

        private void btnResultaat_Click(object sender, EventArgs e)
        {
            var agendapunt = Agendapunt;
            if (agendapunt == null)
            {
                return;
            }

            // Totals are recalculated and committed before the result is copied, so the clipboard
            // text matches the stored figures.
            agendapunt.SetDataTotalen();
            Bewaar();
            agendapunt.StemResultaatNaarClipboard();
        }

        private void btnMaakStemmen_Click(object sender, EventArgs e)
        {
            var agendapunt = Agendapunt;
            if (agendapunt == null)
            {
                return;
            }

            // When the agenda item has no key description of its own, the meeting's
            // OmschrijvingSleutel is used.
            agendapunt.MaakStemmen(agendapunt, string.IsNullOrEmpty(agendapunt.Sleutelomschrijving) ? _vergadering.OmschrijvingSleutel : agendapunt.Sleutelomschrijving, _unitOfWork);
            Bewaar();
        }

        private void btnVerwijderStemmen_Click(object sender, EventArgs e)
        {
            var agendapunt = Agendapunt;
            // Deleting the votes asks for confirmation first, and the item code appears in the
            // question.
            if (agendapunt != null && MessageBox.ShowYesNo("Alle stemmen van agendapunt " + agendapunt.Code + " verwijderen?", MessageBoxIcon.Question) == DialogResult.Yes)
            {
                agendapunt.VerwijderStemmen(agendapunt, _unitOfWork);
                Bewaar();
            }
        }

        private void btnSluiten_Click(object sender, EventArgs e)
        {
            CloseButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private PanelControl pnlKnoppen;
        private FlowLayoutPanel flowKnoppen;
        private CheckEdit chkFilter;
        private SplitContainerControl splitContainerControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage pAgendapunten;
        private XtraTabPage pAanwezigheden;
        private XtraTabPage pVolmachten;
        private UChildRecordsGridControl uAgendapunten;
        private UChildRecordsGridControl uAanwezigheden;
        private UChildRecordsGridControl uVolmachten;

        /// <summary>
        /// Besides the designer components, the unit of work owned by this control is disposed
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                _unitOfWork?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons are appended to the flow panel in call order, so the order of Knop calls in
        /// InitializeComponent sets their order on screen; each button is 150 by 28 pixels.
        /// </summary>
        private SimpleButton Knop(string text, EventHandler click)
        {
            var knop = new SimpleButton { Text = text, Size = new Size(150, 28) };
            knop.Click += click;
            flowKnoppen.Controls.Add(knop);
            return knop;
        }

        /// <summary>
        /// A non-null format always makes the column format as a date/time; every call that passes
        /// a format here ("d", "t" or "g") is for a date or time field.
        /// </summary>
        private static GridColumn Kolom(string fieldName, string caption, string format = null)
        {
            var kolom = new GridColumn { FieldName = fieldName, Caption = caption, Visible = true };
            if (format != null)
            {
                kolom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                kolom.DisplayFormat.FormatString = format;
            }
            return kolom;
        }

        /// <summary>
        /// Column auto-population is off, so the top grid shows only the eight columns listed and
        /// the ID stays hidden. Each cell edit in the attendance grid is committed at once, and
        /// agenda items and proxies are committed after their edit forms save or a proxy is
        /// deleted. The button panel is added last, so it docks at the top and the split container
        /// fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            pnlKnoppen = new PanelControl();
            flowKnoppen = new FlowLayoutPanel();
            chkFilter = new CheckEdit();
            splitContainerControl1 = new SplitContainerControl();
            gridControl1 = new GridControl();
            gridView1 = new GridView(gridControl1);
            xtraTabControl1 = new XtraTabControl();
            pAgendapunten = new XtraTabPage();
            pAanwezigheden = new XtraTabPage();
            pVolmachten = new XtraTabPage();
            uAgendapunten = new UChildRecordsGridControl();
            uAanwezigheden = new UChildRecordsGridControl();
            uVolmachten = new UChildRecordsGridControl();
            SuspendLayout();
            // 
            // pnlKnoppen
            // 
            pnlKnoppen.Controls.Add(flowKnoppen);
            pnlKnoppen.Dock = DockStyle.Top;
            pnlKnoppen.Name = "pnlKnoppen";
            pnlKnoppen.Size = new Size(1167, 72);
            // 
            // flowKnoppen
            // 
            flowKnoppen.Dock = DockStyle.Fill;
            flowKnoppen.Name = "flowKnoppen";
            Knop("Start vergadering", btnStart_Click);
            Knop("Stop vergadering", btnStop_Click);
            Knop("Rechtsgeldigheid", btnRechtsgeldigheid_Click);
            Knop("Laattijdig aanwezig", btnLaattijdig_Click);
            Knop("Scan stemmen", btnScanVergadering_Click);
            Knop("Scan agendapunt", btnScanAgendapunt_Click);
            Knop("Stemlijst afdrukken", btnStemlijst_Click);
            Knop("Stembiljet afdrukken", btnStembiljet_Click);
            Knop("Resultaat naar klembord", btnResultaat_Click);
            Knop("Stemmen aanmaken", btnMaakStemmen_Click);
            Knop("Stemmen verwijderen", btnVerwijderStemmen_Click);
            Knop("Sluiten", btnSluiten_Click);
            // 
            // chkFilter
            // 
            chkFilter.Dock = DockStyle.Top;
            chkFilter.Name = "chkFilter";
            chkFilter.Text = "Enkel niet geëxporteerde vergaderingen";
            chkFilter.CheckedChanged += (sender, e) => SetData(Filter);
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            // 
            // gridView1
            // 
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.Columns.AddRange(new[]
            {
                Kolom("Gebouw", "Gebouw"),
                Kolom("Datum", "Datum", "d"),
                Kolom("Tijdstip", "Tijdstip", "t"),
                Kolom("Betreft", "Betreft"),
                Kolom("Locatie", "Locatie"),
                Kolom("Start", "Start", "t"),
                Kolom("Stop", "Stop", "t"),
                Kolom("DatumGeëxporteerd", "Geëxporteerd", "g")
            });
            gridView1.FocusedRowChanged += (sender, e) => ToonVergadering();
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.TabPages.AddRange(new[] { pAgendapunten, pAanwezigheden, pVolmachten });
            pAgendapunten.Controls.Add(uAgendapunten);
            pAgendapunten.Name = "pAgendapunten";
            pAgendapunten.Text = "Agendapunten";
            pAanwezigheden.Controls.Add(uAanwezigheden);
            pAanwezigheden.Name = "pAanwezigheden";
            pAanwezigheden.Text = "Aanwezigheden";
            pVolmachten.Controls.Add(uVolmachten);
            pVolmachten.Name = "pVolmachten";
            pVolmachten.Text = "Volmachten";
            uAgendapunten.Dock = DockStyle.Fill;
            uAgendapunten.Name = "uAgendapunten";
            uAgendapunten.ChildSaved += sender => Bewaar();
            uAanwezigheden.Dock = DockStyle.Fill;
            uAanwezigheden.Name = "uAanwezigheden";
            uAanwezigheden.CellValueChanged += (sender, e) => Bewaar();
            uVolmachten.Dock = DockStyle.Fill;
            uVolmachten.Name = "uVolmachten";
            uVolmachten.ChildSaved += sender => Bewaar();
            uVolmachten.AfterDelete += (sender, e, view) => Bewaar();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(gridControl1);
            splitContainerControl1.Panel1.Controls.Add(chkFilter);
            splitContainerControl1.Panel2.Controls.Add(xtraTabControl1);
            splitContainerControl1.SplitterPosition = 200;
            // 
            // UAlgVergadering
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainerControl1);
            Controls.Add(pnlKnoppen);
            Name = "UAlgVergadering";
            Size = new Size(1167, 502);
            ResumeLayout(false);
        }

        #endregion
    }
}
