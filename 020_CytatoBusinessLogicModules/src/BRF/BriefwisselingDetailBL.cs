/*
 * Cleans up around a deleted BriefwisselingDetail. It removes its Document's files and record,
 * deletes the parent Briefwisseling when this detail is the last one, and clears the BestelDatum
 * of a linked Opdracht.
 */
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Generic.Logic;

namespace Cytato.BusinessLogic.Modules.BRF
{
    internal class BriefwisselingDetailBL : BaseBusinessObject
    {
        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            Documentbeheer docBeheer = new Documentbeheer();

            if (!(e.Object is BriefwisselingDetail briefWisselingDetail)) return;

            if (briefWisselingDetail.Document != null)
            {
                // Matches on the Document's own ID, so at most the single linked document is
                // handled.
                var docs = from d in briefWisselingDetail.Session.Query<Document>()
                           where d.ID == briefWisselingDetail.Document.ID
                           select d;

                foreach (Document d in docs)
                {
                    docBeheer.VerwijderBestanden(d);
                    e.Session.Delete(d);
                }
            }

            // Het laatste record wordt verwijderd
            if (briefWisselingDetail.Briefwisseling.BriefwisselingDetailCollection.Count == 1)
                briefWisselingDetail.Briefwisseling.Delete();

            // BestelDatum is set to DateTime.MinValue rather than removed, and the Opdracht itself
            // stays in place.
            if (briefWisselingDetail.Opdracht != null)
            {
                briefWisselingDetail.Opdracht.BestelDatum = System.DateTime.MinValue;
            }
        }
    }
}
