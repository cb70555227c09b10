using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENLETEC.Classes.DataBase;
using FENLETEC.DataBase;

namespace FENLETEC.Classes
{
    /// <summary>
    /// A repertory number "[prefix ]number[/sub-number]/year" read from its text: Number is the
    /// number within the year (0 when the text has none).
    /// </summary>
    public class RepertoriumNumber
    {
        public int Number { get; }
        public int Year { get; }

        public RepertoriumNumber(string text)
        {
            string[] parts = (text ?? "").Split('/');
            int n;
            if (parts.Length > 1 && int.TryParse(parts[parts.Length - 1].Trim(), out n)) Year = n;
            string first = new string(parts[0].Where(char.IsDigit).ToArray());
            if (int.TryParse(first, out n)) Number = n;
        }
    }

    /// <summary>
    /// The data of one repertory entry as listed in the repertory book and the removal dialog.
    /// </summary>
    public class OperationData
    {
        public long IdCzynnosci { get; set; }
        public long IdUslugodawcy { get; set; }
        public string NumerRepertorium { get; set; } = "";
        public int NumerAktu { get; set; }
        public DateTime DataCzynnosci { get; set; }
        public string Strony { get; set; } = "";
        public string Tresc { get; set; } = "";
        public string Tytul { get; set; } = "";
        public string Uwagi { get; set; } = "";
        public string Status { get; set; } = "";
    }

    /// <summary>
    /// One repertory entry.
    /// </summary>
    public class RepertoriumOperationData
    {
        public OperationData Data { get; } = new OperationData();

        internal static RepertoriumOperationData FromRow(DataRow r)
        {
            var o = new RepertoriumOperationData();
            o.Data.IdCzynnosci = Convert.ToInt64(r["id_czynnosci"]);
            o.Data.IdUslugodawcy = Convert.ToInt64(r["id_uslugodawcy"]);
            o.Data.NumerRepertorium = Convert.ToString(r["numer_repertorium"]);
            o.Data.NumerAktu = Convert.ToInt32(r["numer_aktu"]);
            o.Data.DataCzynnosci = Convert.ToDateTime(r["data"]);
            o.Data.Strony = Convert.ToString(r["strony"]);
            o.Data.Tresc = Convert.ToString(r["tresc"]);
            o.Data.Tytul = Convert.ToString(r["tytul"]);
            o.Data.Uwagi = Convert.ToString(r["uwagi"]);
            o.Data.Status = Convert.ToString(r["status"]);
            return o;
        }

        /// <summary>
        /// The queries that remove the entries with these ids, with their fees and links.
        /// </summary>
        internal static Queries Delete(IEnumerable<long> ids)
        {
            var q = new Queries();
            string list = string.Join(",", ids.Select(i => i.ToString()));
            if (list.Length == 0) return q;
            q.Add("DELETE FROM klient_archiwum WHERE id_klienta IN (SELECT id_klienta FROM powiazanie_czynnosc_klient WHERE id_czynnosci IN (" + list + "))");
            foreach (string t in new[] { "powiazanie_czynnosc_klient", "powiazanie_czynnosc_rodzaj", "powiazanie_czynnosc_wypis", "powiazanie_czynnosc_dokument", "oplata", "czynnosc" })
                q.Add("DELETE FROM " + t + " WHERE id_czynnosci IN (" + list + ")");
            q.Add("DELETE FROM powiazanie_czynnosc_wypis WHERE id_wypisu IN (" + list + ")");
            return q;
        }
    }

    /// <summary>
    /// Repertory entries in repertory order.
    /// </summary>
    public class RepertoriumOperations : List<RepertoriumOperationData>
    {
        const string Entries = "SELECT * FROM czynnosc WHERE status NOT IN ('SZABLON','GIIF') ";

