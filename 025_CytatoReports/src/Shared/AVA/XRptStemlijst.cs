/*
 * Prints a voting list or ballot for one meeting as an A4 DevExpress report. The page header shows
 * meeting, owner and share details bound to the RVergadering row. A nested detail band prints one
 * block per item of its Stemlijst list, sorted by Code, with the item text and three Code128
 * barcodes for for, against and abstain. PageHeader_BeforePrint takes the language from the
 * meeting row and stores it in _taal. Detail1_BeforePrint reads _taal to translate each block, so
 * it depends on the header having printed first.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using Wellevel.Framework.Attributes;
using DevExpress.XtraReports.UI;
using Cytato.Data.Modules.AVA.Data;
using Cytato.Data.Modules.NAW.Data.Enums;

#endregion

namespace Cytato.Reports.Shared.AVA
{
  [ClsGuid("4425563b-ff78-4510-98a1-c74a9320c803")]
  public class XRptStemlijst : XtraReport
  {
    /// <summary>
    /// Set only by the second constructor, so the parameterless one leaves it false. It changes the
    /// Dutch and French titles only, because German and English use one fixed title.
    /// </summary>
    private readonly bool _stembiljet;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private XRLabel lblPrivatief;
    private XRLabel lblEigenaar;
    private XRLabel lblTijdstip;
    private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    private DevExpress.XtraReports.UI.XRLine xrLine1;
    private XRLabel lblAandelen;
    private XRLabel lblGebouw;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    private DevExpress.XtraReports.UI.XRLine xrLine2;
    private System.Windows.Forms.BindingSource bindingSource1;
    private XRLabel xrLabel3;
    private XRLabel xrLabel9;
    private XRLabel xrLabel8;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
    private DevExpress.XtraReports.UI.DetailBand Detail1;
    private DevExpress.XtraReports.UI.XRTable xrTable1;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
    private DevExpress.XtraReports.UI.XRTableCell lblVoor;
    private DevExpress.XtraReports.UI.XRTableCell lblTegen;
    private DevExpress.XtraReports.UI.XRTableCell lblOnthouding;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
    private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
    private DevExpress.XtraReports.UI.XRBarCode xrBarCode2;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
    private DevExpress.XtraReports.UI.XRBarCode xrBarCode3;
    private XRLabel xrLabel13;
    private DevExpress.XtraReports.UI.XRLine xrLine3;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
    private XRLabel xrlNummer;
    private XRLabel lblNummer;
    private XRLabel lblTitel;
    private XRLabel lblAgendapuntBetreft;
    /// <summary>
    /// The header handler writes this and the detail handler reads it. Before the header has run,
    /// it holds the enum's default value.
    /// </summary>
    private Taal _taal;
    private System.ComponentModel.IContainer components = null;

    public XRptStemlijst()
    {
      InitializeComponent();
    }

    public XRptStemlijst(bool stembiljet)
    {
      InitializeComponent();
      _stembiljet = stembiljet;
    }

    private void PageHeader_BeforePrint(object sender, PrintEventArgs e)
    {
      // The Dutch captions are written first on every header print, so the Dutch branch only
      // appends values. For example, a ballot with BetreftN "Dak" gets the title "Stembiljet Dak".
      lblTitel.Text = _stembiljet ? "Stembiljet" : "Stemlijst";
      lblTijdstip.Text = "Tijdstip:";
      lblGebouw.Text = "Gebouw:";
      xrPageInfo1.Format = "Pagina {0}/{1}";
      lblNummer.Text = "Nummer:";
      lblEigenaar.Text = "Eigenaar:";
      lblPrivatief.Text = "Privatief:";
      lblAandelen.Text = "Aandelen:";

      // Without an RVergadering row, the header keeps the bare Dutch captions and _taal stays as
      // it was.
      if (!(GetCurrentRow() is RVergadering row)) { return; }

      _taal = row.Taal;

      // A language not listed here falls to the default branch, which keeps the Dutch captions
      // with no meeting values appended.
      switch (_taal)
      {
        case Taal.Nederlands:
          lblTitel.Text = $"{lblTitel.Text} {row.BetreftN}";
          lblTijdstip.Text = $"{lblTijdstip.Text} {row.Datum}";
          lblGebouw.Text = $"{lblGebouw.Text} {row.Gebouw}";
          break;

        case Taal.Frans:
          lblTitel.Text = _stembiljet ? "Bulletin de vote" : "Liste de vote";
          lblTitel.Text = $"{lblTitel.Text} {row.BetreftF}";
          // Unlike the Dutch branch, this one replaces the default captions instead of appending
          // to them.
          lblTijdstip.Text = $"Date: {row.Datum}";
          lblGebouw.Text = $"Résidence: {row.Gebouw}";
          xrPageInfo1.Format = "Page {0}/{1}";
          lblNummer.Text = "Numéro:";
          lblEigenaar.Text = "Propriétaire:";
          lblPrivatief.Text = "Privatif:";
          lblAandelen.Text = "Quote-part:";
          // This writes into the bound row object itself, so later reads of PrivatiefNaam from
          // that row see the translated text.
          if (row.AllePrivatieven) { row.PrivatiefNaam = "Tous les privatifs*"; }
          break;

        case Taal.Duits:
          lblTitel.Text = @"Stimmzettel";
          lblTitel.Text = $"{lblTitel.Text} {row.BetreftD}";
          lblTijdstip.Text = $"Datum: {row.Datum}";
          lblGebouw.Text = $"Gebäude: {row.Gebouw}";
          xrPageInfo1.Format = "Seite {0}/{1}";
          lblNummer.Text = "Nummer:";
          lblEigenaar.Text = "Eigentümer:";
          lblPrivatief.Text = "Objekt:";
          lblAandelen.Text = "Anteil:";
          // As in the French branch, this only happens when the row is flagged for all units.
          if (row.AllePrivatieven) { row.PrivatiefNaam = "Alle*"; }
          break;

        case Taal.Engels:

          lblTitel.Text = @"Voting paper";
          lblTitel.Text = $"{lblTitel.Text} {row.BetreftE}";
          lblTijdstip.Text = $"Date: {row.Datum}";
          lblGebouw.Text = $"Building: {row.Gebouw}";
          xrPageInfo1.Format = "Page {0}/{1}";
          lblNummer.Text = "Number:";
          lblEigenaar.Text = "Owner:";
          lblPrivatief.Text = "Parcel:";
          lblAandelen.Text = "Share:";
          // The English title ignores _stembiljet, as the German one does.
          if (row.AllePrivatieven) { row.PrivatiefNaam = "All*"; }

          break;

        default: break;
      }
    }

    private void Detail1_BeforePrint(object sender, PrintEventArgs e)
    {
      // The current row comes from the nested band, not from the report. A row that is not RStem
      // leaves the cells with their earlier text.
      if (!(DetailReport.GetCurrentRow() is RStem row)) { return; }

      // The item text is chosen per row by language. The vote captions are rewritten on every row,
      // even though they change only with _taal.
      switch (_taal)
      {
        case Taal.Nederlands:
          lblAgendapuntBetreft.Text = row.BetreftN;
          lblVoor.Text = "Voor";
          lblTegen.Text = "Tegen";
          lblOnthouding.Text = "Onthouding";
          break;

        case Taal.Frans:
          lblAgendapuntBetreft.Text = row.BetreftF;
          lblVoor.Text = "Accord";
          lblTegen.Text = "Contre";
          lblOnthouding.Text = "Abstention";
          break;

        case Taal.Duits:
          lblAgendapuntBetreft.Text = row.BetreftD;
          lblVoor.Text = "Für";
          lblTegen.Text = "Gegen";
          lblOnthouding.Text = "Stimme enthalten";
          break;

        case Taal.Engels:
          lblAgendapuntBetreft.Text = row.BetreftE;
          lblVoor.Text = "In favour of";
          lblTegen.Text = "Against";
          lblOnthouding.Text = "Abstain";
          break;

        // For an unlisted language, the cells keep the designer's Dutch captions and the item text
        // label is not updated.
        default: break;
      }
    }

    /// <summary>
    ///   Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components owns bindingSource1, so disposing it also releases that binding source.
      if (disposing && components != null) { components.Dispose(); }

      base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    ///   Required method for Designer support - do not modify
    ///   the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
      DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator2 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
      DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator3 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
      Detail = new DevExpress.XtraReports.UI.DetailBand();
      TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
      BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
      lblPrivatief = new XRLabel();
      lblEigenaar = new XRLabel();
      lblTijdstip = new XRLabel();
      PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
      lblTitel = new XRLabel();
      xrlNummer = new XRLabel();
      lblNummer = new XRLabel();
      xrLabel9 = new XRLabel();
      xrLabel8 = new XRLabel();
      xrLabel3 = new XRLabel();
      xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
      xrLine2 = new DevExpress.XtraReports.UI.XRLine();
      xrLine1 = new DevExpress.XtraReports.UI.XRLine();
      lblAandelen = new XRLabel();
      lblGebouw = new XRLabel();
      DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
      Detail1 = new DevExpress.XtraReports.UI.DetailBand();
      xrTable1 = new DevExpress.XtraReports.UI.XRTable();
      xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
      lblVoor = new DevExpress.XtraReports.UI.XRTableCell();
      lblTegen = new DevExpress.XtraReports.UI.XRTableCell();
      lblOnthouding = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
      xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
      xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
      xrBarCode2 = new DevExpress.XtraReports.UI.XRBarCode();
      xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
      xrBarCode3 = new DevExpress.XtraReports.UI.XRBarCode();
      xrLabel13 = new XRLabel();
      xrLine3 = new DevExpress.XtraReports.UI.XRLine();
      bindingSource1 = new System.Windows.Forms.BindingSource(components);
      lblAgendapuntBetreft = new XRLabel();
      ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.Dpi = 254F;
      this.Detail.HeightF = 0F;
      this.Detail.Name = "Detail";
      this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // TopMargin
      // 
      this.TopMargin.Dpi = 254F;
      this.TopMargin.HeightF = 254F;
      this.TopMargin.Name = "TopMargin";
      this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // BottomMargin
      // 
      this.BottomMargin.Dpi = 254F;
      this.BottomMargin.HeightF = 178F;
      this.BottomMargin.Name = "BottomMargin";
      this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // lblPrivatief
      // 
      this.lblPrivatief.Dpi = 254F;
      this.lblPrivatief.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
      this.lblPrivatief.LocationFloat = new DevExpress.Utils.PointFloat(1098.469F, 96.70699F);
      this.lblPrivatief.Name = "lblPrivatief";
      this.lblPrivatief.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.lblPrivatief.SizeF = new System.Drawing.SizeF(249.9652F, 45.72002F);
      this.lblPrivatief.StylePriority.UseFont = false;
      this.lblPrivatief.StylePriority.UseTextAlignment = false;
      this.lblPrivatief.Text = "Privatief:";
      this.lblPrivatief.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // lblEigenaar
      // 
      this.lblEigenaar.Dpi = 254F;
      this.lblEigenaar.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
      this.lblEigenaar.LocationFloat = new DevExpress.Utils.PointFloat(1098.469F, 50.98702F);
      this.lblEigenaar.Name = "lblEigenaar";
      this.lblEigenaar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.lblEigenaar.SizeF = new System.Drawing.SizeF(249.9652F, 45.72002F);
      this.lblEigenaar.StylePriority.UseFont = false;
      this.lblEigenaar.StylePriority.UseTextAlignment = false;
      this.lblEigenaar.Text = "Eigenaar:";
      this.lblEigenaar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // lblTijdstip
      // 
      this.lblTijdstip.Dpi = 254F;
      this.lblTijdstip.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
      this.lblTijdstip.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50.98702F);
      this.lblTijdstip.Name = "lblTijdstip";
      this.lblTijdstip.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.lblTijdstip.SizeF = new System.Drawing.SizeF(1098.469F, 45.72F);
      this.lblTijdstip.StylePriority.UseFont = false;
      this.lblTijdstip.Text = "Tijdstip";
      // 
      // PageHeader
      // 
      this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTitel,
            this.xrlNummer,
            this.lblNummer,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel3,
            this.xrPageInfo1,
            this.xrLine2,
            this.xrLine1,
            this.lblAandelen,
            this.lblGebouw,
            this.lblTijdstip,
            this.lblPrivatief,
            this.lblEigenaar});
      this.PageHeader.Dpi = 254F;
      this.PageHeader.HeightF = 219F;
      this.PageHeader.Name = "PageHeader";
      this.PageHeader.BeforePrint += PageHeader_BeforePrint;
      // 
      // lblTitel
      // 
      this.lblTitel.Dpi = 254F;
      this.lblTitel.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
      this.lblTitel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.lblTitel.Name = "lblTitel";
      this.lblTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.lblTitel.SizeF = new System.Drawing.SizeF(1098.469F, 45.71999F);
      this.lblTitel.StylePriority.UseFont = false;
      this.lblTitel.Text = "Titel";
      // 
      // xrlNummer
      // 
      this.xrlNummer.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Nummer")});
      this.xrlNummer.Dpi = 254F;
      this.xrlNummer.LocationFloat = new DevExpress.Utils.PointFloat(1365.155F, 0F);
      this.xrlNummer.Name = "xrlNummer";
      this.xrlNummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrlNummer.SizeF = new System.Drawing.SizeF(480.8451F, 45.72F);
      // 
      // lblNummer
      // 
      this.lblNummer.Dpi = 254F;
      this.lblNummer.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
      this.lblNummer.LocationFloat = new DevExpress.Utils.PointFloat(1098.469F, 0F);
      this.lblNummer.Name = "lblNummer";
      this.lblNummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.lblNummer.SizeF = new System.Drawing.SizeF(249.9651F, 45.72001F);
      this.lblNummer.StylePriority.UseFont = false;
      this.lblNummer.StylePriority.UseTextAlignment = false;
      this.lblNummer.Text = "Nummer:";
      this.lblNummer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel9
      // 
      this.xrLabel9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "PrivatiefNaam")});
      this.xrLabel9.Dpi = 254F;
      this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1365.155F, 96.70704F);
      this.xrLabel9.Name = "xrLabel9";
      this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel9.SizeF = new System.Drawing.SizeF(480.8451F, 45.71999F);
      this.xrLabel9.Text = "xrLabel9";
      // 
      // xrLabel8
      // 
      this.xrLabel8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Eigenaar")});
      this.xrLabel8.Dpi = 254F;
      this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1365.155F, 50.98708F);
      this.xrLabel8.Name = "xrLabel8";
      this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel8.SizeF = new System.Drawing.SizeF(480.8451F, 45.72F);
      this.xrLabel8.Text = "xrLabel8";
      // 
      // xrLabel3
      // 
      this.xrLabel3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "AandeelMetSleutel")});
      this.xrLabel3.Dpi = 254F;
      this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1365.155F, 142.427F);
      this.xrLabel3.Name = "xrLabel3";
      this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel3.SizeF = new System.Drawing.SizeF(480.8451F, 45.71992F);
      this.xrLabel3.Text = "xrLabel3";
      // 
      // xrPageInfo1
      // 
      this.xrPageInfo1.Dpi = 254F;
      this.xrPageInfo1.Format = "{0}/{1}";
      this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 142.4271F);
      this.xrPageInfo1.Name = "xrPageInfo1";
      this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrPageInfo1.SizeF = new System.Drawing.SizeF(349.25F, 45.72F);
      // 
      // xrLine2
      // 
      this.xrLine2.Dpi = 254F;
      this.xrLine2.LineWidth = 3;
      this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45.71996F);
      this.xrLine2.Name = "xrLine2";
      this.xrLine2.SizeF = new System.Drawing.SizeF(1846F, 5.267078F);
      // 
      // xrLine1
      // 
      this.xrLine1.Dpi = 254F;
      this.xrLine1.LineWidth = 5;
      this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 189.2299F);
      this.xrLine1.Name = "xrLine1";
      this.xrLine1.SizeF = new System.Drawing.SizeF(1846F, 29.31584F);
      // 
      // lblAandelen
      // 
      this.lblAandelen.Dpi = 254F;
      this.lblAandelen.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
      this.lblAandelen.LocationFloat = new DevExpress.Utils.PointFloat(1098.469F, 142.427F);
      this.lblAandelen.Name = "lblAandelen";
      this.lblAandelen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.lblAandelen.SizeF = new System.Drawing.SizeF(249.9652F, 45.72F);
      this.lblAandelen.StylePriority.UseFont = false;
      this.lblAandelen.StylePriority.UseTextAlignment = false;
      this.lblAandelen.Text = "Aandelen:";
      this.lblAandelen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // lblGebouw
      // 
      this.lblGebouw.Dpi = 254F;
      this.lblGebouw.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
      this.lblGebouw.LocationFloat = new DevExpress.Utils.PointFloat(0F, 96.70704F);
      this.lblGebouw.Name = "lblGebouw";
      this.lblGebouw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.lblGebouw.SizeF = new System.Drawing.SizeF(1098.469F, 45.71999F);
      this.lblGebouw.StylePriority.UseFont = false;
      this.lblGebouw.Text = "Gebouw";
      // 
      // DetailReport
      // 
      this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
      this.DetailReport.DataMember = "Stemlijst";
      this.DetailReport.DataSource = this.bindingSource1;
      this.DetailReport.Dpi = 254F;
      this.DetailReport.Level = 0;
      this.DetailReport.Name = "DetailReport";
      // 
      // Detail1
      // 
      this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lblAgendapuntBetreft,
            this.xrTable1,
            this.xrLabel13,
            this.xrLine3});
      this.Detail1.Dpi = 254F;
      this.Detail1.HeightF = 212F;
      this.Detail1.KeepTogether = true;
      this.Detail1.Name = "Detail1";
      this.Detail1.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new GroupField("Code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
      this.Detail1.BeforePrint += Detail1_BeforePrint;
      // 
      // xrTable1
      // 
      this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrTable1.Dpi = 254F;
      this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45.72F);
      this.xrTable1.Name = "xrTable1";
      this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow1});
      this.xrTable1.SizeF = new System.Drawing.SizeF(1846F, 136.786F);
      this.xrTable1.StylePriority.UseBorders = false;
      // 
      // xrTableRow2
      // 
      this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblVoor,
            this.lblTegen,
            this.lblOnthouding});
      this.xrTableRow2.Dpi = 254F;
      this.xrTableRow2.Name = "xrTableRow2";
      this.xrTableRow2.Weight = 0.49938200354220307D;
      // 
      // lblVoor
      // 
      this.lblVoor.Dpi = 254F;
      this.lblVoor.Name = "lblVoor";
      this.lblVoor.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 0, 0, 0, 254F);
      this.lblVoor.StylePriority.UsePadding = false;
      this.lblVoor.Text = "Voor";
      this.lblVoor.Weight = 1D;
      // 
      // lblTegen
      // 
      this.lblTegen.Dpi = 254F;
      this.lblTegen.Name = "lblTegen";
      this.lblTegen.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 0, 0, 0, 254F);
      this.lblTegen.StylePriority.UsePadding = false;
      this.lblTegen.Text = "Tegen";
      this.lblTegen.Weight = 1D;
      // 
      // lblOnthouding
      // 
      this.lblOnthouding.Dpi = 254F;
      this.lblOnthouding.Name = "lblOnthouding";
      this.lblOnthouding.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 0, 0, 0, 254F);
      this.lblOnthouding.StylePriority.UsePadding = false;
      this.lblOnthouding.Text = "Onthouding";
      this.lblOnthouding.Weight = 1D;
      // 
      // xrTableRow1
      // 
      this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrTableCell1,
            this.xrTableCell10,
            this.xrTableCell2,
            this.xrTableCell12,
            this.xrTableCell3});
      this.xrTableRow1.Dpi = 254F;
      this.xrTableRow1.Name = "xrTableRow1";
      this.xrTableRow1.Weight = 1.5006179964577968D;
      // 
      // xrTableCell8
      // 
      this.xrTableCell8.Dpi = 254F;
      this.xrTableCell8.Name = "xrTableCell8";
      this.xrTableCell8.Weight = 0.1913876157003494D;
      // 
      // xrTableCell1
      // 
      this.xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBarCode1});
      this.xrTableCell1.Dpi = 254F;
      this.xrTableCell1.Name = "xrTableCell1";
      this.xrTableCell1.Text = "xrTableCell1";
      this.xrTableCell1.Weight = 0.8086123842996507D;
      // 
      // xrBarCode1
      // 
      this.xrBarCode1.AutoModule = true;
      this.xrBarCode1.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrBarCode1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Stemlijst.Voor")});
      this.xrBarCode1.Dpi = 254F;
      this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15.37577F);
      this.xrBarCode1.Module = 5.08F;
      this.xrBarCode1.Name = "xrBarCode1";
      this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
      this.xrBarCode1.SizeF = new System.Drawing.SizeF(429.2597F, 76.2F);
      this.xrBarCode1.StylePriority.UseBorders = false;
      this.xrBarCode1.Symbology = code128Generator1;
      // 
      // xrTableCell10
      // 
      this.xrTableCell10.Dpi = 254F;
      this.xrTableCell10.Name = "xrTableCell10";
      this.xrTableCell10.StylePriority.UseTextAlignment = false;
      this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
      this.xrTableCell10.Weight = 0.1913876157003494D;
      // 
      // xrTableCell2
      // 
      this.xrTableCell2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBarCode2});
      this.xrTableCell2.Dpi = 254F;
      this.xrTableCell2.Name = "xrTableCell2";
      this.xrTableCell2.Text = "xrTableCell2";
      this.xrTableCell2.Weight = 0.8086123842996507D;
      // 
      // xrBarCode2
      // 
      this.xrBarCode2.AutoModule = true;
      this.xrBarCode2.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrBarCode2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Stemlijst.Tegen")});
      this.xrBarCode2.Dpi = 254F;
      this.xrBarCode2.LocationFloat = new DevExpress.Utils.PointFloat(8.890155F, 15.37577F);
      this.xrBarCode2.Module = 10.16F;
      this.xrBarCode2.Name = "xrBarCode2";
      this.xrBarCode2.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
      this.xrBarCode2.SizeF = new System.Drawing.SizeF(420.3697F, 76.2F);
      this.xrBarCode2.StylePriority.UseBorders = false;
      this.xrBarCode2.Symbology = code128Generator2;
      // 
      // xrTableCell12
      // 
      this.xrTableCell12.Dpi = 254F;
      this.xrTableCell12.Name = "xrTableCell12";
      this.xrTableCell12.Weight = 0.1913876157003494D;
      // 
      // xrTableCell3
      // 
      this.xrTableCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBarCode3});
      this.xrTableCell3.Dpi = 254F;
      this.xrTableCell3.Name = "xrTableCell3";
      this.xrTableCell3.Text = "xrTableCell3";
      this.xrTableCell3.Weight = 0.8086123842996507D;
      // 
      // xrBarCode3
      // 
      this.xrBarCode3.AutoModule = true;
      this.xrBarCode3.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrBarCode3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Stemlijst.Onthouding")});
      this.xrBarCode3.Dpi = 254F;
      this.xrBarCode3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15.37577F);
      this.xrBarCode3.Module = 10.16F;
      this.xrBarCode3.Name = "xrBarCode3";
      this.xrBarCode3.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
      this.xrBarCode3.SizeF = new System.Drawing.SizeF(429.2603F, 76.2F);
      this.xrBarCode3.StylePriority.UseBorders = false;
      this.xrBarCode3.StylePriority.UseTextAlignment = false;
      this.xrBarCode3.Symbology = code128Generator3;
      // 
      // xrLabel13
      // 
      this.xrLabel13.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Stemlijst.Code")});
      this.xrLabel13.Dpi = 254F;
      this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.xrLabel13.Name = "xrLabel13";
      this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel13.SizeF = new System.Drawing.SizeF(173.99F, 45.72F);
      this.xrLabel13.Text = "xrLabel13";
      // 
      // xrLine3
      // 
      this.xrLine3.Dpi = 254F;
      this.xrLine3.LineWidth = 3;
      this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 182.506F);
      this.xrLine3.Name = "xrLine3";
      this.xrLine3.SizeF = new System.Drawing.SizeF(1846F, 29.3158F);
      // 
      // bindingSource1
      // 
      this.bindingSource1.DataMember = "Stemlijst";
      this.bindingSource1.DataSource = typeof(Cytato.Data.Modules.AVA.Data.RVergadering);
      // 
      // lblAgendapuntBetreft
      // 
      this.lblAgendapuntBetreft.Dpi = 254F;
      this.lblAgendapuntBetreft.Font = new Font("Times New Roman", 9F);
      this.lblAgendapuntBetreft.LocationFloat = new DevExpress.Utils.PointFloat(173.99F, 0F);
      this.lblAgendapuntBetreft.Name = "lblAgendapuntBetreft";
      this.lblAgendapuntBetreft.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.lblAgendapuntBetreft.SizeF = new System.Drawing.SizeF(1672.01F, 45.72002F);
      this.lblAgendapuntBetreft.StylePriority.UseFont = false;
      this.lblAgendapuntBetreft.StylePriority.UseTextAlignment = false;
      this.lblAgendapuntBetreft.Text = "Agendapunt betreft";
      this.lblAgendapuntBetreft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // XRptStemlijst
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.DetailReport});
      this.DataSource = this.bindingSource1;
      this.Dpi = 254F;
      this.Margins = new Margins(127, 127, 254, 178);
      this.PageHeight = 2970;
      this.PageWidth = 2100;
      this.PaperKind = PaperKind.A4;
      this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
      this.SnapGridSize = 25F;
      this.Version = "17.1";
      ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
      ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
    #endregion
  }
}
