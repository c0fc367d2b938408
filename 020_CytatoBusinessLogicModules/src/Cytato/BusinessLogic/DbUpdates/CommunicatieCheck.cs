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
		private UnitOfWork _uow = new UnitOfWork();

		private void CheckOrCreate(Applicatie applicatie, Geadresseerde geadresseerde, CommunicatieVormType type)
		{
			var item = _uow.Query<RapportAutoGeadresseerde>().FirstOrDefault(l => l.Applicatie == applicatie && l.Geadresseerde.ID == geadresseerde.ID && l.Type == type) ?? new RapportAutoGeadresseerde(_uow);
			item.Applicatie = applicatie;
			item.Geadresseerde = geadresseerde;
			item.Type = type;
			item.Deleted = false;
		}

		private void CheckOrCreateVormRapport(CommunicatieVorm commvorm, RapportAutoGeadresseerde rapportAutoGeadresseerde)
		{
			if (commvorm.CommunicatieVormRapportCollection.Any(l => l.RapportAutoGeadresseerde.ID == rapportAutoGeadresseerde.ID))
			{
				return;
			}
			
			commvorm.CommunicatieVormRapportCollection.Add(new CommunicatieVormRapport(_uow) { BusinessLogicDisabled = BusinessLogicDisabled.Communicatie | BusinessLogicDisabled.EmailQuery, RapportAutoGeadresseerde = rapportAutoGeadresseerde, Afdruk = true });
		}

		private void HandleRecords()
		{
			var tempRecords = _uow.Query<RapportAutoGeadresseerde>().ToList();
			foreach (var cv in _uow.Query<CommunicatieVorm>())
			{
				cv.BusinessLogicDisabled = BusinessLogicDisabled.Communicatie | BusinessLogicDisabled.EmailQuery;
				if (!cv.Aangepast && !cv.CommunicatieVormRapportCollection.Any())
				{
					continue;
				}
				foreach (CommunicatieVormRapport item in new ArrayList(cv.CommunicatieVormRapportCollection.Where(l => l.RapportAutoGeadresseerde.Deleted).ToList()))
				{
					item.BusinessLogicDisabled = BusinessLogicDisabled.Communicatie | BusinessLogicDisabled.EmailQuery;
					item.Delete();
				}

				foreach (var item in tempRecords.Where(l => l.Applicatie == cv.Applicatie && !l.Deleted && l.Geadresseerde.Type == (cv.Klant != null ? GeadresseerdeType.Eigenaar : GeadresseerdeType.Leverancier)))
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
			_uow.CommitChanges();
			var geadresseerdeEig = _uow.Query<Geadresseerde>().FirstOrDefault(a => a.Type == GeadresseerdeType.Eigenaar) ?? new Geadresseerde(_uow) { Type = GeadresseerdeType.Eigenaar };
			geadresseerdeEig.Code = "EIG";
			geadresseerdeEig.Omschrijving = "Eigenaar";
			_uow.CommitChanges();
			
			foreach (var item in _uow.Query<RapportAutoGeadresseerde>())
			{
				item.Deleted = true;
			}
			var geadresseerdeEigenaar = _uow.Query<Geadresseerde>().First(l => l.Type == GeadresseerdeType.Eigenaar);
			CheckOrCreate(Applicatie.Financieel, geadresseerdeEigenaar, CommunicatieVormType.Factuur);
			CheckOrCreate(Applicatie.Financieel, geadresseerdeEigenaar, CommunicatieVormType.Betalingsregeling);
			CheckOrCreate(Applicatie.Financieel, geadresseerdeEigenaar, CommunicatieVormType.Memo);
			CheckOrCreate(Applicatie.Financieel, geadresseerdeEigenaar, CommunicatieVormType.Mahning);
			CheckOrCreate(Applicatie.Financieel, geadresseerdeEigenaar, CommunicatieVormType.Kwitantie);
			CheckOrCreate(Applicatie.Financieel, geadresseerdeEigenaar, CommunicatieVormType.Verrekenstaat);
			CheckOrCreate(Applicatie.Financieel, geadresseerdeEigenaar, CommunicatieVormType.Afrekening);
            CheckOrCreate(Applicatie.Facturering, geadresseerdeEigenaar, CommunicatieVormType.Factuur);
            CheckOrCreate(Applicatie.Facturering, geadresseerdeEigenaar, CommunicatieVormType.OpnameMemo);
            CheckOrCreate(Applicatie.Facturering, geadresseerdeEigenaar, CommunicatieVormType.Herinnering);
            CheckOrCreate(Applicatie.Facturering, geadresseerdeEigenaar, CommunicatieVormType.Creditnota);
            CheckOrCreate(Applicatie.Facturering, geadresseerdeEigenaar, CommunicatieVormType.Voorschotfactuur);
            CheckOrCreate(Applicatie.Facturering, geadresseerdeEigenaar, CommunicatieVormType.Rekeninguittreksel);
            CheckOrCreate(Applicatie.Facturering, geadresseerdeEigenaar, CommunicatieVormType.OpenstaandePosten);
            CheckOrCreate(Applicatie.Facturering, geadresseerdeEigenaar, CommunicatieVormType.Jaarafrekening);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.Factuur);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.ProvisieOproeping);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.Oproeping);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.Rekeninguittreksel);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.OpenstaandePosten);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.Notulen);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.Reservekapitaal);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.Werkkapitaal);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.Begroting);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.Volmacht);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.Jaarafrekening);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.Memo);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeEigenaar, CommunicatieVormType.Kostenverdeling);

            var geadresseerdeLeverancier = _uow.Query<Geadresseerde>().First(l => l.Type == GeadresseerdeType.Leverancier);
			CheckOrCreate(Applicatie.Financieel, geadresseerdeLeverancier, CommunicatieVormType.Factuur);
			CheckOrCreate(Applicatie.Financieel, geadresseerdeLeverancier, CommunicatieVormType.OpdrachtNota);
			CheckOrCreate(Applicatie.Financieel, geadresseerdeLeverancier, CommunicatieVormType.Bevestiging);
			CheckOrCreate(Applicatie.Financieel, geadresseerdeLeverancier, CommunicatieVormType.Uitnodiging);
			CheckOrCreate(Applicatie.Financieel, geadresseerdeLeverancier, CommunicatieVormType.UitvoeringsStaat);
            CheckOrCreate(Applicatie.Facturering, geadresseerdeLeverancier, CommunicatieVormType.Factuur);
            CheckOrCreate(Applicatie.Facturering, geadresseerdeLeverancier, CommunicatieVormType.OpdrachtNota);
            CheckOrCreate(Applicatie.Facturering, geadresseerdeLeverancier, CommunicatieVormType.Bevestiging);
            CheckOrCreate(Applicatie.Facturering, geadresseerdeLeverancier, CommunicatieVormType.Uitnodiging);
            CheckOrCreate(Applicatie.Facturering, geadresseerdeLeverancier, CommunicatieVormType.UitvoeringsStaat);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeLeverancier, CommunicatieVormType.Factuur);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeLeverancier, CommunicatieVormType.OpdrachtNota);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeLeverancier, CommunicatieVormType.Bevestiging);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeLeverancier, CommunicatieVormType.Uitnodiging);
            CheckOrCreate(Applicatie.Syndic, geadresseerdeLeverancier, CommunicatieVormType.UitvoeringsStaat);

            _uow.CommitChanges();

			_uow = new UnitOfWork();
			
			HandleRecords();

			_uow.CommitChanges();
		}
	}
}
