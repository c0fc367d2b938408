/*
 * Prints one label per key in a supplied list, laid out in columns across an A4 page. The
 * constructor stores the list; when the report asks for data it becomes the data source, replacing
 * the collection set at design time. Before printing, the report reads the company's barcode
 * setting and fills the office name, address, town and phone once. Then each detail row sets the
 * barcode text from its own key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using Wellevel.Framework.Attributes;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;

namespace Cytato.Reports.Modules.HOP
{
    [IsCustomReport]
    [Description("Opdrachten - Afdruk sleutelbarcodes")]
    [ClsGuid("93ff3f6d-5297-4718-9c2f-458de3e53b25")]
    public class RptBarcodes : XtraReport
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        private readonly IEnumerable<Sleutel> _sleutelLijst;
        /// <summary>
        /// Read once per print in RptBarcodes_BeforePrint, then used by every Detail_BeforePrint
        /// call.
        /// </summary>
        private SleutelBarcodeType _barcodeType;

        private DetailBand Detail;
        private XRLabel fldKantoorTelefoon;
        private XRLabel fldKantoorWoonplaats;
        private XRLabel fldKantoorAdres;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRLabel fldGebouwCode;
        private XPCollection xpCollection1;
        private XRLabel fldPrivatiefNaam;
        private XRLabel fldKantoorNaam;
        private XRBarCode lblBarcode;
        private BackgroundWorker backgroundWorker1;
        private XRCrossBandBox xrCrossBandBox1;
        private IContainer components = null;

        public RptBarcodes()
        {
            InitializeComponent();
        }

        public RptBarcodes(RptSleutelsAfdrukParams rptSleutelsAfdrukParams)
        {
            InitializeComponent();

            _sleutelLijst = rptSleutelsAfdrukParams.SleutelLijst;
        }

        private void RptBarcodes_BeforePrint(object sender, PrintEventArgs e)
        {
            _barcodeType = SettingsBase<Firma>.Settings.SleutelBarcodeType;

            using (var uW = new UnitOfWork())
            {
                // Prefers a head-office location with a licence for the given application, and
                // otherwise takes the first location with such a licence.
                var dbKantoorLocatie = uW.Query<KantoorLocatie>().FirstOrDefault(l => l.Hoofdkantoor && l.Licentie != null && l.Licentie.Applicatie == Cytato.Data.Global.Data.Applicatie) ??
                                       uW.Query<KantoorLocatie>().FirstOrDefault(l => l.Licentie != null && l.Licentie.Applicatie == Cytato.Data.Global.Data.Applicatie);

                // With no match, the four office labels keep their placeholder text from
                // InitializeComponent.
                if (dbKantoorLocatie == null)
                    return;

                fldKantoorNaam.Text = dbKantoorLocatie.Naam;
                fldKantoorAdres.Text = dbKantoorLocatie.Adres;
                fldKantoorWoonplaats.Text = dbKantoorLocatie.Woonplaats;
                fldKantoorTelefoon.Text = dbKantoorLocatie.Telefoon;
            }
        }

        private void RptBarcodes_DataSourceDemanded(object sender, EventArgs e)
        {
            // Runs when the report requests data, so the list passed to the constructor replaces
            // xpCollection1.
            DataSource = _sleutelLijst;
        }

        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            var dbSleutel = GetCurrentRow() as Sleutel;

            // Rows that are not Sleutel objects keep the previous barcode text.
            if (dbSleutel == null)
                return;

            switch (_barcodeType)
            {
                case SleutelBarcodeType.Sleutelbarcode:
                    // Pads the barcode to eight digits, so 1234 prints as "00001234".
                    lblBarcode.Text = $"{dbSleutel.Barcode:00000000}";
                    break;
                case SleutelBarcodeType.Sleutelnummer:
                    // For any other setting value, the label keeps its last text.
                    lblBarcode.Text = dbSleutel.Nummer;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Units are tenths of a millimetre. A 695-wide column fits three times across the
        /// 2100-wide A4 page, with the rows filled across and then down. Each label is 35 mm high.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var code128Generator1 = new Code128Generator();
            this.Detail = new DetailBand();
            this.fldKantoorNaam = new XRLabel();
            this.lblBarcode = new XRBarCode();
            this.fldPrivatiefNaam = new XRLabel();
            this.fldGebouwCode = new XRLabel();
            this.fldKantoorAdres = new XRLabel();
            this.fldKantoorWoonplaats = new XRLabel();
            this.fldKantoorTelefoon = new XRLabel();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.xpCollection1 = new XPCollection(this.components);
            this.backgroundWorker1 = new BackgroundWorker();
            this.xrCrossBandBox1 = new XRCrossBandBox();
            ((ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
                this.fldKantoorNaam,
                this.lblBarcode,
                this.fldPrivatiefNaam,
                this.fldGebouwCode,
                this.fldKantoorAdres,
                this.fldKantoorWoonplaats,
                this.fldKantoorTelefoon});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 349.9999F;
            this.Detail.KeepTogether = true;
            this.Detail.MultiColumn.ColumnWidth = 695F;
            this.Detail.MultiColumn.Layout = ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.Scripts.OnAfterPrint = "Detail_AfterPrint";
            this.Detail.Scripts.OnBeforePrint = "Detail_BeforePrint";
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.Detail.BeforePrint += new PrintEventHandler(this.Detail_BeforePrint);
            // 
            // fldKantoorNaam
            // 
            this.fldKantoorNaam.Borders = BorderSide.None;
            this.fldKantoorNaam.CanGrow = false;
            this.fldKantoorNaam.Dpi = 254F;
            this.fldKantoorNaam.Font = new Font("Verdana", 7F);
            this.fldKantoorNaam.LocationFloat = new PointFloat(78.39589F, 17.90913F);
            this.fldKantoorNaam.Name = "fldKantoorNaam";
            this.fldKantoorNaam.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.fldKantoorNaam.SizeF = new SizeF(306.9167F, 45F);
            this.fldKantoorNaam.StylePriority.UseBorders = false;
            this.fldKantoorNaam.StylePriority.UseFont = false;
            this.fldKantoorNaam.StylePriority.UseTextAlignment = false;
            this.fldKantoorNaam.Text = "lblAdresAgence";
            this.fldKantoorNaam.TextAlignment = TextAlignment.TopLeft;
            // 
            // lblBarcode
            // 
            this.lblBarcode.AutoModule = true;
            this.lblBarcode.Dpi = 254F;
            this.lblBarcode.Font = new Font("Times New Roman", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBarcode.LocationFloat = new PointFloat(293.7086F, 106.9091F);
            this.lblBarcode.Module = 0.8F;
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Padding = new PaddingInfo(25, 25, 0, 0, 254F);
            this.lblBarcode.SizeF = new SizeF(380F, 112F);
            this.lblBarcode.StylePriority.UseFont = false;
            this.lblBarcode.StylePriority.UseTextAlignment = false;
            code128Generator1.CharacterSet = Code128Charset.CharsetAuto;
            this.lblBarcode.Symbology = code128Generator1;
            this.lblBarcode.Text = "00000000";
            this.lblBarcode.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // fldPrivatiefNaam
            // 
            this.fldPrivatiefNaam.Borders = BorderSide.None;
            this.fldPrivatiefNaam.CanGrow = false;
            this.fldPrivatiefNaam.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Privatief.Naam")});
            this.fldPrivatiefNaam.Dpi = 254F;
            this.fldPrivatiefNaam.Font = new Font("Verdana", 8F, FontStyle.Bold);
            this.fldPrivatiefNaam.LocationFloat = new PointFloat(369.4377F, 61.90913F);
            this.fldPrivatiefNaam.Name = "fldPrivatiefNaam";
            this.fldPrivatiefNaam.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.fldPrivatiefNaam.SizeF = new SizeF(304.271F, 45F);
            this.fldPrivatiefNaam.StylePriority.UseBorders = false;
            this.fldPrivatiefNaam.StylePriority.UseFont = false;
            this.fldPrivatiefNaam.StylePriority.UseTextAlignment = false;
            this.fldPrivatiefNaam.TextAlignment = TextAlignment.TopRight;
            // 
            // fldGebouwCode
            // 
            this.fldGebouwCode.Borders = BorderSide.None;
            this.fldGebouwCode.CanGrow = false;
            this.fldGebouwCode.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Gebouw.Code")});
            this.fldGebouwCode.Dpi = 254F;
            this.fldGebouwCode.Font = new Font("Verdana", 8F, FontStyle.Bold);
            this.fldGebouwCode.LocationFloat = new PointFloat(369.4377F, 16.90913F);
            this.fldGebouwCode.Name = "fldGebouwCode";
            this.fldGebouwCode.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.fldGebouwCode.SizeF = new SizeF(304.2709F, 45F);
            this.fldGebouwCode.StylePriority.UseBorders = false;
            this.fldGebouwCode.StylePriority.UseFont = false;
            this.fldGebouwCode.StylePriority.UseTextAlignment = false;
            this.fldGebouwCode.TextAlignment = TextAlignment.TopRight;
            // 
            // fldKantoorAdres
            // 
            this.fldKantoorAdres.Borders = BorderSide.None;
            this.fldKantoorAdres.CanGrow = false;
            this.fldKantoorAdres.Dpi = 254F;
            this.fldKantoorAdres.Font = new Font("Verdana", 7F);
            this.fldKantoorAdres.LocationFloat = new PointFloat(78.39589F, 218.9091F);
            this.fldKantoorAdres.Name = "fldKantoorAdres";
            this.fldKantoorAdres.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.fldKantoorAdres.SizeF = new SizeF(306.9167F, 45F);
            this.fldKantoorAdres.StylePriority.UseBorders = false;
            this.fldKantoorAdres.StylePriority.UseFont = false;
            this.fldKantoorAdres.StylePriority.UseTextAlignment = false;
            this.fldKantoorAdres.Text = "fldKantoorAdres";
            this.fldKantoorAdres.TextAlignment = TextAlignment.TopLeft;
            // 
            // fldKantoorWoonplaats
            // 
            this.fldKantoorWoonplaats.Borders = BorderSide.None;
            this.fldKantoorWoonplaats.CanGrow = false;
            this.fldKantoorWoonplaats.Dpi = 254F;
            this.fldKantoorWoonplaats.Font = new Font("Verdana", 7F);
            this.fldKantoorWoonplaats.LocationFloat = new PointFloat(78.39597F, 250.9091F);
            this.fldKantoorWoonplaats.Name = "fldKantoorWoonplaats";
            this.fldKantoorWoonplaats.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.fldKantoorWoonplaats.SizeF = new SizeF(306.9167F, 45F);
            this.fldKantoorWoonplaats.StylePriority.UseBorders = false;
            this.fldKantoorWoonplaats.StylePriority.UseFont = false;
            this.fldKantoorWoonplaats.StylePriority.UseTextAlignment = false;
            this.fldKantoorWoonplaats.Text = "fldKantoorWoonplaats";
            this.fldKantoorWoonplaats.TextAlignment = TextAlignment.TopLeft;
            // 
            // fldKantoorTelefoon
            // 
            this.fldKantoorTelefoon.Borders = BorderSide.None;
            this.fldKantoorTelefoon.CanGrow = false;
            this.fldKantoorTelefoon.Dpi = 254F;
            this.fldKantoorTelefoon.Font = new Font("Verdana", 7F);
            this.fldKantoorTelefoon.LocationFloat = new PointFloat(78.39575F, 282.9091F);
            this.fldKantoorTelefoon.Name = "fldKantoorTelefoon";
            this.fldKantoorTelefoon.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.fldKantoorTelefoon.SizeF = new SizeF(306.9168F, 45F);
            this.fldKantoorTelefoon.StylePriority.UseBorders = false;
            this.fldKantoorTelefoon.StylePriority.UseFont = false;
            this.fldKantoorTelefoon.StylePriority.UseTextAlignment = false;
            this.fldKantoorTelefoon.Text = "fldKantoorTelefoon";
            this.fldKantoorTelefoon.TextAlignment = TextAlignment.TopLeft;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 80F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 29F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xpCollection1
            // 
            this.xpCollection1.ObjectType = typeof(Sleutel);
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.BorderWidth = 1F;
            this.xrCrossBandBox1.Dpi = 254F;
            this.xrCrossBandBox1.EndBand = this.bottomMarginBand1;
            this.xrCrossBandBox1.EndPointFloat = new PointFloat(0F, 0F);
            this.xrCrossBandBox1.LocationFloat = new PointFloat(0F, 0F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.Detail;
            this.xrCrossBandBox1.StartPointFloat = new PointFloat(0F, 0F);
            this.xrCrossBandBox1.WidthF = 696.8541F;
            // 
            // RptBarcodes
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.topMarginBand1,
                this.bottomMarginBand1});
            this.CrossBandControls.AddRange(new XRCrossBandControl[] {
                this.xrCrossBandBox1});
            this.DataSource = this.xpCollection1;
            this.Dpi = 254F;
            this.Margins = new Margins(0, 0, 80, 29);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = PaperKind.A4;
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 3;
            this.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.SnapGridSize = 31.75F;
            this.Version = "13.2";
            this.DataSourceDemanded += new EventHandler<EventArgs>(this.RptBarcodes_DataSourceDemanded);
            this.BeforePrint += new PrintEventHandler(this.RptBarcodes_BeforePrint);
            ((ISupportInitialize)(this.xpCollection1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
