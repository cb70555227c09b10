/*
 * Extension helpers that give the first or last day of a date's month, both at midnight, and
 * format a date for use inside file names.
 */
using System;

namespace FENLETEC.Classes.Extensions
{
    public static class DateTimeExtension
    {
        /// <summary>Dokładność daty w nazwie pliku.</summary>
        public enum DateString
        {
            /// <summary>rrrrMMdd</summary>
            ToDay,
            /// <summary>rrrrMMdd_HHmmss</summary>
            ToTime
        }

        public static DateTime MonthFirstDayDate(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        public static DateTime MonthLastDayDate(this DateTime date)
        {
            // DaysInMonth accounts for month length and leap years; a February date in a leap year
            // gives day 29.
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        /// <summary>Data jako część nazwy pliku (bez znaków niedozwolonych w nazwach).</summary>
        public static string ToStringFileName(this DateTime date, DateString mode)
        {
            // ToDay drops the time, and ToTime adds it on a 24-hour clock after an underscore.
            // Both results contain only digits and the underscore.
            return date.ToString(mode == DateString.ToTime ? "yyyyMMdd_HHmmss" : "yyyyMMdd");
        }
    }
}
