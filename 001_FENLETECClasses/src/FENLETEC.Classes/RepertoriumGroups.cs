using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using FENLETEC.DB;
using FENLETEC.Classes.Extensions;
using MySql.Data.MySqlClient;

namespace FENLETEC.Classes
{
    /// <summary>Rodzaj zestawienia, dla którego szuka się numerów repertorium.</summary>
    public enum BalanceSheetType
    {
        RepertoriumAGeneralRegistry
    }

    /// <summary>Dane czynności (wiersz tabeli czynnosc) do wydruków repertorium i zestawień.</summary>
    public class OperationData
    {
        public long IdCzynnosci;
        public long IdUslugodawcy;
        public long RodzinaOplat;
        public string NumerRepertorium = "";
        public long NumerAktu;
        public DateTime DataCzynnosci;
        public string Strony = "";
        public string Tresc = "";
        public string Tytul = "";
        public string Uwagi = "";
        public string PotwierdzenieOdbioru = "";
        public string DaneFaktury = "";
    }

    /// <summary>Opłaty czynności (wiersze tabeli oplata); wartości kolejnych wierszy opłat w kolejnych liniach.</summary>
    public class OperationPrices
    {
        internal readonly List<DataRow> rows = new List<DataRow>();

        private double Sum(string column)
        {
            return rows.Sum(r => Convertions.DoubleMToR(r[column]));
        }

        private string Lines(string column)
        {
            List<string> lines = new List<string>();
            for (int i = 0; i < rows.Count; i++)
            {
                double v = Convertions.DoubleMToR(rows[i][column]);
                if (i == 0 || v != 0) lines.Add(Convertions.DoubleToFString(v, RodzajKonwersji.Print));
            }
            return string.Join("\n", lines);
        }

        public string WartoscPrzedmiotu() { return Lines("wartosc_przedmiotu"); }
        public string GrupaPodatkowa() { return string.Join("\n", rows.Select(r => r["grupa_podatkowa"].ToString()).Where((g, i) => i == 0 || g != "0")); }
        public string PodatekOdSpadkowIDarowizn() { return Lines("podatek_od_spadkow_i_darowizn"); }
        public string StawkaPodatku() { return Lines("stawka_podatku"); }
        public string PodatekOdCzynnosciCywilnoprawnych() { return Lines("podatek_od_czynnosci_cywilnoprawnych"); }

        public double OplataSadowaSuma { get { return Sum("oplata_sadowa"); } }
        public double PodatekOdSpadkowIDarowiznSuma { get { return Sum("podatek_od_spadkow_i_darowizn"); } }
        public double PodatekOdCzynnosciCywilnoprawnychSuma { get { return Sum("podatek_od_czynnosci_cywilnoprawnych"); } }
        public double WynagrodzenieNotariuszaSuma { get { return Sum("wynagrodzenie_notariusza"); } }
        public double PodatekVatSuma { get { return Sum("podatek_vat"); } }
        public double WplatyNaRachunkiDysponentowSuma { get { return Sum("wplaty_na_rachunki_dysponentow"); } }
    }

    /// <summary>Czynność repertorium z jej opłatami.</summary>
    public class RepertoriumOperationData
    {
        public OperationData Data = new OperationData();
        public OperationPrices Prices = new OperationPrices();
    }

    /// <summary>
    /// Jeden wiersz księgi repertorium A: czynności jednej rodziny opłat. Na lewej stronie arkusza
    /// kolumny 1-5 (numer, data, strony, treść, wartość), na prawej kolumny 6-18 (podatki, opłaty,
    /// wynagrodzenie, faktura, wpłaty, potwierdzenie, uwagi).
    /// </summary>
    public class OperationGroupData : StringContent
    {
        public List<RepertoriumOperationData> Operations = new List<RepertoriumOperationData>();

        public RepertoriumOperationData this[int index]
        {
            get { return Operations[index]; }
        }

        public int Count
        {
            get { return Operations.Count; }
        }

        private static string Kwota(double v)
        {
            return v == 0 && !Configuration.RepertoriumConfiguration2.Repertorium.DrukZeroWRep ? "" : v.ToStringPL();
        }

