/*
 * Prints address labels from a collection of customers or suppliers, laid out in several columns
 * on A4. Each of the two constructors stores the requested sort order and binds either the passed
 * collection or a new XPO collection holding every record of that type. When printing starts, the
 * report-level handler rebuilds the detail band's sort fields from that order. For each row, the
 * detail handler then fills six fixed labels from the current object. All sizes are in tenths of a
 * millimetre at 254 dpi.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using Wellevel.Framework.Attributes;
using DevExpress.XtraReports.UI;
using Cytato.Data.Modules.BOE.Data;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Reports.Modules.NAW
{
    [IsCustomReport]
    [Description("NAW - Adressenlijst klanten/leveranciers")]
    [ClsGuid("c88dd5de-faac-45c6-aaf9-d6958524a95b")]
    public class RptAdresEtiketten : XtraReport
    {
        /// <summary>
        /// Only the parameterised constructors set this; with the parameterless constructor it
        /// keeps the enum's default value, which then goes through the same sort switch.
        /// </summary>
        private readonly KlantLeverancierSortingType _klantLeverancierSorting;

        private DetailBand Detail;
        private XRLabel xrLblLand;
        private XRLabel xrLblGemeente;
        private XRLabel xrLblAdres;
        private XRLabel lbl3;
        private XRLabel lbl2;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRLabel lbl1;

        private IContainer components = null;

        public RptAdresEtiketten()
        {
            InitializeComponent();
        }

        public RptAdresEtiketten(RptLeveranciersAfdrukParams rptLeveranciersAfdrukParams)
        {
            InitializeComponent();
            _klantLeverancierSorting = rptLeveranciersAfdrukParams.LeverancierSorting;

            // A null collection means no selection was passed, so every supplier record is loaded
            // instead.
            if (rptLeveranciersAfdrukParams.Leveranciers != null)
            {
                DataSource = rptLeveranciersAfdrukParams.Leveranciers;
            }
            else
            {
                DataSource = new DevExpress.Xpo.XPCollection(typeof(Leverancier));
            }
        }

        public RptAdresEtiketten(RptKlantenAfdrukParams rptKlantenAfdrukParams)
        {
            InitializeComponent();
            _klantLeverancierSorting = rptKlantenAfdrukParams.KlantSorting;

            if (rptKlantenAfdrukParams.Klanten != null)
            {
                DataSource = rptKlantenAfdrukParams.Klanten;
            }
            else
            {
                DataSource = new DevExpress.Xpo.XPCollection(typeof(Klant));
            }
        }

        private void EtiKlanten_BeforePrint(object sender, PrintEventArgs e)
        {
            // Clearing first means that printing the same instance again does not stack a second
            // sort field.
            Detail.SortFields.Clear();

            switch (_klantLeverancierSorting)
            {
                case KlantLeverancierSortingType.VolgensNummer:
                    Detail.SortFields.Add(new GroupField("Nummer", XRColumnSortOrder.Ascending));
                    break;
                case KlantLeverancierSortingType.VolgensNaam:
                    Detail.SortFields.Add(new GroupField("Naam", XRColumnSortOrder.Ascending));
                    break;
                default:
                    // Any sort value other than number or name stops the print with an exception.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            var klant = GetCurrentRow() as Klant;
            var leverancier = GetCurrentRow() as Leverancier;

            // Rows of any other type return early, so the labels keep whatever text they already
            // had.
            if (klant == null && leverancier == null)
                return;

            if (klant != null)
            {
                // Example: if Naam2 is empty, lbl1 gets the salutation title (or stays empty) and
                // lbl2 the name. If Naam2 is filled and a salutation exists, lbl1 gets the name,
                // lbl2 the title and lbl3 Naam2. If Naam2 is filled and there is no salutation,
                // lbl1 is empty and lbl2 gets the name.
                lbl1.Text = string.IsNullOrEmpty(klant.Naam2) ? klant.Aanspreek != null ? klant.Aanspreek.Titel : string.Empty : klant.Aanspreek != null ? klant.Naam : string.Empty;
                lbl2.Text = !string.IsNullOrEmpty(klant.Naam2) ? klant.Aanspreek != null ? klant.Aanspreek.Titel : klant.Naam : klant.Naam;
                lbl3.Text = klant.Naam2;

                // The communication address is used only when it has street text and its town has
                // a country. Otherwise the main address is printed, with empty town or country
                // lines where those are missing.
                if (!string.IsNullOrEmpty(klant.CommunicatieAdres) && klant.CommunicatieGemeente?.Land != null)
                {
                    xrLblAdres.Text = klant.CommunicatieAdres;
                    xrLblGemeente.Text = klant.CommunicatieGemeente.Postcode + " - " + klant.CommunicatieGemeente.Naam;
                    xrLblLand.Text = klant.CommunicatieGemeente.Land.Naam;
                }
                else
                {
                    xrLblAdres.Text = klant.Adres;
                    xrLblGemeente.Text = klant.Gemeente != null ? klant.Gemeente.Postcode + " - " + klant.Gemeente.Naam : string.Empty;
                    xrLblLand.Text = klant.Gemeente != null ? klant.Gemeente.Land != null ? klant.Gemeente.Land.Naam : string.Empty : string.Empty;
                }
            }
            else
            {
                // Uses the same line rules as for customers, with Contact in place of Naam2;
                // suppliers have only one address.
                lbl1.Text = string.IsNullOrEmpty(leverancier.Contact) ? leverancier.Aanspreek != null ? leverancier.Aanspreek.Titel : string.Empty : leverancier.Aanspreek != null ? leverancier.Naam : string.Empty;
                lbl2.Text = !string.IsNullOrEmpty(leverancier.Contact) ? leverancier.Aanspreek != null ? leverancier.Aanspreek.Titel : leverancier.Naam : leverancier.Naam;
                lbl3.Text = leverancier.Contact;
                xrLblAdres.Text = leverancier.Adres;
                xrLblGemeente.Text = leverancier.Gemeente != null ? leverancier.Gemeente.Postcode + " - " + leverancier.Gemeente.Naam : string.Empty;
                xrLblLand.Text = leverancier.Gemeente != null ? leverancier.Gemeente.Land != null ? leverancier.Gemeente.Land.Naam : string.Empty : string.Empty;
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
        /// Column width 695 on a 2100-wide page gives three labels across (2085). Page height 2970
        /// minus margins of 80 and 29 leaves 2861, enough for eight 350-high rows, so 24 labels fit
        /// per sheet. KeepTogether stops a label from splitting across pages.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.lbl1 = new XRLabel();
            this.lbl2 = new XRLabel();
            this.lbl3 = new XRLabel();
            this.xrLblAdres = new XRLabel();
            this.xrLblGemeente = new XRLabel();
            this.xrLblLand = new XRLabel();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
                this.lbl1,
                this.lbl2,
                this.lbl3,
                this.xrLblAdres,
                this.xrLblGemeente,
                this.xrLblLand});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 350F;
            this.Detail.KeepTogether = true;
            this.Detail.MultiColumn.ColumnWidth = 695F;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.Scripts.OnAfterPrint = "Detail_AfterPrint";
            this.Detail.Scripts.OnBeforePrint = "Detail_BeforePrint";
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new PrintEventHandler(this.Detail_BeforePrint);
            // 
            // lbl1
            // 
            this.lbl1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbl1.CanGrow = false;
            this.lbl1.Dpi = 254F;
            this.lbl1.LocationFloat = new DevExpress.Utils.PointFloat(78.39597F, 46.90912F);
            this.lbl1.Name = "lbl1";
            this.lbl1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbl1.SizeF = new SizeF(595.3126F, 45F);
            this.lbl1.StylePriority.UseBorders = false;
            this.lbl1.StylePriority.UseTextAlignment = false;
            this.lbl1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl2
            // 
            this.lbl2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbl2.CanGrow = false;
            this.lbl2.Dpi = 254F;
            this.lbl2.LocationFloat = new DevExpress.Utils.PointFloat(78.39589F, 91.90912F);
            this.lbl2.Name = "lbl2";
            this.lbl2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbl2.SizeF = new SizeF(595.3126F, 45F);
            this.lbl2.StylePriority.UseBorders = false;
            this.lbl2.StylePriority.UseTextAlignment = false;
            this.lbl2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl3
            // 
            this.lbl3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbl3.CanGrow = false;
            this.lbl3.Dpi = 254F;
            this.lbl3.LocationFloat = new DevExpress.Utils.PointFloat(78.39585F, 136.9091F);
            this.lbl3.Name = "lbl3";
            this.lbl3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbl3.SizeF = new SizeF(595.3125F, 45F);
            this.lbl3.StylePriority.UseBorders = false;
            this.lbl3.StylePriority.UseTextAlignment = false;
            this.lbl3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblAdres
            // 
            this.xrLblAdres.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblAdres.CanGrow = false;
            this.xrLblAdres.Dpi = 254F;
            this.xrLblAdres.LocationFloat = new DevExpress.Utils.PointFloat(78.39597F, 181.9091F);
            this.xrLblAdres.Name = "xrLblAdres";
            this.xrLblAdres.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblAdres.SizeF = new SizeF(595.3125F, 45F);
            this.xrLblAdres.StylePriority.UseBorders = false;
            this.xrLblAdres.StylePriority.UseTextAlignment = false;
            this.xrLblAdres.Text = "xrLblAdres";
            this.xrLblAdres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblGemeente
            // 
            this.xrLblGemeente.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblGemeente.CanGrow = false;
            this.xrLblGemeente.Dpi = 254F;
            this.xrLblGemeente.LocationFloat = new DevExpress.Utils.PointFloat(78.39597F, 226.9091F);
            this.xrLblGemeente.Name = "xrLblGemeente";
            this.xrLblGemeente.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblGemeente.SizeF = new SizeF(595.3125F, 45F);
            this.xrLblGemeente.StylePriority.UseBorders = false;
            this.xrLblGemeente.StylePriority.UseTextAlignment = false;
            this.xrLblGemeente.Text = "xrLblGemeente";
            this.xrLblGemeente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblLand
            // 
            this.xrLblLand.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblLand.CanGrow = false;
            this.xrLblLand.Dpi = 254F;
            this.xrLblLand.LocationFloat = new DevExpress.Utils.PointFloat(78.39589F, 271.9091F);
            this.xrLblLand.Name = "xrLblLand";
            this.xrLblLand.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblLand.SizeF = new SizeF(595.3125F, 45F);
            this.xrLblLand.StylePriority.UseBorders = false;
            this.xrLblLand.StylePriority.UseTextAlignment = false;
            this.xrLblLand.Text = "xrLblLand";
            this.xrLblLand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            // RptAdresEtiketten
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.topMarginBand1,
                this.bottomMarginBand1});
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
            this.Version = "16.2";
            this.BeforePrint += new PrintEventHandler(this.EtiKlanten_BeforePrint);
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
