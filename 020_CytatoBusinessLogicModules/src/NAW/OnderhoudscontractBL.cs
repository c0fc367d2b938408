/*
 * When an Onderhoudscontract is deleted, removes every document attached to it. The document group
 * is found by the type's ClsGuid, and each document in that group whose RecordID equals the
 * contract's ID has its stored files removed and then its record deleted.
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
    class OnderhoudscontractBL : BaseBusinessObject
    {

        #region Method overrides


        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            Documentbeheer documentbeheer = new();
            Onderhoudscontract onderhoudscontract = e.Object as Onderhoudscontract;
            Documentgroep documentgroep = e.Session.Query<Documentgroep>().FirstOrDefault(l => l.ClsGuid == typeof(Onderhoudscontract).ClsGuid());
            if (onderhoudscontract is not null && (documentgroep is not null))
            {
                // ToList loads all the matches before the loop starts, so deleting documents does
                // not change the query being enumerated.
                foreach (var document in e.Session.Query<Document>().Where(l => l.Documentgroep.ID == documentgroep.ID && l.RecordID == onderhoudscontract.ID).ToList())
                {
                    documentbeheer.VerwijderBestanden(document);
                    document.Delete();
                }
            }
        }

        #endregion

    }
}
