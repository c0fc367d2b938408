/*
 * A dialog that reads 11-digit vote barcodes from one text box and records each vote on the Stem
 * records of an agenda item. The constructor chosen sets the mode. Given an agenda item, the form
 * stays fixed on it and rejects barcodes for another item or a non-zero choice. Given a meeting,
 * each scan looks up its item by number, prepares that item's counts and filter, and forgets the
 * item again after a successful scan. A scan is handled when the box raises Validated, and focus
 * then returns to the box. A voter who is not found can be switched to late attendance through the
 * LaattijdigAanwezig event.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytato.Data.Ava.Modules.AVA.Data;
using Wellevel.Framework.Extensions;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace AVA.Modules.AVA
{
	public partial class FScanStem : XtraForm
	{
		/// <summary>
		/// Raised with the Aanwezigheid found by scanned number when the operator agrees to mark an
		/// unlisted voter as late.
		/// </summary>
		public event LaattijdigAanwezigEventHandler LaattijdigAanwezig;

		/// <summary>
		/// In per-meeting mode this is null between successful scans and is filled from the
		/// barcode's item number inside VerwerkScan.
		/// </summary>
		private AlgemeneVergaderingAgendapunt _agendapunt;
		private AlgemeneVergadering _algemeneVergadering;
		/// <summary>
		/// Set to true only by the agenda-item constructor; it keeps _agendapunt fixed and turns on
		/// the item-number and choice checks.
		/// </summary>
		private readonly bool _perAgendapunt;

		public FScanStem(AlgemeneVergaderingAgendapunt agendapunt)
		{
			this.InitializeComponent();
			_agendapunt = agendapunt;
			_perAgendapunt = true;
		}

		/// <summary>
		/// Per-meeting mode: _perAgendapunt stays false, so the agenda item is resolved anew for
		/// each scan.
		/// </summary>
		public FScanStem(AlgemeneVergadering algemeneVergadering)
		{
			this.InitializeComponent();
			_algemeneVergadering = algemeneVergadering;
		}

		private string Barcode { get; set; }
		/// <summary>
		/// Select followed by Focus puts the caret back in the scan box, so the next scanner input
		/// lands there.
		/// </summary>
		private void SelectScan()
		{
			this.scan.Select();
			this.scan.Focus();
		}

		private void VerwerkScan()
		{
			if (this.scan.Text == string.Empty)
			{
				return;
			}

			// The box is cleared before validation, so a rejected barcode is not left behind for
			// the next scan.
			this.Barcode = this.scan.Text;
			this.scan.Text = string.Empty;
			this.lblLaatstGescand.Text = string.Empty;
			var klantNaam = string.Empty;

			//Barcode wordt op volgende manier opgebouwd:
			//Positie 01-04: agendapuntNummer
			//Positie 05-06: agendapuntKeuze
			//Positie 07-10: aanwezigheidNummer
			//Positie 11: stem
			//0: onthouding
			//1: voor
			//2: tegen
			//3: laattijdig onthouding
			//4: laattijdig voor
			//5: laattijdig tegen

			if (this.Barcode.Length != 11 || !this.Barcode.IsWholeNumber())
			{
				MessageBox.ShowOK("Ongeldige barcode!", MessageBoxIcon.Hand);
				return;
			}

			// Example: "00120007351" gives agenda item 12, choice 0, attendance number 735 and
			// vote code 1 (voor).
			var agendapuntNummer = int.Parse(this.Barcode.Substring(0, 4));
			var agendapuntKeuze = int.Parse(this.Barcode.Substring(4, 2));
			var aanwezigheidNummer = int.Parse(this.Barcode.Substring(6, 4));
			var stemKeuze = int.Parse(this.Barcode.Substring(10, 1));
			// Digits 6 to 9 are not vote codes; only 0 to 5 get past this check.
			if (stemKeuze > 5)
			{
				MessageBox.ShowOK("Ongeldige barcode!", MessageBoxIcon.Hand);
				return;
			}
			
			// Per-meeting mode: find the item by number. If the item is not VolledigGeteld,
			// attendance and every stem's share are recomputed before the totals are set.
			if (_algemeneVergadering != null && _agendapunt == null)
			{
				_agendapunt = _algemeneVergadering.AlgemeneVergaderingAgendapuntCollection.FirstOrDefault(x => x.Nummer == agendapuntNummer);

				if (_agendapunt == null)
				{
					MessageBox.ShowOK("De ingescande barcode werd niet teruggevonden tussen de agendapunten!", MessageBoxIcon.Hand);
					return;
				}

				if (!_agendapunt.VolledigGeteld)
				{
					_agendapunt.SetAanwezigheid();

					foreach (var stem in _agendapunt.StemCollection)
					{
						stem.GetBerekendAandeel();
					}
				}

				_agendapunt.SetDataTotalen();

				// The filter keeps stems with a positive Aandeel that are either present by
				// attendance or flagged Aanwezig, depending on whether the item is VolledigGeteld.
				// Later lookups on StemCollection in this method see only these stems.
				_agendapunt.StemCollection.Filter = CriteriaOperator.Parse(!_agendapunt.VolledigGeteld
					? "[Aandeel] > 0 and (([Aanwezigheid] is not null AND [Aanwezigheid.Aanwezig] == TRUE) OR [Aanwezigheid.VolmachtNP] == TRUE OR [Aanwezigheid.LaattijdigAanwezig] is not null OR [Aanwezigheid.VroegtijdigVerlaten] is not null)"
					: "[Aandeel] > 0 AND [Aanwezig] == TRUE");
			}

			if (_perAgendapunt)
			{
				// Per-item mode takes the meeting from the item, because the late-attendance
				// lookup below needs it.
				_algemeneVergadering = _agendapunt.AlgemeneVergadering;

				if (agendapuntNummer != _agendapunt.Nummer)
				{
					MessageBox.ShowOK("De ingescande barcode is van een ander agendapunt!", MessageBoxIcon.Hand);
					return;
				}
				// Per-item mode accepts only choice 00.
				if (agendapuntKeuze != 0)
				{
					MessageBox.ShowOK("De ingescande barcode is van een ander agendapunt keuze!", MessageBoxIcon.Hand);
					return;
				}
			}

			// True when no filtered stem both has this attendance number and is Aanwezig, which
			// includes an empty collection. Yes continues on the late path; No discards the form.
			if (_agendapunt.StemCollection.All(s => s.Aanwezigheid.Nummer != aanwezigheidNummer || !s.Aanwezig))
			{
				//stemmer wordt nu gescanned van ander agendapunkt
				if (MessageBox.ShowYesNo("De ingescande barcode werd niet teruggevonden tussen de aanwezige stemmers.\nWilt u deze stemmer aanpassen naar  laattijdig aanwezig?",
					MessageBoxIcon.Question) == DialogResult.Yes)
				{
					var laattijdigeAanwezigheid = _algemeneVergadering.AanwezigheidCollection.FirstOrDefault(x => x.Nummer == aanwezigheidNummer);

					if (laattijdigeAanwezigheid != null)
					{
						// With no subscribers, nothing is raised, but the reactivation loop below
						// still runs.
						this.LaattijdigAanwezig?.Invoke(laattijdigeAanwezigheid);

						//proxy zelf ook opnieuw activeren
						foreach (var aanwezigheid in _algemeneVergadering.AanwezigheidCollection.Where(a => a.Naam == laattijdigeAanwezigheid.Naam && !a.VolmachtNP))
						{
							// Each attendance with the same Naam that is not VolmachtNP gets its
							// stem set to Aanwezig. The filter is removed for the lookup so the
							// filter cannot hide the stem, and it is then restored unchanged.
							_agendapunt.StemCollection.Filter = null;
							var stem = _agendapunt.StemCollection.FirstOrDefault(s => s.Aanwezigheid.Nummer == aanwezigheid.Nummer);
							if (stem != null)
							{
								stem.Aanwezig = true;
								stem.Save();
							}
							_agendapunt.StemCollection.Filter = CriteriaOperator.Parse(!_agendapunt.VolledigGeteld
								? "[Aandeel] > 0 and (([Aanwezigheid] is not null AND [Aanwezigheid.Aanwezig] == TRUE) OR [Aanwezigheid.VolmachtNP] == TRUE OR [Aanwezigheid.LaattijdigAanwezig] is not null OR [Aanwezigheid.VroegtijdigVerlaten] is not null)"
								: "[Aandeel] > 0 AND [Aanwezig] == TRUE");
						}
					}
				}
				else
				{
					//stemformulier wordt weggeworpen
					return;
				}
			}

			// Codes 0 to 2 vote for a single present stem. Codes 3 to 5 are late votes, applied to
			// every stem of the same Klant.
			if (stemKeuze < 3)
			{
				var stem = _agendapunt.StemCollection.FirstOrDefault(s => s.Aanwezigheid.Nummer == aanwezigheidNummer && s.Aanwezig);
				if (stem == null)
				{
					MessageBox.ShowOK("De ingescande barcode werd niet teruggevonden tussen de aanwezige stemmers!", MessageBoxIcon.Hand);
					return;
				}

				// A conflict is a stem that already holds a different vote flag, for example
				// StemVoor set and code 2 scanned. The operator can still register the scan.
				if (stem.StemVoor && stemKeuze != 1 || stem.StemTegen && stemKeuze != 2 || stem.StemOnthouding && stemKeuze != 0)
				{
					if (MessageBox.ShowYesNo("Voor deze stemmer werd reeds een andere barcode ingescand.\nIngescande barcode toch registreren?",
						MessageBoxIcon.Question) == DialogResult.No)
					{
						return;
					}
				}

				klantNaam = stem.Aanwezigheid.Naam;
				this.Registreer(stem, stemKeuze);
			}
			else
			{
				// Late votes search the whole meeting's attendance, not the filtered stems.
				var aanwezigheid = _agendapunt.AlgemeneVergadering.AanwezigheidCollection.FirstOrDefault(a => a.Nummer == aanwezigheidNummer);
				if (aanwezigheid == null)
				{
					MessageBox.ShowOK("De ingescande barcode werd niet teruggevonden tussen de aanwezige stemmers!", MessageBoxIcon.Hand);
					return;
				}

				klantNaam = aanwezigheid.Naam;

				// The Klant must own at least one stem in the filtered collection.
				if (!_agendapunt.StemCollection.Any(s => s.Aanwezigheid != null && s.Aanwezigheid.Klant == aanwezigheid.Klant))
				{
					//stemmer maakt hier geen deel van
					MessageBox.ShowOK("De ingescande barcode werd niet teruggevonden tussen de aanwezige stemmers!", MessageBoxIcon.Hand);
					return;
				}

				// Example: a stem of this Klant holds StemTegen and code 4 is scanned, so the
				// operator is asked first.
				if (_agendapunt.StemCollection.Any(s => s.Aanwezigheid != null && s.Aanwezigheid.Klant == aanwezigheid.Klant && s.StemVoor) && stemKeuze != 4 ||
				    _agendapunt.StemCollection.Any(s => s.Aanwezigheid != null && s.Aanwezigheid.Klant == aanwezigheid.Klant && s.StemTegen) && stemKeuze != 5 ||
				    _agendapunt.StemCollection.Any(s => s.Aanwezigheid != null && s.Aanwezigheid.Klant == aanwezigheid.Klant && s.StemOnthouding) && stemKeuze != 3)
				{
					if (MessageBox.ShowYesNo("Voor deze stemmer werd reeds een andere barcode ingescand.\nIngescande barcode toch registreren?",
						MessageBoxIcon.Question) == DialogResult.No)
					{
						return;
					}
				}

				foreach (var stem in _agendapunt.StemCollection.Where(s => s.Aanwezigheid != null && s.Aanwezigheid.Klant == aanwezigheid.Klant))
				{
					// Subtracting 3 maps codes 3, 4 and 5 onto 0, 1 and 2, so late votes set the
					// same flags as on-time votes.
					this.Registreer(stem, stemKeuze - 3);
				}
			}

			var aanduiding = string.Empty;
			// The on-time and the late code of a vote share one label text.
			switch (stemKeuze)
			{
				case 0:
				case 3:
					aanduiding = "Onthouden";
					break;
				case 1:
				case 4:
					aanduiding = "Voor";
					break;
				case 2:
				case 5:
					aanduiding = "Tegen";
					break;
			}

			this.lblLaatstGescand.Visible = true;
			// The label moves up and the form grows to height 115, the designer's maximum, to fit
			// the two-line label.
			this.lblLaatstGescand.Location = new Point(12, 50);
			this.Size = new Size(this.Size.Width, 115);
			// A description longer than 60 characters is cut to its first 60 characters plus
			// "...".
			var beschrijving = _agendapunt.BetreftN.Length > 60 ? _agendapunt.BetreftN.Substring(0, 60) + "..." : _agendapunt.BetreftN; 
			this.lblLaatstGescand.Text = "Laatst gescand: " + _agendapunt.Code + " " + beschrijving + "\n" + klantNaam + " - " + aanduiding;

			if (!_perAgendapunt)
			{
				// Forgetting the item lets the next barcode name a different agenda item.
				_agendapunt = null;
			}
		}

		/// <summary>
		/// Codes outside 0 to 2 set no flag, but BepaalStemResultaat is still called.
		/// </summary>
		private void Registreer(Stem stem, int stemKeuze)
		{
			switch (stemKeuze)
			{
				case 0:
					stem.StemOnthouding = true;
					break;
				case 1:
					stem.StemVoor = true;
					break;
				case 2:
					stem.StemTegen = true;
					break;
			}

			stem.BepaalStemResultaat();
		}

		private void FScanStem_Load(object sender, EventArgs e)
		{
			this.SelectScan();
		}

		private void scan_Validated(object sender, EventArgs e)
		{
			// Processing first and then reselecting keeps the box ready for the next scan once the
			// scanner's input has committed.
			this.VerwerkScan();
			this.SelectScan();
		}

		private void scan_KeyUp(object sender, KeyEventArgs e)
		{
			// Escape closes the form without processing whatever is in the box.
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
				e.Handled = true;
			}
		}
	}
}
