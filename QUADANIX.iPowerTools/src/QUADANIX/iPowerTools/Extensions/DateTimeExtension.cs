using System;

namespace QUADANIX.iPowerTools.Extensions
{
    public static class DateTimeExtension
    {
        #region Properties

        /// <summary>
        /// Each property reads the clock separately, so combining two of them around midnight or an
        /// hour change can mix periods.
        /// </summary>
        public static DateTime ThisHourStart => TodayStart.AddHours(DateTime.Now.Hour);

        /// <summary>
        /// End is one tick before the next hour, e.g. 14:59:59.9999999 for hour 14; at hour 23 this
        /// rolls into the next day correctly.
        /// </summary>
        public static DateTime ThisHourEnd => TodayStart.AddHours(DateTime.Now.Hour + 1).AddTicks(-1);

        public static DateTime TodayStart => DateTime.Today;

        public static DateTime TodayEnd => TodayStart.AddDays(1).AddTicks(-1);

        /// <summary>
        /// Weeks start on Sunday, since DayOfWeek.Sunday is 0; a Wednesday goes back 3 days.
        /// </summary>
        public static DateTime ThisWeekStart => TodayStart.AddDays(-(int)TodayStart.DayOfWeek);

        public static DateTime ThisWeekEnd => ThisWeekStart.AddDays(7).AddTicks(-1);

        /// <summary>
        /// Subtracting Day − 1 days gives the 1st, e.g. the 17th moves back 16 days.
        /// </summary>
        public static DateTime ThisMonthStart => TodayStart.AddDays(1 - TodayStart.Day);

        public static DateTime ThisMonthEnd => ThisMonthStart.AddMonths(1).AddTicks(-1);

        /// <summary>
        /// DayOfYear is 1-based, so day 45 moves back 44 days to 1 January.
        /// </summary>
        public static DateTime ThisYearStart => TodayStart.AddDays(1 - TodayStart.DayOfYear);

        /// <summary>
        /// Adding one year before removing a tick handles leap years.
        /// </summary>
        public static DateTime ThisYearEnd => ThisYearStart.AddYears(1).AddTicks(-1);

        #endregion

        #region Method

        /// <summary>
        /// Get hour start from date time.
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns>Datetime.</returns>
        public static DateTime HourStart(this DateTime dateTime) => dateTime.Date.AddHours(dateTime.Hour);

        /// <summary>
        /// Get hour end from date time.
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns>Datetime.</returns>
        public static DateTime HourEnd(this DateTime dateTime) => dateTime.Date.AddHours(dateTime.Hour + 1).AddTicks(-1);

        /// <summary>
        /// Get day start from date time.
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns>DateTime.</returns>
        public static DateTime DayStart(this DateTime dateTime) => dateTime.Date;

        /// <summary>
        /// Get day end from date time.
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns>DateTime.</returns>
        public static DateTime DayEnd(this DateTime dateTime) => dateTime.Date.AddDays(1).AddTicks(-1);

        /// <summary>
        /// Get week start from date time.
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns>DateTime.</returns>
        public static DateTime WeekStart(this DateTime dateTime) => dateTime.Date.AddDays(-(int)dateTime.Date.DayOfWeek);

        /// <summary>
        /// Get week end from date time.
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns>DateTime.</returns>
        public static DateTime WeekEnd(this DateTime dateTime) => dateTime.Date.AddDays(7 - (int)dateTime.Date.DayOfWeek).AddTicks(-1);

        /// <summary>
        /// Get month start from date time.
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns>DateTime.</returns>
        public static DateTime MonthStart(this DateTime dateTime) => dateTime.Date.AddDays(1 - dateTime.Day);

        /// <summary>
        /// Get month end from date time.
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns>DateTime.</returns>
        public static DateTime MonthEnd(this DateTime dateTime) => dateTime.Date.AddDays(1 - dateTime.Date.Day).AddMonths(1).AddTicks(-1);

        /// <summary>
        /// Get year start from date time.
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns>DateTime.</returns>
        public static DateTime YearStart(this DateTime dateTime) => dateTime.Date.AddDays(1 - dateTime.DayOfYear);

        /// <summary>
        /// Get year end from date time.
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns>DateTime.</returns>
        public static DateTime YearEnd(this DateTime dateTime) => dateTime.Date.AddDays(1 - dateTime.Date.DayOfYear).AddYears(1).AddTicks(-1);
        #endregion
    }
}
