/*
 * Code dictionaries behind the coded fields of GIIF cards. The Typ string in a field's
 * DispAttribute names a GiiFDictList. TypDictionary finds that list from a lambda pointing at the
 * field, fills field descriptions from it, and looks up single entries by code or by name.
 * GiiFDict has two fixed instances, Transfer and Notarialny, filled by its static constructor;
 * both share the country, currency and document lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF
{
    /// <summary>Słownik GIIF jednego typu danych (Typ z atrybutu Disp pola): jego pozycje.</summary>
    public class GiiFDictList
    {
        public string Typ { get; set; } = "";
        /// <summary>
        /// Entries are stored as the non-generic ValueDesc; lookups keep only the
        /// ValueDesc&lt;T&gt; entries of the requested type.
        /// </summary>
        public List<ValueDesc> Values { get; set; } = new List<ValueDesc>();
    }

    /// <summary>Słowniki kodów według typu danych pola.</summary>
    public class TypDictionary
    {
        public List<GiiFDictList> List { get; } = new List<GiiFDictList>();

        /// <summary>Słownik pola (według Typ z jego atrybutu Disp), null gdy pole go nie ma.</summary>
        public GiiFDictList Find(LambdaExpression field)
        {
            // Strips conversions such as the boxing of a value-type member, so that the
            // MemberExpression underneath is reached.
            Expression body = field.Body;
            while (body is UnaryExpression u) body = u.Operand;
            string typ = (body as MemberExpression)?.Member.GetCustomAttribute<DispAttribute>()?.Typ;
            // Gives null for any other expression shape, a member without Disp, or an empty Typ.
            // If several lists share a Typ, the first one wins.
            return string.IsNullOrEmpty(typ) ? null : List.Find(x => x.Typ == typ);
        }

        /// <summary>Opis pola bez opisu uzupełnia pozycjami jego słownika (według Typ).</summary>
        public void UpdateDispAttribute(DispAttribute disp)
        {
            var l = string.IsNullOrEmpty(disp.Typ) ? null : List.Find(x => x.Typ == disp.Typ);
            // An existing description is kept. For example, a Disp with Typ TDyspozycja and no
            // Description gets "inne, osobiście, telefonicznie, elektronicznie, listownie".
            if (l != null && string.IsNullOrEmpty(disp.Description)) disp.Description = string.Join(", ", l.Values.Select(v => v.Name));
        }

        /// <summary>
        /// Pozycja słownika pola o kodzie (byName: o nazwie) value, ignoreCase: bez względu na wielkość liter;
        /// pusta pozycja gdy jej nie ma.
        /// </summary>
        public ValueDesc<T> FindValueDesc<T>(Expression<Func<ValueDesc<T>>> field, T value, bool byName = false, bool ignoreCase = false)
        {
            var c = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            // Both sides are compared as strings, so an int code 11 matches the value 11. Only
            // top-level entries are searched. For example, FindValueDesc(() => t.KodWaluty, "eur",
            // ignoreCase: true) returns the EUR entry, and byName with "paszport" returns the
            // entry with Value PA.
            var v = Find(field)?.Values.OfType<ValueDesc<T>>().FirstOrDefault(x => string.Equals(byName ? x.Name : Convert.ToString(x.Value), Convert.ToString(value), c));
            // Never returns null: a miss, or a field without a dictionary, gives a new entry whose
            // Value is an empty string for string codes and default(T) otherwise.
            return v ?? new ValueDesc<T> { Value = typeof(T) == typeof(string) ? (T)(object)"" : default(T) };
        }
    }

    /// <summary>Słowniki kodów GIIF raportu transakcji (Transfer) i transakcji notarialnej (Notarialny).</summary>
    public class GiiFDict : TypDictionary
    {
        public const string KodKraju = "TKodKraju";
        public const string KodWaluty = "TKodWaluty";
        public const string RodzajDokumentu = "TRodzajDokumentu";
        public const string RodzajTransakcji = "TRodzajTransakcji";
        public const string Dyspozycja = "TDyspozycja";
        public const string FormaOrganizacyjna = "TFormaOrganizacyjna";

        /// <summary>
        /// Both instances come from property initializers, which run before the static constructor
        /// body fills them.
        /// </summary>
        public static GiiFDict Transfer { get; } = new GiiFDict();
        public static GiiFDict Notarialny { get; } = new GiiFDict();

        /// <summary>Typy przedmiotu transakcji notarialnej (drzewo poziomów A-B); 7: inny, z opisem.</summary>
        private static List<ValueDesc> PrzedmiotTyp()
        {
            ValueDesc<int> V(int v, string n, params ValueDesc<int>[] pod) => new ValueDesc<int> { Value = v, Name = n, Values = pod.ToList() };
            return new List<ValueDesc>
            {
                V(1, "nieruchomość gruntowa", V(11, "zabudowana"), V(12, "niezabudowana")),
                V(2, "lokal", V(21, "mieszkalny"), V(22, "użytkowy")),
                V(7, "inny"),
            };
        }

        static GiiFDict()
        {
            var kraje = new GiiFDictList { Typ = KodKraju, Values = KodyPanstw.PL.Wszystkie.Select(k => (ValueDesc)new ValueDesc<string> { Value = k.Key, Name = k.Key + " - " + k.Value }).ToList() };
            var waluty = new GiiFDictList { Typ = KodWaluty, Values = "PLN EUR USD GBP CHF CNY".Split(' ').Select(k => (ValueDesc)new ValueDesc<string> { Value = k, Name = k }).ToList() };
            var dokumenty = new GiiFDictList { Typ = RodzajDokumentu, Values = new[] { "DO|dowód osobisty", "PA|paszport", "IN|inny dokument" }.Select(k => (ValueDesc)new ValueDesc<string> { Value = k.Split('|')[0], Name = k.Split('|')[1] }).ToList() };
            GiiFDictList Lista(string typ, params string[] kn) => new GiiFDictList { Typ = typ, Values = kn.Select(k => (ValueDesc)new ValueDesc<string> { Value = k.Split('|')[0], Name = k.Split('|')[1] }).ToList() };
            // The same kraje, waluty and dokumenty objects go into both instances, so a change to
            // one of these lists shows in both.
            Transfer.List.AddRange(new[] { kraje, waluty, dokumenty,
                Lista(RodzajTransakcji, "63|przekaz pieniężny", "95|transakcja walutowa"),
                Lista(Dyspozycja, "0|inne", "1|osobiście", "2|telefonicznie", "3|elektronicznie", "5|listownie"),
                Lista(FormaOrganizacyjna, "02|inna", "04|spółka cywilna", "05|spółka jawna", "06|spółka partnerska", "07|spółka komandytowa", "09|spółka z o.o.", "11|spółka akcyjna") });
            // Notarialny has no transaction-type, order-form or company-form lists, so Find for
            // such a field through Notarialny returns null.
            Notarialny.List.AddRange(new[] { kraje, waluty, dokumenty, new GiiFDictList { Typ = "TDanePrzedmiotu.IdSlPrzedmiotTypA", Values = PrzedmiotTyp() } });
        }
    }
}
