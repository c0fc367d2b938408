/*
 * Holds the choices for printing keys: application, building, output kind (barcodes or list), keys
 * versus key bunches, and an optional from/to key range. While the parameters are edited, choosing
 * or clearing the building updates a stored filter expression, and every key lookup asks the
 * filter handler for it. This narrows the from/to pickers to the chosen building. BeforePrint then
 * queries the session's keys, applies the number range, fills SleutelLijst and sets RapportID from
 * the output kind. The Guid property also follows the output kind, so barcodes and the key list
 * resolve to different report definitions.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Generic.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace Cytato.Reports.Modules.HOP
{
    [DeferredDeletion(false)]
    [NonPersistent]
    [ClsGuid("0D4ACB80-946D-416C-B21A-73CC1AC00EAB")]
    [Description("HOP - Sleutels")]
    public class RptSleutelsAfdrukParams : AfdrukParams<RptSleutelsAfdrukParams>
    {
        Applicatie _applicatie;
        Gebouw _gebouw;
        AfdrukkenSleutelsSoortType _afdrukkenSleutelsSoort;
        AfdrukkenSleutelsType _afdrukkenSleutelsType;
        Sleutel _sleutelVan;
        Sleutel _sleutelTot;

        public override string RapportTitle
        {
            get { return "Afdrukken sleutels"; }
        }
        /// <summary>
        /// Reads the ClsGuid attribute from RptBarcodesAfdrukParams for barcodes and from the
        /// runtime type otherwise, and returns Guid.Empty if that attribute is absent.
        /// </summary>
        public override Guid Guid
        {
            get
            {
                Guid _guid = Guid.Empty;
                ClsGuidAttribute _attr = null;

                //si afdrukken barcodes, ander opbouw, andere mapping
                if (AfdrukkenSleutelsSoort == AfdrukkenSleutelsSoortType.Barcodes)
                {
                    _attr = Wellevel.Framework.Extensions.Class.GetCustomAttribute<ClsGuidAttribute>(typeof(RptBarcodesAfdrukParams));
                    if (_attr != null)
                        _guid = new Guid(_attr.Guid);
                }
                else
                {
                    _attr = Wellevel.Framework.Extensions.Class.GetCustomAttribute<ClsGuidAttribute>(GetType());
                    if (_attr != null)
                        _guid = new Guid(_attr.Guid);
                }
                return _guid;
            }
        }
        /// <summary>
        /// Hidden from the editor; both constructors set it to the global application, and
        /// BeforePrint keeps only keys whose Applicatie equals it.
        /// </summary>
        [EditCategory("Algemeen", Wellevel.Framework.Attributes.Enum.Accessibility.NotVisible)]
        [Caption("Applicatie")]
        public Applicatie Applicatie
        {
            get { return _applicatie; }
            set { SetPropertyValue("Applicatie", ref _applicatie, value); }
        }
        [EditCategory("Algemeen")]
        public Gebouw Gebouw
        {
            get { return _gebouw; }
            set { SetPropertyValue("Gebouw", ref _gebouw, value); }
        }
        [EditCategory("Algemeen")]
        [Caption("Afdrukken")]
        public AfdrukkenSleutelsSoortType AfdrukkenSleutelsSoort
        {
            get { return _afdrukkenSleutelsSoort; }
            set { SetPropertyValue("AfdrukkenSleutelsSoort", ref _afdrukkenSleutelsSoort, value); }
        }
        [EditCategory("Algemeen")]
        [Caption("Sleutels/Bos")]
        public AfdrukkenSleutelsType AfdrukkenSleutelsType
        {
            get { return _afdrukkenSleutelsType; }
            set { SetPropertyValue("AfdrukkenSleutelsType", ref _afdrukkenSleutelsType, value); }
        }
        [EditCategory("Algemeen")]
        [Caption("Sleutel van")]
        public Sleutel SleutelVan
        {
            get { return _sleutelVan; }
            set { SetPropertyValue("SleutelVan", ref _sleutelVan, value); }
        }
        [EditCategory("Algemeen")]
        [Caption("Sleutel tot")]
        public Sleutel SleutelTot
        {
            get { return _sleutelTot; }
            set { SetPropertyValue("SleutelTot", ref _sleutelTot, value); }
        }

        /// <summary>
        /// Stays null until BeforePrint replaces it with a fresh list on each print.
        /// </summary>
        public IList<Sleutel> SleutelLijst { get; set; }


        /// <summary>
        /// Subscribes to every lookup the editor creates; the handler returns a filter only for
        /// Sleutel lookups and null for all others.
        /// </summary>
        public override void LookupEditCreated(Wellevel.Framework.Lookup.IRepositoryItemExtendedBase sender)
        {
            sender.RetrievingFilterExpression += sender_RetrievingFilterExpression;
        }

        /// <summary>
        /// Choosing a building limits key lookups to keys of that building. It also clears a from
        /// or to key that has no building or belongs to another one, so the range cannot span
        /// buildings. A null building widens the filter to every key with ID above zero.
        /// </summary>
        public override void LookupSelectionChanged(Wellevel.Framework.Lookup.IRepositoryItemExtendedBase sender)
        {
            if (sender.Type == typeof(Gebouw))
            {
                if (Gebouw != null)
                {
                    _sleutelFilter = (Expression<Func<Sleutel, bool>>)(s => s.Gebouw != null && s.Gebouw.ID == Gebouw.ID);
                    if (SleutelVan != null && (SleutelVan.Gebouw == null || SleutelVan.Gebouw.ID != Gebouw.ID))
                        SleutelVan = null;
                    if (SleutelTot != null && (SleutelTot.Gebouw == null || SleutelTot.Gebouw.ID != Gebouw.ID))
                        SleutelTot = null;
                }
                else
                    _sleutelFilter = (Expression<Func<Sleutel, bool>>)(s => s.ID > 0);
            }
        }

        /// <summary>
        /// Clearing the building row resets the key filter to all keys but leaves SleutelVan and
        /// SleutelTot as they are.
        /// </summary>
        public override void EditValueCleared(object sender, DevExpress.XtraVerticalGrid.Rows.EditorRow row)
        {
            switch (row.Name)
            {
                case "Gebouw":
                    _sleutelFilter = (Expression<Func<Sleutel, bool>>)(s => s.ID > 0);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Null until a building is selected or cleared, so a building passed to the constructor is
        /// handled by the fallback in the handler below.
        /// </summary>
        private Expression _sleutelFilter = null;
        /// <summary>
        /// Prefers the filter stored by the selection and clear handlers; without one it builds the
        /// same building or all-keys filter from the current Gebouw.
        /// </summary>
        private Expression sender_RetrievingFilterExpression(Wellevel.Framework.Lookup.IRepositoryItemExtendedBase sender, CancelEventArgs args)
        {
            Expression filter = null;
            if (sender.Type == typeof(Sleutel))
            {
                if (_sleutelFilter != null)
                    filter = _sleutelFilter;
                else
                {
                    if (Gebouw != null)
                        filter = (Expression<Func<Sleutel, bool>>)(s => s.Gebouw != null && s.Gebouw.ID == Gebouw.ID);
                    else
                        filter = (Expression<Func<Sleutel, bool>>)(s => s.ID > 0);
                }
            }

            return filter;
        }

        /// <summary>
        /// Keeps keys of the current application that match the keys/bunches choice and, if set,
        /// the building. For example, type Sleutels keeps only keys with IsBos false, while Alle
        /// ignores IsBos.
        /// </summary>
        public override bool BeforePrint(object sender)
        {
            SleutelLijst = new List<Sleutel>();
            foreach (Sleutel _sleutel in Session.Query<Sleutel>().Where(s => s.Applicatie == this.Applicatie
                                                                          && (this.AfdrukkenSleutelsType == AfdrukkenSleutelsType.Alle ||
                                                                             (this.AfdrukkenSleutelsType == AfdrukkenSleutelsType.SleutelBossen && s.IsBos) ||
                                                                             (this.AfdrukkenSleutelsType == AfdrukkenSleutelsType.Sleutels && !s.IsBos))
                                                                          && (this.Gebouw == null || ((s.Gebouw != null) && s.Gebouw.ID == Gebouw.ID))))
            {
                // Bounds are inclusive and compared ordinally on Nummer, not numerically. With Van
                // "A100" and Tot "A200", "A150" is kept, but "A2000" and "A99" are not, because
                // both sort after "A200". If Van sorts after Tot, nothing is added.
                if (SleutelVan != null && SleutelTot != null)
                {
                    if (String.CompareOrdinal(_sleutel.Nummer, SleutelVan.Nummer) >= 0 && String.CompareOrdinal(_sleutel.Nummer, SleutelTot.Nummer) <= 0)
                        SleutelLijst.Add(_sleutel);
                }
                else if (SleutelVan != null)
                {
                    if (String.CompareOrdinal(_sleutel.Nummer, SleutelVan.Nummer) >= 0)
                        SleutelLijst.Add(_sleutel);
                }
                else if (SleutelTot != null)
                {
                    if (String.CompareOrdinal(_sleutel.Nummer, SleutelTot.Nummer) <= 0)
                        SleutelLijst.Add(_sleutel);
                }
                else
                    SleutelLijst.Add(_sleutel);
            }

            // RapportID is set only after the list is filled, and the method always returns true.
            this.RapportID = (this.AfdrukkenSleutelsSoort == AfdrukkenSleutelsSoortType.Barcodes ? RapportID.BARCODES : RapportID.LIJSTSLEUTELS);
            return true;
        }

        /// <summary>
        /// Barcodes are the default output; RapportID and AfdrukkenSleutelsSoort are set together,
        /// so Guid and RapportID agree before any edit.
        /// </summary>
        public RptSleutelsAfdrukParams()
        {
            RapportID = RapportID.BARCODES;
            Applicatie = Cytato.Data.Global.Data.Applicatie;
            AfdrukkenSleutelsSoort = AfdrukkenSleutelsSoortType.Barcodes;
        }

        /// <summary>
        /// Preselects the building by loading it from Session by ID. The stored filter stays null,
        /// so the filter handler derives the key filter from this Gebouw.
        /// </summary>
        public RptSleutelsAfdrukParams(int gebouwId)
        {
            RapportID = RapportID.BARCODES;
            Applicatie = Cytato.Data.Global.Data.Applicatie;
            Gebouw = Session.GetObjectByKey<Gebouw>(gebouwId);
            AfdrukkenSleutelsSoort = AfdrukkenSleutelsSoortType.Barcodes;
        }

    }
}
