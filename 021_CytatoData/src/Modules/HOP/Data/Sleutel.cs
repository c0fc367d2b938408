/*
 * Stores one Sleutel record in the HOP_Sleutel table through XPO. It holds identifying fields, a
 * Gebouw, a SleutelLocatie and a self-reference Bos that lets a Sleutel hang on another Sleutel
 * marked IsBos. Every setter goes through SetPropertyValue so the Session can track the change.
 * Bos and SleutelCollection are the two ends of the "Bos-Sleutel" association, so setting Bos on
 * one record puts it in the parent's collection. The barcode helpers query all Sleutel records
 * through a UnitOfWork they create themselves, not through this object's Session.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.HOP.Data
{
    [ImmoFilter(true)]
    [ClsGuid("81c3e021-80ae-4cb9-9b5b-9e613874aecf")]
    [Caption("Sleutels")]
    [Persistent("HOP_Sleutel")]
    [DeferredDeletion(false)]
    public class Sleutel : CustomXPObject<Sleutel>
    {
        public Sleutel(Session session) : base(session) { }

        #region Properties

        private string _aantal;
        private bool _actief;
        private Applicatie _applicatie;
        private long _barcode;
        private Sleutel _bos;
        private Gebouw _gebouw;
        private bool _isBos;
        private bool _isUitgeleend;
        private string _nummer;
        private string _omschrijving;
        private SleutelLocatie _sleutelLocatie;
        private bool _sleutelLos;
        private string _sleutelMerk;
        private string _sleutelNummer;
        private string _sleutelSoort;

        /// <summary>
        /// Nummer serves as the display value because it is required and unique-indexed, so it
        /// identifies the record in lookups.
        /// </summary>
        public override string DisplayValue {
            get {
                return Nummer;
            }
        }

        public override string Caption {
            get {
                // New records get the generic add caption, and saved records put Nummer into the
                // formatted caption.
                if (this.IsNewRecord)
                    return Resources.Sleutel_Caption_Sleutel___Toevoegen;
                else
                    return string.Format(Resources.Sleutel_Caption_Sleutel____0_, Nummer);
            }
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord(false, true)]
        [ShowInSearcher(false, true)]
        [PropertyOrder(0)]
        [Caption("Applicatie")]
        public Applicatie Applicatie
        {
            get => _applicatie;
            set => SetPropertyValue(nameof(Applicatie), ref _applicatie, value);
        }

        /// <summary>
        /// The unique index stops two records with the same Nummer from both being saved, and
        /// Size(40) sets the column length.
        /// </summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [ShowInSearcher]
        [RequiredField]
        [Casing]
        [Caption("Sleutel")]
        [IsLookupDisplayField]
        [Size(40)]
        [Indexed(Unique = true)]
        [PropertyOrder(1)]
        public string Nummer
        {
            get => _nummer;
            set => SetPropertyValue(nameof(Nummer), ref _nummer, value);
        }


        /// <summary>
        /// Joins the parent's Nummer and this Nummer with a slash, going up one level only. For
        /// example, a Bos "B1" and a Nummer "12" give "B1/12", and without a Bos the result is just
        /// "12". It is not marked Persistent here.
        /// </summary>
        public string Samenstelling
        {
            get
            {
                if (this.Bos != null)
                {
                    return this.Bos.Nummer + "/" + Nummer;
                }

                return Nummer;
            }
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Persistent("GebouwFK")]
        [PropertyOrder(2)]
        public Gebouw Gebouw
        {
            get => _gebouw;
            set => SetPropertyValue(nameof(Gebouw), ref _gebouw, value);
        }

        [NonPersistent]
        public GebouwGroep Gebouwgroep
        {
            get
            {
                // This value is derived and never stored. It stays null for a new record even when
                // Gebouw is already set.
                if (this.Gebouw != null && !this.IsNewRecord)
                {
                    return this.Gebouw.GebouwGroep;
                }
                else
                {
                    return null;
                }
            }
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [ShowInSearcher]
        [Size(255)]
        [PropertyOrder(4)]
        public string Omschrijving
        {
            get => _omschrijving;
            set => SetPropertyValue(nameof(Omschrijving), ref _omschrijving, value);
        }

        [EditCategory("Sleutelbos")]
        [Caption("Is een sleutelbos")]
        [PropertyOrder(10)]
        public bool IsBos
        {
            get => _isBos;
            set => SetPropertyValue(nameof(IsBos), ref _isBos, value);
        }

        /// <summary>
        /// The link is stored in the SleutelFK column, and it pairs with SleutelCollection on the
        /// parent record.
        /// </summary>
        [EditCategory("Sleutelbos")]
        [Caption("Hangt aan sleutelbos")]
        [Association("Bos-Sleutel")]
        [ShowInSearcher(false,true)]
        [Persistent("SleutelFK")]
        [PropertyOrder(11)]
        public Sleutel Bos
        {
            get => _bos;
            set => SetPropertyValue(nameof(Bos), ref _bos, value);
        }

        [EditCategory("Sleutelbos")]
        [Caption("Is los van sleutelbos")]
        [PropertyOrder(12)]
        public bool SleutelLos
        {
            get => _sleutelLos;
            set => SetPropertyValue(nameof(SleutelLos), ref _sleutelLos, value);
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [ShowInSearcher]
        [Caption("Locatie")]
        [Persistent("SleutelLocatieFK")]
        [PropertyOrder(5)]
        public SleutelLocatie SleutelLocatie
        {
            get => _sleutelLocatie;
            set => SetPropertyValue(nameof(SleutelLocatie), ref _sleutelLocatie, value);
        }

        /// <summary>
        /// This count is kept as free text of up to 40 characters, not as a number.
        /// </summary>
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [ShowInSearcher(false, true)]
        [Size(40)]
        [PropertyOrder(6)]
        public string Aantal
        {
            get => _aantal;
            set => SetPropertyValue(nameof(Aantal), ref _aantal, value);
        }

        [EditCategory("Algemeen")]
        [PropertyOrder(7)]
        public bool Actief
        {
            get => _actief;
            set => SetPropertyValue(nameof(Actief), ref _actief, value);
        }

        /// <summary>
        /// A value of 0 means no barcode is assigned, and ZoekNieuweBarcode skips it for that
        /// reason.
        /// </summary>
        [EditCategory("Identificatie")]
        [ShowInSearcher(false, true)]
        [ShowInChildRecord(false, true)]
        [Repository(0, 99999999, 1, "00000000", true)]
        [PropertyOrder(20)]
        public long Barcode
        {
            get => _barcode;
            set => SetPropertyValue(nameof(Barcode), ref _barcode, value);
        }

        [EditCategory("Identificatie")]
        [ShowInChildRecord(false, true)]
        [ShowInSearcher(false, true)]
        [Caption("Sleutelnummer")]
        [Size(40)]
        [PropertyOrder(21)]
        public string SleutelNummer
        {
            get => _sleutelNummer;
            set => SetPropertyValue(nameof(SleutelNummer), ref _sleutelNummer, value);
        }

        [EditCategory("Identificatie")]
        [ShowInChildRecord(false, true)]
        [ShowInSearcher(false, true)]
        [Caption("Merk")]
        [Size(40)]
        [PropertyOrder(22)]
        public string SleutelMerk
        {
            get => _sleutelMerk;
            set => SetPropertyValue(nameof(SleutelMerk), ref _sleutelMerk, value);
        }

        [EditCategory("Identificatie")]
        [ShowInChildRecord(false, true)]
        [ShowInSearcher(false, true)]
        [Caption("Soort")]
        [Size(40)]
        [PropertyOrder(23)]
        public string SleutelSoort
        {
            get => _sleutelSoort;
            set => SetPropertyValue(nameof(SleutelSoort), ref _sleutelSoort, value);
        }

        /// <summary>
        /// This is a stored flag that is set directly. It is not computed from UitleningCollection.
        /// </summary>
        [Caption("Is uitgeleend")]

        public bool IsUitgeleend
        {
            get => _isUitgeleend;
            set => SetPropertyValue(nameof(IsUitgeleend), ref _isUitgeleend, value);
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public string EenheidNaam => "";


        #endregion

        #region Collections

        /// <summary>
        /// Because of DontDeleteObjectsOnRemove, removing a child from this collection only breaks
        /// its link to this Bos and does not delete the child.
        /// </summary>
        [Association("Bos-Sleutel"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<Sleutel> SleutelCollection => GetAssociatedCollection<Sleutel>(nameof(SleutelCollection));

        [Association("Sleutel-Uitlening"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<Uitlening> UitleningCollection => GetAssociatedCollection<Uitlening>(nameof(UitleningCollection));

        [Association("Sleutel-UitleningDetail"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<UitleningDetail> UitleningDetailCollection => GetAssociatedCollection<UitleningDetail>(nameof(UitleningDetailCollection));
        #endregion


        #region Extra methodes

        /// <summary>
        /// Returns the lowest barcode in the unbroken run that starts at 1. It walks the existing
        /// non-zero barcodes in ascending order and stops at the first gap. With barcodes 1, 2, 3
        /// and 5 in use, the counter climbs to 4 and then breaks at 5, returning 4. With 2 and 3 in
        /// use, it breaks on the first row and returns 1.
        /// </summary>
        public long ZoekNieuweBarcode()
        {
            var iNieuweBarcode = (long)1;

            try
            {
                using (var uow = new UnitOfWork())
                {
                    // Zero is filtered out so that records without a barcode do not stop the run
                    // at its very start.
                    var bestaandeBarcodes = ((IQueryable<Sleutel>)uow.Query<Sleutel>()).Where(s => s.Barcode != 0).OrderBy(s => s.Barcode);

                    foreach (var item in bestaandeBarcodes)
                    {
                        if (item.Barcode == iNieuweBarcode)
                        {
                            iNieuweBarcode++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // A failure is logged without being rethrown. The method then returns the counter
                // value reached so far, which is 1 if the query failed before reading any row.
                LogHandler.Instance.LogError(LogTypeEnum.Error, exc, "Sleutel - ZoekNieuweBarcode", false);
            }

            return iNieuweBarcode;
        }

        /// <summary>
        /// Reports whether another record, with a different ID, already stores this record's
        /// Barcode. The comparison uses the in-memory Barcode against the data read by a separate
        /// UnitOfWork. If the query throws, the error is logged and false is returned.
        /// </summary>
        public bool BestaatBarcode()
        {
            var bBarcode = false;

            try
            {
                using (var uow = new UnitOfWork())
                {
                    bBarcode = ((IQueryable<Sleutel>)uow.Query<Sleutel>()).Any(s => s.Barcode == this.Barcode && s.ID != this.ID);
                }

            }
            catch (Exception exc)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Error, exc, "Sleutel - BestaatBarcode", false);
            }

            return bBarcode;
        }

        /// <summary>
        /// A Bos counts as complete when none of its children has SleutelLos set. An empty
        /// collection is therefore complete, and a record that is not a Bos always returns true.
        /// </summary>
        public bool BosIsVolledig()
        {
            if (IsBos)
            {
                return !SleutelCollection.Any(s => s.SleutelLos);
            }
            else
            {
                return true;
            }
        }

        #endregion
    }
}
