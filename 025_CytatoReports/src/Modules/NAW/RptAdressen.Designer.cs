namespace Cytato.Reports.Modules.NAW
{
    partial class RptAdressen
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrEmail4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrEmail3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrEmail2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGsm = new DevExpress.XtraReports.UI.XRLabel();
            this.xrFax = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTelefoon2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTelefoon = new DevExpress.XtraReports.UI.XRLabel();
            this.xrEmail = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLandNaam = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPostGem = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAdres = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNaam2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNaam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNummer = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTitelTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTitelEmail = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTitelNAW = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTitelNummer = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.prmCopyright = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.prmAgenceNm = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.isKlantType = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmSort = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmType = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrEmail4,
            this.xrEmail3,
            this.xrEmail2,
            this.xrGsm,
            this.xrFax,
            this.xrTelefoon2,
            this.xrTelefoon,
            this.xrEmail,
            this.lblLandNaam,
            this.lblPostGem,
            this.lblAdres,
            this.xrNaam2,
            this.xrNaam,
            this.xrNummer});
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 120.2945F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrEmail4
            // 
            this.xrEmail4.Dpi = 100F;
            this.xrEmail4.LocationFloat = new DevExpress.Utils.PointFloat(481.6668F, 68.99995F);
            this.xrEmail4.Name = "xrEmail4";
            this.xrEmail4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrEmail4.SizeF = new System.Drawing.SizeF(245.3332F, 23F);
            this.xrEmail4.StylePriority.UseTextAlignment = false;
            this.xrEmail4.Text = "[Email4]";
            this.xrEmail4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrEmail3
            // 
            this.xrEmail3.Dpi = 100F;
            this.xrEmail3.LocationFloat = new DevExpress.Utils.PointFloat(481.6668F, 45.99997F);
            this.xrEmail3.Name = "xrEmail3";
            this.xrEmail3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrEmail3.SizeF = new System.Drawing.SizeF(245.3332F, 23F);
            this.xrEmail3.StylePriority.UseTextAlignment = false;
            this.xrEmail3.Text = "[Email3]";
            this.xrEmail3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrEmail2
            // 
            this.xrEmail2.Dpi = 100F;
            this.xrEmail2.LocationFloat = new DevExpress.Utils.PointFloat(481.6668F, 22.99999F);
            this.xrEmail2.Name = "xrEmail2";
            this.xrEmail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrEmail2.SizeF = new System.Drawing.SizeF(245.3332F, 23F);
            this.xrEmail2.StylePriority.UseTextAlignment = false;
            this.xrEmail2.Text = "[Email2]";
            this.xrEmail2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrGsm
            // 
            this.xrGsm.Dpi = 100F;
            this.xrGsm.LocationFloat = new DevExpress.Utils.PointFloat(328.125F, 68.99996F);
            this.xrGsm.Name = "xrGsm";
            this.xrGsm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGsm.SizeF = new System.Drawing.SizeF(153.5417F, 23.00001F);
            this.xrGsm.StylePriority.UseTextAlignment = false;
            this.xrGsm.Text = "Gsm [Gsm]";
            this.xrGsm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrFax
            // 
            this.xrFax.Dpi = 100F;
            this.xrFax.LocationFloat = new DevExpress.Utils.PointFloat(328.125F, 45.99996F);
            this.xrFax.Name = "xrFax";
            this.xrFax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFax.SizeF = new System.Drawing.SizeF(153.5417F, 23F);
            this.xrFax.StylePriority.UseTextAlignment = false;
            this.xrFax.Text = "Fax [Fax]";
            this.xrFax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTelefoon2
            // 
            this.xrTelefoon2.Dpi = 100F;
            this.xrTelefoon2.LocationFloat = new DevExpress.Utils.PointFloat(328.125F, 22.99998F);
            this.xrTelefoon2.Name = "xrTelefoon2";
            this.xrTelefoon2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTelefoon2.SizeF = new System.Drawing.SizeF(153.5417F, 23F);
            this.xrTelefoon2.StylePriority.UseTextAlignment = false;
            this.xrTelefoon2.Text = "Tel [Telefoon2]";
            this.xrTelefoon2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTelefoon
            // 
            this.xrTelefoon.Dpi = 100F;
            this.xrTelefoon.LocationFloat = new DevExpress.Utils.PointFloat(328.125F, 0F);
            this.xrTelefoon.Name = "xrTelefoon";
            this.xrTelefoon.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTelefoon.SizeF = new System.Drawing.SizeF(153.5417F, 23F);
            this.xrTelefoon.StylePriority.UseTextAlignment = false;
            this.xrTelefoon.Text = "Tel [Telefoon]";
            this.xrTelefoon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrEmail
            // 
            this.xrEmail.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Email")});
            this.xrEmail.Dpi = 100F;
            this.xrEmail.LocationFloat = new DevExpress.Utils.PointFloat(481.6668F, 0F);
            this.xrEmail.Name = "xrEmail";
            this.xrEmail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrEmail.SizeF = new System.Drawing.SizeF(245.3332F, 23F);
            this.xrEmail.StylePriority.UseTextAlignment = false;
            this.xrEmail.Text = "xrEmail";
            this.xrEmail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblLandNaam
            // 
            this.lblLandNaam.Dpi = 100F;
            this.lblLandNaam.LocationFloat = new DevExpress.Utils.PointFloat(63.54165F, 91.99996F);
            this.lblLandNaam.Name = "lblLandNaam";
            this.lblLandNaam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLandNaam.SizeF = new System.Drawing.SizeF(264.5833F, 23F);
            this.lblLandNaam.StylePriority.UseTextAlignment = false;
            this.lblLandNaam.Text = "lblLandNaam";
            this.lblLandNaam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPostGem
            // 
            this.lblPostGem.Dpi = 100F;
            this.lblPostGem.LocationFloat = new DevExpress.Utils.PointFloat(63.54162F, 68.99996F);
            this.lblPostGem.Name = "lblPostGem";
            this.lblPostGem.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPostGem.SizeF = new System.Drawing.SizeF(264.5833F, 23F);
            this.lblPostGem.StylePriority.UseTextAlignment = false;
            this.lblPostGem.Text = "lblPostGem";
            this.lblPostGem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAdres
            // 
            this.lblAdres.Dpi = 100F;
            this.lblAdres.LocationFloat = new DevExpress.Utils.PointFloat(63.54165F, 45.99996F);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAdres.SizeF = new System.Drawing.SizeF(264.5833F, 23F);
            this.lblAdres.StylePriority.UseTextAlignment = false;
            this.lblAdres.Text = "lblAdres";
            this.lblAdres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrNaam2
            // 
            this.xrNaam2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Naam2")});
            this.xrNaam2.Dpi = 100F;
            this.xrNaam2.LocationFloat = new DevExpress.Utils.PointFloat(63.54165F, 22.99999F);
            this.xrNaam2.Name = "xrNaam2";
            this.xrNaam2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNaam2.SizeF = new System.Drawing.SizeF(264.5833F, 23F);
            this.xrNaam2.StylePriority.UseTextAlignment = false;
            this.xrNaam2.Text = "xrNaam2";
            this.xrNaam2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrNaam
            // 
            this.xrNaam.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Naam")});
            this.xrNaam.Dpi = 100F;
            this.xrNaam.LocationFloat = new DevExpress.Utils.PointFloat(63.54165F, 0F);
            this.xrNaam.Name = "xrNaam";
            this.xrNaam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNaam.SizeF = new System.Drawing.SizeF(264.5833F, 23F);
            this.xrNaam.StylePriority.UseTextAlignment = false;
            this.xrNaam.Text = "xrNaam";
            this.xrNaam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrNummer
            // 
            this.xrNummer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nummer")});
            this.xrNummer.Dpi = 100F;
            this.xrNummer.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrNummer.Name = "xrNummer";
            this.xrNummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNummer.SizeF = new System.Drawing.SizeF(63.54165F, 23F);
            this.xrNummer.StylePriority.UseTextAlignment = false;
            this.xrNummer.Text = "xrNummer";
            this.xrNummer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblTitle,
            this.xrPageInfo1,
            this.xrPageInfo2,
            this.xrTitelTel,
            this.xrTitelEmail,
            this.xrLine1,
            this.xrTitelNAW,
            this.xrTitelNummer});
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 100F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblTitle
            // 
            this.xrLblTitle.Dpi = 100F;
            this.xrLblTitle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.77084F);
            this.xrLblTitle.Name = "xrLblTitle";
            this.xrLblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTitle.SizeF = new System.Drawing.SizeF(616.1666F, 15F);
            this.xrLblTitle.StylePriority.UseFont = false;
            this.xrLblTitle.StylePriority.UseTextAlignment = false;
            this.xrLblTitle.Text = "Titel";
            this.xrLblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPageInfo1.Dpi = 100F;
            this.xrPageInfo1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo1.Format = "{0:dd/MM/yyyy}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(617.1667F, 24.77084F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(109.8333F, 15F);
            this.xrPageInfo1.StylePriority.UseBorders = false;
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 100F;
            this.xrPageInfo2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrPageInfo2.Format = "Pagina: {0} / {1}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(617.1667F, 39.77084F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(109.8333F, 15.00001F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTitelTel
            // 
            this.xrTitelTel.Dpi = 100F;
            this.xrTitelTel.LocationFloat = new DevExpress.Utils.PointFloat(328.125F, 76.04165F);
            this.xrTitelTel.Name = "xrTitelTel";
            this.xrTitelTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitelTel.SizeF = new System.Drawing.SizeF(86.45837F, 15F);
            this.xrTitelTel.StylePriority.UseTextAlignment = false;
            this.xrTitelTel.Text = "Telefoon";
            this.xrTitelTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTitelEmail
            // 
            this.xrTitelEmail.Dpi = 100F;
            this.xrTitelEmail.LocationFloat = new DevExpress.Utils.PointFloat(481.6668F, 78.04169F);
            this.xrTitelEmail.Name = "xrTitelEmail";
            this.xrTitelEmail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitelEmail.SizeF = new System.Drawing.SizeF(147.2083F, 15F);
            this.xrTitelEmail.StylePriority.UseTextAlignment = false;
            this.xrTitelEmail.Text = "Email";
            this.xrTitelEmail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 100F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 89.04169F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(726.7402F, 10.49999F);
            // 
            // xrTitelNAW
            // 
            this.xrTitelNAW.Dpi = 100F;
            this.xrTitelNAW.LocationFloat = new DevExpress.Utils.PointFloat(63.54165F, 76.04165F);
            this.xrTitelNAW.Name = "xrTitelNAW";
            this.xrTitelNAW.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitelNAW.SizeF = new System.Drawing.SizeF(82.29164F, 15F);
            this.xrTitelNAW.StylePriority.UseTextAlignment = false;
            this.xrTitelNAW.Text = "Naw";
            this.xrTitelNAW.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTitelNummer
            // 
            this.xrTitelNummer.Dpi = 100F;
            this.xrTitelNummer.LocationFloat = new DevExpress.Utils.PointFloat(0F, 76.04165F);
            this.xrTitelNummer.Name = "xrTitelNummer";
            this.xrTitelNummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitelNummer.SizeF = new System.Drawing.SizeF(63.54166F, 15F);
            this.xrTitelNummer.StylePriority.UseTextAlignment = false;
            this.xrTitelNummer.Text = "Nummer";
            this.xrTitelNummer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrLabel7,
            this.xrLine3});
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 70F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmCopyright, "Text", "")});
            this.xrLabel6.Dpi = 100F;
            this.xrLabel6.Font = new System.Drawing.Font("Verdana", 7F);
            this.xrLabel6.ForeColor = System.Drawing.Color.Gray;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16.99999F);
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
            // xrLabel7
            // 
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmAgenceNm, "Text", "")});
            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("Verdana", 7F);
            this.xrLabel7.ForeColor = System.Drawing.Color.Gray;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(447.167F, 16.99999F);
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
            // xrLine3
            // 
            this.xrLine3.BorderWidth = 1F;
            this.xrLine3.Dpi = 100F;
            this.xrLine3.ForeColor = System.Drawing.Color.Gray;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(727F, 8.416664F);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // isKlantType
            // 
            this.isKlantType.Name = "isKlantType";
            this.isKlantType.Type = typeof(bool);
            this.isKlantType.ValueInfo = "False";
            this.isKlantType.Visible = false;
            // 
            // prmSort
            // 
            this.prmSort.Description = "Sorteren";
            this.prmSort.Name = "prmSort";
            this.prmSort.Visible = false;
            // 
            // prmType
            // 
            this.prmType.Name = "prmType";
            this.prmType.Visible = false;
            // 
            // RptAdressen
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 100, 70);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.HorizontalContentSplitting = DevExpress.XtraPrinting.HorizontalContentSplitting.Smart;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.isKlantType,
            this.prmSort,
            this.prmAgenceNm,
            this.prmCopyright,
            this.prmType});
            this.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.Version = "16.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.RptKlantenlijst_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrGsm;
        private DevExpress.XtraReports.UI.XRLabel xrFax;
        private DevExpress.XtraReports.UI.XRLabel xrTelefoon2;
        private DevExpress.XtraReports.UI.XRLabel xrTelefoon;
        private DevExpress.XtraReports.UI.XRLabel xrEmail;
        private DevExpress.XtraReports.UI.XRLabel lblLandNaam;
        private DevExpress.XtraReports.UI.XRLabel lblPostGem;
        private DevExpress.XtraReports.UI.XRLabel lblAdres;
        private DevExpress.XtraReports.UI.XRLabel xrNaam2;
        private DevExpress.XtraReports.UI.XRLabel xrNaam;
        private DevExpress.XtraReports.UI.XRLabel xrNummer;
        private DevExpress.XtraReports.UI.XRLabel xrTitelTel;
        private DevExpress.XtraReports.UI.XRLabel xrTitelEmail;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrTitelNAW;
        private DevExpress.XtraReports.UI.XRLabel xrTitelNummer;
        private DevExpress.XtraReports.Parameters.Parameter isKlantType;
        private DevExpress.XtraReports.Parameters.Parameter prmSort;
        private DevExpress.XtraReports.Parameters.Parameter prmAgenceNm;
        private DevExpress.XtraReports.Parameters.Parameter prmCopyright;
        private DevExpress.XtraReports.Parameters.Parameter prmType;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLblTitle;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrEmail2;
        private DevExpress.XtraReports.UI.XRLabel xrEmail4;
        private DevExpress.XtraReports.UI.XRLabel xrEmail3;
    }
}
