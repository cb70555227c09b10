using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF
{
    /// <summary>Stan transakcji GIIF (XPGiifTransakcja.Status); obie wartości to transakcje jeszcze nie przekazane.</summary>
    public enum StatusKartyTransakcji
    {
        [Disp(Name = "Lokalna", Description = "Transakcja zapisana w programie, nie przekazana.")]
        slTLocal = 0,
        [Disp(Name = "Import MT102", Description = "Transakcja zaimportowana z pliku przelewów, nie przekazana.")]
        Mt102 = 1,
    }

    /// <summary>Sprawdzenie XML GIIF przed przekazaniem do MF.</summary>
    public static class MfGovUtils
    {
        /// <summary>Pusty tekst gdy XML jest poprawny, inaczej opis błędów.</summary>
        public static string GiiFValidateXmlText(string xml) => FENLETEC.Controls.Extensions.GiiFXmlExtension.GiiFValidateXmlText(xml);
    }
}
