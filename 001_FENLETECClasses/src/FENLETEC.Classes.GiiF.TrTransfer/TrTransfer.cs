using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    /// <summary>Rachunek transakcji transferu: IBAN albo numer z krajem.</summary>
    public class TrRachunek
    {
        public bool HasIBAN { get; set; }
        public string IBAN { get; set; } = "";
        public string Numer { get; set; } = "";
        public ValueDesc<string> Kraj { get; set; } = new ValueDesc<string> { Value = "" };

        internal TRachunek ToTr()
        {
            return HasIBAN ? new TRachunek { IBAN = IBAN } : new TRachunek { Numer = Numer, Kraj = Kraj?.Value };
        }
    }

    /// <summary>Transakcja transferu raportowana do GIIF.</summary>
    public class TrTransfer
    {
        public string Identifikator { get; set; } = "";
        public DateTime Data { get; set; }
        public ValueDesc<string> KodRodzaju { get; set; } = new ValueDesc<string> { Value = "" };
        public decimal Kwota { get; set; }
        public ValueDesc<string> KodWaluty { get; set; } = new ValueDesc<string> { Value = "" };
        public decimal KwotaPoPrzewalutowaniu { get; set; }
        public ValueDesc<string> KodWalutyPoPrzewalutowaniu { get; set; }
        public bool RachunekZJest { get; set; }
        public TrRachunek RachunekZ { get; set; } = new TrRachunek();
        public bool RachunekNaJest { get; set; }
        public TrRachunek RachunekNa { get; set; } = new TrRachunek();
        public string Tytul { get; set; } = "";
        public string Uwagi { get; set; } = "";

        /// <summary>Karta XML tej transakcji; rachunki tylko te, które są (…Jest).</summary>
        public TKarta ToKartaTr()
        {
            bool przewalutowana = KodWalutyPoPrzewalutowaniu != null && !string.IsNullOrEmpty(KodWalutyPoPrzewalutowaniu.Value);
            return new TKarta
            {
                Identyfikator = Identifikator,
                DataTransakcji = Data,
                KodRodzaju = KodRodzaju?.Value,
                Kwota = Kwota,
                KodWaluty = KodWaluty?.Value,
                KwotaPoPrzewalutowaniu = przewalutowana ? KwotaPoPrzewalutowaniu : (decimal?)null,
                KodWalutyPoPrzewalutowaniu = przewalutowana ? KodWalutyPoPrzewalutowaniu.Value : null,
                RachunekZ = RachunekZJest ? RachunekZ.ToTr() : null,
                RachunekNa = RachunekNaJest ? RachunekNa.ToTr() : null,
                Tytul = string.IsNullOrEmpty(Tytul) ? null : Tytul,
                Uwagi = string.IsNullOrEmpty(Uwagi) ? null : Uwagi,
            };
        }
    }

    /// <summary>Transakcje jednego raportu.</summary>
    public class TrTraList : List<TrTransfer>
    {
        public TKarta[] ToTrArray()
        {
            return this.Select(t => t.ToKartaTr()).ToArray();
        }
    }
}
