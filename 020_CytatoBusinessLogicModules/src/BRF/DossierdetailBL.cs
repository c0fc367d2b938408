/*
 * Gives each new Dossierdetail today's date. On deletion it unlinks every Opdracht that points to
 * the detail by setting its DossierDetail to null, so the Opdracht records themselves are kept.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.HOP.Data;

namespace Cytato.BusinessLogic.Modules.BRF
{
    internal class DossierdetailBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            if (e.Object is Dossierdetail dossierdetail)
            {
                dossierdetail.Datum = DateTime.Today;
            }
        }

        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            if (!(e.Object is Dossierdetail dossierDetail)) return;

            // The null check avoids reading ID through an empty DossierDetail reference; only
            // Opdracht records linked to this detail's ID are returned.
            var oFaktuur = from o in e.Session.Query<Opdracht>()
                           where o.DossierDetail != null
                               && o.DossierDetail.ID == dossierDetail.ID
                           select o;

            foreach (Opdracht o in oFaktuur)
            {
                o.DossierDetail = null;
            }
        }
    }
}
