/*
 * Keeps Sleutel.IsUitgeleend in line with its loan details. On save the flag is true when any
 * detail of the key has no return time, meaning TeruggaveTijdstip is still DateTime.MinValue. On
 * delete the key is reloaded first and the detail being deleted is left out of that check.
 */
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Cytato.Data.Modules.HOP.Data;
using System.Linq;

namespace Cytato.BusinessLogic.Modules.HOP
{
	internal class UitleningDetailBL : BaseBusinessObject
	{
		#region Logic
		public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
		{
			var uitleningDetail = e.Object as UitleningDetail;
			if (uitleningDetail?.Sleutel != null)
			{
				uitleningDetail.Sleutel.IsUitgeleend = uitleningDetail.Sleutel.UitleningDetailCollection.Any(u=>u.TeruggaveTijdstip == System.DateTime.MinValue);
			}
		}
		public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
		{
			var uitleningDetail = e.Object as UitleningDetail;
			if (uitleningDetail?.Sleutel != null)
			{
				uitleningDetail.Sleutel.Reload();
				uitleningDetail.Sleutel.IsUitgeleend = uitleningDetail.Sleutel.UitleningDetailCollection.Any(u => u.TeruggaveTijdstip == System.DateTime.MinValue && u.ID != uitleningDetail.ID);
			}
		}
		#endregion Logic
	}
}
