using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using FENLETEC.DataBase;

namespace FENLETEC.DB.Migrations
{
    /// <summary>
    /// Schemat bazy danych bieżącej wersji programu (zasób FENLETEC.Classes.Schema.fenletec_schema.sql).
    /// Plik dzieli się na sekcje "-- @wersja X"; nowa baza wykonuje wszystkie polecenia, krok
    /// aktualizacji do wersji X uzupełnia tabele i kolumny sekcji X (bez usuwania danych).
    /// </summary>
    public static class Schema
    {
        public const string ResourceName = "FENLETEC.Classes.Schema.fenletec_schema.sql";

        /// <summary>Tekst skryptu SQL.</summary>
        public static string Script()
        {
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName))
            using (StreamReader r = new StreamReader(s, System.Text.Encoding.UTF8))
            {
                return r.ReadToEnd();
            }
        }

        /// <summary>Polecenia skryptu pogrupowane według sekcji wersji.</summary>
        private static List<KeyValuePair<string, string>> Statements()
        {
            List<KeyValuePair<string, string>> result = new List<KeyValuePair<string, string>>();
            string wersja = "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (string line in Script().Replace("\r", "").Split('\n'))
            {
                string l = line.TrimEnd();
                if (sb.Length == 0 && l.StartsWith("-- @wersja")) { wersja = l.Substring(10).Trim(); continue; }
                if (sb.Length == 0 && (l.Length == 0 || l.StartsWith("--"))) continue;
                sb.AppendLine(l);
                if (l.EndsWith(";"))
                {
                    result.Add(new KeyValuePair<string, string>(wersja, sb.ToString().Trim().TrimEnd(';')));
                    sb.Clear();
                }
            }
            return result;
        }

        /// <summary>Wszystkie polecenia tworzące tabele.</summary>
        public static Queries Create()
        {
            Queries q = new Queries();
            foreach (var s in Statements()) q.Add(s.Value);
            return q;
        }

        /// <summary>
        /// Polecenia uzupełniające sekcji wersji: każda tabela powstaje, jeśli jej brak,
        /// a w istniejącej dochodzą brakujące kolumny. Sekcja bez poleceń daje pustą listę.
        /// </summary>
        public static Queries Ensure(string wersja)
        {
            Queries q = new Queries();
            foreach (var s in Statements())
            {
                if (s.Key != wersja) continue;
                q.AddRange(EnsureTable(s.Value));
            }
            return q;
        }

        /// <summary>Polecenie CREATE TABLE IF NOT EXISTS tabeli ze schematu ("" gdy jej nie ma).</summary>
        public static string CreateTableIfNotExists(string tabela)
        {
            foreach (var s in Statements())
            {
                Match m = Regex.Match(s.Value, @"^CREATE TABLE `([^`]+)`");
                if (m.Success && string.Equals(m.Groups[1].Value, tabela, StringComparison.OrdinalIgnoreCase))
                    return "CREATE TABLE IF NOT EXISTS" + s.Value.Substring("CREATE TABLE".Length);
            }
            return "";
        }

        private static Queries EnsureTable(string createTable)
        {
            Queries q = new Queries();
            Match m = Regex.Match(createTable, @"^CREATE TABLE `([^`]+)`");
            if (!m.Success) { q.Add(createTable); return q; }
            string tabela = m.Groups[1].Value;
            q.Add("CREATE TABLE IF NOT EXISTS" + createTable.Substring("CREATE TABLE".Length));
            foreach (string line in createTable.Split('\n'))
            {
                string l = line.Trim().TrimEnd(',');
                if (!l.StartsWith("`")) continue;
                if (l.Contains("AUTO_INCREMENT")) continue;
                q.Add("ALTER TABLE `" + tabela + "` ADD COLUMN IF NOT EXISTS " + l);
            }
            return q;
        }

        /// <summary>
        /// Tworzy bazę (gdy jej brak) z tabelami i danymi startowymi. Połączenie bd musi mieć
        /// prawo tworzenia baz; zwraca false przy błędzie (opis w bd.LastError).
        /// </summary>
        public static bool CreateDatabase(BD bd, string database, Queries daneStartowe)
        {
            string name = "`" + database.Replace("`", "``") + "`";
            Queries q = new Queries();
            q.Add("CREATE DATABASE IF NOT EXISTS " + name + " CHARACTER SET utf8 COLLATE utf8_polish_ci");
            q.Add("USE " + name);
            q.AddRange(Create());
            if (daneStartowe != null) q.AddRange(daneStartowe);
            return bd.ExNonQuery(q, 120) != -2;
        }
    }
}
