/*
 * Copies a bank account number from a bank statement line onto a customer when the firm settings
 * allow it, never overwriting a value the customer already has.
 */
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data;
using Cytato.Data.Modules.FIN.Data;
using Cytato.Data.Modules.FIN.Data.NP;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using Wellevel.Framework.Extensions;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.BusinessLogic.Modules.FIN.Logic
{
    public class DagafschriftLogic : LogicBase
    {
        #region Private Sub

        /// <summary>
        /// UpdateBankKlant
        /// </summary>
        /// <param name="klant"></param>
        /// <param name="detail"></param>
        private void UpdateBankKlant(Klant klant, DagafschriftDetail detail)
        {
            if (!SettingsBase<Firma>.Settings.UpdateIbanDagafschriften)
                return;

            if (string.IsNullOrEmpty(detail.OorsprongRekNr))
            {
                return;
            }

            char[] chars = detail.OorsprongRekNr.ToArray();

            if (chars.Length == 0)
            {
                return;
            }

            // A 13-character value starting with a digit is treated as a BBAN; anything else is
            // stored as an IBAN together with the line's BIC.
            if (char.IsNumber(chars[0]) && chars.Length == 13)
            {
                if (string.IsNullOrEmpty(klant.Bban))
                {
                    // Business logic is disabled on the customer before saving, so this save is
                    // made with BusinessLogicDisabled.All.
                    klant.BusinessLogicDisabled = BusinessLogicDisabled.All;
                    klant.Bban = detail.OorsprongRekNr;
                    klant.Save();
                }
            } 
            else
            {
                // An existing IBAN is kept even when the statement shows a different account.
                if (!string.IsNullOrEmpty(klant.Iban)) {
                   return;
                }
                klant.BusinessLogicDisabled = BusinessLogicDisabled.All;
                klant.Iban = detail.OorsprongRekNr;
                klant.Bic = detail.Bic;
                klant.Save();
            }
        }

        #endregion
    }
}
