/*
 * Converts dates and numbers between in-program values, values read from MySQL, and text for
 * queries or printouts. Dates are written as yyyy-MM-dd, or as yyyyMMdd, and can first be moved to
 * a month or year boundary. Dates are read back through a chain of exact and culture-based parses.
 * Numbers given as text go through ToDecimalZPL, which accepts comma or dot decimals and strips
 * spaces and the currency sign; DoubleMToR, ToStringMySql and the integer readers all rely on it.
 * Null, DBNull and empty values give zero or DateTime.MinValue.
 */
using System;
using System.Globalization;

namespace FENLETEC.Classes
{
    /// <summary>Postać tekstu liczby.</summary>
    public enum RodzajKonwersji
    {
        /// <summary>Do zapisu w bazie: kropka dziesiętna, dwa miejsca.</summary>
        DB,
        /// <summary>Do wydruku: separator tysięcy, przecinek, dwa miejsca.</summary>
        Print,
        /// <summary>Dwa miejsca po przecinku, bez separatora tysięcy.</summary>
        DO_DWOCH_ARABSKI
    }

    /// <summary>
    /// Zamiana wartości między postacią programu (R) a postacią bazy MySQL (M) i tekstem.
    /// </summary>
    public static class Convertions
    {
        /// <summary>
        /// The pl-PL culture supplies comma decimals and grouped output, and serves as one of the
        /// fallback date parsers.
        /// </summary>
        public static readonly CultureInfo PL = new CultureInfo("pl-PL");

        /// <summary>Postać daty w zapytaniu (każda daje tekst rrrr-MM-dd, poza yyyyMMdd).</summary>
        public enum DateMode
        {
            /// <summary>Sama data.</summary>
            Date,
            /// <summary>
            /// DATA through ToStart have no case in DateRToM, so they give the plain date, just as
            /// Date does.
            /// </summary>
            DATA,
            RtoMy,
            yyyy_MM_dd,
            YearMonthDay,
            zDniem,
            ToStart,
            /// <summary>Data bez myślników (rrrrMMdd).</summary>
            yyyyMMdd,
            /// <summary>Pierwszy dzień miesiąca daty.</summary>
            First,
            /// <summary>
            /// Like First, each of these members through Minimum moves the date to the first of its
            /// month.
            /// </summary>
            FirstDay,
            FirstDayOfMonth,
            Begin,
            BEGIN,
            BEGIN_OF_M,
            Start,
            Minimum,
            /// <summary>Ostatni dzień miesiąca daty.</summary>
            Last,
            /// <summary>
            /// Like Last, each of these members through Maximum moves the date to the last day of
            /// its month.
            /// </summary>
            LastDay,
            LastDayOfMonth,
            End,
            END,
            END_OF_M,
            Maximum,
            /// <summary>Pierwszy dzień roku daty.</summary>
            YearOneDay,
            /// <summary>Ostatni dzień roku daty.</summary>
            YearLastDay
        }

        public static string DateRToM(this DateTime date)
        {
            return DateRToM(date, DateMode.Date);
        }

