/*
 * Maps one row of AVA_VolmachtDetail to an XPO object linked to its parent Volmacht through the
 * Volmacht-VolmachtDetail association, and keeps a Privatief id and a decimal Aandeel.
 * Privatiefnaam is computed, not stored, by looking that id up among the attendance records of the
 * parent's Vergadering.
 */
using System.Linq;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Mask;

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    /// <summary>
    /// With deferred deletion turned off, deleting an instance removes its row at once instead of
    /// only marking it as deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("AVA_VolmachtDetail")]
    [ClsGuid("03a27d19-0015-4d16-bbfc-acfb4afe14de")]
    public class VolmachtDetail : CustomXPObject<VolmachtDetail>
    {
        private decimal _aandeel;
        private int _privatief;
        private Volmacht _volmacht;

        [Association("Volmacht-VolmachtDetail")]
        [Persistent("VolmachtFK")]
        public Volmacht Volmacht
        {
            get
            {
                return _volmacht;
            }
            set
            {
                SetPropertyValue(nameof(Volmacht), ref _volmacht, value);
            }
        }

        [Persistent("PrivatiefFK")]
        public int Privatief
        {
            get
            {
                return _privatief;
            }
            set
            {
                SetPropertyValue(nameof(Privatief), ref _privatief, value);
            }
        }

        /// <summary>
        /// Returns the Privatief text of the first Aanwezigheid whose PrivatiefId equals Privatief,
        /// or an empty string when there is no match. Volmacht and its Vergadering must already be
        /// set.
        /// </summary>
        [ShowInChildRecord]
        public string Privatiefnaam => Volmacht.Vergadering.AanwezigheidCollection.FirstOrDefault(a => a.PrivatiefId == this.Privatief) is Aanwezigheid aanwezigheid ? aanwezigheid.Privatief : string.Empty;

        [ShowInChildRecord]
        [EditMask("N2", MaskType.Numeric)]
        public decimal Aandeel
        {
            get
            {
                return _aandeel;
            }
            set
            {
                SetPropertyValue(nameof(Aandeel), ref _aandeel, value);
            }
        }

        public VolmachtDetail(Session session) : base(session)
        {
        }
    }
}
