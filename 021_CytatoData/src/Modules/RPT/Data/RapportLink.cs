/*
 * Links a report to the design it prints with, for one licence. A link that is not enabled is
 * not offered; LayoutOverrule makes the design's own stored layout win (024 ReportHandler).
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.SYS.Data;

namespace Cytato.Data.Modules.RPT.Data
{
    /// <summary>
    /// Persists one link row through DevExpress XPO in table RPT_RapportLink, with the report, the
    /// design and the licence stored as foreign-key columns and the two flags as plain columns.
    /// Every setter goes through SetPropertyValue, which stores the value and raises XPO's change
    /// notification, so the owning Session sees the edit and writes it on commit. Only the Rapport
    /// reference takes part in the named association "RapportLink-Rapport", which XPO pairs with
    /// its other end by that name. With deferred deletion switched off, deleting a link removes its
    /// row instead of marking it as deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("RPT_RapportLink"), ClsGuid("0539ec48-7772-4f43-9e35-3d859f7130b4")]
    public class RapportLink : CustomXPObject<RapportLink>
    {
        private Rapport _rapport;
        private RapportDesign _rapportDesign;
        private Licentie _licentie;
        private bool _enabled;
        private bool _layoutOverrule;

        [EditCategory("Algemeen"), ShowInChildRecord]
        [Persistent("RapportFK"), Association("RapportLink-Rapport")]
        public Rapport Rapport
        {
            get { return _rapport; }
            set { SetPropertyValue(nameof(Rapport), ref _rapport, value); }
        }

        [EditCategory("Algemeen"), ShowInChildRecord]
        [Persistent("RapportDesignFK")]
        public RapportDesign RapportDesign
        {
            get { return _rapportDesign; }
            set { SetPropertyValue(nameof(RapportDesign), ref _rapportDesign, value); }
        }

        [Persistent("LicentieFK")]
        public Licentie Licentie
        {
            get { return _licentie; }
            set { SetPropertyValue(nameof(Licentie), ref _licentie, value); }
        }

        [EditCategory("Algemeen"), ShowInChildRecord]
        public bool Enabled
        {
            get { return _enabled; }
            set { SetPropertyValue(nameof(Enabled), ref _enabled, value); }
        }

        [EditCategory("Algemeen"), ShowInChildRecord]
        public bool LayoutOverrule
        {
            get { return _layoutOverrule; }
            set { SetPropertyValue(nameof(LayoutOverrule), ref _layoutOverrule, value); }
        }

        public RapportLink(Session session) : base(session)
        {
        }
    }
}
