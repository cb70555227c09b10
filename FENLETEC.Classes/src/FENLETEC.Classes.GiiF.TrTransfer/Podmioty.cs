/*
 * Parties of a transfer transaction and their conversion to the TPodmiot report types. Each
 * PodmiotBase subclass is one kind of principal or beneficiary. It keeps its own person, legal
 * entity or simplified data, gives a display name, fills only the matching slots of a new TPodmiot
 * in ToTr, and copies its nested parts in Clone. The static ToTr overloads in PodmiotBase convert
 * the editable objects field by field, turn empty text into null and return null for missing
 * input. The beneficiary classes ending in Nie also carry the original order data, full or
 * simplified, chosen by DaneUproszczone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    /// <summary>Adres podmiotu transakcji transferu.</summary>
    public class Adres : AdresBase { }

    /// <summary>Osoba fizyczna - strona transferu.</summary>
    public class OsobaFizyczna : OsobaFizycznaBase, ICloneable
    {
        /// <summary>
        /// The explicit ICloneable implementation returns the inherited Clone, which is what lets
        /// Copy&lt;T&gt; in PodmiotBase copy these objects.
        /// </summary>
        object ICloneable.Clone() => Clone();
    }

    /// <summary>Osoba fizyczna upoważniona do działania w imieniu zleceniodawcy.</summary>
    public class OsobaFizycznaUpowazniona : OsobaFizycznaBase, ICloneable
    {
        object ICloneable.Clone() => Clone();
    }

    /// <summary>Osoba prawna (jednostka organizacyjna) - strona transferu.</summary>
    public class OsobaPrawna : ICloneable
    {
        [Disp(Name = "Nazwa", Description = "Nazwa podmiotu.")]
        public string NazwaPodmiotu { get; set; } = "";
        [Disp(Name = "Forma organizacyjna", Typ = GiiFDict.FormaOrganizacyjna)]
        public ValueDesc<string> FormaOrganizacyjna { get; set; } = new ValueDesc<string> { Value = "" };
        [Disp(Name = "Podmiot ma NIP", Description = "Podmiot ma numer NIP.")]
        public bool HasNIP { get; set; } = true;
        [Disp(Name = "NIP", Description = "NIP podmiotu, 10 cyfr.", Typ = "TNIP")]
        public string NIP { get; set; } = "";
        public AdresBase AdresPodmiotu { get; set; } = new Adres();

        public object Clone()
        {
            // Text and flags are copied by MemberwiseClone; only the address is cloned separately.
            var o = (OsobaPrawna)MemberwiseClone();
            o.AdresPodmiotu = AdresPodmiotu?.Clone();
            return o;
        }
    }

    /// <summary>Strona transakcji transferu: zleceniodawca albo beneficjent.</summary>
    public abstract class PodmiotBase : ICloneable
    {
        public abstract bool JestZleceniodawca { get; }
        /// <summary>
        /// Label derived from JestZleceniodawca: true gives Zleceniodawca and false gives
        /// Beneficjent.
        /// </summary>
        public string RodzajOsoby => JestZleceniodawca ? "Zleceniodawca" : "Beneficjent";
        public abstract string Name { get; }
        public virtual string NameUpowazniona => "";
        public abstract TPodmiot ToTr();
        /// <summary>
        /// The default is a shallow copy; every subclass below overrides it to copy its nested
        /// objects as well.
        /// </summary>
        public virtual object Clone() => MemberwiseClone();

        /// <summary>
        /// Joins the first name and surname and trims the result, so a missing part leaves no stray
        /// space; a null person gives an empty name.
        /// </summary>
        protected static string NameOf(OsobaFizycznaBase o) => o == null ? "" : (o.ImiePierwsze + " " + o.Nazwisko).Trim();

        /// <summary>
        /// Clones through ICloneable and casts back to T; a null input gives null instead of
        /// throwing.
        /// </summary>
        protected static T Copy<T>(T o) where T : class, ICloneable => (T)o?.Clone();

        /// <summary>
        /// Null or empty text becomes null, so empty fields end up absent rather than as empty
        /// strings.
        /// </summary>
        protected static string Null(string s) => string.IsNullOrEmpty(s) ? null : s;

        protected static TAdres ToTr(AdresBase a)
        {
            if (a == null) return null;
            // The postal code depends on the country: for PL it comes from KodPL, and for any
            // other or missing country it comes from Kod. Example: Kraj PL, KodPL 00-950 and an
            // empty Kod give 00-950.
            bool pl = a.Kraj?.Value == "PL";
            var t = new TAdres { Kraj = Null(a.Kraj?.Value), Miejscowosc = Null(a.Miejscowosc), KodPocztowy = Null(pl ? a.KodPL : a.Kod), Ulica = Null(a.Ulica) };
            // An address whose four fields are all empty becomes null instead of an empty TAdres.
            return t.Kraj == null && t.Miejscowosc == null && t.KodPocztowy == null && t.Ulica == null ? null : t;
        }

        protected static TOsobaFizyczna ToTr(OsobaFizycznaBase o)
        {
            if (o == null) return null;
            // HasPESEL decides the identification. With it, only the PESEL is sent and the birth
            // date and country stay null. Without it, the PESEL is dropped and the birth date and
            // country are sent. Names, citizenship, document and address are sent in both cases.
            return new TOsobaFizyczna
            {
                PESEL = o.HasPESEL ? Null(o.PESEL) : null,
                DataUrodzenia = o.HasPESEL ? null : o.DataUrodzenia,
                KrajUrodzenia = o.HasPESEL ? null : Null(o.KrajUrodzenia?.Value),
                ImiePierwsze = Null(o.ImiePierwsze),
                ImieDrugie = Null(o.ImieDrugie),
                Nazwisko = Null(o.Nazwisko),
                Obywatelstwo = Null(o.Obywatelstwo?.Value),
                RodzajDokumentu = Null(o.RodzajDokumentu?.Value),
                SeriaINumerDokumentu = Null(o.SeriaINumerDokumentu),
                Adres = ToTr(o.AdresZamieszkania),
            };
        }

        protected static TOsobaPrawna ToTr(OsobaPrawna o)
        {
            if (o == null) return null;
            // The NIP is sent only when HasNIP is true and the NIP is not empty.
            return new TOsobaPrawna { Nazwa = Null(o.NazwaPodmiotu), FormaOrganizacyjna = Null(o.FormaOrganizacyjna?.Value), NIP = o.HasNIP ? Null(o.NIP) : null, Adres = ToTr(o.AdresPodmiotu) };
        }

        protected static TDaneUproszczone ToTr(DaneSkonsolidowane d)
        {
            return d == null ? null : new TDaneUproszczone { Nazwa = Null(d.Nazwa), DaneAdresowe = Null(d.DaneAdresowe) };
        }

        protected static TOsobaFizyczna[] ToTr(List<OsobaFizycznaUpowazniona> l)
        {
            // A null or empty list gives null, not an empty array. The cast picks the
            // natural-person overload for each entry.
            return l == null || l.Count == 0 ? null : l.Select(x => ToTr((OsobaFizycznaBase)x)).ToArray();
        }
    }

    /// <summary>Zleceniodawca - osoba fizyczna, klient instytucji obowiązanej, z osobami upoważnionymi.</summary>
    public class ZleceniodawcaOsFizyczna : PodmiotBase
    {
        public OsobaFizyczna OsFizycznaKlientIO { get; set; } = new OsobaFizyczna();
        public List<OsobaFizycznaUpowazniona> OsFizycznaOsobaUpowazniona { get; set; } = new List<OsobaFizycznaUpowazniona>();
        public override bool JestZleceniodawca => true;
        public override string Name => NameOf(OsFizycznaKlientIO);
        /// <summary>
        /// Names of all authorised persons joined with commas; two persons give "A B, C D".
        /// </summary>
        public override string NameUpowazniona => string.Join(", ", OsFizycznaOsobaUpowazniona.Select(NameOf));
        /// <summary>
        /// Principal who is a client: the person and the authorised persons fill their slots of
        /// TPodmiot, and the other slots stay unset.
        /// </summary>
        public override TPodmiot ToTr() => new TPodmiot { OsobaFizyczna = ToTr(OsFizycznaKlientIO), OsobaUpowazniona = ToTr(OsFizycznaOsobaUpowazniona) };
        public override object Clone()
        {
            var z = (ZleceniodawcaOsFizyczna)MemberwiseClone();
            z.OsFizycznaKlientIO = Copy(OsFizycznaKlientIO);
            // Each authorised person is copied, so the clone's list shares no entries with the
            // original.
            z.OsFizycznaOsobaUpowazniona = OsFizycznaOsobaUpowazniona.Select(Copy).ToList();
            return z;
        }
    }

    /// <summary>Zleceniodawca - osoba fizyczna, nie klient instytucji obowiązanej.</summary>
    public class ZleceniodawcaOsFizycznaNie : PodmiotBase
    {
        public OsobaFizyczna ZleceniodawcaOsFizyczna { get; set; } = new OsobaFizyczna();
        public override bool JestZleceniodawca => true;
        public override string Name => NameOf(ZleceniodawcaOsFizyczna);
        /// <summary>
        /// Principal who is not a client: only the person is sent, with no authorised persons.
        /// </summary>
        public override TPodmiot ToTr() => new TPodmiot { OsobaFizyczna = ToTr(ZleceniodawcaOsFizyczna) };
        public override object Clone()
        {
            var z = (ZleceniodawcaOsFizycznaNie)MemberwiseClone();
            z.ZleceniodawcaOsFizyczna = Copy(ZleceniodawcaOsFizyczna);
            return z;
        }
    }

    /// <summary>Zleceniodawca - osoba prawna, klient instytucji obowiązanej, z osobami upoważnionymi.</summary>
    public class ZleceniodawcaOsPrawna : PodmiotBase
    {
        public OsobaPrawna OsPrawnaKlientIO { get; set; } = new OsobaPrawna();
        public List<OsobaFizycznaUpowazniona> OsPrawnaOsobaUpowazniona { get; set; } = new List<OsobaFizycznaUpowazniona>();
        public override bool JestZleceniodawca => true;
        public override string Name => OsPrawnaKlientIO?.NazwaPodmiotu ?? "";
        public override string NameUpowazniona => string.Join(", ", OsPrawnaOsobaUpowazniona.Select(NameOf));
        /// <summary>
        /// Same as the natural-person client, but the legal entity fills the OsobaPrawna slot.
        /// </summary>
        public override TPodmiot ToTr() => new TPodmiot { OsobaPrawna = ToTr(OsPrawnaKlientIO), OsobaUpowazniona = ToTr(OsPrawnaOsobaUpowazniona) };
        public override object Clone()
        {
            var z = (ZleceniodawcaOsPrawna)MemberwiseClone();
            z.OsPrawnaKlientIO = Copy(OsPrawnaKlientIO);
            z.OsPrawnaOsobaUpowazniona = OsPrawnaOsobaUpowazniona.Select(Copy).ToList();
            return z;
        }
    }

    /// <summary>Zleceniodawca - osoba prawna, nie klient instytucji obowiązanej.</summary>
    public class ZleceniodawcaOsPrawnaNie : PodmiotBase
    {
        public OsobaPrawna ZleceniodawcaOsPrawna { get; set; } = new OsobaPrawna();
        public override bool JestZleceniodawca => true;
        public override string Name => ZleceniodawcaOsPrawna?.NazwaPodmiotu ?? "";
        public override TPodmiot ToTr() => new TPodmiot { OsobaPrawna = ToTr(ZleceniodawcaOsPrawna) };
        public override object Clone()
        {
            var z = (ZleceniodawcaOsPrawnaNie)MemberwiseClone();
            z.ZleceniodawcaOsPrawna = Copy(ZleceniodawcaOsPrawna);
            return z;
        }
    }

    /// <summary>Zleceniodawca podany danymi uproszczonymi.</summary>
    public class ZleceniodawcaDaneSkonsolidowane : PodmiotBase
    {
        public DaneSkonsolidowane ZleceniodawcaDaneUproszczone { get; set; } = new DaneSkonsolidowane();
        public override bool JestZleceniodawca => true;
        public override string Name => ZleceniodawcaDaneUproszczone?.Nazwa ?? "";
        /// <summary>
        /// Only the simplified-data slot is filled.
        /// </summary>
        public override TPodmiot ToTr() => new TPodmiot { DaneUproszczone = ToTr(ZleceniodawcaDaneUproszczone) };
        public override object Clone()
        {
            var z = (ZleceniodawcaDaneSkonsolidowane)MemberwiseClone();
            z.ZleceniodawcaDaneUproszczone = Copy(ZleceniodawcaDaneUproszczone);
            return z;
        }
    }

    /// <summary>Beneficjent - osoba fizyczna (zleceniodawca jest klientem instytucji obowiązanej).</summary>
    public class BeneficjentOsFizyczna : PodmiotBase
    {
        public OsobaFizyczna OsFizyczna { get; set; } = new OsobaFizyczna();
        public override bool JestZleceniodawca => false;
        public override string Name => NameOf(OsFizyczna);
        public override TPodmiot ToTr() => new TPodmiot { OsobaFizyczna = ToTr(OsFizyczna) };
        public override object Clone()
        {
            var b = (BeneficjentOsFizyczna)MemberwiseClone();
            b.OsFizyczna = Copy(OsFizyczna);
            return b;
        }
    }

    /// <summary>
    /// Beneficjent - osoba fizyczna, klient instytucji obowiązanej, gdy zleceniodawca nim nie jest: dane według
    /// instytucji i dane pierwotne ze zlecenia (pełne albo uproszczone).
    /// </summary>
    public class BeneficjentOsFizycznaNie : PodmiotBase
    {
        [Disp(Name = "Dane skonsolidowane", Description = "Dane beneficjenta w zleceniu podane w formie uproszczonej.")]
        public bool DaneUproszczone { get; set; }
        public OsobaFizyczna OsFizDaneIO { get; set; } = new OsobaFizyczna();
        public DaneSkonsolidowane OsFizycznaDaneUproszczone { get; set; } = new DaneSkonsolidowane();
        public OsobaFizyczna OsFizycznaDanePelne { get; set; } = new OsobaFizyczna();
        public override bool JestZleceniodawca => false;
        public override string Name => NameOf(OsFizDaneIO);
        /// <summary>
        /// The institution's data for the person go into OsobaFizyczna. The order data go into a
        /// nested TPodmiot under DanePierwotne, which holds either simplified data or a full
        /// person.
        /// </summary>
        public override TPodmiot ToTr() => new TPodmiot
        {
            OsobaFizyczna = ToTr(OsFizDaneIO),
            DanePierwotne = DaneUproszczone ? new TPodmiot { DaneUproszczone = ToTr(OsFizycznaDaneUproszczone) } : new TPodmiot { OsobaFizyczna = ToTr(OsFizycznaDanePelne) },
        };
        public override object Clone()
        {
            var b = (BeneficjentOsFizycznaNie)MemberwiseClone();
            b.OsFizDaneIO = Copy(OsFizDaneIO);
            b.OsFizycznaDaneUproszczone = Copy(OsFizycznaDaneUproszczone);
            // All three parts are copied, including the one the flag currently leaves out, so the
            // copy can switch the flag independently of the original.
            b.OsFizycznaDanePelne = Copy(OsFizycznaDanePelne);
            return b;
        }
    }

    /// <summary>Beneficjent - osoba prawna (zleceniodawca jest klientem instytucji obowiązanej).</summary>
    public class BeneficjentOsPrawna : PodmiotBase
    {
        public OsobaPrawna OsPrawna { get; set; } = new OsobaPrawna();
        public override bool JestZleceniodawca => false;
        public override string Name => OsPrawna?.NazwaPodmiotu ?? "";
        public override TPodmiot ToTr() => new TPodmiot { OsobaPrawna = ToTr(OsPrawna) };
        public override object Clone()
        {
            var b = (BeneficjentOsPrawna)MemberwiseClone();
            b.OsPrawna = Copy(OsPrawna);
            return b;
        }
    }

    /// <summary>
    /// Beneficjent - osoba prawna, klient instytucji obowiązanej, gdy zleceniodawca nim nie jest: dane według
    /// instytucji i dane pierwotne ze zlecenia (pełne albo uproszczone).
    /// </summary>
    public class BeneficjentOsPrawnaNie : PodmiotBase
    {
        [Disp(Name = "Dane skonsolidowane", Description = "Dane beneficjenta w zleceniu podane w formie uproszczonej.")]
        public bool DaneUproszczone { get; set; }
        public OsobaPrawna OsPrawnaDaneIO { get; set; } = new OsobaPrawna();
        public DaneSkonsolidowane OsPrawnaDaneUproszczone { get; set; } = new DaneSkonsolidowane();
        public OsobaPrawna OsPrawnaDanePelne { get; set; } = new OsobaPrawna();
        public override bool JestZleceniodawca => false;
        public override string Name => OsPrawnaDaneIO?.NazwaPodmiotu ?? "";
        /// <summary>
        /// The institution's data go into OsobaPrawna, and the order data go into a nested TPodmiot
        /// under DanePierwotne.
        /// </summary>
        public override TPodmiot ToTr() => new TPodmiot
        {
            OsobaPrawna = ToTr(OsPrawnaDaneIO),
            DanePierwotne = DaneUproszczone ? new TPodmiot { DaneUproszczone = ToTr(OsPrawnaDaneUproszczone) } : new TPodmiot { OsobaPrawna = ToTr(OsPrawnaDanePelne) },
        };
        public override object Clone()
        {
            var b = (BeneficjentOsPrawnaNie)MemberwiseClone();
            b.OsPrawnaDaneIO = Copy(OsPrawnaDaneIO);
            b.OsPrawnaDaneUproszczone = Copy(OsPrawnaDaneUproszczone);
            // As for the natural person, all three parts are copied whatever the flag says.
            b.OsPrawnaDanePelne = Copy(OsPrawnaDanePelne);
            return b;
        }
    }

    /// <summary>Beneficjent podany danymi uproszczonymi.</summary>
    public class BeneficjentDaneSkonsolidowane : PodmiotBase
    {
        public DaneSkonsolidowane BeneficjentDaneUproszczone { get; set; } = new DaneSkonsolidowane();
        public override bool JestZleceniodawca => false;
        public override string Name => BeneficjentDaneUproszczone?.Nazwa ?? "";
        /// <summary>
        /// Only the simplified-data slot is filled.
        /// </summary>
        public override TPodmiot ToTr() => new TPodmiot { DaneUproszczone = ToTr(BeneficjentDaneUproszczone) };
        public override object Clone()
        {
            var b = (BeneficjentDaneSkonsolidowane)MemberwiseClone();
            b.BeneficjentDaneUproszczone = Copy(BeneficjentDaneUproszczone);
            return b;
        }
    }
}
