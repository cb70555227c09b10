using System;
using System.Collections.Generic;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.TrNotarialna
{
    /// <summary>Transakcja notarialna GIIF: dane czynności, kwota, tytuł, przedmioty i treść dokumentu.</summary>
    public class TrNotarialna
    {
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
    }
}
