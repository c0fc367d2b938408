/*
 * Builds a printable A4 list of StandaardTechnischeFiche records using DevExpress reporting and
 * XPO. The constructor opens a UnitOfWork, lets InitializeComponent lay out the bands, then
 * replaces the designer data source with a query filtered by application bits and sets the title.
 * For each row, Detail_BeforePrint turns three boolean flags into "ja" or blank text. Dispose
 * releases the UnitOfWork together with the designer components.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using System.Linq;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Reports.Modules.NAW
{
    [ClsGuid("b28959e6-bde5-40e2-ab6f-36883be65470")]
    public sealed class RptTechnischefiche : XtraReport
    {
        /// <summary>
        /// Owns the XPO session behind the DataSource query, so it is kept for the report's
        /// lifetime and disposed only in Dispose.
        /// </summary>
        private readonly UnitOfWork _uow;

        public RptTechnischefiche(RptTechFichAfdrukParams rptTechFichAfdrukParams = null)
        {
            _uow = new UnitOfWork();
            
            InitializeComponent();
            // Must run after InitializeComponent, which sets DataSource to xpCollection1 and would
            // otherwise replace this query. A record is kept only if its Applicatie has every bit
            // of the current Applicatie: with current 2, record 3 gives 3&2=2 and is kept, while
            // record 1 gives 0 and is dropped.
            DataSource = _uow.Query<StandaardTechnischeFiche>().Where(a => (a.Applicatie & Cytato.Data.Global.Data.Applicatie) == Cytato.Data.Global.Data.Applicatie);
            // A null parameter object falls back to the fixed default title.
            xrLblTitle.Text = rptTechFichAfdrukParams != null ? rptTechFichAfdrukParams.RapportTitle : "Lijst standaard technische fiches";
        }

        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            var data = GetCurrentRow() as StandaardTechnischeFiche;

            if (data == null) return;

            // A false flag yields an empty string rather than "nee", and either way this replaces
            // the designer placeholder text.
            xrVerplicht.Text = data.Verplicht ? "ja" : string.Empty;
            xrOvernemen.Text = data.StandaardOvernemen ? "ja" : string.Empty;
            xrVervalt.Text = data.Vervalt ? "ja" : string.Empty;
        }

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The UnitOfWork is released only on explicit disposal, not from a finalizer path.
                _uow?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DetailBand();
            xrOvernemen = new XRLabel();
            xrVervalt = new XRLabel();
            xrVerplicht = new XRLabel();
            xrLabel10 = new XRLabel();
            xrLabel9 = new XRLabel();
            xrLabel8 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLeverancierNaam = new XRLabel();
            TopMargin = new TopMarginBand();
            xrLabel13 = new XRLabel();
            xrLabel12 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel4 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLblTitle = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrPageInfo2 = new XRPageInfo();
            xrTitelLeverancier = new XRLabel();
            xrLine1 = new XRLine();
            xrCode = new XRLabel();
            BottomMargin = new BottomMarginBand();
            xrLine3 = new XRLine();
            xrLabel7 = new XRLabel();
            prmAgenceNm = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel6 = new XRLabel();
            prmCopyright = new DevExpress.XtraReports.Parameters.Parameter();
            xpCollection1 = new DevExpress.Xpo.XPCollection(components);
            ((System.ComponentModel.ISupportInitialize)(xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrOvernemen, xrVervalt, xrVerplicht, xrLabel10, xrLabel9, xrLabel8, xrLabel5, xrLabel3, xrLabel1, xrLeverancierNaam });
            Detail.Dpi = 100F;
            Detail.HeightF = 60.41666F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            Detail.BeforePrint += new PrintEventHandler(Detail_BeforePrint);
            // 
            // xrOvernemen
            // 
            xrOvernemen.Dpi = 100F;
            xrOvernemen.Font = new Font("Verdana", 8.25F);
            xrOvernemen.LocationFloat = new DevExpress.Utils.PointFloat(595.8749F, 0F);
            xrOvernemen.Name = "xrOvernemen";
            xrOvernemen.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrOvernemen.SizeF = new SizeF(73.05151F, 15F);
            xrOvernemen.StylePriority.UseFont = false;
            xrOvernemen.StylePriority.UseTextAlignment = false;
            xrOvernemen.Text = "Overnemen";
            xrOvernemen.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrVervalt
            // 
            xrVervalt.Dpi = 100F;
            xrVervalt.Font = new Font("Verdana", 8.25F);
            xrVervalt.LocationFloat = new DevExpress.Utils.PointFloat(674.9265F, 0F);
            xrVervalt.Name = "xrVervalt";
            xrVervalt.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrVervalt.SizeF = new SizeF(52.07355F, 15F);
            xrVervalt.StylePriority.UseFont = false;
            xrVervalt.StylePriority.UseTextAlignment = false;
            xrVervalt.Text = "Vervalt";
            xrVervalt.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrVerplicht
            // 
            xrVerplicht.Dpi = 100F;
            xrVerplicht.Font = new Font("Verdana", 8.25F);
            xrVerplicht.LocationFloat = new DevExpress.Utils.PointFloat(536.5317F, 0F);
            xrVerplicht.Name = "xrVerplicht";
            xrVerplicht.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrVerplicht.SizeF = new SizeF(55.3432F, 15F);
            xrVerplicht.StylePriority.UseFont = false;
            xrVerplicht.StylePriority.UseTextAlignment = false;
            xrVerplicht.Text = "Verplicht";
            xrVerplicht.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel10
            // 
            xrLabel10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "OmschrijvingD") });
            xrLabel10.Dpi = 100F;
            xrLabel10.Font = new Font("Verdana", 8.25F);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(183.2182F, 45.41666F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new SizeF(192.9901F, 15F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.Text = "xrLabel10";
            // 
            // xrLabel9
            // 
            xrLabel9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "OmschrijvingE") });
            xrLabel9.Dpi = 100F;
            xrLabel9.Font = new Font("Verdana", 8.25F);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(183.2182F, 29.99999F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new SizeF(192.9901F, 15F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.Text = "xrLabel9";
            // 
            // xrLabel8
            // 
            xrLabel8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "OmschrijvingF") });
            xrLabel8.Dpi = 100F;
            xrLabel8.Font = new Font("Verdana", 8.25F);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(183.2182F, 15F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new SizeF(192.9901F, 15F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.Text = "xrLabel8";
            // 
            // xrLabel5
            // 
            xrLabel5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "OmschrijvingN") });
            xrLabel5.Dpi = 100F;
            xrLabel5.Font = new Font("Verdana", 8.25F);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(183.2182F, 0F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new SizeF(192.9901F, 15F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "xrLabel5";
            // 
            // xrLabel3
            // 
            xrLabel3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TechnischeFicheType") });
            xrLabel3.Dpi = 100F;
            xrLabel3.Font = new Font("Verdana", 8.25F);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(79.04166F, 15F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "xrLabel3";
            // 
            // xrLabel1
            // 
            xrLabel1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Code") });
            xrLabel1.Dpi = 100F;
            xrLabel1.Font = new Font("Verdana", 8.25F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(80F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(103F, 15F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = "xrLabel1";
            // 
            // xrLeverancierNaam
            // 
            xrLeverancierNaam.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Leverancier.Naam") });
            xrLeverancierNaam.Dpi = 100F;
            xrLeverancierNaam.Font = new Font("Verdana", 8.25F);
            xrLeverancierNaam.LocationFloat = new DevExpress.Utils.PointFloat(377.375F, 0F);
            xrLeverancierNaam.Name = "xrLeverancierNaam";
            xrLeverancierNaam.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLeverancierNaam.SizeF = new SizeF(155.2401F, 15F);
            xrLeverancierNaam.StylePriority.UseFont = false;
            xrLeverancierNaam.Text = "xrLeverancierNaam";
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new XRControl[] { xrLabel13, xrLabel12, xrLabel11, xrLabel4, xrLabel2, xrLblTitle, xrPageInfo1, xrPageInfo2, xrTitelLeverancier, xrLine1, xrCode });
            TopMargin.Dpi = 100F;
            TopMargin.HeightF = 100F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel13
            // 
            xrLabel13.Dpi = 100F;
            xrLabel13.Font = new Font("Verdana", 8.25F);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(674.9265F, 74.12497F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new SizeF(52.07355F, 15F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.Text = "Vervalt";
            // 
            // xrLabel12
            // 
            xrLabel12.Dpi = 100F;
            xrLabel12.Font = new Font("Verdana", 8.25F);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(595.8749F, 74.125F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new SizeF(73.05151F, 15F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.Text = "Overnemen";
            // 
            // xrLabel11
            // 
            xrLabel11.Dpi = 100F;
            xrLabel11.Font = new Font("Verdana", 8.25F);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(536.5317F, 74.12498F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new SizeF(55.3432F, 15F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.Text = "Verplicht";
            // 
            // xrLabel4
            // 
            xrLabel4.Dpi = 100F;
            xrLabel4.Font = new Font("Verdana", 8.25F);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(183.2182F, 74.125F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(192.9901F, 15F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = "Omschrijving";
            // 
            // xrLabel2
            // 
            xrLabel2.Dpi = 100F;
            xrLabel2.Font = new Font("Verdana", 8.25F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 74.125F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(79.04166F, 14.99999F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "Type";
            // 
            // xrLblTitle
            // 
            xrLblTitle.Dpi = 100F;
            xrLblTitle.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrLblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.99999F);
            xrLblTitle.Name = "xrLblTitle";
            xrLblTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLblTitle.SizeF = new SizeF(616.1666F, 15F);
            xrLblTitle.StylePriority.UseFont = false;
            xrLblTitle.StylePriority.UseTextAlignment = false;
            xrLblTitle.Text = "Titel";
            xrLblTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrPageInfo1.Dpi = 100F;
            xrPageInfo1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrPageInfo1.Format = "{0:dd/MM/yyyy}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(617.1667F, 23.99999F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = PageInfo.DateTime;
            xrPageInfo1.SizeF = new SizeF(109.8333F, 15F);
            xrPageInfo1.StylePriority.UseBorders = false;
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = TextAlignment.TopRight;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Dpi = 100F;
            xrPageInfo2.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            xrPageInfo2.Format = "Pagina: {0} / {1}";
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(617.1667F, 38.99999F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.SizeF = new SizeF(109.8333F, 15.00001F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.StylePriority.UseTextAlignment = false;
            xrPageInfo2.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTitelLeverancier
            // 
            xrTitelLeverancier.Dpi = 100F;
            xrTitelLeverancier.Font = new Font("Verdana", 8.25F);
            xrTitelLeverancier.LocationFloat = new DevExpress.Utils.PointFloat(377.375F, 74.125F);
            xrTitelLeverancier.Name = "xrTitelLeverancier";
            xrTitelLeverancier.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTitelLeverancier.SizeF = new SizeF(155.2401F, 15F);
            xrTitelLeverancier.StylePriority.UseFont = false;
            xrTitelLeverancier.Text = "Leverancier";
            // 
            // xrLine1
            // 
            xrLine1.Dpi = 100F;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.12498F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(727F, 8.875008F);
            // 
            // xrCode
            // 
            xrCode.Dpi = 100F;
            xrCode.Font = new Font("Verdana", 8.25F);
            xrCode.LocationFloat = new DevExpress.Utils.PointFloat(80F, 74.12499F);
            xrCode.Name = "xrCode";
            xrCode.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrCode.SizeF = new SizeF(103F, 14.99999F);
            xrCode.StylePriority.UseFont = false;
            xrCode.Text = "Code";
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[] { xrLine3, xrLabel7, xrLabel6 });
            BottomMargin.Dpi = 100F;
            BottomMargin.HeightF = 70F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLine3
            // 
            xrLine3.BorderWidth = 1F;
            xrLine3.Dpi = 100F;
            xrLine3.ForeColor = Color.Gray;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new SizeF(727F, 8.416664F);
            xrLine3.StylePriority.UseBorderWidth = false;
            xrLine3.StylePriority.UseForeColor = false;
            // 
            // xrLabel7
            // 
            xrLabel7.CanGrow = false;
            xrLabel7.DataBindings.AddRange(new XRBinding[] { new XRBinding(prmAgenceNm, "Text", "") });
            xrLabel7.Dpi = 100F;
            xrLabel7.Font = new Font("Verdana", 7F);
            xrLabel7.ForeColor = Color.Gray;
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(447.167F, 17.99999F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new SizeF(279.833F, 14.99999F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseForeColor = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "xrLabel7";
            xrLabel7.TextAlignment = TextAlignment.MiddleRight;
            // 
            // prmAgenceNm
            // 
            prmAgenceNm.Name = "prmAgenceNm";
            prmAgenceNm.Visible = false;
            // 
            // xrLabel6
            // 
            xrLabel6.CanGrow = false;
            xrLabel6.DataBindings.AddRange(new XRBinding[] { new XRBinding(prmCopyright, "Text", "") });
            xrLabel6.Dpi = 100F;
            xrLabel6.Font = new Font("Verdana", 7F);
            xrLabel6.ForeColor = Color.Gray;
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17.99999F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new SizeF(446.165F, 15F);
            xrLabel6.StylePriority.UseBackColor = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseForeColor = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "xrLabel3";
            xrLabel6.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // prmCopyright
            // 
            prmCopyright.Name = "prmCopyright";
            prmCopyright.Visible = false;
            // 
            // xpCollection1
            // 
            xpCollection1.ObjectType = typeof(StandaardTechnischeFiche);
            // 
            // RptTechnischefiche
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin });
            DataSource = xpCollection1;
            Margins = new Margins(50, 50, 100, 70);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = PaperKind.A4;
            HorizontalContentSplitting = HorizontalContentSplitting.Smart;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { prmCopyright, prmAgenceNm });
            ReportPrintOptions.PrintOnEmptyDataSource = false;
            Version = "16.2";
            ((System.ComponentModel.ISupportInitialize)(xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.Parameters.Parameter prmCopyright;
        private XRLabel xrLeverancierNaam;
        private XRLabel xrTitelLeverancier;
        private XRLine xrLine1;
        private XRLabel xrCode;
        private XRLine xrLine3;
        private XRLabel xrLabel7;
        private DevExpress.XtraReports.Parameters.Parameter prmAgenceNm;
        private XRLabel xrLabel6;
        private XRLabel xrLblTitle;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        /// <summary>
        /// Bound as the designer data source, but the constructor overrides it with the filtered
        /// query.
        /// </summary>
        private XPCollection xpCollection1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrOvernemen;
        private XRLabel xrVervalt;
        private XRLabel xrVerplicht;
        private XRLabel xrLabel13;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
    }
}
