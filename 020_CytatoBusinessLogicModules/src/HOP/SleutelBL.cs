/*
 * Keeps Sleutel barcodes unique and keeps IsUitgeleend current. New records start Actief, with the
 * current Applicatie and a barcode from ZoekNieuweBarcode. A non-zero barcode that BestaatBarcode
 * reports as taken is flagged both when Barcode changes and again at save. The user may accept a
 * new barcode; declining at save aborts the save.
 */
using Cytato.BusinessLogic.Vertalingen.Literals;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Attributes;
using Wellevel.Framework.BusinessObjects.Enum;
using Wellevel.Framework.UI;
using System;
using System.Linq;
using System.Windows.Forms;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.SYS.Data;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.BusinessLogic.Modules.HOP
{
	[BusinessLogic(typeof(Sleutel))]
	 
	internal class SleutelBL : BaseBusinessObject
	{
		public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
		{
			var sleutel = e.Object as Sleutel; if (sleutel == null) return;
			sleutel.Actief = true;
			sleutel.Applicatie = Cytato.Data.Global.Data.Applicatie;
			sleutel.Barcode = sleutel.ZoekNieuweBarcode();
		}

		public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
		{
			var sleutel = e.Object as Sleutel; if (sleutel == null) return;
			// A barcode of 0 skips the check. Declining here throws DefaultValueAlreadyExist and
			// stops the save, whereas the property-change handler leaves the value as it is.
			if (sleutel.Barcode != 0 && sleutel.BestaatBarcode())
			{
				string msgBarcode = String.Format(Vertalingen.Literals.Resources.SleutelBL_HandleSaving_Ongeldige_barcode__0_00000000___de_barcode_bestaat_reeds_, sleutel.Barcode);
				MessageBox.ShowOK(msgBarcode, MessageBoxIcon.Asterisk);
				msgBarcode = Vertalingen.Literals.Resources.SleutelBL_HandleSaving_Wenst_u_automatisch_een_nieuwe_barcode_toe_te_kennen_;
				if (MessageBox.ShowYesNo(msgBarcode, MessageBoxIcon.Question) == DialogResult.Yes)
					sleutel.Barcode = sleutel.ZoekNieuweBarcode();
				else
					throw new ObjectProcessingException(ObjectProcessingExceptionReason.DefaultValueAlreadyExist, Vertalingen.Literals.Resources.SleutelBL_HandleSaving_Barcode);
			}

			// A Sleutel counts as lent out when any UitleningDetail has no TeruggaveTijdstip
			// (DateTime.MinValue); with no details at all, it is false.
			sleutel.IsUitgeleend = sleutel.UitleningDetailCollection.Any(u => u.TeruggaveTijdstip == DateTime.MinValue);
		}

		public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
		{
			var sleutel = e.Object as Sleutel; if (sleutel == null) return;
			// Property names are upper-cased first, so the case of the incoming name does not
			// matter.
			switch (propertyName.ToUpper())
			{
				case "ISBOS":
					// Any change to IsBos clears Bos, whatever the new value.
					sleutel.Bos = null;
					break;
				case "BARCODE":
					// Same check and prompts as HandleSaving, but declining leaves the duplicate
					// in place for the save check to catch.
					if (sleutel.Barcode != 0 && sleutel.BestaatBarcode())
					{
						string msgBarcode = String.Format(Vertalingen.Literals.Resources.SleutelBL_HandleSaving_Ongeldige_barcode__0_00000000___de_barcode_bestaat_reeds_, sleutel.Barcode);
						MessageBox.ShowOK(msgBarcode, MessageBoxIcon.Asterisk);
						msgBarcode = Vertalingen.Literals.Resources.SleutelBL_HandleSaving_Wenst_u_automatisch_een_nieuwe_barcode_toe_te_kennen_;
						if (MessageBox.ShowYesNo(msgBarcode, MessageBoxIcon.Question) == DialogResult.Yes)
							sleutel.Barcode = sleutel.ZoekNieuweBarcode();
					}
					break;
			}
		}
	}
}
