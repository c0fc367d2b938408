/*
 * Sets defaults on new accounts and fills missing French, German and English descriptions from the
 * Dutch one. It also clears an account number that is not an integer, after telling the user.
 */
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.UI;
using Wellevel.Framework.Extensions;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Cytato.Data;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.BusinessLogic.Modules.NAW
{
    class RekeningBL : BaseBusinessObject
    {
        /// <summary>
        /// Empty numbers are left alone. A number such as "60A1" fails IsInteger, so the user gets
        /// a message and the number is cleared to an empty string, which the empty check then lets
        /// through.
        /// </summary>
        private void ControleerGeldigheidRekeningnummer(Rekening rekening)
        {
            if (string.IsNullOrEmpty(rekening.Nummer)) return;

            var nummer = rekening.Nummer;
            if (nummer.IsInteger()) return;
            var message = string.Format(Resources.RekeningBL_ControleerGeldigheidRekeningnummer_Rekening__0__is_niet_geldig__gelieve_aan_te_passen_, nummer);
            MessageBox.ShowOK(message);
            rekening.Nummer = string.Empty;
        }

        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            var rekening = e.Object as Rekening;
            if (rekening == null) return;

            // New accounts belong to the current application from Global.Data and start active.
            rekening.Applicatie = Cytato.Data.Global.Data.Applicatie;
            rekening.Actief = true;
        }

        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
            var rekening = e.Object as Rekening;
            if (rekening == null) return;

            switch (propertyName)
            {
                case "OmschrijvingN":
                    // Only empty translations are filled, so a description already entered in
                    // another language is kept.
                    if (string.IsNullOrEmpty(rekening.OmschrijvingF))
                        rekening.OmschrijvingF = (string)newValue;
                    if (string.IsNullOrEmpty(rekening.OmschrijvingD))
                        rekening.OmschrijvingD = (string)newValue;
                    if (string.IsNullOrEmpty(rekening.OmschrijvingE))
                        rekening.OmschrijvingE = (string)newValue;
                    break;
                case "Nummer":
                    ControleerGeldigheidRekeningnummer(rekening);
                    break;
            }

        }
    }
}
