/*
 * Non-persistent XPO form object split into two edit categories. Uitvoering records a completed
 * execution: two dates, a Leverancier, a quantity and a remark. Nieuwe registratie describes a
 * follow-up registration: a due date, a Leverancier, a quantity and a remark. Each property writes
 * its own backing field through the base class's SetPropertyValue. PropertyOrder values 0 to 8 fix
 * the editor order across both categories. The object builds its own UnitOfWork, so a caller
 * creates it with no session argument.
 */
using System;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Cytato.Data.Attributes;

namespace Cytato.Data.Modules.NAW.Data.NP
{
    [NonPersistent]
    [ClsGuid("33DE05C8-4E00-41F4-9A4F-2A97E1913AB9")]
	public class TechnischeFicheUitgevoerd : Wellevel.Framework.Data.CustomXPObject<TechnischeFicheUitgevoerd>
    {
        /// <summary>
        /// Backing fields for the nine properties. The first five belong to Uitvoering and the last
        /// four to Nieuwe registratie.
        /// </summary>
        private DateTime _datumUitgevoerd;
        private DateTime _datumAanvraag;
        private Leverancier _leverancierUitgevoerd;
        private decimal _aantalUitgevoerd;
        private string _opmerkingUitgevoerd;
        private DateTime _vervaldatum;
        private Leverancier _leverancierRegistratie;
        private decimal _aantalRegistratie;
        private string _opmerkingRegistratie;

        /// <summary>
        /// Opens a new UnitOfWork on Wellevel.Framework.Global.Data.SimpleDataLayer, so each
        /// instance gets a session of its own. That data layer must therefore be available before
        /// construction.
        /// </summary>
        public TechnischeFicheUitgevoerd() : base(new UnitOfWork(Wellevel.Framework.Global.Data.SimpleDataLayer))
        {
        }

        /// <summary>
        /// The caption is fixed and does not change with IsNewRecord.
        /// </summary>
        public override string Caption => $"Uitgevoerd item";

        /// <summary>
        /// DateTime is non-nullable here, so a date that was never set stays at DateTime.MinValue
        /// rather than null.
        /// </summary>
        [EditCategory("Uitvoering")]
        [Caption("Datum uitgevoerd")]
        [PropertyOrder(0)]
        public DateTime DatumUitgevoerd
        {
            get
            {
                return _datumUitgevoerd;
            }
            set
            {
                SetPropertyValue(nameof(DatumUitgevoerd), ref _datumUitgevoerd, value);
            }
        }

        [EditCategory("Uitvoering")]
        [Caption("Datum aanvraag")]
        [PropertyOrder(1)]
        public DateTime DatumAanvraag
        {
            get
            {
                return _datumAanvraag;
            }
            set
            {
                SetPropertyValue(nameof(DatumAanvraag), ref _datumAanvraag, value);
            }
        }

        [EditCategory("Uitvoering")]
        [Caption("Leverancier")]
        [PropertyOrder(2)]
        public Leverancier LeverancierUitgevoerd
        {
            get
            {
                return _leverancierUitgevoerd;
            }
            set
            {
                SetPropertyValue(nameof(LeverancierUitgevoerd), ref _leverancierUitgevoerd, value);
            }
        }

        /// <summary>
        /// Repository(0, 999, 1, "D") configures the editor for this field. The stored type stays
        /// decimal, and the setter passes the value on unchanged, without rounding.
        /// </summary>
        [EditCategory("Uitvoering")]
        [Caption("Aantal")]
        [Repository(0, 999, 1, "D")]
        [PropertyOrder(3)]
        public decimal AantalUitgevoerd
        {
            get
            {
                return _aantalUitgevoerd;
            }
            set
            {
                SetPropertyValue(nameof(AantalUitgevoerd), ref _aantalUitgevoerd, value);
            }
        }

        /// <summary>
        /// Uses a MemoEdit editor with argument 5 and Size(1000), the same setup that
        /// OpmerkingRegistratie repeats below.
        /// </summary>
        [EditCategory("Uitvoering")]
        [Repository(RepositoryItem.MemoEdit, 5)]
        [Caption("Opmerking")]
        [Size(1000)]
        [PropertyOrder(4)]
        public string OpmerkingUitgevoerd
        {
            get
            {
                return _opmerkingUitgevoerd;
            }
            set
            {
                SetPropertyValue(nameof(OpmerkingUitgevoerd), ref _opmerkingUitgevoerd, value);
            }
        }

        /// <summary>
        /// Opens the Nieuwe registratie category. PropertyOrder continues at 5, so both categories
        /// share one ordering sequence.
        /// </summary>
        [EditCategory("Nieuwe registratie")]
        [Caption("Vervaldatum")]
        [PropertyOrder(5)]
        public DateTime Vervaldatum
        {
            get
            {
                return _vervaldatum;
            }
            set
            {
                SetPropertyValue(nameof(Vervaldatum), ref _vervaldatum, value);
            }
        }

        [EditCategory("Nieuwe registratie")]
        [Caption("Leverancier")]
        [PropertyOrder(6)]
        public Leverancier LeverancierRegistratie
        {
            get
            {
                return _leverancierRegistratie;
            }
            set
            {
                SetPropertyValue(nameof(LeverancierRegistratie), ref _leverancierRegistratie, value);
            }
        }

        /// <summary>
        /// Uses the same Repository settings as AantalUitgevoerd, so both quantities are edited the
        /// same way.
        /// </summary>
        [EditCategory("Nieuwe registratie")]
        [Caption("Aantal")]
        [Repository(0, 999, 1, "D")]
        [PropertyOrder(7)]
        public decimal AantalRegistratie
        {
            get
            {
                return _aantalRegistratie;
            }
            set
            {
                SetPropertyValue(nameof(AantalRegistratie), ref _aantalRegistratie, value);
            }
        }

        [EditCategory("Nieuwe registratie")]
        [Repository(RepositoryItem.MemoEdit, 5)]
        [Caption("Opmerking")]
        [Size(1000)]
        [PropertyOrder(8)]
        public string OpmerkingRegistratie
        {
            get
            {
                return _opmerkingRegistratie;
            }
            set
            {
                SetPropertyValue(nameof(OpmerkingRegistratie), ref _opmerkingRegistratie, value);
            }
        }
    }
}
