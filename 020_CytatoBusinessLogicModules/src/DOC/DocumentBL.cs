/*
 * Hooks into the object lifecycle for Document records. A newly created document gets its date and
 * export-error flag initialised. Once a document is deleted, the files that belong to it are
 * removed through Documentbeheer. The other overridden handlers only check that the object is a
 * Document.
 */
using System;
using Wellevel.Framework.BusinessObjects;
using DevExpress.Xpo;
using Cytato.Data.Modules.COM.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Generic.Logic;

namespace Cytato.BusinessLogic.Modules.DOC
{
    public class DocumentBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            Document pDocument = e.Object as Document;
            if (pDocument == null) return;
            // DateTime.Now is local machine time, so Datum reflects the creating machine's clock
            // and time zone.
            pDocument.Datum = DateTime.Now;
            pDocument.FoutmeldingExport = false;
        }

        public override void HandleDeleted(object sender, ObjectManipulationEventArgs e)
        {
            Document pDocument = e.Object as Document;
            if (pDocument == null) return;
            // This runs in the Deleted handler rather than Deleting, so files are removed only
            // when the framework reports that the deletion went through.
            Documentbeheer db = new Documentbeheer();
            db.VerwijderBestanden(pDocument);
        }

        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            Document pDocument = e.Object as Document;
            if (pDocument == null) return;
        }

        public override void HandleSaved(object sender, ObjectManipulationEventArgs e)
        {
            Document pDocument = e.Object as Document;
            if (pDocument == null) return;
        }


        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
            Document pDocument = e.Object as Document;
            if (pDocument == null) return;
        }

    }
}
