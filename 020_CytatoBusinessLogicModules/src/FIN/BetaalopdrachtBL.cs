/*
 * Fills in and maintains payment orders through the framework's object events. On creation, an
 * order gets the current application, today's date, the current user and a placeholder number. It
 * is approved immediately unless the firm settings require validation. On saving, the placeholder
 * is swapped for a sequence number, setting a send date forces approval, Afgeboekt is recalculated
 * from the details, and an existing order left without details is deleted. Changing the creation
 * date moves the approval date along when validation is off, and deleting an order also removes
 * its XML.
 */
using System;
using System.Linq;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data;
using Cytato.Data.Modules.FIN.Data;
using Cytato.Data.Modules.SYS.Data;
using Wellevel.Framework.Extensions;
using Cytato.Data.Settings.Base;
using Cytato.Data.Settings;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.BusinessLogic.Modules.FIN
{
    class BetaalopdrachtBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            Betaalopdracht betaalopdracht = e.Object as Betaalopdracht;
            if (betaalopdracht == null)
                return;

            betaalopdracht.Applicatie = Data.Global.Data.Applicatie;
            betaalopdracht.DatumAanmaak = DateTime.Today;
            betaalopdracht.GebruikerAanmaak = Data.Global.Data.User.Clone(e.Session);
            betaalopdracht.Afgeboekt = false;
            betaalopdracht.Oorsprong = Data.Modules.FIN.Data.Enums.BetaalopdrachtOorsprong.Manueel;
            // The placeholder is the current year followed by five zeros; HandleSaving recognises
            // this value and replaces it with a real sequence number.
            betaalopdracht.Nummer = (long)(DateTime.Today.Year * 100000);

            //zonder validatie wordt een nieuwe betaalopdracht meteen goedgekeurd
            if (SettingsBase<Firma>.Settings.ValidatieBetaalopdracht)
                return;
            else{
                betaalopdracht.DatumGoedkeuring = betaalopdracht.DatumAanmaak;
                betaalopdracht.GebruikerGoedkeuring = Data.Global.Data.User.Clone(e.Session);
            } 
        }

        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            Betaalopdracht betaalopdracht = e.Object as Betaalopdracht;
            if (betaalopdracht == null)
                return;
            // Only an order still holding the placeholder for the current year gets a number from
            // SetNummerType, based on its DatumAanmaak.
            if (betaalopdracht.Nummer == DateTime.Today.Year * 100000)
                betaalopdracht.Nummer = Convert.ToInt64(SetNummerType.Setnummer(NummerType.Volgnummer, "", typeof(Betaalopdracht), e.Session, betaalopdracht.DatumAanmaak, null, betaalopdracht));
            //indien bij een bestaande niet goedgekeurde betaalopdracht de datum verzending gezet wordt de goedkeuring mee op zetten
            if (betaalopdracht.DatumVerzending != DateTime.MinValue&&betaalopdracht.DatumGoedkeuring==DateTime.MinValue)
            {
                // Approval is dated on the creation date, not today, which matches the automatic
                // approval in HandleNewCreated.
                betaalopdracht.DatumGoedkeuring = betaalopdracht.DatumAanmaak;
                betaalopdracht.GebruikerGoedkeuring = Data.Global.Data.User.Clone(e.Session);
            }
            //afgeboekt bijwerken volgens de openstaande details
            betaalopdracht.Afgeboekt = !(betaalopdracht.BetaalopdrachtDetailCollection.Any(b => b.DatumBetaling == DateTime.MinValue && b.DatumAnnulatie == DateTime.MinValue));
            // A saved order whose details have all been removed is deleted rather than kept empty.
            if(!betaalopdracht.IsNewRecord && !betaalopdracht.BetaalopdrachtDetailCollection.Any())
                betaalopdracht.Delete();
        }

        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
            Betaalopdracht betaalopdracht = e.Object as Betaalopdracht;
            if (betaalopdracht == null)
                return;

            switch (propertyName)
            {
                case nameof(betaalopdracht.DatumAanmaak):
                    if (betaalopdracht.DatumAanmaak != DateTime.MinValue)
                    {
                        if (!SettingsBase<Firma>.Settings.ValidatieBetaalopdracht)
                        {
                            // The approval date follows the creation date only when approval needs
                            // no validation; with validation on, it is left untouched.
                            betaalopdracht.DatumGoedkeuring = betaalopdracht.DatumAanmaak;
                        }
                    }

                    break;
                default:
                    break;
            }
        }

        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            Betaalopdracht betaalopdracht = e.Object as Betaalopdracht;
            betaalopdracht?.DeleteXml();
        }
    }
}
