/*
 * Persists one line of a payment order to FIN_BetaalopdrachtDetail, holding amount, dates,
 * cancellation data, a line number and the beneficiary's name, IBAN, BIC and message. Each line
 * belongs to one Betaalopdracht and one Gebouw through XPO associations. Several non-persistent
 * properties derive display text from the stored values or from the parent order. Setters go
 * through SetPropertyValue so XPO tracks changes. The caption and the financial description both
 * read the parent order, so it must be assigned before either is used.
 */
using System;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Mask;
using Cytato.Data.Attributes;
using Cytato.Data.Cloud.Attributes;
using Cytato.Data.Modules.FIN.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.FIN.Data
{
    /// <summary>
    /// Deferred deletion is off, so deleting a line removes its row rather than marking it.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("FIN_BetaalopdrachtDetail")]
    [ClsGuid("f55a96a8-d6e3-4614-95a3-88e87fffde5e")]
    public class BetaalopdrachtDetail : CustomXPObject<BetaalopdrachtDetail>
    {
        #region Private fields

        private Gebouw _gebouw;
        private decimal _bedrag;
        private string _begunstigdeBic;
        private string _begunstigdeIban;
        private string _begunstigdeMededeling;
        private string _begunstigdeNaam;
        private Betaalopdracht _betaalopdracht;
        private DateTime _datumAnnulatie;
        private DateTime _datumBetaling;
        private Gebruiker _gebruikerAnnulatie;
        private long _internNummer;
        private string _mededeling;
        private DateTime _memodatum;
        private short _regelnummer;

        #endregion

        #region Public properties

        /// <summary>
        /// Stored in GebouwFK. The association name must match its counterpart on Gebouw so XPO can
        /// link both sides.
        /// </summary>
        [ShowInChildRecord]
        [EditCategory("Algemeen")]
        [Persistent("GebouwFK"), Association("BetaalopdrachtDetail-Gebouw")]
        public Gebouw Gebouw
        {
            get { return _gebouw; }
            set { SetPropertyValue("Gebouw", ref _gebouw, value); }

        }


        public string Opdrachtgever => "";
        public string BankrekeningBegunstigde => "";
        /// <summary>
        /// Reads Betaalopdracht.Nummer directly, so a line without a parent throws
        /// NullReferenceException here. New and saved lines use different resource strings, and
        /// both are formatted with the parent's number.
        /// </summary>
        public override string Caption => IsNewRecord
            ? string.Format(Resources.BetaalopdrachtDetail_Caption_Betaalopdracht__0_0000_00000____Detailregel_toevoegen, Betaalopdracht.Nummer)
            : string.Format(Resources.BetaalopdrachtDetail_Caption_Betaalopdracht__0_0000_00000____Detailregel, Betaalopdracht.Nummer);

        public long InternNummer { get => _internNummer; set => SetPropertyValue(nameof(InternNummer), ref _internNummer, value); }
        [Persistent("BetaalopdrachtFK"), Association("BetaalopdrachtDetail-Betaalopdracht")]
        public Betaalopdracht Betaalopdracht { get => _betaalopdracht; set => SetPropertyValue(nameof(Betaalopdracht), ref _betaalopdracht, value); }

        /// <summary>
        /// Applies the custom pattern 0000/00000, so 123400056 becomes "1234/00056" and 12 becomes
        /// "0000/00012". With no parent the result is an empty string.
        /// </summary>
        [ShowInChildRecord]
        [NonPersistent]
        [Caption("Betaalopdracht")]
        [PropertyOrder(0)]
        public string BetaalopdrachtNummer => Betaalopdracht != null ? string.Format("{0:0000/00000}", Betaalopdracht.Nummer) : "";

        /// <summary>
        /// Held as a short, so line numbers above 32767 cannot be stored.
        /// </summary>
        [ShowInChildRecord]
        [RequiredField]
        [IsRegelNummer]
        [PropertyOrder(1)]
        public short Regelnummer { get => _regelnummer; set => SetPropertyValue(nameof(Regelnummer), ref _regelnummer, value); }

        /// <summary>
        /// DateTime is not nullable here, so a date that was never set holds DateTime.MinValue. The
        /// same holds for the cancellation and memo dates.
        /// </summary>
        [Caption("Datum betaling")]
        [PropertyOrder(2)]
        [EditCategory("Betaling", Accessibility.ReadOnly), ShowInChildRecord]
        public DateTime DatumBetaling { get => _datumBetaling; set => SetPropertyValue(nameof(DatumBetaling), ref _datumBetaling, value); }

        /// <summary>
        /// Limited to 12 characters, unlike the 80 allowed for BegunstigdeMededeling.
        /// </summary>
        [Caption("Mededeling")]
        [Size(12)]
        public string Mededeling { get => _mededeling; set => SetPropertyValue(nameof(Mededeling), ref _mededeling, value); }

        [Caption("Geannuleerd op")]
        [EditCategory("Annulatie", Accessibility.ReadOnly), ShowInChildRecord]
        [PropertyOrder(3)]
        public DateTime DatumAnnulatie { get => _datumAnnulatie; set => SetPropertyValue(nameof(DatumAnnulatie), ref _datumAnnulatie, value); }

        /// <summary>
        /// The cancelling user is stored in GebruikerAnnulatieFK as a plain reference, without an
        /// association.
        /// </summary>
        [Caption("Geannuleerd door")]
        [EditCategory("Annulatie", Accessibility.ReadOnly)]
        [Persistent("GebruikerAnnulatieFK")]
        [PropertyOrder(4)]
        public Gebruiker GebruikerAnnulatie { get => _gebruikerAnnulatie; set => SetPropertyValue(nameof(GebruikerAnnulatie), ref _gebruikerAnnulatie, value); }

        /// <summary>
        /// Shares caption and PropertyOrder 4 with GebruikerAnnulatie, and this text form is the
        /// one shown in child grids. It returns an empty string when no user is set or the user's
        /// VoornaamNaam is null.
        /// </summary>
        [Caption("Geannuleerd door")]
        [ShowInChildRecord]
        [PropertyOrder(4)]
        public string GeannuleerdDoor => GebruikerAnnulatie?.VoornaamNaam ?? "";
        [ShowInChildRecord]
        [EditCategory("Algemeen")]
        [PropertyOrder(5)]
        public DateTime Memodatum { get => _memodatum; set => SetPropertyValue(nameof(Memodatum), ref _memodatum, value); }

        /// <summary>
        /// Required, and edited with a numeric mask that shows two decimals.
        /// </summary>
        [ShowInChildRecord]
        [RequiredField]
        [EditCategory("Algemeen")]
        [EditMask("N2", MaskType = MaskType.Numeric)]
        [PropertyOrder(6)]
        public decimal Bedrag { get => _bedrag; set => SetPropertyValue(nameof(Bedrag), ref _bedrag, value); }

        [ShowInChildRecord]
        [Caption("Opdrachtgever naam")]
        [NonPersistent]
        [PropertyOrder(7)]
        public string OpdrachtgeverNaam => "";

        [Caption("IBAN")]
        [EditCategory("Opdrachtgever")]
        [NonPersistent]
        [PropertyOrder(8)]
        public string OpdrachtgeverIban => "";

        [Caption("BIC")]
        [EditCategory("Opdrachtgever")]
        [NonPersistent]
        [PropertyOrder(9)]
        public string OpdrachtgeverBic => "";

        /// <summary>
        /// Joins the values as "IBAN - BIC" only when the IBAN is non-empty. A null or empty IBAN
        /// gives an empty string whatever the BIC holds.
        /// </summary>
        [ShowInChildRecord]
        [Caption("Iban + Bic")]
        [NonPersistent]
        [PropertyOrder(10)]
        public string OpdrachtgeverIbanBic => !String.IsNullOrEmpty(OpdrachtgeverIban) ? $"{OpdrachtgeverIban} - {OpdrachtgeverBic}" : "";

        [ShowInChildRecord]
        [EditCategory("Begunstigde")]
        [Caption("Begunstigde naam")]
        [Size(80)]
        [PropertyOrder(11)]
        public string BegunstigdeNaam
        {
            get
            {
                if (Betaalopdracht?.Oorsprong == BetaalopdrachtOorsprong.Manueel && BankrekeningBegunstigde != null)
                {

                }
                return _begunstigdeNaam;
            }
            set => SetPropertyValue(nameof(BegunstigdeNaam), ref _begunstigdeNaam, value);
        }

        /// <summary>
        /// Required, yet read-only in the Begunstigde edit category, so the form does not offer it
        /// for typing.
        /// </summary>
        [RequiredField]
        [EditCategory("Begunstigde", Accessibility.ReadOnly)]
        [Caption("IBAN")]
        [Size(40)]
        [PropertyOrder(12)]
        public string BegunstigdeIban { get => _begunstigdeIban; set => SetPropertyValue(nameof(BegunstigdeIban), ref _begunstigdeIban, value); }

        [RequiredField]
        [EditCategory("Begunstigde", Accessibility.ReadOnly)]
        [Caption("BIC")]
        [Size(40)]
        [PropertyOrder(13)]
        public string BegunstigdeBic { get => _begunstigdeBic; set => SetPropertyValue(nameof(BegunstigdeBic), ref _begunstigdeBic, value); }

        /// <summary>
        /// IBAN X and BIC Y give "X - Y". An IBAN with an empty BIC still gives "X - ", and an
        /// empty IBAN gives an empty string.
        /// </summary>
        [ShowInChildRecord]
        [Caption("Iban + Bic")]
        [NonPersistent]
        [PropertyOrder(14)]
        public string BegunstigdeIbanBic => !String.IsNullOrEmpty(BegunstigdeIban) ?  $"{BegunstigdeIban} - {BegunstigdeBic}" : "";

        [ShowInChildRecord]
        [EditCategory("Begunstigde")]
        [Caption("Mededeling")]
        [Size(80)]
        [RequiredField]
        [PropertyOrder(15)]
        public string BegunstigdeMededeling { get => _begunstigdeMededeling; set => SetPropertyValue(nameof(BegunstigdeMededeling), ref _begunstigdeMededeling, value); }

        #endregion

        #region XPO constructor

        /// <summary>
        /// XPO calls this constructor when creating or loading lines. It only forwards the session.
        /// </summary>
        public BetaalopdrachtDetail(Session session) : base(session)
        {
        }
        #endregion

        /// <summary>
        /// Switches on the parent order's origin, so Betaalopdracht must be set or reading
        /// Oorsprong throws. Any origin outside the five listed values throws
        /// ArgumentOutOfRangeException. Every listed value leaves the switch, and the method then
        /// returns an empty string.
        /// </summary>
        public string GetFinancialDescription(decimal pBedrag)
        {
            switch (Betaalopdracht.Oorsprong)
            {
                case BetaalopdrachtOorsprong.Factuur:
                    break;
                case BetaalopdrachtOorsprong.Provisie:
                    break;
                case BetaalopdrachtOorsprong.Rappel:
                    break;
                case BetaalopdrachtOorsprong.Kost:
                case BetaalopdrachtOorsprong.Manueel:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return "";
        }
    }
}
