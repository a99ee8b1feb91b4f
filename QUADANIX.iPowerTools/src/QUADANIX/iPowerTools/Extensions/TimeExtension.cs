/*
 * Gives the bounds of the period that contains the current local time for each Frequency. The
 * clock is read on every call, so a start and an end fetched separately can fall on opposite sides
 * of a period change.
 */
using System;

namespace QUADANIX.iPowerTools.Extensions
{
    public static class TimeExtension
    {
        public static DateTime GetStartTime(Common.Frequency frequency)
        {
            switch (frequency)
            {
                case Common.Frequency.Hour:
                    return DateTimeExtension.ThisHourStart;
                case Common.Frequency.Day:
                    return DateTimeExtension.TodayStart;
                case Common.Frequency.Week:
                    // The week starts at midnight on the most recent Sunday, because DayOfWeek
                    // counts from Sunday as zero: on a Wednesday the start moves back three days.
                    return DateTimeExtension.ThisWeekStart;
                case Common.Frequency.Month:
                    return DateTimeExtension.ThisMonthStart;
                case Common.Frequency.Year:
                    return DateTimeExtension.ThisYearStart;
                case Common.Frequency.LifeTime:
                    // LifeTime starts at the beginning of time, as unknown values do.
                    return DateTime.MinValue;
                default:
                    return DateTime.MinValue;
            }
        }

        /// <summary>
        /// End bounds are inclusive. At 08:40, Day ends one tick before the next midnight and Hour
        /// ends at 08:59:59.9999999.
        /// </summary>
        public static DateTime GetEndTime(Common.Frequency frequency)
        {
            switch (frequency)
            {
                case Common.Frequency.Hour:
                    return DateTimeExtension.ThisHourEnd;
                case Common.Frequency.Day:
                    return DateTimeExtension.TodayEnd;
                case Common.Frequency.Week:
                    return DateTimeExtension.ThisWeekEnd;
                case Common.Frequency.Month:
                    return DateTimeExtension.ThisMonthEnd;
                case Common.Frequency.Year:
                    return DateTimeExtension.ThisYearEnd;
                // LifeTime and unlisted values have no upper bound, matching the MinValue start.
                case Common.Frequency.LifeTime:
                    return DateTime.MaxValue;
                default:
                    return DateTime.MaxValue;
            }
        }
    }
}
