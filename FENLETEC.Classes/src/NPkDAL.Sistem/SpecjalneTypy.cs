namespace NPkDAL.Sistem
{
    /// <summary>Rodzaje zakresu dat zapisu zestawienia (kolumna typZakresu).</summary>
    public static class SpecjalneTypy
    {
        /// <summary>Zestawienie obejmuje tylko wskazany okres (DataOd - DataDo).</summary>
        public const int TylkoWskazanyOkres = 1;
    }
}
