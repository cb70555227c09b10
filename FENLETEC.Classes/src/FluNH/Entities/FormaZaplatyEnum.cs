/*
 * Defines three payment forms, each pairing a display name with the lowercase text stored in the
 * database for it.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// Przechowuje informacje określające formę zapłaty.
    /// </summary>
    public enum FormaZaplatyEnum
    {
        [Disp(Name = "Gotówka", Description = ""), DB(Value = "gotówka")]
        Gotowka = 0,
        [Disp(Name = "Przelew", Description = ""), DB(Value = "przelew")]
        Przelew = 1,
        /// <summary>
        /// A separate value of its own, not a combination of the two above.
        /// </summary>
        [Disp(Name = "Gotówka/Przelew", Description = ""), DB(Value = "gotówka/przelew")]
        GotowkaPrzelew = 2
    }
}
