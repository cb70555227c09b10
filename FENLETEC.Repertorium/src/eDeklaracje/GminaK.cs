/*
 * Holds one entry: a code used to merge entries, its position, name, amount and joined numbers.
 */
namespace FENLETEC.Repertorium.eDeklaracje
{
    class GminaK
    {
        public string Kod;
        public int Lp { get; set; }
        public string Gmina { get; set; }
        public double Kwota { get; set; }
        public string NumeryRep { get; set; }
    }
}