        public static string DateRToM(DateTime date, DateMode mode)
        {
            // The time of day is dropped before any mode applies.
            DateTime d = date.Date;
            switch (mode)
            {
                case DateMode.yyyyMMdd:
                    return d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                case DateMode.First:
                case DateMode.FirstDay:
                case DateMode.FirstDayOfMonth:
                case DateMode.Begin:
                case DateMode.BEGIN:
                case DateMode.BEGIN_OF_M:
                case DateMode.Start:
                case DateMode.Minimum:
                    d = new DateTime(d.Year, d.Month, 1);
                    break;
                case DateMode.Last:
                case DateMode.LastDay:
                case DateMode.LastDayOfMonth:
                case DateMode.End:
                case DateMode.END:
                case DateMode.END_OF_M:
                case DateMode.Maximum:
                    // DaysInMonth accounts for month lengths and leap years, so a February date in
                    // a leap year gives day 29.
                    d = new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month));
                    break;
                case DateMode.YearOneDay:
                    d = new DateTime(d.Year, 1, 1);
                    break;
                case DateMode.YearLastDay:
                    d = new DateTime(d.Year, 12, 31);
                    break;
            }
            // The invariant culture keeps the digits and dashes fixed whatever the thread culture
            // is.
            return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>Data z wartości bazy (DateTime albo tekst); pusta lub błędna daje DateTime.MinValue.</summary>
        public static DateTime DateMToR(this object value)
        {
            if (value == null || value is DBNull) return DateTime.MinValue;
            if (value is DateTime dt) return dt;
            string s = value.ToString().Trim();
            // Text starting with 0000 is treated as an empty date.
            if (s.Length == 0 || s.StartsWith("0000")) return DateTime.MinValue;
            DateTime r;
            string[] formats = { "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyyMMdd", "yyyy-MM-dd H:mm:ss" };
            // Exact formats are tried first, then the current, Polish and invariant cultures in
            // that order, so an ambiguous day-month text takes the current culture's reading.
            if (DateTime.TryParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out r)) return r;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out r)) return r;
            if (DateTime.TryParse(s, PL, DateTimeStyles.None, out r)) return r;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out r)) return r;
            return DateTime.MinValue;
        }

        /// <summary>Liczba z wartości bazy (kropka albo przecinek dziesiętny); pusta daje 0.</summary>
        public static double DoubleMToR(this object value)
        {
            if (value == null || value is DBNull) return 0.0;
            if (value is double d) return d;
            // Other numeric types convert directly, while strings go through the comma-or-dot
            // parser.
            if (value is IConvertible && !(value is string)) return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            return ToDoubleZPL(value.ToString());
        }

        public static string DoubleToFString(double value)
        {
            return DoubleToFString(value, RodzajKonwersji.Print);
        }

        public static string DoubleToFString(double value, RodzajKonwersji rodzaj)
        {
            // Rounds halves away from zero before formatting, so 0.125 gives 0.13 rather than the
            // even neighbour.
            value = Math.Round(value, 2, MidpointRounding.AwayFromZero);
            switch (rodzaj)
            {
                case RodzajKonwersji.DB:
                    // For 1234.5, DB gives 1234.50, DO_DWOCH_ARABSKI gives 1234,50, and Print
                    // groups thousands with the pl-PL separator, giving 1 234,50.
                    return value.ToString("0.00", CultureInfo.InvariantCulture);
                case RodzajKonwersji.DO_DWOCH_ARABSKI:
                    return value.ToString("0.00", PL);
                default:
                    return value.ToString("#,0.00", PL);
            }
        }

        public static string DoubleToFString(decimal value, RodzajKonwersji rodzaj = RodzajKonwersji.Print)
        {
            // The decimal is cast to double first, so it follows the same rounding and formats.
            return DoubleToFString((double)value, rodzaj);
        }

        /// <summary>Wartość z bazy (liczba albo tekst liczby) jako tekst.</summary>
        public static string DoubleToFString(object value, RodzajKonwersji rodzaj)
        {
            return DoubleToFString(DoubleMToR(value), rodzaj);
        }

        /// <summary>Liczba jako tekst do zapytania MySQL (kropka dziesiętna).</summary>
        public static string ToStringMySql(this object value)
        {
            if (value == null || value is DBNull) return "0";
            // Text such as 1 234,5 becomes 1234.5, and text that cannot be parsed becomes 0.
            if (value is string s) return ToDoubleZPL(s).ToString(CultureInfo.InvariantCulture);
            if (value is IFormattable f) return f.ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }

        public static string ToStringSystem(double value, string format)
        {
            // Uses the invariant culture, so the decimal separator is always a dot.
            return value.ToString(format, CultureInfo.InvariantCulture);
        }

        public static string ToStringPL(double value, int decimals)
        {
            // The N format groups thousands: 1234.5 with 2 decimals gives 1 234,50.
            return value.ToString("N" + decimals, PL);
        }

        /// <summary>Tekst (przecinek albo kropka, spacje tysięcy) na liczbę; błędny daje 0.</summary>
        public static double ToDoubleZPL(string value)
        {
            return (double)ToDecimalZPL(value);
        }

        public static double ToDoubleZPL(double value)
        {
            return value;
        }

        public static decimal ToDecimalZPL(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return 0m;
            // Removes the zł sign and both ordinary and non-breaking spaces, so grouped amounts
            // can be parsed.
            string s = value.Replace("zł", "").Replace(" ", "").Replace("\u00a0", "").Trim();
            int comma = s.LastIndexOf(','), dot = s.LastIndexOf('.');
            // When both separators appear, the last one is the decimal point and the other is
            // dropped, so 1.234,56 and 1,234.56 both give 1234.56. With only commas, each comma
            // becomes a dot, so 12,5 gives 12.5.
            if (comma >= 0 && dot >= 0)
            {
                if (comma > dot) s = s.Replace(".", "").Replace(',', '.');
                else s = s.Replace(",", "");
            }
            else s = s.Replace(',', '.');
            decimal r;
            // The Float style allows a sign and an exponent but no group separators; a failed
            // parse gives 0.
            return decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out r) ? r : 0m;
        }

        public static int ToInt(object value)
        {
            return ToInt(value, false);
        }

        /// <summary>Liczba całkowita; onlyDigits = true pomija znaki niebędące cyframi.</summary>
        public static int ToInt(object value, bool onlyDigits)
        {
            if (value == null || value is DBNull) return 0;
            string s = value.ToString().Trim();
            if (onlyDigits)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Keeps digits only, so a minus sign is dropped too and -5 reads as 5.
                foreach (char c in s) if (char.IsDigit(c)) sb.Append(c);
                s = sb.ToString();
            }
            int r;
            if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out r)) return r;
            // Fallback for decimal text. Math.Round on a decimal rounds halves to even, so 2,5
            // gives 2 and 3,5 gives 4.
            return (int)Math.Round(ToDecimalZPL(s));
        }

        /// <summary>Liczba całkowita 64-bitowa z wartości bazy; pusta lub błędna daje 0.</summary>
        public static long ToInt64(object value)
        {
            if (value == null || value is DBNull) return 0;
            long r;
            if (long.TryParse(value.ToString().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out r)) return r;
            // Uses the same decimal-text fallback as ToInt, with halves rounded to even.
            return (long)Math.Round(ToDecimalZPL(value.ToString()));
        }

        /// <summary>Tekst do wstawienia między apostrofy w zapytaniu MySQL.</summary>
        public static string StringToMysqlString(this string value)
        {
            if (value == null) return "";
            // Backslashes are doubled first, so the backslashes added before quotes are not
            // doubled again.
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }
    }
}
