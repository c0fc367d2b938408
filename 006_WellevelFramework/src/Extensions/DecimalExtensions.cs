/*
 * Rounds an amount up to a multiple of the step chosen by the enum value. It divides by the step,
 * applies Math.Ceiling and multiplies back. Example: 1.21 with VijfCent gives 24.2, then 25, then
 * 1.25. Ceiling rounds toward positive infinity, so -1.21 becomes -24.2, then -24, then -1.20.
 */
using System;
using Wellevel.Framework.Extensions.Enum;

namespace Wellevel.Framework.Extensions
{
  public static class DecimalExtensions
  {
    public static decimal ToDecimalAfronding(this decimal bedrag, Afronding afronding)
    {
      switch (afronding)
      {
        case Afronding.EenCent:
          return Math.Ceiling(bedrag/0.01m)*0.01m;
        case Afronding.VijfCent:
          return Math.Ceiling(bedrag/0.05m)*0.05m;
        case Afronding.TienCent:
          return Math.Ceiling(bedrag/0.1m)*0.1m;
        case Afronding.TwintigCent:
          return Math.Ceiling(bedrag/0.2m)*0.2m;
        case Afronding.VijfentwintigCent:
          return Math.Ceiling(bedrag/0.25m)*0.25m;
        case Afronding.VijftigCent:
          return Math.Ceiling(bedrag/0.50m)*0.50m;
        case Afronding.EenEuro:
          return Math.Ceiling(bedrag/1m)*1m;
        case Afronding.VijfEuro:
          return Math.Ceiling(bedrag/5m)*5m;
        case Afronding.TienEuro:
          return Math.Ceiling(bedrag/10m)*10m;
        case Afronding.TwintigEuro:
          return Math.Ceiling(bedrag/20m)*20m;
        case Afronding.VijfentwintigEuro:
          return Math.Ceiling(bedrag/25m)*25;
        case Afronding.VijftigEuro:
          return Math.Ceiling(bedrag/50m)*50m;
        case Afronding.HonderdEuro:
          return Math.Ceiling(bedrag/100)*100;
        default:
          // An enum value that no case handles throws instead of returning the amount unrounded.
          throw new ArgumentOutOfRangeException("afronding", afronding, null);
      }
    }
  }
}
