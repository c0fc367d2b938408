/*
 * Moves an AlgemeneVergadering and its related records between the XPO database and an XML file,
 * in both directions. Import reads an AvaSyndicData file and can replace a stored meeting that has
 * the same Vergadering_SID. It then rebuilds the meeting, its presences, proxies, agenda items,
 * report texts, key shares, parent links and votes inside one explicit transaction that holds two
 * commits. Export refuses a meeting whose Stop is unset, flattens the meeting and its collections
 * into fresh AvaSyndicData lists, and serializes them to the given file. Records are linked
 * through SIDs on both sides, and -1 marks a missing proxy holder, agenda type or parent.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.Xpo;
using Wellevel.Framework.UI;
using MessageBox = Wellevel.Framework.UI.MessageBox;
using Cytato.Data.Modules.AVA.Data;
using Cytato.Data.Modules.AVA.Data.Enums;
using Cytato.Data.Modules.NAW.Data.Enums;

#endregion

namespace Cytato.Data.Ava.Modules.AVA.Data
{
	/// <summary>
	/// Holds no fields. Every method works only on the AvaSyndicData, UnitOfWork and
	/// AlgemeneVergadering passed to it, so one instance can serve any number of imports and
	/// exports.
	/// </summary>
	public class XmlHelper
	{
		#region XmlHelper

		/// <summary>
		/// Runs last in the import, after presences and agenda items have been committed, because
		/// each vote is linked by looking up its Aanwezigheid and its agenda item by SID in the
		/// meeting's collections.
		/// </summary>
		private void CreateStemmen(AvaSyndicData exportElement, UnitOfWork uow, AlgemeneVergadering algemenevergadering)
		{
			foreach (StemElement stemElement in exportElement.LijstStemmen)
			{
				var aanwezigheid = algemenevergadering.AanwezigheidCollection.FirstOrDefault(a => a.Aanwezigheid_SID == Convert.ToInt32(stemElement.AanwezigheidSid));
				// A vote is dropped when its presence is missing or has no positive Aandeel.
				// CreateAanwezigheden never creates Eigenaar presences with a zero share, so votes
				// cast by those owners fall out here.
				if (aanwezigheid == null || aanwezigheid.Aandeel <= 0.00m)
				{
					continue;
				}

				// The Stem is not added to any list by hand. Constructing it with the UnitOfWork
				// makes XPO track it, and the next CommitChanges saves it. If no agenda item has
				// the given SID, the agenda reference stays null.
				var stem = new Stem(uow)
				{
					Aandeel = stemElement.Aandeel,
					AandeelSleutel = stemElement.AandeelSleutel,
					Aanwezigheid = aanwezigheid,
					AlgemeneVergaderingAgendapunt = algemenevergadering.AlgemeneVergaderingAgendapuntCollection.FirstOrDefault(a => a.AlgemenevergaderingAgendapunt_SID == Convert.ToInt32(stemElement.AlgemeneVergaderingAgendapuntSid)),
					Guid = stemElement.GuidStem
				};
			}
		}

		/// <summary>
		/// Second pass over the agenda list. It runs after CreateAgendapunten and the first commit,
		/// so both child and parent already exist, whatever order the file lists them in.
		/// </summary>
		private void CreateAgendapuntenParents(AvaSyndicData exportElement, AlgemeneVergadering algemenevergadering)
		{
			foreach (var element in exportElement.LijstAgendapunten)
			{
				// -1 is the value the export writes for an item with no parent.
				if (element.AlgemeneVergaderingAgendapuntParent == -1)
				{
					continue;
				}

				var id = element.AlgemeneVergaderingAgendapuntSid;
				var parentId = element.AlgemeneVergaderingAgendapuntParent;
				// Both ends are searched only among items tied to this meeting. If either lookup
				// finds nothing, the link is left unset and no error is raised.
				var agendapunt = algemenevergadering.AlgemeneVergaderingAgendapuntCollection.FirstOrDefault(a => a.AlgemenevergaderingAgendapunt_SID == id && a.AlgemeneVergadering != null && a.AlgemeneVergadering.ID == algemenevergadering.ID);
				var agendapuntParent = algemenevergadering.AlgemeneVergaderingAgendapuntCollection.FirstOrDefault(a => a.AlgemenevergaderingAgendapunt_SID == parentId && a.AlgemeneVergadering != null && a.AlgemeneVergadering.ID == algemenevergadering.ID);
				if (agendapunt != null && agendapuntParent != null)
				{
					agendapunt.AlgemeneVergaderingAgendapuntParent = agendapuntParent;
				}
			}
		}

		private void CreateGebouwPrivatiefVerdeelsleutel(AvaSyndicData exportElement, AlgemeneVergadering algemeneVergadering, UnitOfWork uow)
		{
			foreach (PrivatiefGebouwSleutelElement prive in exportElement.LijstPrivatiefGebouwSleutel)
			{
				// Each key share is kept only through the UnitOfWork and its AlgemeneVergadering
				// reference, and it is saved on the next CommitChanges.
				var privatieVerdeelSleutel = new PrivatiefGebouwVerdeelSleutel(uow)
				{
					AlgemeneVergadering = algemeneVergadering,
					GebouwVerdeelSleutel = prive.Gebouwverdeelsleutel,
					PrivatiefId = prive.PrivatiefId,
					Aandeel = prive.Aandeel
				};
			}
		}

		private void CreateVerslag(AvaSyndicData exportElement, AlgemeneVergadering algemenevergadering)
		{
			// Each entry overwrites all four report texts. With several entries the last one wins;
			// an empty list leaves the fields as they were.
			foreach (var verslagElement in exportElement.LijstVerslag)
			{
				algemenevergadering.Verslag = verslagElement.Verslag;
				algemenevergadering.VerslagF = verslagElement.VerslagF;
				algemenevergadering.VerslagD = verslagElement.VerslagD;
				algemenevergadering.VerslagE = verslagElement.VerslagE;
			}
		}

		/// <summary>
		/// Creates or refreshes one agenda item per list entry. Parent links are left for
		/// CreateAgendapuntenParents, because a parent may appear later in the list than its child.
		/// </summary>
		private void CreateAgendapunten(AvaSyndicData exportElement, UnitOfWork uow, AlgemeneVergadering algemenevergadering)
		{
			foreach (AgendapuntElement agendapuntElement in exportElement.LijstAgendapunten)
			{
				var idAlgemeneVergaderingAgendapunt = agendapuntElement.AlgemeneVergaderingAgendapuntSid;
				// A stored item with the same SID that belongs to this meeting is updated in
				// place; otherwise a new item is created in the UnitOfWork.
				var avgAgendaPunt = new XPQuery<AlgemeneVergaderingAgendapunt>(uow).FirstOrDefault(a => a.AlgemenevergaderingAgendapunt_SID == idAlgemeneVergaderingAgendapunt && a.AlgemeneVergadering != null && a.AlgemeneVergadering.ID == algemenevergadering.ID) ??
				                        new AlgemeneVergaderingAgendapunt(uow);
				avgAgendaPunt.AlgemeneVergadering = algemenevergadering;
				avgAgendaPunt.Algemenevergadering_SID = Convert.ToInt32(agendapuntElement.AlgemenevergaderingSid);
				avgAgendaPunt.Agendapunt_SID = Convert.ToInt32(agendapuntElement.AgendapuntSid);
				avgAgendaPunt.AlgemenevergaderingAgendapunt_SID = Convert.ToInt32(agendapuntElement.AlgemeneVergaderingAgendapuntSid);
				avgAgendaPunt.Code = agendapuntElement.Code;
				// StemDatum starts at SqlDateTime.MinValue, the earliest value SQL Server's
				// datetime type accepts; DateTime.MinValue lies below that range.
				avgAgendaPunt.StemDatum = SqlDateTime.MinValue.Value;

				avgAgendaPunt.BetreftN = agendapuntElement.BetreftN;
				avgAgendaPunt.BetreftF = agendapuntElement.BetreftF;
				avgAgendaPunt.BetreftD = agendapuntElement.BetreftD;
				avgAgendaPunt.BetreftE = agendapuntElement.BetreftE;
				// The type is matched on its database ID. The export writes -1 when an item has no
				// type; that finds nothing here and leaves the type unset.
				var agendapuntType = new XPQuery<AgendapuntType>(uow).FirstOrDefault(a => a.ID == agendapuntElement.AgendapuntType);
				if (agendapuntType != null)
				{
					avgAgendaPunt.AgendapuntType = agendapuntType;
				}

				avgAgendaPunt.OmschrijvingN = agendapuntElement.OmschrijvingN;
				avgAgendaPunt.OmschrijvingF = agendapuntElement.OmschrijvingF;
				avgAgendaPunt.OmschrijvingD = agendapuntElement.OmschrijvingD;
				avgAgendaPunt.OmschrijvingE = agendapuntElement.OmschrijvingE;
				avgAgendaPunt.Aanvrager = agendapuntElement.Aanvrager;
				avgAgendaPunt.StemmingSchriftelijk = agendapuntElement.StemmingSchriftelijk;
				// Maps the majority name written by the export back to the enum. Helft must match
				// exactly, while the other names are compared ignoring case under the current
				// culture. An unrecognised name leaves the property unchanged, which for a new
				// item is the enum's default.
				if (agendapuntElement.BenodigdeMeerderheid == BenodigdeMeerderheid.Helft.ToString())
				{
					avgAgendaPunt.BenodigdeMeerderheid = BenodigdeMeerderheid.Helft;
				}
				else if (string.Equals(agendapuntElement.BenodigdeMeerderheid, BenodigdeMeerderheid.Drievierde.ToString(), StringComparison.CurrentCultureIgnoreCase))
				{
					avgAgendaPunt.BenodigdeMeerderheid = BenodigdeMeerderheid.Drievierde;
				}
				else if (string.Equals(agendapuntElement.BenodigdeMeerderheid, BenodigdeMeerderheid.Viervijfde.ToString(), StringComparison.CurrentCultureIgnoreCase))
				{
					avgAgendaPunt.BenodigdeMeerderheid = BenodigdeMeerderheid.Viervijfde;
				}
				else if (string.Equals(agendapuntElement.BenodigdeMeerderheid, BenodigdeMeerderheid.Tweederde.ToString(), StringComparison.CurrentCultureIgnoreCase))
				{
					avgAgendaPunt.BenodigdeMeerderheid = BenodigdeMeerderheid.Tweederde;
				}
				else if (string.Equals(agendapuntElement.BenodigdeMeerderheid, BenodigdeMeerderheid.Unanimiteit.ToString(), StringComparison.CurrentCultureIgnoreCase))
				{
					avgAgendaPunt.BenodigdeMeerderheid = BenodigdeMeerderheid.Unanimiteit;
				}
				else if (string.Equals(agendapuntElement.BenodigdeMeerderheid, BenodigdeMeerderheid.Geen.ToString(), StringComparison.CurrentCultureIgnoreCase))
				{
					avgAgendaPunt.BenodigdeMeerderheid = BenodigdeMeerderheid.Geen;
				}

				// Parsed with the invariant culture to match ExportAgendapunten, which writes
				// AanvraagDatum with ToString(CultureInfo.InvariantCulture) in month/day/year
				// order. The round trip then does not depend on the machine's regional settings.
				avgAgendaPunt.AanvraagDatum = Convert.ToDateTime(agendapuntElement.AanvraagDatum, CultureInfo.InvariantCulture);
				avgAgendaPunt.Nummer = agendapuntElement.Nummer;
				avgAgendaPunt.Sleutelomschrijving = agendapuntElement.Sleutelomschrijving;
			}
		}

		/// <summary>
		/// Runs after CreateAanwezigheden because each proxy detail copies its Aandeel from a
		/// presence of the same meeting.
		/// </summary>
		private void CreateVolmachten(AvaSyndicData exportElement, UnitOfWork uow, AlgemeneVergadering algemenevergadering)
		{
			foreach (VolmachtElement volmacht in exportElement.LijstVolmachten)
			{
				var newVolmacht = new Volmacht(uow)
				{
					AnderDanEigenaar = volmacht.AnderDanEigenaar,
					Eigenaar = volmacht.EigenaarSid,
					OntvangenOp = volmacht.OntvangenOp,
					Opmerking = volmacht.Opmerking,
					Type = volmacht.VolmachtType,
					UitAva = volmacht.UitAva,
					Vergadering = algemenevergadering,
					VolmachthebberAandeel = volmacht.VolmachthebberAandeel,
					VolmachtSid = volmacht.VolmachtSid,
					Geldig = volmacht.Geldig
				};
				// -1 is the value the export writes when there is no holder; in that case
				// Volmachthebber keeps its default.
				if (volmacht.VolmachthebberSid > -1)
				{
					newVolmacht.Volmachthebber = volmacht.VolmachthebberSid;
				}

				// Adding the proxy to VolmachtCollection at once lets the detail loop below find
				// it by VolmachtSid before anything is committed.
				algemenevergadering.VolmachtCollection.Add(newVolmacht);
			}

			foreach (var detailElement in exportElement.LijstVolmachtDetails)
			{
				var detail = new VolmachtDetail(uow)
				{
					Volmacht = algemenevergadering.VolmachtCollection.FirstOrDefault(a => a.VolmachtSid == detailElement.VolmachtSid),
					Privatief = detailElement.PrivatiefSid
				};
				// The detail's Aandeel comes from the presence whose Klant equals the proxy's
				// Eigenaar and whose PrivatiefId equals the detail's Privatief. If no such
				// presence exists, for example an Eigenaar skipped for a zero share, the detail
				// keeps its default Aandeel.
				var aanwezigheidVolmacht = algemenevergadering.AanwezigheidCollection.FirstOrDefault(l => l.Klant == detail.Volmacht.Eigenaar && l.PrivatiefId == detail.Privatief);
				if (aanwezigheidVolmacht != null)
				{
					detail.Aandeel = aanwezigheidVolmacht.Aandeel;
				}
			}
		}

		private void CreateAanwezigheden(AvaSyndicData exportElement, UnitOfWork uow, AlgemeneVergadering algemenevergadering)
		{
			// One query object serves every lookup in the loop.
			var aanwezigheden = new XPQuery<Aanwezigheid>(uow);
			foreach (var aanwezigheidElement in exportElement.LijstAanwezigheden)
			{
				var aandeel = Convert.ToDecimal(aanwezigheidElement.Aandeel);
				// Owners with a zero share are not imported. For example, Aandeel "0" with type
				// "Eigenaar" is skipped, while the same share with any other type text is kept.
				if (aandeel == 0m && aanwezigheidElement.AanwezigheidsType == AanwezigheidsType.Eigenaar.ToString())
				{
					continue;
				}

				var idAanwezigheid = Convert.ToInt32(aanwezigheidElement.AanwezigheidSid);
				// Reuses a stored presence with the same SID in this meeting; otherwise creates a
				// new one.
				var aanwezigheid = aanwezigheden.FirstOrDefault(a => a.Aanwezigheid_SID == idAanwezigheid && a.AlgemeneVergadering != null && a.AlgemeneVergadering.ID == algemenevergadering.ID) ?? new Aanwezigheid(uow);
				aanwezigheid.AlgemeneVergadering = algemenevergadering; 
				// Only these four exact names are recognised. Any other value leaves Taal
				// unchanged.
				switch (aanwezigheidElement.Taal)
				{
					case "Nederlands":
						aanwezigheid.Taal = Taal.Nederlands;
						break;
					case "Frans":
						aanwezigheid.Taal = Taal.Frans;
						break;
					case "Duits":
						aanwezigheid.Taal = Taal.Duits;
						break;
					case "Engels":
						aanwezigheid.Taal = Taal.Engels;
						break;
				}

				aanwezigheid.PrivatiefKlant = aanwezigheidElement.PrivatiefKlant;
				aanwezigheid.Privatief = aanwezigheidElement.Privatief;
				aanwezigheid.PrivatiefId = aanwezigheidElement.PrivatiefSid;
				aanwezigheid.Klant = aanwezigheidElement.KlantSid;
				// Leading spaces are trimmed so that the name comparison in the Guid lookup below
				// matches presences regardless of indentation in the file.
				aanwezigheid.Naam = aanwezigheidElement.KlantNaam.TrimStart();
				aanwezigheid.Aandeel = aandeel;
				aanwezigheid.Aanwezigheid_SID = Convert.ToInt32(aanwezigheidElement.AanwezigheidSid);
				// Any text other than the exact name Eigenaar becomes Volmachthebber.
				aanwezigheid.Type = aanwezigheidElement.AanwezigheidsType == AanwezigheidsType.Eigenaar.ToString() ? AanwezigheidsType.Eigenaar : AanwezigheidsType.Volmachthebber;
				aanwezigheid.Nummer = aanwezigheidElement.NummerField;
				// Gives presences that share Klant and Naam within the meeting a single Guid. The
				// first one that already holds a non-empty Guid lends it; otherwise a fresh Guid
				// is made. ExportAanwezigheid resolves proxy holders through these Guids.
				aanwezigheid.Guid = algemenevergadering.AanwezigheidCollection.FirstOrDefault(a => a.Klant == aanwezigheid.Klant && a.Naam == aanwezigheid.Naam && a.Guid != Guid.Empty)?.Guid ?? Guid.NewGuid();
			}
		}

		private AlgemeneVergadering CreateAlgemeneVergadering(AvaSyndicData exportElement, UnitOfWork uow)
		{
			var vergaderingSid = Convert.ToInt32(exportElement.AlgemenevergaderingElement.VergaderingSid);
			// Datum and Tijdstip fall back to DateTime.MinValue when absent; otherwise they are
			// parsed with the invariant culture, mirroring the export. The file's
			// SyndicExportVersie is kept, the running application's version becomes
			// AvaImportVersie, and the other two version stamps are cleared. The meeting always
			// starts with Sluimerend false.
			var newVergadering = new AlgemeneVergadering(uow)
			{
				Vergadering_SID = vergaderingSid,
				Gebouw = exportElement.AlgemenevergaderingElement.Gebouw,
				Sluimerend = false,
				Datum = (exportElement.AlgemenevergaderingElement.Datum != null) ? Convert.ToDateTime(exportElement.AlgemenevergaderingElement.Datum, CultureInfo.InvariantCulture) : DateTime.MinValue,
				Opmerking = exportElement.AlgemenevergaderingElement.Opmerking,
				Locatie = exportElement.AlgemenevergaderingElement.Locatie,
				Betreft = exportElement.AlgemenevergaderingElement.Betreft,
				ControleRechtsgeldigheid = Convert.ToBoolean(exportElement.AlgemenevergaderingElement.ControleRechtsgeldigheid),
				GebouwVerdeelSleutel = exportElement.AlgemenevergaderingElement.GebouwVerdeelSleutel,
				VolgensTaal = exportElement.AlgemenevergaderingElement.VolgensTaal,
				Tijdstip = (exportElement.AlgemenevergaderingElement.Tijdstip != null) ? Convert.ToDateTime(exportElement.AlgemenevergaderingElement.Tijdstip, CultureInfo.InvariantCulture) : DateTime.MinValue,
				OmschrijvingSleutel = exportElement.AlgemenevergaderingElement.Sleutelomschrijving,
				SyndicExportVersie = ((Cytato.Data.Modules.AVA.Data.Version)exportElement).SyndicExportVersie,
				AvaImportVersie = Application.ProductVersion,
				AvaExportVersie = null,
				SyndicImportVersie = null
			};
			return newVergadering;
		}

		#endregion

		#region Exports

		private void ExportVerslag(AvaSyndicData exportAvaImportSyndic, AlgemeneVergadering algemenevergadering)
		{
			// Always adds exactly one VerslagElement, so importing the file sets the report texts
			// once.
			var verslagElement = new VerslagElement
			{
				Verslag = algemenevergadering.Verslag,
				VerslagF = algemenevergadering.VerslagF,
				VerslagD = algemenevergadering.VerslagD,
				VerslagE = algemenevergadering.VerslagE,
			};
			exportAvaImportSyndic.LijstVerslag.Add(verslagElement);
		}

		private void ExportStemmen(AvaSyndicData exportAvaImportSyndic, AlgemeneVergadering algemenevergadering)
		{
			// Votes are reached only through the meeting's agenda items, so a vote whose agenda
			// item is outside this collection is not written.
			foreach (AlgemeneVergaderingAgendapunt algemeneVergaderingAgendapunt in algemenevergadering.AlgemeneVergaderingAgendapuntCollection)
			{
				foreach (Stem stem in algemeneVergaderingAgendapunt.StemCollection)
				{
					// Both references are required because the element stores their SIDs, which
					// CreateStemmen uses to relink the vote on import.
					if (stem.AlgemeneVergaderingAgendapunt == null || stem.Aanwezigheid == null)
					{
						continue;
					}

					var stemElement = new StemElement
					{
						AlgemeneVergaderingAgendapuntSid = stem.AlgemeneVergaderingAgendapunt.AlgemenevergaderingAgendapunt_SID,
						AanwezigheidSid = stem.Aanwezigheid.Aanwezigheid_SID,
						Aandeel = stem.Aandeel,
						BerekendAandeel = stem.BerekendAandeel,
						BerekendAandeelGebruiken = stem.BerekendAandeelGebruiken,
						StemVoor = stem.StemVoor,
						StemTegen = stem.StemTegen,
						StemOnthouding = stem.StemOnthouding,
						StemResultaat = stem.StemResultaat.ToString(),
						GuidStem = stem.Guid,
						Aanwezig = stem.Aanwezig
					};
					exportAvaImportSyndic.LijstStemmen.Add(stemElement);
				}
			}
		}

		private void ExportAgendapunten(AvaSyndicData exportAvaImportSyndic, AlgemeneVergadering algemenevergadering)
		{
			foreach (var agendapunt in algemenevergadering.AlgemeneVergaderingAgendapuntCollection)
			{
				// A missing type or parent is written as -1, the value the import checks for.
				// Totals, counts and Resultaat are exported as stored; CreateAgendapunten reads
				// back only the descriptive fields, not these figures.
				var agendapuntElement = new AgendapuntElement
				{
					AlgemeneVergaderingAgendapuntSid = agendapunt.AlgemenevergaderingAgendapunt_SID,
					Code = agendapunt.Code,
					BetreftN = agendapunt.BetreftN,
					BetreftF = agendapunt.BetreftF,
					BetreftD = agendapunt.BetreftD,
					BetreftE = agendapunt.BetreftE,
					AgendapuntType = agendapunt.AgendapuntType?.ID ?? -1,
					OmschrijvingN = agendapunt.OmschrijvingN,
					OmschrijvingF = agendapunt.OmschrijvingF,
					OmschrijvingD = agendapunt.OmschrijvingD,
					OmschrijvingE = agendapunt.OmschrijvingE,
					AlgemeneVergaderingAgendapuntParent = agendapunt.AlgemeneVergaderingAgendapuntParent?.ID ?? -1,
					Aanvrager = agendapunt.Aanvrager,
					AanvraagDatum = agendapunt.AanvraagDatum.ToString(CultureInfo.InvariantCulture),
					TotaalEigenaars = agendapunt.TotaalEigenaars,
					TotaalEigenaarsAanwezig = agendapunt.TotaalEigenaarsAanwezig,
					TotaalEigenaarsVolmacht = agendapunt.TotaalEigenaarsVolmacht,
					TotaalAandelen = agendapunt.TotaalAandelen,
					TotaalAandelenAanwezig = agendapunt.TotaalAandelenAanwezig,
					TotaalAandelenVolmacht = agendapunt.TotaalAandelenVolmacht,
					VolledigGeteld = agendapunt.VolledigGeteld,
					Resultaat = agendapunt.Resultaat.ToString(),
					AantalEigenaarsVoor = agendapunt.AantalEigenaarsVoor,
					AantalEigenaarsTegen = agendapunt.AantalEigenaarsTegen,
					AantalEigenaarsOnthouding = agendapunt.AantalEigenaarsOnthouding,
					AantalAandelenVoor = agendapunt.AantalAandelenVoor,
					AantalAandelenTegen = agendapunt.AantalAandelenTegen,
					AantalAandelenOnthouding = agendapunt.AantalAandelenOnthouding,
					AantalEigenaarsGeldig = agendapunt.AantalEigenaarsGeldig,
					AantalEigenaarsOngeldig = agendapunt.AantalEigenaarsOngeldig,
					AantalEigenaarsBlanco = agendapunt.AantalEigenaarsBlanco,
					AantalAandelenGeldig = agendapunt.AantalAandelenGeldig,
					AantalAandelenOngeldig = agendapunt.AantalAandelenOngeldig,
					AantalAandelenBlanco = agendapunt.AantalAandelenBlanco,
					BenodigdeMeerderheid = agendapunt.BenodigdeMeerderheid.ToString(),
					StemmingSchriftelijk = agendapunt.StemmingSchriftelijk,
					TotaalStemmenGeldig = agendapunt.TotaalStemmenGeldig,
					TotaalAandelenGeldig = agendapunt.TotaalAandelenGeldig
				};
				exportAvaImportSyndic.LijstAgendapunten.Add(agendapuntElement);
			}
		}

		private void ExportVolmacht(AvaSyndicData exportAvaImportSyndic, AlgemeneVergadering algemenevergadering)
		{
			foreach (var volmacht in algemenevergadering.VolmachtCollection)
			{
				// VolmachthebberSid is -1 when there is no holder, the value CreateVolmachten
				// treats as none.
				var element = new VolmachtElement
				{
					VergaderingSid = algemenevergadering.Vergadering_SID,
					AnderDanEigenaar = volmacht.AnderDanEigenaar,
					EigenaarSid = Convert.ToInt32(volmacht.Eigenaar),
					OntvangenOp = volmacht.OntvangenOp,
					Opmerking = volmacht.Opmerking,
					UitAva = volmacht.UitAva,
					VolmachtSid = volmacht.VolmachtSid,
					VolmachtType = volmacht.Type,
					VolmachthebberSid = volmacht.Volmachthebber != null ? Convert.ToInt32(volmacht.Volmachthebber) : -1,
					VolmachtAid = volmacht.ID,
					VolmachthebberAandeel = volmacht.VolmachthebberAandeel,
					Geldig = volmacht.Geldig
				};
				exportAvaImportSyndic.LijstVolmachten.Add(element);
				// Each proxy's details are written right after it. They carry the proxy's
				// VolmachtSid and database ID; the import joins them back by VolmachtSid.
				foreach (var detail in volmacht.VolmachtDetailCollection.Select(detail => new VolmachtDetailElement
						{
							PrivatiefSid = detail.Privatief,
							VolmachtSid = detail.Volmacht.VolmachtSid,
							VolmachtAid = volmacht.ID,
							VolmachthebberAandeel = detail.Aandeel
						}))
				{
					exportAvaImportSyndic.LijstVolmachtDetails.Add(detail);
				}
			}
		}

		private void ExportAanwezigheid(AvaSyndicData exportAvaImportSyndic, AlgemeneVergadering algemenevergadering)
		{
			foreach (var aanwezigheid in algemenevergadering.AanwezigheidCollection)
			{
				Aanwezigheid volmachthebber = null;
				// The holder is looked up only for presences flagged VolmachtNP, by matching their
				// VolmachthebberGuid against the Guid of the meeting's presences. VolmachthebberID
				// is 0 when no match is found.
				if (aanwezigheid.VolmachtNP)
				{
					volmachthebber = algemenevergadering.AanwezigheidCollection.FirstOrDefault(a => a.Guid == aanwezigheid.VolmachthebberGuid);
				}

				var element = new AanwezighedenElement
				{
					AanwezigheidSid = aanwezigheid.Aanwezigheid_SID,
					PrivatiefKlant = aanwezigheid.PrivatiefKlant,
					Privatief = aanwezigheid.Privatief,
					Aandeel = aanwezigheid.Aandeel,
					Naam = aanwezigheid.Naam,
					Aanwezig = aanwezigheid.Aanwezig,
					Volmacht = aanwezigheid.VolmachtNP,
					VolmachthebberID = volmachthebber?.ID ?? 0,
					LaattijdigAanwezig = aanwezigheid.LaattijdigAanwezig.ToString(CultureInfo.InvariantCulture),
					VroegtijdigVerlaten = aanwezigheid.VroegtijdigVerlaten.ToString(CultureInfo.InvariantCulture),
					AanwezigheidsType = aanwezigheid.Type.ToString(),
					AanwezigheidAid = aanwezigheid.ID
				};
				exportAvaImportSyndic.LijstAanwezigheden.Add(element);
			}
		}

		private void ExportAlgemeneVergadering(AvaSyndicData exportAvaImportSyndic, AlgemeneVergadering algemenevergadering)
		{
			// Replaces the meeting element with a new one. Datum uses the invariant culture so
			// CreateAlgemeneVergadering can parse it back, and the other time fields are written
			// in the same format.
			exportAvaImportSyndic.AlgemenevergaderingElement = new AlgemenevergaderingElement
			{
				VergaderingSid = algemenevergadering.Vergadering_SID,
				Gebouw = algemenevergadering.Gebouw,
				Datum = algemenevergadering.Datum.ToString(CultureInfo.InvariantCulture),
				Opmerking = algemenevergadering.Opmerking,
				Betreft = algemenevergadering.Betreft,
				Locatie = algemenevergadering.Locatie,
				ControleRechtsgeldigheid = algemenevergadering.ControleRechtsgeldigheid,
				Rechtsgeldig = algemenevergadering.Rechtsgeldig.ToString(),
				RechtsgeldigheidTijd = algemenevergadering.RechtsgeldigheidTijd.ToString(CultureInfo.InvariantCulture),
				Start = algemenevergadering.Start.ToString(CultureInfo.InvariantCulture),
				Stop = algemenevergadering.Stop.ToString(CultureInfo.InvariantCulture)
			};
		}

		#endregion

		#region Xml Functions

		/// <summary>
		/// The xml argument is passed to XmlReader.Create, which treats it as a file path or URI,
		/// not as XML text. The method returns null only when the factory produces no serializer.
		/// Exceptions from malformed input propagate to the caller, and ImportFromXml makes this
		/// call outside its try block.
		/// </summary>
		private object DeserialzeXml<T>(string xml)
		{
			var factory = new XmlSerializerFactory();
			var serializer = factory.CreateSerializer(typeof(T));
			using (var reader = XmlReader.Create(xml))
			{
				if (serializer != null)
				{
					return (T)serializer.Deserialize(reader);
				}
			}

			return null;
		}

		/// <summary>
		/// Returns true only when the whole file has been written to the database and the
		/// transaction committed. It returns false when the file has no meeting element, the user
		/// declines to overwrite, or any step inside the try block throws.
		/// </summary>
		public bool ImportFromXml(string file, UnitOfWork uow)
		{
			if (!(DeserialzeXml<AvaSyndicData>(file) is AvaSyndicData exportAvaImportSyndic) || exportAvaImportSyndic.AlgemenevergaderingElement == null)
			{
				return false;
			}

			var idVergadering = Convert.ToInt32(exportAvaImportSyndic.AlgemenevergaderingElement.VergaderingSid);
			// A meeting is identified by Vergadering_SID. Answering Yes marks the stored meeting
			// for deletion in the same UnitOfWork, so the rebuilt copy takes its place.
			var bestaandeVergadering = new XPQuery<AlgemeneVergadering>(uow).FirstOrDefault(a => a.Vergadering_SID == idVergadering);
			if (bestaandeVergadering != null)
			{
				if (MessageBox.ShowYesNo("Vergadering is reeds geïmporteerd, doorgaan en de gegevens overschrijven?", MessageBoxIcon.Question) == DialogResult.No)
				{
					return false;
				}

				uow.Delete(bestaandeVergadering);
			}

			// The explicit transaction spans both CommitChanges calls below, so a failure in the
			// second pass also rolls back the first.
			uow.ExplicitBeginTransaction();
			try
			{
				var algemenevergadering = CreateAlgemeneVergadering(exportAvaImportSyndic, uow);
				if (algemenevergadering == null)
				{
					uow.ExplicitRollbackTransaction();
					return false;
				}

				// Order matters here. Presences come before proxies, whose details copy their
				// shares, and before votes, which look presences up. Agenda items come before the
				// parent pass and the votes.
				CreateAanwezigheden(exportAvaImportSyndic, uow, algemenevergadering);
				CreateVolmachten(exportAvaImportSyndic, uow, algemenevergadering);
				CreateAgendapunten(exportAvaImportSyndic, uow, algemenevergadering);
				CreateVerslag(exportAvaImportSyndic, algemenevergadering);
				CreateGebouwPrivatiefVerdeelsleutel(exportAvaImportSyndic, algemenevergadering, uow);
				// Flushes the meeting and its children inside the open transaction, before parent
				// links and votes are resolved against the collections.
				uow.CommitChanges();
				CreateAgendapuntenParents(exportAvaImportSyndic, algemenevergadering);
				CreateStemmen(exportAvaImportSyndic, uow, algemenevergadering);
				uow.CommitChanges();
				uow.ExplicitCommitTransaction();
				return true;
			}
			catch (Exception ex)
			{
				// Rolls back both commits and shows the message; the method then falls through to
				// return false.
				uow.ExplicitRollbackTransaction();
				MessageBox.ShowOK(ex.Message, MessageBoxIcon.Information);
			}

			return false;
		}

		/// <summary>
		/// Returns true only when the file has been written and reloaded. A null meeting returns
		/// false without a message, and a meeting whose Stop still equals DateTime.MinValue is
		/// refused with a message.
		/// </summary>
		public bool CreateExport(AlgemeneVergadering algemenevergadering, string xmlFilename)
		{
			if (algemenevergadering != null)
			{
				if (algemenevergadering.Stop != DateTime.MinValue)
				{
					// All six lists are created up front because each Export method only appends
					// to them. The version stamps then carry over the meeting's SyndicExportVersie
					// and AvaImportVersie, record this application as exporter, and clear
					// SyndicImportVersie.
					var exportAvaImportSyndic = new AvaSyndicData
					{
						LijstAanwezigheden = new List<AanwezighedenElement>(),
						LijstVolmachten = new List<VolmachtElement>(),
						LijstVolmachtDetails = new List<VolmachtDetailElement>(),
						LijstAgendapunten = new List<AgendapuntElement>(),
						LijstStemmen = new List<StemElement>(),
						LijstVerslag = new List<VerslagElement>()
					};
					((Cytato.Data.Modules.AVA.Data.Version)exportAvaImportSyndic).SyndicExportVersie = algemenevergadering.SyndicExportVersie;
					((Cytato.Data.Modules.AVA.Data.Version)exportAvaImportSyndic).AvaImportVersie = algemenevergadering.AvaImportVersie;
					((Cytato.Data.Modules.AVA.Data.Version)exportAvaImportSyndic).AvaExportVersie = Application.ProductVersion;
					((Cytato.Data.Modules.AVA.Data.Version)exportAvaImportSyndic).SyndicImportVersie = "";
					try
					{
						ExportAlgemeneVergadering(exportAvaImportSyndic, algemenevergadering);
						ExportAanwezigheid(exportAvaImportSyndic, algemenevergadering);
						ExportVolmacht(exportAvaImportSyndic, algemenevergadering);
						ExportAgendapunten(exportAvaImportSyndic, algemenevergadering);
						ExportStemmen(exportAvaImportSyndic, algemenevergadering);
						ExportVerslag(exportAvaImportSyndic, algemenevergadering);

						// A null document falls through to the final return false without any
						// message.
						var xmlDocument = ObjectToXml<AvaSyndicData>(xmlFilename, exportAvaImportSyndic);
						if (xmlDocument != null)
						{
							return true;
						}
					}
					catch (Exception ex)
					{
						// Any exception while building or writing the data is shown as an error
						// and yields false.
						MessageBox.ShowOK(ex.Message, MessageBoxIcon.Error);
						return false;
					}
				}
				else
				{
					MessageBox.ShowOK("Vergadering is nog niet gestopt.", MessageBoxIcon.Information);
					return false;
				}
			}

			return false;
		}

		/// <summary>
		/// Serializes obj as T into an indented UTF-8 buffer and writes that buffer to xmlFileName,
		/// replacing any existing content. It then loads the written file back into an XmlDocument,
		/// which is what the caller receives. Returns null only when no serializer can be created.
		/// </summary>
		public XmlDocument ObjectToXml<T>(string xmlFileName, object obj)
		{
			var factory = new XmlSerializerFactory();
			var serializer = factory.CreateSerializer(typeof(T));
			if (serializer == null)
			{
				return null;
			}

			var ns = new XmlSerializerNamespaces();
			var memorystream = new MemoryStream();
			var xmlContainer = new XmlTextWriter(memorystream, Encoding.UTF8) { Formatting = Formatting.Indented };
			serializer.Serialize(xmlContainer, obj, ns);
			// BaseStream is the same MemoryStream that was handed to the writer, read back after
			// serialization.
			memorystream = (MemoryStream)xmlContainer.BaseStream;
			// The buffer is decoded to a string, and File.WriteAllText encodes that text again as
			// UTF-8 when writing.
			File.WriteAllText(xmlFileName, Encoding.UTF8.GetString(memorystream.ToArray()));
			var xmldocWithoutExtensions = new XmlDocument();
			xmldocWithoutExtensions.Load(xmlFileName);
			memorystream.Close();
			memorystream.Flush();
			return xmldocWithoutExtensions;
		}

		#endregion
	}
}
