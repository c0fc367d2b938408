/*
 * On deleting a BriefwisselingBijlage, removes the files and the record of each Document in the
 * attachment's Documentgroep whose RecordID equals the attachment's ID.
 */
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Generic.Logic;

namespace Cytato.BusinessLogic.Modules.BRF
{
    internal class BriefwisselingBijlageBL : BaseBusinessObject
    {
        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            var docBeheer = new Documentbeheer();

            if (!(e.Object is BriefwisselingBijlage briefwisselingBijlage)) return;

            var docs = from d in briefwisselingBijlage.Session.Query<Document>()
                       where d.RecordID == briefwisselingBijlage.ID && d.Documentgroep.ID == briefwisselingBijlage.Documentgroep.ID
                       select d;

            // Files are removed through Documentbeheer before the Document object is deleted from
            // the event's session.
            foreach (Document d in docs)
            {
                docBeheer.VerwijderBestanden(d);
                e.Session.Delete(d);
            }
        }
    }
}
