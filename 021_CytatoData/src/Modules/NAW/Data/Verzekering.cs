/*
 * An insurance policy of a building: the insurer and broker (both suppliers), the kind of
 * contract, the policy number and type, and its term.
 */
using System;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.NAW.Data
{
    /// <summary>
    /// Deleting a policy removes its NAW_Verzekering row at once rather than marking it.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("NAW_Verzekering"), ClsGuid("aad40ae8-bc06-4e2d-9672-121f6e0df3c5")]
    [Caption("Verzekeringen")]
    public class Verzekering : CustomXPObject<Verzekering>
    {
        private Gebouw _gebouw;
        private SoortContract _soortContract;
        private Leverancier _maatschappij;
        private Leverancier _makelaar;
        private string _polisNr;
        private string _typePolis;
        private DateTime _beginDatum;
        private DateTime _eindDatum;
        private byte _nadien;

        /// <summary>
        /// PolisNr is not required, so a policy without a number has no display value, and its edit
        /// caption is formatted with an empty number.
        /// </summary>
        public override string DisplayValue => PolisNr;

        public override string Caption => IsNewRecord ? Resources.Verzekering_Caption_Verzekering___Toevoegen : string.Format(Resources.Verzekering_Caption_Verzekering____0_, PolisNr);

        /// <summary>
        /// Required, and linked through "Verzekering-Gebouw", so the policy appears in the matching
        /// collection of its building.
        /// </summary>
        [EditCategory("Algemeen"), RequiredField, ShowInSearcher]
        [Persistent("GebouwFK"), Association("Verzekering-Gebouw")]
        public Gebouw Gebouw
        {
            get { return _gebouw; }
            set { SetPropertyValue(nameof(Gebouw), ref _gebouw, value); }
        }

        /// <summary>
        /// Required; it is labelled "Soort" on forms and stored as the SoortContractFK key, with no
        /// collection back on SoortContract.
        /// </summary>
        [EditCategory("Algemeen"), RequiredField, ShowInChildRecord, ShowInSearcher, Caption("Soort")]
        [Persistent("SoortContractFK")]
        public SoortContract SoortContract
        {
            get { return _soortContract; }
            set { SetPropertyValue(nameof(SoortContract), ref _soortContract, value); }
        }

        /// <summary>
        /// Maatschappij is required and Makelaar is optional; both point at Leverancier rows
        /// without an association, so Leverancier keeps no collection of policies.
        /// </summary>
        [EditCategory("Algemeen"), RequiredField, ShowInChildRecord, ShowInSearcher]
        [Persistent("MaatschappijFK")]
        public Leverancier Maatschappij
        {
            get { return _maatschappij; }
            set { SetPropertyValue(nameof(Maatschappij), ref _maatschappij, value); }
        }

        [EditCategory("Algemeen"), ShowInChildRecord, ShowInSearcher]
        [Persistent("MakelaarFK")]
        public Leverancier Makelaar
        {
            get { return _makelaar; }
            set { SetPropertyValue(nameof(Makelaar), ref _makelaar, value); }
        }

        /// <summary>
        /// Both texts are limited to 40 characters; PolisNr also drives the display value and the
        /// caption.
        /// </summary>
        [EditCategory("Algemeen"), Size(40), ShowInChildRecord, ShowInSearcher, Caption("Polisnummer")]
        public string PolisNr
        {
            get { return _polisNr; }
            set { SetPropertyValue(nameof(PolisNr), ref _polisNr, value); }
        }

        [EditCategory("Algemeen"), Size(40), ShowInChildRecord, ShowInSearcher, Caption("Type polis")]
        public string TypePolis
        {
            get { return _typePolis; }
            set { SetPropertyValue(nameof(TypePolis), ref _typePolis, value); }
        }

        /// <summary>
        /// DateTime is not nullable, so a date left unset holds DateTime.MinValue; nothing in this
        /// class keeps EindDatum after BeginDatum.
        /// </summary>
        [EditCategory("Algemeen"), ShowInChildRecord, ShowInSearcher, Caption("Begindatum")]
        public DateTime BeginDatum
        {
            get { return _beginDatum; }
            set { SetPropertyValue(nameof(BeginDatum), ref _beginDatum, value); }
        }

        [EditCategory("Algemeen"), ShowInChildRecord, ShowInSearcher, Caption("Einddatum")]
        public DateTime EindDatum
        {
            get { return _eindDatum; }
            set { SetPropertyValue(nameof(EindDatum), ref _eindDatum, value); }
        }

        /// <summary>
        /// A byte field can hold 0 to 255; "D2" is the .NET format that pads a number to two
        /// digits, so 7 is written as 07 wherever that format is applied.
        /// </summary>
        [EditCategory("Algemeen"), Repository(0, 99, 1, "D2", true)]
        public byte Nadien
        {
            get { return _nadien; }
            set { SetPropertyValue(nameof(Nadien), ref _nadien, value); }
        }

        public Verzekering(Session session) : base(session)
        {
        }
    }
}
