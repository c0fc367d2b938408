/*
 * Handles OpdrachtInstelling records. Each holds eighteen settings for Kantoor, Eigenaar,
 * Aanvrager and Andere, with their Rappel and Bestek variants. New records are filled from the
 * Firma defaults. On first save, a record that matches its baseline in every field is deleted
 * instead of stored. The baseline is the Gebouw's own record (same Gebouw, no Opdracht) when one
 * exists, otherwise the Firma defaults. A Gebouw may have only one record without an Opdracht.
 */
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Attributes;
using DevExpress.Xpo;
using System.Linq;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.SYS.Data;
using Wellevel.Framework.BusinessObjects.Enum;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Cytato.Data.Settings.Base;
using Cytato.Data.Settings;
using System;

namespace Cytato.BusinessLogic.Modules.HOP
{
	[BusinessLogic(typeof(OpdrachtInstelling))]
	
	internal class OpdrachtInstellingBL : BaseBusinessObject
	{
		/// <summary>
		/// Compares all eighteen fields with the baseline and returns true at the first difference,
		/// false when all match. The baseline lookup runs in a new UnitOfWork, not in the session
		/// that owns the record being saved.
		/// </summary>
		bool IsOpdrachtInstellingChanged(OpdrachtInstelling opdrachtInstelling)
		{
			using (var uok = new UnitOfWork())
			{
				// Without a Gebouw no query is made, so the Firma defaults become the baseline.
				// With one, the first record for that Gebouw with no Opdracht is used.
				OpdrachtInstelling gebouwOpdrachtInstelling = opdrachtInstelling.Gebouw == null ? null : uok.Query<OpdrachtInstelling>().FirstOrDefault(l => l.Gebouw != null && l.Gebouw.ID == opdrachtInstelling.Gebouw.ID && l.Opdracht == null);
				if (gebouwOpdrachtInstelling != null)
				{
					// For example, if the Gebouw record and the new record agree on everything but
					// Kantoor, this first check returns true.
					if (gebouwOpdrachtInstelling.Kantoor != opdrachtInstelling.Kantoor)
						return true;

					if (gebouwOpdrachtInstelling.Eigenaar != opdrachtInstelling.Eigenaar)
						return true;

					if (gebouwOpdrachtInstelling.Aanvrager != opdrachtInstelling.Aanvrager)
						return true;

					if (gebouwOpdrachtInstelling.Andere != opdrachtInstelling.Andere)
						return true;

					if (gebouwOpdrachtInstelling.RappelAantalDagen != opdrachtInstelling.RappelAantalDagen)
						return true;

					if (gebouwOpdrachtInstelling.RappelKantoor != opdrachtInstelling.RappelKantoor)
						return true;

					if (gebouwOpdrachtInstelling.RappelEigenaar != opdrachtInstelling.RappelEigenaar)
						return true;

					if (gebouwOpdrachtInstelling.RappelAanvrager != opdrachtInstelling.RappelAanvrager)
						return true;

					if (gebouwOpdrachtInstelling.RappelAndere != opdrachtInstelling.RappelAndere)
						return true;

					if (gebouwOpdrachtInstelling.BestekKantoor != opdrachtInstelling.BestekKantoor)
						return true;

					if (gebouwOpdrachtInstelling.BestekEigenaar != opdrachtInstelling.BestekEigenaar)
						return true;

					if (gebouwOpdrachtInstelling.BestekAanvrager != opdrachtInstelling.BestekAanvrager)
						return true;

					if (gebouwOpdrachtInstelling.BestekAndere != opdrachtInstelling.BestekAndere)
						return true;

					if (gebouwOpdrachtInstelling.BestekRappelAantalDagen != opdrachtInstelling.BestekRappelAantalDagen)
						return true;

					if (gebouwOpdrachtInstelling.BestekRappelKantoor != opdrachtInstelling.BestekRappelKantoor)
						return true;

					if (gebouwOpdrachtInstelling.BestekRappelEigenaar != opdrachtInstelling.BestekRappelEigenaar)
						return true;

					if (gebouwOpdrachtInstelling.BestekRappelAanvrager != opdrachtInstelling.BestekRappelAanvrager)
						return true;

					if (gebouwOpdrachtInstelling.BestekRappelAndere != opdrachtInstelling.BestekRappelAndere)
						return true;
				}
				else
				{
					// These are the same values HandleNewCreated copied in, so a record saved
					// untouched matches here and counts as unchanged.
					if (SettingsBase<Firma>.Settings.OpdrachtKantoor != opdrachtInstelling.Kantoor)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtEigenaar != opdrachtInstelling.Eigenaar)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtAanvrager != opdrachtInstelling.Aanvrager)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtAndere != opdrachtInstelling.Andere)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtRappelAantalDagen != opdrachtInstelling.RappelAantalDagen)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtRappelKantoor != opdrachtInstelling.RappelKantoor)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtRappelEigenaar != opdrachtInstelling.RappelEigenaar)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtRappelAanvrager != opdrachtInstelling.RappelAanvrager)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtRappelAndere != opdrachtInstelling.RappelAndere)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtBestekKantoor != opdrachtInstelling.BestekKantoor)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtBestekEigenaar != opdrachtInstelling.BestekEigenaar)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtBestekAanvrager != opdrachtInstelling.BestekAanvrager)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtBestekAndere != opdrachtInstelling.BestekAndere)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtBestekRappelAantalDagen != opdrachtInstelling.BestekRappelAantalDagen)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtBestekRappelKantoor != opdrachtInstelling.BestekRappelKantoor)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtBestekRappelEigenaar != opdrachtInstelling.BestekRappelEigenaar)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtBestekRappelAanvrager != opdrachtInstelling.BestekRappelAanvrager)
						return true;

					if (SettingsBase<Firma>.Settings.OpdrachtBestekRappelAndere != opdrachtInstelling.BestekRappelAndere)
						return true;
				}
			}
			// Reached only when every field equals the baseline.
			return false;
		}

		public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
		{
			var opdrachtInstelling = e.Object as OpdrachtInstelling; if (opdrachtInstelling == null) return;
			// Copies the same eighteen Firma defaults that the fallback branch of
			// IsOpdrachtInstellingChanged compares against.
			opdrachtInstelling.Kantoor = SettingsBase<Firma>.Settings.OpdrachtKantoor;
			opdrachtInstelling.Eigenaar = SettingsBase<Firma>.Settings.OpdrachtEigenaar;
			opdrachtInstelling.Aanvrager = SettingsBase<Firma>.Settings.OpdrachtAanvrager;
			opdrachtInstelling.Andere = SettingsBase<Firma>.Settings.OpdrachtAndere;
			opdrachtInstelling.RappelAantalDagen = SettingsBase<Firma>.Settings.OpdrachtRappelAantalDagen;
			opdrachtInstelling.RappelKantoor = SettingsBase<Firma>.Settings.OpdrachtRappelKantoor;
			opdrachtInstelling.RappelEigenaar = SettingsBase<Firma>.Settings.OpdrachtRappelEigenaar;
			opdrachtInstelling.RappelAanvrager = SettingsBase<Firma>.Settings.OpdrachtRappelAanvrager;
			opdrachtInstelling.RappelAndere = SettingsBase<Firma>.Settings.OpdrachtRappelAndere;
			opdrachtInstelling.BestekKantoor = SettingsBase<Firma>.Settings.OpdrachtBestekKantoor;
			opdrachtInstelling.BestekEigenaar = SettingsBase<Firma>.Settings.OpdrachtBestekEigenaar;
			opdrachtInstelling.BestekAanvrager = SettingsBase<Firma>.Settings.OpdrachtBestekAanvrager;
			opdrachtInstelling.BestekAndere = SettingsBase<Firma>.Settings.OpdrachtBestekAndere;
			opdrachtInstelling.BestekRappelAantalDagen = SettingsBase<Firma>.Settings.OpdrachtBestekRappelAantalDagen;
			opdrachtInstelling.BestekRappelKantoor = SettingsBase<Firma>.Settings.OpdrachtBestekRappelKantoor;
			opdrachtInstelling.BestekRappelEigenaar = SettingsBase<Firma>.Settings.OpdrachtBestekRappelEigenaar;
			opdrachtInstelling.BestekRappelAanvrager = SettingsBase<Firma>.Settings.OpdrachtBestekRappelAanvrager;
			opdrachtInstelling.BestekRappelAndere = SettingsBase<Firma>.Settings.OpdrachtBestekRappelAndere;
		}

		public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
		{
			var opdrachtInstelling = e.Object as OpdrachtInstelling;
			// Only first saves are checked; edits to stored records pass straight through.
			if (opdrachtInstelling == null || !opdrachtInstelling.IsNewRecord) 
				return;

			// A record identical to its baseline is not kept: it is taken out of its Opdracht's
			// collection and deleted, and the save handler stops.
			if (!IsOpdrachtInstellingChanged(opdrachtInstelling))
			{
				// Removing it from the collection before Delete keeps the Opdracht from listing a
				// deleted record. The null-conditional skips this step for records without an
				// Opdracht.
				opdrachtInstelling.Opdracht?.OpdrachtInstellingCollection.Remove(opdrachtInstelling);
				opdrachtInstelling.Delete();
				return;
			}

			// The one-per-Gebouw rule below needs a Gebouw, so records without one are done here.
			if (opdrachtInstelling.Gebouw == null) return;
			using (var uok = new UnitOfWork())
			{
				//Controleren indien dit gebouw reeds een opdrachtinstelling heeft
				if (opdrachtInstelling.Opdracht == null)
					if (uok.Query<OpdrachtInstelling>().Any(l => l.Gebouw != null && l.Gebouw.ID == opdrachtInstelling.Gebouw.ID && l.Opdracht == null))
						throw new ObjectProcessingException(ObjectProcessingExceptionReason.DefaultValueAlreadyExist, Vertalingen.Literals.Resources.OpdrachtInstellingBL_HandleSaving_Gebouw, Vertalingen.Literals.Resources.OpdrachtInstellingBL_HandleSaving_Er_bestaat_al_reeds_een_opdrachtinstelling_voor_dit_gebouw_);
			}
		}
	}
}
