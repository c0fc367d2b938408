/*
 * Assigns running numbers to Briefwisseling records on save and cleans up on delete. On delete,
 * concepts are removed first, and when the record is the last one of its BriefwisselingGlobal,
 * that parent is deleted too.
 */
using System;
using System.Collections;
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Generic.Logic;
using Document = Cytato.Data.Modules.DOC.Data.Document;

namespace Cytato.BusinessLogic.Modules.BRF
{
    internal class BriefwisselingBL : BaseBusinessObject
    {
        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            var obj = e.Object as Briefwisseling;
            // Only records still numbered 0 get a number; a null object also returns here, because
            // null differs from 0.
            if (obj?.Nummer != 0)
                return;

            long newId;
            if (e.Session.QueryInTransaction<Briefwisseling>().Any(a => a.Nummer != 0 && a.BriefwisselingGlobal != null && a.BriefwisselingGlobal.Applicatie == Data.Global.Data.Applicatie))
            {
                // The next number is one above the highest Nummer over all queried Briefwisseling
                // records.
                newId = e.Session.QueryInTransaction<Briefwisseling>().Max(a => a.Nummer) + 1;
            }
            else // eerste record ooit
            {
                // With no numbered record yet, the series starts at year times 100000 plus 1, so
                // the numbers carry the year in their leading digits.
                newId = DateTime.Today.Year * 100000 + 1;
            }
            obj.Nummer = newId;
        }

        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            if (!(e.Object is Briefwisseling briefwisseling))
                return;

            if (briefwisseling.BriefwisselingConceptCollection.Any())
            {
                // Iterating a copy keeps the loop independent of changes the deletions make to the
                // concept collection.
                foreach (BriefwisselingConcept concept in new ArrayList(briefwisseling.BriefwisselingConceptCollection))
                    e.Session.Delete(concept);
            }

            // Het laatste record wordt verwijderd
            if (briefwisseling.BriefwisselingGlobal.BriefwisselingCollection.Count == 1)
                briefwisseling.BriefwisselingGlobal.Delete();
        }
    }
}
