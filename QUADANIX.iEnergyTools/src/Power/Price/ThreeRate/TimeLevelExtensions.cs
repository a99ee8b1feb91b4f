/*
 * Maps a timestamp to a tariff level. From 22:00 to 04:00 it is off-peak on every day. The rest of
 * Sunday is standard. On other days, 9:30–11:30 and 17:00–20:00 are peak and the remaining hours
 * are standard. Each start bound is inclusive and each end bound is exclusive. For example,
 * Saturday 10:00 is peak, Sunday 10:00 is standard, 04:00 is not off-peak, and 11:30 is standard.
 */
using System;

namespace QUADANIX.iEnergyTools.Power.Price.ThreeRate
{
    public static class TimeLevelExtensions
    {
        public static TimeLevel GetTimeLevel(this DateTime dateTime)
        {
            var dayOfWeek = dateTime.DayOfWeek;
            var fromDate = dateTime.Date;

            // 00:00 - 04:00
            if (dateTime < fromDate.Add(new TimeSpan(4, 0, 0)))
            {
                return TimeLevel.OffPreakHour;
            }

            // 22:00 - 00:00
            if (dateTime >= fromDate.Add(new TimeSpan(22, 0, 0)))
            {
                return TimeLevel.OffPreakHour;
            }

            // Sunday
            if (dayOfWeek == DayOfWeek.Sunday)
            {
                return TimeLevel.StandardHour;
            }

            // 9:30 - 11:30, 17:00 - 20:00
            if (dateTime >= fromDate.Add(new TimeSpan(9, 30, 0)) && dateTime < fromDate.Add(new TimeSpan(11, 30, 0)))
            {
                return TimeLevel.PeakHour;
            }
            if (dateTime >= fromDate.Add(new TimeSpan(17, 0, 0)) && dateTime < fromDate.Add(new TimeSpan(20, 0, 0)))
            {
                return TimeLevel.PeakHour;
            }

            return TimeLevel.StandardHour;
        }
    }
}
