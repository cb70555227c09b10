using System;
using System.Globalization;

namespace FENLETEC.Classes.Extensions
{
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

        /// <summary>Kwota z walutą ("1 234,50 zł").</summary>
        public static string ToStringPLN(this decimal value)
        {
            return value.ToStringPL() + " zł";
        }

        public static string ToStringPLN(this double value)
        {
            return value.ToStringPL() + " zł";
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
    }
}
