/*
 * New StandaardOmschrijving records get the running application and are marked for use in all four
 * areas. When OmschrijvingN is set, its value is copied into OmschrijvingF, OmschrijvingD and
 * OmschrijvingE wherever those are still empty.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;

using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.UI;
using Wellevel.Framework.Extensions;

using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.NAW.Data;
using Wellevel.Framework.Data;

namespace Cytato.BusinessLogic.Modules.SYS
{
    class StandaardomschrijvingBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            if (!(e.Object is StandaardOmschrijving standaardomschrijving)) return;

            standaardomschrijving.Applicatie = Cytato.Data.Global.Data.Applicatie;
            standaardomschrijving.GebruikenBijBoekhouding = true;
            standaardomschrijving.GebruikenBijFinancieel = true;
            standaardomschrijving.GebruikenBijKosten = true;
            standaardomschrijving.GebruikenBijAfrekeningen = true;
        }

        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
            if (!(e.Object is StandaardOmschrijving standaardOmschrijving)) return;

            // Only OmschrijvingN triggers copying, and only into empty fields. Setting N to "X"
            // while F is empty and D holds "Y" fills F and E with "X" but leaves D as "Y". Later
            // edits of N no longer reach fields that are already filled.
            switch (propertyName)
            {
                case "OmschrijvingN":
                    if (string.IsNullOrEmpty(standaardOmschrijving.OmschrijvingF))
                        standaardOmschrijving.OmschrijvingF = (string)newValue;
                    if (string.IsNullOrEmpty(standaardOmschrijving.OmschrijvingD))
                        standaardOmschrijving.OmschrijvingD = (string)newValue;
                    if (string.IsNullOrEmpty(standaardOmschrijving.OmschrijvingE))
                        standaardOmschrijving.OmschrijvingE = (string)newValue;
                    break;
            }
        }
    }
}
