/*
 * Holds the persons and premises of an eKW application as plain settable properties, most strings
 * defaulting to "" so joining them never meets null. The two list classes wrap the stored arrays
 * for editing, and the ToString overrides build the labels shown for each entry.
 */
using System.Collections.Generic;

namespace DravoliaEKWLIB.WnioskiStorage
{
    /// <summary>
    /// A person (or company) of an eKW application: names split in two parts, parents' names,
    /// identifiers and address, as filled from a party of the deed.
    /// </summary>
    public class DaneOsobowe
    {
        public string Rodzaj { get; set; } = "";
        public string Typ { get; set; } = "";
        public string Imie1 { get; set; } = "";
        public string Imie2 { get; set; } = "";
        public string Nazwisko1 { get; set; } = "";
        public string Nazwisko2 { get; set; } = "";
        public string ImieOjca { get; set; } = "";
        public string ImieMatki { get; set; } = "";
        public string Nazwa { get; set; } = "";
        public string Siedziba { get; set; } = "";
        public string Pesel { get; set; } = "";
        public string Nip { get; set; } = "";
        public string Regon { get; set; } = "";
        public string Krs { get; set; } = "";
        public string InnyIdRodzaj { get; set; } = "";
        public string InnyIdId { get; set; } = "";
        public string Kraj { get; set; } = "";
        public string Miasto { get; set; } = "";
        public string Ulica { get; set; } = "";
        public string NrDomu { get; set; } = "";
        public string NrLokalu { get; set; } = "";
        public string Kod { get; set; } = "";
        public string Poczta { get; set; } = "";

        public override string ToString()
        {
            // A filled Nazwa wins; otherwise surnames come first, then first names, each pair
            // trimmed, e.g. Nazwisko1 "Nowak", Nazwisko2 "", Imie1 "Anna", Imie2 "Maria" gives
            // "Nowak Anna Maria".
            return string.IsNullOrEmpty(Nazwa) ? (Nazwisko1 + " " + Nazwisko2).Trim() + " " + (Imie1 + " " + Imie2).Trim() : Nazwa;
        }
    }

    /// <summary>A count of rooms of one kind in a premises.</summary>
    public class ElementIlosc
    {
        public string Opis { get; set; } = "";
        public int Ilosc { get; set; }
    }

    /// <summary>A premises of an eKW application, as the deed's marked premises fields give it
    /// (rooms and appurtenant rooms grow one entry at a time).</summary>
    public class DaneLokalu
    {
        public string Id { get; set; } = "";
        public string Ulica { get; set; } = "";
        public string NrBudynku { get; set; } = "";
        public string NrLokalu { get; set; } = "";
        public decimal Kondygnacja { get; set; }
        public bool JestKondygnacja { get; set; }
        public string Przeznaczenie { get; set; } = "";
        /// <summary>
        /// Unlike the strings, these arrays have no initializer and stay null until set.
        /// </summary>
        public ElementIlosc[] RodzajIzby { get; set; }
        public ElementIlosc[] PomieszczeniePrzynalezne { get; set; }
        public decimal Powierzchnia { get; set; }
        public bool JestPowierzchnia { get; set; }
        public string PolozenieWojewodztwo { get; set; } = "";
        public string PolozeniePowiat { get; set; } = "";
        public string PolozenieGmina { get; set; } = "";
        public string PolozenieMiejscowosc { get; set; } = "";
        public string PolozenieDzielnica { get; set; } = "";

        public override string ToString()
        {
            // NrLokalu is read through Length, so it must keep its non-null default; e.g.
            // "Lublin", "Polna", "5", "3" gives "Lublin Polna 5/3", and an empty NrLokalu drops
            // the "/".
            return (PolozenieMiejscowosc + " " + Ulica + " " + NrBudynku + (NrLokalu.Length > 0 ? "/" + NrLokalu : "")).Trim();
        }
    }

    public class ZestawDanychOsobowych : List<DaneOsobowe>
    {
        /// <summary>
        /// A null array gives an empty list; otherwise the elements are copied into the list, so
        /// adding or removing entries leaves the array as it was.
        /// </summary>
        public ZestawDanychOsobowych(DaneOsobowe[] dane) : base(dane ?? new DaneOsobowe[0]) { }
    }

    public class ZestawDanychLokali : List<DaneLokalu>
    {
        public ZestawDanychLokali(DaneLokalu[] dane) : base(dane ?? new DaneLokalu[0]) { }
    }
}
