/*
 * Links one letter type to one background as a separately stored row holding the foreign keys
 * BriefTypeFK and AchtergrondFK. Either reference may be null, and no unique index is declared on
 * the pair.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;

namespace Cytato.Data.Modules.BRF.Data
{
    [ClsGuid("9734234d-9e46-4283-888e-ac2788540867")]
    [Persistent("BRF_BriefTypeAchtergrond"), DeferredDeletion(false)]
    public class BriefTypeAchtergrond : CustomXPObject<BriefTypeAchtergrond>
    {
        #region Constructor

        public BriefTypeAchtergrond(Session session)
            : base(session)
        {
        }

        private Achtergrond _achtergrond;
        private BriefType _briefType;

        [Persistent("BriefTypeFK")]
        public BriefType BriefType
        {
            get { return _briefType; }
            set { SetPropertyValue("BriefType", ref _briefType, value); }
        }

        [Persistent("AchtergrondFK")]
        public Achtergrond Achtergrond
        {
            get { return _achtergrond; }
            set { SetPropertyValue("Achtergrond", ref _achtergrond, value); }
        }
        
        #endregion
    }
}
