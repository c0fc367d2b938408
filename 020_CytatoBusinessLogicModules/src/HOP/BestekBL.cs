/*
 * Gives each new Bestek a sequence number and today's AanvraagDatum when it is created. On the
 * first save of a record that is not nested, it checks that number against existing Bestek rows in
 * the session; if the number is taken, it warns the user and generates a new one.
 */
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Attributes;
using System.Linq;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Wellevel.Framework.UI;
using System.Windows.Forms;
using System;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Base;
using Cytato.Data.Settings;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.BusinessLogic.Modules.HOP
{
	[BusinessLogic(typeof(Cytato.Data.Modules.HOP.Data.Bestek))]     
	
	internal class BestekBL : BaseBusinessObject
	{
		public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
		{
			var bestek = e.Object as Bestek;
			if(bestek == null) return;
			bestek.Nummer = Convert.ToInt64(SetNummerType.Setnummer(NummerType.Volgnummer, "", typeof (Bestek), e.Session, DateTime.Today, null, bestek));
			bestek.AanvraagDatum = DateTime.Today;
		}

		public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
		{
			var bestek = e.Object as Bestek;
			if(bestek == null) return;

			
			//Controleren op uniek nummer
			if(!bestek.IsNewRecord || bestek.IsNestedObject) return;
			var qBestek = new XPQuery<Bestek>(e.Session);
			// If no Bestek in the session carries this number, the save goes on unchanged.
			if(!qBestek.Any(b => b.Nummer == bestek.Nummer)) return;
			string msg = Vertalingen.Literals.Resources.BestekBL_HandleSaving_Opgepast__de_bestekaanvraag_heeft_een_nieuw_nummer_gekregen_;
			MessageBox.ShowOK(msg, MessageBoxIcon.Asterisk);
			bestek.Nummer = Convert.ToInt64(SetNummerType.Setnummer(NummerType.Volgnummer, "", typeof(Bestek), e.Session, DateTime.Today, null, bestek));
		}
	}
}
