/*
 * Notarial transaction card: editable fields, loading from a deed record, and conversion to and
 * from the TKarta of the XML report. Init reads a czynność through an XPO session and derives the
 * amount, title, disposition and subjects from its fees. ToKartaTr maps the fields to TKarta,
 * turns empty text into null and leaves the correction date out unless it applies. FromKartaTr
 * does the reverse and turns null back into empty strings. TrNotXml calls ToKartaTr for each
 * transaction when it serializes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.GiiF.Notarialna;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.TrNotarialna
{
    /// <summary>Transakcja notarialna GIIF: dane czynności, kwota, tytuł, przedmioty i treść dokumentu.</summary>
    [Disp(Name = "Transakcja notarialna")]
    public class TrNotarialna : KartaTransakcjiBase
    {
        public override RodzajKartyTransakcji Rodzaj => RodzajKartyTransakcji.Notarialna;
        [Disp(Name = "Korekta", Description = "Karta koryguje wcześniej przesłaną transakcję.")]
        public bool Korekta { get; set; }
        [Disp(Name = "Data korekty")]
        public DateTime? DataKorekty { get; set; }
        [Disp(Name = "Numer repertorium")]
        public string NumerRepertorium { get; set; } = "";
        [Disp(Name = "Numer czynności")]
        public string NumerCzynnosci { get; set; } = "";
        [Disp(Name = "Numer CREWAN")]
        public string NrCrewan { get; set; } = "";
        [Disp(Name = "Data transakcji")]
        public DateTime Data { get; set; } = DateTime.Today;
        [Disp(Name = "Kwota transakcji")]
        public decimal Kwota { get; set; }
        [Disp(Name = "Waluta", Typ = GiiFDict.KodWaluty)]
        public ValueDesc<string> Jednostka { get; set; } = new ValueDesc<string> { Value = "PLN", Name = "PLN" };
        /// <summary>
        /// Written unchanged as KodRodzaju, so the radio index is the code that is sent.
        /// </summary>
        [Disp(Name = "Kod rodzaju transakcji")]
        public int KodRodzajuRadioIndex { get; set; }
        [Disp(Name = "Tytuł transakcji")]
        public string Tytul { get; set; } = "";
        [Disp(Name = "Dyspozycja")]
        public string Dyspozycja { get; set; } = "";
        [Disp(Name = "Transakcja odpłatna")]
        public bool CzyOdplatna { get; set; } = true;
        [Disp(Name = "Dla GIIF")]
        public int DlaGiifRadioIndex { get; set; }
        [Disp(Name = "Uwagi")]
        public string Uwagi { get; set; } = "";
        public List<Przedmiot> Przedmioty { get; set; } = new List<Przedmiot>();
        /// <summary>Nazwa załącznika z treścią dokumentu.</summary>
        public string TrescDokumentuNazwaPliku { get; set; } = "";
        /// <summary>Treść dokumentu (załącznika) w base64.</summary>
        public string TrescDokumentuBase634inary { get; set; } = "";
        /// <summary>Identyfikator transakcji na liście transakcji GIIF: numer repertorium czynności.</summary>
        public string Identifikator => NumerRepertorium;

        /// <summary>
        /// Wypełnia transakcję danymi czynności id: numer, data, kwota (suma wartości przedmiotu
        /// opłat), tytuł i dyspozycja GIIF opłat, przedmiot z każdej opłaty o wartości.
        /// </summary>
        public void Init(long idCzynnosci)
        {
            using (var s = XPO.XPDB.NotarisXDB.SesionNew())
            {
                var c = s.GetObjectByKey<XPO.Database.XPCzynnosc>(idCzynnosci);
                // An unknown id returns without changes and leaves the previous values in place.
                if (c == null)
                    return;
                NumerRepertorium = c.Numer_repertorium ?? "";
                NumerCzynnosci = c.Numer_aktu.ToString();
                Data = c.Data;
                var oplaty = c.Oplaty.ToList();
                // Example: fees with values 100000, 0 and 50000 give a Kwota of 150000 and, below,
                // two subjects; the zero fee counts in the sum but gets no subject.
                Kwota = oplaty.Sum(o => o.Wartosc_przedmiotu);
                // The title and disposition come from the first fee, in fee order, that has one;
                // if no fee has one they stay empty.
                Tytul = oplaty.Select(o => o.GiifTytul).FirstOrDefault(t => !string.IsNullOrEmpty(t)) ?? "";
                Dyspozycja = oplaty.Select(o => o.GiifDyspozycja).FirstOrDefault(t => !string.IsNullOrEmpty(t)) ?? "";
                // Every subject gets the deed title as its description, and this list replaces any
                // subjects set before.
                Przedmioty = oplaty.Where(o => o.Wartosc_przedmiotu > 0)
                    .Select(o => new Przedmiot { Opis = c.Tytul ?? "", WartoscPrzedmiotu = o.Wartosc_przedmiotu }).ToList();
            }
        }
   
        /// <summary>Karta transakcji do raportu XML.</summary>
        public TKarta ToKartaTr()
        {
            // DataKorekty falls back to DateTime.MinValue when null, but DataKorektySpecified is
            // true only for a correction with a date, so in every other case XmlSerializer leaves
            // the element out. Empty texts become null so their elements are left out too. A
            // subject without a type gets Typ -1.
            return new TKarta
            {
                Korekta = Korekta,
                DataKorekty = DataKorekty ?? DateTime.MinValue,
                DataKorektySpecified = Korekta && DataKorekty.HasValue,
                NumerRepertorium = NumerRepertorium,
                NumerCzynnosci = NumerCzynnosci,
                NrCrewan = string.IsNullOrEmpty(NrCrewan) ? null : NrCrewan,
                DataTransakcji = Data,
                KodRodzaju = KodRodzajuRadioIndex,
                Kwota = Kwota,
                KodWaluty = Jednostka?.Value,
                Tytul = string.IsNullOrEmpty(Tytul) ? null : Tytul,
                Dyspozycja = string.IsNullOrEmpty(Dyspozycja) ? null : Dyspozycja,
                Odplatna = CzyOdplatna,
                DlaGiif = DlaGiifRadioIndex,
                Przedmiot = Przedmioty.Select(p => new TPrzedmiot
                {
                    Typ = p.PrzedmiotTyp?.Value ?? -1,
                    Opis = string.IsNullOrEmpty(p.Opis) ? null : p.Opis,
                    UdzialLicznik = p.ZbywanyUdzialLicznik,
                    UdzialMianownik = p.ZbywanyUdzialMianownik,
                    Wartosc = p.WartoscPrzedmiotu,
                }).ToArray(),
                Uwagi = string.IsNullOrEmpty(Uwagi) ? null : Uwagi,
            };
        }

        /// <summary>Wczytuje dane transakcji z karty raportu XML.</summary>
        public void FromKartaTr(TKarta k)
        {
            Korekta = k.Korekta;
            // The date counts only if its element was present; otherwise it reads back as null.
            DataKorekty = k.DataKorektySpecified ? k.DataKorekty : (DateTime?)null;
            NumerRepertorium = k.NumerRepertorium ?? "";
            NumerCzynnosci = k.NumerCzynnosci ?? "";
            NrCrewan = k.NrCrewan ?? "";
            Data = k.DataTransakcji;
            KodRodzajuRadioIndex = k.KodRodzaju;
            Kwota = k.Kwota;
            // The currency name is set to the code, because the card carries no description.
            Jednostka = new ValueDesc<string> { Value = k.KodWaluty ?? "", Name = k.KodWaluty ?? "" };
            Tytul = k.Tytul ?? "";
            Dyspozycja = k.Dyspozycja ?? "";
            CzyOdplatna = k.Odplatna;
            DlaGiifRadioIndex = k.DlaGiif;
            // A card without subjects gives an empty list. Each type comes back as a ValueDesc
            // holding only the number, so a Typ of -1 returns as -1 and not as a missing type.
            Przedmioty = (k.Przedmiot ?? new TPrzedmiot[0]).Select(p => new Przedmiot
            {
                PrzedmiotTyp = new ValueDesc<int> { Value = p.Typ },
                Opis = p.Opis ?? "",
                ZbywanyUdzialLicznik = p.UdzialLicznik,
                ZbywanyUdzialMianownik = p.UdzialMianownik,
                WartoscPrzedmiotu = p.Wartosc,
            }).ToList();
            Uwagi = k.Uwagi ?? "";
        }
    }
}
