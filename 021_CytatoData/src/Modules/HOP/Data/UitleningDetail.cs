/*
 * Persists one detail row under an Uitlening, tying a single Sleutel to that parent with its own
 * return time and with a second Uitlening reference, Terug, that sits outside the association. The
 * three NonPersistent text properties read the parent's return note, receiving Gebruiker and
 * deadline, so every detail of one Uitlening shows the same values there.
 */
using System;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
// ReSharper disable once CheckNamespace

namespace Cytato.Data.Modules.HOP.Data
{
    [DeferredDeletion(false), Persistent("HOP_UitleningDetail")]
    [ClsGuid("609f152e-f765-4a6a-9e32-c085dc90ef55")]
    public class UitleningDetail : CustomXPObject<UitleningDetail>
    {
        private Sleutel _sleutel;

        private Uitlening _terug;

        private DateTime _teruggaveTijdstip;

        private Uitlening _uitlening;

        public UitleningDetail(Session session)
            : base(session)
        {
        }

        [RequiredField]
        [Association("Uitlening-UitleningDetail")]
        [Persistent("UitleningFK")]
        [Indexed("Sleutel", Unique = true)]
        public Uitlening Uitlening
        {
            get
            {
                return _uitlening;
            }
            set
            {
                SetPropertyValue("Uitlening", ref _uitlening, value);
            }
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Persistent("SleutelFK")]
        [Association("Sleutel-UitleningDetail")]
        public Sleutel Sleutel
        {
            get
            {
                return _sleutel;
            }
            set
            {
                SetPropertyValue("Sleutel", ref _sleutel, value);
            }
        }

        [EditCategory("Algemeen")]
        [Caption("Teruggave tijdstip")]
        [ShowInChildRecord]
        public DateTime TeruggaveTijdstip
        {
            get
            {
                return _teruggaveTijdstip;
            }
            set
            {
                SetPropertyValue("TeruggaveTijdstip", ref _teruggaveTijdstip, value);
            }
        }

        /// <summary>
        /// Stored in its own column UitleningFK2 and not part of the Uitlening-UitleningDetail
        /// association, so setting it adds this row to no collection.
        /// </summary>
        [Persistent("UitleningFK2")]
        public Uitlening Terug
        {
            get
            {
                return _terug;
            }
            set
            {
                SetPropertyValue("Terug", ref _terug, value);
            }
        }

        [ShowInChildRecord]
        [Caption("Teruggave opmerking")]
        [NonPersistent]
        public string TeruggaveOpmerking => Uitlening != null ? Uitlening.TeruggaveOpmerking : string.Empty;

        [ShowInChildRecord]
        [Caption("Ontvangen door")]
        [NonPersistent]
        public string TeruggaveGebruiker => Uitlening?.TeruggaveGebruiker != null ? Uitlening.TeruggaveGebruiker.VoornaamNaam : string.Empty;

        [ShowInChildRecord]
        [Caption("Uiterste teruggave op")]
        [NonPersistent]
        public string VervalDatum => Uitlening?.VervalDatum.ToShortDateString() ?? string.Empty;
    }
}
