/*
 * Maps a time to the first and last instant of the hour, day, week, month or year containing it,
 * by passing it to the matching extension method for each unit. Statist calls both methods with
 * the same unit to set the bounds of its current period.
 */
using System;
using QUADANIX.iPowerTools.Extensions;

namespace QUADANIX.iEnergyTools.Core.Extensions
{
    /// <summary>
    /// Period bounds of a time unit. The end is one tick before the next period starts.
    /// </summary>
    public static class TimeUnitExtensions
    {
        public static DateTime GetStartWithTimeUnit(this DateTime dateTime, TimeUnit timeUnit)
        {
            switch (timeUnit)
            {
                case TimeUnit.Hour: return dateTime.HourStart();
                case TimeUnit.Day: return dateTime.DayStart();
                case TimeUnit.Week: return dateTime.WeekStart();
                case TimeUnit.Month: return dateTime.MonthStart();
                // Any unit other than the four named cases, including undefined enum values, is
                // treated as a year.
                default: return dateTime.YearStart();
            }
        }

        public static DateTime GetEndWithTimeUnit(this DateTime dateTime, TimeUnit timeUnit)
        {
            switch (timeUnit)
            {
                case TimeUnit.Hour: return dateTime.HourEnd();
                case TimeUnit.Day: return dateTime.DayEnd();
                case TimeUnit.Week: return dateTime.WeekEnd();
                case TimeUnit.Month: return dateTime.MonthEnd();
                // Falls back to the year as well, so the end always matches the start chosen
                // above.
                default: return dateTime.YearEnd();
            }
        }
    }
}
