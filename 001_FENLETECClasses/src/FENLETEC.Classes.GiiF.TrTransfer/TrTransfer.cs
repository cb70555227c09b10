using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    /// <summary>Transakcja transferu raportowana do GIIF.</summary>
    public class TrTransfer : KartaTransakcjiBase
    {
        public override RodzajKartyTransakcji Rodzaj => RodzajKartyTransakcji.Transfer;
        public string Identifikator { get; set; } = "";
        public DateTime Data { get; set; }
        public ValueDesc<string> KodRodzaju { get; set; } = new ValueDesc<string> { Value = "" };
        public decimal Kwota { get; set; }
        [Disp(Typ = GiiFDict.KodWaluty)]
        public ValueDesc<string> KodWaluty { get; set; } = new ValueDesc<string> { Value = "" };
        public decimal KwotaPoPrzewalutowaniu { get; set; }
        [Disp(Typ = GiiFDict.KodWaluty)]
        public ValueDesc<string> KodWalutyPoPrzewalutowaniu { get; set; }
        public bool RachunekZJest { get; set; }
        public NumerRachunkuBase RachunekZ { get; set; } = new NumerRachunkuBase();
        public bool RachunekNaJest { get; set; }
        public NumerRachunkuBase RachunekNa { get; set; } = new NumerRachunkuBase();
        public string Tytul { get; set; } = "";
        public string Uwagi { get; set; } = "";

        private static TRachunek ToTr(NumerRachunkuBase r)
        {
            return r.HasIBAN ? new TRachunek { IBAN = r.IBAN } : new TRachunek { Numer = r.Numer, Kraj = r.Kraj?.Value };
        }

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
                RachunekZ = RachunekZJest ? ToTr(RachunekZ) : null,
                RachunekNa = RachunekNaJest ? ToTr(RachunekNa) : null,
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
