/*
 * Holds one transfer transaction as it is edited and turns it into the XML card type TKarta used
 * in GIIF reports. Fields whose Disp attribute has a Typ take their codes from the GiiFDict
 * dictionaries. ToKartaTr copies the fields onto a new card and turns empty or unused values into
 * null so the serializer leaves those elements out. It also converts both accounts through ToTr
 * and splits Podmioty into payers and beneficiaries. TrTraList maps all the transactions of a
 * report to cards, in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    /// <summary>Transakcja transferu raportowana do GIIF.</summary>
    [Disp(Name = "Transakcja - transfer")]
    public class TrTransfer : KartaTransakcjiBase
    {
        /// <summary>Kody rodzajów transakcji zlecanych przez klienta instytucji obowiązanej: przekaz pieniężny i transakcja walutowa.</summary>
        public static readonly string[] KodyKlientaIO = { "63", "95" };
        public override RodzajKartyTransakcji Rodzaj => RodzajKartyTransakcji.Transfer;
        [Disp(Name = "Identyfikator")]
        public string Identifikator { get; set; } = "";
        [Disp(Name = "Data transakcji")]
        public DateTime Data { get; set; }
        [Disp(Name = "Instytucja obowiązana")]
        public string IO { get; set; } = "";
        [Disp(Name = "Korekta")]
        public bool Korekta { get; set; }
        [Disp(Name = "Data korekty")]
        public DateTime? DataKorekty { get; set; }
        [Disp(Name = "Rodzaj transakcji", Typ = GiiFDict.RodzajTransakcji)]
        public ValueDesc<string> KodRodzaju { get; set; } = new ValueDesc<string> { Value = "" };
        [Disp(Name = "Kwota")]
        public decimal Kwota { get; set; }
        [Disp(Name = "Waluta", Typ = GiiFDict.KodWaluty)]
        public ValueDesc<string> KodWaluty { get; set; } = new ValueDesc<string> { Value = "" };
        [Disp(Name = "Kwota po przewalutowaniu")]
        public decimal KwotaPoPrzewalutowaniu { get; set; }
        [Disp(Name = "Waluta po przewalutowaniu", Typ = GiiFDict.KodWaluty)]
        public ValueDesc<string> KodWalutyPoPrzewalutowaniu { get; set; }
        [Disp(Name = "Rachunek zleceniodawcy")]
        public bool RachunekZJest { get; set; }
        public NumerRachunkuBase RachunekZ { get; set; } = new NumerRachunkuBase();
        [Disp(Name = "Rachunek beneficjenta")]
        public bool RachunekNaJest { get; set; }
        public NumerRachunkuBase RachunekNa { get; set; } = new NumerRachunkuBase();
        [Disp(Name = "Tytuł")]
        public string Tytul { get; set; } = "";
        [Disp(Name = "Uwagi")]
        public string Uwagi { get; set; } = "";
        [Disp(Name = "Dyspozycja", Description = "Sposób złożenia dyspozycji transakcji.", Typ = GiiFDict.Dyspozycja)]
        public ValueDesc<string> Dyspozycja { get; set; } = new ValueDesc<string> { Value = "" };
        /// <summary>Zleceniodawcy i beneficjenci transakcji.</summary>
        public List<PodmiotBase> Podmioty { get; set; } = new List<PodmiotBase>();

        /// <summary>Zleceniodawca jest klientem instytucji obowiązanej (przekaz pieniężny, transakcja walutowa).</summary>
        public bool IsKlientIO() => KodyKlientaIO.Contains(KodRodzaju?.Value);

        /// <summary>Transfer przychodzący: klientem instytucji jest beneficjent, nie zleceniodawca.</summary>
        public bool IsGiifIncomming() => !IsKlientIO();

        /// <summary>
        /// HasIBAN selects the form: either the IBAN alone, or the number with its country code.
        /// The unused fields stay null, so only one form is written. A null Kraj gives a null
        /// country.
        /// </summary>
        private static TRachunek ToTr(NumerRachunkuBase r)
        {
            return r.HasIBAN ? new TRachunek { IBAN = r.IBAN } : new TRachunek { Numer = r.Numer, Kraj = r.Kraj?.Value };
        }

        /// <summary>Karta XML tej transakcji; rachunki tylko te, które są (…Jest).</summary>
        public TKarta ToKartaTr()
        {
            // Conversion data goes out only when a target currency code is set. For example, an
            // amount of 100 with an empty code writes neither element, while an amount of 0 with
            // code EUR writes both.
            bool przewalutowana = KodWalutyPoPrzewalutowaniu != null && !string.IsNullOrEmpty(KodWalutyPoPrzewalutowaniu.Value);
            // DataKorekty is dropped unless Korekta is set, and empty Tytul, Uwagi and Dyspozycja
            // become null. Parties with JestZleceniodawca go to Zleceniodawca and all the others
            // to Beneficjent, each keeping its order in Podmioty.
            return new TKarta
            {
                Korekta = Korekta,
                DataKorekty = Korekta ? DataKorekty : null,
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
                Dyspozycja = string.IsNullOrEmpty(Dyspozycja?.Value) ? null : Dyspozycja.Value,
                Zleceniodawca = Podmioty.Where(p => p.JestZleceniodawca).Select(p => p.ToTr()).ToArray(),
                Beneficjent = Podmioty.Where(p => !p.JestZleceniodawca).Select(p => p.ToTr()).ToArray(),
            };
        }
    }

    /// <summary>Transakcje jednego raportu.</summary>
    public class TrTraList : List<TrTransfer>
    {
        public TKarta[] ToTrArray()
        {
            // Gives one card per transaction, in list order; an empty list gives an empty array.
            return this.Select(t => t.ToKartaTr()).ToArray();
        }
    }
}
