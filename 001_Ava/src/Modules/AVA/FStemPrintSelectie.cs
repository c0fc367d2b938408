/*
 * Builds a selection form where the user ticks agenda points and a barcode mode, then turns the
 * meeting's owner attendances into report records with barcoded votes and shows them in one
 * combined report. The constructor fills a checklist of voting agenda points and decides between a
 * vote list and ballots. The print button runs GeneratePrintData, which makes parent records via
 * GenerateParent and adds one vote row per ticked point, and then Print, which renders each record
 * and joins all pages. The barcode mode is read from the bound StemPrintSelectie at print time, so
 * the user's last choice in the edit control is used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Wellevel.Framework.Data;
using Wellevel.Framework.UI.UserControls;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using Cytato.Data.Ava.Modules.AVA.Data;
using Cytato.Data.Modules.AVA.Data;
using Cytato.Data.Modules.AVA.Data.Enums;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Generic.Controls;
using Cytato.Generic.Forms;
using Cytato.Generic.Reports;
using Cytato.Reports.Shared.AVA;

namespace Ava.Modules.AVA
{


    /// <summary>
    /// Form that collects the agenda point selection and prints either one vote list per attendance
    /// or separate ballots per attendance and agenda point.
    /// </summary>
    public class FStemPrintSelectie : FGenericEditForm
    {
        /// <summary>
        /// Grid rows shown in uSelectie; the Check flag on each row is the user's selection and is
        /// the only thing print reads back.
        /// </summary>
        private readonly List<AfdrukStemNP> _afdrukStemList;
        private readonly AlgemeneVergadering _algemeneVergadering;
        /// <summary>
        /// True when the form was opened without a selected agenda point; it then prints lists,
        /// otherwise ballots.
        /// </summary>
        private readonly bool _printStemLijst;
        /// <summary>
        /// Bound record whose BarcodeMode decides per-privatief or per-owner grouping and the
        /// barcode suffix digits.
        /// </summary>
        private readonly StemPrintSelectie _stemPrintSelectie;
        private System.ComponentModel.IContainer components = null;
        private UGenericEditControl uStemPrintSelectie;
        private UGenericNPChildRecordsGridControl uSelectie;

        private void PrintStemBiljet()
        {
            Print(GeneratePrintData(), true);
        }

        private void PrintStemLijst()
        {
            Print(GeneratePrintData(), false);
        }

        /// <summary>
        /// Builds a report parent for one attendance with an empty vote list; Nummer is padded to
        /// four digits, so 12 becomes "0012" while five or more digits stay as they are.
        /// </summary>
        private RVergadering GenerateParent(AanwezigheidNP aanwezigheid)
        {
            return new RVergadering
                   {
                       Opmerking = _algemeneVergadering.Opmerking,
                       Id = _algemeneVergadering.ID,
                       //STEM-52
                       Aandeel = aanwezigheid.Aandeel,
                       Datum = _algemeneVergadering.Datum.ToString("dd/MM/yyyy HH:mm"),
                       Gebouw = _algemeneVergadering.Gebouw,
                       Eigenaar = aanwezigheid.Naam,
                       Nummer = aanwezigheid.Nummer.ToString().PadLeft(4, '0'),
                       PrivatiefNaam = aanwezigheid.Privatief,
                       AllePrivatieven = aanwezigheid.AllePrivatieven,
                       //STEM-52
                       AandeelSleutel = _algemeneVergadering.GebouwVerdeelSleutel,
                       Taal = aanwezigheid.Taal,
                       //STEM-52
                       Stemlijst = new List<RStem>()
                   };
        }

        /// <summary>
        /// Returns an empty list when no meeting is set; otherwise one parent per attendance in
        /// list mode, or one per attendance and ticked point in ballot mode.
        /// </summary>
        private List<RVergadering> GeneratePrintData()
        {
            var lijstvergadering = new List<RVergadering>();
            if (_algemeneVergadering != null)
            {
                // Per privatief, each owner attendance becomes its own row; per owner, rows are
                // grouped by Klant, the share is summed (120 and 80 give 200) and ID, name, number
                // and language come from the alphabetically first privatief of that group.
                IList<AanwezigheidNP> aanwezigheidNPs =
                    _stemPrintSelectie.BarcodeMode == StemBarcodeModeType.PerPrivatief
                        ? _algemeneVergadering.AanwezigheidCollection.Where(a => a.Type == AanwezigheidsType.Eigenaar)
                                              .OrderBy(a => a.Naam)
                                              .ThenBy(a => a.Privatief)
                                              .Select(l => new AanwezigheidNP
                                                           {
                                                               ID = l.ID,
                                                               Naam = l.Naam,
                                                               Aandeel = l.Aandeel, 
                                                               Nummer = l.Nummer,
                                                               Privatief = l.Privatief,
                                                               Taal = l.Taal
                                                           })
                                              .ToList()
                        : _algemeneVergadering.AanwezigheidCollection
                                              .Where(a => a.Type == AanwezigheidsType.Eigenaar)
                                              .OrderBy(a => a.Naam)
                                              .ThenBy(a => a.Privatief)
                                              .GroupBy(l => l.Klant)
                                              .Select(l => new AanwezigheidNP
                                                           {
                                                               ID = l.First().ID,
                                                               Naam = l.First().Naam,
                                                               Aandeel = l.Sum(o => o.Aandeel),
                                                               Nummer = l.First().Nummer,
                                                               Privatief = "Alle privatieven*",
                                                               AllePrivatieven = true,
                                                               Taal = l.First().Taal
                                                           })
                                              .ToList();
                foreach (AanwezigheidNP aanwezigheid in aanwezigheidNPs)
                {
                    // Reset per attendance so list mode collects all of this attendance's votes in
                    // a single parent.
                    RVergadering rvergadering = null;

                    // In ballot mode a fresh parent is made for every ticked point, so each ballot
                    // holds at most one vote.
                    foreach (AfdrukStemNP afdrukStemNP in _afdrukStemList.Where(l => l.Check))
                    {
                        //STEM-18
                        //Voor een stemlijst moet er maar 1 RVergadering zijn waarin al de stemmen tot 1 lijst worden omgeschreven.
                        //Er wordt gecheckt op een kopie van het object gezien we van hetzelfde aanwezigheidObject gebruik maken.
                        if (!_printStemLijst || rvergadering == null)
                        {
                            rvergadering = GenerateParent(aanwezigheid);
                        }
                        if (rvergadering != null)
                        {
                            // The parent is added before the vote check, so an attendance with no
                            // matching vote still yields a record with an empty Stemlijst.
                            if (!lijstvergadering.Contains(rvergadering))
                            {
                                lijstvergadering.Add(rvergadering);
                            }
                            var query = new XPQuery<AlgemeneVergaderingAgendapunt>
                                        (DataContext.UnitOfWork);

                            // Reloads the agenda point through the unit of work and requires that
                            // it belongs to this meeting before its votes are read.
                            AlgemeneVergaderingAgendapunt agendaPunt =
                                query.FirstOrDefault
                                    (a => a.ID == afdrukStemNP.Agendapunt.ID && a.AlgemeneVergadering != null &&
                                          a.AlgemeneVergadering.ID == _algemeneVergadering.ID);
                            // A vote row is only made when this attendance has a vote with a
                            // positive share, or, per owner, when the summed share is positive;
                            // per owner the vote is matched on the ID of the group's first
                            // attendance.
                            if (agendaPunt != null &&
                                agendaPunt.StemCollection.Any(
                                                              s =>
                                                              s.Aanwezigheid.ID == aanwezigheid.ID &&
                                                              (s.Aandeel > 0 ||
                                                               (aanwezigheid.Aandeel > 0 &&
                                                                _stemPrintSelectie.BarcodeMode ==
                                                                StemBarcodeModeType.PerEigenaar))))
                            {
                                //STEM-32
                                AlgemeneVergaderingAgendapuntKeuze keuze =
                                    agendaPunt.AlgemeneVergaderingAgendapuntKeuzeCollection.FirstOrDefault
                                        (a =>
                                         a.AlgemeneVergaderingAgendapunt != null &&
                                         a.AlgemeneVergaderingAgendapunt.ID == afdrukStemNP.Agendapunt.ID);
                                // Two-digit choice number used in the barcode; "00" when the point
                                // has no matching choice.
                                string sleutel = "00";
                                if (keuze != null)
                                {
                                    sleutel = keuze.Nummer.ToString("00", CultureInfo.InvariantCulture);
                                }
                                var xtra = 0;
                                // Per owner the last barcode digit moves up by three, so per
                                // privatief uses 1/2/0 and per owner uses 4/5/3 for
                                // for/against/abstain.
                                if (_stemPrintSelectie.BarcodeMode == StemBarcodeModeType.PerEigenaar) { xtra = 3; }
                                string agendapuntnummer = string.Format("{0:0000}", afdrukStemNP.Agendapunt.Nummer);
                                string aanwezigheidnummer = string.Format("{0:0000}", aanwezigheid.Nummer);
                                // Barcode is point number, choice, attendance number and one code
                                // digit; point 7, choice 3, attendance 12 per privatief give
                                // "00070300121" for, ending in 2 for against and 0 for abstain.
                                string voor = string.Format("{0}{1}{2}{3}", agendapuntnummer, sleutel,
                                                                aanwezigheidnummer, 1 + xtra);
                                string tegen = string.Format("{0}{1}{2}{3}", agendapuntnummer, sleutel,
                                                                 aanwezigheidnummer, 2 + xtra);
                                string onthouding = string.Format("{0}{1}{2}{3}", agendapuntnummer, sleutel,
                                                                 aanwezigheidnummer, xtra);
                                // Each ballot shows its own number, such as "0007/0012"; a list
                                // keeps the padded attendance number from GenerateParent.
                                if(!_printStemLijst) rvergadering.Nummer = agendapuntnummer + "/" + aanwezigheidnummer;

                                // Carries the subject texts in four languages so the report can
                                // pick the attendance's language.
                                var stem = new RStem
                                           {
                                               Vergadering = rvergadering,
                                              // STEM-51
                                               BetreftN = afdrukStemNP.Agendapunt.BetreftN,
                                               BetreftF = afdrukStemNP.Agendapunt.BetreftF,
                                               BetreftD = afdrukStemNP.Agendapunt.BetreftD,
                                               BetreftE = afdrukStemNP.Agendapunt.BetreftE,
                                               Code = agendaPunt.Code,
                                               Onthouding = onthouding,
                                               Voor = voor,
                                               Tegen = tegen
                                           };
                                // De rvergadering gaat alle shared parameters overnemen, we moeten haar eerst toevoegen aan de lijst om verplicht alleen de parameters in de sterm hebben staan.
                                rvergadering.Stemlijst.Add(stem);

                            }
                        }
                    }
                }
            }

            return lijstvergadering;
        }

        /// <summary>
        /// Renders each record on its own and joins the pages, so every owner or ballot starts on a
        /// fresh page.
        /// </summary>
        private void Print(List<RVergadering> lijstvergadering, bool stembiljet)
        {
            // The flag chooses the ballot or the list layout in the report class.
            XRptStemlijst xRptStemlijst = new XRptStemlijst(stembiljet);
            bool eerste = true;

            // Sorted by owner name then privatief, so output order does not depend on how the
            // records were built.
            foreach (RVergadering rvergadering in lijstvergadering.OrderBy(b => b.Eigenaar).ThenBy(b => b.PrivatiefNaam))
            {
                IList<RVergadering> rvergaderingen = new List<RVergadering>();
                rvergaderingen.Add(rvergadering);
                // Later records get their own report whose generated pages are appended to the
                // first report's page list.
                if (!eerste)
                {
                    XRptStemlijst newReport = new XRptStemlijst(stembiljet)
                                              {
                                                  DataSource = rvergaderingen
                                              };
                    newReport.CreateDocument();
                    for (int i = 0; i < newReport.Pages.Count; i++)
                    {
                        xRptStemlijst.Pages.Insert(xRptStemlijst.Pages.Count, newReport.Pages[i]);
                    }
                }
                else
                {
                    // The first record builds the base document that collects all later pages.
                    xRptStemlijst.DataSource = rvergaderingen;
                    xRptStemlijst.CreateDocument();
                    eerste = false;
                }
                // Page numbers restart per appended document instead of running across the whole
                // output.
                xRptStemlijst.PrintingSystem.ContinuousPageNumbering = false;
            }
            // The combined report is shown in a viewer window and focused.
            ReportHolder reportHolder = new ReportHolder("Stemlijst", xRptStemlijst, true, false);
            reportHolder.Show();
            reportHolder.Focus();
        }

        /// <summary>
        /// Printing needs at least one ticked point; the form closes only after a successful print,
        /// otherwise it stays open with a message.
        /// </summary>
        private void FStemPrintSelectie_PrintButtonClicked(object sender)
        {
            if (_afdrukStemList.Any(l => l.Check))
            {
                if (_printStemLijst)
                {
                    PrintStemLijst();
                }
                else
                {
                    PrintStemBiljet();
                }

                Close();
            }
            else
            {
                MessageBox.Show("Selecteer minstens 1 agendapunt.");
            }
        }

        /// <summary>
        /// Shows the print button again on every activation.
        /// </summary>
        private void FStemPrintSelectie_Activated(object sender,EventArgs e)
        {
            PrintButtonVisible = true;
        }

        /// <summary>
        /// Passing no agenda point opens list mode with all voting points ticked; passing one opens
        /// ballot mode with only that point ticked.
        /// </summary>
        public FStemPrintSelectie(AlgemeneVergadering algemeneVergadering, AlgemeneVergaderingAgendapunt selectedAgendaPunt)
        {
            _afdrukStemList = new List<AfdrukStemNP>();

            // Controls must exist before the data context and grid are set up below.
            InitializeComponent();

            // The data context must be assigned before _stemPrintSelectie is read from it and
            // before the edit control is bound to it.
            DataContext = new DataContext<StemPrintSelectie>((int?)null);
            Text = (selectedAgendaPunt == null ? "Afdrukken stemlijst" : "Afdrukken stembiljet") +
                   " - selectie agendapunten";
            // Set after InitializeComponent, which turns the save button on, so the form ends with
            // no save button.
            SaveButtonVisible = false;
            _printStemLijst = selectedAgendaPunt == null;

            _algemeneVergadering = algemeneVergadering;
            // Only points whose type is marked for voting are listed, ordered by code.
            foreach (
                AlgemeneVergaderingAgendapunt agendapunt in
                    algemeneVergadering.AlgemeneVergaderingAgendapuntCollection.Where(
                                                                                      a =>
                                                                                      a.AgendapuntType != null &&
                                                                                      a.AgendapuntType.Stemmen)
                                       .OrderBy(a => a.Code))
            {
                bool checkPunt = selectedAgendaPunt == null || selectedAgendaPunt.ID == agendapunt.ID;
                _afdrukStemList.Add(new AfdrukStemNP
                                    {
                                        Check = checkPunt,
                                        Nummer = agendapunt.Nummer.ToString(),
                                        //STEM-51
                                        Betreft = agendapunt.BetreftN,
                                        Type = agendapunt.AgendapuntType != null ? agendapunt.AgendapuntType.Code : string.Empty,
                                        VerdeelSleutel = agendapunt.Sleutelomschrijving,
                                        Meerderheid = agendapunt.BenodigdeMeerderheid,
                                        Schriftelijk = agendapunt.StemmingSchriftelijk,
                                        Agendapunt = agendapunt
                                    });
            }

            _stemPrintSelectie = DataContext.DataSource as StemPrintSelectie;

            // Binds the barcode mode editor to the same record that print reads later.
            uStemPrintSelectie.SetDataContext<StemPrintSelectie>(DataContext);
            uSelectie.SetData(_afdrukStemList);
            // Only the Check column stays editable so the user can change the selection but not
            // the point data.
            uSelectie.SetCollumnDontAllowEdit("Nummer");
            uSelectie.SetCollumnDontAllowEdit("Betreft");
            uSelectie.SetCollumnDontAllowEdit("Type");
            uSelectie.SetCollumnDontAllowEdit("VerdeelSleutel");
            uSelectie.SetCollumnDontAllowEdit("Meerderheid");
            uSelectie.SetCollumnDontAllowEdit("Schriftelijk");
            // Column sorting is switched off so the grid keeps the code order built above.
            uSelectie.SetCollumnSort("Nummer", false, DevExpress.Data.ColumnSortOrder.None);
            uSelectie.SetCollumnSort("Betreft", false, DevExpress.Data.ColumnSortOrder.None);
            uSelectie.SetCollumnSort("Type", false, DevExpress.Data.ColumnSortOrder.None);
            uSelectie.SetCollumnSort("VerdeelSleutel", false, DevExpress.Data.ColumnSortOrder.None);
            uSelectie.SetCollumnSort("Meerderheid", false, DevExpress.Data.ColumnSortOrder.None);
            uSelectie.SetCollumnSort("Schriftelijk", false, DevExpress.Data.ColumnSortOrder.None);

            uSelectie.SetAllColumnsLocked();
            // Hides the column that holds the full agenda point object.
            uSelectie.SetCollumnNotVisible("Agendapunt", false);

            // Add and delete buttons are disabled, so the list holds exactly the points loaded
            // here.
            uSelectie.SetAllButtonsEnabled(false);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when it exists before the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the mode editor docked at the top and the grid filling the rest, and wires the
        /// print and activation handlers.
        /// </summary>
        private void InitializeComponent()
        {
            uStemPrintSelectie = new UGenericEditControl();
            uSelectie = new UGenericNPChildRecordsGridControl();
            SuspendLayout();
            // 
            // uStemPrintSelectie
            // 
            uStemPrintSelectie.Caption = null;
            uStemPrintSelectie.Dock = DockStyle.Top;
            uStemPrintSelectie.Location = new Point(216, 31);
            uStemPrintSelectie.Name = "uStemPrintSelectie";
            uStemPrintSelectie.ReadOnly = false;
            uStemPrintSelectie.Size = new Size(900, 64);
            uStemPrintSelectie.TabIndex = 6;
            uStemPrintSelectie.UserSettingShiftkey = false;
            // 
            // uSelectie
            // 
            uSelectie.Dock = DockStyle.Fill;
            uSelectie.Location = new Point(216, 95);
            uSelectie.Name = "uSelectie";
            uSelectie.RegelNummerFieldName = null;
            uSelectie.Size = new Size(900, 480);
            uSelectie.TabIndex = 7;
            // 
            // FStemPrintSelectie
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButtonVisible = true;
            ClientSize = new Size(1116, 629);
            Controls.Add(uSelectie);
            Controls.Add(uStemPrintSelectie);
            DeleteButtonVisible = true;
            Name = "FStemPrintSelectie";
            PrintButtonVisible = true;
            SaveButtonVisible = true;
            Text = "FStemprintSelectie";
            Controls.SetChildIndex(uStemPrintSelectie, 0);
            Controls.SetChildIndex(uSelectie, 0);
            PrintButtonClicked += new PrintClickedEventHandler(FStemPrintSelectie_PrintButtonClicked);
            Activated += new EventHandler(FStemPrintSelectie_Activated);
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// Value type holding one attendance row or one owner group for printing; per owner, Aandeel is
    /// the summed share and AllePrivatieven is set.
    /// </summary>
    public struct AanwezigheidNP
    {
        public int ID { get; set; }

        public string Naam { get; set; }
        public decimal Aandeel { get; set; }
        public int Nummer { get; set; }

        public string Privatief { get; set; }

        public bool AllePrivatieven { get; set; }


        public Taal Taal { get; set; }
    }
}
