/*
 * Business hooks for Bijlage objects. A new Bijlage gets the global Applicatie, and filling
 * OmschrijvingN seeds any empty OmschrijvingF, OmschrijvingD and OmschrijvingE. Deleting a Bijlage
 * finds the Documentgroep registered for the Bijlage class, then removes the files and the record
 * of every Document in that group whose RecordID equals the Bijlage's ID.
 */
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Generic.Logic;

namespace Cytato.BusinessLogic.Modules.BRF
{
    internal class BijlageBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            if (!(e.Object is Bijlage bijlage)) return;

            bijlage.Applicatie = Data.Global.Data.Applicatie;
        }

        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
            if (!(e.Object is Bijlage bijlage)) return;

            switch (propertyName)
            {
                case nameof(bijlage.OmschrijvingN):
                    if (string.IsNullOrEmpty(bijlage.OmschrijvingF)) bijlage.OmschrijvingF = (string)newValue;
                    if (string.IsNullOrEmpty(bijlage.OmschrijvingD)) bijlage.OmschrijvingD = (string)newValue;
                    if (string.IsNullOrEmpty(bijlage.OmschrijvingE)) bijlage.OmschrijvingE = (string)newValue;
                    break;
            }
        }

        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            Documentbeheer docBeheer = new Documentbeheer();

            if (!(e.Object is Bijlage bijlage)) return;

            // Picks the first Documentgroep whose ClsGuid matches the ClsGuid derived from the
            // Bijlage type; when none exists, the handler stops below without touching any
            // documents.
            var doc = e.Session.Query<Documentgroep>().FirstOrDefault(l => l.ClsGuid == typeof(Bijlage).ClsGuid());

            if (bijlage == null || doc == null) return;

            // ToList runs the query once, so the loop below deletes over a fixed list.
            var docs = from d in e.Session.Query<Document>().Where(l => l.Documentgroep.ID == doc.ID && l.RecordID == bijlage.ID).ToList()
                       select d;

            foreach (Document d in docs)
            {
                docBeheer.VerwijderBestanden(d);
                d.Delete();
            }
        }
    }
}
