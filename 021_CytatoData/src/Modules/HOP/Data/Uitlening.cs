/*
 * Persists one record that links a Sleutel to an Opdracht, a Gebouw and either a Leverancier or a
 * free-text name, together with out, in and deadline dates and the Gebruiker for each step. Each
 * stored property goes through SetPropertyValue on its backing field, while the NonPersistent
 * properties are computed on read from the referenced Opdracht, Gebouw and Sleutel. Child
 * UitleningDetail rows hang on an aggregated association. MaakUitleningDetail adds one of them per
 * key and counts keys into Aantal. GetQueryableLookupList supplies a filtered projection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Vertalingen.Literals;

// ReSharper disable once CheckNamespace

namespace Cytato.Data.Modules.HOP.Data
{
    /// <summary>
    /// DeferredDeletion(false) makes XPO delete rows physically instead of marking them as deleted.
    /// </summary>
    [DeferredDeletion(false), Persistent("HOP_Uitlening")]
    [ImmoFilter(true)]
    [ClsGuid("bcb1e228-84a5-493a-b218-f8985d1d19bc")]
    [Caption("Historiek uitleningen")]
    public sealed class Uitlening : CustomXPObject<Uitlening>
    {
        /// <summary>
        /// Starts at zero; within this class only MaakUitleningDetail raises it.
        /// </summary>
        private short _aantal = 0;
        private string _barcode;
        private Gebouw _gebouw;
        private Opdracht _opdracht;
        private Sleutel _sleutel;
        private Gebruiker _teruggaveGebruiker;
        private string _teruggaveOpmerking;
        private DateTime _teruggaveTijdstip;
        private Leverancier _uitlener;
        private string _uitlenerNaam;
        private UitlenerType _uitlenerType;
        private Gebruiker _uitleningGebruiker;
        private string _uitleningOpmerking;
        private DateTime _uitleningTijdstip;
        private DateTime _vervalDatum;

        public Uitlening(Session session)
            : base(session)
        {
        }

        public override string DisplayValue => Gebouw != null ? Gebouw.Naam : "";

        /// <summary>
        /// Built anew on every read, so the three entries reflect the current Sleutel number, out
        /// date and UitlenerNaam.
        /// </summary>
        public override List<CustomXPObjectBasisInfo> BasisInformatie => new List<CustomXPObjectBasisInfo>
        {
            new CustomXPObjectBasisInfo
            {
                Caption = Resources.Uitlening_BasisInformatie_Sleutel_Bos,
                Text = SleutelString
            },
            new CustomXPObjectBasisInfo
            {
                Caption = Resources.Uitlening_BasisInformatie_Datum_uit,
                Text =  UitleningTijdstip != DateTime.MinValue ? UitleningTijdstip.ToString("dd/MM/yyyy") : ""
            },
            new CustomXPObjectBasisInfo
            {
                Caption = Resources.Uitlening_BasisInformatie_Aan,
                Text = UitlenerNaam
            }
        };

        /// <summary>
        /// For a saved record this reads Sleutel.Nummer, so Sleutel must be set once the record is
        /// no longer new.
        /// </summary>
        public override string Caption => IsNewRecord
            ? Resources.Uitlening_Caption_Uitlening___Toevoegen_
            : string.Format(Resources.Uitlening_Caption_Uitlening___Sleutel__0_, Sleutel.Nummer);

        [EditCategory("Opdracht")]
        [ShowInChildRecord]
        [Association("Opdracht-Uitlening")]
        [Persistent("OpdrachtFK")]
        public Opdracht Opdracht
        {
            get => _opdracht;
            set => SetPropertyValue("Opdracht", ref _opdracht, value);
        }

        [NonPersistent]
        [EditCategory("Opdracht", Accessibility.ReadOnly)]
        [Caption("Betreft")]
        public string BetreftOpdracht => Opdracht != null ? Opdracht.Betreft : string.Empty;

        [NonPersistent]
        [EditCategory("Opdracht", Accessibility.ReadOnly)]
        [Caption("Omschrijving")]
        public string OmschrijvingOpdracht => Opdracht != null ? Opdracht.Omschrijving : string.Empty;

        [EditCategory("Uitlener")]
        [Caption("Type uitlener")]
        public UitlenerType UitlenerType
        {
            get => _uitlenerType;
            set => SetPropertyValue("UitlenerType", ref _uitlenerType, value);
        }

        [EditCategory("Uitlener")]
        [Caption("Leverancier")]
        [Persistent("LeverancierFK")]
        public Leverancier Uitlener
        {
            get => _uitlener;
            set => SetPropertyValue("Uitlener", ref _uitlener, value);
        }

        /// <summary>
        /// Size(80) limits the stored column to 80 characters.
        /// </summary>
        [EditCategory("Uitlener")]
        [Caption("Uitlener")]
        [RequiredField]
        [ShowInChildRecord]
        [Size(80)]
        public string UitlenerNaam
        {
            // A linked Leverancier wins. With Uitlener named "A" and stored text "B", the getter
            // returns "A". Only without Uitlener is the stored text returned.
            get => Uitlener != null ? Uitlener.Naam : _uitlenerNaam;
            set => SetPropertyValue(nameof(UitlenerNaam), ref _uitlenerNaam, value);
        }

        [EditCategory("Gebouw")]
        [Persistent("GebouwFK")]
        public Gebouw Gebouw
        {
            get => _gebouw;
            set => SetPropertyValue("Gebouw", ref _gebouw, value);
        }

        [NonPersistent]
        public GebouwGroep Gebouwgroep
        {
            get
            {
                // New records get null even when a Gebouw is already chosen, and only saved
                // records expose the Gebouw's group.
                if (Gebouw != null && !IsNewRecord)
                {
                    return Gebouw.GebouwGroep;
                }
                else
                {
                    return null;
                }
            }
        }

        [NonPersistent]
        [EditCategory("Gebouw", Accessibility.ReadOnly)]
        [Caption("Adres")]
        public string AdresGebouw
        {
            get
            {
                if (Gebouw == null)
                {
                    return string.Empty;
                }
                else if (Gebouw.Gemeente != null)
                {
                    // Adres "Straat 1", Postcode 1000 and Naam "X" give "Straat 1, 1000 X".
                    // Without a Gemeente only the Adres remains.
                    return $"{Gebouw.Adres}, {Gebouw.Gemeente.Postcode} {Gebouw.Gemeente.Naam}";
                }
                else
                {
                    return Gebouw.Adres;
                }
            }
        }

        /// <summary>
        /// NonPersistent, so the barcode text stays only in memory on this object and is never
        /// written to the table.
        /// </summary>
        [EditCategory("Uitlening")]
        [NonPersistent]
        [ShowInChildRecord(false, true)]
        public string Barcode
        {
            get => _barcode;
            set => SetPropertyValue("Barcode", ref _barcode, value);
        }

        [EditCategory("Uitlening")]
        [Caption("Sleutel/Bos")]
        [RequiredField]
        [ShowInChildRecord]
        [Association("Sleutel-Uitlening")]
        [Persistent("SleutelFK")]
        public Sleutel Sleutel
        {
            get => _sleutel;
            set => SetPropertyValue("Sleutel", ref _sleutel, value);
        }

        [ShowInChildRecord]
        [Caption("Uitlening")]
        [NonPersistent]
        public string SleutelString => Sleutel != null ? Sleutel.Nummer : string.Empty;

        [NonPersistent]
        [EditCategory("Uitlening", Accessibility.ReadOnly)]
        [Caption("Aantal")]
        public string SleutelAantal => Sleutel != null ? Sleutel.Aantal : string.Empty;

        [NonPersistent]
        [EditCategory("Uitlening", Accessibility.ReadOnly)]
        [Caption("Opmerking")]
        public string OpmerkingOnvolledigeBos => "Sleutelbos is ONVOLLEDIG!";

        [EditCategory("Uitlening")]
        [Caption("Datum Uit")]
        [ShowInChildRecord]
        public DateTime UitleningTijdstip
        {
            get => _uitleningTijdstip;
            set => SetPropertyValue("UitleningTijdstip", ref _uitleningTijdstip, value);
        }

        [EditCategory("Uitlening")]
        [Caption("Uitlening opmerking")]
        [ShowInSearcher]
        [ShowInChildRecord]
        [Repository(RepositoryItem.Memo, 3)]
        [Size(255)]
        public string UitleningOpmerking
        {
            get => _uitleningOpmerking;
            set => SetPropertyValue("UitleningOpmerking", ref _uitleningOpmerking, value);
        }

        [EditCategory("Uitlening")]
        [Caption("Uitlening door")]
        [Persistent("UitleningGebruikerFK")]
        [ShowInSearcher(false, true)]
        public Gebruiker UitleningGebruiker
        {
            get => _uitleningGebruiker;
            set => SetPropertyValue("UitleningGebruiker", ref _uitleningGebruiker, value);
        }

        [EditCategory("Uitlening")]
        [Caption("Datum In")]
        [ShowInChildRecord]
        public DateTime TeruggaveTijdstip
        {
            get => _teruggaveTijdstip;
            set => SetPropertyValue("TeruggaveTijdstip", ref _teruggaveTijdstip, value);
        }

        [EditCategory("Uitlening")]
        [Caption("Teruggave opmerking")]
        [ShowInSearcher]
        [ShowInChildRecord]
        [Repository(RepositoryItem.Memo, 3)]
        [Size(255)]
        public string TeruggaveOpmerking
        {
            get => _teruggaveOpmerking;
            set => SetPropertyValue("TeruggaveOpmerking", ref _teruggaveOpmerking, value);
        }

        [EditCategory("Uitlening")]
        [Caption("Ontvangen door")]
        [Persistent("TeruggaveGebruikerFK")]
        public Gebruiker TeruggaveGebruiker
        {
            get => _teruggaveGebruiker;
            set => SetPropertyValue("TeruggaveGebruiker", ref _teruggaveGebruiker, value);
        }

        [EditCategory("Uitlening")]
        [Caption("Uiterste teruggave op")]
        public DateTime VervalDatum
        {
            get => _vervalDatum;
            set => SetPropertyValue("VervalDatum", ref _vervalDatum, value);
        }

        [EditCategory("Uitlening")]
        [Caption("Aantal")]
        [ShowInChildRecord]
        public short Aantal
        {
            get => _aantal;
            set
            {
                SetPropertyValue("Aantal", ref _aantal, value);
            }
        }

        /// <summary>
        /// Aggregated makes XPO save and delete the detail rows together with this record. The
        /// shared association name pairs this collection with UitleningDetail.Uitlening.
        /// </summary>
        [Association("Uitlening-UitleningDetail")]
        [Aggregated]
        public XPCollection<UitleningDetail> UitleningDetailCollection =>
            GetAssociatedCollection<UitleningDetail>(nameof(UitleningDetailCollection));

        /// <summary>
        /// Builds a deferred XPQuery over the Uitlening rows of the UnitOfWork, filters it and
        /// projects it to ID, Gebouw name and UitlenerNaam. Nothing runs until the caller
        /// enumerates the result.
        /// </summary>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
        {
            var q = new XPQuery<Uitlening>(uow);
            // Any expression that is not a predicate over Uitlening, null included, is replaced by
            // one that accepts every row, so such a filter returns everything instead of failing.
            var exp = expression as System.Linq.Expressions.Expression<Func<Uitlening, bool>> ?? (k => true);
            var filtered = q.Where(exp);
            // Returned as a non-generic IQueryable of an anonymous type, so callers see the
            // columns ID, Gebouw and Uitlener by name and not as Uitlening objects.
            return filtered.Select(k => new
            {
                k.ID, Gebouw = k.Gebouw.Naam, Uitlener = k.UitlenerNaam
            });
        }

        /// <summary>
        /// Creates one UitleningDetail in this record's Session for the given key. sleutel must not
        /// be null, since IsBos is read. No duplicate check happens here; the detail table's unique
        /// index over Uitlening and Sleutel applies when the detail is saved.
        /// </summary>
        public void MaakUitleningDetail(Sleutel sleutel)
        {
            var model = new UitleningDetail(Session);
            // Adding the detail to the association collection makes XPO set its Uitlening
            // reference to this record.
            UitleningDetailCollection.Add(model);

            model.Sleutel = sleutel;

            // Each Sleutel whose IsBos is false adds one, so three such keys plus one with IsBos
            // true raise Aantal by 3.
            if (!sleutel.IsBos)
            {
                Aantal++;
            }
        }
    }
}
