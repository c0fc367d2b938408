/*
 * Period usage kinds with Dutch labels, numbered 0 to 2; StandaardPeriode is the default, and
 * inserting a member renumbers later ones.
 */
using System.ComponentModel;
using DevExpress.Xpo;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum PeriodeTypeGebruik
    {
        [Description("Standaard periode")]
        StandaardPeriode,
        [Description("Niet standaard periode")]
        NietStandaardPeriode,
        [Description("Jaarverhuring")]
        Jaarverhuring,
    }
}
