/*
 * Builds the rows for a reminder (rappel) wizard in three steps that share state through two
 * public properties. RefreshOpdrachtEnBestekList loads the open Opdracht records that match the
 * wizard's filters into OpdrachtEnBestekList. RefreshGebouwList turns that list into one marked
 * row per distinct building in GebouwNpList. GenerateRappelData then walks the marked buildings
 * and produces ComRappelOpdracht rows, so the three calls must run in that order. An Opdracht with
 * a Leverancier gives an executor row plus copy rows, and one without gives rows for each open
 * BestekDetail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Modules.HOP.Data.NP;

namespace Cytato.BusinessLogic.Modules.HOP.Logic
{
    public class RappelWizardLogic : LogicBase
    {
		/// <summary>
		/// Filled by RefreshOpdrachtEnBestekList and read by both RefreshGebouwList and
		/// GenerateRappelData.
		/// </summary>
		public IEnumerable<Opdracht> OpdrachtEnBestekList { get; set; }
		/// <summary>
		/// Set by RefreshGebouwList with every row marked; clearing Mark on a row leaves that
		/// building out of GenerateRappelData.
		/// </summary>
		public IList<RappelOpdrachtGebouw> GebouwNpList { get; set; }

	    /// <summary>
	    /// Genereert de lijst van op te volgen opdrachten voor ÉÉN OPDRACHT:
	    /// 1) de uitvoerder 
	    /// 2) mee te sturen copies (soort van contactpersonen, met specifieke rol: makelaar 2 etc)
	    /// </summary>
		private IList<ComRappelOpdracht> GenerateRappelDataForOpdracht(ref Opdracht opdracht, int position)
		{
			var npList = new List<ComRappelOpdracht>();
			// The merge-data object supplies COM_EMAIL and the mail copies; when it is null this
			// Opdracht contributes no rows at all.
			var mergeFieldsOpdracht = (Data.Modules.BRF.Data.MergeFields.MergeFieldsOpdracht)opdracht.GetMergeDataObject(false, true);
			if (mergeFieldsOpdracht == null) return npList;

			// The executor row and all its copy rows share this guid, prefixed with the position,
			// so they stay grouped; the third Opdracht gets "3-" followed by a new guid.
			var guid = $"{position}-{System.Guid.NewGuid()}";
			
			// Uitvoerder van deze opdracht
			npList.Add(new ComRappelOpdracht
			{
				Guid = guid,
				Mark = true,
				Gebouw = opdracht.Gebouw,
				Leverancier = opdracht.Leverancier,
				Naam = opdracht.Leverancier.Naam,
				Opdracht = opdracht,
				OpdrachtType = RappelOpdrachtType.Opdrachten,
				Soort = "Uitvoerder",
				Opmerking = mergeFieldsOpdracht.COM_EMAIL ? opdracht.LeverancierEmail : "Enkel afdruk mogelijk",
			});

			// Copies van deze opdracht
			if (mergeFieldsOpdracht.COM_EMAIL)
			{
				// Copy rows are only added when mailing is possible; otherwise only the executor
				// row with the print-only remark remains.
				npList.AddRange(GenerateCopyList(ref opdracht, mergeFieldsOpdracht, opdracht.Leverancier, guid));
			}

			return npList;
		}

	    /// <summary>
	    /// Idem ALS GenerateRappelDataForOpdracht maar dan voor ÉÉN BESTEK
	    /// </summary>
		private IList<ComRappelOpdracht> GenerateRappelDataForBestek(ref Opdracht opdracht, int position)
		{
			var npList = new List<ComRappelOpdracht>();

			// Only quote details with no Opmerking, a zero Bedrag and OntvangstDatum still at
			// DateTime.MinValue are taken, i.e. quotes for which nothing has been recorded; each
			// one gets its own guid and its own group of rows.
			foreach (var bestekDetail in opdracht.BestekCollection.SelectMany(l => l.BestekDetailCollection.Where(b=>string.IsNullOrEmpty(b.Opmerking) && b.Bedrag==System.Decimal.Zero && b.OntvangstDatum==System.DateTime.MinValue)))
			{
				var mergeFieldsBestek = (Data.Modules.BRF.Data.MergeFields.MergeFieldsBestek)bestekDetail.GetMergeDataObject(false, true);
				// Skips only this detail; the other details of the same Opdracht are still
				// processed.
				if (mergeFieldsBestek == null) continue;

				string guid = $"{position}-{System.Guid.NewGuid()}";

				// Uitvoerder
				npList.Add(new ComRappelOpdracht
				{
					Guid = guid,
					Mark = true,
					Gebouw = opdracht.Gebouw,
					Leverancier = bestekDetail.Leverancier,
					Naam = bestekDetail.Leverancier.Naam,
					Opdracht = opdracht,
					OpdrachtType = RappelOpdrachtType.Bestekken,
					Soort = "Uitvoerder",
					Opmerking = mergeFieldsBestek.COM_EMAIL ? bestekDetail.Leverancier.GetEmailUrl() : "Enkel afdruk mogelijk",
				});

				// Copies
				if (mergeFieldsBestek.COM_EMAIL)
				{
					// Copy rows carry this detail's Leverancier, so they stay linked to the
					// supplier of that quote.
					npList.AddRange(GenerateCopyList(ref opdracht, mergeFieldsBestek, bestekDetail.Leverancier, guid));
				}
			}
			return npList;
		}
		/// <summary>
		/// Genereert rappel lijnen die kunnen behoren tot een Bestek of Opdracht in functie van de mailCopies van het mergeField object
		/// </summary>
		/// <param name="opdracht">tehverwerken Opdracht</param>
		/// <param name="mergeFieldsOpdracht">mergeFields van bestek of opdracht. Interface opgesteld zodat beide objecten hetzelfde aanspreken</param>
		private IList<ComRappelOpdracht> GenerateCopyList(ref Opdracht opdracht, Data.Modules.BRF.Data.MergeFields.Interfaces.IMergeListRappel mergeFieldsOpdracht, Data.Modules.NAW.Data.Leverancier leverancier, string guid)
		{
			// Returns before touching opdracht.MailCopies, so the existing list is left as it was.
			if (mergeFieldsOpdracht == null) return new List<ComRappelOpdracht>();
			IList<ComRappelOpdracht> npList = new List<ComRappelOpdracht>();

			// MailCopies is replaced on every call rather than appended to, so for a Bestek
			// Opdracht with several mailable details it ends up holding only the copies of the
			// last one processed.
			opdracht.MailCopies = new List<Data.Modules.BRF.Data.BriefwisselingMailCopy>();
			foreach (var mailCopy in mergeFieldsOpdracht.MailCopies)
			{
				// The row type comes from the Opdracht itself: Bestekken for a Bestekaanvraag
				// without Leverancier, Opdrachten in every other case.
				npList.Add(new ComRappelOpdracht
				{
					Guid = guid,
					Mark = true,
					Gebouw = opdracht.Gebouw,
					Leverancier = leverancier,
					Naam = mailCopy.NaamWithoutSrt,
					Opdracht = opdracht,
					OpdrachtType = opdracht.Bestekaanvraag && opdracht.Leverancier == null ? RappelOpdrachtType.Bestekken : RappelOpdrachtType.Opdrachten,
					Soort = mailCopy.Soort,
					Opmerking = mailCopy.Email,
					MailCopy = mailCopy
				});
				opdracht.MailCopies.Add(mailCopy);
			}

			return npList;
		}

		public void RefreshOpdrachtEnBestekList(RappelOpdracht rappelOpdracht)
		{
			// A missing filter object becomes -1, and each "|| id == -1" branch below then
			// disables that condition.
			int gebouwId = rappelOpdracht.Gebouw?.ID ?? -1;
			int gebouwGroepId = rappelOpdracht.GebouwGroep?.ID ?? -1;
			int leverancierId = rappelOpdracht.Uitvoerder?.ID ?? -1;
			int planningsGebruikerId = rappelOpdracht.PlanningsGebruiker?.ID ?? -1;

			// The three branches differ only in the Applicatie value and in which GebouwGroep
			// property is compared; any other application throws.
			switch (Data.Global.Data.Applicatie)
			{
				case Data.Modules.SYS.Data.Enums.Applicatie.Syndic:
					// The type condition takes everything for OpdrachtenEnBestekken,
					// Bestekaanvraag without Leverancier for Bestekken, and only
					// non-Bestekaanvraag records otherwise. The first Where runs as an XPO query,
					// while KantoorLocatie and RappelPossible are checked in memory after ToList.
					// For example, with only Gebouw set to ID 12, this returns every unfinished
					// Opdracht of building 12 from any supplier or planner.
					OpdrachtEnBestekList = Uow.Query<Opdracht>().Where(
						l => l.Gebouw != null && l.UitgevoerdDatum == null && l.Applicatie == Data.Modules.SYS.Data.Enums.Applicatie.Syndic
					         && (rappelOpdracht.RappelOpdrachtType == RappelOpdrachtType.OpdrachtenEnBestekken ||
					             (rappelOpdracht.RappelOpdrachtType == RappelOpdrachtType.Bestekken ? l.Bestekaanvraag && l.Leverancier == null : !l.Bestekaanvraag))
							 && (l.Gebouw.ID == gebouwId || gebouwId == -1)
					         && (l.Gebouw.GebouwGroepSyndic.ID == gebouwGroepId || gebouwGroepId == -1)
					         && ((l.Leverancier != null && l.Leverancier.ID == leverancierId) || leverancierId == -1)
					         && ((l.PlanningsGebruiker != null && l.PlanningsGebruiker.ID == planningsGebruikerId) ||
					             planningsGebruikerId == -1))
						.ToList()
						.Where(l => (rappelOpdracht.KantoorLocatie != null && l.Gebouw.KantoorLocatie != null && l.Gebouw.KantoorLocatie.ID == rappelOpdracht.KantoorLocatie.ID) ||
									rappelOpdracht.KantoorLocatie == null)
						.Where(l => l.RappelPossible()).ToList();
					break;
				case Data.Modules.SYS.Data.Enums.Applicatie.Verhuur:
					OpdrachtEnBestekList = Uow.Query<Opdracht>().Where(
						l => l.Gebouw != null && l.UitgevoerdDatum == null && l.Applicatie == Data.Modules.SYS.Data.Enums.Applicatie.Verhuur
			             && (rappelOpdracht.RappelOpdrachtType == RappelOpdrachtType.OpdrachtenEnBestekken || (rappelOpdracht.RappelOpdrachtType == RappelOpdrachtType.Bestekken ? l.Bestekaanvraag && l.Leverancier == null : !l.Bestekaanvraag))
							 && (l.Gebouw.ID == gebouwId || gebouwId == -1)
					         && (l.Gebouw.GebouwGroepVerhuur.ID == gebouwGroepId || gebouwGroepId == -1)
					         && ((l.Leverancier != null && l.Leverancier.ID == leverancierId) || leverancierId == -1)
					         && ((l.PlanningsGebruiker != null && l.PlanningsGebruiker.ID == planningsGebruikerId) || planningsGebruikerId == -1))
						.ToList()
						.Where(l => (rappelOpdracht.KantoorLocatie != null && l.Gebouw.KantoorLocatie != null && l.Gebouw.KantoorLocatie.ID == rappelOpdracht.KantoorLocatie.ID) ||
									rappelOpdracht.KantoorLocatie == null)
						.Where(l => l.RappelPossible()).ToList();
					break;
				case Data.Modules.SYS.Data.Enums.Applicatie.Rentmeester:
					OpdrachtEnBestekList = Uow.Query<Opdracht>().Where(
						l => l.Gebouw != null && l.UitgevoerdDatum == null && l.Applicatie == Data.Modules.SYS.Data.Enums.Applicatie.Rentmeester
			             && (rappelOpdracht.RappelOpdrachtType == Data.Modules.HOP.Data.Enums.RappelOpdrachtType.OpdrachtenEnBestekken || (rappelOpdracht.RappelOpdrachtType == Data.Modules.HOP.Data.Enums.RappelOpdrachtType.Bestekken ? l.Bestekaanvraag && l.Leverancier == null : !l.Bestekaanvraag))
							 && (l.Gebouw.ID == gebouwId || gebouwId == -1)
					         && (l.Gebouw.GebouwGroepRentmeester.ID == gebouwGroepId || gebouwGroepId == -1)
					         && ((l.Leverancier != null && l.Leverancier.ID == leverancierId) || leverancierId == -1)
					         && ((l.PlanningsGebruiker != null && l.PlanningsGebruiker.ID == planningsGebruikerId) || planningsGebruikerId == -1))
						.ToList()
						.Where(l => (rappelOpdracht.KantoorLocatie != null && l.Gebouw.KantoorLocatie != null && l.Gebouw.KantoorLocatie.ID == rappelOpdracht.KantoorLocatie.ID) ||
									rappelOpdracht.KantoorLocatie == null)
						.Where(l => l.RappelPossible()).ToList();
					break;

                default:
                    throw new ArgumentOutOfRangeException();
            }


		}
		public void RefreshGebouwList()
		{
			// An empty or never-filled list yields an empty building list instead of null, so
			// GenerateRappelData can still iterate it.
			if (OpdrachtEnBestekList == null || !OpdrachtEnBestekList.Any())
			{
				GebouwNpList = new List<RappelOpdrachtGebouw>(0);
				return;
		}
			// Distinct compares the Gebouw objects themselves, and every resulting row starts
			// marked.
			GebouwNpList = OpdrachtEnBestekList.Select(l => l.Gebouw).Distinct().Select(l => new RappelOpdrachtGebouw { Mark = true, Gebouw = l }).ToList();
		}


	    /// <summary>
	    /// Genereert rappel data in functie van de geselecteerde gebouwen (deze zijn markeerbaar => enkel gemarkeerde worden doorgegeven)
	    /// </summary>
		public IList<Data.Modules.HOP.Data.NP.ComRappelOpdracht> GenerateRappelData()
		{
			List<Data.Modules.HOP.Data.NP.ComRappelOpdracht> npList = new List<Data.Modules.HOP.Data.NP.ComRappelOpdracht>();
			// Opdrachten and Bestekken are numbered independently and across all buildings, and
			// these numbers become the guid prefixes; the sequence Opdracht, Bestek, Opdracht
			// gives 1, 1, 2.
			int position = 1;
			int positionBestek = 1; 
			
			// De gebouwen die gemarkeerd staan verwerken (voor ELKE gebouw de opdrachten filteren)
			foreach (var np in GebouwNpList.Where(l => l.Mark==true))
			{
				// Voor ELKE OPDRACHT van DEZE GEBOUW
				foreach (var relevanteOpdracht in OpdrachtEnBestekList.Where(l=> l.Gebouw != null && l.Gebouw.ID == np.Gebouw.ID).OrderBy(l=>l.AankmaakDatum))
				{
					// The foreach variable cannot be passed by ref, so it is copied into a local.
					var opdracht = relevanteOpdracht;

					// Een opdracht met uitvoerder is een opdracht die aan de lijst rappel opdrachten moeten worden toegevoegd (anders moeten ze aan de bestekken worden toegevoegd zonder default verzending mogelijkheid - deze beslissing wordt over gelaten aant e kiezen opdracht)
					if (relevanteOpdracht.Leverancier != null)
					{
						npList.AddRange(GenerateRappelDataForOpdracht(ref opdracht, position));
						position++;
					}
					else
					{
						npList.AddRange(GenerateRappelDataForBestek(ref opdracht, positionBestek));
						positionBestek++;
					}

				}
			}

			return npList;
		}
	}
}
