using System.IO;
using System.Reflection;
using FENLETEC.DataBase;

namespace FENLETEC.DB.Migrations
{
    /// <summary>
    /// Schemat bazy danych w bieżącej wersji programu z danymi startowymi
    /// (zasób FENLETEC.Classes.Schema.fenletec_schema.sql).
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

        /// <summary>Polecenia skryptu (rozdzielone średnikiem na końcu linii).</summary>
        public static Queries Create()
        {
            Queries result = new Queries();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (string line in Script().Replace("\r", "").Split('\n'))
            {
                string l = line.TrimEnd();
                if (sb.Length == 0 && (l.Length == 0 || l.StartsWith("--"))) continue;
                sb.AppendLine(l);
                if (l.EndsWith(";"))
                {
                    result.Add(sb.ToString().Trim().TrimEnd(';'));
                    sb.Clear();
                }
            }
            if (sb.ToString().Trim().Length > 0) result.Add(sb.ToString().Trim());
            return result;
        }

        /// <summary>
        /// Tworzy bazę (gdy jej brak) i zakłada w niej wszystkie tabele z danymi startowymi.
        /// Połączenie bd musi mieć prawo tworzenia baz; zwraca false przy błędzie.
        /// </summary>
        public static bool CreateDatabase(BD bd, string database)
        {
            string name = "`" + database.Replace("`", "``") + "`";
            Queries q = new Queries();
            q.Add("CREATE DATABASE IF NOT EXISTS " + name + " CHARACTER SET utf8 COLLATE utf8_polish_ci");
            q.Add("USE " + name);
            q.AddRange(Create());
            return bd.ExNonQuery(q, 120) != -2;
        }
    }
}
