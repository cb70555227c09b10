/*
 * Holds the account number of a GIIF transaction in both forms; HasIBAN chooses which form
 * TrTransfer.ToTr writes.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.Transakcja
{
    /// <summary>Numer rachunku transakcji GIIF: IBAN albo numer z krajem.</summary>
    public class NumerRachunkuBase
    {
        /// <summary>
        /// When true, only IBAN is used; when false, only Numer and Kraj are used. The other fields
        /// are kept but ignored.
        /// </summary>
        [Disp(Name = "IBAN", Description = "Numer rachunku w formacie IBAN.")]
        public bool HasIBAN { get; set; }
        [Disp(Name = "Numer IBAN", Description = "Numer rachunku w formacie IBAN.")]
        public string IBAN { get; set; } = "";
        [Disp(Name = "Numer rachunku", Description = "Numer rachunku w formacie innym niż IBAN.")]
        public string Numer { get; set; } = "";
        [Disp(Name = "Kraj", Description = "Kraj prowadzenia rachunku.", Typ = GiiFDict.KodKraju)]
        public ValueDesc<string> Kraj { get; set; } = new ValueDesc<string> { Value = "" };
    }

    /// <summary>Rachunek z etykietami pól dla widoku projektanta.</summary>
    public class NumerRachunkuDesign : NumerRachunkuBase { }
}
