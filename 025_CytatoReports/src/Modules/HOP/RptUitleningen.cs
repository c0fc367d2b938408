/*
 * Lays out an A4 list of key loans as a DevExpress report, grouped by UitlenerNaam and sorted by
 * Nummer within each group. The parameterized constructor runs the designer setup first. It then
 * replaces the placeholder header texts with the chosen filters and a title, and swaps the
 * design-time XPCollection for the supplied list. The footer labels show the hidden report
 * parameters prmAgenceNm and prmCopyright, which this class never assigns itself.
 */
using System;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.BOE.Data.Enums;

namespace Cytato.Reports.Modules.HOP
{
	[ClsGuidAttribute("8c503ee2-93e5-4dee-84d5-1ad030f4cb2d")]
	public class RptUitleningen : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		/// <summary>
		/// Hidden parameter shown through lblAgenceNaam in the bottom margin; it is empty unless
		/// set from outside.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter prmAgenceNm;
		private DevExpress.XtraReports.Parameters.Parameter prmCopyright;
		private DevExpress.XtraReports.UI.XRLabel lblTitel;
		private DevExpress.XtraReports.UI.XRPageInfo lblAfdrukdatum;
		private DevExpress.XtraReports.UI.XRPageInfo lblAantalPaginas;
		private DevExpress.XtraReports.UI.XRLabel lblCopyright;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		private DevExpress.XtraReports.UI.XRLabel lblAgenceNaam;
		private DevExpress.XtraReports.UI.XRLabel lblSleutelOmschrijving;
		/// <summary>
		/// Design-time source typed to Uitlening so the field bindings resolve in the designer; the
		/// parameterized constructor replaces it.
		/// </summary>
		private DevExpress.Xpo.XPCollection xpCollection1;
		private DevExpress.XtraReports.UI.XRLabel lblSleutelnummer;
		private DevExpress.XtraReports.UI.XRLabel lblPrivatief;
		private DevExpress.XtraReports.UI.XRLabel lblGebouw;
		private DevExpress.XtraReports.UI.XRLabel lblSleutelnummerCaption;
		private DevExpress.XtraReports.UI.XRPanel xrPanel1;
		private DevExpress.XtraReports.UI.XRLabel lblPrivatiefCaption;
		private DevExpress.XtraReports.UI.XRLabel lblGebouwCaption;
		private DevExpress.XtraReports.UI.XRLabel lblSleutelOmschrijvingCaption;
		private DevExpress.XtraReports.UI.XRLabel lblSleutelbosNummerCaption;
		private XRLabel lblOpdrachtSelectie;
		private XRLabel lblGebouwSelectie;
		private XRLabel lblSleutelSelectie;
		private XRLabel lblLeverancierSelectie;
		private XRLabel xrLabel2;
		/// <summary>
		/// Groups rows by UitlenerNaam in ascending order, and its header prints the borrower name
		/// on a grey bar.
		/// </summary>
		private GroupHeaderBand GroupHeader1;
		private XRPanel xrPanel2;
		private XRLabel xrLabel1;
		private XRLabel xrLabel4;
		private XRLabel xrLabel3;
		/// <summary>
		/// Draws one frame from the caption row in the top margin down to the thin report footer,
		/// around every group and row.
		/// </summary>
		private XRCrossBandBox xrCrossBandBox1;
		private ReportFooterBand ReportFooter;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Default Constructor
		/// </summary>
		public RptUitleningen()
		{
			InitializeComponent();
		}

