/*
 * Holds the parameter objects for the customer and supplier address lists. RptKlantenAfdrukParams
 * and RptLeveranciersAfdrukParams each carry an optional list of records, a sort order and an
 * Etiketten flag. When the flag is set, their Guid returns the ClsGuid of the matching etiket
 * class, so the base PrintReport hands the same object to the labels report instead of the list
 * report. The two etiket classes carry only that ClsGuid. The customer class also picks the
 * address type and keeps it in step with Etiketten while the user edits the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.XtraVerticalGrid.Events;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Extensions;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Generic.Reports;

namespace Cytato.Reports.Modules.NAW
{
    [NonPersistent, DeferredDeletion(false), ClsGuid("A47EEEF2-D189-4BA8-A894-9CF9302DEFEC"), System.ComponentModel.Description("NAW - Adressenlijst klanten [KLANLIJST]")]
    public class RptKlantenAfdrukParams : AfdrukParams<RptKlantenAfdrukParams>
    {
        #region Properties

        /// <summary>
        /// RapportID is set to KLANLIJST in the constructor and nowhere else in this class, so the
        /// title reads "Lijst klanten" unless a caller assigns another ID.
        /// </summary>
        public override string RapportTitle
        {
            get => RapportID == RapportID.KLANLIJST ? "Lijst klanten" : "Lijst etiketten klanten";
        }

        /// <summary>
        /// Replaces the base lookup. With Etiketten checked it returns the ClsGuid of
        /// RptKlantenEtiketAfdrukParams, otherwise this class's own, and Guid.Empty if the
        /// attribute is absent.
        /// </summary>
        public override Guid Guid
        {
            get
            {
                var guid = Guid.Empty;

                if (Etiketten)
                {
                    var clsGuidAttri = typeof(RptKlantenEtiketAfdrukParams).GetCustomAttribute<ClsGuidAttribute>();
                    if (clsGuidAttri != null) guid = new Guid(clsGuidAttri.Guid);
                }
                else
                {
                    var clsGuidAttri = GetType().GetCustomAttribute<ClsGuidAttribute>();
                    if (clsGuidAttri != null) guid = new Guid(clsGuidAttri.Guid);
                }

                return guid;
            }
        }

        /// <summary>
        /// This is a public field, not a property, so the base SettingProperties never sees it and
        /// it is not stored as a user setting. It is null when the constructor gets no list.
        /// </summary>
        public List<Klant> Klanten;

        [EditCategory("Algemeen"), Caption("Sorteren")]
        public KlantLeverancierSortingType KlantSorting
        {
            get => _klantSorting;
            set => SetPropertyValue(nameof(KlantSorting), ref _klantSorting, value);
        }

        [EditCategory("Algemeen"), Caption("Etiketten afdrukken?")]
        public bool Etiketten
        {
            get => _etiketten;
            set => SetPropertyValue(nameof(Etiketten), ref _etiketten, value);
        }
        private bool _etiketten;
        private KlantLeverancierSortingType _klantSorting;

        [EditCategory("Algemeen"), Caption("Af te drukken adres")]
        public TypeAdresType TypeAdres
        {
            get => _typeAdres;
            set  => SetPropertyValue(nameof(TypeAdres), ref _typeAdres, value);
        }
        private TypeAdresType _typeAdres;
        #endregion Properties

        #region Constructors

        /// <summary>
        /// The defaults go through the property setters after the base constructor has made the
        /// unit of work. A later LoadSettings call overwrites them with the user's saved values.
        /// </summary>
        public RptKlantenAfdrukParams(List<Klant> klanten = null)
        {
            RapportID = RapportID.KLANLIJST;
            GetGlobal = false;

            Klanten = klanten;

            KlantSorting = KlantLeverancierSortingType.VolgensNaam;
            Etiketten = false;
            // Communicatie pairs with Etiketten false, the same pairing that CellValueChanged
            // restores when the box is cleared.
            TypeAdres = TypeAdresType.Communicatie;
        }
        #endregion Constructors

        #region Event handler

        /// <summary>
        /// The edited row's name is compared with the property name, so only the Etiketten row
        /// reacts. Checking it sets TypeAdres to Standaard and clearing it sets Communicatie, so
        /// each toggle overwrites whatever address type the user had picked.
        /// </summary>
        public override void CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A change event without a row is ignored.
            if (e.Row == null) return;
            switch (e.Row.Name)
            {
                case nameof(Etiketten):
                    TypeAdres = Etiketten ? TypeAdresType.Standaard : TypeAdresType.Communicatie;
                    break;
            }
        }
        #endregion Event handler
    }
    /// <summary>
    /// Has no members beyond the empty constructor. Its ClsGuid is what RptKlantenAfdrukParams.Guid
    /// returns when Etiketten is checked.
    /// </summary>
    [NonPersistent, DeferredDeletion(false), ClsGuid("28125980-EE4A-4787-884F-ABE3CEE30214"), System.ComponentModel.Description("NAW - Adresetiketten klanten [KLANETIKE]")]
    public class RptKlantenEtiketAfdrukParams : AfdrukParams<RptKlantenEtiketAfdrukParams>
    {
        #region Constructors

        public RptKlantenEtiketAfdrukParams()
        {
        }

        #endregion Constructors

    }

    /// <summary>
    /// Follows the same pattern as the customer class but has no address type and no
    /// CellValueChanged hook, so toggling Etiketten changes only the report guid.
    /// </summary>
    [NonPersistent, DeferredDeletion(false), ClsGuid("90F4E2AC-B9D3-4060-AFA6-7D2F87E3D287"), System.ComponentModel.Description("NAW - Adressenlijst leveranciers [LEVLIJST/LEVETIKE]")]
    public class RptLeveranciersAfdrukParams : AfdrukParams<RptLeveranciersAfdrukParams>
    {
        #region Properties

        public override string RapportTitle
        {
            get => RapportID == RapportID.LEVLIJST ? "Lijst leveranciers" : "Lijst etiketten leveranciers";
        }

        /// <summary>
        /// Uses the same rule as the customer Guid: it gives the labels guid when Etiketten is
        /// checked, this class's guid otherwise, and Guid.Empty when the attribute is missing.
        /// </summary>
        public override Guid Guid
        {
            get
            {
                var guid = Guid.Empty;

                if (Etiketten)
                {
                    var clsGuidAttri = typeof(RptLeveranciersEtiketAfdrukParams).GetCustomAttribute<ClsGuidAttribute>();
                    if (clsGuidAttri != null) guid = new Guid(clsGuidAttri.Guid);
                }
                else
                {
                    var clsGuidAttri = GetType().GetCustomAttribute<ClsGuidAttribute>();
                    if (clsGuidAttri != null) guid = new Guid(clsGuidAttri.Guid);
                }

                return guid;
            }
        }

        /// <summary>
        /// Like Klanten, this is a field and is never saved as a setting. It is null when no list
        /// is passed.
        /// </summary>
        public List<Leverancier> Leveranciers;

        [EditCategory("Algemeen"), Caption("Sorteren")]
        public KlantLeverancierSortingType LeverancierSorting
        {
            get => _leverancierSorting;
            set => SetPropertyValue(nameof(LeverancierSorting), ref _leverancierSorting, value);
        }

        [EditCategory("Algemeen"), Caption("Etiketten afdrukken?")]
        public bool Etiketten
        {
            get => _etiketten;
            set => SetPropertyValue(nameof(Etiketten), ref _etiketten, value);
        }
        private bool _etiketten;
        private KlantLeverancierSortingType _leverancierSorting;

        #endregion Properties

        #region Constructors

        public RptLeveranciersAfdrukParams(List<Leverancier> leveranciers = null)
        {
            RapportID = RapportID.LEVLIJST;
            GetGlobal = false;

            Leveranciers = leveranciers;

            LeverancierSorting = KlantLeverancierSortingType.VolgensNaam;
            Etiketten = false;
        }
        #endregion Constructors
    }

    /// <summary>
    /// Carries only its ClsGuid, which RptLeveranciersAfdrukParams.Guid reads when Etiketten is
    /// checked.
    /// </summary>
    [NonPersistent, DeferredDeletion(false), ClsGuid("92CAA4AE-56FB-49A5-B65A-1BDEA0D07014"), System.ComponentModel.Description("NAW - Adresetiketten leveranciers [LEVETIKE]")]
    public class RptLeveranciersEtiketAfdrukParams : AfdrukParams<RptLeveranciersEtiketAfdrukParams>
    {
        #region Constructors

        public RptLeveranciersEtiketAfdrukParams()
        {
        }

        #endregion Constructors

    }
}
