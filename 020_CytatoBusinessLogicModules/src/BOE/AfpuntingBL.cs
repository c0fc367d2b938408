/*
 * Business-object handlers for afpunting data: handling the deletion of an AfpuntingDetail also
 * deletes the Afpunting it references, and a newly created Afpunting gets the global Applicatie
 * assigned. Each handler does nothing when e.Object is not of the expected type.
 */
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;

namespace Cytato.BusinessLogic.Modules.BOE
{
    class AfpuntingDetailBL : BaseBusinessObject
    {
        #region Methods

        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            var obj = e.Object as Data.Modules.BOE.Data.AfpuntingDetail;
            obj?.Afpunting?.Delete();
        }

        #endregion
    }

    class AfpuntingBL : BaseBusinessObject
    {
        #region Methods

        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            var afpunting = e.Object as Data.Modules.BOE.Data.Afpunting;

            if (afpunting == null)
                return;

            afpunting.Applicatie = Cytato.Data.Global.Data.Applicatie;
        }
        #endregion
    }
}
