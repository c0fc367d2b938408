/*
 * Date and time helpers built only on DateTime, TimeSpan and the current culture: week numbers,
 * snapping a date back to the start of its week, fractional hour differences, dropping seconds,
 * and range tests. The methods share no state, and SqlBetween only forwards to the inclusive range
 * test.
 */
using System;
using System.Globalization;
using System.Threading;
using Wellevel.Logging;
using Wellevel.Logging.Enums;

namespace Wellevel.Framework.Extensions
{
  public static class DateTimeExtensions
  {
    public static int WeekOfYear(this DateTime date)
    {
      // The week number comes from the current thread's culture, so one date can give different
      // numbers under different regional settings.
      CultureInfo cul = Thread.CurrentThread.CurrentCulture;
      Calendar cal = cul.Calendar;
      CalendarWeekRule rule = cul.DateTimeFormat.CalendarWeekRule;
      DayOfWeek dayofweek = cul.DateTimeFormat.FirstDayOfWeek;
      int week = cal.GetWeekOfYear(date, rule, dayofweek);
      return week;
    }

    public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek) {
      // Example: a Thursday (4) with Monday (1) as the start gives diff 3, so the Monday three
      // days earlier; a Sunday (0) gives -1, which wraps to 6.
      int diff = (int)dt.DayOfWeek - (int)startOfWeek;
      if (diff < 0) {
        diff += 7;
      }
      // Date drops the time of day, so the result is always midnight.
      return dt.AddDays(-1 * diff).Date;
    }

    public static double HourDiff(this DateTime van, DateTime tot)
    {
      double result = 0;
      try
      {
        var verschil = tot - van;
        // Only the Minutes part is turned into a fraction, and seconds are ignored. Example: 1 day
        // 2 hours 30 minutes gives 24 + 2 + 0.5 = 26.5.
        double r = Math.Round(verschil.Minutes / 60d, 2);
        result = verschil.Days * 24 + verschil.Hours + r;
      }
      catch (Exception ex)
      {
        // When an exception is caught, it is logged and the method returns 0.
        LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, ex, "GALDALIA Framework -> DateTime", showerror: false);
      }
      return result;
    }

    public static TimeSpan Truncate(this TimeSpan timespan)
    {
      return new TimeSpan(timespan.Days, timespan.Hours, timespan.Minutes, 0);
    }

    public static DateTime Truncate(this DateTime datetime)
    {
      // Seconds and milliseconds are dropped, and the new value has DateTimeKind.Unspecified.
      return new DateTime(datetime.Year, datetime.Month, datetime.Day, datetime.Hour, datetime.Minute, 0);
    }

    /// <summary>
    /// Compare in a date between a range inclusive 
    /// </summary>
    public static bool InclusiveBetween(this DateTime input, DateTime date1, DateTime date2)
    {
      // Both ends count as inside. If date1 is later than date2, no input matches.
      return (input >= date1) && (input <= date2);
    }

    /// <summary>
    /// Checks whether a date lies outside a range
    /// </summary>
    public static bool ExclusiveBetween(this DateTime input, DateTime date1, DateTime date2)
    {
      // The ends count as inside, so an input equal to date1 or date2 returns false.
      return (input < date1) || (input > date2);
    }

    public static bool SqlBetween(this DateTime input, DateTime date1, DateTime date2)
    {
      return InclusiveBetween(input, date1, date2);
    }
  }
}
