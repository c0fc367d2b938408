/*
 * When an Achtergrond that has a Document is deleted, its stored file, named by the document's
 * BestandsnaamN, is removed through Documentbeheer, and the Document object is then deleted in the
 * same session. Without a Document nothing happens.
 */
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Generic.Logic;

namespace Cytato.BusinessLogic.Modules.BRF
{
    internal class AchtergrondBL : BaseBusinessObject
    {
        private readonly Documentbeheer _docBeheer = new Documentbeheer();

        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            if (!(e.Object is Achtergrond achtergrond && achtergrond.Document != null)) return;

            _docBeheer.VerwijderBestand(achtergrond.Document.BestandsnaamN, achtergrond.Document);

            achtergrond.Session.Delete(achtergrond.Document);
        }
    }
}
