/*
 * Gives each license a GUID string when it has none, checking at creation, on save and when an
 * existing record is loaded. Records stored without one therefore get one the next time they are
 * read or written.
 */
using System;
using Wellevel.Framework.BusinessObjects;
using Cytato.Data.Modules.SYS.Data;
using DevExpress.Xpo;

namespace Cytato.BusinessLogic.Modules.NAW
{
    internal class LicentieBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            var licentie = e.Object as Licentie;
            if (licentie == null) return;

            // Only null triggers a new value; an empty string is kept as it is.
            if (licentie.Guid == null)
                licentie.Guid = Guid.NewGuid().ToString();
        }

        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            var licentie = e.Object as Licentie;
            if (licentie == null) return;

            if (licentie.Guid == null)
                licentie.Guid = Guid.NewGuid().ToString();
        }

        public override void HandleExistingLoaded(object sender, ObjectManipulationEventArgs e)
        {
            var licentie = e.Object as Licentie;
            if (licentie == null) return;

            if (licentie.Guid == null)
                licentie.Guid = Guid.NewGuid().ToString();
        }
    }
}
