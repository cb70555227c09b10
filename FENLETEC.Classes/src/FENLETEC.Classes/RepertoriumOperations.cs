using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.FluNH;
using FENLETEC.DataBase;
using NHibernate;

namespace FENLETEC.Classes
{
    /// <summary>
    /// One entry of the repertory as the repertory book and the removal of entries read it.
    /// </summary>
    public class OperationData
    {
        public long IdCzynnosci { get; set; }
        public long IdUslugodawcy { get; set; }
        public long IdZastUslugodawcy { get; set; }
        public long IdReferentaCzynnosci { get; set; }
        public string NumerRepertorium { get; set; } = "";
        public DateTime DataCzynnosci { get; set; }
        public long NumerAktu { get; set; }
        public string Strony { get; set; } = "";
        public string Tresc { get; set; } = "";
        public string Tytul { get; set; } = "";
        public string Uwagi { get; set; } = "";
        public string Status { get; set; } = "";

        internal static OperationData Create(DataRow r)
        {
            return new OperationData
            {
                IdCzynnosci = Sql.L(r, "id_czynnosci"), IdUslugodawcy = Sql.L(r, "id_uslugodawcy"), IdZastUslugodawcy = Sql.L(r, "id_zast_not"),
                IdReferentaCzynnosci = Sql.L(r, "id_ref_czy"), NumerRepertorium = Sql.S(r, "numer_repertorium"), DataCzynnosci = Sql.D(r, "data", DateTime.MinValue),
                NumerAktu = Sql.L(r, "numer_aktu"), Strony = Sql.S(r, "strony"), Tresc = Sql.S(r, "tresc"), Tytul = Sql.S(r, "tytul"),
                Uwagi = Sql.S(r, "uwagi"), Status = Sql.S(r, "status"),
            };
        }

        /// <summary>
        /// Year and number within the year, for ordering by repertory number.
        /// </summary>
        internal long Klucz
        {
            get
            {
                var n = new NumerRepertorium(NumerRepertorium);
                long rok, numer;
                long.TryParse(n.Rok, out rok);
                long.TryParse(n.Numer, out numer);
                return rok * 100000000L + numer;
            }
        }
    }

    /// <summary>
    /// An entry of the repertory with its fees.
    /// </summary>
    public class RepertoriumOperationData
    {
        public OperationData Data { get; set; } = new OperationData();
        public ListaOplat Prices { get; set; } = new ListaOplat();
    }

    /// <summary>
    /// Entries of the repertory (acts entered today or archived), in repertory order.
    /// </summary>
    public class RepertoriumOperations : List<RepertoriumOperationData>
    {
        internal const string WRepertorium = "status IN ('DZISIEJSZY','ARCHIWUM')";

        internal static RepertoriumOperations Read(string where, params object[] args)
        {
            var lista = new RepertoriumOperations();
            DataTable dt = Sql.Table("SELECT * FROM czynnosc WHERE " + WRepertorium + " AND " + where, args);
            var dane = dt.Rows.Cast<DataRow>().Select(OperationData.Create).OrderBy(o => o.Klucz).ToList();
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                foreach (OperationData d in dane)
                    lista.Add(new RepertoriumOperationData { Data = d, Prices = new ListaOplat(Oplata.GetByIdCzynnosci(d.IdCzynnosci, s)) });
            }
            return lista;
        }

        /// <summary>
        /// The entries of the days from..to; a notary, deputy or clerk id above 0 keeps only
        /// their entries.
        /// </summary>
        public static RepertoriumOperations Create(DateTime od, DateTime doData, long idNotariusza = 0, long idZastepcy = 0, long idReferenta = 0)
        {
            return Read("data >= @od AND data <= @do AND (@n = 0 OR id_uslugodawcy = @n) AND (@z = 0 OR id_zast_not = @z) AND (@r = 0 OR id_ref_czy = @r)",
                "@od", od.Date, "@do", doData.Date, "@n", idNotariusza, "@z", idZastepcy, "@r", idReferenta);
        }

