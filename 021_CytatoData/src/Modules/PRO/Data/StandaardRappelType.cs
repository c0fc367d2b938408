/*
 * Stores standard reminder types as rows of PRO_StandaardRappelType and lists them in the CON and
 * PRO menus. Each type has a required TypeRappel, required descriptions in four languages, flags
 * for charging costs and interest, and a byte sequence number. The Dutch description is the lookup
 * display text and the key in the caption, and it must be unique. Every setter goes through
 * SetPropertyValue, so XPO tracks the change for saving.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using System;
using Cytato.Data.Modules.PRO.Data.Enums;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.PRO.Data
{
    /// <summary>
    /// Turning off deferred deletion makes XPO delete the row physically instead of only marking it
    /// as deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("PRO_StandaardRappelType")]
    [ClsGuid("c539dd79-0ff4-456c-b88e-06a9c7e424e2")]
    [Caption("Standaard rappeltypes")]
    [ShowInMenu(ApplicatieModule.CON | ApplicatieModule.PRO, "Standaard rappeltypes", Applicatie.Rentmeester | Applicatie.Syndic)]
    public class StandaardRappelType : CustomXPObject<StandaardRappelType>
    {
        private bool _intrestenRekenen;
        private bool _kostenRekenen;
        private string _omschrijvingD;
        private string _omschrijvingE;
        private string _omschrijvingF;
        private string _omschrijvingN;
        private byte _rappel;
        private TypeRappel _type;
        /// <summary>
        /// A new record shows the "add" caption resource. Otherwise OmschrijvingN is put into the
        /// {0} placeholder of the caption resource, and an empty description leaves that slot
        /// blank.
        /// </summary>
        public override string Caption => IsNewRecord ? Resources.StandaardRappelType_Caption_Standaard_rappeltype___Toevoegen : String.Format(Resources.StandaardRappelType_Caption_Standaard_rappeltype____0_, this.OmschrijvingN);

        [RequiredField]
        [EditCategory("Algemeen")]
        [Caption("Type")]
        public TypeRappel Type
        {
            get => _type;
            set => SetPropertyValue(nameof(Type), ref _type, value);
        }

        /// <summary>
        /// The unique index means two reminder types cannot share a Dutch description, so saving a
        /// duplicate fails in the database. Size 40 sets the column length.
        /// </summary>
        [RequiredField]
        [EditCategory("Algemeen")]
        [Caption("Omschrijving")]
        [IsLookupDisplayField]
        [Size(40)]
        [Indexed(Unique = true)]
        public string OmschrijvingN
        {
            get => _omschrijvingN;
            set => SetPropertyValue(nameof(OmschrijvingN), ref _omschrijvingN, value);
        }

        /// <summary>
        /// Unlike OmschrijvingN, the French, German and English descriptions carry no index, so
        /// duplicates are allowed in them.
        /// </summary>
        [RequiredField]
        [EditCategory("Algemeen")]
        [Caption("Frans")]
        [Size(40)]
        public string OmschrijvingF
        {
            get => _omschrijvingF;
            set => SetPropertyValue(nameof(OmschrijvingF), ref _omschrijvingF, value);
        }

        [RequiredField]
        [EditCategory("Algemeen")]
        [Caption("Duits")]
        [Size(40)]
        public string OmschrijvingD
        {
            get => _omschrijvingD;
            set => SetPropertyValue(nameof(OmschrijvingD), ref _omschrijvingD, value);
        }

        [RequiredField]
        [EditCategory("Algemeen")]
        [Caption("Engels")]
        [Size(40)]
        public string OmschrijvingE
        {
            get => _omschrijvingE;
            set => SetPropertyValue(nameof(OmschrijvingE), ref _omschrijvingE, value);
        }

        [EditCategory("Algemeen")]
        [Caption("Kosten aanrekenen")]
        public bool KostenRekenen
        {
            get => _kostenRekenen;
            set => SetPropertyValue(nameof(KostenRekenen), ref _kostenRekenen, value);
        }

        [EditCategory("Algemeen")]
        [Caption("Intresten aanrekenen")]
        public bool IntrestenRekenen
        {
            get => _intrestenRekenen;
            set => SetPropertyValue(nameof(IntrestenRekenen), ref _intrestenRekenen, value);
        }

        [EditCategory("Algemeen")]
        [Caption("Rappel volgnummer")]
        public byte Rappel
        {
            get => _rappel;
            set => SetPropertyValue(nameof(Rappel), ref _rappel, value);
        }

        /// <summary>
        /// XPO uses this constructor to bind the object to its session, both when it creates new
        /// records and when it loads stored ones.
        /// </summary>
        public StandaardRappelType(Session session) : base(session)
        {
        }
    }
}
