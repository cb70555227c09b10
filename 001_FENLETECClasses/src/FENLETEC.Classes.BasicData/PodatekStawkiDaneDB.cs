using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>Stawka podatku (tabela podatek_stawki).</summary>
    public class PodatekStawkiDane
    {
        public long IdStawki { get; set; }
        public string Nazwa { get; set; } = "";
        public string NazwaSkrocona { get; set; } = "";
        public double Stawka { get; set; }
    }

    /// <summary>Stawka podatku czytana z bazy po identyfikatorze (np. stawka VAT opłaty notarialnej w wydrukach).</summary>
    public class PodatekStawkiDaneDB
    {
        public PodatekStawkiDane Dane { get; private set; } = new PodatekStawkiDane();

        /// <summary>Wczytuje stawkę; gdy jej nie ma, Dane zostają puste.</summary>
        public bool Read(long idStawki)
        {
            Dane = new PodatekStawkiDane();
            XPPodatekStawki s = XPDB.NotarisXDB.SesionNew().GetObjectByKey<XPPodatekStawki>((int)idStawki);
            if (s == null) return false;
            Dane.IdStawki = s.Id_stawki;
            Dane.Nazwa = s.Nazwa ?? "";
            Dane.NazwaSkrocona = s.Nazwa_skr ?? "";
            Dane.Stawka = (double)s.Stawka;
            return true;
        }
    }
}
