/*
 * Holds the filter and option values for the HopBestek report; the object is never persisted and
 * is edited through a property grid. Load and CellValueChanged both go through UpdateUiState,
 * which keeps EnkelEigenToegewezen and NaamToegewezenLeveranciersTonen in line with
 * AfdrukGroepering and SelectieToegewezen, and shows or hides those two fields on the editing
 * control. BeforePrint runs before the report prints and fills in any date bound left unset, so
 * the range always lies within what SqlDateTime can hold.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using Wellevel.Framework.Attributes;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.Xpo;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Generic.Reports;

namespace Cytato.Reports.Modules.HOP
{
  [DeferredDeletion(false)]
  [NonPersistent]
  [ClsGuid("24131B14-0EC6-4AC9-9A8C-24C8D6E7DDE1")]
  [Description("HOP - Bestekken")]
  public class RptBestekAfdrukParams : AfdrukParams<RptBestekAfdrukParams>
  {
    #region Constructors

    public RptBestekAfdrukParams()
    {
      RapportID = RapportID.BESTEK;

      // Only Tot gets a default, the current date and time of day; Van stays DateTime.MinValue
      // until BeforePrint widens it.
      Tot = DateTime.Now;
    }

    #endregion

    #region Properties

    public override string RapportTitle => "Afdrukken bestekken";

    #region General

    [EditCategory("Algemeen")]
    [Caption("Groeperen")]
    [PropertyOrder(0)]
    public OpdrachtAfdrukGroeperingType AfdrukGroepering
    {
      get => _afdrukGroepering;
      set => SetPropertyValue(nameof(AfdrukGroepering), ref _afdrukGroepering, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Gebouw")]
    [PropertyOrder(1)]
    public Gebouw Gebouw
    {
      get => _gebouw;
      set => SetPropertyValue(nameof(Gebouw), ref _gebouw, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Leverancier")]
    [PropertyOrder(2)]
    public Leverancier Leverancier
    {
      get => _leverancier;
      set => SetPropertyValue(nameof(Leverancier), ref _leverancier, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Van datum")]
    [PropertyOrder(3)]
    public DateTime Van
    {
      get => _van;
      set => SetPropertyValue(nameof(Van), ref _van, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Tot datum")]
    [PropertyOrder(4)]
    public DateTime Tot
    {
      get => _tot;
      set => SetPropertyValue(nameof(Tot), ref _tot, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Gebouwgroep")]
    [PropertyOrder(5)]
    public GebouwGroep GebouwGroep
    {
      get => _gebouwGroep;
      set => SetPropertyValue(nameof(GebouwGroep), ref _gebouwGroep, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Selectie toegewezen")]
    [PropertyOrder(6)]
    public BestekSelectieToegewezenType SelectieToegewezen
    {
      get => _selectieToegewezen;
      set => SetPropertyValue(nameof(SelectieToegewezen), ref _selectieToegewezen, value);
    }

    /// <summary>
    /// This field is visible only when grouping is Leverancier and SelectieToegewezen is
    /// anything but NietToegewezen; UpdateUiState enforces that.
    /// </summary>
    [EditCategory("Algemeen")]
    [Caption("Enkel eigen toegewezen")]
    [PropertyOrder(7)]
    public bool EnkelEigenToegewezen
    {
      get => _enkelEigenToegewezen;
      set => SetPropertyValue(nameof(EnkelEigenToegewezen), ref _enkelEigenToegewezen, value);
    }

    /// <summary>
    /// This field is shown only under the same condition as EnkelEigenToegewezen, and only while
    /// EnkelEigenToegewezen is false.
    /// </summary>
    [EditCategory("Algemeen")]
    [Caption("Naam toegewezen leveranciers tonen")]
    [PropertyOrder(8)]
    public bool NaamToegewezenLeveranciersTonen
    {
      get => _naamToegewezenLeveranciersTonen;
      set => SetPropertyValue(nameof(NaamToegewezenLeveranciersTonen), ref _naamToegewezenLeveranciersTonen, value);
    }

    #endregion

    #endregion

    #region Methods

    /// <summary>
    /// Does nothing unless the sender is a UGenericEditControl. In the supplier-grouped, assigned
    /// case, EnkelEigenToegewezen is shown, and NaamToegewezenLeveranciersTonen is shown only while
    /// EnkelEigenToegewezen is off. In every other case both flags are set to false and hidden.
    /// With initialize true, EnkelEigenToegewezen first gets true as its default.
    /// </summary>
    private void UpdateUiState(object sender, bool initialize = false)
    {
      var uGenericEditControl = sender as Generic.Controls.UGenericEditControl;
      if (uGenericEditControl == null)
        return;

      if ((AfdrukGroepering == OpdrachtAfdrukGroeperingType.Leverancier) &&
          (SelectieToegewezen != BestekSelectieToegewezenType.NietToegewezen))
      {
        // On first load EnkelEigenToegewezen is set to true, so the branch below forces the name
        // option off and hides it.
        if (initialize)
          EnkelEigenToegewezen = true;
        uGenericEditControl.SetFieldVisible(nameof(EnkelEigenToegewezen), true);
        if (EnkelEigenToegewezen)
        {
          // While EnkelEigenToegewezen is true, this option is set to false and hidden, so the two
          // flags are never both true.
          NaamToegewezenLeveranciersTonen = false;
          uGenericEditControl.SetFieldVisible(nameof(NaamToegewezenLeveranciersTonen), false);
        }
        else
        {
          if (initialize)
            NaamToegewezenLeveranciersTonen = false;
          uGenericEditControl.SetFieldVisible(nameof(NaamToegewezenLeveranciersTonen), true);
        }
      }
      else
      {
        // The values are cleared as well as hidden, so a hidden option can't carry a stale true
        // into the report. For example, switching the grouping away from Leverancier
        // resets both to false.
        EnkelEigenToegewezen = false;
        NaamToegewezenLeveranciersTonen = false;
        uGenericEditControl.SetFieldVisible(nameof(EnkelEigenToegewezen), false);
        uGenericEditControl.SetFieldVisible(nameof(NaamToegewezenLeveranciersTonen), false);
      }
    }

    /// <summary>
    /// Passes initialize true, so the dependent flags get their defaults and visibility when the
    /// editor opens.
    /// </summary>
    public override void Load(object sender)
    {
      UpdateUiState(sender, true);
    }

    public override void CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      // Edits without a row have nothing to match, so they are ignored.
      if (e.Row == null)
        return;

      switch (e.Row.Name)
      {
        // The two dependent flags are listed too, so toggling EnkelEigenToegewezen at once shows
        // or hides NaamToegewezenLeveranciersTonen.
        case nameof(AfdrukGroepering):
        case nameof(SelectieToegewezen):
        case nameof(EnkelEigenToegewezen):
        case nameof(NaamToegewezenLeveranciersTonen):
          UpdateUiState(sender);
          break;
      }
    }

    /// <summary>
    /// DateTime.MinValue is below SqlDateTime.MinValue. An unset Van becomes SqlDateTime.MinValue
    /// and an unset Tot becomes SqlDateTime.MaxValue, so an empty bound excludes nothing. The
    /// properties are overwritten in place, so the widened values stay on the object. The method
    /// returns true in every case.
    /// </summary>
    public override bool BeforePrint(object sender)
    {
      if (Van == DateTime.MinValue)
        Van = (DateTime)SqlDateTime.MinValue;
      if (Tot == DateTime.MinValue)
        Tot = (DateTime)SqlDateTime.MaxValue;
      
      return true;
    }

    #endregion

    #region Fields

    private Gebouw _gebouw;
    private GebouwGroep _gebouwGroep;
    private Leverancier _leverancier;
    private DateTime _tot;
    private DateTime _van;
    private OpdrachtAfdrukGroeperingType _afdrukGroepering;
    private BestekSelectieToegewezenType _selectieToegewezen;
    private bool _enkelEigenToegewezen;
    private bool _naamToegewezenLeveranciersTonen;

    #endregion
  }
}
