namespace FENLETEC.Classes
{
    /// <summary>
    /// Wersja programu, a zarazem wersja schematu bazy danych, którą program obsługuje
    /// (najnowszy krok aktualizacji w DBTools).
    /// </summary>
    public sealed class AKTVersion
    {
        /// <summary>Wersja jako tekst "a.b.c".</summary>
        public string Value { get; }

        public AKTVersion(string value)
        {
            Value = value ?? "";
        }

        public static implicit operator AKTVersion(string value)
        {
            return new AKTVersion(value);
        }

        public static implicit operator string(AKTVersion version)
        {
            return version?.Value;
        }

        /// <summary>Wersja jako liczba (jak VersionToInt).</summary>
        public int AsInt
        {
            get { return VersionToInt(Value); }
        }

        public override string ToString()
        {
            return Value;
        }

        public const string ActualVersion = "4.1.9";

        public static string ActualVersionFull
        {
            get { return ActualVersion + ".0"; }
        }

        public static int ActualVersionAsInt
        {
            get { return VersionToInt(ActualVersion); }
        }

        /// <summary>
        /// "a.b.c" na liczbę a*1000000 + b*1000 + c (np. "3.5.4" daje 3005004);
        /// tekst, którego nie da się odczytać, daje 0.
        /// </summary>
        public static int VersionToInt(string version)
        {
            if (string.IsNullOrWhiteSpace(version)) return 0;
            string[] parts = version.Trim().Split('.');
            int result = 0;
            int[] mnozniki = { 1000000, 1000, 1 };
            for (int i = 0; i < 3; i++)
            {
                int v = 0;
                if (i < parts.Length && !int.TryParse(parts[i], out v)) return 0;
                result += v * mnozniki[i];
            }
            return result;
        }
    }
}
