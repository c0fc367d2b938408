/*
 * Filters for the RptUitleningen list of key loans (written from that report, its only caller):
 * key, assignment, building and supplier (null prints "alle"), and which loans to list. BeforePrint
 * builds UitleningLijst from them, by key number; the report groups that list per borrower.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Linq;
using Wellevel.Framework.Attributes;
using DevExpress.Xpo;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Generic.Reports;

namespace Cytato.Reports.Modules.HOP
{
    [DeferredDeletion(false)]
    [NonPersistent]
    [ClsGuid("0AF0C9BB-49D0-430A-A32A-8A61625A8117")]
    [Description("HOP - Uitleningen sleutels [UITLENINGEN]")]
    public class RptUitleningenAfdrukParams : AfdrukParams<RptUitleningenAfdrukParams>
    {
        private Sleutel _sleutel;
        private Opdracht _opdracht;
        private Gebouw _gebouw;
        private Leverancier _leverancier;
        private AfdrukkenSleutelUitleningSelectieType _afdrukkenSleutelUitleningSelectie;

        public override string RapportTitle => "Afdrukken uitleningen sleutels";

        [EditCategory("Algemeen")]
        [Caption("Selectie")]
        public AfdrukkenSleutelUitleningSelectieType AfdrukkenSleutelUitleningSelectie
        {
            get => _afdrukkenSleutelUitleningSelectie;
            set => SetPropertyValue(nameof(AfdrukkenSleutelUitleningSelectie), ref _afdrukkenSleutelUitleningSelectie, value);
        }

        [EditCategory("Algemeen")]
        public Gebouw Gebouw
        {
            get => _gebouw;
            set => SetPropertyValue(nameof(Gebouw), ref _gebouw, value);
        }

        [EditCategory("Algemeen")]
        [Caption("Sleutel/Bos")]
        public Sleutel Sleutel
        {
            get => _sleutel;
            set => SetPropertyValue(nameof(Sleutel), ref _sleutel, value);
        }

        [EditCategory("Algemeen")]
        public Opdracht Opdracht
        {
            get => _opdracht;
            set => SetPropertyValue(nameof(Opdracht), ref _opdracht, value);
        }

        [EditCategory("Algemeen")]
        public Leverancier Leverancier
        {
            get => _leverancier;
            set => SetPropertyValue(nameof(Leverancier), ref _leverancier, value);
        }

        public IList<Uitlening> UitleningLijst { get; set; }

        public RptUitleningenAfdrukParams()
        {
            RapportID = RapportID.UITLENINGEN;
            AfdrukkenSleutelUitleningSelectie = AfdrukkenSleutelUitleningSelectieType.Omloop;
        }

        /// <summary>
        /// A loan is still out while it has no return date (DateTime.MinValue, or the SQL minimum
        /// as stored); it is late when it is still out and its due date lies before today.
        /// </summary>
        public override bool BeforePrint(object sender)
        {
            var nogUit = (DateTime)SqlDateTime.MinValue;
            UitleningLijst = Session.Query<Uitlening>()
                .Where(u => (Sleutel == null || (u.Sleutel != null && u.Sleutel.ID == Sleutel.ID))
                    && (Opdracht == null || (u.Opdracht != null && u.Opdracht.ID == Opdracht.ID))
                    && (Gebouw == null || (u.Gebouw != null && u.Gebouw.ID == Gebouw.ID))
                    && (Leverancier == null || (u.Uitlener != null && u.Uitlener.ID == Leverancier.ID)))
                .ToList()
                .Where(u => AfdrukkenSleutelUitleningSelectie == AfdrukkenSleutelUitleningSelectieType.Alle
                    || (u.TeruggaveTijdstip <= nogUit
                        && (AfdrukkenSleutelUitleningSelectie == AfdrukkenSleutelUitleningSelectieType.Omloop
                            || (u.VervalDatum > nogUit && u.VervalDatum < DateTime.Today))))
                .OrderBy(u => u.SleutelString)
                .ToList();
            return true;
        }
    }
}
