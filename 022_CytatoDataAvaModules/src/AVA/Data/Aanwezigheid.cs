/*
 * Persists a record in the AVA_Aanwezigheid table through XPO. The record is tied to one
 * AlgemeneVergadering and owns a collection of Stem records. Every setter routes through
 * SetPropertyValue with the property's own name, which lets XPO track the change and raise its
 * notification. A name string that does not match its property would break that. Klant,
 * PrivatiefKlant, PrivatiefId and Aanwezigheid_SID are plain integer columns, not object
 * references, so nothing here checks that they point at an existing row.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.AVA.Data.Enums;
using Cytato.Data.Modules.NAW.Data.Enums;
using System;

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    [DeferredDeletion(false)]
    [Persistent("AVA_Aanwezigheid")]
    [ClsGuid("29dd2cb7-fbc4-4bee-96f3-3554ac1937f7")]
    public class Aanwezigheid : CustomXPObject<Aanwezigheid>
    {
        private decimal _aandeel;
        private bool _aanwezig;
        private int _aanwezigheidSid;
        private AlgemeneVergadering _algemeneVergadering;
        private Guid _guid;
        private int _klantId;
        private DateTime _laattijdigAanwezig;
        private string _naam;
        private int _nummer;
        private string _privatief;
        private int _privatiefId;
        private int _privatiefKlant;
        private Taal _taal;
        private AanwezigheidsType _type;
        private Guid _volmachthebberGuid;
        private bool _volmachtNp;
        private DateTime _vroegtijdVerlaten;

        /// <summary>
        /// The association name must equal the one used on the AlgemeneVergadering side, so that
        /// XPO pairs this reference with that object's collection.
        /// </summary>
        [Persistent("AlgemeneVergaderingFK")]
        [EditCategory("Algemeen")]
        [RequiredField]
        [Caption("Algemene vergadering")]
        [Association("AlgemeneVergadering-Aanwezigheid")]
        public AlgemeneVergadering AlgemeneVergadering
        {
            get { return _algemeneVergadering; }
            set { SetPropertyValue("AlgemeneVergadering", ref _algemeneVergadering, value); }
        }

        /// <summary>
        /// Stored in the column AanwezigheidFK even though the property is called Aanwezigheid_SID,
        /// so SQL written against the table must use the column name.
        /// </summary>
        [Persistent("AanwezigheidFK")]
        public int Aanwezigheid_SID
        {
            get { return _aanwezigheidSid; }
            set { SetPropertyValue("Aanwezigheid_SID", ref _aanwezigheidSid, value); }
        }

        [Persistent("PrivatiefKlantFK")]
        public int PrivatiefKlant
        {
            get { return _privatiefKlant; }
            set { SetPropertyValue("PrivatiefKlant", ref _privatiefKlant, value); }
        }

        /// <summary>
        /// An integer key in the column KlantFK rather than an XPO reference, so XPO neither loads
        /// nor validates a related record for it; a new object holds zero here.
        /// </summary>
        [Persistent("KlantFK")]
        public int Klant
        {
            get { return _klantId; }
            set { SetPropertyValue("Klant", ref _klantId, value); }
        }

        /// <summary>
        /// Has no Persistent attribute, so XPO maps it to a column named after the property by
        /// default.
        /// </summary>
        public Guid Guid
        {
            get { return _guid; }
            set
            {
                SetPropertyValue("Guid", ref _guid, value);
            }
        }

        [Persistent("PrivatiefFK")]
        public int PrivatiefId
        {
            get { return _privatiefId; }
            set { SetPropertyValue("PrivatiefId", ref _privatiefId, value); }
        }

        public Taal Taal
        {
            get { return _taal; }
            set { SetPropertyValue("Taal", ref _taal, value); }
        }

        [EditCategory("Algemeen")]
        [Size(40)]
        [ShowInChildRecord]
        public string Privatief
        {
            get { return _privatief; }
            set { SetPropertyValue("Privatief", ref _privatief, value); }
        }

        [EditCategory("Algemeen")]
        [EditMask("N2", MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric)]
        [ShowInChildRecord]
        public decimal Aandeel
        {
            get { return _aandeel; }
            set { SetPropertyValue("Aandeel", ref _aandeel, value); }
        }

        [EditCategory("Algemeen")]
        [RequiredField]
        [Size(100)]
        [ShowInChildRecord]
        public string Naam
        {
            get { return _naam; }
            set { SetPropertyValue("Naam", ref _naam, value); }
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        public bool Aanwezig
        {
            get { return _aanwezig; }
            set { SetPropertyValue("Aanwezig", ref _aanwezig, value); }
        }

        [EditCategory("Algemeen")]
        [Caption("Volmacht")]
        [ShowInChildRecord]
        public bool VolmachtNP
        {
            get { return _volmachtNp; }
            set { SetPropertyValue("VolmachtNP", ref _volmachtNp, value); }
        }

        /// <summary>
        /// Holds a Guid value rather than a reference, so it is linked to another record only by
        /// value; it defaults to Guid.Empty.
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Volmachthebber")]
        [ShowInChildRecord]
        public Guid VolmachthebberGuid
        {
            get { return _volmachthebberGuid; }
            set { SetPropertyValue("VolmachthebberGuid", ref _volmachthebberGuid, value); }
        }

        /// <summary>
        /// LaattijdigAanwezig and VroegtijdigVerlaten are full DateTime values edited through a
        /// time editor; when left unset they hold DateTime.MinValue.
        /// </summary>
        [EditCategory("Algemeen")]
        [Repository(Wellevel.Framework.Attributes.Enum.RepositoryItem.TimeEdit)]
        [ShowInChildRecord]
        public DateTime LaattijdigAanwezig
        {
            get { return _laattijdigAanwezig; }
            set { SetPropertyValue("LaattijdigAanwezig", ref _laattijdigAanwezig, value); }
        }

        [EditCategory("Algemeen")]
        [Repository(Wellevel.Framework.Attributes.Enum.RepositoryItem.TimeEdit)]
        [ShowInChildRecord]
        [Size(100)]
        public DateTime VroegtijdigVerlaten
        {
            get { return _vroegtijdVerlaten; }
            set { SetPropertyValue("VroegtijdigVerlaten", ref _vroegtijdVerlaten, value); }
        }

        [ShowInChildRecord]
        public AanwezigheidsType Type
        {
            get { return _type; }
            set { SetPropertyValue("Type", ref _type, value); }
        }

        public int Nummer
        {
            get { return _nummer;}
            set{SetPropertyValue("Nummer", ref _nummer, value);}
        }

        /// <summary>
        /// Aggregated makes XPO delete the Stem records together with this object, and the
        /// association name must match the reference property on Stem.
        /// </summary>
        [Association("Aanwezigheid-Stem")]
        [Aggregated]
        public XPCollection<Stem> StemCollection
        {
            get { return GetAssociatedCollection<Stem>("StemCollection"); }
        }

        /// <summary>
        /// XPO calls this constructor with its session when it loads rows, and new objects are
        /// created through it as well.
        /// </summary>
        public Aanwezigheid(Session session) : base(session)
        {
        }
    }
}
