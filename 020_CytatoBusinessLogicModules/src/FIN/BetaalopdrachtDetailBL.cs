/*
 * Numbers and annotates the lines of a payment order and keeps the order's Afgeboekt flag in step
 * with them. A new line saved under an order gets the next free line number and a structured
 * message built from the order number and that line number. Every save recomputes whether the
 * order still has open lines, and deleting a line marks its order as saving.
 */
using System;
using System.Linq;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.FIN.Data;
using Cytato.Data.Modules.FIN.Data.NP;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using System.Globalization;
using Wellevel.Framework.Extensions;

namespace Cytato.BusinessLogic.Modules.FIN
{
    class BetaalopdrachtDetailBL : BaseBusinessObject
    {
        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            BetaalopdrachtDetail detail = e.Object as BetaalopdrachtDetail;
            if (detail == null)
            {
                return;
            }

            if (detail.Betaalopdracht != null && detail.IsNewRecord)
            {
                short regelnummer=1;
                foreach (BetaalopdrachtDetail det in detail.Betaalopdracht.BetaalopdrachtDetailCollection)
                {
                    if (det != detail && det.Regelnummer >= regelnummer)
                        regelnummer = (short)(det.Regelnummer + 1);
                }
                detail.Regelnummer = regelnummer;

                detail.Mededeling = detail.Mededeling.ToOGM(detail.Betaalopdracht.Nummer.ToString(CultureInfo.InvariantCulture).Substring(detail.Betaalopdracht.Nummer.ToString(CultureInfo.InvariantCulture).Length - 5, 5),
                                                            "4",
                                                            detail.Regelnummer.ToString(CultureInfo.InvariantCulture).PadLeft(4, '0'));
            }

            //afgeboekt bijwerken volgens de openstaande details
            if (detail.Betaalopdracht != null)
                detail.Betaalopdracht.Afgeboekt= !(detail.Betaalopdracht.BetaalopdrachtDetailCollection.Any(b => b.DatumBetaling == DateTime.MinValue && b.DatumAnnulatie == DateTime.MinValue));

        }

        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            BetaalopdrachtDetail betaalopdrachtDetail = e.Object as BetaalopdrachtDetail;
            if (betaalopdrachtDetail == null)
                return;
            if (betaalopdrachtDetail.Betaalopdracht != null)
                betaalopdrachtDetail.Betaalopdracht.TransactionState = TransactionState.Saving;
        }
    }
}