		public RptUitleningen(RptUitleningenAfdrukParams afdrukParams)
		{
			components = null;
			// Must come first, because it creates the labels written below and sets DataSource to
			// xpCollection1, which the last line overrides.
			InitializeComponent();
			// A null filter prints "alle", and the same pattern repeats for the other three
			// filters.
			this.lblSleutelSelectie.Text = "Sleutel: " + (afdrukParams.Sleutel != null ? afdrukParams.Sleutel.Nummer : "alle");
            // With no Opdracht, the null-conditional chain yields null and the text becomes
            // "Opdracht: alle".
            this.lblOpdrachtSelectie.Text = String.Format("Opdracht: {0:0000/00000}", (object)afdrukParams.Opdracht?.Nummer ?? "alle");
            this.lblGebouwSelectie.Text = "Gebouw: " + (afdrukParams.Gebouw != null ? afdrukParams.Gebouw.Code : "alle");
            this.lblLeverancierSelectie.Text = "Leverancier: " + (afdrukParams.Leverancier != null ? afdrukParams.Leverancier.Naam : "alle");

			// Any selection other than Omloop or Telaat falls through to the generic title.
			if (afdrukParams.AfdrukkenSleutelUitleningSelectie == AfdrukkenSleutelUitleningSelectieType.Omloop)
			{
				this.lblTitel.Text = "Overzicht sleutels in omloop";
			}
			else
			{
				if (afdrukParams.AfdrukkenSleutelUitleningSelectie == AfdrukkenSleutelUitleningSelectieType.Telaat)
				{
					this.lblTitel.Text = "Overzicht sleutels te laat terug";
				}
				else
				{
					this.lblTitel.Text = "Overzicht sleutels";
				}
			}

            // The report adds no filtering of its own, so the header labels only describe how the
            // caller built this list.
            this.DataSource = afdrukParams.UitleningLijst;
		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Designer generated code
		/// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblPrivatief = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGebouw = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSleutelnummer = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSleutelOmschrijving = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblLeverancierSelectie = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOpdrachtSelectie = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGebouwSelectie = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSleutelSelectie = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblPrivatiefCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGebouwCaption = new DevExpress.XtraReports.UI.XRLabel();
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
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xrLabel2,
            this.lblPrivatief,
            this.lblGebouw,
            this.lblSleutelnummer,
            this.lblSleutelOmschrijving});
            this.Detail.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Detail.HeightF = 17.96529F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Nummer", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblPrivatief
            // 
            this.lblPrivatief.CanGrow = false;
            this.lblPrivatief.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Opdracht.Nummer", "{0:0000/00000}")});
            this.lblPrivatief.LocationFloat = new DevExpress.Utils.PointFloat(638.7379F, 0.9999731F);
            this.lblPrivatief.Name = "lblPrivatief";
            this.lblPrivatief.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPrivatief.SizeF = new System.Drawing.SizeF(84.78546F, 15F);
            this.lblPrivatief.StylePriority.UseTextAlignment = false;
            this.lblPrivatief.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGebouw
            // 
            this.lblGebouw.CanGrow = false;
            this.lblGebouw.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gebouw.Code")});
            this.lblGebouw.LocationFloat = new DevExpress.Utils.PointFloat(556.9525F, 1.000005F);
            this.lblGebouw.Name = "lblGebouw";
            this.lblGebouw.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGebouw.SizeF = new System.Drawing.SizeF(74.83914F, 15.00001F);
            this.lblGebouw.StylePriority.UseTextAlignment = false;
            this.lblGebouw.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSleutelnummer
            // 
            this.lblSleutelnummer.CanGrow = false;
            this.lblSleutelnummer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Sleutel.Nummer")});
            this.lblSleutelnummer.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.9999731F);
            this.lblSleutelnummer.Name = "lblSleutelnummer";
            this.lblSleutelnummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelnummer.SizeF = new System.Drawing.SizeF(99.28545F, 15F);
            this.lblSleutelnummer.StylePriority.UseTextAlignment = false;
            this.lblSleutelnummer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSleutelOmschrijving
            // 
            this.lblSleutelOmschrijving.CanGrow = false;
            this.lblSleutelOmschrijving.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UitleningOpmerking")});
            this.lblSleutelOmschrijving.LocationFloat = new DevExpress.Utils.PointFloat(284.3688F, 0.9999593F);
            this.lblSleutelOmschrijving.Name = "lblSleutelOmschrijving";
            this.lblSleutelOmschrijving.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelOmschrijving.SizeF = new System.Drawing.SizeF(272.5837F, 15F);
            this.lblSleutelOmschrijving.StylePriority.UseTextAlignment = false;
            this.lblSleutelOmschrijving.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblLeverancierSelectie,
            this.lblOpdrachtSelectie,
            this.lblGebouwSelectie,
            this.lblSleutelSelectie,
            this.xrPanel1,
            this.lblAfdrukdatum,
            this.lblAantalPaginas,
            this.lblTitel});
            this.TopMargin.HeightF = 123F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblLeverancierSelectie
            // 
            this.lblLeverancierSelectie.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblLeverancierSelectie.CanGrow = false;
            this.lblLeverancierSelectie.Font = new System.Drawing.Font("Verdana", 7F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblLeverancierSelectie.LocationFloat = new DevExpress.Utils.PointFloat(468.7979F, 60.41667F);
            this.lblLeverancierSelectie.Name = "lblLeverancierSelectie";
            this.lblLeverancierSelectie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLeverancierSelectie.SizeF = new System.Drawing.SizeF(149.3687F, 14.99999F);
            this.lblLeverancierSelectie.StylePriority.UseBorders = false;
            this.lblLeverancierSelectie.StylePriority.UseFont = false;
            this.lblLeverancierSelectie.StylePriority.UseTextAlignment = false;
            this.lblLeverancierSelectie.Text = "Leverancier";
            this.lblLeverancierSelectie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblOpdrachtSelectie
            // 
            this.lblOpdrachtSelectie.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOpdrachtSelectie.CanGrow = false;
            this.lblOpdrachtSelectie.Font = new System.Drawing.Font("Verdana", 7F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblOpdrachtSelectie.LocationFloat = new DevExpress.Utils.PointFloat(155.6609F, 60.41667F);
            this.lblOpdrachtSelectie.Name = "lblOpdrachtSelectie";
            this.lblOpdrachtSelectie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOpdrachtSelectie.SizeF = new System.Drawing.SizeF(149.3687F, 14.99999F);
            this.lblOpdrachtSelectie.StylePriority.UseBorders = false;
            this.lblOpdrachtSelectie.StylePriority.UseFont = false;
            this.lblOpdrachtSelectie.StylePriority.UseTextAlignment = false;
            this.lblOpdrachtSelectie.Text = "Opdracht";
            this.lblOpdrachtSelectie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGebouwSelectie
            // 
            this.lblGebouwSelectie.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblGebouwSelectie.CanGrow = false;
            this.lblGebouwSelectie.Font = new System.Drawing.Font("Verdana", 7F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblGebouwSelectie.LocationFloat = new DevExpress.Utils.PointFloat(312.4999F, 60.41665F);
            this.lblGebouwSelectie.Name = "lblGebouwSelectie";
            this.lblGebouwSelectie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGebouwSelectie.SizeF = new System.Drawing.SizeF(149.3687F, 14.99999F);
            this.lblGebouwSelectie.StylePriority.UseBorders = false;
            this.lblGebouwSelectie.StylePriority.UseFont = false;
            this.lblGebouwSelectie.StylePriority.UseTextAlignment = false;
            this.lblGebouwSelectie.Text = "Gebouw";
            this.lblGebouwSelectie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSleutelSelectie
            // 
            this.lblSleutelSelectie.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSleutelSelectie.CanGrow = false;
            this.lblSleutelSelectie.Font = new System.Drawing.Font("Verdana", 7F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblSleutelSelectie.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60.41667F);
            this.lblSleutelSelectie.Name = "lblSleutelSelectie";
            this.lblSleutelSelectie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelSelectie.SizeF = new System.Drawing.SizeF(149.3687F, 14.99999F);
            this.lblSleutelSelectie.StylePriority.UseBorders = false;
            this.lblSleutelSelectie.StylePriority.UseFont = false;
            this.lblSleutelSelectie.StylePriority.UseTextAlignment = false;
            this.lblSleutelSelectie.Text = "Sleutel";
            this.lblSleutelSelectie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.lblPrivatiefCaption,
            this.lblGebouwCaption,
            this.lblSleutelOmschrijvingCaption,
            this.lblSleutelbosNummerCaption,
            this.lblSleutelnummerCaption});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 97.91666F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(726.74F, 24.87499F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // lblPrivatiefCaption
            // 
            this.lblPrivatiefCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPrivatiefCaption.CanGrow = false;
            this.lblPrivatiefCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPrivatiefCaption.LocationFloat = new DevExpress.Utils.PointFloat(638.7379F, 5F);
            this.lblPrivatiefCaption.Name = "lblPrivatiefCaption";
            this.lblPrivatiefCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPrivatiefCaption.SizeF = new System.Drawing.SizeF(84.78546F, 15F);
            this.lblPrivatiefCaption.StylePriority.UseBorders = false;
            this.lblPrivatiefCaption.StylePriority.UseFont = false;
            this.lblPrivatiefCaption.StylePriority.UseTextAlignment = false;
            this.lblPrivatiefCaption.Text = "Opdracht n°";
            this.lblPrivatiefCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGebouwCaption
            // 
            this.lblGebouwCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblGebouwCaption.CanGrow = false;
            this.lblGebouwCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGebouwCaption.LocationFloat = new DevExpress.Utils.PointFloat(556.9525F, 5.000015F);
            this.lblGebouwCaption.Name = "lblGebouwCaption";
            this.lblGebouwCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGebouwCaption.SizeF = new System.Drawing.SizeF(74.83914F, 15.00001F);
            this.lblGebouwCaption.StylePriority.UseBorders = false;
            this.lblGebouwCaption.StylePriority.UseFont = false;
            this.lblGebouwCaption.StylePriority.UseTextAlignment = false;
            this.lblGebouwCaption.Text = "Gebouw";
            this.lblGebouwCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSleutelOmschrijvingCaption
            // 
            this.lblSleutelOmschrijvingCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSleutelOmschrijvingCaption.CanGrow = false;
            this.lblSleutelOmschrijvingCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSleutelOmschrijvingCaption.LocationFloat = new DevExpress.Utils.PointFloat(284.3688F, 5F);
            this.lblSleutelOmschrijvingCaption.Name = "lblSleutelOmschrijvingCaption";
            this.lblSleutelOmschrijvingCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelOmschrijvingCaption.SizeF = new System.Drawing.SizeF(272.5837F, 15F);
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
            this.lblSleutelbosNummerCaption.LocationFloat = new DevExpress.Utils.PointFloat(109.3688F, 5.000015F);
            this.lblSleutelbosNummerCaption.Name = "lblSleutelbosNummerCaption";
            this.lblSleutelbosNummerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelbosNummerCaption.SizeF = new System.Drawing.SizeF(87.28545F, 15F);
            this.lblSleutelbosNummerCaption.StylePriority.UseBorders = false;
            this.lblSleutelbosNummerCaption.StylePriority.UseFont = false;
            this.lblSleutelbosNummerCaption.StylePriority.UseTextAlignment = false;
            this.lblSleutelbosNummerCaption.Text = "Datum uit";
            this.lblSleutelbosNummerCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSleutelnummerCaption
            // 
            this.lblSleutelnummerCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSleutelnummerCaption.CanGrow = false;
            this.lblSleutelnummerCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSleutelnummerCaption.LocationFloat = new DevExpress.Utils.PointFloat(10F, 5.000016F);
            this.lblSleutelnummerCaption.Name = "lblSleutelnummerCaption";
            this.lblSleutelnummerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelnummerCaption.SizeF = new System.Drawing.SizeF(99.28545F, 15F);
            this.lblSleutelnummerCaption.StylePriority.UseBorders = false;
            this.lblSleutelnummerCaption.StylePriority.UseFont = false;
            this.lblSleutelnummerCaption.StylePriority.UseTextAlignment = false;
            this.lblSleutelnummerCaption.Text = "Sleutel n°";
            this.lblSleutelnummerCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAfdrukdatum
            // 
            this.lblAfdrukdatum.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblAfdrukdatum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAfdrukdatum.Format = "{0:dd/MM/yyyy}";
            this.lblAfdrukdatum.LocationFloat = new DevExpress.Utils.PointFloat(616.9067F, 25.3831F);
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
            this.lblAantalPaginas.LocationFloat = new DevExpress.Utils.PointFloat(616.9067F, 40.3831F);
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
            this.xpCollection1.ObjectType = typeof(Cytato.Data.Modules.HOP.Data.Uitlening);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel2});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("UitlenerNaam", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 25.87499F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrPanel2
            // 
            this.xrPanel2.BackColor = System.Drawing.Color.LightGray;
            this.xrPanel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(726.74F, 25.87499F);
            this.xrPanel2.StylePriority.UseBackColor = false;
            this.xrPanel2.StylePriority.UseBorders = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UitlenerNaam")});
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(6.00001F, 5.000005F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(440.165F, 15F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UitleningTijdstip", "{0:d/MM/yyyy}")});
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(109.3688F, 0.9999731F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(87.28545F, 15F);
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(197.0833F, 5.000019F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(87.28545F, 15F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Terug tegen";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.CanGrow = false;
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VervalDatum", "{0:d/MM/yyyy}")});
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(197.0833F, 0.9999731F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(87.28545F, 15F);
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.BorderWidth = 1F;
            this.xrCrossBandBox1.EndBand = this.ReportFooter;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 1F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 97.91666F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.TopMargin;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 97.91666F);
            this.xrCrossBandBox1.WidthF = 726.9999F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.HeightF = 2.083333F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // RptUitleningen
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.ReportFooter});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.DataSource = this.xpCollection1;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 123, 70);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.HorizontalContentSplitting = DevExpress.XtraPrinting.HorizontalContentSplitting.Smart;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.prmAgenceNm,
            this.prmCopyright});
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
	}
}
