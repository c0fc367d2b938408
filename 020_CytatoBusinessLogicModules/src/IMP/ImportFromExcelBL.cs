/*
 * Imports customers from the "Klant" worksheet of an Excel workbook into the data store. Import
 * starts the flow with an empty path, so ImporteerKlanten asks for a file, checks that it can be
 * opened exclusively and that the sheet exists, then hands every row that has a name to
 * ImportKlant. ImportKlant skips rows that match an existing customer and copies the fields into a
 * new Klant within length limits. Overflowing or unusable text goes into the Opmerking note, and
 * up to four contact persons are attached before the commit. All helpers share one UnitOfWork, so
 * lookup records (municipalities, countries, titles, currency) created for a row are committed
 * with that row and found again by later rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.Extensions;
using LinqToExcel;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Cytato.Data.Modules.IMP.Data.NP;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.BusinessLogic.Modules.IMP
{
	/// <summary>
	/// Business object that drives the customer import; only Import is public, and every other
	/// member is a step in the per-row pipeline.
	/// </summary>
	public class ImportFromExcelBL : BaseBusinessObject
	{
		#region Fields

		/// <summary>
		/// Single unit of work for the whole import; every new object is created in it, and
		/// ImportKlant commits it once per customer.
		/// </summary>
		private readonly UnitOfWork _uow = new UnitOfWork();

		#endregion

		#region Methods

		/// <summary>
		/// Resolves the workbook path and validates it before any row is read. Each failure (dialog
		/// cancelled, file locked, no sheet list, sheet missing or empty, file absent) ends the
		/// method, and all but the cancel show a message box.
		/// </summary>
		private void ImporteerKlanten(string filename)
		{
			var file = filename;
			// An empty path means the user must pick a file; Import always takes this route.
			if (string.IsNullOrEmpty(file))
			{
				var dlgOpen = new OpenFileDialog()
				{
					Filter = Resources.ImportFromExcelBL_ImporteerKlanten_Excel_Files___xls___xlsx,
					Multiselect = false,
				};
				// The main window handle is passed as owner of the dialog; cancelling returns
				// without any message.
				var result = dlgOpen.ShowDialog(Cytato.Data.Global.Data.MainHandle);
				if (result == DialogResult.OK)
				{
					file = dlgOpen.FileName;
				}
				else
				{
					return;
				}
			}
			// The sheet name is compared exactly, case included, so a sheet named "klant" is
			// reported as missing.
			const string werkblad = "Klant";
			if (File.Exists(file))
			{
				// Exceptie mogelijk als bestand in gebruik is.
				try
				{
					// Opening with FileShare.None fails while any other process holds the file,
					// such as a spreadsheet program with the workbook open. The stream is only a
					// probe and is closed at once, before the read-only query opens the file
					// again.
					var fs = new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
					fs.Dispose();
				}
				catch (Exception ex)
				{
					Wellevel.Framework.UI.MessageBox.ShowOK(ex.Message, MessageBoxIcon.Hand);
					return;
				}
				var xlFile = new ExcelQueryFactory()
				{
					FileName = file,
					ReadOnly = true
				};
				// A null list gets the third message; a sheet list without "Klant" gets the
				// second.
				var names = xlFile.GetWorksheetNames();
				if (names != null)
				{
					if (names.Any(w => w.Equals(werkblad)))
					{
						// LinqToExcel maps the sheet's columns onto ExcelImportKlant properties,
						// and ToList reads the whole sheet before any row is imported.
						var query = from x in xlFile.Worksheet<ExcelImportKlant>(werkblad) select x;
						var lijst = query.ToList();
						if (lijst.Any())
						{
							// Rows without a Naam are skipped silently; ImportKlant relies on Naam
							// being non-empty for its duplicate check and length cuts.
							foreach (var excelImportKlanttje in lijst.Where(k => !string.IsNullOrEmpty(k.Naam)))
							{
								ImportKlant(excelImportKlanttje);
							}
						}
						else
						{
							Wellevel.Framework.UI.MessageBox.ShowOK(string.Format(Resources.ImportFromExcelBL_ImporteerKlanten_1,werkblad,file), MessageBoxIcon.Hand);
						}
					}
					else
					{
						Wellevel.Framework.UI.MessageBox.ShowOK(string.Format(Resources.ImportFromExcelBL_ImporteerKlanten_2, werkblad, file), MessageBoxIcon.Hand);
					}
				}
				else
				{
					Wellevel.Framework.UI.MessageBox.ShowOK(string.Format(Resources.ImportFromExcelBL_ImporteerKlanten_3, file), MessageBoxIcon.Hand);
				}
			}
			else
			{
				Wellevel.Framework.UI.MessageBox.ShowOK(string.Format(Resources.ImportFromExcelBL_ImporteerKlanten_4, file), MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Turns one sheet row into a new Klant plus contacts and commits it. Values longer than
		/// the Klant limits are cut, and the full text is kept in Opmerking. The first overflowing
		/// value is stored as is, up to 500 characters. Each later one is appended on a new line
		/// and cut to 499 characters. Rows already present per KlantGevonden create nothing.
		/// </summary>
		private void ImportKlant(ExcelImportKlant excelImportKlant)
		{
			if (excelImportKlant == null)
			{
				return;
			}
			// Duplicates, whether earlier in the file or already in the database, are dropped
			// without a message; earlier rows are already committed, so they count here.
			if (KlantGevonden(excelImportKlant))
			{
				return;
			}
			var klant = new Klant(_uow);
			// The cast value is used as given; contacts created in MaakNieuweContactpersoon
			// receive the same value.
			klant.BusinessLogicDisabled = (Wellevel.Framework.Data.BusinessLogicDisabled)18;
			klant.Aanspreek = GeefAanspreekTitel(excelImportKlant);
			klant.Aanhef = GeefAanhefTitel(excelImportKlant);
			// Example: a 120-character name stores its first 80 characters in Naam and all 120 in
			// Opmerking; a 600-character name puts only the first 500 in Opmerking.
			if (excelImportKlant.Naam.Length <= 80)
			{
				klant.Naam = excelImportKlant.Naam;
			}
			else
			{
				klant.Naam = excelImportKlant.Naam.Substring(0, 80);
				// Naam is the first field that can overflow, so Opmerking is still empty here and
				// is assigned rather than appended.
				klant.Opmerking = excelImportKlant.Naam.Length <= 500 ? excelImportKlant.Naam : excelImportKlant.Naam.Substring(0, 500);
			}
			if (!string.IsNullOrEmpty(excelImportKlant.Naam2))
			{
				if (excelImportKlant.Naam2.Length <= 80)
				{
					klant.Naam2 = excelImportKlant.Naam2;
				}
				else
				{
					klant.Naam2 = excelImportKlant.Naam2.Substring(0, 80);
					if (string.IsNullOrEmpty(klant.Opmerking))
					{
						klant.Opmerking = excelImportKlant.Naam2.Length <= 500 ? excelImportKlant.Naam2 : excelImportKlant.Naam2.Substring(0, 500);
					}
					else
					{
						// Appending keeps earlier overflow text: with Naam already in Opmerking, a
						// 90-character Naam2 adds a newline and all 90 characters.
						klant.Opmerking = klant.Opmerking + (excelImportKlant.Naam2.Length <= 499 ? Environment.NewLine + excelImportKlant.Naam2 : Environment.NewLine + excelImportKlant.Naam2.Substring(0, 499));
					}
				}
			}
			if (!string.IsNullOrEmpty(excelImportKlant.Adres))
			{
				if (excelImportKlant.Adres.Length <= 80)
				{
					klant.Adres = excelImportKlant.Adres;
				}
				else
				{
					klant.Adres = excelImportKlant.Adres.Substring(0, 80);
					if (string.IsNullOrEmpty(klant.Opmerking))
					{
						klant.Opmerking = excelImportKlant.Adres.Length <= 500 ? excelImportKlant.Adres : excelImportKlant.Adres.Substring(0, 500);
					}
					else
					{
						klant.Opmerking = klant.Opmerking + (excelImportKlant.Adres.Length <= 499 ? Environment.NewLine + excelImportKlant.Adres : Environment.NewLine + excelImportKlant.Adres.Substring(0, 499));
					}
				}
			}
			// Called even when all three values are empty, so every customer gets a Gemeente;
			// empty parts become "." placeholders inside GeefGemeente.
			klant.Gemeente = GeefGemeente(excelImportKlant.Postcode, excelImportKlant.Woonplaats, excelImportKlant.Land);
			// The separate communication address is stored only when both addresses are filled and
			// differ, ignoring case. Otherwise CommunicatieAdres and CommunicatieGemeente stay
			// unset. Unlike the other fields, an overlong value here is cut without a copy in
			// Opmerking.
			if (!string.IsNullOrEmpty(excelImportKlant.CommunicatieAdres) && !string.IsNullOrEmpty(excelImportKlant.Adres) && !string.Equals(excelImportKlant.CommunicatieAdres, excelImportKlant.Adres, StringComparison.CurrentCultureIgnoreCase))
			{
				klant.CommunicatieAdres = excelImportKlant.CommunicatieAdres.Length <= 80 ? excelImportKlant.CommunicatieAdres : excelImportKlant.CommunicatieAdres.Substring(0, 80);
				klant.CommunicatieGemeente = GeefGemeente(excelImportKlant.CommunicatiePostcode, excelImportKlant.CommunicatieWoonplaats, excelImportKlant.CommunicatieLand);
			}
			if (!string.IsNullOrEmpty(excelImportKlant.Taal))
			{
				// Only the upper-cased first letter decides: "frans" gives F and Frans, and any
				// other letter falls back to Nederlands. An empty Taal leaves Taal unset here.
				switch (excelImportKlant.Taal.ToUpper().Substring(0,1))
				{
					case "N":
						klant.Taal = Taal.Nederlands;
						break;
					case "F":
						klant.Taal = Taal.Frans;
						break;
					case "D":
						klant.Taal = Taal.Duits;
						break;
					case "E":
						klant.Taal = Taal.Engels;
						break;
					default:
						klant.Taal = Taal.Nederlands;
						break;
				}
			}
			// Telefoon, Fax and Gsm share a 20-character limit and the same overflow rule as
			// Naam2.
			if (!string.IsNullOrEmpty(excelImportKlant.Telefoon))
			{
				if (excelImportKlant.Telefoon.Length <= 20)
				{
					klant.Telefoon = excelImportKlant.Telefoon;
				}
				else
				{
					klant.Telefoon = excelImportKlant.Telefoon.Substring(0, 20);
					if (string.IsNullOrEmpty(klant.Opmerking))
					{
						klant.Opmerking = excelImportKlant.Telefoon.Length <= 500 ? excelImportKlant.Telefoon : excelImportKlant.Telefoon.Substring(0, 500);
					}
					else
					{
						klant.Opmerking = klant.Opmerking + (excelImportKlant.Telefoon.Length <= 499 ? Environment.NewLine + excelImportKlant.Telefoon : Environment.NewLine + excelImportKlant.Telefoon.Substring(0, 499));
					}
				}
			}
			if (!string.IsNullOrEmpty(excelImportKlant.Fax))
			{
				if (excelImportKlant.Fax.Length <= 20)
				{
					klant.Fax = excelImportKlant.Fax;
				}
				else
				{
					klant.Fax = excelImportKlant.Fax.Substring(0, 20);
					if (string.IsNullOrEmpty(klant.Opmerking))
					{
						klant.Opmerking = excelImportKlant.Fax.Length <= 500 ? excelImportKlant.Fax : excelImportKlant.Fax.Substring(0, 500);
					}
					else
					{
						klant.Opmerking = klant.Opmerking + (excelImportKlant.Fax.Length <= 499 ? Environment.NewLine + excelImportKlant.Fax : Environment.NewLine + excelImportKlant.Fax.Substring(0, 499));
					}
				}
			}
			if (!string.IsNullOrEmpty(excelImportKlant.Gsm))
			{
				if (excelImportKlant.Gsm.Length <= 20)
				{
					klant.Gsm = excelImportKlant.Gsm;
				}
				else
				{
					klant.Gsm = excelImportKlant.Gsm.Substring(0, 20);
					if (string.IsNullOrEmpty(klant.Opmerking))
					{
						klant.Opmerking = excelImportKlant.Gsm.Length <= 500 ? excelImportKlant.Gsm : excelImportKlant.Gsm.Substring(0, 500);
					}
					else
					{
						klant.Opmerking = klant.Opmerking + (excelImportKlant.Gsm.Length <= 499 ? Environment.NewLine + excelImportKlant.Gsm : Environment.NewLine + excelImportKlant.Gsm.Substring(0, 499));
					}
				}
			}
			if (!string.IsNullOrEmpty(excelImportKlant.Email))
			{
				// An email of at most 80 characters that fails IsEmail is not stored; its text
				// plus an invalid-address marker goes to Opmerking. A longer one goes to Opmerking
				// unmarked.
				if (excelImportKlant.Email.Length <= 80)
				{
					if (excelImportKlant.Email.IsEmail())
					{
						klant.Email = excelImportKlant.Email;
					}
					else
					{
						var opm = excelImportKlant.Email + " > ongeldig e-mailadres";
						if (string.IsNullOrEmpty(klant.Opmerking))
						{
							klant.Opmerking = opm.Length <= 500 ? opm : excelImportKlant.Email;
						}
						else
						{
							klant.Opmerking = klant.Opmerking + (opm.Length <= 499 ? Environment.NewLine + opm : Environment.NewLine + excelImportKlant.Email);
						}
					}
				}
				else
				{
					if (string.IsNullOrEmpty(klant.Opmerking))
					{
						klant.Opmerking = excelImportKlant.Email.Length <= 500 ? excelImportKlant.Email : excelImportKlant.Email.Substring(0, 500);
					}
					else
					{
						klant.Opmerking = klant.Opmerking + (excelImportKlant.Email.Length <= 499 ? Environment.NewLine + excelImportKlant.Email : Environment.NewLine + excelImportKlant.Email.Substring(0, 499));
					}
				}
			}
			// The extra addresses are only taken when they fit in 80 characters and pass IsEmail;
			// anything else is dropped without a note.
			if (!string.IsNullOrEmpty(excelImportKlant.Email2))
			{
				if (excelImportKlant.Email2.Length <= 80)
				{
					if (excelImportKlant.Email2.IsEmail())
					{
						klant.Email2 = excelImportKlant.Email2;
					}
				}
			}
			if (!string.IsNullOrEmpty(excelImportKlant.Email3))
			{
				if (excelImportKlant.Email3.Length <= 80)
				{
					if (excelImportKlant.Email3.IsEmail())
					{
						klant.Email3 = excelImportKlant.Email3;
					}
				}
			}
			if (!string.IsNullOrEmpty(excelImportKlant.Email4))
			{
				if (excelImportKlant.Email4.Length <= 80)
				{
					if (excelImportKlant.Email4.IsEmail())
					{
						klant.Email4 = excelImportKlant.Email4;
					}
				}
			}
			// Every customer gets the currency found or created by GeefDefaultDevies.
			klant.Devies = GeefDefaultDevies();
			// Only numbers starting with "BE0" that pass IsValidBelgischBTWNr are stored; other
			// values are dropped and not copied to Opmerking.
			if (!string.IsNullOrEmpty(excelImportKlant.Ondernemingsnummer))
			{
				if (excelImportKlant.Ondernemingsnummer.Length > 3)
				{
					if (excelImportKlant.Ondernemingsnummer.Substring(0, 3) == "BE0")
					{
						if (excelImportKlant.Ondernemingsnummer.IsValidBelgischBTWNr())
						{
							klant.OndernemingsNr = excelImportKlant.Ondernemingsnummer;
						}
					}
				}
			}
			// Three outcomes: a valid IBAN with a valid or derivable BIC sets Iban and Bic. A
			// non-IBAN value that passes IsCreditCard against the country code of the customer's
			// Gemeente sets Bban, Iban and Bic through the conversions. Every other case keeps the
			// raw value in Opmerking.
			if (!string.IsNullOrEmpty(excelImportKlant.Bankrekening))
			{
				if (excelImportKlant.Bankrekening.IsIban() == StringExtensions.ValidationResult.Valid)
				{
					if (!string.IsNullOrEmpty(excelImportKlant.Bic))
					{
						if (excelImportKlant.Bic.IsBic())
						{
							klant.Iban = excelImportKlant.Bankrekening;
							klant.Bic = excelImportKlant.Bic;
						}
						else
						{
							// Example: a 16-character account and an 11-character BIC fit within
							// 100 (16 + 11 + 1 = 28), so both are noted, separated by a space.
							// Past 100, only the account, cut to 100, is noted.
							var opm = (excelImportKlant.Bankrekening.Length + excelImportKlant.Bic.Length + 1 <= 100 ? excelImportKlant.Bankrekening + " " + excelImportKlant.Bic : excelImportKlant.Bankrekening.Length <= 100 ? excelImportKlant.Bankrekening : excelImportKlant.Bankrekening.Substring(0, 100));
							if (string.IsNullOrEmpty(klant.Opmerking))
							{
								klant.Opmerking = opm;
							}
							else
							{
								klant.Opmerking = klant.Opmerking + Environment.NewLine + opm;
							}
						}
					}
					else
					{
						// With no BIC cell, the BIC is derived from the IBAN; when IbanToBic
						// yields nothing, the account is only noted.
						if (!string.IsNullOrEmpty(excelImportKlant.Bankrekening.IbanToBic()))
						{
							klant.Iban = excelImportKlant.Bankrekening;
							klant.Bic = excelImportKlant.Bankrekening.IbanToBic();
						}
						else
						{
							if (string.IsNullOrEmpty(klant.Opmerking))
							{
								klant.Opmerking = excelImportKlant.Bankrekening.Length <= 500 ? excelImportKlant.Bankrekening : excelImportKlant.Bankrekening.Substring(0, 500);
							}
							else
							{
								klant.Opmerking = klant.Opmerking + (excelImportKlant.Bankrekening.Length <= 499 ? Environment.NewLine + excelImportKlant.Bankrekening : Environment.NewLine + excelImportKlant.Bankrekening.Substring(0, 499));
							}
						}
					}
				}
				else
				{
					// Without a Land on the Gemeente there is no country code to check against, so
					// the value goes to Opmerking.
					if (klant.Gemeente?.Land != null)
					{
						if (excelImportKlant.Bankrekening.IsCreditCard(klant.Gemeente.Land.IcCode))
						{
							klant.Bban = excelImportKlant.Bankrekening;
							klant.Iban = excelImportKlant.Bankrekening.BbanToIban();
							klant.Bic = excelImportKlant.Bankrekening.BbanToBic();
						}
						else
						{
							if (string.IsNullOrEmpty(klant.Opmerking))
							{
								klant.Opmerking = excelImportKlant.Bankrekening.Length <= 500 ? excelImportKlant.Bankrekening : excelImportKlant.Bankrekening.Substring(0, 500);
							}
							else
							{
								klant.Opmerking = klant.Opmerking + (excelImportKlant.Bankrekening.Length <= 499 ? Environment.NewLine + excelImportKlant.Bankrekening : Environment.NewLine + excelImportKlant.Bankrekening.Substring(0, 499));
							}
						}
					}
					else
					{
						if (string.IsNullOrEmpty(klant.Opmerking))
						{
							klant.Opmerking = excelImportKlant.Bankrekening.Length <= 500 ? excelImportKlant.Bankrekening : excelImportKlant.Bankrekening.Substring(0, 500);
						}
						else
						{
							klant.Opmerking = klant.Opmerking + (excelImportKlant.Bankrekening.Length <= 499 ? Environment.NewLine + excelImportKlant.Bankrekening : Environment.NewLine + excelImportKlant.Bankrekening.Substring(0, 499));
						}
					}
				}
			}
			// Contactpersonen
			if (!string.IsNullOrEmpty(excelImportKlant.ContactNaam1))
			{
				// Contact slots 1 to 4 are handled alike; a slot is used only when its name is
				// filled, whatever its other columns hold.
				MaakNieuweContactpersoon(klant, excelImportKlant.ContactNaam1, excelImportKlant.ContactOmschrijving1, excelImportKlant.ContactTelefoon1, excelImportKlant.ContactGsm1, excelImportKlant.ContactEmail1, excelImportKlant.ContactNationaliteit1, excelImportKlant.ContactGeboortedatum1, excelImportKlant.ContactGeboortePostcode1, excelImportKlant.ContactGeboorteplaats1, excelImportKlant.ContactGeboorteLand1, excelImportKlant.ContactGeslacht1, excelImportKlant.ContactRijksregister1);
			}
			if (!string.IsNullOrEmpty(excelImportKlant.ContactNaam2))
			{
				MaakNieuweContactpersoon(klant, excelImportKlant.ContactNaam2, excelImportKlant.ContactOmschrijving2, excelImportKlant.ContactTelefoon2, excelImportKlant.ContactGsm2, excelImportKlant.ContactEmail2, excelImportKlant.ContactNationaliteit2, excelImportKlant.ContactGeboortedatum2, excelImportKlant.ContactGeboortePostcode2, excelImportKlant.ContactGeboorteplaats2, excelImportKlant.ContactGeboorteLand2, excelImportKlant.ContactGeslacht2, excelImportKlant.ContactRijksregister2);
			}
			if (!string.IsNullOrEmpty(excelImportKlant.ContactNaam3))
			{
				MaakNieuweContactpersoon(klant, excelImportKlant.ContactNaam3, excelImportKlant.ContactOmschrijving3, excelImportKlant.ContactTelefoon3, excelImportKlant.ContactGsm3, excelImportKlant.ContactEmail3, excelImportKlant.ContactNationaliteit3, excelImportKlant.ContactGeboortedatum3, excelImportKlant.ContactGeboortePostcode3, excelImportKlant.ContactGeboorteplaats3, excelImportKlant.ContactGeboorteLand3, excelImportKlant.ContactGeslacht3, excelImportKlant.ContactRijksregister3);
			}
			if (!string.IsNullOrEmpty(excelImportKlant.ContactNaam4))
			{
				MaakNieuweContactpersoon(klant, excelImportKlant.ContactNaam4, excelImportKlant.ContactOmschrijving4, excelImportKlant.ContactTelefoon4, excelImportKlant.ContactGsm4, excelImportKlant.ContactEmail4, excelImportKlant.ContactNationaliteit4, excelImportKlant.ContactGeboortedatum4, excelImportKlant.ContactGeboortePostcode4, excelImportKlant.ContactGeboorteplaats4, excelImportKlant.ContactGeboorteLand4, excelImportKlant.ContactGeslacht4, excelImportKlant.ContactRijksregister4);
			}
			// Commits the customer together with its contacts and any lookup objects created for
			// it, so KlantGevonden for the next rows sees this customer.
			_uow.CommitChanges();
		}

		/// <summary>
		/// Matches by name, ignoring case, and also by address when the row has one. Example: a row
		/// "ABC" with no address matches any customer named "abc"; with an address, both must
		/// match.
		/// </summary>
		private bool KlantGevonden(ExcelImportKlant excelImportKlant)
		{
			return string.IsNullOrEmpty(excelImportKlant.Adres) ? new XPQuery<Klant>(_uow).Any(k => k.Naam.ToUpper() == excelImportKlant.Naam.ToUpper()) : new XPQuery<Klant>(_uow).Any(k => k.Naam.ToUpper() == excelImportKlant.Naam.ToUpper() && k.Adres.ToUpper() == excelImportKlant.Adres.ToUpper());
		}

		/// <summary>
		/// Finds or creates the Gemeente for a postcode, place and country, comparing trimmed
		/// values without case. An empty postcode or place becomes ".", and the search uses only
		/// the parts given. The country is resolved first but is only used when a new Gemeente is
		/// created; an unknown country name creates a Land, and no name uses the default country.
		/// </summary>
		private Gemeente GeefGemeente(string pPostcode,string pWoonplaats,string pLand)
		{
			const string defaultValue = ".";
			var postcode = string.IsNullOrEmpty(pPostcode) ? defaultValue : pPostcode.Trim();
			var woonplaats = string.IsNullOrEmpty(pWoonplaats) ? defaultValue : pWoonplaats.Trim();
			var land = !string.IsNullOrEmpty(pLand) ? _uow.QueryInTransaction<Land>().FirstOrDefault(l => l.Naam.ToUpper() == pLand.ToUpper()) ?? MaakNieuwLand(pLand) : GeefDefaultLand();
			Gemeente gemeente;
			// The values are equal when both cells were empty (giving ".") or hold the same text;
			// either way both columns must match.
			if (postcode == woonplaats)
			{
				gemeente = _uow.QueryInTransaction<Gemeente>().FirstOrDefault(g => g.Postcode.ToUpper() == postcode.ToUpper() && g.Naam.ToUpper() == woonplaats.ToUpper()) ??
				               MaakNieuweGemeente(postcode, woonplaats, land);
			}
			else
			{
				// Example: postcode empty and place "Gent" searches by place name only, so an
				// existing Gent with any postcode is reused.
				if (postcode == defaultValue)
				{
					gemeente = _uow.QueryInTransaction<Gemeente>().FirstOrDefault(g => g.Naam.ToUpper() == woonplaats.ToUpper()) ??
					               MaakNieuweGemeente(postcode, woonplaats, land);
				}
				else if (woonplaats == defaultValue)
				{
					gemeente = _uow.QueryInTransaction<Gemeente>().FirstOrDefault(g => g.Postcode.ToUpper() == postcode.ToUpper()) ??
					               MaakNieuweGemeente(postcode, woonplaats, land);
				}
				else
				{
					gemeente = _uow.QueryInTransaction<Gemeente>().FirstOrDefault(g => g.Postcode.ToUpper() == postcode.ToUpper() && g.Naam.ToUpper() == woonplaats.ToUpper()) ??
					               MaakNieuweGemeente(postcode, woonplaats, land);
				}
			}

			return gemeente;
		}

		/// <summary>
		/// The postcode is cut to 20 characters and the place to 40; the object stays in the shared
		/// unit of work until ImportKlant commits.
		/// </summary>
		private Gemeente MaakNieuweGemeente(string pPostcode, string pWoonplaats, Land pLand)
		{
			var gemeente = new Gemeente(_uow)
			{
				Postcode =  pPostcode.Length <= 20 ? pPostcode : pPostcode.Substring(0,20),
				Naam = pWoonplaats.Length <= 40 ? pWoonplaats : pWoonplaats.Substring(0, 40),
				Land = pLand,
			};
			return gemeente;
		}

		/// <summary>
		/// An empty title cell takes the default title; any other text reuses a title with the same
		/// text, ignoring case, or creates one cut to 40 characters.
		/// </summary>
		private Aanspreektitel GeefAanspreekTitel(ExcelImportKlant excelImportKlant)
		{
			return string.IsNullOrEmpty(excelImportKlant.Aanspreek) ? GeefDefaultAanspreekTitel() : _uow.QueryInTransaction<Aanspreektitel>().FirstOrDefault(a => a.Titel.ToUpper() == excelImportKlant.Aanspreek.ToUpper()) ?? MaakNieuweAanspreekTitel(excelImportKlant.Aanspreek);
		}
		/// <summary>
		/// Same lookup as GeefAanspreekTitel, but the default for an empty cell is chosen by the
		/// DefaultValueAanhef flag.
		/// </summary>
		private Aanspreektitel GeefAanhefTitel(ExcelImportKlant excelImportKlant)
		{
			return string.IsNullOrEmpty(excelImportKlant.Aanhef) ? GeefDefaultAanhefTitel() : _uow.QueryInTransaction<Aanspreektitel>().FirstOrDefault(a => a.Titel.ToUpper() == excelImportKlant.Aanhef.ToUpper()) ?? MaakNieuweAanspreekTitel(excelImportKlant.Aanhef);
		}

		/// <summary>
		/// A title flagged as default or with empty text is accepted; when none exists, an
		/// empty-text title is created, which later calls then find in the same unit of work.
		/// </summary>
		private Aanspreektitel GeefDefaultAanspreekTitel()
		{
			return _uow.QueryInTransaction<Aanspreektitel>().FirstOrDefault(a => a.IsDefaultValue || a.Titel == "") ?? MaakNieuweDefaultAanspreekTitel();
		}

		private Aanspreektitel GeefDefaultAanhefTitel()
		{
			return _uow.QueryInTransaction<Aanspreektitel>().FirstOrDefault(a => a.DefaultValueAanhef || a.Titel == "") ?? MaakNieuweDefaultAanspreekTitel();
		}

		private Land GeefDefaultLand()
		{
			// Any of the four conditions selects a country, and the first match the query returns
			// wins. When none exists, a Land with the fixed values of MaakNieuwDefaultLand is
			// created.
			return _uow.QueryInTransaction<Land>().FirstOrDefault(l => l.IsDefaultValue || l.IcCode.ToUpper() == "BE" || l.Naam.ToUpper() == "BELGIE" || l.Naam == "België") ?? MaakNieuwDefaultLand();
		}

		private Devies GeefDefaultDevies()
		{
			// A currency flagged as default or with code EUR is reused; otherwise
			// MaakNieuwDefaultDevies creates one with code EUR.
			return _uow.QueryInTransaction<Devies>().FirstOrDefault(d => d.IsDefaultValue || d.Code.ToUpper() == "EUR") ?? MaakNieuwDefaultDevies();
		}

		private Aanspreektitel MaakNieuweAanspreekTitel(string titel)
		{
			const int lengte = 40;
			return new Aanspreektitel(_uow)
			{
				Titel = titel.Length <= lengte ? titel : titel.Substring(0,lengte),
			};
		}
		private Aanspreektitel MaakNieuweDefaultAanspreekTitel()
		{
			return MaakNieuweAanspreekTitel("");
		}

		/// <summary>
		/// A country created from a free-text name has its name cut to 30 characters, an empty
		/// IcCode and IcNummer 0.
		/// </summary>
		private Land MaakNieuwLand(string landnaam)
		{
			const int lengte = 30;
			var land = new Land(_uow)
			{
				Naam = landnaam.Length <= lengte ? landnaam : landnaam.Substring(0,lengte),
				IcCode = "",
				IcNummer = 0,
			};
			return land;
		}

		private Land MaakNieuwDefaultLand()
		{
			var land = new Land(_uow)
			{
				Naam = "België",
				IcCode = "BE",
				IcNummer = 56,
			};
			return land;
		}

		private Devies MaakNieuwDefaultDevies()
		{
			var devies = new Devies(_uow)
			{
				Code = "EUR",
				Koers = 1,
				Afrond = 2,
			};
			return devies;
		}

		/// <summary>
		/// Creates one active Klantcommunicatie linked to the customer. Each optional value is set
		/// only when filled, with texts cut to their limits: 80 for name and description, 20 for
		/// phones, 50 for nationality and 15 for Rijksregister. Emails longer than 80 characters or
		/// failing IsEmail are dropped. The birth postcode and country are used only when a birth
		/// place is given.
		/// </summary>
		private void MaakNieuweContactpersoon(Klant pKlant, string pContactNaam, string pContactOmschrijving, string pTelefoon, string pGsm,
		                                      string pEmail, string pContactNationaliteit, string pContactGeboortedatum,
		                                      string pContactGeboortePostcode, string pContactGeboorteplaats,
		                                      string pContactGeboorteLand, string pContactGeslacht, string pContactRijksregister)
		{
			var contact = new Klantcommunicatie(_uow);
			contact.BusinessLogicDisabled = (Wellevel.Framework.Data.BusinessLogicDisabled)18;
			contact.Klant = pKlant;
			contact.Actief = true;
			// pContactNaam is non-empty here because ImportKlant calls this only for a filled
			// name.
			contact.Naam =  pContactNaam.Length <= 80 ? pContactNaam : pContactNaam.Substring(0,80);
			if (!string.IsNullOrEmpty(pContactOmschrijving))
			{
				contact.Omschrijving = pContactOmschrijving.Length <= 80 ? pContactOmschrijving : pContactOmschrijving.Substring(0,80);
			}
			if (!string.IsNullOrEmpty(pTelefoon))
			{
				contact.Telefoon = pTelefoon.Length <= 20
				                   	? pTelefoon
				                   	: pTelefoon.Substring(0, 20);
			}
			if (!string.IsNullOrEmpty(pGsm))
			{
				contact.Gsm = pGsm.Length <= 20 ? pGsm : pGsm.Substring(0, 20);
			}
			if (!string.IsNullOrEmpty(pEmail))
			{
				if (pEmail.Length <= 80)
				{
					if (pEmail.IsEmail())
					{
						contact.Email = pEmail;
					}
				}
			}
			if (!string.IsNullOrEmpty(pContactNationaliteit))
			{
				contact.Nationaliteit = pContactNationaliteit.Length <= 50
				                        	? pContactNationaliteit
				                        	: pContactNationaliteit.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(pContactGeboortedatum))
			{
				try
				{
					// Convert.ToDateTime parses with the current culture; text it cannot parse
					// leaves Geboortedatum unset, and the import continues.
					contact.Geboortedatum = Convert.ToDateTime(pContactGeboortedatum);
				}
				catch { }
			}
			if (!string.IsNullOrEmpty(pContactGeboorteplaats))
			{
				// Uses the same find-or-create logic as the customer address, so a birth place can
				// add new Gemeente and Land records.
				contact.BirthCity = GeefGemeente(pContactGeboortePostcode, pContactGeboorteplaats, pContactGeboorteLand);
			}
			if (!string.IsNullOrEmpty(pContactGeslacht))
			{
				// Only the first letter counts: "Vrouw" gives V, "man" gives M, and any other
				// letter gives NietVanToepassing.
				switch (pContactGeslacht.ToUpper().Substring(0, 1))
				{
					case "M":
						contact.Geslacht = Geslacht.Man;
						break;
					case "V":
						contact.Geslacht = Geslacht.Vrouw;
						break;
					default:
						contact.Geslacht = Geslacht.NietVanToepassing;
						break;
				}
			}
			if (!string.IsNullOrEmpty(pContactRijksregister))
			{
				contact.Rijksregister = pContactRijksregister.Length <= 15
				                        	? pContactRijksregister
				                        	: pContactRijksregister.Substring(0, 15);
			}

		}

		/// <summary>
		/// Entry point: passing an empty path makes ImporteerKlanten open the file dialog.
		/// </summary>
		public void Import()
		{
			ImporteerKlanten("");
		}

		#endregion
	}
}
