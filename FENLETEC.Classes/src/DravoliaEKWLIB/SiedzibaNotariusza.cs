/*
 * A plain address holder whose strings all start empty rather than null. Code that joins them or
 * reads their Length works on a new instance.
 */
namespace DravoliaEKWLIB.WnioskiStorage
{
    /// <summary>Adres siedziby kancelarii notarialnej podawany we wnioskach eKW.</summary>
    public class SiedzibaNotariusza
    {
        public string Kod { get; set; } = "";
        public string Miasto { get; set; } = "";
        public string Ulica { get; set; } = "";
        public string NrDomu { get; set; } = "";
        public string NrLokalu { get; set; } = "";
        public string Wersja { get; set; } = "";
    }
}
