/*
 * Persists, in table AVA_PrivatiefGebouwVerdeelSleutel, an Aandeel value per distribution key name
 * and privatief id for one AlgemeneVergadering. No Association attribute is used, so the meeting
 * is stored as a plain reference column.
 */
#region

using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using DevExpress.Data.Filtering;

#endregion

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    [DeferredDeletion(false), Persistent("AVA_PrivatiefGebouwVerdeelSleutel")]
    [ClsGuid("01c1cb0f-6966-4e2a-98f1-51cdc07b3903")]
    public class PrivatiefGebouwVerdeelSleutel : CustomXPObject<PrivatiefGebouwVerdeelSleutel>
    {
        #region Field declarations
        private decimal _aandeel;
        private AlgemeneVergadering _algemeneVergadering;
        private string _gebouwVerdeelSleutel;
        private int _privatiefId;
        #endregion

        #region properties

        /// <summary>
        /// Setters assign fields directly rather than through SetPropertyValue, so changing a
        /// loaded instance raises no property-change notification.
        /// </summary>
        public string GebouwVerdeelSleutel
        {
            get { return _gebouwVerdeelSleutel; }
            set { _gebouwVerdeelSleutel = value; }
        }

        /// <summary>
        /// PrivatiefId is a raw integer, not an object reference, so XPO does not resolve or check
        /// it.
        /// </summary>
        public int PrivatiefId
        {
            get { return _privatiefId; }
            set { _privatiefId = value; }
        }

        public decimal Aandeel
        {
            get { return _aandeel; }
            set { _aandeel = value; }
        }

        public AlgemeneVergadering AlgemeneVergadering
        {
            get { return _algemeneVergadering; }
            set { _algemeneVergadering = value; }
        }
        #endregion

        #region constructor

        public PrivatiefGebouwVerdeelSleutel(Session session) : base(session) { }

        #endregion
    }
}
