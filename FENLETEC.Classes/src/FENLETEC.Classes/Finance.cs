using System;

namespace FENLETEC.Classes
{
    /// <summary>Sposób zaokrąglania kwot.</summary>
    public enum DinancialRounding
    {
        /// <summary>Do pełnych groszy (0,005 w górę).</summary>
        GroszeInt
    }

    /// <summary>Zaokrąglanie kwot finansowych.</summary>
    public static class Finance
    {
        public static decimal Round(decimal value, DinancialRounding rounding)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>Sumy netto i podatku jednej stawki na fakturze.</summary>
    public class SumaPodatku
    {
        public decimal Netto { get; set; }
        public decimal Podatek { get; set; }
        public decimal Stawka { get; set; }
        public string StawkaS { get; set; }
    }
}
