namespace FENLETEC.Classes.GiiF
{
    /// <summary>Stan GIIF widoczny w całym programie.</summary>
    public static class Notaris
    {
        /// <summary>Transakcja notarialna edytowana w tej chwili.</summary>
        public static TrNotarialna.TrNotarialna TransakcjaNotarialna { get; set; }
    }
}
