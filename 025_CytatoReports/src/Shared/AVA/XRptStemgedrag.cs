/*
 * Prints a DevExpress report of voting results from a list of RStemgedragGlobaal records. Each
 * Stemlijst entry gets a header with its code and subject, one table row per StemOverzicht item
 * with its shares, and a footer with per-group share totals and percentages. SetData must be
 * called before printing so the report and the nested detail reports read the same list. At print
 * start the report counts every StemOverzicht row, and each printed row lowers that count; group
 * headers stop printing once it reaches zero. The constructor chosen decides whether a per-record
 * Detail block or a titled page header is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Cytato.Data.Modules.AVA.Data;
using Wellevel.Framework.Attributes;

namespace Cytato.Reports.Shared.AVA
{
    [ClsGuidAttribute("d26098a2-7466-4ec7-9adb-39ddfbdf9b81")]
    public class XRptStemgedrag : XtraReport
    {
        /// <summary>
        /// When true, the constructor makes xrPageBreak1 in GroupFooter2 visible, and BeforePrint
        /// sets a page break after each DetailReport1 block.
        /// </summary>
        private readonly bool _nieuwePaginaPerAgendapunt;
        /// <summary>
        /// Only the titled constructor sets this; PageHeader_BeforePrint shows "Stemgedrag" when it
        /// is null or empty.
        /// </summary>
        private readonly string _title;
        /// <summary>
        /// Countdown of detail rows still to print. For example, two Stemlijst entries with 3 and 2
        /// StemOverzicht items give 5, and after the fifth row it is 0.
        /// </summary>
        private int _detailsToPrint;

        public void SetData(IList<RStemgedragGlobaal> data)
        {
            // Both assignments are needed: the top Detail band reads DataSource, while
            // DetailReport and DetailReport1 read bindingSource1 through "Stemlijst" and
            // "Stemlijst.StemOverzicht".
            DataSource = data;
            bindingSource1.DataSource = data;
        }

        private void XRptStemgedrag_BeforePrint(object sender, PrintEventArgs e)
        {
            // Without SetData, DataSource is still bindingSource1, the cast yields null, and the
            // counter keeps its previous value.
            var list = DataSource as IList<RStemgedragGlobaal>;
            if (list != null)
            {
                // Stemlijst and every StemOverzicht must be non-null for this sum.
                _detailsToPrint = list.Sum(l => l.Stemlijst.Sum(s => s.StemOverzicht.Count));
            }

            if (_nieuwePaginaPerAgendapunt)
            {
                DetailReport1.PageBreak = PageBreak.AfterBand;
            }
        }

        private void PageHeader_BeforePrint(object sender, PrintEventArgs e)
        {
            xrLabel11.Text = !string.IsNullOrEmpty(_title) ? _title : "Stemgedrag";
        }

        private void GroupHeader1_BeforePrint(object sender, PrintEventArgs e)
        {
            // Suppresses a group header that has no rows left to print after it, counting zero or
            // below as empty.
            if (_detailsToPrint <= 0)
            {
                e.Cancel = true;
            }
        }

        private void Detail2_AfterPrint(object sender, EventArgs e)
        {
            // Runs once per printed Detail2 band, which keeps the counter in step with
            // GroupHeader1_BeforePrint.
            _detailsToPrint--;
        }

        /// <summary>
        /// Untitled layout: PageHeader is hidden, so the Detail band shows the "Stemgedrag" label,
        /// building, date and subject for each record.
        /// </summary>
        public XRptStemgedrag(bool nieuwePaginaPerAgendapunt)
        {
            InitializeComponent();
            PageHeader.Visible = false;
            xrPageBreak1.Visible = nieuwePaginaPerAgendapunt;
            _nieuwePaginaPerAgendapunt = nieuwePaginaPerAgendapunt;
        }

        /// <summary>
        /// Titled layout: the Detail band is hidden, and PageHeader shows the title plus building,
        /// date and subject.
        /// </summary>
        public XRptStemgedrag(string title, bool nieuwePaginaPerAgendapunt)
        {
            InitializeComponent();
            _title = title;
            PageHeader.Visible = true;
            xrPageBreak1.Visible = nieuwePaginaPerAgendapunt;
            Detail.Visible = false;
            _nieuwePaginaPerAgendapunt = nieuwePaginaPerAgendapunt;
        }

        private IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLine xrLine1;
        private XRLabel xrLabel5;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private BindingSource bindingSource1;
        private XRTableCell xrTableCell29;
        private CalculatedField calculatedField1;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLine xrLine2;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell58;
        private XRTable xrTable4;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private GroupFooterBand GroupFooter2;
        private XRPageBreak xrPageBreak1;
        private XRLabel xrLabel9;
        private XRTable xrTable3;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell22;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell500;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell19;
        private CalculatedField calculatedField2;
        private XRTableCell xrTableCell21;
        private CalculatedField calculatedField3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out an A4 page in tenths of a millimetre at 254 DPI. Footer summaries on
        /// xrTableCell14 to xrTableCell22 reset per group, xrTableCell30 counts values while
        /// ignoring nulls, and calculatedField3 adds AandeelTegen and AandeelVoor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            XRSummary xrSummary5 = new XRSummary();
            XRSummary xrSummary6 = new XRSummary();
            Detail = new DetailBand();
            xrLine1 = new XRLine();
            xrLabel5 = new XRLabel();
            xrLabel4 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLabel1 = new XRLabel();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            DetailReport = new DetailReportBand();
            Detail1 = new DetailBand();
            DetailReport1 = new DetailReportBand();
            Detail2 = new DetailBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            xrTableCell11 = new XRTableCell();
            xrTableCell29 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            GroupHeader1 = new GroupHeaderBand();
            xrTable2 = new XRTable();
            xrTableRow5 = new XRTableRow();
            xrTableCell41 = new XRTableCell();
            xrTableCell42 = new XRTableCell();
            xrTableCell43 = new XRTableCell();
            xrTableCell27 = new XRTableCell();
            xrTableCell44 = new XRTableCell();
            xrTableCell45 = new XRTableCell();
            xrTableCell46 = new XRTableCell();
            xrTableCell47 = new XRTableCell();
            xrTableRow6 = new XRTableRow();
            xrTableCell48 = new XRTableCell();
            xrTableCell49 = new XRTableCell();
            xrTableCell50 = new XRTableCell();
            xrTableCell28 = new XRTableCell();
            xrTableCell52 = new XRTableCell();
            xrTableCell54 = new XRTableCell();
            xrTableCell56 = new XRTableCell();
            xrTableCell58 = new XRTableCell();
            xrTable4 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell23 = new XRTableCell();
            xrTableCell24 = new XRTableCell();
            xrTableCell25 = new XRTableCell();
            xrTableCell26 = new XRTableCell();
            GroupFooter2 = new GroupFooterBand();
            xrPageBreak1 = new XRPageBreak();
            xrLabel9 = new XRLabel();
            xrTable3 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell12 = new XRTableCell();
            xrTableCell13 = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            xrTableCell30 = new XRTableCell();
            xrTableCell16 = new XRTableCell();
            xrTableCell18 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            xrTableCell22 = new XRTableCell();
            xrTableRow4 = new XRTableRow();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell500 = new XRTableCell();
            xrTableCell15 = new XRTableCell();
            xrTableCell17 = new XRTableCell();
            xrTableCell19 = new XRTableCell();
            xrTableCell21 = new XRTableCell();
            bindingSource1 = new BindingSource(components);
            calculatedField1 = new CalculatedField();
            PageHeader = new PageHeaderBand();
            xrLabel6 = new XRLabel();
            xrLabel7 = new XRLabel();
            xrLabel10 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel12 = new XRLabel();
            xrLine2 = new XRLine();
            calculatedField2 = new CalculatedField();
            calculatedField3 = new CalculatedField();
            ((ISupportInitialize)xrTable1).BeginInit();
            ((ISupportInitialize)xrTable2).BeginInit();
            ((ISupportInitialize)xrTable4).BeginInit();
            ((ISupportInitialize)xrTable3).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrLine1, xrLabel5, xrLabel4, xrLabel3, xrLabel2, xrLabel1 });
            Detail.Dpi = 254F;
            Detail.HeightF = 150F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            xrLine1.BorderWidth = 1F;
            xrLine1.Dpi = 254F;
            xrLine1.LineWidth = 5F;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 91.43999F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(1846F, 58.41999F);
            xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel5
            // 
            xrLabel5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Betreft") });
            xrLabel5.Dpi = 254F;
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(254F, 0F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new SizeF(866.3556F, 45.72F);
            xrLabel5.Text = "xrLabel5";
            // 
            // xrLabel4
            // 
            xrLabel4.Dpi = 254F;
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel4.SizeF = new SizeF(254F, 45.72F);
            xrLabel4.Text = "Stemgedrag";
            // 
            // xrLabel3
            // 
            xrLabel3.Dpi = 254F;
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45.72F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel3.SizeF = new SizeF(254F, 45.72F);
            xrLabel3.Text = "Gebouw:";
            // 
            // xrLabel2
            // 
            xrLabel2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Datum", "{0:d MMMM yyyy}") });
            xrLabel2.Dpi = 254F;
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1120.356F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new SizeF(725.6443F, 45.72F);
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "xrLabel2";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            xrLabel1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Gebouw") });
            xrLabel1.Dpi = 254F;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(254F, 45.72F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.SizeF = new SizeF(734.6437F, 45.72F);
            xrLabel1.Text = "xrLabel1";
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 254F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 178F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new Band[] { Detail1, DetailReport1 });
            DetailReport.DataMember = "Stemlijst";
            DetailReport.DataSource = bindingSource1;
            DetailReport.Dpi = 254F;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            Detail1.Dpi = 254F;
            Detail1.HeightF = 0F;
            Detail1.KeepTogether = true;
            Detail1.KeepTogetherWithDetailReports = true;
            Detail1.Name = "Detail1";
            // 
            // DetailReport1
            // 
            DetailReport1.Bands.AddRange(new Band[] { Detail2, GroupHeader1, GroupFooter2 });
            DetailReport1.DataMember = "Stemlijst.StemOverzicht";
            DetailReport1.DataSource = bindingSource1;
            DetailReport1.Dpi = 254F;
            DetailReport1.Level = 0;
            DetailReport1.Name = "DetailReport1";
            // 
            // Detail2
            // 
            Detail2.Controls.AddRange(new XRControl[] { xrTable1 });
            Detail2.Dpi = 254F;
            Detail2.HeightF = 46F;
            Detail2.KeepTogether = true;
            Detail2.Name = "Detail2";
            Detail2.AfterPrint += new EventHandler(Detail2_AfterPrint);
            // 
            // xrTable1
            // 
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable1.Dpi = 254F;
            xrTable1.Font = new Font("Times New Roman", 8.75F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(1846F, 45.72F);
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell7, xrTableCell11, xrTableCell29, xrTableCell10, xrTableCell9, xrTableCell4, xrTableCell5 });
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.Eigenaar") });
            xrTableCell1.Dpi = 254F;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.Weight = 0.8457003363450115D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.Volmachtstring") });
            xrTableCell7.Dpi = 254F;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Weight = 0.6334653688871885D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.Aandeel", "{0:#,#}") });
            xrTableCell11.Dpi = 254F;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell11.StylePriority.UsePadding = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.Text = "xrTableCell11";
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell11.Weight = 0.2712783374664298D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.CanGrow = false;
            xrTableCell29.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.Privatief") });
            xrTableCell29.Dpi = 254F;
            xrTableCell29.Font = new Font("Times New Roman", 8.75F);
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            xrTableCell29.StylePriority.UsePadding = false;
            xrTableCell29.StylePriority.UseTextAlignment = false;
            xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell29.Weight = 0.30678912208828774D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.AandeelVoor", "{0:#,#}") });
            xrTableCell10.Dpi = 254F;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "xrTableCell10";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell10.Weight = 0.2378229244079874D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.AandeelTegen", "{0:#,#}") });
            xrTableCell9.Dpi = 254F;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "xrTableCell9";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell9.Weight = 0.23421796568636155D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.AandeelOnthouding", "{0:#,#}") });
            xrTableCell4.Dpi = 254F;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell4.Weight = 0.325536506081459D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.AandeelOngeldig", "{0:#,#}") });
            xrTableCell5.Dpi = 254F;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell5.Weight = 0.2994956591329684D;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new XRControl[] { xrTable2, xrTable4 });
            GroupHeader1.Dpi = 254F;
            GroupHeader1.HeightF = 179.9399F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            GroupHeader1.BeforePrint += new PrintEventHandler(GroupHeader1_BeforePrint);
            // 
            // xrTable2
            // 
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable2.Dpi = 254F;
            xrTable2.Font = new Font("Times New Roman", 8.75F);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0.0003488159F, 88.49995F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow5, xrTableRow6 });
            xrTable2.SizeF = new SizeF(1846F, 91.43999F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UsePadding = false;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell41, xrTableCell42, xrTableCell43, xrTableCell27, xrTableCell44, xrTableCell45, xrTableCell46, xrTableCell47 });
            xrTableRow5.Dpi = 254F;
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.StylePriority.UseTextAlignment = false;
            xrTableRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell41
            // 
            xrTableCell41.BackColor = Color.Gainsboro;
            xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell41.Dpi = 254F;
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.StylePriority.UseBackColor = false;
            xrTableCell41.StylePriority.UseBorders = false;
            xrTableCell41.Weight = 0.6888230590659115D;
            // 
            // xrTableCell42
            // 
            xrTableCell42.BackColor = Color.Gainsboro;
            xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell42.Dpi = 254F;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.StylePriority.UseBackColor = false;
            xrTableCell42.StylePriority.UseBorders = false;
            xrTableCell42.Weight = 0.5159582676120048D;
            // 
            // xrTableCell43
            // 
            xrTableCell43.BackColor = Color.Gainsboro;
            xrTableCell43.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell43.Dpi = 254F;
            xrTableCell43.Name = "xrTableCell43";
            xrTableCell43.StylePriority.UseBackColor = false;
            xrTableCell43.StylePriority.UseBorders = false;
            xrTableCell43.Weight = 0.2209564065529575D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.BackColor = Color.Gainsboro;
            xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell27.Dpi = 254F;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseBackColor = false;
            xrTableCell27.StylePriority.UseBorders = false;
            xrTableCell27.Weight = 0.24987996112770544D;
            // 
            // xrTableCell44
            // 
            xrTableCell44.BackColor = Color.Gainsboro;
            xrTableCell44.Dpi = 254F;
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.StylePriority.UseBackColor = false;
            xrTableCell44.Text = "Voor";
            xrTableCell44.Weight = 0.1937069718143971D;
            // 
            // xrTableCell45
            // 
            xrTableCell45.BackColor = Color.Gainsboro;
            xrTableCell45.Dpi = 254F;
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.StylePriority.UseBackColor = false;
            xrTableCell45.Text = "Tegen";
            xrTableCell45.Weight = 0.19077054950427702D;
            // 
            // xrTableCell46
            // 
            xrTableCell46.BackColor = Color.Gainsboro;
            xrTableCell46.Dpi = 254F;
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.StylePriority.UseBackColor = false;
            xrTableCell46.Text = "Onthouding";
            xrTableCell46.Weight = 0.2651497404725418D;
            // 
            // xrTableCell47
            // 
            xrTableCell47.BackColor = Color.Gainsboro;
            xrTableCell47.Dpi = 254F;
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.StylePriority.UseBackColor = false;
            xrTableCell47.Text = "Ongeldig";
            xrTableCell47.Weight = 0.2439393657469261D;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new XRTableCell[] { xrTableCell48, xrTableCell49, xrTableCell50, xrTableCell28, xrTableCell52, xrTableCell54, xrTableCell56, xrTableCell58 });
            xrTableRow6.Dpi = 254F;
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCell48
            // 
            xrTableCell48.BackColor = Color.Gainsboro;
            xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell48.Dpi = 254F;
            xrTableCell48.Name = "xrTableCell48";
            xrTableCell48.StylePriority.UseBackColor = false;
            xrTableCell48.StylePriority.UseBorders = false;
            xrTableCell48.Text = "Eigenaar";
            xrTableCell48.Weight = 0.6888231015389877D;
            // 
            // xrTableCell49
            // 
            xrTableCell49.BackColor = Color.Gainsboro;
            xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell49.Dpi = 254F;
            xrTableCell49.Name = "xrTableCell49";
            xrTableCell49.StylePriority.UseBackColor = false;
            xrTableCell49.StylePriority.UseBorders = false;
            xrTableCell49.Text = "Volmacht";
            xrTableCell49.Weight = 0.5159581420831736D;
            // 
            // xrTableCell50
            // 
            xrTableCell50.BackColor = Color.Gainsboro;
            xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell50.Dpi = 254F;
            xrTableCell50.Name = "xrTableCell50";
            xrTableCell50.StylePriority.UseBackColor = false;
            xrTableCell50.StylePriority.UseBorders = false;
            xrTableCell50.StylePriority.UseTextAlignment = false;
            xrTableCell50.Text = "Aandelen";
            xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell50.Weight = 0.22095641433563018D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.BackColor = Color.Gainsboro;
            xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell28.Dpi = 254F;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            xrTableCell28.StylePriority.UseBackColor = false;
            xrTableCell28.StylePriority.UseBorders = false;
            xrTableCell28.StylePriority.UsePadding = false;
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.Text = "Privatief";
            xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell28.Weight = 0.24987981329738246D;
            // 
            // xrTableCell52
            // 
            xrTableCell52.BackColor = Color.Gainsboro;
            xrTableCell52.Dpi = 254F;
            xrTableCell52.Name = "xrTableCell52";
            xrTableCell52.StylePriority.UseBackColor = false;
            xrTableCell52.StylePriority.UseTextAlignment = false;
            xrTableCell52.Text = "aandelen";
            xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell52.Weight = 0.19370712931779016D;
            // 
            // xrTableCell54
            // 
            xrTableCell54.BackColor = Color.Gainsboro;
            xrTableCell54.Dpi = 254F;
            xrTableCell54.Name = "xrTableCell54";
            xrTableCell54.StylePriority.UseBackColor = false;
            xrTableCell54.StylePriority.UseTextAlignment = false;
            xrTableCell54.Text = "aandelen";
            xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell54.Weight = 0.1907707193965825D;
            // 
            // xrTableCell56
            // 
            xrTableCell56.BackColor = Color.Gainsboro;
            xrTableCell56.Dpi = 254F;
            xrTableCell56.Name = "xrTableCell56";
            xrTableCell56.StylePriority.UseBackColor = false;
            xrTableCell56.StylePriority.UseTextAlignment = false;
            xrTableCell56.Text = "aandelen";
            xrTableCell56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell56.Weight = 0.2651497404725419D;
            // 
            // xrTableCell58
            // 
            xrTableCell58.BackColor = Color.Gainsboro;
            xrTableCell58.Dpi = 254F;
            xrTableCell58.Name = "xrTableCell58";
            xrTableCell58.StylePriority.UseBackColor = false;
            xrTableCell58.StylePriority.UseTextAlignment = false;
            xrTableCell58.Text = "aandelen";
            xrTableCell58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell58.Weight = 0.24393926145463307D;
            // 
            // xrTable4
            // 
            xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable4.Dpi = 254F;
            xrTable4.Font = new Font("Times New Roman", 8.75F, FontStyle.Bold);
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0.0003229777F, 14.41659F);
            xrTable4.Name = "xrTable4";
            xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 0, 0, 0, 254F);
            xrTable4.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable4.SizeF = new SizeF(1846F, 47.625F);
            xrTable4.StylePriority.UseBorders = false;
            xrTable4.StylePriority.UseFont = false;
            xrTable4.StylePriority.UsePadding = false;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell23, xrTableCell24, xrTableCell25, xrTableCell26 });
            xrTableRow3.Dpi = 254F;
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell23.Dpi = 254F;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.Text = "Code:";
            xrTableCell23.Weight = 0.19756773442172548D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell24.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.Code") });
            xrTableCell24.Dpi = 254F;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.Text = "xrTableCell24";
            xrTableCell24.Weight = 0.4693436510240998D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell25.Dpi = 254F;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.StylePriority.UseBorders = false;
            xrTableCell25.Text = "Betreft:";
            xrTableCell25.Weight = 0.3650876761818236D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell26.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.Betreft") });
            xrTableCell26.Dpi = 254F;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.StylePriority.UseBorders = false;
            xrTableCell26.Text = "xrTableCell26";
            xrTableCell26.Weight = 2.44537736706943D;
            // 
            // GroupFooter2
            // 
            GroupFooter2.Controls.AddRange(new XRControl[] { xrPageBreak1, xrLabel9, xrTable3 });
            GroupFooter2.Dpi = 254F;
            GroupFooter2.HeightF = 143.9099F;
            GroupFooter2.Name = "GroupFooter2";
            // 
            // xrPageBreak1
            // 
            xrPageBreak1.Dpi = 254F;
            xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 141.9099F);
            xrPageBreak1.Name = "xrPageBreak1";
            // 
            // xrLabel9
            // 
            xrLabel9.BackColor = Color.Gainsboro;
            xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.Resultaat", "Resultaat: {0}") });
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new Font("Times New Roman", 8.75F);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 91.43999F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new SizeF(1846F, 45.71999F);
            xrLabel9.StylePriority.UseBackColor = false;
            xrLabel9.StylePriority.UseBorders = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UsePadding = false;
            xrLabel9.Text = "xrLabel9";
            // 
            // xrTable3
            // 
            xrTable3.BackColor = Color.Gainsboro;
            xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable3.Dpi = 254F;
            xrTable3.Font = new Font("Times New Roman", 8.75F);
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0.0004037221F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow2, xrTableRow4 });
            xrTable3.SizeF = new SizeF(1846F, 91.44F);
            xrTable3.StylePriority.UseBackColor = false;
            xrTable3.StylePriority.UseBorders = false;
            xrTable3.StylePriority.UseFont = false;
            xrTable3.StylePriority.UsePadding = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell12, xrTableCell13, xrTableCell14, xrTableCell30, xrTableCell16, xrTableCell18, xrTableCell20, xrTableCell22 });
            xrTableRow2.Dpi = 254F;
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Dpi = 254F;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Weight = 0.8456995430513687D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Dpi = 254F;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Weight = 0.6334654842809264D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.Aandeel") });
            xrTableCell14.Dpi = 254F;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#,#}";
            xrSummary1.Running = SummaryRunning.Group;
            xrTableCell14.Summary = xrSummary1;
            xrTableCell14.Text = "xrTableCell14";
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell14.Weight = 0.2712783374664298D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.Dpi = 254F;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#,#}";
            xrSummary2.Func = SummaryFunc.Count;
            xrSummary2.IgnoreNullValues = true;
            xrTableCell30.Summary = xrSummary2;
            xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell30.Weight = 0.30678896564984814D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.AandeelVoor") });
            xrTableCell16.Dpi = 254F;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:#,#}";
            xrSummary3.Running = SummaryRunning.Group;
            xrTableCell16.Summary = xrSummary3;
            xrTableCell16.Text = "xrTableCell16";
            xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell16.Weight = 0.2378233937233063D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.AandeelTegen") });
            xrTableCell18.Dpi = 254F;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:#,#}";
            xrSummary4.Running = SummaryRunning.Group;
            xrTableCell18.Summary = xrSummary4;
            xrTableCell18.Text = "xrTableCell18";
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell18.Weight = 0.23421733993260319D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.AandeelOnthouding") });
            xrTableCell20.Dpi = 254F;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:#,#}";
            xrSummary5.Running = SummaryRunning.Group;
            xrTableCell20.Summary = xrSummary5;
            xrTableCell20.Text = "xrTableCell20";
            xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell20.Weight = 0.32553692325063127D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.StemOverzicht.AandeelOngeldig") });
            xrTableCell22.Dpi = 254F;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:#,#}";
            xrSummary6.Running = SummaryRunning.Group;
            xrTableCell22.Summary = xrSummary6;
            xrTableCell22.Text = "xrTableCell22";
            xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell22.Weight = 0.29949623274058024D;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell2, xrTableCell3, xrTableCell8, xrTableCell500, xrTableCell15, xrTableCell17, xrTableCell19, xrTableCell21 });
            xrTableRow4.Dpi = 254F;
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Dpi = 254F;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Weight = 0.9184324245697724D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Dpi = 254F;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Text = "Stemming";
            xrTableCell3.Weight = 0.6879455602512675D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.TotaalStemming", "{0:#,#}") });
            xrTableCell8.Dpi = 254F;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell8.Weight = 0.29460811433278067D;
            // 
            // xrTableCell500
            // 
            xrTableCell500.Dpi = 254F;
            xrTableCell500.Name = "xrTableCell500";
            xrTableCell500.StylePriority.UseTextAlignment = false;
            xrTableCell500.Text = "%";
            xrTableCell500.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell500.Weight = 0.33317406935482086D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.TotaalVoorPerc", "{0:#.##}") });
            xrTableCell15.Dpi = 254F;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell15.Weight = 0.25827612960883406D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.TotaalTegenPerc", "{0:#.##}") });
            xrTableCell17.Dpi = 254F;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell17.Weight = 0.25436226743879653D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Stemlijst.TotaalOnthoudingPerc", "{0:#.##}") });
            xrTableCell19.Dpi = 254F;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell19.Weight = 0.3535328699467885D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.Dpi = 254F;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell21.Weight = 0.325253844719795D;
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(RStemgedragGlobaal);
            // 
            // calculatedField1
            // 
            calculatedField1.DataMember = "Stemlijst";
            calculatedField1.Name = "calculatedField1";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] { xrLabel6, xrLabel7, xrLabel10, xrLabel11, xrLabel12, xrLine2 });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 149.86F;
            PageHeader.Name = "PageHeader";
            PageHeader.BeforePrint += new PrintEventHandler(PageHeader_BeforePrint);
            // 
            // xrLabel6
            // 
            xrLabel6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Gebouw") });
            xrLabel6.Dpi = 254F;
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(253.9999F, 45.72008F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel6.SizeF = new SizeF(734.6437F, 45.72F);
            xrLabel6.Text = "xrLabel1";
            // 
            // xrLabel7
            // 
            xrLabel7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Datum", "{0:d MMMM yyyy}") });
            xrLabel7.Dpi = 254F;
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1120.356F, 0F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel7.SizeF = new SizeF(725.6443F, 45.72F);
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "xrLabel2";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel10
            // 
            xrLabel10.Dpi = 254F;
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45.72008F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel10.SizeF = new SizeF(254F, 45.72F);
            xrLabel10.Text = "Gebouw:";
            // 
            // xrLabel11
            // 
            xrLabel11.Dpi = 254F;
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel11.SizeF = new SizeF(254F, 45.72F);
            // 
            // xrLabel12
            // 
            xrLabel12.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Betreft") });
            xrLabel12.Dpi = 254F;
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(253.9999F, 0F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new SizeF(866.3557F, 45.72F);
            xrLabel12.Text = "xrLabel5";
            // 
            // xrLine2
            // 
            xrLine2.BorderWidth = 1F;
            xrLine2.Dpi = 254F;
            xrLine2.LineWidth = 5F;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 91.43999F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new SizeF(1846F, 58.41999F);
            xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // calculatedField2
            // 
            calculatedField2.Name = "calculatedField2";
            // 
            // calculatedField3
            // 
            calculatedField3.DataMember = "Stemlijst.StemOverzicht";
            calculatedField3.Expression = "[AandeelTegen]+[AandeelVoor]";
            calculatedField3.Name = "calculatedField3";
            // 
            // XRptStemgedrag
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, DetailReport, PageHeader });
            CalculatedFields.AddRange(new CalculatedField[] { calculatedField1, calculatedField2, calculatedField3 });
            DataSource = bindingSource1;
            Dpi = 254F;
            Margins = new System.Drawing.Printing.Margins(127, 127, 254, 178);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = PaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "17.1";
            BeforePrint += new PrintEventHandler(XRptStemgedrag_BeforePrint);
            ((ISupportInitialize)xrTable1).EndInit();
            ((ISupportInitialize)xrTable2).EndInit();
            ((ISupportInitialize)xrTable4).EndInit();
            ((ISupportInitialize)xrTable3).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
