/*
 * Handles persistence events for Uitlening, a loan of a key (Sleutel). On creation it records the
 * current time, the current user and an expiry date based on the Firma setting
 * TermijnVoorUitlenenSleutels. On the first save it can log a follow-up on the linked Opdracht,
 * creates detail rows for the key or for the loose-free keys of a bunch, and marks a single key
 * taken off a bunch as loose. On delete it can ask whether to hang the key back on its bunch.
 */
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Cytato.Data.Settings.Base;
using Cytato.Data.Settings;
using System.Windows.Forms;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.HOP.Data.Enums;

namespace Cytato.BusinessLogic.Modules.HOP
{
	internal class UitleningBL : BaseBusinessObject
	{
		#region Logic
		public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
		{
			var uitlening = e.Object as Uitlening;
			if (uitlening == null) return;

			uitlening.UitleningTijdstip = System.DateTime.Now;
			uitlening.VervalDatum = uitlening.UitleningTijdstip.AddDays(SettingsBase<Firma>.Settings.TermijnVoorUitlenenSleutels);
			// The user is cloned into e.Session so that it belongs to the same session as the new
			// loan.
			uitlening.UitleningGebruiker = Data.Global.Data.User.Clone(e.Session);
		}
		public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
		{
			var uitlening = e.Object as Uitlening;
			if (uitlening == null) return;
			// Only a new, non-nested loan goes further, so later saves of an existing loan change
			// nothing here.
			if (!uitlening.IsNewRecord) return;
			if (uitlening.IsNestedObject) return;
			if (uitlening.IsNewRecord && uitlening.Opdracht != null)
			{
				if (SettingsBase<Firma>.Settings.UitlenenSleutelsLoggen)
				{
					// The log text is "BOS n" when no key of the bunch is loose, "ONVOLLEDIGE BOS
					// n" when any key is loose, or the key number for a single key, followed in
					// each case by the remark.
					string opmerking = uitlening.Sleutel.IsBos ? (!uitlening.Sleutel.SleutelCollection.Any(s => s.SleutelLos) ? $"BOS {uitlening.Sleutel.Nummer} {uitlening.UitleningOpmerking}" : $"ONVOLLEDIGE BOS {uitlening.Sleutel.Nummer} {uitlening.UitleningOpmerking}") : uitlening.Sleutel.Nummer + " " + uitlening.UitleningOpmerking;
					Data.Modules.HOP.Data.OpdrachtOpvolging.MaakOpvolging(uitlening.Opdracht, SettingsBase<Firma>.Settings.UitlenenSleutelsLoggenDiscreet, OpdrachtOpvolgingType.SleutelUit, opmerking);
				}
			}
			// If the expiry was never set, it is computed from UitleningTijdstip.
			if (uitlening.VervalDatum == System.DateTime.MinValue)
			{
				uitlening.VervalDatum = uitlening.UitleningTijdstip.AddDays(SettingsBase<Firma>.Settings.TermijnVoorUitlenenSleutels);
			}

			uitlening.Aantal = 0;
			uitlening.MaakUitleningDetail(uitlening.Sleutel);
			if (uitlening.Sleutel.IsBos == false)
			{
				if (uitlening.Sleutel.Bos != null) uitlening.Sleutel.SleutelLos = true;
			}
			else
			{
				// Only active keys still on the bunch get a detail row, so keys that are already
				// loose are not included.
				foreach (Sleutel s in uitlening.Sleutel.SleutelCollection.Where(s => s.Actief && !s.SleutelLos))
				{
					uitlening.MaakUitleningDetail(s);
				}
			}

			
		}
		public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
		{
			var uitlening = e.Object as Uitlening;
			if (uitlening == null) return;
			if (uitlening.Sleutel?.Bos != null && uitlening.Sleutel.SleutelLos)
			{
				string missing = Vertalingen.Literals.Resources.UitleningBL_HandleDeleting_Wenst_u_de_sleutel_terug_aan_de_sleutelbos_te_hangen_;
				// Answering Yes puts the key back on its bunch before the loan is deleted.
				if (Wellevel.Framework.UI.MessageBox.ShowYesNo(missing, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					uitlening.Sleutel.SleutelLos = false;
				}
			}
			uitlening.BusinessLogicDisabled = Wellevel.Framework.Data.BusinessLogicDisabled.Deleting;
		}
		#endregion Logic

	}
}
