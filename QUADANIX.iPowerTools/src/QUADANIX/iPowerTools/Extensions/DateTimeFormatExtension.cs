/*
 * Maps a Frequency to date-time formats. ToStringWithFormat renders a value for display within its
 * period, and GetDateTimeFormat returns the matching pattern string. Both return an empty string
 * for any unlisted frequency.
 */
using System;

namespace QUADANIX.iPowerTools.Extensions
{
    public static class DateTimeFormatExtension
    {
        /// <summary>
        /// Convert DateTime to representative string.
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns>String.</returns>
        public static string ToStringWithFormat(this DateTime dateTime, Common.Frequency frequency)
        {
            switch(frequency)
            {
                // Hour shows only the time of day, while the Hour pattern from GetDateTimeFormat
                // also includes the date.
                case Common.Frequency.Hour:
                    return dateTime.ToString("HH:mm:ss");
                case Common.Frequency.Day:
                    // The slash in these patterns is replaced by the current culture's date
                    // separator.
                    return dateTime.ToString("yyyy/MM/dd");
                // A week is labelled by the date passed in, the same way as a day.
                case Common.Frequency.Week:
                    return dateTime.ToString("yyyy/MM/dd");
                case Common.Frequency.Month:
                    return dateTime.ToString("yyyy/MM");
                case Common.Frequency.Year:
                    return dateTime.ToString("yyyy");
                default:
                    return string.Empty;
            }
        }

        public static string GetDateTimeFormat(this Common.Frequency frequency)
        {
            switch (frequency)
            {
                case Common.Frequency.Hour:
                    return "yyyy/MM/dd HH:mm:ss";
                case Common.Frequency.Day:
                    return "yyyy/MM/dd";
                case Common.Frequency.Week:
                    return "yyyy/MM/dd";
                case Common.Frequency.Month:
                    return "yyyy/MM";
                case Common.Frequency.Year:
                    return "yyyy";
                default:
                    return string.Empty;
            }
        }

    }
}
