using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.Transakcja
{
    /// <summary>Działalność gospodarcza osoby w transakcji GIIF: firma, NIP i adres.</summary>
    public class DzialalnoscGospBase
    {
        [Disp(Name = "Nazwa firmy", Description = "Nazwa firmy, pod którą osoba prowadzi działalność gospodarczą.")]
        public string NazwaFirmy { get; set; }
        [Disp(Name = "NIP", Description = "NIP działalności gospodarczej, 10 cyfr.", Typ = "TNIP")]
        public string NIP { get; set; }
        public AdresBase Adres { get; set; } = new AdresBase();
    }

    /// <summary>Działalność z etykietami pól dla widoku projektanta.</summary>
    public class DzialalnoscGospDesign : DzialalnoscGospBase { }
}
