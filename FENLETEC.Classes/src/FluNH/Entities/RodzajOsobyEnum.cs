using FENLETEC.Classes.Extensions;
namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// Przechowuje rodzaj osoby, czy jest osobą fizyczną, czy prawną.
    /// </summary>
    public enum RodzajOsobyEnum
    {
        /// <summary>
        /// No DB value is declared here, so the numeric value is what gets kept; do not renumber.
        /// </summary>
        [Disp(Name = "Osoba fizyczna", Description="")]
        OsobaFizyczna = 0,
        [Disp(Name = "Osoba prawna", Description="")]
        OsobaPrawna = 1
    }
}
