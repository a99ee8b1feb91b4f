/*
 * Classifies a moment into a tariff band by time of day and weekday. Before 04:00 or from 22:00 it
 * is Low on every day, and the rest of Sunday is Medium. On other days it is High from 09:30 to
 * 11:30 and from 17:00 to 20:00, and Medium otherwise.
 */
using System;

namespace QUADANIX.iPowerTools.Extensions
{
    public static class TimeLevelExtensions
    {
        public static Common.TimeLevel GetTimeLevel(this DateTime dateTime)
        {
            DayOfWeek dayOfWeek = dateTime.DayOfWeek;
            var date = dateTime.Date;
            if (dateTime < date.Add(new TimeSpan(4, 0, 0)))
                return Common.TimeLevel.Low;
            else if (dateTime >= date.Add(new TimeSpan(22, 0, 0)))
                return Common.TimeLevel.Low;
            else if (dayOfWeek == DayOfWeek.Sunday)
                return Common.TimeLevel.Medium;
            else if (dateTime >= date.Add(new TimeSpan(9, 30, 0)) && dateTime < date.Add(new TimeSpan(11, 30, 0)))
                return Common.TimeLevel.High;
            else if (dateTime >= date.Add(new TimeSpan(17, 0, 0)) && dateTime < date.Add(new TimeSpan(20, 0, 0)))
                return Common.TimeLevel.High;
            else
                return Common.TimeLevel.Medium;
        }
    }
}
