namespace FENLETEC.Controls.Repertorium
{
    /// <summary>Znacznik niezapisanych zmian w części danych czynności.</summary>
    public static class DataPart
    {
        public static bool edytowane;
    }

    /// <summary>Znacznik niezapisanych zmian w części opłat czynności.</summary>
    public static class PricePart
    {
        public static bool edytowane;
    }

    /// <summary>Znacznik niezapisanych zmian w części końcowej czynności.</summary>
    public static class FinalPart
    {
        public static bool edytowane;
    }
}
