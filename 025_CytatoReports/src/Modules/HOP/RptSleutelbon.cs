/*
 * Builds an A4 report of Uitlening records for the Uitlener of one given Uitlening. The report
 * header shows that Uitlener's name and address and the date of the given Uitlening. The detail
 * band lists loans from that same day, a subreport in the group footer lists open loans from other
 * days, and the report footer shows a count. The constructor picks one of three selections from
 * the print parameters: by Uitlener name, by Opdracht, or around the single Uitlening. Each
 * selection sets DataSource, the subreport source and the footer text. InitializeComponent must
 * run before any of this, since the constructor writes into the controls it creates.
 */
#region REFERENCES

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Wellevel.Framework.Attributes;

using Cytato.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Settings.Base;

#endregion

namespace Cytato.Reports.Modules.HOP
{
	#region Attributes

	[ClsGuid("0c6c4dd2-d8a0-48ed-8733-7ddb714bad68")]

	#endregion
	public class RptSleutelbon : XtraReport
	{
		#region Variables/Properties

		/// <summary>
		/// The Uitlening passed in through the print parameters. MaakHoofding and all three
		/// branches use its date, ID and Uitlener name as the reference point.
		/// </summary>
		private readonly Uitlening _uitlening;
		private IContainer components;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		/// <summary>
		/// Hidden parameters that feed lblAgenceNaam and lblCopyright in the bottom margin through
		/// data bindings.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter prmAgenceNm;
		private DevExpress.XtraReports.Parameters.Parameter prmCopyright;
		private DevExpress.XtraReports.UI.XRLabel lblCopyright;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		private DevExpress.XtraReports.UI.XRLabel lblAgenceNaam;
		/// <summary>
		/// Design-time data source typed to Uitlening; every constructor branch replaces it with
		/// its own DataSource.
		/// </summary>
		private DevExpress.Xpo.XPCollection xpCollection1;
		private DevExpress.XtraReports.UI.XRLabel lblSleutelNummer;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel lblCaptionHeader;
		private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
		private DevExpress.XtraReports.UI.XRLabel lblOpdrachtnummer;
		private DevExpress.XtraReports.UI.XRLabel lblOpdrachtBetreft;
		private DevExpress.XtraReports.UI.XRLabel lblGebouwGemeente;
		private DevExpress.XtraReports.UI.XRLabel lblGebouwPostcode;
		private DevExpress.XtraReports.UI.XRLabel lblGebouwAdres;
		private DevExpress.XtraReports.UI.XRLabel lblGebouwNaam;
		private DevExpress.XtraReports.UI.XRLabel lblVervaldatum;
		private DevExpress.XtraReports.UI.XRPageInfo lblAantalPaginas;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.UI.XRLabel lblCaptionFooter;
		private DevExpress.XtraReports.UI.XRPanel xrPanel3;
		private DevExpress.XtraReports.UI.XRLabel lblUitlenerWoonplaats;
		private DevExpress.XtraReports.UI.XRLabel lblUitlenerAdres;
		private DevExpress.XtraReports.UI.XRLabel lblUitlenerNaam;
		private DevExpress.XtraReports.UI.XRLabel lblSleutelNummerCaption;
		private DevExpress.XtraReports.UI.XRLabel lblVervaldatumCaption;
		private DevExpress.XtraReports.UI.XRLabel lblLocatieCaption;
		private DevExpress.XtraReports.UI.XRLabel lblOpdrachtBetreftCaption;
		private DevExpress.XtraReports.UI.XRLabel lblOpdrachtnummerCaption;
		private DevExpress.XtraReports.UI.XRPanel xrPanel1;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// Placed in GroupFooter1; each constructor branch gives it an RptSleutelbonSubreport over
        /// the loans not shown in the detail band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport SubRapportUitleningen;
		/// <summary>
		/// Unbound labels; Detail_BeforePrint fills them for each row.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel fldSleutelInfo2;
		private DevExpress.XtraReports.UI.XRLabel fldSleutelInfo1;

		#endregion

		#region Constructors/Destructors

