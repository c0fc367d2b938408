/*
 * A technical sheet taken into a dossier (Dossier.DossierTechnischeFicheCollection).
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.BRF.Data
{
    /// <summary>
    /// Deleting a technical sheet link removes its row at once.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("BRF_DossierTechnischeFiche"), ClsGuid("992b0708-e298-4452-bdf2-66578bd0ed03")]
    public class DossierTechnischeFiche : CustomXPObject<DossierTechnischeFiche>
    {
        private Dossier _dossier;

        /// <summary>
        /// The association name ties this column to the matching collection on Dossier, so setting
        /// it lists the sheet under that dossier.
        /// </summary>
        [Persistent("DossierFK"), Association("DossierTechnischeFiche-Dossier")]
        [EditCategory("Algemeen")]
        public Dossier Dossier
        {
            get { return _dossier; }
            set { SetPropertyValue(nameof(Dossier), ref _dossier, value); }
        }

        public DossierTechnischeFiche(Session session) : base(session)
        {
        }
    }
}
