/*
 * When Omschrijving changes, fills the empty French, German and English descriptions of a contract
 * type from it; new contract types get no defaults.
 */
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.BusinessLogic.Modules.NAW
{
    class SoortContractBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
        }

        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
            var contract = e.Object as SoortContract;
            if (contract == null) return;

            switch (propertyName)
            {
                case "Omschrijving":
                    // Existing translations are kept: an empty OmschrijvingD takes the new value,
                    // while a filled OmschrijvingF stays as it is.
                    if (string.IsNullOrEmpty(contract.OmschrijvingF))
                        contract.OmschrijvingF = (string)newValue;
                    if (string.IsNullOrEmpty(contract.OmschrijvingD))
                        contract.OmschrijvingD = (string)newValue;
                    if (string.IsNullOrEmpty(contract.OmschrijvingE))
                        contract.OmschrijvingE = (string)newValue;
                    break;
            }

        }
    }
}
