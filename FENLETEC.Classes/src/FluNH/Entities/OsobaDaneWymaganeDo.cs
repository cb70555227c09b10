/*
 * Marks the purposes a person's data is required for; the Flags attribute lets values combine
 * bitwise, so Repertorium plus Faktura gives 8 | 16 = 24.
 */
using FENLETEC.Classes.Extensions;
using System;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// Określa rodzaj danych wymaganych dla osoby.
    /// Wymagalności: 0-brak, 1-SysWidoczne, 2-SysUkryte, 4-GiiF, 8-Repertorium, 16-Faktura, 32-eKW
    /// </summary>
    [FlagsAttribute]
    public enum OsobaDaneWymaganeDo
    {
        /// <summary>
        /// Zero is the empty set: HasFlag(Brak) is true for every value, so test for it by equality
        /// instead.
        /// </summary>
        [Disp(Name = "", Description = "Brak wymagalności")]
        Brak = 0,
        [Disp(Name = "SysWidoczne", Description = "Systemowe pole widoczne")]
        SystemoweWidoczne = 1,
        [Disp(Name = "SysUkryte", Description = "Systemowe pole ukryte")]
        SystemoweUkryte = 2,
        [Disp(Name = "GiiF", Description = "Dane wymagane do GiiF")]
        GiiF = 4,
        [Disp(Name = "Repertorium", Description = "Dane wymagane do księgi Repertorium")]
        Repertorium = 8,
        [Disp(Name = "Faktura", Description = "Dane wymagane do Faktury")]
        Faktura = 16,
        [Disp(Name = "eKW", Description = "Dane wymagane do elektronicznej Księgi Wieczystej")]
        EKW = 32
    }
}
