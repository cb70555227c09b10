using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.Transakcja
{
    /// <summary>Adres w transakcji GIIF: kraj, miejscowość, kod pocztowy (polski albo zagraniczny), ulica.</summary>
    public class AdresBase
    {
        [Disp(Name = "Kraj", Description = "Kraj adresu.", Typ = GiiFDict.KodKraju)]
        public ValueDesc<string> Kraj { get; set; } = new ValueDesc<string> { Value = "" };
        [Disp(Name = "Miejscowość", Description = "Nazwa miejscowości.")]
        public string Miejscowosc { get; set; } = "";
        [Disp(Name = "Kod pocztowy", Description = "Kod pocztowy adresu zagranicznego.")]
        public string Kod { get; set; } = "";
        [Disp(Name = "Kod pocztowy", Description = "Kod pocztowy w formacie 00-000.")]
        public string KodPL { get; set; } = "";
        [Disp(Name = "Ulica", Description = "Ulica, numer domu i lokalu.")]
        public string Ulica { get; set; } = "";

        /// <summary>Kopia do edycji (pozycje słowników wspólne).</summary>
        public AdresBase Clone() => (AdresBase)MemberwiseClone();
    }

    /// <summary>Adres z etykietami pól dla widoku projektanta.</summary>
    public class AdresDesign : AdresBase { }
}
