using System;
using FENLETEC.DataBase;
using FENLETEC.DB.Migrations;

namespace FENLETEC.Classes.DBQueries
{
    /// <summary>Tabela klient_archiwum w kroku 2.2.0: kopia układu tabeli klient z kolumną walidacja.</summary>
    public sealed class CreateKlientArchiwumTable : DataBaseQueries
    {
        public CreateKlientArchiwumTable()
        {
            queries = new Queries(new[] {
                "CREATE TABLE IF NOT EXISTS Klient_archiwum LIKE Klient",
                "ALTER TABLE Klient_archiwum ADD COLUMN IF NOT EXISTS walidacja CHAR(1) NOT NULL DEFAULT '!'" });
        }

        public static Queries Create()
        {
            return new CreateKlientArchiwumTable().Queries;
        }
    }

    /// <summary>Tabela stawek VAT (podatek_stawki) i stawki domyślne.</summary>
    public sealed class CreatePodatekStawkiTable : DataBaseQueries
    {
        public CreatePodatekStawkiTable()
        {
            queries = new Queries(new[] { Schema.CreateTableIfNotExists("podatek_stawki") });
        }

        public static Queries Create()
        {
            return new CreatePodatekStawkiTable().Queries;
        }

        /// <summary>
        /// Stawki domyślne: 1 zw, 2 np, 3 0%, 4 5%, 5 8%, 6 22%, 7 23% (id 6 to stawka, którą krok
        /// 2.8.0 nadaje dawnym pozycjom; JPK_VAT bierze sprzedaż ze stawek 5, 6 i 7).
        /// </summary>
        public static Queries InsertDefault()
        {
            return new Queries(new[] {
                "INSERT IGNORE INTO podatek_stawki (id_stawki, nazwa, nazwa_skr, stawka, aktywna) VALUES " +
                "(1, 'zwolniony', 'zw', 0, 1), (2, 'nie podlega', 'np', 0, 1), (3, 'stawka 0%', '0%', 0, 1), " +
                "(4, 'stawka 5%', '5%', 5, 1), (5, 'stawka 8%', '8%', 8, 1), (6, 'stawka 22%', '22%', 22, 0), " +
                "(7, 'stawka 23%', '23%', 23, 1)" });
        }
    }

    /// <summary>Konta serwera programu i ich prawa.</summary>
    public static class CreateMySQLTable
    {
        /// <summary>
        /// Zakłada konta fenletec (prawa do bazy database) i admin (wszystkie bazy); wykonuje je
        /// połączenie z prawem tworzenia kont (root).
        /// </summary>
        public static Queries CreatePrivilages(string database)
        {
            string db = "`" + (database ?? "").Replace("`", "``") + "`.*";
            Queries q = new Queries();
            foreach (DB.DBSysUsers u in new[] { DB.DBSysUsers.User, DB.DBSysUsers.Admin })
            {
                string name = DB.BD.SysUserName(u), pass = DB.BD.SysUserPassword(u);
                foreach (string host in new[] { "%", "localhost" })
                {
                    q.Add("CREATE USER IF NOT EXISTS '" + name + "'@'" + host + "' IDENTIFIED BY '" + pass + "'");
                    q.Add(u == DB.DBSysUsers.Admin
                        ? "GRANT ALL PRIVILEGES ON *.* TO '" + name + "'@'" + host + "' WITH GRANT OPTION"
                        : "GRANT ALL PRIVILEGES ON " + db + " TO '" + name + "'@'" + host + "'");
                }
            }
            q.Add("FLUSH PRIVILEGES");
            return q;
        }
    }

    /// <summary>
    /// Kody wydziałów ksiąg wieczystych (tabela numerwydzialukw). Dane wczytuje się z pliku
    /// WydzialyKW.csv w katalogu ustawień programu, kolumny jak w tabeli:
    /// Kod;Num1;Num2;Nazwa;Ulica;NrDomu;NrLokalu;Miasto;KodPocztowy;Miasto2;NumerRzymski.
    /// </summary>
    public static class NumerWydzialuKW
    {
        public static string Query_CreateTeable()
        {
            return Schema.CreateTableIfNotExists("numerwydzialukw");
        }

        public static bool Update()
        {
            string plik = System.IO.Path.Combine(Configuration.RepertoriumConfiguration.SavePath, "WydzialyKW.csv");
            if (!System.IO.File.Exists(plik))
            {
                SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Info, "Brak pliku wydziałów KW " + plik);
                return false;
            }
            string[] kolumny = { "Kod", "Num1", "Num2", "Nazwa", "Ulica", "NrDomu", "NrLokalu", "Miasto", "KodPocztowy", "Miasto2", "NumerRzymski" };
            DB.BD.SExNonQuery("DELETE FROM numerwydzialukw");
            foreach (string line in System.IO.File.ReadAllLines(plik, System.Text.Encoding.UTF8))
            {
                string[] f = line.Split(';');
                if (f.Length < kolumny.Length || f[0] == "Kod") continue;
                var p = new System.Collections.Generic.Dictionary<string, object>();
                for (int i = 0; i < kolumny.Length; i++) p["@" + kolumny[i]] = f[i].Trim();
                p["@NazwaIdx"] = TextTools.StringUtils.RemoveAccentLower(f[3].Trim());
                if (DB.BD.SBD.ExNonQuery("INSERT INTO numerwydzialukw (" + string.Join(", ", kolumny) + ", NumerId, AktywneOd, AktywneDo, NazwaIdx) VALUES (@" +
                    string.Join(", @", kolumny) + ", 0, '1990-01-01', '9999-12-31', @NazwaIdx)", p) == -2) return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Nowa baza w bieżącej wersji: tabele ze schematu i dane startowe (rodzaje czynności,
    /// stawki VAT, pytania ankiet, liczniki, wpis wersji).
    /// </summary>
    public static class CreateDataBase
    {
        public static Queries DaneStartowe()
        {
            Queries q = new Queries();
            Queries rodzaje = CreateRodzajTable.Create();
            rodzaje.RemoveRange(0, CreateRodzajTable.CreateTableQueries().Count);
            q.AddRange(rodzaje);
            q.AddRange(CreateRodzajTable.UpdateTable2_8_10Queries());
            q.AddRange(CreateRodzajTable.UpdateTable3_5_5Queries());
            q.AddRange(CreatePodatekStawkiTable.InsertDefault());
            q.AddRange(XPO.Database.XPAnkietaPytanie.SQL_Pytania());
            q.Add("INSERT INTO ostatnie_id (data_repertorium) VALUES ('" + DateTime.Today.ToString("yyyy-MM-dd") + "')");
            q.Add(new DataBase.Informacja(DateTime.Now, AKTVersion.ActualVersion, "Utworzenie bazy danych w wersji " + AKTVersion.ActualVersion, "System", "Nowa baza").Save());
            return q;
        }

        /// <summary>Tworzy bazę o podanej nazwie na serwerze połączenia bd.</summary>
        public static bool Create(DB.BD bd, string database)
        {
            return Schema.CreateDatabase(bd, database, DaneStartowe());
        }
    }
}