		public RptSleutelbon(RptSleutelbonAfdrukParams afdrukParams)
		{
			// Creates the bands, labels and subreport and sets DataSource to xpCollection1; the
			// code below depends on these controls existing.
			InitializeComponent();

			_uitlening = afdrukParams.Uitlening;

			MaakHoofding();

			if (afdrukParams.PrintLeverancier)
			{
				#region Const

				// Both sides of every name comparison are upper-cased, so "Jan" and "JAN" count as
				// the same Uitlener.
				var uitlener = _uitlening.UitlenerNaam.ToUpper();

				#endregion

				// && binds tighter than ||, so the ID test is an alternative to the whole
				// condition. The given loan is always included, even when returned. Every other
				// loan must match the Uitlener and have a TeruggaveTijdstip that is null or
				// SqlDateTime.MinValue. ToList runs the query once, so both splits below work on
				// the same in-memory set.
				var uitleningen = afdrukParams.Session.Query<Uitlening>()
					.Where(u => (u.Uitlener                != null && u.Uitlener.Naam.ToUpper() == uitlener || u.UitlenerNaam.ToUpper() == uitlener)
						&& ( u.TeruggaveTijdstip           == null || u.TeruggaveTijdstip == (DateTime)SqlDateTime.MinValue)
						|| u.ID                            == _uitlening.ID)
					.ToList();

				// Loans on the given loan's calendar day go to the detail band; all others go to
				// the subreport. The two parts together are the whole list.
				DataSource = uitleningen
					.Where(u => u.UitleningTijdstip.Date   == _uitlening.UitleningTijdstip.Date);

				SubRapportUitleningen.ReportSource = new RptSleutelbonSubreport(uitleningen
					.Where(u => u.UitleningTijdstip.Date   != _uitlening.UitleningTijdstip.Date));

				// Counts the whole list, so the total equals detail rows plus subreport rows.
				lblCaptionFooter.Text = string.Format("Totaal aantal sleutels in bezit: {0}", uitleningen.Count);
			}
			else if (afdrukParams.PrintOpdracht
					&& afdrukParams.Uitlening.Opdracht != null)
			{
				// Works on the Opdracht's in-memory collection and skips unsaved records. A row is
				// kept only if it is on the same day, has a Sleutel, and either has
				// TeruggaveTijdstip equal to DateTime.MinValue or is the given loan.
				DataSource = afdrukParams.Uitlening.Opdracht.UitleningCollection
					.Where(u => u.UitleningTijdstip.Date == afdrukParams.Uitlening.UitleningTijdstip.Date
						&& !u.IsNewRecord
						&& (u.TeruggaveTijdstip	         == DateTime.MinValue || u.ID == _uitlening.ID)
						&& u.Sleutel                     != null);

				// Saved, unreturned loans from other days of the same Opdracht; this filter does
				// not test Sleutel.
				SubRapportUitleningen.ReportSource = new RptSleutelbonSubreport(afdrukParams.Uitlening.Opdracht.UitleningCollection
					.Where(u => !u.IsNewRecord
						&& u.UitleningTijdstip.Date      != afdrukParams.Uitlening.UitleningTijdstip.Date
						&& u.TeruggaveTijdstip	         == DateTime.MinValue));

				// Counts saved, unreturned loans with a Sleutel across all days. The given loan is
				// counted only if it is itself unreturned.
				lblCaptionFooter.Text = string.Format("Totaal aantal sleutels in bezit: {0}",
					afdrukParams.Uitlening.Opdracht.UitleningCollection.Count(u => !u.IsNewRecord
						&& u.TeruggaveTijdstip == DateTime.MinValue
						&& u.Sleutel != null));
			}
			else
			{
				#region Const

				var uitlener = _uitlening.UitlenerNaam.ToUpper();

				#endregion

				MaakHoofding();

				// An unsaved loan is not yet in the database, so it is wrapped in a one-item list.
				// A saved one is read back from the session by ID.
				DataSource = _uitlening.IsNewRecord
					? (new List<Uitlening> { _uitlening })
					: afdrukParams.Session.Query<Uitlening>().Where(u => u.ID == _uitlening.ID).ToList();

				#region Lijst met uitleningen

				IList<Uitlening> uitleningen;

				if (_uitlening.IsNewRecord)
				{
                    // For an unsaved loan, finds the highest-ID open loan of the same Uitlener for
                    // the same Sleutel. That record is then left out of the subreport instead of
                    // the given loan. This dereferences _uitlening.Sleutel, so the given loan
                    // needs a Sleutel here.
                    var lastSameUitlening = afdrukParams.Session.Query<Uitlening>()
						.OrderByDescending(a => a.ID)
                        .FirstOrDefault(u => (u.Uitlener != null && u.Uitlener.Naam.ToUpper() == uitlener || u.UitlenerNaam.ToUpper() == uitlener)
                            && u.Sleutel.ID == _uitlening.Sleutel.ID
                            && (u.TeruggaveTijdstip == null || u.TeruggaveTijdstip == (DateTime)SqlDateTime.MinValue));

					// With no such match, the given loan's own ID is excluded instead.
					if (lastSameUitlening != null)
						uitleningen = afdrukParams.Session.Query<Uitlening>()
							.Where(u => (u.Uitlener != null && u.Uitlener.Naam.ToUpper() == uitlener || u.UitlenerNaam.ToUpper() == uitlener)
								&& u.ID != lastSameUitlening.ID
								&& (u.TeruggaveTijdstip == null || u.TeruggaveTijdstip == (DateTime)SqlDateTime.MinValue))
							.ToList();
					else
						uitleningen = afdrukParams.Session.Query<Uitlening>()
                            .Where(u => (u.Uitlener != null && u.Uitlener.Naam.ToUpper() == uitlener || u.UitlenerNaam.ToUpper() == uitlener)
                                && u.ID != _uitlening.ID
                                && (u.TeruggaveTijdstip == null || u.TeruggaveTijdstip == (DateTime)SqlDateTime.MinValue))
                            .ToList();
                }
				else
				{
					// A saved loan: all open loans of the Uitlener except this one.
					uitleningen = afdrukParams.Session.Query<Uitlening>()
                        .Where(u => (u.Uitlener != null && u.Uitlener.Naam.ToUpper() == uitlener || u.UitlenerNaam.ToUpper() == uitlener)
                            && u.ID != _uitlening.ID
                            && (u.TeruggaveTijdstip == null || u.TeruggaveTijdstip == (DateTime)SqlDateTime.MinValue))
						.ToList();
				}

				#endregion

				SubRapportUitleningen.ReportSource = new RptSleutelbonSubreport(uitleningen);

				// The +1 adds the given loan, which the detail band shows but the list leaves out.
				// For example, 3 other open loans give "Totaal aantal sleutels in bezit: 4".
				lblCaptionFooter.Text = string.Format("Totaal aantal sleutels in bezit: {0}", uitleningen.Count + 1);
			}
		}

