/*
 * On deleting a Verzekering, finds the document group registered under its type's ClsGuid and
 * removes every document in that group linked to it by RecordID, first its stored files and then
 * the record itself. Nothing happens when the object is another type or no such group exists.
 */
using System;
using System.Linq;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.Extensions;
using DevExpress.Xpo;

using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Generic.Logic;

namespace Cytato.BusinessLogic.Modules.NAW
{
    class VerzekeringBL : BaseBusinessObject
    {

        #region Method overrides


        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            Documentbeheer documentbeheer = new();
            Verzekering verzekering = e.Object as Verzekering;
            Documentgroep documentgroep = e.Session.Query<Documentgroep>().FirstOrDefault(l => l.ClsGuid == typeof(Verzekering).ClsGuid());
            if (verzekering is not null && documentgroep is not null)
            {
                // ToList reads all the matches before any is deleted, so the loop does not
                // enumerate a changing query.
                foreach (var document in e.Session.Query<Document>().Where(l => l.Documentgroep.ID == documentgroep.ID && l.RecordID == verzekering.ID).ToList())
                {
                    documentbeheer.VerwijderBestanden(document);
                    document.Delete();
                }
            }
        }

        #endregion
        
    }
}
