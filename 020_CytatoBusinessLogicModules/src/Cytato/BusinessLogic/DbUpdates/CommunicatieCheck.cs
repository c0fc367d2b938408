/*
 * Reseeds the automatic report addressees and links them to each communication form. Handle first
 * makes sure one supplier and one owner addressee exist, soft-deletes every
 * RapportAutoGeadresseerde and then reactivates or creates the four Syndic ones it needs, so any
 * others stay deleted. After a commit and a fresh UnitOfWork, HandleRecords walks the
 * communication forms, removes report links to deleted addressees and adds missing links to the
 * active ones. All work goes through the shared _uow field, which Handle replaces after each
 * phase.
 */
using System;
using System.Collections;
using System.Linq;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.RPT.Data;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.BusinessLogic.DbUpdates
{
	public class CommunicatieCheck
	{
		/// <summary>
		/// Shared by every method here; Handle disposes and replaces it twice, so the helpers
		/// always act on whichever session is current.
		/// </summary>
		private UnitOfWork _uow = new UnitOfWork();

		private void CheckOrCreate(Applicatie applicatie, Geadresseerde geadresseerde, CommunicatieVormType type)
		{
			// Reuses a matching record, including one Handle has just marked deleted, and creates
			// one only when none matches; the assignments below then set its fields and clear
			// Deleted.
			var item = _uow.Query<RapportAutoGeadresseerde>().FirstOrDefault(l => l.Applicatie == applicatie && l.Geadresseerde.ID == geadresseerde.ID && l.Type == type) ?? new RapportAutoGeadresseerde(_uow);
			item.Applicatie = applicatie;
			item.Geadresseerde = geadresseerde;
			item.Type = type;
			item.Deleted = false;
		}

		private void CheckOrCreateVormRapport(CommunicatieVorm commvorm, RapportAutoGeadresseerde rapportAutoGeadresseerde)
		{
			// Skips forms that already link this addressee, so repeated runs add no duplicate
			// links.
			if (commvorm.CommunicatieVormRapportCollection.Any(l => l.RapportAutoGeadresseerde.ID == rapportAutoGeadresseerde.ID))
			{
				return;
			}
			
			// New links are created with the communication and e-mail query logic switched off and
			// with Afdruk set.
			commvorm.CommunicatieVormRapportCollection.Add(new CommunicatieVormRapport(_uow) { BusinessLogicDisabled = BusinessLogicDisabled.Communicatie | BusinessLogicDisabled.EmailQuery, RapportAutoGeadresseerde = rapportAutoGeadresseerde, Afdruk = true });
		}

		private void HandleRecords()
		{
			var tempRecords = _uow.Query<RapportAutoGeadresseerde>().ToList();
			foreach (var cv in _uow.Query<CommunicatieVorm>())
			{
				cv.BusinessLogicDisabled = BusinessLogicDisabled.Communicatie | BusinessLogicDisabled.EmailQuery;
				// Forms that are not Aangepast and have no links yet are left untouched.
				if (!cv.Aangepast && !cv.CommunicatieVormRapportCollection.Any())
				{
					continue;
				}
				// Loops over a snapshot, so Delete does not alter the collection being enumerated.
				foreach (CommunicatieVormRapport item in new ArrayList(cv.CommunicatieVormRapportCollection.Where(l => l.RapportAutoGeadresseerde.Deleted).ToList()))
				{
					item.BusinessLogicDisabled = BusinessLogicDisabled.Communicatie | BusinessLogicDisabled.EmailQuery;
					item.Delete();
				}

				// A form with a Klant gets the owner addressees, while any other form gets the
				// supplier ones, all limited to the form's own Applicatie.
				foreach (var item in tempRecords.Where(l => l.Applicatie == cv.Applicatie && !l.Deleted && l.Geadresseerde.Type == (cv.Klant != null ? GeadresseerdeType.Klant : GeadresseerdeType.Leverancier)))
				{
					CheckOrCreateVormRapport(cv, item);
				}
			}
		}

		public void Handle()
		{
			var geadresseerdeLev = _uow.Query<Geadresseerde>().FirstOrDefault(a => a.Type == GeadresseerdeType.Leverancier) ?? new Geadresseerde(_uow) { Type = GeadresseerdeType.Leverancier };
			geadresseerdeLev.Code = "LEV";
			geadresseerdeLev.Omschrijving = "Leverancier";
			// Committing here lets the owner lookup below query stored rows.
			_uow.CommitChanges();
			var geadresseerdeEig = _uow.Query<Geadresseerde>().FirstOrDefault(a => a.Type == GeadresseerdeType.Klant) ?? new Geadresseerde(_uow) { Type = GeadresseerdeType.Klant };
			geadresseerdeEig.Code = "EIG";
			geadresseerdeEig.Omschrijving = "Eigenaar";
			_uow.CommitChanges();
			
			// Soft-deletes every automatic addressee; only those re-touched by CheckOrCreate below
			// become active again.
			foreach (var item in _uow.Query<RapportAutoGeadresseerde>())
			{
				item.Deleted = true;
			}
			// First cannot come up empty, because the owner addressee was created and committed
			// above.
			var geadresseerdeEigenaar = _uow.Query<Geadresseerde>().First(l => l.Type == GeadresseerdeType.Klant);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.BriefwisselingProvisie);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.BriefwisselingUitnodigingAV);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.AfrekeningIndividueel);

            var geadresseerdeLeverancier = _uow.Query<Geadresseerde>().First(l => l.Type == GeadresseerdeType.Leverancier);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeLeverancier, CommunicatieVormType.BriefwisselingOpdracht);

            _uow.CommitChanges();

			_uow.Dispose();
			// A new session after the commit, so HandleRecords starts from the committed state.
			_uow = new UnitOfWork();
			
			HandleRecords();

			_uow.CommitChanges();
			_uow.Dispose();
			_uow = new UnitOfWork();
		}
	}
}