        /// <summary>
        /// The entries from the one numbered from to the one numbered to (both included, in the
        /// order they were entered).
        /// </summary>
        public static RepertoriumOperations Create(string from, string to)
        {
            var result = new RepertoriumOperations();
            DataTable ids = Sql.Table("SELECT id_czynnosci FROM czynnosc WHERE numer_repertorium IN (@od, @do) AND status NOT IN ('SZABLON','GIIF')", "@od", from, "@do", to);
            if (ids.Rows.Count == 0) return result;
            long min = ids.Rows.Cast<DataRow>().Min(r => Convert.ToInt64(r[0]));
            long max = ids.Rows.Cast<DataRow>().Max(r => Convert.ToInt64(r[0]));
            foreach (DataRow r in Sql.Table(Entries + "AND id_czynnosci BETWEEN @min AND @max ORDER BY id_czynnosci", "@min", min, "@max", max).Rows)
                result.Add(RepertoriumOperationData.FromRow(r));
            return result;
        }

        /// <summary>
        /// Today's entries (those not yet closed with the day).
        /// </summary>
        public static RepertoriumOperations CreateToday()
        {
            var result = new RepertoriumOperations();
            foreach (DataRow r in Sql.Table(Entries + "AND status = 'DZISIEJSZY' ORDER BY id_czynnosci").Rows)
                result.Add(RepertoriumOperationData.FromRow(r));
            return result;
        }

        /// <summary>
        /// The entries of one day.
        /// </summary>
        public static RepertoriumOperations Create(DateTime day)
        {
            var result = new RepertoriumOperations();
            foreach (DataRow r in Sql.Table(Entries + "AND data = @d ORDER BY id_czynnosci", "@d", day.Date).Rows)
                result.Add(RepertoriumOperationData.FromRow(r));
            return result;
        }

        public Queries Delete()
        {
            return RepertoriumOperationData.Delete(this.Select(o => o.Data.IdCzynnosci));
        }
    }

    /// <summary>
    /// An act with the entries that are its copies (wypisy).
    /// </summary>
    public class OperationGroupData
    {
        public List<RepertoriumOperationData> Operations { get; } = new List<RepertoriumOperationData>();
        public int Count => Operations.Count;
        public RepertoriumOperationData this[int index] => Operations[index];
    }

    /// <summary>
    /// Repertory entries grouped: each act with the entries of its copies.
    /// </summary>
    public class RepertoriumGroups : List<OperationGroupData>
    {
        static RepertoriumGroups Group(RepertoriumOperations operations)
        {
            var result = new RepertoriumGroups();
            if (operations.Count == 0) return result;
            var parent = new Dictionary<long, long>();
            foreach (DataRow r in Sql.Table("SELECT id_czynnosci, id_wypisu FROM powiazanie_czynnosc_wypis WHERE id_wypisu BETWEEN @min AND @max",
                "@min", operations.Min(o => o.Data.IdCzynnosci), "@max", operations.Max(o => o.Data.IdCzynnosci)).Rows)
                parent[Convert.ToInt64(r[1])] = Convert.ToInt64(r[0]);
            var byAct = new Dictionary<long, OperationGroupData>();
            foreach (RepertoriumOperationData o in operations)
            {
                long act;
                OperationGroupData g;
                if (parent.TryGetValue(o.Data.IdCzynnosci, out act) && byAct.TryGetValue(act, out g))
                {
                    g.Operations.Add(o);
                    continue;
                }
                g = new OperationGroupData();
                g.Operations.Add(o);
                byAct[o.Data.IdCzynnosci] = g;
                result.Add(g);
            }
            return result;
        }

        public static RepertoriumGroups Create(string from, string to)
        {
            return Group(RepertoriumOperations.Create(from, to));
        }

        public static RepertoriumGroups Create(DateTime day)
        {
            return Group(RepertoriumOperations.Create(day));
        }

        public static RepertoriumGroups CreateToday()
        {
            return Group(RepertoriumOperations.CreateToday());
        }

        public Queries Delete()
        {
            return RepertoriumOperationData.Delete(this.SelectMany(g => g.Operations).Select(o => o.Data.IdCzynnosci));
        }
    }
}