        /// <summary>Teksty komórek z bieżących danych czynności (numer i treść mogą być zmienione po wczytaniu).</summary>
        private void Fill()
        {
            Func<Func<RepertoriumOperationData, string>, string> all = f => string.Join("\n", Operations.Select(f));
            double sd = Operations.Sum(o => o.Prices.PodatekOdSpadkowIDarowiznSuma);
            double pcc = Operations.Sum(o => o.Prices.PodatekOdCzynnosciCywilnoprawnychSuma);
            double sad = Operations.Sum(o => o.Prices.OplataSadowaSuma);
            double wyn = Operations.Sum(o => o.Prices.WynagrodzenieNotariuszaSuma);
            double vat = Operations.Sum(o => o.Prices.PodatekVatSuma);
            strings[0] = new StringContentData(all(o => o.Data.NumerRepertorium), GraphicObjects.TopCenter);
            strings[1] = new StringContentData(Operations.Count > 0 ? Operations[0].Data.DataCzynnosci.ToString("dd-MM-yyyy") : "", GraphicObjects.TopCenter);
            strings[2] = new StringContentData(all(o => o.Data.Strony), GraphicObjects.TopLeft);
            strings[3] = new StringContentData(all(o => o.Data.Tresc), GraphicObjects.TopLeft);
            strings[4] = new StringContentData(all(o => o.Prices.WartoscPrzedmiotu()), GraphicObjects.TopRight);
            strings[5] = new StringContentData(all(o => o.Prices.GrupaPodatkowa()), GraphicObjects.TopCenter);
            strings[6] = new StringContentData(Kwota(sd), GraphicObjects.TopRight);
            strings[7] = new StringContentData(all(o => o.Prices.StawkaPodatku()), GraphicObjects.TopCenter);
            strings[8] = new StringContentData(Kwota(pcc), GraphicObjects.TopRight);
            strings[9] = new StringContentData(Kwota(sad), GraphicObjects.TopRight);
            strings[10] = new StringContentData(Kwota(wyn), GraphicObjects.TopRight);
            strings[11] = new StringContentData(Kwota(vat), GraphicObjects.TopRight);
            strings[12] = new StringContentData(Kwota(wyn + vat), GraphicObjects.TopRight);
            strings[13] = new StringContentData(Kwota(sd + pcc + sad + wyn + vat), GraphicObjects.TopRight);
            strings[14] = new StringContentData(all(o => o.Data.DaneFaktury), GraphicObjects.TopLeft);
            strings[15] = new StringContentData(Kwota(Operations.Sum(o => o.Prices.WplatyNaRachunkiDysponentowSuma)), GraphicObjects.TopRight);
            strings[16] = new StringContentData(all(o => o.Data.PotwierdzenieOdbioru), GraphicObjects.TopLeft);
            strings[17] = new StringContentData(all(o => o.Data.Uwagi), GraphicObjects.TopLeft);
        }

        public override SizeF GetPrintSize(Graphics g, int height)
        {
            Fill();
            return base.GetPrintSize(g, height);
        }

        public override PrintData Print(Graphics g, int x, int y, int width, int height, bool draw, bool odd)
        {
            Fill();
            return base.Print(g, x, y, width, height, draw, odd);
        }
    }

    /// <summary>Wiersze księgi repertorium A (rodziny opłat) z czynności o statusie DZISIEJSZY lub ARCHIWUM.</summary>
    public class RepertoriumGroups : List<OperationGroupData>
    {
        /// <summary>Klucz porządku numerów: rok, potem numer dopełniony zerami (jak w wydruku repertorium).</summary>
        internal const string Klucz = "CONCAT(if(locate('-', c.numer_repertorium) > 0, substring(c.numer_repertorium, locate('-',c.numer_repertorium) + 1), substring(c.numer_repertorium, locate('/',c.numer_repertorium) + 1)), LPAD(if(locate('-', c.numer_repertorium) > 0, substring(c.numer_repertorium, 1, locate('-',c.numer_repertorium) - 1), substring(c.numer_repertorium, 1, locate('/',c.numer_repertorium) - 1)),15,'0'))";
        private const string KluczParametru = "CONCAT(substring({0}, locate('/',{0}) + 1), LPAD(substring({0}, 1, locate('/',{0}) - 1),15,'0'))";

        public static RepertoriumGroups CreateToday()
        {
            return Create(DateTime.Today);
        }

        public static RepertoriumGroups Create(DateTime day)
        {
            return Create(day, day);
        }

        public static RepertoriumGroups Create(DateTime od, DateTime @do)
        {
            return Read("c.data >= @od AND c.data <= @do", new Dictionary<string, object> { { "@od", od.Date }, { "@do", @do.Date } });
        }

        /// <summary>Czynności o numerach od numerOd do numerDo (np. "5/2026" - "12/2026").</summary>
        public static RepertoriumGroups Create(string numerOd, string numerDo)
        {
            return Read(Klucz + " >= " + string.Format(KluczParametru, "@od") + " AND " + Klucz + " <= " + string.Format(KluczParametru, "@do"),
                new Dictionary<string, object> { { "@od", numerOd ?? "" }, { "@do", numerDo ?? "" } });
        }

