namespace Cytato.Reports.Modules.HOP
{
    partial class RptBestek
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtBedragTitel = new DevExpress.XtraReports.UI.XRLabel();
            this.txtToegewezenNaam = new DevExpress.XtraReports.UI.XRLabel();
            this.txtToegewezenDatum = new DevExpress.XtraReports.UI.XRLabel();
            this.txtOpdrachtBetreftTitel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.txtOntvangsdatum = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGemeente = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPostcode = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAdres = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNaam = new DevExpress.XtraReports.UI.XRLabel();
            this.txtBestekNummer = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCreatieDatum = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblDatumTitel = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblReferentieTitel = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblOpdrachtBetreftTitel = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblToegewezen = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblLeverancierGebouwTitel = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblOntvangstdatumTitel = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblBedragTitel = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblOpmerkingTitel = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAfdrukdatum = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblAantalPaginas = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTitel = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.prmCopyright = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.prmAgenceNm = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblHeaderTitel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrCrossBandLine1 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.xrCrossBandBox2 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.xrCrossBandLine2 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine3 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine5 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine6 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine8 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine9 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine4 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine13 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.txtBedragTitel,
            this.txtToegewezenNaam,
            this.txtToegewezenDatum,
            this.txtOpdrachtBetreftTitel,
            this.xrLine1,
            this.txtOntvangsdatum,
            this.lblGemeente,
            this.lblPostcode,
            this.lblAdres,
            this.lblNaam,
            this.txtBestekNummer,
            this.txtCreatieDatum});
            this.Detail.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Detail.HeightF = 50F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Opmerking")});
            this.xrLabel3.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(826.8682F, 2.00001F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(238.1671F, 15F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UsePadding = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtBedragTitel
            // 
            this.txtBedragTitel.CanGrow = false;
            this.txtBedragTitel.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBedragTitel.LocationFloat = new DevExpress.Utils.PointFloat(759.787F, 2.000023F);
            this.txtBedragTitel.Name = "txtBedragTitel";
            this.txtBedragTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtBedragTitel.SizeF = new System.Drawing.SizeF(65.38007F, 15F);
            this.txtBedragTitel.StylePriority.UseFont = false;
            this.txtBedragTitel.StylePriority.UseTextAlignment = false;
            this.txtBedragTitel.Text = "Bedrag";
            this.txtBedragTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtToegewezenNaam
            // 
            this.txtToegewezenNaam.CanGrow = false;
            this.txtToegewezenNaam.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToegewezenNaam.LocationFloat = new DevExpress.Utils.PointFloat(372.0736F, 17.00001F);
            this.txtToegewezenNaam.Multiline = true;
            this.txtToegewezenNaam.Name = "txtToegewezenNaam";
            this.txtToegewezenNaam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtToegewezenNaam.SizeF = new System.Drawing.SizeF(133.5929F, 15F);
            this.txtToegewezenNaam.StylePriority.UseFont = false;
            this.txtToegewezenNaam.StylePriority.UseTextAlignment = false;
            this.txtToegewezenNaam.Text = "Leverancier";
            this.txtToegewezenNaam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtToegewezenDatum
            // 
            this.txtToegewezenDatum.CanGrow = false;
            this.txtToegewezenDatum.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToegewezenDatum.LocationFloat = new DevExpress.Utils.PointFloat(372.0736F, 2.000009F);
            this.txtToegewezenDatum.Multiline = true;
            this.txtToegewezenDatum.Name = "txtToegewezenDatum";
            this.txtToegewezenDatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtToegewezenDatum.SizeF = new System.Drawing.SizeF(133.5929F, 15F);
            this.txtToegewezenDatum.StylePriority.UseFont = false;
            this.txtToegewezenDatum.StylePriority.UseTextAlignment = false;
            this.txtToegewezenDatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtOpdrachtBetreftTitel
            // 
            this.txtOpdrachtBetreftTitel.CanGrow = false;
            this.txtOpdrachtBetreftTitel.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpdrachtBetreftTitel.LocationFloat = new DevExpress.Utils.PointFloat(145.895F, 2.000016F);
            this.txtOpdrachtBetreftTitel.Multiline = true;
            this.txtOpdrachtBetreftTitel.Name = "txtOpdrachtBetreftTitel";
            this.txtOpdrachtBetreftTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtOpdrachtBetreftTitel.SizeF = new System.Drawing.SizeF(222.9919F, 15F);
            this.txtOpdrachtBetreftTitel.StylePriority.UseFont = false;
            this.txtOpdrachtBetreftTitel.StylePriority.UseTextAlignment = false;
            this.txtOpdrachtBetreftTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1067F, 2F);
            // 
            // txtOntvangsdatum
            // 
            this.txtOntvangsdatum.CanGrow = false;
            this.txtOntvangsdatum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OntvangstDatum", "{0:dd/MM/yyyy}")});
            this.txtOntvangsdatum.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOntvangsdatum.LocationFloat = new DevExpress.Utils.PointFloat(684.92F, 2.000011F);
            this.txtOntvangsdatum.Name = "txtOntvangsdatum";
            this.txtOntvangsdatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtOntvangsdatum.SizeF = new System.Drawing.SizeF(73.86694F, 15F);
            this.txtOntvangsdatum.StylePriority.UseFont = false;
            this.txtOntvangsdatum.StylePriority.UseTextAlignment = false;
            this.txtOntvangsdatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblGemeente
            // 
            this.lblGemeente.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.lblGemeente.CanGrow = false;
            this.lblGemeente.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGemeente.LocationFloat = new DevExpress.Utils.PointFloat(549.4688F, 32F);
            this.lblGemeente.Name = "lblGemeente";
            this.lblGemeente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGemeente.SizeF = new System.Drawing.SizeF(133.5372F, 14.99999F);
            this.lblGemeente.StylePriority.UseFont = false;
            this.lblGemeente.StylePriority.UseTextAlignment = false;
            this.lblGemeente.Text = "Gemeente";
            this.lblGemeente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblPostcode
            // 
            this.lblPostcode.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.lblPostcode.CanGrow = false;
            this.lblPostcode.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostcode.LocationFloat = new DevExpress.Utils.PointFloat(508.6665F, 32F);
            this.lblPostcode.Name = "lblPostcode";
            this.lblPostcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPostcode.SizeF = new System.Drawing.SizeF(39.80234F, 15F);
            this.lblPostcode.StylePriority.UseFont = false;
            this.lblPostcode.StylePriority.UseTextAlignment = false;
            this.lblPostcode.Text = "Postcode";
            this.lblPostcode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblAdres
            // 
            this.lblAdres.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.lblAdres.CanGrow = false;
            this.lblAdres.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdres.LocationFloat = new DevExpress.Utils.PointFloat(508.6665F, 17.00001F);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAdres.SizeF = new System.Drawing.SizeF(175.2534F, 15F);
            this.lblAdres.StylePriority.UseFont = false;
            this.lblAdres.StylePriority.UseTextAlignment = false;
            this.lblAdres.Text = "Adres";
            this.lblAdres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblNaam
            // 
            this.lblNaam.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.lblNaam.CanGrow = false;
            this.lblNaam.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNaam.LocationFloat = new DevExpress.Utils.PointFloat(508.6665F, 2.000011F);
            this.lblNaam.Name = "lblNaam";
            this.lblNaam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNaam.SizeF = new System.Drawing.SizeF(175.2534F, 15F);
            this.lblNaam.StylePriority.UseFont = false;
            this.lblNaam.StylePriority.UseTextAlignment = false;
            this.lblNaam.Text = "Naam";
            this.lblNaam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtBestekNummer
            // 
            this.txtBestekNummer.CanGrow = false;
            this.txtBestekNummer.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBestekNummer.LocationFloat = new DevExpress.Utils.PointFloat(75.99999F, 1.999982F);
            this.txtBestekNummer.Name = "txtBestekNummer";
            this.txtBestekNummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtBestekNummer.SizeF = new System.Drawing.SizeF(68.70832F, 15F);
            this.txtBestekNummer.StylePriority.UseFont = false;
            this.txtBestekNummer.StylePriority.UseTextAlignment = false;
            this.txtBestekNummer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtCreatieDatum
            // 
            this.txtCreatieDatum.CanGrow = false;
            this.txtCreatieDatum.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreatieDatum.LocationFloat = new DevExpress.Utils.PointFloat(2F, 1.999982F);
            this.txtCreatieDatum.Name = "txtCreatieDatum";
            this.txtCreatieDatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtCreatieDatum.SizeF = new System.Drawing.SizeF(70F, 15F);
            this.txtCreatieDatum.StylePriority.UseFont = false;
            this.txtCreatieDatum.StylePriority.UseTextAlignment = false;
            this.txtCreatieDatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.lblAfdrukdatum,
            this.lblAantalPaginas,
            this.lblTitel});
            this.TopMargin.HeightF = 84F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.BorderWidth = 1F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1067.035F, 20.78354F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblDatumTitel,
            this.lblReferentieTitel,
            this.lblOpdrachtBetreftTitel,
            this.lblToegewezen,
            this.lblLeverancierGebouwTitel,
            this.lblOntvangstdatumTitel,
            this.lblBedragTitel,
            this.lblOpmerkingTitel});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // lblDatumTitel
            // 
            this.lblDatumTitel.Name = "lblDatumTitel";
            this.lblDatumTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.lblDatumTitel.StylePriority.UsePadding = false;
            this.lblDatumTitel.StylePriority.UseTextAlignment = false;
            this.lblDatumTitel.Text = "Datum";
            this.lblDatumTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblDatumTitel.Weight = 0.20910749703157006D;
            // 
            // lblReferentieTitel
            // 
            this.lblReferentieTitel.Name = "lblReferentieTitel";
            this.lblReferentieTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.lblReferentieTitel.StylePriority.UsePadding = false;
            this.lblReferentieTitel.StylePriority.UseTextAlignment = false;
            this.lblReferentieTitel.Text = "Ref.";
            this.lblReferentieTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblReferentieTitel.Weight = 0.19774415170554618D;
            // 
            // lblOpdrachtBetreftTitel
            // 
            this.lblOpdrachtBetreftTitel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblOpdrachtBetreftTitel.Name = "lblOpdrachtBetreftTitel";
            this.lblOpdrachtBetreftTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.lblOpdrachtBetreftTitel.StylePriority.UseBorders = false;
            this.lblOpdrachtBetreftTitel.StylePriority.UsePadding = false;
            this.lblOpdrachtBetreftTitel.StylePriority.UseTextAlignment = false;
            this.lblOpdrachtBetreftTitel.Text = "Omschrijving";
            this.lblOpdrachtBetreftTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblOpdrachtBetreftTitel.Weight = 0.635907643075204D;
            // 
            // lblToegewezen
            // 
            this.lblToegewezen.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblToegewezen.Name = "lblToegewezen";
            this.lblToegewezen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.lblToegewezen.StylePriority.UseBorders = false;
            this.lblToegewezen.StylePriority.UsePadding = false;
            this.lblToegewezen.StylePriority.UseTextAlignment = false;
            this.lblToegewezen.Text = "Toegewezen";
            this.lblToegewezen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblToegewezen.Weight = 0.38737133821608527D;
            // 
            // lblLeverancierGebouwTitel
            // 
            this.lblLeverancierGebouwTitel.Name = "lblLeverancierGebouwTitel";
            this.lblLeverancierGebouwTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.lblLeverancierGebouwTitel.StylePriority.UsePadding = false;
            this.lblLeverancierGebouwTitel.StylePriority.UseTextAlignment = false;
            this.lblLeverancierGebouwTitel.Text = "Leverancier";
            this.lblLeverancierGebouwTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblLeverancierGebouwTitel.Weight = 0.49554177148295236D;
            // 
            // lblOntvangstdatumTitel
            // 
            this.lblOntvangstdatumTitel.Name = "lblOntvangstdatumTitel";
            this.lblOntvangstdatumTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.lblOntvangstdatumTitel.StylePriority.UsePadding = false;
            this.lblOntvangstdatumTitel.StylePriority.UseTextAlignment = false;
            this.lblOntvangstdatumTitel.Text = "Ontvangst";
            this.lblOntvangstdatumTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblOntvangstdatumTitel.Weight = 0.20767906029251054D;
            // 
            // lblBedragTitel
            // 
            this.lblBedragTitel.Name = "lblBedragTitel";
            this.lblBedragTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.lblBedragTitel.StylePriority.UsePadding = false;
            this.lblBedragTitel.StylePriority.UseTextAlignment = false;
            this.lblBedragTitel.Text = "Bedrag";
            this.lblBedragTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblBedragTitel.Weight = 0.19141220872367148D;
            // 
            // lblOpmerkingTitel
            // 
            this.lblOpmerkingTitel.Name = "lblOpmerkingTitel";
            this.lblOpmerkingTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.lblOpmerkingTitel.StylePriority.UsePadding = false;
            this.lblOpmerkingTitel.StylePriority.UseTextAlignment = false;
            this.lblOpmerkingTitel.Text = "Opmerking";
            this.lblOpmerkingTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblOpmerkingTitel.Weight = 0.6752363294724604D;
            // 
            // lblAfdrukdatum
            // 
            this.lblAfdrukdatum.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblAfdrukdatum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAfdrukdatum.Format = "{0:dd/MM/yyyy}";
            this.lblAfdrukdatum.LocationFloat = new DevExpress.Utils.PointFloat(955.202F, 25.38309F);
            this.lblAfdrukdatum.Name = "lblAfdrukdatum";
            this.lblAfdrukdatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAfdrukdatum.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblAfdrukdatum.SizeF = new System.Drawing.SizeF(109.8333F, 15F);
            this.lblAfdrukdatum.StylePriority.UseBorders = false;
            this.lblAfdrukdatum.StylePriority.UseFont = false;
            this.lblAfdrukdatum.StylePriority.UseTextAlignment = false;
            this.lblAfdrukdatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblAantalPaginas
            // 
            this.lblAantalPaginas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAantalPaginas.Format = "Pagina: {0} / {1}";
            this.lblAantalPaginas.LocationFloat = new DevExpress.Utils.PointFloat(955.202F, 40.38309F);
            this.lblAantalPaginas.Name = "lblAantalPaginas";
            this.lblAantalPaginas.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAantalPaginas.SizeF = new System.Drawing.SizeF(109.8333F, 15.00001F);
            this.lblAantalPaginas.StylePriority.UseFont = false;
            this.lblAantalPaginas.StylePriority.UseTextAlignment = false;
            this.lblAantalPaginas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTitel
            // 
            this.lblTitel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.3831F);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitel.SizeF = new System.Drawing.SizeF(938.976F, 15F);
            this.lblTitel.StylePriority.UseFont = false;
            this.lblTitel.StylePriority.UseTextAlignment = false;
            this.lblTitel.Text = "Titel";
            this.lblTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrLine3,
            this.xrLabel7});
            this.BottomMargin.HeightF = 51F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmCopyright, "Text", "")});
            this.xrLabel6.Font = new System.Drawing.Font("Verdana", 7F);
            this.xrLabel6.ForeColor = System.Drawing.Color.Gray;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(446.165F, 15F);
            this.xrLabel6.StylePriority.UseBackColor = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "xrLabel3";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // prmCopyright
            // 
            this.prmCopyright.Name = "prmCopyright";
            this.prmCopyright.Visible = false;
            // 
            // xrLine3
            // 
            this.xrLine3.BorderWidth = 1F;
            this.xrLine3.ForeColor = System.Drawing.Color.Gray;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(1068.74F, 3.500002F);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmAgenceNm, "Text", "")});
            this.xrLabel7.Font = new System.Drawing.Font("Verdana", 7F);
            this.xrLabel7.ForeColor = System.Drawing.Color.Gray;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(788.907F, 10.00001F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(279.833F, 14.99999F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // prmAgenceNm
            // 
            this.prmAgenceNm.Name = "prmAgenceNm";
            this.prmAgenceNm.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.BackColor = System.Drawing.Color.Transparent;
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.GroupHeader1.ForeColor = System.Drawing.Color.Black;
            this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.GroupHeader1.HeightF = 30F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.StylePriority.UseBackColor = false;
            this.GroupHeader1.StylePriority.UseBorderColor = false;
            this.GroupHeader1.StylePriority.UseForeColor = false;
            this.GroupHeader1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GroupHeader1_BeforePrint);
            // 
            // xrPanel1
            // 
            this.xrPanel1.BackColor = System.Drawing.Color.LightGray;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblHeaderTitel});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1065.04F, 30F);
            this.xrPanel1.StylePriority.UseBackColor = false;
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // lblHeaderTitel
            // 
            this.lblHeaderTitel.CanGrow = false;
            this.lblHeaderTitel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHeaderTitel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 7F);
            this.lblHeaderTitel.Name = "lblHeaderTitel";
            this.lblHeaderTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderTitel.SizeF = new System.Drawing.SizeF(716.3712F, 15F);
            this.lblHeaderTitel.StylePriority.UseBorders = false;
            this.lblHeaderTitel.StylePriority.UseFont = false;
            this.lblHeaderTitel.StylePriority.UseTextAlignment = false;
            this.lblHeaderTitel.Text = "Titel header";
            this.lblHeaderTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.HeightF = 11F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrCrossBandLine1
            // 
            this.xrCrossBandLine1.EndBand = this.GroupFooter1;
            this.xrCrossBandLine1.EndPointFloat = new DevExpress.Utils.PointFloat(73.38F, 1F);
            this.xrCrossBandLine1.LocationFloat = new DevExpress.Utils.PointFloat(73.38F, 1F);
            this.xrCrossBandLine1.Name = "xrCrossBandLine1";
            this.xrCrossBandLine1.StartBand = this.Detail;
            this.xrCrossBandLine1.StartPointFloat = new DevExpress.Utils.PointFloat(73.38F, 1F);
            this.xrCrossBandLine1.WidthF = 1.171875F;
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCrossBandBox1.BorderWidth = 1F;
            this.xrCrossBandBox1.EndBand = this.GroupHeader1;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 29F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.GroupHeader1;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.WidthF = 1067F;
            // 
            // xrCrossBandBox2
            // 
            this.xrCrossBandBox2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrCrossBandBox2.BorderWidth = 1F;
            this.xrCrossBandBox2.EndBand = this.GroupFooter1;
            this.xrCrossBandBox2.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 10.70833F);
            this.xrCrossBandBox2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox2.Name = "xrCrossBandBox2";
            this.xrCrossBandBox2.StartBand = this.GroupFooter1;
            this.xrCrossBandBox2.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox2.WidthF = 1067F;
            // 
            // xrCrossBandLine2
            // 
            this.xrCrossBandLine2.EndBand = this.GroupFooter1;
            this.xrCrossBandLine2.EndPointFloat = new DevExpress.Utils.PointFloat(1066F, 1F);
            this.xrCrossBandLine2.LocationFloat = new DevExpress.Utils.PointFloat(1066F, 29F);
            this.xrCrossBandLine2.Name = "xrCrossBandLine2";
            this.xrCrossBandLine2.StartBand = this.GroupHeader1;
            this.xrCrossBandLine2.StartPointFloat = new DevExpress.Utils.PointFloat(1066F, 29F);
            this.xrCrossBandLine2.WidthF = 1F;
            // 
            // xrCrossBandLine3
            // 
            this.xrCrossBandLine3.EndBand = this.GroupFooter1;
            this.xrCrossBandLine3.EndPointFloat = new DevExpress.Utils.PointFloat(825.868F, 0F);
            this.xrCrossBandLine3.LocationFloat = new DevExpress.Utils.PointFloat(825.868F, 0.9999964F);
            this.xrCrossBandLine3.Name = "xrCrossBandLine3";
            this.xrCrossBandLine3.StartBand = this.Detail;
            this.xrCrossBandLine3.StartPointFloat = new DevExpress.Utils.PointFloat(825.868F, 0.9999964F);
            this.xrCrossBandLine3.WidthF = 1.000061F;
            // 
            // xrCrossBandLine5
            // 
            this.xrCrossBandLine5.EndBand = this.GroupFooter1;
            this.xrCrossBandLine5.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 1F);
            this.xrCrossBandLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29F);
            this.xrCrossBandLine5.Name = "xrCrossBandLine5";
            this.xrCrossBandLine5.StartBand = this.GroupHeader1;
            this.xrCrossBandLine5.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 29F);
            this.xrCrossBandLine5.WidthF = 1F;
            // 
            // xrCrossBandLine6
            // 
            this.xrCrossBandLine6.EndBand = this.GroupFooter1;
            this.xrCrossBandLine6.EndPointFloat = new DevExpress.Utils.PointFloat(758.787F, 0F);
            this.xrCrossBandLine6.LocationFloat = new DevExpress.Utils.PointFloat(758.787F, 1F);
            this.xrCrossBandLine6.Name = "xrCrossBandLine6";
            this.xrCrossBandLine6.StartBand = this.Detail;
            this.xrCrossBandLine6.StartPointFloat = new DevExpress.Utils.PointFloat(758.787F, 1F);
            this.xrCrossBandLine6.WidthF = 1F;
            // 
            // xrCrossBandLine8
            // 
            this.xrCrossBandLine8.EndBand = this.GroupFooter1;
            this.xrCrossBandLine8.EndPointFloat = new DevExpress.Utils.PointFloat(683.9199F, 7.629395E-06F);
            this.xrCrossBandLine8.LocationFloat = new DevExpress.Utils.PointFloat(683.9199F, 1F);
            this.xrCrossBandLine8.Name = "xrCrossBandLine8";
            this.xrCrossBandLine8.StartBand = this.Detail;
            this.xrCrossBandLine8.StartPointFloat = new DevExpress.Utils.PointFloat(683.9199F, 1F);
            this.xrCrossBandLine8.WidthF = 1F;
            // 
            // xrCrossBandLine9
            // 
            this.xrCrossBandLine9.EndBand = this.GroupFooter1;
            this.xrCrossBandLine9.EndPointFloat = new DevExpress.Utils.PointFloat(144.7083F, 1F);
            this.xrCrossBandLine9.LocationFloat = new DevExpress.Utils.PointFloat(144.7083F, 1F);
            this.xrCrossBandLine9.Name = "xrCrossBandLine9";
            this.xrCrossBandLine9.StartBand = this.Detail;
            this.xrCrossBandLine9.StartPointFloat = new DevExpress.Utils.PointFloat(144.7083F, 1F);
            this.xrCrossBandLine9.WidthF = 1.186722F;
            // 
            // xrCrossBandLine4
            // 
            this.xrCrossBandLine4.EndBand = this.GroupFooter1;
            this.xrCrossBandLine4.EndPointFloat = new DevExpress.Utils.PointFloat(370.8869F, 1F);
            this.xrCrossBandLine4.LocationFloat = new DevExpress.Utils.PointFloat(370.8869F, 1F);
            this.xrCrossBandLine4.Name = "xrCrossBandLine4";
            this.xrCrossBandLine4.StartBand = this.Detail;
            this.xrCrossBandLine4.StartPointFloat = new DevExpress.Utils.PointFloat(370.8869F, 1F);
            this.xrCrossBandLine4.WidthF = 1F;
            // 
            // xrCrossBandLine13
            // 
            this.xrCrossBandLine13.EndBand = this.GroupFooter1;
            this.xrCrossBandLine13.EndPointFloat = new DevExpress.Utils.PointFloat(507.6665F, 0F);
            this.xrCrossBandLine13.LocationFloat = new DevExpress.Utils.PointFloat(507.6665F, 1F);
            this.xrCrossBandLine13.Name = "xrCrossBandLine13";
            this.xrCrossBandLine13.StartBand = this.Detail;
            this.xrCrossBandLine13.StartPointFloat = new DevExpress.Utils.PointFloat(507.6665F, 1F);
            this.xrCrossBandLine13.WidthF = 1.000031F;
            // 
            // xpCollection1
            // 
            this.xpCollection1.ObjectType = typeof(Cytato.Data.Modules.HOP.Data.BestekDetail);
            // 
            // RptBestek
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandLine13,
            this.xrCrossBandLine9,
            this.xrCrossBandLine8,
            this.xrCrossBandLine6,
            this.xrCrossBandLine5,
            this.xrCrossBandLine3,
            this.xrCrossBandLine2,
            this.xrCrossBandBox2,
            this.xrCrossBandBox1,
            this.xrCrossBandLine1,
            this.xrCrossBandLine4});
            this.DataSource = this.xpCollection1;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HorizontalContentSplitting = DevExpress.XtraPrinting.HorizontalContentSplitting.Smart;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 52, 84, 51);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.prmAgenceNm,
            this.prmCopyright});
            this.Version = "17.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.RptBestek_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.Parameters.Parameter prmAgenceNm;
        private DevExpress.XtraReports.Parameters.Parameter prmCopyright;
        private DevExpress.XtraReports.UI.XRLabel lblTitel;
        private DevExpress.XtraReports.UI.XRPageInfo lblAfdrukdatum;
        private DevExpress.XtraReports.UI.XRPageInfo lblAantalPaginas;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraReports.UI.XRLabel txtCreatieDatum;
        private DevExpress.XtraReports.UI.XRLabel txtOntvangsdatum;
        private DevExpress.XtraReports.UI.XRLabel lblGemeente;
        private DevExpress.XtraReports.UI.XRLabel lblPostcode;
        private DevExpress.XtraReports.UI.XRLabel lblAdres;
        private DevExpress.XtraReports.UI.XRLabel lblNaam;
        private DevExpress.XtraReports.UI.XRLabel txtBestekNummer;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderTitel;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell lblDatumTitel;
        private DevExpress.XtraReports.UI.XRTableCell lblReferentieTitel;
        private DevExpress.XtraReports.UI.XRTableCell lblOpdrachtBetreftTitel;
        private DevExpress.XtraReports.UI.XRTableCell lblToegewezen;
        private DevExpress.XtraReports.UI.XRTableCell lblLeverancierGebouwTitel;
        private DevExpress.XtraReports.UI.XRTableCell lblOntvangstdatumTitel;
        private DevExpress.XtraReports.UI.XRTableCell lblBedragTitel;
        private DevExpress.XtraReports.UI.XRTableCell lblOpmerkingTitel;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine1;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox2;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine2;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine3;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine5;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine6;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine8;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine9;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel txtOpdrachtBetreftTitel;
        private DevExpress.XtraReports.UI.XRLabel txtToegewezenNaam;
        private DevExpress.XtraReports.UI.XRLabel txtToegewezenDatum;
        private DevExpress.XtraReports.UI.XRLabel txtBedragTitel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine4;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine13;
    }
}
