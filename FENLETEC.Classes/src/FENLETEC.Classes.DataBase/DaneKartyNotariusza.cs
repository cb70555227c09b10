using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// The GIIF counters of a service provider for a year (kept as text lines "rok:klucz=wartość"
    /// in dane_karty_notariusza.dane): the last card number, file number and registration number
    /// given in that year.
    /// </summary>
    public class DaneKartyNotariusza
    {
        long idUslugodawcy;
        int rok;
        Dictionary<string, string> dane = new Dictionary<string, string>();

        public int NumerKarty { get; private set; }
        public int NumerPliku { get; private set; }
        public long NumerRejestracji { get; private set; }

        static Dictionary<string, string> Read(long idUslugodawcy)
        {
            var d = new Dictionary<string, string>();
            object o = Sql.Scalar("SELECT dane FROM dane_karty_notariusza WHERE id_uslugodawcy = @u ORDER BY id_danych LIMIT 1", "@u", idUslugodawcy);
            foreach (string linia in ((o as string) ?? "").Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = linia.IndexOf('=');
                if (i > 0)
                    d[linia.Substring(0, i)] = linia.Substring(i + 1);
            }
            return d;
        }

        static long Get(Dictionary<string, string> d, int rok, string klucz)
        {
            string v;
            long n;
            return d.TryGetValue(rok + ":" + klucz, out v) && long.TryParse(v, out n) ? n : 0;
        }

        /// <summary>
        /// Reads the counters of the provider for the year of the date.
        /// </summary>
        public void Load(DateTime data, long idUslugodawcy)
        {
            this.idUslugodawcy = idUslugodawcy;
            rok = data.Year;
            dane = Read(idUslugodawcy);
            // the next free card number: cards of a year are numbered from 1
            NumerKarty = Math.Max(1, (int)Get(dane, rok, "karta"));
            NumerPliku = (int)Get(dane, rok, "plik");
            NumerRejestracji = Get(dane, rok, "rejestracja");
        }

        public void UpdateNumerKarty(int ile) { NumerKarty += ile; }
        public void UpdateNumerPliku(int ile) { NumerPliku += ile; }
        public void DecrementNumerRejestracji() { if (NumerRejestracji > 0) NumerRejestracji--; }

        public void Save()
        {
            dane[rok + ":karta"] = NumerKarty.ToString();
            dane[rok + ":plik"] = NumerPliku.ToString();
            dane[rok + ":rejestracja"] = NumerRejestracji.ToString();
            string tekst = string.Join("\n", dane.Select(kv => kv.Key + "=" + kv.Value));
            if (Convert.ToInt64(Sql.Scalar("SELECT COUNT(*) FROM dane_karty_notariusza WHERE id_uslugodawcy = @u", "@u", idUslugodawcy)) == 0)
                Sql.NonQuery("INSERT INTO dane_karty_notariusza (id_uslugodawcy, dane) VALUES (@u, @d)", "@u", idUslugodawcy, "@d", tekst);
            else
                Sql.NonQuery("UPDATE dane_karty_notariusza SET dane = @d WHERE id_uslugodawcy = @u", "@u", idUslugodawcy, "@d", tekst);
        }

        /// <summary>
        /// Drops the changes made since Load.
        /// </summary>
        public void Abort()
        {
            Load(new DateTime(rok == 0 ? DateTime.Today.Year : rok, 1, 1), idUslugodawcy);
        }

        /// <summary>The next file number of the provider in the year of the date.</summary>
        public static int PobierzNumerPliku(DateTime data, long idUslugodawcy)
        {
            return (int)Get(Read(idUslugodawcy), data.Year, "plik") + 1;
        }

        /// <summary>
        /// The next registration number of the provider in the year of the date: above the
        /// stored counter and above every number the provider's cards of that year carry.
        /// </summary>
        public static long PobierzNumerRejestracji(DateTime data, long idUslugodawcy)
        {
            object o = Sql.Scalar("SELECT MAX(CAST(k.numer_rejestracji_transakcji AS UNSIGNED)) FROM karta_transakcji k INNER JOIN czynnosc c ON c.id_czynnosci = k.id_czynnosci " +
                "WHERE c.id_uslugodawcy = @u AND YEAR(k.data_rejestracji_transakcji) = @r", "@u", idUslugodawcy, "@r", data.Year);
            long zKart = o == null || o is DBNull ? 0 : Convert.ToInt64(o);
            return Math.Max(Get(Read(idUslugodawcy), data.Year, "rejestracja"), zKart) + 1;
        }
    }
}
