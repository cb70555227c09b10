using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// Przechowuje informację o rodzaju identyfikatora.
    /// Rodzaje identyfikatorów: NIP, PESEL, REGON lub Brak.
    /// </summary>
    public enum NipPeselEnum
    {
        /// <summary>
        /// Identifier kind is stored as a single letter code; keep these letters unique across
        /// members.
        /// </summary>
        [Disp(Name = "NIP", Description=""), DB(Value = "N")]
        Nip = 0,
        [Disp(Name = "PESEL", Description = ""), DB(Value = "P")]
        Pesel = 1,
        [Disp(Name = "REGON", Description = ""), DB(Value = "R")]
        Regon = 2,
        /// <summary>
        /// Brak marks a party with no identifier at all.
        /// </summary>
        [Disp(Name = "Brak", Description = ""), DB(Value = "B")]
        Brak = 3,
        [Disp(Name = "Indywidualny nr", Description = ""), DB(Value = "I")]
        IndywidualnyNr = 4
    }
}
