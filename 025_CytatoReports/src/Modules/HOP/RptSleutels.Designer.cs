namespace Cytato.Reports.Modules.HOP
{
    partial class RptSleutels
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
            this.fldAantal = new DevExpress.XtraReports.UI.XRLabel();
            this.checkBoxIsSleutelBos = new DevExpress.XtraReports.UI.XRCheckBox();
            this.lblPrivatief = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGebouw = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAfdeling = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSleutelbosNummer = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSleutelnummer = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSleutelOmschrijving = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblPrivatiefSelectie = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSelectieGebouw = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotSleutel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblToepassing = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVanSleutel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblAantal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPrivatiefCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGebouwCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAfdelingCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSleutelOmschrijvingCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSleutelbosNummerCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSleutelnummerCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAfdrukdatum = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblAantalPaginas = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTitel = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblCopyright = new DevExpress.XtraReports.UI.XRLabel();
            this.prmCopyright = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.lblAgenceNaam = new DevExpress.XtraReports.UI.XRLabel();
            this.prmAgenceNm = new DevExpress.XtraReports.Parameters.Parameter();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.fldAantal,
            this.checkBoxIsSleutelBos,
            this.lblPrivatief,
            this.lblGebouw,
            this.lblAfdeling,
            this.lblSleutelbosNummer,
            this.lblSleutelnummer,
            this.lblSleutelOmschrijving});
            this.Detail.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Detail.HeightF = 16.00002F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Nummer", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // fldAantal
            // 
            this.fldAantal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aantal")});
            this.fldAantal.LocationFloat = new DevExpress.Utils.PointFloat(679.1194F, 0F);
            this.fldAantal.Name = "fldAantal";
            this.fldAantal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.fldAantal.SizeF = new System.Drawing.SizeF(47.62048F, 15F);
            this.fldAantal.Text = "fldAantal";
            // 
            // checkBoxIsSleutelBos
            // 
            this.checkBoxIsSleutelBos.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "IsBos")});
            this.checkBoxIsSleutelBos.LocationFloat = new DevExpress.Utils.PointFloat(99.36876F, 1.000023F);
            this.checkBoxIsSleutelBos.Name = "checkBoxIsSleutelBos";
            this.checkBoxIsSleutelBos.SizeF = new System.Drawing.SizeF(13.79167F, 15F);
            this.checkBoxIsSleutelBos.Text = "checkBoxIsSleutelBos";
            // 
            // lblPrivatief
            // 
            this.lblPrivatief.CanGrow = false;
            this.lblPrivatief.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Privatief.Naam")});
            this.lblPrivatief.LocationFloat = new DevExpress.Utils.PointFloat(524.6553F, 0.9999804F);
            this.lblPrivatief.Name = "lblPrivatief";
            this.lblPrivatief.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPrivatief.SizeF = new System.Drawing.SizeF(150.9575F, 15F);
            this.lblPrivatief.StylePriority.UseTextAlignment = false;
            this.lblPrivatief.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPrivatief.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lblGebouw
            // 
            this.lblGebouw.CanGrow = false;
            this.lblGebouw.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gebouw.Code")});
            this.lblGebouw.LocationFloat = new DevExpress.Utils.PointFloat(449.8162F, 1.000016F);
            this.lblGebouw.Name = "lblGebouw";
            this.lblGebouw.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGebouw.SizeF = new System.Drawing.SizeF(74.83914F, 15.00001F);
            this.lblGebouw.StylePriority.UseTextAlignment = false;
            this.lblGebouw.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAfdeling
            // 
            this.lblAfdeling.CanGrow = false;
            this.lblAfdeling.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Module")});
            this.lblAfdeling.LocationFloat = new DevExpress.Utils.PointFloat(390.0307F, 1.000016F);
            this.lblAfdeling.Name = "lblAfdeling";
            this.lblAfdeling.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAfdeling.SizeF = new System.Drawing.SizeF(59.78546F, 15F);
            this.lblAfdeling.StylePriority.UseTextAlignment = false;
            this.lblAfdeling.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSleutelbosNummer
            // 
            this.lblSleutelbosNummer.CanGrow = false;
            this.lblSleutelbosNummer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bos.Nummer", "{0:d/MM/yyyy}")});
            this.lblSleutelbosNummer.LocationFloat = new DevExpress.Utils.PointFloat(99.36876F, 1.000005F);
            this.lblSleutelbosNummer.Name = "lblSleutelbosNummer";
            this.lblSleutelbosNummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelbosNummer.SizeF = new System.Drawing.SizeF(97.28543F, 15F);
            this.lblSleutelbosNummer.StylePriority.UseTextAlignment = false;
            this.lblSleutelbosNummer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSleutelnummer
            // 
            this.lblSleutelnummer.CanGrow = false;
            this.lblSleutelnummer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nummer")});
            this.lblSleutelnummer.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.9999731F);
            this.lblSleutelnummer.Name = "lblSleutelnummer";
            this.lblSleutelnummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelnummer.SizeF = new System.Drawing.SizeF(99.36876F, 15F);
            this.lblSleutelnummer.StylePriority.UseTextAlignment = false;
            this.lblSleutelnummer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSleutelOmschrijving
            // 
            this.lblSleutelOmschrijving.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Omschrijving")});
            this.lblSleutelOmschrijving.LocationFloat = new DevExpress.Utils.PointFloat(196.6542F, 1.000016F);
            this.lblSleutelOmschrijving.Name = "lblSleutelOmschrijving";
            this.lblSleutelOmschrijving.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelOmschrijving.SizeF = new System.Drawing.SizeF(193.3765F, 15F);
            this.lblSleutelOmschrijving.StylePriority.UseTextAlignment = false;
            this.lblSleutelOmschrijving.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPrivatiefSelectie,
            this.lblSelectieGebouw,
            this.lblTotSleutel,
            this.lblToepassing,
            this.lblVanSleutel,
            this.xrPanel1,
            this.lblAfdrukdatum,
            this.lblAantalPaginas,
            this.lblTitel});
            this.TopMargin.HeightF = 120.7917F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblPrivatiefSelectie
            // 
            this.lblPrivatiefSelectie.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPrivatiefSelectie.CanGrow = false;
            this.lblPrivatiefSelectie.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblPrivatiefSelectie.LocationFloat = new DevExpress.Utils.PointFloat(506.9525F, 75.41666F);
            this.lblPrivatiefSelectie.Name = "lblPrivatiefSelectie";
            this.lblPrivatiefSelectie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPrivatiefSelectie.SizeF = new System.Drawing.SizeF(219.7875F, 15F);
            this.lblPrivatiefSelectie.StylePriority.UseBorders = false;
            this.lblPrivatiefSelectie.StylePriority.UseFont = false;
            this.lblPrivatiefSelectie.StylePriority.UseTextAlignment = false;
            this.lblPrivatiefSelectie.Text = "Privatief";
            this.lblPrivatiefSelectie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSelectieGebouw
            // 
            this.lblSelectieGebouw.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSelectieGebouw.CanGrow = false;
            this.lblSelectieGebouw.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblSelectieGebouw.LocationFloat = new DevExpress.Utils.PointFloat(312.5F, 75.41666F);
            this.lblSelectieGebouw.Name = "lblSelectieGebouw";
            this.lblSelectieGebouw.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSelectieGebouw.SizeF = new System.Drawing.SizeF(194.4525F, 15F);
            this.lblSelectieGebouw.StylePriority.UseBorders = false;
            this.lblSelectieGebouw.StylePriority.UseFont = false;
            this.lblSelectieGebouw.StylePriority.UseTextAlignment = false;
            this.lblSelectieGebouw.Text = "Gebouw";
            this.lblSelectieGebouw.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTotSleutel
            // 
            this.lblTotSleutel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotSleutel.CanGrow = false;
            this.lblTotSleutel.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblTotSleutel.LocationFloat = new DevExpress.Utils.PointFloat(312.5F, 60.41667F);
            this.lblTotSleutel.Name = "lblTotSleutel";
            this.lblTotSleutel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotSleutel.SizeF = new System.Drawing.SizeF(194.4525F, 14.99999F);
            this.lblTotSleutel.StylePriority.UseBorders = false;
            this.lblTotSleutel.StylePriority.UseFont = false;
            this.lblTotSleutel.StylePriority.UseTextAlignment = false;
            this.lblTotSleutel.Text = "Tot sleutel";
            this.lblTotSleutel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblToepassing
            // 
            this.lblToepassing.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblToepassing.CanGrow = false;
            this.lblToepassing.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblToepassing.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75.41666F);
            this.lblToepassing.Name = "lblToepassing";
            this.lblToepassing.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblToepassing.SizeF = new System.Drawing.SizeF(250.4104F, 15F);
            this.lblToepassing.StylePriority.UseBorders = false;
            this.lblToepassing.StylePriority.UseFont = false;
            this.lblToepassing.StylePriority.UseTextAlignment = false;
            this.lblToepassing.Text = "Toepassing";
            this.lblToepassing.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblVanSleutel
            // 
            this.lblVanSleutel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVanSleutel.CanGrow = false;
            this.lblVanSleutel.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblVanSleutel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60.41667F);
            this.lblVanSleutel.Name = "lblVanSleutel";
            this.lblVanSleutel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVanSleutel.SizeF = new System.Drawing.SizeF(250.4104F, 14.99999F);
            this.lblVanSleutel.StylePriority.UseBorders = false;
            this.lblVanSleutel.StylePriority.UseFont = false;
            this.lblVanSleutel.StylePriority.UseTextAlignment = false;
            this.lblVanSleutel.Text = "Van sleutel";
            this.lblVanSleutel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblAantal,
            this.lblPrivatiefCaption,
            this.lblGebouwCaption,
            this.lblAfdelingCaption,
            this.lblSleutelOmschrijvingCaption,
            this.lblSleutelbosNummerCaption,
            this.lblSleutelnummerCaption});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 97.91666F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(726.74F, 21.87499F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // lblAantal
            // 
            this.lblAantal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblAantal.CanGrow = false;
            this.lblAantal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAantal.LocationFloat = new DevExpress.Utils.PointFloat(679.1194F, 5.000069F);
            this.lblAantal.Name = "lblAantal";
            this.lblAantal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAantal.SizeF = new System.Drawing.SizeF(47.88062F, 14.99999F);
            this.lblAantal.StylePriority.UseBorders = false;
            this.lblAantal.StylePriority.UseFont = false;
            this.lblAantal.StylePriority.UseTextAlignment = false;
            this.lblAantal.Text = "Aantal";
            this.lblAantal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPrivatiefCaption
            // 
            this.lblPrivatiefCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPrivatiefCaption.CanGrow = false;
            this.lblPrivatiefCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPrivatiefCaption.LocationFloat = new DevExpress.Utils.PointFloat(524.6553F, 5.000015F);
            this.lblPrivatiefCaption.Name = "lblPrivatiefCaption";
            this.lblPrivatiefCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPrivatiefCaption.SizeF = new System.Drawing.SizeF(150.9575F, 14.99998F);
            this.lblPrivatiefCaption.StylePriority.UseBorders = false;
            this.lblPrivatiefCaption.StylePriority.UseFont = false;
            this.lblPrivatiefCaption.StylePriority.UseTextAlignment = false;
            this.lblPrivatiefCaption.Text = "Privatief";
            this.lblPrivatiefCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGebouwCaption
            // 
            this.lblGebouwCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblGebouwCaption.CanGrow = false;
            this.lblGebouwCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGebouwCaption.LocationFloat = new DevExpress.Utils.PointFloat(449.8162F, 5.000069F);
            this.lblGebouwCaption.Name = "lblGebouwCaption";
            this.lblGebouwCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGebouwCaption.SizeF = new System.Drawing.SizeF(74.83914F, 15.00001F);
            this.lblGebouwCaption.StylePriority.UseBorders = false;
            this.lblGebouwCaption.StylePriority.UseFont = false;
            this.lblGebouwCaption.StylePriority.UseTextAlignment = false;
            this.lblGebouwCaption.Text = "Gebouw";
            this.lblGebouwCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAfdelingCaption
            // 
            this.lblAfdelingCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblAfdelingCaption.CanGrow = false;
            this.lblAfdelingCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAfdelingCaption.LocationFloat = new DevExpress.Utils.PointFloat(390.0307F, 5.000069F);
            this.lblAfdelingCaption.Name = "lblAfdelingCaption";
            this.lblAfdelingCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAfdelingCaption.SizeF = new System.Drawing.SizeF(59.78546F, 15F);
            this.lblAfdelingCaption.StylePriority.UseBorders = false;
            this.lblAfdelingCaption.StylePriority.UseFont = false;
            this.lblAfdelingCaption.StylePriority.UseTextAlignment = false;
            this.lblAfdelingCaption.Text = "Afdeling";
            this.lblAfdelingCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSleutelOmschrijvingCaption
            // 
            this.lblSleutelOmschrijvingCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSleutelOmschrijvingCaption.CanGrow = false;
            this.lblSleutelOmschrijvingCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSleutelOmschrijvingCaption.LocationFloat = new DevExpress.Utils.PointFloat(196.6542F, 5.000015F);
            this.lblSleutelOmschrijvingCaption.Name = "lblSleutelOmschrijvingCaption";
            this.lblSleutelOmschrijvingCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelOmschrijvingCaption.SizeF = new System.Drawing.SizeF(193.3765F, 15F);
            this.lblSleutelOmschrijvingCaption.StylePriority.UseBorders = false;
            this.lblSleutelOmschrijvingCaption.StylePriority.UseFont = false;
            this.lblSleutelOmschrijvingCaption.StylePriority.UseTextAlignment = false;
            this.lblSleutelOmschrijvingCaption.Text = "Omschrijving";
            this.lblSleutelOmschrijvingCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSleutelbosNummerCaption
            // 
            this.lblSleutelbosNummerCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSleutelbosNummerCaption.CanGrow = false;
            this.lblSleutelbosNummerCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSleutelbosNummerCaption.LocationFloat = new DevExpress.Utils.PointFloat(99.36876F, 5.000015F);
            this.lblSleutelbosNummerCaption.Name = "lblSleutelbosNummerCaption";
            this.lblSleutelbosNummerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelbosNummerCaption.SizeF = new System.Drawing.SizeF(97.28543F, 15F);
            this.lblSleutelbosNummerCaption.StylePriority.UseBorders = false;
            this.lblSleutelbosNummerCaption.StylePriority.UseFont = false;
            this.lblSleutelbosNummerCaption.StylePriority.UseTextAlignment = false;
            this.lblSleutelbosNummerCaption.Text = "Bos";
            this.lblSleutelbosNummerCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSleutelnummerCaption
            // 
            this.lblSleutelnummerCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSleutelnummerCaption.CanGrow = false;
            this.lblSleutelnummerCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSleutelnummerCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.000016F);
            this.lblSleutelnummerCaption.Name = "lblSleutelnummerCaption";
            this.lblSleutelnummerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelnummerCaption.SizeF = new System.Drawing.SizeF(99.36876F, 15F);
            this.lblSleutelnummerCaption.StylePriority.UseBorders = false;
            this.lblSleutelnummerCaption.StylePriority.UseFont = false;
            this.lblSleutelnummerCaption.StylePriority.UseTextAlignment = false;
            this.lblSleutelnummerCaption.Text = "Sleutel";
            this.lblSleutelnummerCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAfdrukdatum
            // 
            this.lblAfdrukdatum.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblAfdrukdatum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAfdrukdatum.LocationFloat = new DevExpress.Utils.PointFloat(616.9067F, 25.3831F);
            this.lblAfdrukdatum.Name = "lblAfdrukdatum";
            this.lblAfdrukdatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAfdrukdatum.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblAfdrukdatum.SizeF = new System.Drawing.SizeF(109.8333F, 15F);
            this.lblAfdrukdatum.StylePriority.UseBorders = false;
            this.lblAfdrukdatum.StylePriority.UseFont = false;
            this.lblAfdrukdatum.StylePriority.UseTextAlignment = false;
            this.lblAfdrukdatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblAfdrukdatum.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // lblAantalPaginas
            // 
            this.lblAantalPaginas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAantalPaginas.LocationFloat = new DevExpress.Utils.PointFloat(616.9067F, 40.3831F);
            this.lblAantalPaginas.Name = "lblAantalPaginas";
            this.lblAantalPaginas.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAantalPaginas.SizeF = new System.Drawing.SizeF(109.8333F, 15.00001F);
            this.lblAantalPaginas.StylePriority.UseFont = false;
            this.lblAantalPaginas.StylePriority.UseTextAlignment = false;
            this.lblAantalPaginas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAantalPaginas.TextFormatString = "Pagina: {0} / {1}";
            // 
            // lblTitel
            // 
            this.lblTitel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.3831F);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitel.SizeF = new System.Drawing.SizeF(616.1666F, 15F);
            this.lblTitel.StylePriority.UseFont = false;
            this.lblTitel.StylePriority.UseTextAlignment = false;
            this.lblTitel.Text = "Titel";
            this.lblTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCopyright,
            this.xrLine3,
            this.lblAgenceNaam});
            this.BottomMargin.HeightF = 70F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCopyright
            // 
            this.lblCopyright.CanGrow = false;
            this.lblCopyright.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmCopyright, "Text", "")});
            this.lblCopyright.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblCopyright.ForeColor = System.Drawing.Color.Gray;
            this.lblCopyright.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17.99999F);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCopyright.SizeF = new System.Drawing.SizeF(446.165F, 15F);
            this.lblCopyright.StylePriority.UseBackColor = false;
            this.lblCopyright.StylePriority.UseFont = false;
            this.lblCopyright.StylePriority.UseForeColor = false;
            this.lblCopyright.StylePriority.UseTextAlignment = false;
            this.lblCopyright.Text = "xrLabel3";
            this.lblCopyright.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(727F, 8.416664F);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // lblAgenceNaam
            // 
            this.lblAgenceNaam.CanGrow = false;
            this.lblAgenceNaam.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmAgenceNm, "Text", "")});
            this.lblAgenceNaam.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblAgenceNaam.ForeColor = System.Drawing.Color.Gray;
            this.lblAgenceNaam.LocationFloat = new DevExpress.Utils.PointFloat(447.167F, 17.99999F);
            this.lblAgenceNaam.Name = "lblAgenceNaam";
            this.lblAgenceNaam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAgenceNaam.SizeF = new System.Drawing.SizeF(279.833F, 14.99999F);
            this.lblAgenceNaam.StylePriority.UseFont = false;
            this.lblAgenceNaam.StylePriority.UseForeColor = false;
            this.lblAgenceNaam.StylePriority.UseTextAlignment = false;
            this.lblAgenceNaam.Text = "lblAgenceNaam";
            this.lblAgenceNaam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // prmAgenceNm
            // 
            this.prmAgenceNm.Name = "prmAgenceNm";
            this.prmAgenceNm.Visible = false;
            // 
            // xpCollection1
            // 
            this.xpCollection1.ObjectType = typeof(Cytato.Data.Modules.HOP.Data.Sleutel);
            // 
            // RptSleutels
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DataSource = this.xpCollection1;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HorizontalContentSplitting = DevExpress.XtraPrinting.HorizontalContentSplitting.Smart;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 121, 70);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.prmAgenceNm,
            this.prmCopyright});
            this.Version = "18.1";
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
        private DevExpress.XtraReports.UI.XRLabel lblCopyright;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel lblAgenceNaam;
        private DevExpress.XtraReports.UI.XRLabel lblSleutelOmschrijving;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraReports.UI.XRLabel lblAfdeling;
        private DevExpress.XtraReports.UI.XRLabel lblSleutelbosNummer;
        private DevExpress.XtraReports.UI.XRLabel lblSleutelnummer;
        private DevExpress.XtraReports.UI.XRLabel lblPrivatief;
        private DevExpress.XtraReports.UI.XRLabel lblGebouw;
        private DevExpress.XtraReports.UI.XRLabel lblSleutelnummerCaption;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel lblPrivatiefCaption;
        private DevExpress.XtraReports.UI.XRLabel lblGebouwCaption;
        private DevExpress.XtraReports.UI.XRLabel lblAfdelingCaption;
        private DevExpress.XtraReports.UI.XRLabel lblSleutelOmschrijvingCaption;
        private DevExpress.XtraReports.UI.XRLabel lblSleutelbosNummerCaption;
        private DevExpress.XtraReports.UI.XRLabel lblPrivatiefSelectie;
        private DevExpress.XtraReports.UI.XRLabel lblSelectieGebouw;
        private DevExpress.XtraReports.UI.XRLabel lblTotSleutel;
        private DevExpress.XtraReports.UI.XRLabel lblToepassing;
        private DevExpress.XtraReports.UI.XRLabel lblVanSleutel;
        private DevExpress.XtraReports.UI.XRCheckBox checkBoxIsSleutelBos;
        private DevExpress.XtraReports.UI.XRLabel fldAantal;
        private DevExpress.XtraReports.UI.XRLabel lblAantal;
    }
}
