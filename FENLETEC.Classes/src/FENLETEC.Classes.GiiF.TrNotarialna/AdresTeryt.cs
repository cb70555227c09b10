/*
 * Address of a transaction subject: TERYT units for places in Poland and free-text fields for
 * addresses abroad. Disp attributes supply the labels, descriptions and dictionaries used for
 * editing. Kraj starts as PL, so a new address is domestic.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.TrNotarialna
{
    /// <summary>Adres przedmiotu transakcji notarialnej: w Polsce jednostki TERYT, za granicą adres opisowy.</summary>
    public class AdresTeryt
    {
        [Disp(Name = "Kraj", Typ = GiiFDict.KodKraju)]
        public ValueDesc<string> Kraj { get; set; } = new ValueDesc<string> { Value = "PL" };
        /// <summary>
        /// Polish postal code; a foreign postal code goes to Kod.
        /// </summary>
        [Disp(Name = "Kod pocztowy", Description = "Kod pocztowy w formacie 00-000.")]
        public string KodPL { get; set; } = "";
        public ValueDesc<string> TerytWojewodztwo { get; set; }
        public ValueDesc<string> TerytPowiat { get; set; }
        public ValueDesc<string> TerytGmina { get; set; }
        public ValueDesc<string> TerytMiejsce { get; set; }
        public ValueDesc<string> TerytUlica { get; set; }
        [Disp(Name = "Numer domu")]
        public string NrDomu { get; set; } = "";
        [Disp(Name = "Numer lokalu")]
        public string NrMieszkania { get; set; } = "";
        [Disp(Name = "Numer obrębu")]
        public string NrObrebu { get; set; } = "";
        [Disp(Name = "Numer działki")]
        public string NrDzialki { get; set; } = "";
        [Disp(Name = "Miejscowość")]
        public string Miejscowosc { get; set; } = "";
        [Disp(Name = "Kod pocztowy", Description = "Kod pocztowy adresu zagranicznego.")]
        public string Kod { get; set; } = "";
        /// <summary>Ulica: 0 - brak ulicy, 1 - nazwa ulicy (osiedla) znana, 2 - inne.</summary>
        [Disp(Name = "Ulica")]
        public int TerytUlicaTyp { get; set; }
        /// <summary>
        /// A second name for TerytUlicaTyp that reads and writes the same value, so either name can
        /// be bound to the radio group.
        /// </summary>
        [Disp(Name = "Ulica")]
        public int TerytUlicaTypRadioIndex { get => TerytUlicaTyp; set => TerytUlicaTyp = value; }
        [Disp(Name = "Ulica (opis)")]
        public string Ulica { get; set; } = "";

        /// <summary>
        /// Shallow copy: strings and numbers are copied, but the ValueDesc members are not cloned.
        /// </summary>
        public AdresTeryt Clone() => (AdresTeryt)MemberwiseClone();
    }
}
