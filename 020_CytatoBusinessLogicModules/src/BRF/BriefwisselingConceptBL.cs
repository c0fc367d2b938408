/*
 * Deleting a BriefwisselingConcept first removes the files of its Document through Documentbeheer,
 * then deletes that Document in the same session, so the concept leaves no document behind.
 */
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Generic.Logic;

namespace Cytato.BusinessLogic.Modules.BRF
{
    internal class BriefwisselingConceptBL : BaseBusinessObject
    {
        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            if (!(e.Object is BriefwisselingConcept concept)) return;
            var docBeheer = new Documentbeheer();
            docBeheer.VerwijderBestanden(concept.Document);
            e.Session.Delete(concept.Document);
        }
    }
}
