/*
 * Copies a supplier's payment settings onto a new supplier–building link when its supplier is set.
 * The link then starts with the supplier's domiciliation, payment reference, payment limit and
 * end-of-month values.
 */
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.BusinessLogic.Modules.NAW
{
    class LeverancierGebouwBL : BaseBusinessObject
    {
        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
            var leveranciergebouw = e.Object as LeverancierGebouw;
            if(leveranciergebouw == null) return;

            switch (propertyName)
            {
                case "Leverancier":
                    // Only new records get the copy, so changing the supplier on a stored link
                    // keeps the link's own settings; clearing the supplier copies nothing.
                    if (leveranciergebouw.IsNewRecord && leveranciergebouw.Leverancier != null)
                    {
                        leveranciergebouw.Gedomicilieerd = leveranciergebouw.Leverancier.Gedomicilieerd;
                        leveranciergebouw.Betaalreferentie = leveranciergebouw.Leverancier.Betaalreferentie;
                        leveranciergebouw.BetaalLimiet = leveranciergebouw.Leverancier.BetaalLimiet;
                        leveranciergebouw.EindeMaand = leveranciergebouw.Leverancier.EindeMaand;
                    }
                    break;
            }
        }
    }
}