        private static RepertoriumGroups Read(string warunek, Dictionary<string, object> parametry)
        {
            DataTable dt = Query("SELECT c.*, o.* FROM czynnosc AS c INNER JOIN oplata AS o ON c.id_czynnosci=o.id_czynnosci WHERE " + warunek +
                " AND (c.status='DZISIEJSZY' OR c.status='ARCHIWUM') ORDER BY c.data, " + Klucz + ", c.id_czynnosci, o.id_oplaty", parametry);
            RepertoriumGroups groups = new RepertoriumGroups();
            OperationGroupData group = null;
            RepertoriumOperationData op = null;
            foreach (DataRow r in dt.Rows)
            {
                long rodzina = Convertions.ToInt64(r["rodzina_oplat"]);
                long id = Convertions.ToInt64(r["id_czynnosci"]);
                if (group == null || rodzina != group[0].Data.RodzinaOplat || rodzina == 0 && id != op.Data.IdCzynnosci)
                {
                    group = new OperationGroupData();
                    groups.Add(group);
                    op = null;
                }
                if (op == null || op.Data.IdCzynnosci != id)
                {
                    op = new RepertoriumOperationData();
                    OperationData d = op.Data;
                    d.IdCzynnosci = id;
                    d.IdUslugodawcy = Convertions.ToInt64(r["id_uslugodawcy"]);
                    d.RodzinaOplat = rodzina;
                    d.NumerRepertorium = r["numer_repertorium"].ToString();
                    d.NumerAktu = Convertions.ToInt64(r["numer_aktu"]);
                    d.DataCzynnosci = Convertions.DateMToR(r["data"]);
                    d.Strony = r["strony"].ToString();
                    d.Tresc = r["tresc"].ToString();
                    d.Tytul = r["tytul"].ToString();
                    d.Uwagi = r["uwagi"].ToString();
                    d.PotwierdzenieOdbioru = r["potwierdzenie_odbioru"].ToString();
                    d.DaneFaktury = r["dane_faktury"].ToString();
                    group.Operations.Add(op);
                }
                op.Prices.rows.Add(r);
            }
            return groups;
        }

        /// <summary>Zapytanie z parametrami na połączeniu programu (BD.SBD).</summary>
        internal static DataTable Query(string sql, Dictionary<string, object> parametry)
        {
            BD b = BD.SBD;
            MySqlConnectionStringBuilder sb = new MySqlConnectionStringBuilder
            {
                Server = b.Serwer,
                Port = (uint)b.Port,
                Database = b.BazaDanych,
                UserID = b.Uzytkownik,
                Password = b.Haslo,
                CharacterSet = "utf8",
                AllowZeroDateTime = true,
                ConvertZeroDateTime = true
            };
            DataTable dt = new DataTable();
            using (MySqlConnection c = new MySqlConnection(sb.ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, c))
            {
                foreach (KeyValuePair<string, object> p in parametry) cmd.Parameters.AddWithValue(p.Key, p.Value);
                using (MySqlDataAdapter da = new MySqlDataAdapter(cmd)) da.Fill(dt);
            }
            return dt;
        }
    }

    /// <summary>Numery repertorium z danego dnia, w porządku księgi.</summary>
    public class RepertoriumNumbers : List<string>
    {
        /// <summary>Numery czynności z dnia data; identyfikatory większe od zera zawężają do notariusza, zastępcy, czynności powiązanej.</summary>
        public static RepertoriumNumbers MinMaxNumbers(DateTime data, BalanceSheetType typ, long idUslugodawcy, long idZastepcy, long idRefCzy)
        {
            string sql = "SELECT DISTINCT c.numer_repertorium, " + RepertoriumGroups.Klucz + " AS klucz FROM czynnosc AS c WHERE c.data=@data AND (c.status='DZISIEJSZY' OR c.status='ARCHIWUM')";
            Dictionary<string, object> p = new Dictionary<string, object> { { "@data", data.Date } };
            if (idUslugodawcy > 0) { sql += " AND c.id_uslugodawcy=@u"; p["@u"] = idUslugodawcy; }
            if (idZastepcy > 0) { sql += " AND c.id_zast_not=@z"; p["@z"] = idZastepcy; }
            if (idRefCzy > 0) { sql += " AND c.id_ref_czy=@r"; p["@r"] = idRefCzy; }
            RepertoriumNumbers numbers = new RepertoriumNumbers();
            foreach (DataRow r in RepertoriumGroups.Query(sql + " ORDER BY klucz", p).Rows) numbers.Add(r[0].ToString());
            return numbers;
        }
    }
}
