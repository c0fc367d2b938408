/*
 * Fills in defaults for a new Opdracht and keeps its derived data in step. When Gebouw changes, it
 * recomputes GebouwOuderDan and moves the first OpdrachtInstelling to the new Gebouw. On save, it
 * keeps one Dossierdetail matching the Opdracht's Dossier, and new records get the same
 * duplicate-number check as Bestek. Deleting an Opdracht also deletes its Dossierdetail.
 */
using Cytato.BusinessLogic.Vertalingen.Literals;
using Cytato.Data.Modules.SYS.Data;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Attributes;
using DevExpress.Xpo;
using System.Linq;
using Cytato.Data.Settings.Base;
using Cytato.Data.Settings;
using Wellevel.Framework.UI;
using System.Windows.Forms;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using System;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.DOC.Data.Enums;
using Wellevel.Framework.Extensions;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.BusinessLogic.Modules.HOP
{
	[BusinessLogic(typeof(Cytato.Data.Modules.HOP.Data.Opdracht))]    
	internal class OpdrachtBL : BaseBusinessObject
	{
		/// <summary>
		/// Sets GebouwOuderDan from the Firma setting OpdrachtGebouwOuderDan, counted in years. A
		/// delivery date decides first: with the setting at 10, a Gebouw delivered 11 years ago has
		/// delivery plus 10 years before today, so the result is true. With no delivery date
		/// (DateTime.MinValue), or one too recent, it falls back to Bouwjaar with a strict
		/// comparison: built 11 years ago gives true, exactly 10 years ago gives false. No Gebouw
		/// gives false.
		/// </summary>
		static void OpvullenOpdrachtGebouwOuderDan(Opdracht opdracht)
		{
			if (opdracht.Gebouw != null)
			{
				if (opdracht.Gebouw.OpleveringDatum != DateTime.MinValue && (opdracht.Gebouw.OpleveringDatum.AddYears(SettingsBase<Firma>.Settings.OpdrachtGebouwOuderDan).Date < DateTime.Today))
					opdracht.GebouwOuderDan = true;
				else
					opdracht.GebouwOuderDan = (DateTime.Today.Year - opdracht.Gebouw.Bouwjaar) > SettingsBase<Firma>.Settings.OpdrachtGebouwOuderDan;
			}
			else
				opdracht.GebouwOuderDan = false;
		}

		public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
		{
			var opdracht = e.Object as Opdracht;
			if (opdracht == null) return;
			opdracht.Nummer = Convert.ToInt64(SetNummerType.Setnummer(NummerType.Volgnummer, "", typeof(Opdracht), e.Session, DateTime.Today, null, opdracht));
			opdracht.Leverancier = e.Session.GetObjectByKey<Leverancier>(SettingsBase<User>.Settings.HuidigeLeverancier);
			// Shares the age rule with the Gebouw branch of HandlePropertyChanged, so creation and
			// later edits agree.
			OpvullenOpdrachtGebouwOuderDan(opdracht);
			opdracht.Gebruiker = Cytato.Data.Global.Data.User.Clone(e.Session);
			opdracht.PlanningsGebruiker = Cytato.Data.Global.Data.User.Clone(e.Session);
			opdracht.AankmaakDatum = DateTime.Today;
			opdracht.PlanningDatum = DateTime.Today;
			opdracht.Bestekaanvraag = false;
			opdracht.Discreet = false;
			opdracht.Periodiek = false;
			opdracht.PeriodiekMaanden = 0;
			opdracht.Applicatie = Cytato.Data.Global.Data.Applicatie;
			opdracht.FacturatieType = SettingsBase<Firma>.Settings.FacturatieType;
		}

		public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
		{
			var opdracht = e.Object as Opdracht; if (opdracht == null) return;
			switch (propertyName)
			{
				case "Gebouw":
					OpvullenOpdrachtGebouwOuderDan(opdracht);

					//Opdrachtinstelling gebouw aanpassen indien deze bestaat
					var opdrachtInstelling = opdracht.OpdrachtInstellingCollection.FirstOrDefault();
					if (opdrachtInstelling != null)
						opdrachtInstelling.Gebouw = opdracht.Gebouw;
					break;
			}
		}

		public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
		{
			var opdracht = e.Object as Opdracht; if (opdracht == null) return;

			//Toevoegen van equivalente dossierdetail als er een dossier is
			if (opdracht.Dossier != null)
			{
				// A new Dossierdetail is made when none exists or the current one belongs to
				// another Dossier. The old one is deleted first, so the Opdracht never points at a
				// detail of the wrong Dossier.
				if (opdracht.DossierDetail == null || (opdracht.DossierDetail.Dossier.ID != opdracht.Dossier.ID))
				{
					//Verwijder dossierdetail
					if(opdracht.DossierDetail != null)
						e.Session.Delete(opdracht.DossierDetail);

					//Creeëren nieuwe dossierdetail
					var dossierDetail = new Dossierdetail(e.Session);
					dossierDetail.Datum = opdracht.CreatieDatum;
					dossierDetail.Type = DossierDetailType.Herstelopdracht;
					dossierDetail.InUit = InUitType.Uit;
					dossierDetail.Betreft = opdracht.Betreft;
					dossierDetail.BetreftF = opdracht.Betreft;
					dossierDetail.Omschrijving = opdracht.Omschrijving.LimitedString(1000);
					dossierDetail.OmschrijvingF = opdracht.Omschrijving.LimitedString(1000);
					opdracht.DossierDetail = dossierDetail;
					// Linked from both sides: the Opdracht points to the detail and the Dossier's
					// collection holds it.
					opdracht.Dossier.DossierdetailCollection.Add(dossierDetail);
				}
			}
			//Verwijderen van equivalente dossierdetail als dossier niet meer bestaat
			else
			{
				// The detail is removed only when Dossier itself changed in this edit.
				if (opdracht.PropertyChanged("Dossier"))
				{
					if (opdracht.DossierDetail != null)
					{
						e.Session.Delete(opdracht.DossierDetail);
						opdracht.DossierDetail = null;
					}
				}
			}

			//Controleren op uniek nummer...
			if (!opdracht.IsNewRecord || opdracht.IsNestedObject) return;

			//Opschonen facturatie indien deze niet meer geselecteerd is
			if (opdracht.FacturatieType == Cytato.Data.Modules.HOP.Data.Enums.FacturatieType.Huurder && opdracht.FacturatieKlant == null)
				opdracht.FacturatieType = Cytato.Data.Modules.HOP.Data.Enums.FacturatieType.Onbekend;

			var qOpdracht = new XPQuery<Opdracht>(e.Session);
			// If the number is taken, the user is warned and a new number is generated; otherwise
			// the handler ends here.
			if(!qOpdracht.Any(b => b.Nummer == opdracht.Nummer)) return;
			string msg = Vertalingen.Literals.Resources.OpdrachtBL_HandleSaving_Opgepast__de_werkopdracht_heeft_een_nieuw_nummer_gekregen_;
			MessageBox.ShowOK(msg, MessageBoxIcon.Asterisk);
			opdracht.Nummer = Convert.ToInt64(SetNummerType.Setnummer(NummerType.Volgnummer, "", typeof(Opdracht), e.Session, DateTime.Today, null, opdracht));
			
		}

		public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
		{
			var opdracht = e.Object as Opdracht;

			//Verwijder equivalent dossierdetail...
			if (opdracht?.DossierDetail != null)
				e.Session.Delete(opdracht.DossierDetail);
		}
	}

}
