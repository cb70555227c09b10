/*
 * Builds lists of clients either through NHibernate (every current client, by number) or from a
 * DataTable of klient rows. It also turns a list into SQL inserts that number the clients from the
 * shared OstatnieId counter. Save only builds the queries and writes nothing until the caller runs
 * them; the counter object keeps any lock it holds until its own Save or Abort.
 */
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.DataBase;
using NHibernate;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>Lista klientów (tabela klient) z zapisem pod kolejnymi numerami.</summary>
    public class ListaKlientow : List<Klient>
    {
        /// <summary>Wszyscy klienci w kolejności numerów.</summary>
        public static ListaKlientow Create()
        {
            ListaKlientow l = new ListaKlientow();
            // The session is opened for this one query and then disposed; archived clients are
            // filtered out in memory, after the ordered list has loaded.
            using (ISession s = FENLETEC.Classes.FluNH.FluDB.NotarisFDB.SesionFactory.OpenSession())
                l.AddRange(s.QueryOver<Klient>().OrderBy(k => k.IdKlienta).Asc.List().Where(k => !(k is KlientArchiwum)));
            return l;
        }

        /// <summary>Klienci z wierszy zapytania o tabelę klient, w kolejności wierszy.</summary>
        public static ListaKlientow Create(System.Data.DataTable wiersze)
        {
            ListaKlientow l = new ListaKlientow();
            foreach (System.Data.DataRow r in wiersze.Rows)
                l.Add(Klient.GetById(System.Convert.ToInt64(r["id_klienta"])));
            return l;
        }

        private static string T(string v)
        {
            // Escapes the value and wraps it in single quotes; null becomes ''.
            return "'" + Convertions.StringToMysqlString(v ?? "") + "'";
        }

        /// <summary>
        /// Zapytania dopisujące klientów pod kolejnymi numerami z licznika ostatnie.IdKlienta
        /// (licznik przesuwa się o każdego klienta; ostatnie zapytanie zapisuje go w ostatnie_id).
        /// </summary>
        public Queries Save(OstatnieId ostatnie)
        {
            Queries q = new Queries();
            foreach (Klient k in this)
            {
                // Numbers follow list order: with the counter at 40 and three clients, they get
                // 40, 41 and 42, and the counter ends at 43.
                k.IdKlienta = ostatnie.IdKlienta;
                ostatnie.UpdateIdKlienta();
                q.Add("INSERT INTO klient (id_klienta, typ, imie, nazwisko, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, " +
                      "miejscowosc, kraj, obywatelstwo, mail, rodzaj, tel, fax, nip, pesel, regon, rodzaj_dokumentu_tozsamosci, " +
                      "numer_dokumentu_tozsamosci, numer_konta, numer_rejestru_sadowego, numer_swift, opis, dodatkowe_informacje, " +
                      "komentarz, walidacja) VALUES (" + k.IdKlienta + ", " + string.Join(", ", new[] {
                          T(k.Typ), T(k.Imie), T(k.Nazwisko), T(k.Nazwa), T(k.Ulica), T(k.NumerDomu), T(k.NumerLokalu), T(k.KodPocztowy),
                          T(k.Miejscowosc), T(k.Kraj), T(k.Obywatelstwo), T(k.Mail), k.Rodzaj.ToString(), T(k.Tel), T(k.Fax), T(k.NIP),
                          T(k.Pesel), T(k.Regon), T(k.RodzajDokumentu), T(k.NumerDokumentu), T(k.NumerKonta), T(k.NumerRejestruSadowego),
                          T(k.NumerSwift), T(k.Opis), T(k.DodatkoweInformacje), T(k.Komentarz), T(k.Walidacja) }) + ")");
            }
            // Stores the counter as it stands after the last client, 43 in that example, which is
            // the next free number.
            q.Add("UPDATE ostatnie_id SET id_klienta = " + ostatnie.IdKlienta);
            return q;
        }
    }
}
