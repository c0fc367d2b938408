/*
 * When a new OpdrachtOpvolging is created, it starts with Discreet false, Datum today and
 * Gebruiker set from the global current user via Clone on the creating session.
 */
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Attributes;
using System;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.HOP.Data;

namespace Cytato.BusinessLogic.Modules.HOP
{
	[BusinessLogic(typeof(OpdrachtOpvolging))]
	
	internal class OpdrachtOpvolgingBL : BaseBusinessObject
	{
		public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
		{
			var opdrachtOpvolging = e.Object as OpdrachtOpvolging; if (opdrachtOpvolging == null) return;
			opdrachtOpvolging.Discreet = false;
			opdrachtOpvolging.Datum = DateTime.Today;
			opdrachtOpvolging.Gebruiker = Cytato.Data.Global.Data.User.Clone(e.Session);
		}
	}
}
