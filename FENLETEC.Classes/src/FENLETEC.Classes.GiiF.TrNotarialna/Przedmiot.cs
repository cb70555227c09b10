using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.TrNotarialna
{
    /// <summary>Przedmiot transakcji notarialnej: typ (trzy poziomy słownika), opis, udział, wartość, VAT i adres.</summary>
    public class Przedmiot
    {
        /// <summary>Typ przedmiotu: pozycja najniższego wybranego poziomu (-1: nie wybrano).</summary>
        public ValueDesc<int> PrzedmiotTyp { get; set; } = new ValueDesc<int> { Value = -1 };
        public ValueDesc<int> PrzedmiotTypA { get; set; }
        public ValueDesc<int> PrzedmiotTypB { get; set; }
        public ValueDesc<int> PrzedmiotTypC { get; set; }
        [Disp(Name = "Opis przedmiotu", Description = "Opis przedmiotu innego rodzaju.")]
        public string Opis { get; set; } = "";
        [Disp(Name = "Zbywany udział - licznik")]
        public int ZbywanyUdzialLicznik { get; set; } = 1;
        [Disp(Name = "Zbywany udział - mianownik")]
        public int ZbywanyUdzialMianownik { get; set; } = 1;
        [Disp(Name = "Transakcja podlega VAT")]
        public int CzyVATRadioIndex { get; set; }
        [Disp(Name = "Zwolnienie z VAT")]
        public int ZwolnienieVATRadioIndex { get; set; }
        [Disp(Name = "Wartość przedmiotu")]
        public decimal WartoscPrzedmiotu { get; set; }
        public AdresTeryt Adres { get; set; } = new AdresTeryt();

        /// <summary>Kopia do edycji (z własną kopią adresu; pozycje słowników wspólne).</summary>
        public Przedmiot Clone()
        {
            var p = (Przedmiot)MemberwiseClone();
            p.Adres = Adres?.Clone();
            return p;
        }
    }
}
