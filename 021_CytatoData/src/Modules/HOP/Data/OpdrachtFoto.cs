/*
 * Links one photo to one work order and keeps two flags that say whether the photo is published
 * with the order and with the bestek. Both references are XPO associations, so the Opdracht and
 * Foto sides each see this row in their association collections. The flags are plain booleans
 * stored next to the two foreign keys and are edited per photo in the order's child grid.
 */
using DevExpress.Xpo;
using Wellevel.Framework;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.GEN.Data;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.HOP.Data
{
    /// <summary>
    /// Maps to table HOP_OpdrachtFoto; DeferredDeletion(false) makes XPO delete rows outright
    /// rather than marking them, so a removed link leaves no row behind.
    /// </summary>
    [Persistent("HOP_OpdrachtFoto"), DeferredDeletion(false), ClsGuid("28161ca9-8615-4821-ab02-16d10dcc35ec")]
    public class OpdrachtFoto : CustomXPObject<OpdrachtFoto>
    {
        private Foto _foto;

        private Opdracht _opdracht;

        private bool _publiceerOpBestek;

        private bool _publiceerOpOpdracht;

        /// <summary>
        /// The association name must match the one on the Opdracht side for XPO to pair that
        /// collection with this reference; the key is stored in column OpdrachtFK.
        /// </summary>
        [Association("Opdracht-OpdrachtFoto"), Persistent("OpdrachtFK")]
        public Opdracht Opdracht
        {
            get
            {
                return this._opdracht;
            }
            set
            {
                base.SetPropertyValue<Opdracht>("Opdracht", ref this._opdracht, value);
            }
        }

        /// <summary>
        /// Paired with the Foto side through the association name; the key is stored in column
        /// FotoFK.
        /// </summary>
        [Association("Foto-OpdrachtFoto"), Persistent("FotoFK")]
        public Foto Foto
        {
            get
            {
                return this._foto;
            }
            set
            {
                base.SetPropertyValue<Foto>("Foto", ref this._foto, value);
            }
        }

        /// <summary>
        /// Shown in the order's child grid, so the flag can be switched per photo there.
        /// </summary>
        [ShowInChildRecord]
        public bool PubliceerOpBestek
        {
            get
            {
                return this._publiceerOpBestek;
            }
            set
            {
                base.SetPropertyValue("PubliceerOpBestek", ref this._publiceerOpBestek, value);
            }
        }

        [ShowInChildRecord]
        public bool PubliceerOpOpdracht
        {
            get
            {
                return this._publiceerOpOpdracht;
            }
            set
            {
                base.SetPropertyValue("PubliceerOpOpdracht", ref this._publiceerOpOpdracht, value);
            }
        }

        public OpdrachtFoto(Session session) : base(session)
        {
        }
    }
}
