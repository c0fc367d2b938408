using System;
using System.Linq;
using System.Windows.Forms;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Enum;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Wellevel.Framework.UI;

namespace Cytato.BusinessLogic.Modules.SYS
{
    class KantoorLocatieBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            if (!(e.Object is KantoorLocatie locatie)) return;

            locatie.Hoofdkantoor = false;
        }

        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            if (!(e.Object is KantoorLocatie locatie)) return;

            if (e.Session.QueryInTransaction<KantoorLocatie>().Count(a => a.Hoofdkantoor && a.Licentie.Applicatie == Cytato.Data.Global.Data.Applicatie) > 1)
            {
                Wellevel.Framework.UI.MessageBox.ShowOK(Resources.KantoorLocatieBL_HandleSaving_Het_is_niet_toegestaan_meerdere_hoofdkantoorlocaties_te_hebben_, MessageBoxIcon.Question);
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.CancelOperationException);
            }
        }
    }
}
