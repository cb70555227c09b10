using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// One row of an invoice being edited: a service with its acts, quantity, unit net price
    /// and VAT rate. The net amount is quantity × unit price; without acts the unit price is
    /// typed in.
    /// </summary>
    [NonPersistent]
    public class WierszFaktury
    {
        public List<CzynnoscWierszaFaktury> Czynnosci { get; } = new List<CzynnoscWierszaFaktury>();
        public int Grupa { get; set; }
        public string Opis { get; set; } = "";
        public decimal Ilosc { get; set; } = 1;
        public decimal NettoJednostkowo { get; set; }
        public XPPodatekStawki StawkaPodatku { get; set; }

        /// <summary>The unit price as typed in the grid.</summary>
        public decimal NettoJednostkowoEdit { get { return NettoJednostkowo; } set { NettoJednostkowo = value; } }
        public decimal Netto => Math.Round(Ilosc * NettoJednostkowo, 2);
        public decimal StawkaVat => StawkaPodatku?.Stawka ?? 0;
        public decimal KwotaVat => Math.Round(Netto * StawkaVat / 100m, 2);
        public decimal Brutto => Netto + KwotaVat;

        /// <summary>
        /// Takes the row's amount and text from its acts: the unit price is the notary's net fee
        /// of the acts (quantity 1), the text lists their repertory numbers; with keepText an
        /// existing text stays.
        /// </summary>
        public void InitFromCzynnosci(bool keepText)
        {
            Ilosc = 1;
            NettoJednostkowo = Czynnosci.Sum(c => c.NotarialnaNetto);
            if (!keepText || string.IsNullOrEmpty(Opis))
                Opis = "Czynności notarialne, Rep. A nr " + string.Join(", ", Czynnosci.Select(c => c.NumerRepertorium));
        }

        /// <summary>
        /// Orders the acts by repertory number (year, then number).
        /// </summary>
        public void SortCzynnosciByNrRepertorium(SortDirection kierunek)
        {
            var posortowane = (kierunek == SortDirection.Descending
                ? Czynnosci.OrderByDescending(c => Klucz(c.NumerRepertorium))
                : Czynnosci.OrderBy(c => Klucz(c.NumerRepertorium))).ToList();
            Czynnosci.Clear();
            Czynnosci.AddRange(posortowane);
        }

        internal static long Klucz(string numer)
        {
            var n = new FENLETEC.Classes.BasicData.NumerRepertorium(numer ?? "");
            long rok, nr;
            long.TryParse(n.Rok, out rok);
            long.TryParse(n.Numer, out nr);
            return rok * 100000000L + nr;
        }
    }

    /// <summary>
    /// The rows of an invoice being edited, with the sums of the fees collected for others on
    /// their acts.
    /// </summary>
    [NonPersistent]
    public class WierszeFakturyEdit
    {
        public List<WierszFaktury> Wiersze { get; } = new List<WierszFaktury>();

        IEnumerable<CzynnoscWierszaFaktury> Czynnosci => Wiersze.SelectMany(w => w.Czynnosci);

        public decimal SdSum => Czynnosci.Sum(c => c.Sd);
        public decimal PccSum => Czynnosci.Sum(c => c.Pcc);
        public decimal SadowaSum => Czynnosci.Sum(c => c.Sadowa);
        public decimal RsSum => Czynnosci.Sum(c => c.Rs);
        public decimal KsiegaWieczystaSum => Czynnosci.Sum(c => c.KsiegaWieczysta);
        public decimal SkarbowaSum => Czynnosci.Sum(c => c.Skarbowa);
        public decimal CrewanSum => Czynnosci.Where(c => c.Czynnosc != null).Sum(c => c.Czynnosc.Oplaty.Sum(o => o.Oplata_za_wpis_crewan));

        /// <summary>
        /// Orders the rows by the repertory number of their first act (rows without acts last).
        /// </summary>
        public void SortByNrRepertorium(SortDirection kierunek)
        {
            Func<WierszFaktury, long> klucz = w => w.Czynnosci.Count > 0 ? WierszFaktury.Klucz(w.Czynnosci[0].NumerRepertorium) : long.MaxValue;
            var posortowane = (kierunek == SortDirection.Descending ? Wiersze.OrderByDescending(klucz) : Wiersze.OrderBy(klucz)).ToList();
            Wiersze.Clear();
            Wiersze.AddRange(posortowane);
        }
    }
}
