using System;
using System.Data;
using System.Text;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.DataIntegrity
{
    /// <summary>
    /// Checks of the repertory before the day or the program is closed. Each check gives true
    /// when nothing is wrong, else false and a message listing what was found.
    /// </summary>
    public static class DataIntegrity
    {
        /// <summary>
        /// The acts of the current repertory day: each has a notary, a kind and a title.
        /// </summary>
        public static bool RepertoriumCloseDayIntegrityCheck(out string message)
        {
            DateTime dzien = OstatnieId.CurrentData().DataRepertorium.Date;
            var sb = new StringBuilder();
            CheckActs(sb, "c.data = @p", dzien);
            message = sb.ToString();
            return sb.Length == 0;
        }

        /// <summary>
        /// The acts of the current year (as in the day check) and the repertory numbers of the
        /// year: none given twice.
        /// </summary>
        public static bool RepertoriumCloseApplicationIntegrityCheck(out string message)
        {
            int rok = OstatnieId.CurrentData().DataRepertorium.Year;
            var sb = new StringBuilder();
            CheckActs(sb, "YEAR(c.data) = @p", rok);
            DataTable dt = Sql.Table("SELECT numer_repertorium, COUNT(*) FROM czynnosc WHERE YEAR(data) = @p" +
                " AND status NOT IN ('SZABLON','GIIF') AND numer_repertorium <> '' GROUP BY numer_repertorium HAVING COUNT(*) > 1", "@p", rok);
            foreach (DataRow r in dt.Rows)
                sb.AppendLine("Numer repertorium " + r[0] + " występuje " + r[1] + " razy.");
            message = sb.ToString();
            return sb.Length == 0;
        }

        static void CheckActs(StringBuilder sb, string where, object p)
        {
            string acts = "FROM czynnosc c WHERE " + where + " AND c.status NOT IN ('SZABLON','GIIF') ";
            foreach (DataRow r in Sql.Table("SELECT c.numer_repertorium " + acts + "AND c.id_uslugodawcy = 0", "@p", p).Rows)
                sb.AppendLine("Czynność " + r[0] + " nie ma przypisanego notariusza.");
            foreach (DataRow r in Sql.Table("SELECT c.numer_repertorium " + acts + "AND NOT EXISTS (SELECT 1 FROM powiazanie_czynnosc_rodzaj p WHERE p.id_czynnosci = c.id_czynnosci)", "@p", p).Rows)
                sb.AppendLine("Czynność " + r[0] + " nie ma przypisanego rodzaju czynności.");
            foreach (DataRow r in Sql.Table("SELECT c.numer_repertorium " + acts + "AND TRIM(IFNULL(c.tytul,'')) = ''", "@p", p).Rows)
                sb.AppendLine("Czynność " + r[0] + " nie ma tytułu.");
        }
    }
}
