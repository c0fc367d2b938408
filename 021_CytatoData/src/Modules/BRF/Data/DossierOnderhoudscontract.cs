/*
 * A maintenance contract taken into a dossier (Dossier.DossierOnderhoudscontractCollection).
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.BRF.Data
{
    /// <summary>
    /// Deleting a contract link removes its row at once, not by marking it.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("BRF_DossierOnderhoudscontract"), ClsGuid("e4ad1721-4381-4812-a71b-24e459553936")]
    public class DossierOnderhoudscontract : CustomXPObject<DossierOnderhoudscontract>
    {
        private Dossier _dossier;

        /// <summary>
        /// The association name pairs this column with the matching collection on Dossier, so
        /// setting it adds the record to that dossier's contracts.
        /// </summary>
        [Persistent("DossierFK"), Association("DossierOnderhoudscontract-Dossier")]
        [EditCategory("Algemeen")]
        public Dossier Dossier
        {
            get { return _dossier; }
            set { SetPropertyValue(nameof(Dossier), ref _dossier, value); }
        }

        public DossierOnderhoudscontract(Session session) : base(session)
        {
        }
    }
}