        /// <summary>
        /// The entries with repertory numbers from..to (both included).
        /// </summary>
        public static RepertoriumOperations Create(string numerOd, string numerDo)
        {
            long od = new OperationData { NumerRepertorium = numerOd }.Klucz, dd = new OperationData { NumerRepertorium = numerDo }.Klucz;
            var lista = new RepertoriumOperations();
            var rok = new NumerRepertorium(numerOd).Rok;
            lista.AddRange(Read("RIGHT(numer_repertorium, 4) >= @r", "@r", rok).Where(o => o.Data.Klucz >= Math.Min(od, dd) && o.Data.Klucz <= Math.Max(od, dd)));
            return lista;
        }

        /// <summary>
        /// Removes the entries with their fees, parties, kinds and copy links at once (the batch
        /// returned holds nothing more).
        /// </summary>
        public Queries Delete()
        {
            foreach (RepertoriumOperationData o in this)
                Usun(o.Data.IdCzynnosci);
            return new Queries();
        }

        internal static void Usun(long id)
        {
            Sql.NonQuery("DELETE FROM oplata WHERE id_czynnosci = @id", "@id", id);
            Sql.NonQuery("DELETE k FROM klient_archiwum k INNER JOIN powiazanie_czynnosc_klient p ON p.id_klienta = k.id_klienta WHERE p.id_czynnosci = @id", "@id", id);
            Sql.NonQuery("DELETE FROM powiazanie_czynnosc_klient WHERE id_czynnosci = @id", "@id", id);
            Sql.NonQuery("DELETE FROM powiazanie_czynnosc_rodzaj WHERE id_czynnosci = @id", "@id", id);
            Sql.NonQuery("DELETE FROM powiazanie_czynnosc_wypis WHERE id_czynnosci = @id OR id_wypisu = @id", "@id", id);
            Sql.NonQuery("DELETE FROM czynnosc WHERE id_czynnosci = @id", "@id", id);
        }
    }

    /// <summary>
    /// An act and the entries that are its copies (the act first).
    /// </summary>
    public partial class OperationGroupData
    {
    }

    /// <summary>
    /// Entries of the repertory grouped: each act with its copies.
    /// </summary>
    public class RepertoriumGroups : List<OperationGroupData>
    {
        static RepertoriumGroups Grupuj(RepertoriumOperations operacje)
        {
            var grupy = new RepertoriumGroups();
            var wypisy = new Dictionary<long, long>();
            foreach (DataRow r in Sql.Table("SELECT id_czynnosci, id_wypisu FROM powiazanie_czynnosc_wypis").Rows)
                wypisy[Convert.ToInt64(r[1])] = Convert.ToInt64(r[0]);
            var wgId = new Dictionary<long, OperationGroupData>();
            foreach (RepertoriumOperationData o in operacje)
            {
                long akt;
                OperationGroupData g;
                if (wypisy.TryGetValue(o.Data.IdCzynnosci, out akt) && wgId.TryGetValue(akt, out g))
                {
                    g.Add(o);
                    continue;
                }
                g = new OperationGroupData { o };
                wgId[o.Data.IdCzynnosci] = g;
                grupy.Add(g);
            }
            return grupy;
        }

        public static RepertoriumGroups Create(DateTime data)
        {
            return Grupuj(RepertoriumOperations.Create(data, data));
        }

        public static RepertoriumGroups Create(string numerOd, string numerDo)
        {
            return Grupuj(RepertoriumOperations.Create(numerOd, numerDo));
        }

        /// <summary>
        /// The entries of the current repertory day that are not closed yet.
        /// </summary>
        public static RepertoriumGroups CreateToday()
        {
            var dzien = OstatnieId.CurrentData().DataRepertorium.Date;
            return Grupuj(RepertoriumOperations.Read("data = @d AND status = 'DZISIEJSZY'", "@d", dzien));
        }

        /// <summary>
        /// Removes every entry of the groups (as RepertoriumOperations.Delete).
        /// </summary>
        public Queries Delete()
        {
            foreach (OperationGroupData g in this)
                foreach (RepertoriumOperationData o in g)
                    RepertoriumOperations.Usun(o.Data.IdCzynnosci);
            return new Queries();
        }
    }
}
