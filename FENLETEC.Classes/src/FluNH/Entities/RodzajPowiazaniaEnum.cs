/*
 * Defines two relationship kinds, each carrying only a display name and no database value.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.FluNH.Entities
{
    public enum RodzajPowiazaniaEnum
    {
        [Disp(Name = "Pełnomocnik", Description = "")]
        Pelnomocnik = 0,
        [Disp(Name = "Przedstawiciel ustawowy", Description = "")]
        PrzedstawicielUstawowy = 1
    }
}
