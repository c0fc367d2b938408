/*
 * An insurance taken into a dossier (Dossier.DossierVerzekeringCollection).
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.BRF.Data
{
    /// <summary>
    /// Deleting an insurance link removes its row at once.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("BRF_DossierVerzekering"), ClsGuid("fb707071-22ec-4495-9a4a-c6ae080c847a")]
    public class DossierVerzekering : CustomXPObject<DossierVerzekering>
    {
        private Dossier _dossier;

        /// <summary>
        /// Setting Dossier puts the insurance into that dossier's collection through the shared
        /// association name.
        /// </summary>
        [Persistent("DossierFK"), Association("DossierVerzekering-Dossier")]
        [EditCategory("Algemeen")]
        public Dossier Dossier
        {
            get { return _dossier; }
            set { SetPropertyValue(nameof(Dossier), ref _dossier, value); }
        }

        public DossierVerzekering(Session session) : base(session)
        {
        }
    }
}
