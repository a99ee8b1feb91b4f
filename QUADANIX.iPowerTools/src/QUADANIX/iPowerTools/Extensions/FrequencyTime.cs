/*
 * Gives the bounds of the period that contains an arbitrary time. GetStartTime and GetEndTime pick
 * the hour, day, week, month or year containing dateTime through the DateTimeExtension helpers.
 * The ends are inclusive, one tick before the next period starts.
 */
using System;

namespace QUADANIX.iPowerTools.Extensions
{
    public static class FrequencyTime
    {
        public static DateTime GetStartTime(this Common.Frequency frequency, DateTime dateTime)
        {
            switch (frequency)
            {
                // For example, 14:25:10 with Hour gives 14:00:00 as the start and 14:59:59.9999999
                // as the end. Weeks begin on Sunday.
                case Common.Frequency.Hour:
                    return dateTime.HourStart();
                case Common.Frequency.Day:
                    return dateTime.DayStart();
                case Common.Frequency.Week:
                    return dateTime.WeekStart();
                case Common.Frequency.Month:
                    return dateTime.MonthStart();
                case Common.Frequency.Year:
                    return dateTime.YearStart();
                // Unlisted frequencies return the current clock time, not the given value.
                default:
                    return DateTime.Now;
            }
        }

        public static DateTime GetEndTime(this Common.Frequency frequency, DateTime dateTime)
        {
            switch (frequency)
            {
                case Common.Frequency.Hour:
                    return dateTime.HourEnd();
                case Common.Frequency.Day:
                    return dateTime.DayEnd();
                case Common.Frequency.Week:
                    return dateTime.WeekEnd();
                case Common.Frequency.Month:
                    return dateTime.MonthEnd();
                case Common.Frequency.Year:
                    return dateTime.YearEnd();
                default:
                    return DateTime.Now;
            }
        }
    }
}
