/*
 * Holds the filter values for the HopHerstelopdracht report, including an Applicatie taken from
 * the global data when the object is built. It keeps two independent date ranges: Van/Tot, and
 * OpvolgingVanDatum/OpvolgingTotDatum. Both end dates start at the current time and both start
 * dates at DateTime.MinValue. There is no field-visibility logic; the only hook is BeforePrint,
 * which replaces every unset date bound with the matching SqlDateTime limit before printing.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using DevExpress.Xpo;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Generic.Reports;
using System;
using System.ComponentModel;
using System.Data.SqlTypes;

namespace Cytato.Reports.Modules.HOP
{
  [DeferredDeletion(false)]
  [NonPersistent]
  [ClsGuid("F1BD5088-C57F-4630-AE56-C730D14C854F")]
  [Description("HOP - Opdrachten")]
  public class RptHerstelopdrachtenAfdrukParams : AfdrukParams<RptHerstelopdrachtenAfdrukParams>
  {
    #region Constructors

    public RptHerstelopdrachtenAfdrukParams()
    {
      // Links these parameters to the HopHerstelopdracht report.
      RapportID = RapportID.OPDRACHTEN;

      // The value is read once here, so a later change to Cytato.Data.Global.Data.Applicatie is
      // not reflected in an object that already exists.
      Applicatie = Cytato.Data.Global.Data.Applicatie;
      // Both end dates default to the current date and time. Both start dates keep
      // DateTime.MinValue, which BeforePrint later widens.
      Tot = DateTime.Now;
      OpvolgingTotDatum = DateTime.Now;
    }

    #endregion

    #region Properties

    public override string RapportTitle => "Afdrukken opdrachten";

    #region General

    /// <summary>
    /// This is filled by the constructor from the global data rather than entered like the
    /// properties below.
    /// </summary>
    [EditCategory("Algemeen", Accessibility.NotShown)]
    [Caption("Applicatie")]
    public Applicatie Applicatie
    {
      get => _applicatie;
      set => SetPropertyValue(nameof(Applicatie), ref _applicatie, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Groeperen")]
    public OpdrachtAfdrukGroeperingType OpdrachtAfdrukGroepering
    {
      get => _opdrachtAfdrukGroepering;
      set => SetPropertyValue(nameof(OpdrachtAfdrukGroepering), ref _opdrachtAfdrukGroepering, value);
    }

    [EditCategory("Algemeen")]
    public Gebouw Gebouw
    {
      get => _gebouw;
      set => SetPropertyValue(nameof(Gebouw), ref _gebouw, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Leverancier")]
    public Leverancier Leverancier
    {
      get => _leverancier;
      set => SetPropertyValue(nameof(Leverancier), ref _leverancier, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Van datum")]
    public DateTime Van
    {
      get => _van;
      set => SetPropertyValue(nameof(Van), ref _van, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Tot datum")]
    public DateTime Tot
    {
      get => _tot;
      set => SetPropertyValue(nameof(Tot), ref _tot, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Gebouwgroep")]
    public GebouwGroep GebouwGroep
    {
      get => _gebouwGroep;
      set => SetPropertyValue(nameof(GebouwGroep), ref _gebouwGroep, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Selectie uitgevoerd")]
    public OpdrachtSelectieUitgevoerdType OpdrachtSelectieUitgevoerd
    {
      get => _opdrachtSelectieUitgevoerd;
      set => SetPropertyValue(nameof(OpdrachtSelectieUitgevoerd), ref _opdrachtSelectieUitgevoerd, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Selectie gefactureerd")]
    public OpdrachtSelectieGefactureerdType OpdrachtSelectieGefactureerd
    {
      get => _opdrachtSelectieGefactureerd;
      set => SetPropertyValue(nameof(OpdrachtSelectieGefactureerd), ref _opdrachtSelectieGefactureerd, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Planningsgebruiker")]
    public Gebruiker Gebruiker
    {
      get => _gebruiker;
      set => SetPropertyValue(nameof(Gebruiker), ref _gebruiker, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Discrete opdrachten afdrukken")]
    public bool DiscreteOpdracht
    {
      get => _discreteOpdracht;
      set => SetPropertyValue(nameof(DiscreteOpdracht), ref _discreteOpdracht, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Opvolging afdrukken")]
    public bool Opvolging
    {
      get => _opvolging;
      set => SetPropertyValue(nameof(Opvolging), ref _opvolging, value);
    }

    /// <summary>
    /// OpvolgingVanDatum and OpvolgingTotDatum form a second range, separate from Van/Tot, and are
    /// widened in BeforePrint by the same rule.
    /// </summary>
    [EditCategory("Algemeen")]
    [Caption("Opvolging van datum")]
    public DateTime OpvolgingVanDatum
    {
      get => _opvolgingVanDatum;
      set => SetPropertyValue(nameof(OpvolgingVanDatum), ref _opvolgingVanDatum, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Opvolging tot datum")]
    public DateTime OpvolgingTotDatum
    {
      get => _opvolgingTotDatum;
      set => SetPropertyValue(nameof(OpvolgingTotDatum), ref _opvolgingTotDatum, value);
    }

    [EditCategory("Algemeen")]
    [Caption("Discrete meldingen afdrukken")]
    public bool InclusiefDiscreteOpvolging
    {
      get => _inclusiefDiscreteOpvolging;
      set => SetPropertyValue(nameof(InclusiefDiscreteOpvolging), ref _inclusiefDiscreteOpvolging, value);
    }

    #endregion

    #endregion

    #region Methods

    /// <summary>
    /// Each bound is checked on its own, and any date the user set passes through unchanged. For
    /// example, with Van cleared and Tot left at today, the range becomes SqlDateTime.MinValue up
    /// to today. With Tot cleared too, it runs from SqlDateTime.MinValue to SqlDateTime.MaxValue
    /// and spans every record.
    /// </summary>
    public override bool BeforePrint(object sender)
    {
      if (Van == DateTime.MinValue)
        Van = (DateTime)SqlDateTime.MinValue;
      if (Tot == DateTime.MinValue)
        Tot = (DateTime)SqlDateTime.MaxValue;
      // The follow-up range is widened even when Opvolging is false, because nothing here checks
      // that flag.
      if (OpvolgingVanDatum == DateTime.MinValue)
        OpvolgingVanDatum = (DateTime)SqlDateTime.MinValue;
      if (OpvolgingTotDatum == DateTime.MinValue)
        OpvolgingTotDatum = (DateTime)SqlDateTime.MaxValue;
      
      // The method returns true in every case, after the date bounds have been overwritten in
      // place.
      return true;
    }

    #endregion

    #region Fields

    private Applicatie _applicatie;
    private Gebouw _gebouw;
    private GebouwGroep _gebouwGroep;
    private Leverancier _leverancier;
    private DateTime _tot;
    private DateTime _van;
    private OpdrachtAfdrukGroeperingType _opdrachtAfdrukGroepering;
    private OpdrachtSelectieUitgevoerdType _opdrachtSelectieUitgevoerd;
    private OpdrachtSelectieGefactureerdType _opdrachtSelectieGefactureerd;
    private Gebruiker _gebruiker;
    private bool _discreteOpdracht;
    private bool _opvolging;
    private DateTime _opvolgingVanDatum;
    private DateTime _opvolgingTotDatum;
    private bool _inclusiefDiscreteOpvolging;

    #endregion
  }
}
