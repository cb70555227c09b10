namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// Określa rodzaj numeru Księgi Wieczystej.
    /// Numer wpisywany na wniosku w eKW oraz prawidłowy zapisany w eKW.
    /// </summary>
    public enum TypNumeruKWEnum
    {
        /// <summary>
        /// Values rely on implicit numbering, so inserting a member shifts later ones.
        /// </summary>
        NumerZKW,
        NumerZWniosku
    }
}
