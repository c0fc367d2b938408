/*
 * A party to a dossier (Dossier.DossierPartijCollection); new parties start active and not supervisor (020 DossierPartijBL).
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.BRF.Data
{
    /// <summary>
    /// Deleting a party removes its BRF_DossierPartij row at once.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("BRF_DossierPartij"), ClsGuid("40975fb9-8ff3-4dcb-8fd9-7dfb26548d0f")]
    public class DossierPartij : CustomXPObject<DossierPartij>
    {
        private Dossier _dossier;
        private bool _actief;
        private bool _supervisor;

        /// <summary>
        /// Both flags are plain bools and start false, so a party created here without going
        /// through the business layer starts inactive and is not a supervisor.
        /// </summary>
        [EditCategory("Algemeen"), ShowInChildRecord]
        public bool Actief
        {
            get { return _actief; }
            set { SetPropertyValue(nameof(Actief), ref _actief, value); }
        }

        [EditCategory("Algemeen"), ShowInChildRecord]
        public bool Supervisor
        {
            get { return _supervisor; }
            set { SetPropertyValue(nameof(Supervisor), ref _supervisor, value); }
        }

        /// <summary>
        /// Linked through "DossierPartij-Dossier", so setting Dossier places the party in that
        /// dossier's collection of parties.
        /// </summary>
        [Persistent("DossierFK"), Association("DossierPartij-Dossier")]
        [EditCategory("Algemeen")]
        public Dossier Dossier
        {
            get { return _dossier; }
            set { SetPropertyValue(nameof(Dossier), ref _dossier, value); }
        }

        public DossierPartij(Session session) : base(session)
        {
        }
    }
}
