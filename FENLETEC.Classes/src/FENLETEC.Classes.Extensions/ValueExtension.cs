using System;
using System.Globalization;

namespace FENLETEC.Classes.Extensions
{
    /// <summary>Kwota z walutą ("1 234,50 zł").</summary>
    public static class DecimalExtension
    {
        public static string ToStringPLN(this decimal value)
        {
            return value.ToStringPL() + " zł";
        }
    }

    public static class DoubleExtension
    {
        public static string ToStringPLN(this double value)
        {
            return value.ToStringPL() + " zł";
        }
    }

    /// <summary>Tekst pól wydruku.</summary>
    public static class StringExtension
    {
        /// <summary>Tekst bez pustych znaków na końcach i bez podwójnych spacji (pusty dla null).</summary>
        public static string ClearField(this string value)
        {
            return System.Text.RegularExpressions.Regex.Replace((value ?? "").Trim(), @"\s{2,}", " ");
        }

        /// <summary>Tekst po pierwszym wystąpieniu separatora (pusty, gdy go brak).</summary>
        public static string After(this string value, string separator)
        {
            int i = (value ?? "").IndexOf(separator, StringComparison.Ordinal);
            return i < 0 ? "" : value.Substring(i + separator.Length);
        }
    }

    /// <summary>Tekst liczb i dat w polskiej postaci oraz odczyt wartości z tekstu bazy.</summary>
    public static class ValueExtension
    {
        /// <summary>Kwota z separatorem tysięcy i dwoma miejscami po przecinku ("1 234,50").</summary>
        public static string ToStringPL(this double value)
        {
            return value.ToString("#,0.00", Convertions.PL);
        }

        public static string ToStringPL(this decimal value)
        {
            return value.ToString("#,0.00", Convertions.PL);
        }

        /// <summary>Data w postaci dd.MM.rrrr.</summary>
        public static string ToStringPL(this DateTime value)
        {
            return value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>Data w postaci dd.MM.rrrr, z godziną (dd.MM.rrrr GG:mm) gdy withTime.</summary>
        public static string ToStringPL(this DateTime value, bool withTime)
        {
            return withTime ? value.ToString("dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture) : value.ToStringPL();
        }

        /// <summary>Data z tekstu bazy (DateTime.MinValue gdy pusta lub błędna).</summary>
        public static DateTime DateTimeMToR(this string value)
        {
            return Convertions.DateMToR(value);
        }

        /// <summary>Liczba z tekstu bazy (kropka dziesiętna); pusta lub błędna daje 0.</summary>
        public static decimal ToDecimalZMySql(this string value)
        {
            decimal d;
            return decimal.TryParse((value ?? "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        public static int ToInt(this string value)
        {
            return Convertions.ToInt(value);
        }
    }
}

namespace FENLETEC
{
    /// <summary>Liczby w polskiej postaci, widoczne w całej przestrzeni FENLETEC.</summary>
    public static class NumberTextExtension
    {
        /// <summary>Liczba z separatorem tysięcy i podaną liczbą miejsc po przecinku.</summary>
        public static string ToStringPL(this double value, int miejsca)
        {
            return FENLETEC.Classes.Convertions.ToStringPL(value, miejsca);
        }

        public static string ToStringPL(this decimal value, int miejsca)
        {
            return FENLETEC.Classes.Convertions.ToStringPL((double)value, miejsca);
        }
    }
}
