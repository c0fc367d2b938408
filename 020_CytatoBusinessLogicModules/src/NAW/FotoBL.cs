/*
 * After a photo is saved, archives the files waiting at the temporary paths of its Document and
 * MediumDocument through Documentbeheer, in Dutch, and then commits the session transaction.
 */
using System;
using System.Windows.Forms;
using Wellevel.Framework.BusinessObjects;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using DevExpress.Xpo;
using Cytato.Data.Modules.GEN.Data;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Cytato.Data.Modules.DOC.Data;
using Wellevel.Framework.UI;
using Cytato.Generic.Logic;

namespace Cytato.BusinessLogic.Modules.NAW
{
    public class FotoBL : BaseBusinessObject
    {

        public override void HandleSaved(object sender, ObjectManipulationEventArgs e)
        {
            if (!(e.Object is Foto foto))
            {
                return;
            }

            // If the main document has no temporary path, nothing is archived or committed, even
            // when MediumDocument has one.
            if (String.IsNullOrEmpty(foto.Document?.TempPath))
            {
                return;
            }
            Documentbeheer documentBeheer = new();
            documentBeheer.Archiveerbestand(foto.Document.TempPath, foto.Document, Taal.Nederlands);

            // MediumDocument is optional and is archived only when it has its own temporary path.
            if (!string.IsNullOrEmpty(foto.MediumDocument?.TempPath))
            {
                documentBeheer.Archiveerbestand(foto.MediumDocument.TempPath, foto.MediumDocument, Taal.Nederlands);
            }

            e.Session.CommitTransaction();
        }
    }
}
