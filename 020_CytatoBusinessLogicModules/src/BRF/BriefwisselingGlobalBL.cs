/*
 * Sets the Datum of each newly created BriefwisselingGlobal to today's date, with no time part, as
 * given by DateTime.Today.
 */
using System;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Cytato.Data.Modules.BRF.Data;

namespace Cytato.BusinessLogic.Modules.BRF
{
    internal class BriefwisselingGlobalBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            if (e.Object is BriefwisselingGlobal briefwisselingGlobal)
            {
                briefwisselingGlobal.Datum = DateTime.Today;
            }
        }
    }
}
