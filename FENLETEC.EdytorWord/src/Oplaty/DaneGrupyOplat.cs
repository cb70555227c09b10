namespace FENLETEC.EdytorWord.Oplaty
{
    /// <summary>Sumy opłat jednej grupy opłat aktu, przekazywane do opłaty czynności w repertorium.</summary>
    public class DaneGrupyOplat
    {
        public decimal wartoscPrzedmiotu;
        public int grupaPodatkowaSD;
        public decimal sdKwota;
        public double stawkaPCC;
        public decimal pccKwota;
        public decimal skarbowaKwota;
        public decimal sadowaKwota;
        public decimal zaKWKwota;
        public decimal zaRSKwota;
        public decimal zaCrewanKwota;
        public decimal notarialnaKwota;
        public decimal vatStawka;
        public decimal vatKwota;
    }
}