		#endregion

		#region Private members

		/// <summary>
		/// Fills the header from the linked Uitlener record when present, joining Postcode and Naam
		/// with a space. Otherwise it uses the free-text UitlenerNaam and blanks the address lines.
		/// The date is formatted with the current culture's short date.
		/// </summary>
		private void MaakHoofding()
		{
			// Uitlener info
			if (_uitlening.Uitlener != null)
			{
				lblUitlenerNaam.Text = _uitlening.Uitlener.Naam;
				lblUitlenerAdres.Text = _uitlening.Uitlener.Adres;
				lblUitlenerWoonplaats.Text = _uitlening.Uitlener.Gemeente != null ?
					_uitlening.Uitlener.Gemeente.Postcode + " " + _uitlening.Uitlener.Gemeente.Naam
					: string.Empty;
			}
			else
			{
				lblUitlenerNaam.Text = _uitlening.UitlenerNaam;
				lblUitlenerAdres.Text = string.Empty;
				lblUitlenerWoonplaats.Text = string.Empty;
			}
			lblCaptionHeader.Text = "Afgegeven sleutels op " + _uitlening.UitleningTijdstip.ToShortDateString();
		}

		#endregion

		#region Events

		private void Detail_BeforePrint(object sender, PrintEventArgs e)
		{
			fldSleutelInfo1.Text = string.Empty;
			fldSleutelInfo2.Text = string.Empty;

			var uitlening = GetCurrentRow() as Uitlening;

			if(uitlening == null) return;

			fldSleutelInfo1.Text = uitlening.Sleutel?.EenheidNaam;

			if (SettingsBase<Cytato.Data.Settings.Firma>.Settings.SleutelOmschrijvingOpSleutelbon
				&& !string.IsNullOrEmpty(uitlening.Sleutel?.Omschrijving))
			{
				if (string.IsNullOrEmpty(fldSleutelInfo1.Text))
				{
					fldSleutelInfo1.Text = uitlening.Sleutel?.Omschrijving;
				}
				else
				{
					fldSleutelInfo2.Text = uitlening.Sleutel?.Omschrijving;
				}
			}
		}

		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblOpdrachtnummer = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOpdrachtBetreft = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGebouwGemeente = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGebouwPostcode = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGebouwAdres = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGebouwNaam = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVervaldatum = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSleutelNummer = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblCopyright = new DevExpress.XtraReports.UI.XRLabel();
            this.prmCopyright = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.lblAgenceNaam = new DevExpress.XtraReports.UI.XRLabel();
            this.prmAgenceNm = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblUitlenerWoonplaats = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUitlenerAdres = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUitlenerNaam = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAantalPaginas = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblCaptionHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblCaptionFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSleutelNummerCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVervaldatumCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLocatieCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOpdrachtBetreftCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOpdrachtnummerCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.SubRapportUitleningen = new DevExpress.XtraReports.UI.XRSubreport();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection();
            this.fldSleutelInfo1 = new DevExpress.XtraReports.UI.XRLabel();
            this.fldSleutelInfo2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.fldSleutelInfo2,
            this.fldSleutelInfo1,
            this.lblOpdrachtnummer,
            this.lblOpdrachtBetreft,
            this.lblGebouwGemeente,
            this.lblGebouwPostcode,
            this.lblGebouwAdres,
            this.lblGebouwNaam,
            this.lblVervaldatum,
            this.lblSleutelNummer});
            this.Detail.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Detail.HeightF = 42.66666F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // lblOpdrachtnummer
            // 
            this.lblOpdrachtnummer.CanGrow = false;
            this.lblOpdrachtnummer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Opdracht.Nummer", "{0:0000/00000}")});
            this.lblOpdrachtnummer.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpdrachtnummer.LocationFloat = new DevExpress.Utils.PointFloat(650.125F, 0F);
            this.lblOpdrachtnummer.Name = "lblOpdrachtnummer";
            this.lblOpdrachtnummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOpdrachtnummer.SizeF = new System.Drawing.SizeF(74.87506F, 13F);
            this.lblOpdrachtnummer.StylePriority.UseFont = false;
            this.lblOpdrachtnummer.StylePriority.UseTextAlignment = false;
            this.lblOpdrachtnummer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblOpdrachtBetreft
            // 
            this.lblOpdrachtBetreft.CanGrow = false;
            this.lblOpdrachtBetreft.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Opdracht.Betreft")});
            this.lblOpdrachtBetreft.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpdrachtBetreft.LocationFloat = new DevExpress.Utils.PointFloat(402.5417F, 0F);
            this.lblOpdrachtBetreft.Name = "lblOpdrachtBetreft";
            this.lblOpdrachtBetreft.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOpdrachtBetreft.SizeF = new System.Drawing.SizeF(245.5833F, 13F);
            this.lblOpdrachtBetreft.StylePriority.UseFont = false;
            this.lblOpdrachtBetreft.StylePriority.UseTextAlignment = false;
            this.lblOpdrachtBetreft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGebouwGemeente
            // 
            this.lblGebouwGemeente.CanGrow = false;
            this.lblGebouwGemeente.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gebouw.Gemeente.Naam")});
            this.lblGebouwGemeente.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGebouwGemeente.LocationFloat = new DevExpress.Utils.PointFloat(259.7067F, 26.5F);
            this.lblGebouwGemeente.Name = "lblGebouwGemeente";
            this.lblGebouwGemeente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGebouwGemeente.SizeF = new System.Drawing.SizeF(140.625F, 13F);
            this.lblGebouwGemeente.StylePriority.UseFont = false;
            this.lblGebouwGemeente.StylePriority.UseTextAlignment = false;
            this.lblGebouwGemeente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGebouwPostcode
            // 
            this.lblGebouwPostcode.CanGrow = false;
            this.lblGebouwPostcode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gebouw.Gemeente.Postcode")});
            this.lblGebouwPostcode.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGebouwPostcode.LocationFloat = new DevExpress.Utils.PointFloat(210.8316F, 26.5F);
            this.lblGebouwPostcode.Name = "lblGebouwPostcode";
            this.lblGebouwPostcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGebouwPostcode.SizeF = new System.Drawing.SizeF(48.87505F, 13F);
            this.lblGebouwPostcode.StylePriority.UseFont = false;
            this.lblGebouwPostcode.StylePriority.UseTextAlignment = false;
            this.lblGebouwPostcode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGebouwAdres
            // 
            this.lblGebouwAdres.CanGrow = false;
            this.lblGebouwAdres.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gebouw.Adres")});
            this.lblGebouwAdres.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGebouwAdres.LocationFloat = new DevExpress.Utils.PointFloat(210.8316F, 13.5F);
            this.lblGebouwAdres.Name = "lblGebouwAdres";
            this.lblGebouwAdres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGebouwAdres.SizeF = new System.Drawing.SizeF(189.5F, 13F);
            this.lblGebouwAdres.StylePriority.UseFont = false;
            this.lblGebouwAdres.StylePriority.UseTextAlignment = false;
            this.lblGebouwAdres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGebouwNaam
            // 
            this.lblGebouwNaam.CanGrow = false;
            this.lblGebouwNaam.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gebouw.Naam")});
            this.lblGebouwNaam.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGebouwNaam.LocationFloat = new DevExpress.Utils.PointFloat(210.8316F, 0F);
            this.lblGebouwNaam.Name = "lblGebouwNaam";
            this.lblGebouwNaam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGebouwNaam.SizeF = new System.Drawing.SizeF(189.5F, 13F);
            this.lblGebouwNaam.StylePriority.UseFont = false;
            this.lblGebouwNaam.StylePriority.UseTextAlignment = false;
            this.lblGebouwNaam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblVervaldatum
            // 
            this.lblVervaldatum.CanGrow = false;
            this.lblVervaldatum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VervalDatum", "{0:d/MM/yyyy}")});
            this.lblVervaldatum.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVervaldatum.LocationFloat = new DevExpress.Utils.PointFloat(104.9584F, 0F);
            this.lblVervaldatum.Name = "lblVervaldatum";
            this.lblVervaldatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVervaldatum.SizeF = new System.Drawing.SizeF(100.9584F, 13F);
            this.lblVervaldatum.StylePriority.UseFont = false;
            this.lblVervaldatum.StylePriority.UseTextAlignment = false;
            this.lblVervaldatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSleutelNummer
            // 
            this.lblSleutelNummer.CanGrow = false;
            this.lblSleutelNummer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Sleutel.Nummer")});
            this.lblSleutelNummer.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSleutelNummer.LocationFloat = new DevExpress.Utils.PointFloat(2F, 0F);
            this.lblSleutelNummer.Name = "lblSleutelNummer";
            this.lblSleutelNummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelNummer.SizeF = new System.Drawing.SizeF(100.9584F, 13F);
            this.lblSleutelNummer.StylePriority.UseFont = false;
            this.lblSleutelNummer.StylePriority.UseTextAlignment = false;
            this.lblSleutelNummer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 83F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.lblCopyright.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCopyright.SizeF = new System.Drawing.SizeF(311.79F, 15F);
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
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17.99997F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(726.9483F, 3.416664F);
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
            this.lblAgenceNaam.LocationFloat = new DevExpress.Utils.PointFloat(449.167F, 17.99999F);
            this.lblAgenceNaam.Name = "lblAgenceNaam";
            this.lblAgenceNaam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAgenceNaam.SizeF = new System.Drawing.SizeF(277.833F, 14.99999F);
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
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel3,
            this.lblAantalPaginas,
            this.lblCaptionHeader});
            this.ReportHeader.HeightF = 187.5F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrPanel3
            // 
            this.xrPanel3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblUitlenerWoonplaats,
            this.lblUitlenerAdres,
            this.lblUitlenerNaam});
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(427.0001F, 0F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(300F, 127.0833F);
            this.xrPanel3.StylePriority.UseBorders = false;
            // 
            // lblUitlenerWoonplaats
            // 
            this.lblUitlenerWoonplaats.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblUitlenerWoonplaats.CanGrow = false;
            this.lblUitlenerWoonplaats.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUitlenerWoonplaats.LocationFloat = new DevExpress.Utils.PointFloat(6.000031F, 65.5F);
            this.lblUitlenerWoonplaats.Name = "lblUitlenerWoonplaats";
            this.lblUitlenerWoonplaats.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUitlenerWoonplaats.SizeF = new System.Drawing.SizeF(287.9999F, 16.625F);
            this.lblUitlenerWoonplaats.StylePriority.UseBorders = false;
            this.lblUitlenerWoonplaats.StylePriority.UseFont = false;
            this.lblUitlenerWoonplaats.StylePriority.UseTextAlignment = false;
            this.lblUitlenerWoonplaats.Text = "Uitlener woonplaats";
            this.lblUitlenerWoonplaats.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblUitlenerAdres
            // 
            this.lblUitlenerAdres.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblUitlenerAdres.CanGrow = false;
            this.lblUitlenerAdres.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUitlenerAdres.LocationFloat = new DevExpress.Utils.PointFloat(6.000031F, 47.5F);
            this.lblUitlenerAdres.Name = "lblUitlenerAdres";
            this.lblUitlenerAdres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUitlenerAdres.SizeF = new System.Drawing.SizeF(287.9999F, 16.625F);
            this.lblUitlenerAdres.StylePriority.UseBorders = false;
            this.lblUitlenerAdres.StylePriority.UseFont = false;
            this.lblUitlenerAdres.StylePriority.UseTextAlignment = false;
            this.lblUitlenerAdres.Text = "Uitlener adres";
            this.lblUitlenerAdres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblUitlenerNaam
            // 
            this.lblUitlenerNaam.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblUitlenerNaam.CanGrow = false;
            this.lblUitlenerNaam.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUitlenerNaam.LocationFloat = new DevExpress.Utils.PointFloat(6.000031F, 29.00001F);
            this.lblUitlenerNaam.Name = "lblUitlenerNaam";
            this.lblUitlenerNaam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUitlenerNaam.SizeF = new System.Drawing.SizeF(287.9999F, 16.625F);
            this.lblUitlenerNaam.StylePriority.UseBorders = false;
            this.lblUitlenerNaam.StylePriority.UseFont = false;
            this.lblUitlenerNaam.StylePriority.UseTextAlignment = false;
            this.lblUitlenerNaam.Text = "Uitlener naam";
            this.lblUitlenerNaam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAantalPaginas
            // 
            this.lblAantalPaginas.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblAantalPaginas.Format = "Pagina: {0} / {1}";
            this.lblAantalPaginas.LocationFloat = new DevExpress.Utils.PointFloat(617.1667F, 160F);
            this.lblAantalPaginas.Name = "lblAantalPaginas";
            this.lblAantalPaginas.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAantalPaginas.SizeF = new System.Drawing.SizeF(107.8333F, 15.00001F);
            this.lblAantalPaginas.StylePriority.UseFont = false;
            this.lblAantalPaginas.StylePriority.UseTextAlignment = false;
            this.lblAantalPaginas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCaptionHeader
            // 
            this.lblCaptionHeader.CanGrow = false;
            this.lblCaptionHeader.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaptionHeader.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 160F);
            this.lblCaptionHeader.Name = "lblCaptionHeader";
            this.lblCaptionHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaptionHeader.SizeF = new System.Drawing.SizeF(348.875F, 20.625F);
            this.lblCaptionHeader.StylePriority.UseFont = false;
            this.lblCaptionHeader.StylePriority.UseTextAlignment = false;
            this.lblCaptionHeader.Text = "Afgegeven sleutels op";
            this.lblCaptionHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.BorderWidth = 1F;
            this.xrCrossBandBox1.EndBand = this.ReportFooter;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 1.000023F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 153.125F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.ReportHeader;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 153.125F);
            this.xrCrossBandBox1.WidthF = 727F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCaptionFooter});
            this.ReportFooter.HeightF = 36.45833F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // lblCaptionFooter
            // 
            this.lblCaptionFooter.CanGrow = false;
            this.lblCaptionFooter.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaptionFooter.LocationFloat = new DevExpress.Utils.PointFloat(2F, 7.333346F);
            this.lblCaptionFooter.Name = "lblCaptionFooter";
            this.lblCaptionFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaptionFooter.SizeF = new System.Drawing.SizeF(268.6667F, 20.625F);
            this.lblCaptionFooter.StylePriority.UseFont = false;
            this.lblCaptionFooter.StylePriority.UseTextAlignment = false;
            this.lblCaptionFooter.Text = "Totaal aantal sleutels in bezit:";
            this.lblCaptionFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSleutelNummerCaption
            // 
            this.lblSleutelNummerCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSleutelNummerCaption.CanGrow = false;
            this.lblSleutelNummerCaption.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSleutelNummerCaption.LocationFloat = new DevExpress.Utils.PointFloat(3.000007F, 6.000007F);
            this.lblSleutelNummerCaption.Name = "lblSleutelNummerCaption";
            this.lblSleutelNummerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSleutelNummerCaption.SizeF = new System.Drawing.SizeF(100.9584F, 13F);
            this.lblSleutelNummerCaption.StylePriority.UseBorders = false;
            this.lblSleutelNummerCaption.StylePriority.UseFont = false;
            this.lblSleutelNummerCaption.StylePriority.UseTextAlignment = false;
            this.lblSleutelNummerCaption.Text = "Sleutel n°";
            this.lblSleutelNummerCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblVervaldatumCaption
            // 
            this.lblVervaldatumCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVervaldatumCaption.CanGrow = false;
            this.lblVervaldatumCaption.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVervaldatumCaption.LocationFloat = new DevExpress.Utils.PointFloat(104.9584F, 6.000007F);
            this.lblVervaldatumCaption.Name = "lblVervaldatumCaption";
            this.lblVervaldatumCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVervaldatumCaption.SizeF = new System.Drawing.SizeF(100.9584F, 13F);
            this.lblVervaldatumCaption.StylePriority.UseBorders = false;
            this.lblVervaldatumCaption.StylePriority.UseFont = false;
            this.lblVervaldatumCaption.StylePriority.UseTextAlignment = false;
            this.lblVervaldatumCaption.Text = "Ten laatste terug";
            this.lblVervaldatumCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblLocatieCaption
            // 
            this.lblLocatieCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblLocatieCaption.CanGrow = false;
            this.lblLocatieCaption.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocatieCaption.LocationFloat = new DevExpress.Utils.PointFloat(210.8316F, 6.00001F);
            this.lblLocatieCaption.Name = "lblLocatieCaption";
            this.lblLocatieCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLocatieCaption.SizeF = new System.Drawing.SizeF(189.5F, 13F);
            this.lblLocatieCaption.StylePriority.UseBorders = false;
            this.lblLocatieCaption.StylePriority.UseFont = false;
            this.lblLocatieCaption.StylePriority.UseTextAlignment = false;
            this.lblLocatieCaption.Text = "Locatie";
            this.lblLocatieCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblOpdrachtBetreftCaption
            // 
            this.lblOpdrachtBetreftCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOpdrachtBetreftCaption.CanGrow = false;
            this.lblOpdrachtBetreftCaption.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpdrachtBetreftCaption.LocationFloat = new DevExpress.Utils.PointFloat(402.5417F, 6.00001F);
            this.lblOpdrachtBetreftCaption.Name = "lblOpdrachtBetreftCaption";
            this.lblOpdrachtBetreftCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOpdrachtBetreftCaption.SizeF = new System.Drawing.SizeF(245.5834F, 13F);
            this.lblOpdrachtBetreftCaption.StylePriority.UseBorders = false;
            this.lblOpdrachtBetreftCaption.StylePriority.UseFont = false;
            this.lblOpdrachtBetreftCaption.StylePriority.UseTextAlignment = false;
            this.lblOpdrachtBetreftCaption.Text = "Omschrijving";
            this.lblOpdrachtBetreftCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblOpdrachtnummerCaption
            // 
            this.lblOpdrachtnummerCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOpdrachtnummerCaption.CanGrow = false;
            this.lblOpdrachtnummerCaption.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpdrachtnummerCaption.LocationFloat = new DevExpress.Utils.PointFloat(648.1251F, 6.00001F);
            this.lblOpdrachtnummerCaption.Name = "lblOpdrachtnummerCaption";
            this.lblOpdrachtnummerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOpdrachtnummerCaption.SizeF = new System.Drawing.SizeF(68.875F, 13F);
            this.lblOpdrachtnummerCaption.StylePriority.UseBorders = false;
            this.lblOpdrachtnummerCaption.StylePriority.UseFont = false;
            this.lblOpdrachtnummerCaption.StylePriority.UseTextAlignment = false;
            this.lblOpdrachtnummerCaption.Text = "Opdracht n°";
            this.lblOpdrachtnummerCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.BackColor = System.Drawing.Color.LightGray;
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblOpdrachtnummerCaption,
            this.lblOpdrachtBetreftCaption,
            this.lblLocatieCaption,
            this.lblVervaldatumCaption,
            this.lblSleutelNummerCaption});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(726.7501F, 23.75F);
            this.xrPanel1.StylePriority.UseBackColor = false;
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.GroupHeader1.HeightF = 23.75F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SubRapportUitleningen});
            this.GroupFooter1.HeightF = 25F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // SubRapportUitleningen
            // 
            this.SubRapportUitleningen.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SubRapportUitleningen.Name = "SubRapportUitleningen";
            this.SubRapportUitleningen.SizeF = new System.Drawing.SizeF(727.0001F, 25F);
            // 
            // xpCollection1
            // 
            this.xpCollection1.ObjectType = typeof(Cytato.Data.Modules.HOP.Data.Uitlening);
            // 
            // fldSleutelInfo1
            // 
            this.fldSleutelInfo1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.fldSleutelInfo1.CanGrow = false;
            this.fldSleutelInfo1.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fldSleutelInfo1.LocationFloat = new DevExpress.Utils.PointFloat(3.000005F, 13.49999F);
            this.fldSleutelInfo1.Name = "fldSleutelInfo1";
            this.fldSleutelInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.fldSleutelInfo1.SizeF = new System.Drawing.SizeF(202.9168F, 13F);
            this.fldSleutelInfo1.StylePriority.UseBorders = false;
            this.fldSleutelInfo1.StylePriority.UseFont = false;
            this.fldSleutelInfo1.StylePriority.UseTextAlignment = false;
            this.fldSleutelInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // fldSleutelInfo2
            // 
            this.fldSleutelInfo2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.fldSleutelInfo2.CanGrow = false;
            this.fldSleutelInfo2.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fldSleutelInfo2.LocationFloat = new DevExpress.Utils.PointFloat(3.000007F, 26.49999F);
            this.fldSleutelInfo2.Name = "fldSleutelInfo2";
            this.fldSleutelInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.fldSleutelInfo2.SizeF = new System.Drawing.SizeF(202.9168F, 13F);
            this.fldSleutelInfo2.StylePriority.UseBorders = false;
            this.fldSleutelInfo2.StylePriority.UseFont = false;
            this.fldSleutelInfo2.StylePriority.UseTextAlignment = false;
            this.fldSleutelInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // RptSleutelbon
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeader1,
            this.ReportFooter,
            this.GroupFooter1});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.DataSource = this.xpCollection1;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 83, 70);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.HorizontalContentSplitting = DevExpress.XtraPrinting.HorizontalContentSplitting.Smart;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.prmAgenceNm,
            this.prmCopyright});
            this.Version = "15.1";
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the component container only on explicit disposal, then always lets the
			// base report release its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Component Designer generated code
	}
}
