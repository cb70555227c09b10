/*
 * Prepares the cell texts of one repertorium A row for printing, and fetches the ordered
 * repertorium numbers of one day from the MySQL table czynnosc. OperationGroupData collects
 * operations. Before every size measurement and every print, it rebuilds its 18 cell texts in the
 * strings array from the operations' current data: per-operation values are stacked one per line,
 * and the money columns are summed over the group. RepertoriumNumbers runs a parameterized query
 * on a new connection built from the BD.SBD settings, and returns the numbers sorted by a
 * year-then-zero-padded-number key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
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

    /// <summary>
    /// Jeden wiersz księgi repertorium A: czynności jednej rodziny opłat. Na lewej stronie arkusza
    /// kolumny 1-5 (numer, data, strony, treść, wartość), na prawej kolumny 6-18 (podatki, opłaty,
    /// wynagrodzenie, faktura, wpłaty, potwierdzenie, uwagi).
    /// </summary>
    public partial class OperationGroupData : StringContent, IEnumerable<RepertoriumOperationData>
    {
        /// <summary>
        /// List order sets the line order in every stacked cell, and the first entry alone supplies
        /// the row's date.
        /// </summary>
        public List<RepertoriumOperationData> Operations { get; } = new List<RepertoriumOperationData>();

        public RepertoriumOperationData this[int index]
        {
            get { return Operations[index]; }
        }

        public int Count
        {
            get { return Operations.Count; }
        }

        public void Add(RepertoriumOperationData operation)
        {
            Operations.Add(operation);
        }

        public IEnumerator<RepertoriumOperationData> GetEnumerator()
        {
            return Operations.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private static string Kwota(double v)
        {
            // A zero amount prints as an empty cell unless DrukZeroWRep is set; any other value
            // goes through ToStringPL.
            return v == 0 && !Configuration.RepertoriumConfiguration2.Repertorium.DrukZeroWRep ? "" : v.ToStringPL();
        }

        /// <summary>Teksty komórek z bieżących danych czynności (numer i treść mogą być zmienione po wczytaniu).</summary>
        private void Fill()
        {
            // Joins one value per operation with "\n", so operation i fills line i of the number,
            // parties, content, value and remarks cells. An empty group gives "".
            Func<Func<RepertoriumOperationData, string>, string> all = f => string.Join("\n", Operations.Select(f));
            // The money columns hold group totals rather than one line per operation.
            double sd = Operations.Sum(o => o.Prices.SumPodatekOdSpadkowIDarowizn());
            double pcc = Operations.Sum(o => o.Prices.SumPodatekOdCzynnosciCywilnoprawnych());
            double sad = Operations.Sum(o => o.Prices.SumOplataSadowa());
            double wyn = Operations.Sum(o => o.Prices.SumWynagrodzenieNotariusza());
            double vat = Operations.Sum(o => o.Prices.SumPodatekVAT());
            strings[0] = new StringContentData(all(o => o.Data.NumerRepertorium), GraphicObjects.TopCenter);
            // The date comes from the first operation only. The Count check leaves the cell blank
            // for an empty group instead of indexing an empty list.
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
            // Cell 12 is fee plus VAT; for example, wyn 100 and vat 23 print 123.
            strings[12] = new StringContentData(Kwota(wyn + vat), GraphicObjects.TopRight);
            // Cell 13 is the total of all five sums.
            strings[13] = new StringContentData(Kwota(sd + pcc + sad + wyn + vat), GraphicObjects.TopRight);
            strings[14] = new StringContentData("", GraphicObjects.TopLeft);
            // Nested sum: WplatyNaRachunkiDysponentow over each operation's price entries, then
            // over all operations.
            strings[15] = new StringContentData(Kwota(Operations.Sum(o => o.Prices.Sum(x => x.WplatyNaRachunkiDysponentow))), GraphicObjects.TopRight);
            strings[16] = new StringContentData("", GraphicObjects.TopLeft);
            strings[17] = new StringContentData(all(o => o.Data.Uwagi), GraphicObjects.TopLeft);
        }

        public override SizeF GetPrintSize(Graphics g, int height)
        {
            // Cells are refilled before measuring, so the measured size always matches the text
            // that Print will draw, even after numbers or content were changed.
            Fill();
            return base.GetPrintSize(g, height);
        }

        public override PrintData Print(Graphics g, int x, int y, int width, int height, bool draw, bool odd)
        {
            // Refilled again because data may change between measuring and printing.
            Fill();
            return base.Print(g, x, y, width, height, draw, odd);
        }
    }

    /// <summary>Numery repertorium z danego dnia, w porządku księgi.</summary>
    public class RepertoriumNumbers : List<string>
    {
        /// <summary>Klucz porządku numerów: rok, potem numer dopełniony zerami (jak w wydruku repertorium).</summary>
        private const string Klucz = "CONCAT(if(locate('-', c.numer_repertorium) > 0, substring(c.numer_repertorium, locate('-',c.numer_repertorium) + 1), substring(c.numer_repertorium, locate('/',c.numer_repertorium) + 1)), LPAD(if(locate('-', c.numer_repertorium) > 0, substring(c.numer_repertorium, 1, locate('-',c.numer_repertorium) - 1), substring(c.numer_repertorium, 1, locate('/',c.numer_repertorium) - 1)),15,'0'))";

        /// <summary>Numery czynności z dnia data; identyfikatory większe od zera zawężają do notariusza, zastępcy, czynności powiązanej.</summary>
        public static RepertoriumNumbers MinMaxNumbers(DateTime data, BalanceSheetType typ, long idUslugodawcy, long idZastepcy, long idRefCzy)
        {
            // Klucz puts the part after '-' (or after '/' when there is no '-') first, then the
            // part before it left-padded with zeros to 15 characters. For example, "7/24" sorts as
            // "24000000000000007" and "123/24" as "24000000000000123", so 7 comes before 123,
            // whereas plain text order would put "123/24" first. Only rows with status DZISIEJSZY
            // or ARCHIWUM count, and DISTINCT removes repeated numbers.
            string sql = "SELECT DISTINCT c.numer_repertorium, " + Klucz + " AS klucz FROM czynnosc AS c WHERE c.data=@data AND (c.status='DZISIEJSZY' OR c.status='ARCHIWUM')";
            // Only the date part of data is compared with c.data.
            Dictionary<string, object> p = new Dictionary<string, object> { { "@data", data.Date } };
            // Each filter and its parameter are added together and only for an id above zero; zero
            // or a negative id means no restriction. Because they are added in pairs, every
            // placeholder in sql has a bound value.
            if (idUslugodawcy > 0) { sql += " AND c.id_uslugodawcy=@u"; p["@u"] = idUslugodawcy; }
            if (idZastepcy > 0) { sql += " AND c.id_zast_not=@z"; p["@z"] = idZastepcy; }
            if (idRefCzy > 0) { sql += " AND c.id_ref_czy=@r"; p["@r"] = idRefCzy; }
            RepertoriumNumbers numbers = new RepertoriumNumbers();
            // Only column 0, the number, is returned; klucz is used only for sorting. A day with
            // no matching rows gives an empty list.
            foreach (DataRow r in Query(sql + " ORDER BY klucz", p).Rows) numbers.Add(r[0].ToString());
            return numbers;
        }

        /// <summary>Zapytanie z parametrami na połączeniu programu (BD.SBD).</summary>
        private static DataTable Query(string sql, Dictionary<string, object> parametry)
        {
            // Connection settings are read from BD.SBD on every call, so a change there takes
            // effect at the next query.
            BD b = BD.SBD;
            MySqlConnectionStringBuilder sb = new MySqlConnectionStringBuilder
            {
                Server = b.Serwer,
                Port = (uint)b.Port,
                Database = b.BazaDanych,
                UserID = b.Uzytkownik,
                Password = b.Haslo,
                CharacterSet = "utf8"
            };
            DataTable dt = new DataTable();
            // A new connection is created and disposed on each call. The adapter's Fill opens the
            // closed connection itself and closes it again, so there is no explicit Open.
            using (MySqlConnection c = new MySqlConnection(sb.ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, c))
            {
                // AddWithValue takes the MySQL type from the CLR value: DateTime for @data and
                // long for the ids.
                foreach (KeyValuePair<string, object> p in parametry) cmd.Parameters.AddWithValue(p.Key, p.Value);
                using (MySqlDataAdapter da = new MySqlDataAdapter(cmd)) da.Fill(dt);
            }
            // The table is empty when no rows match.
            return dt;
        }
    }
}
