using System;

namespace Wellevel.Framework.Extensions
{
  /// <summary>
  /// Extension methodes afronden double
  /// double is binary floating-point, so many decimals can't be stored exactly.
  /// Always round off the least significant decimals: in this case, to two decimals (0.001 e.g. is not exactly representable)
  /// </summary>

  public static class DoubleExtensions
  {
    /// <summary>
    ///  5.005 -> 5.01 | 5.0049 -> 5.0 
    /// </summary>
    public static double ToDoubleAfrondingTotaal(this double bedrag)
    {
      return Math.Round(bedrag, 2, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Afronden op 3 die nog later afgerond kunnen worden
    /// </summary>
    public static double ToDoubleAfrondingEenheidsprijs(this double bedrag)
    {
      return Math.Round(bedrag, 3, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Afronden op 8 boven het niveau van contractprijs-bedrag
    /// </summary>
    public static double ToDoubleAfrondingContractprijs(this double bedrag)
    {
      return Math.Round(bedrag, 8, MidpointRounding.AwayFromZero);
    }

    public static decimal ToDecimal(this double bedrag)
    {
      return Convert.ToDecimal(bedrag);
    }
  }
}
