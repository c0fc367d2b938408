/*
 * Stores a proxy given for a general meeting as an XPO persistent object. The owner and the proxy
 * holder are kept as client numbers, and their names and shares are looked up in the meeting's
 * AanwezigheidCollection by matching Klant. A holder who is not an attendance is given as free
 * text in AnderDanEigenaar. Detail lines live in VolmachtDetailCollection and are saved and
 * deleted with the proxy.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.AVA.Data.Enums;
using System;
using System.Linq;

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    [DeferredDeletion(false), Persistent(@"AVA_Volmacht"), ClsGuid("98d35eb9-173b-45fa-ace7-f1f20f160e46")]
    public class Volmacht : CustomXPObject<Volmacht>
    {
        public Volmacht(Session session) : base(session)
        {
        }

        /// <summary>
        /// The caption is "Volmacht - Toevoegen" while the record is new and empty afterwards.
        /// </summary>
        public override string Caption => GetCaption();

        #region [algemene velden]

        private int _volmachtSid;
        public int VolmachtSid
        {
            get { return _volmachtSid; }
            set { SetPropertyValue(nameof(VolmachtSid), ref _volmachtSid, value); }
        }

        private AlgemeneVergadering _vergadering;

        /// <summary>
        /// Optional link to the meeting; the name and share lookups return an empty string or 0
        /// while it is unset.
        /// </summary>
        [Persistent("VergaderingFK"), Association("AlgemeneVergadering-Volmacht")]
        public AlgemeneVergadering Vergadering
        {
            get { return _vergadering; }
            set { SetPropertyValue(nameof(Vergadering), ref _vergadering, value); }
        }

        private int? _eigenaar;

        /// <summary>
        /// Client number of the owner, matched against Aanwezigheid.Klant.
        /// </summary>
        [Persistent("EigenaarFK"), EditCategory("Algemeen"), RequiredField]
        public int? Eigenaar
        {
            get { return _eigenaar; }
            set { SetPropertyValue(nameof(Eigenaar), ref _eigenaar, value); }
        }

        [ShowInChildRecord]
        public string EigenaarNaam
        {
            get
            {
                if (Vergadering != null)
                {
                    // Takes the first attendance of that client, so an owner with several
                    // attendances shows only the first name.
                    var eigenaar = Vergadering.AanwezigheidCollection.FirstOrDefault(a => a.Klant == Eigenaar);
                    return eigenaar != null ? eigenaar.Naam : "";
                }
                else { return ""; }
            }
        }

        [ShowInChildRecord, NonPersistent]
        public decimal Aandeel => Vergadering?.AanwezigheidCollection.Where(a => a.Klant == Eigenaar).Sum(l => l.Aandeel) ?? 0;

        private int? _volmachthebber;

        /// <summary>
        /// Client number of the proxy holder; null, -1 or lower makes VolmachthebberString fall
        /// back to AnderDanEigenaar.
        /// </summary>
        [Persistent("VolmachthebberFK")]
        public int? Volmachthebber
        {
            get { return _volmachthebber; }
            set { SetPropertyValue(nameof(Volmachthebber), ref _volmachthebber, value); }
        }

        private Guid? _volmachthebberGuid;

        /// <summary>
        /// Not stored in the database, so it keeps a value only while this object lives in memory.
        /// </summary>
        [NonPersistent, EditCategory("Algemeen"), Caption("Volmachthebber")]
        public Guid? VolmachthebberGuid
        {
            get { return _volmachthebberGuid; }
            set { SetPropertyValue(nameof(VolmachthebberGuid), ref _volmachthebberGuid, value); }
        }

        private decimal _volmachthebberAandeel;

        [ShowInChildRecord]
        public decimal VolmachthebberAandeel
        {
            get { return _volmachthebberAandeel; }
            set { SetPropertyValue(nameof(VolmachthebberAandeel), ref _volmachthebberAandeel, value); }
        }

        private string _anderDanEigenaar;

        /// <summary>
        /// Free-text proxy holder name of up to 40 characters, used when the holder is not a
        /// matched attendance.
        /// </summary>
        [EditCategory("Algemeen"), Caption("Ander dan eigenaar"), Size(40)]
        public string AnderDanEigenaar
        {
            get { return _anderDanEigenaar; }
            set { SetPropertyValue(nameof(AnderDanEigenaar), ref _anderDanEigenaar, value); }
        }

        [NonPersistent, ShowInChildRecord, Caption("Volmachthebber")]
        public string VolmachthebberString
        {
            get
            {
                // The holder's name is shown only when an attendance with that client number
                // exists and the number is above -1; otherwise AnderDanEigenaar is returned, e.g.
                // Volmachthebber -1 shows the free text even if an attendance with Klant -1
                // exists.
                var eigenaar = Vergadering?.AanwezigheidCollection.FirstOrDefault(a => a.Klant == Volmachthebber);

                if (eigenaar != null)
                {
                    return _volmachthebber > -1 ? eigenaar.Naam : _anderDanEigenaar;
                }
                else
                {
                    return _anderDanEigenaar;
                }
            }
        }

        #endregion

        #region [volmacht velden]

        private VolmachtType _type;
        [EditCategory("Algemeen"), RequiredField, ShowInChildRecord]
        public VolmachtType Type
        {
            get { return _type; }
            set { SetPropertyValue<VolmachtType>(nameof(Type), ref _type, value); }
        }

        private DateTime _ontvangenOp;
        [EditCategory("Algemeen"), RequiredField, ShowInChildRecord, Caption("Ontvangen op")]
        public DateTime OntvangenOp
        {
            get { return _ontvangenOp; }
            set { SetPropertyValue(nameof(OntvangenOp), ref _ontvangenOp, value); }
        }

        private bool _geldig;
        [ShowInChildRecord]
        public bool Geldig
        {
            get { return _geldig; }
            set { SetPropertyValue(nameof(Geldig), ref _geldig, value); }
        }

        private string _opmerking;
        /// <summary>
        /// Up to 100 characters, edited as a memo.
        /// </summary>
        [EditCategory("Algemeen"), Size(100), RepositoryAttribute(RepositoryItem.MemoEdit, 5), ShowInChildRecord(true, false)]
        public string Opmerking
        {
            get { return _opmerking; }
            set { SetPropertyValue(nameof(Opmerking), ref _opmerking, value); }
        }

        private bool _uitAva;
        [Caption("Uit AVA"), ShowInChildRecord(true, false)]
        public bool UitAva
        {
            get { return _uitAva; }
            set { SetPropertyValue(nameof(UitAva), ref _uitAva, value); }
        }

        private bool _afgesloten;
        public bool Afgesloten
        {
            get { return _afgesloten; }
            set { SetPropertyValue(nameof(Afgesloten), ref _afgesloten, value); }
        }

        private bool? _uitAanwezigheden;
        public bool? UitAanwezigheden
        {
            get { return _uitAanwezigheden; }
            set { SetPropertyValue(nameof(UitAanwezigheden), ref _uitAanwezigheden, value); }
        }

        /// <summary>
        /// Aggregated, so detail lines are saved and deleted together with this proxy.
        /// </summary>
        [Association("Volmacht-VolmachtDetail"), Aggregated]
        public XPCollection<VolmachtDetail> VolmachtDetailCollection { get { return GetAssociatedCollection<VolmachtDetail>(nameof(VolmachtDetailCollection)); } }

        #endregion
 #region CustomCaption
        /// <summary>
        /// IsNewRecord is inherited; existing records get an empty caption.
        /// </summary>
        private string GetCaption()
        {
            string caption = string.Empty;
            if (IsNewRecord)
            {
                caption += "Volmacht - Toevoegen";
            }
            return caption;
        }
        #endregion
    }
}
