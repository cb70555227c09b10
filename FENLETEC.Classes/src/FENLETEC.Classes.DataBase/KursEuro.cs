using System;
using System.Data;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// The NBP exchange rates of the kurs_euro table (one row per day: the euro in wartosc, the
    /// dollar in usd, the NBP table number).
    /// </summary>
    public static class KursEuro
    {
        /// <summary>
        /// The rate of the currency (EUR or USD) on the day or the nearest earlier day that has
        /// one; 0 when none is known.
        /// </summary>
        public static decimal Kurs(DateTime data, string waluta)
        {
            string kolumna = string.Equals(waluta, "USD", StringComparison.OrdinalIgnoreCase) ? "usd" : "wartosc";
            object o = Sql.Scalar("SELECT " + kolumna + " FROM kurs_euro WHERE data <= @d AND " + kolumna + " > 0 ORDER BY data DESC LIMIT 1", "@d", data.Date);
            return o == null || o is DBNull ? 0 : Convert.ToDecimal(o);
        }

        /// <summary>
        /// The euro rates of the month of the date, as the rates panel shows them: Lp., table
        /// number, date, rate and 5000/10000/15000 EUR in PLN.
        /// </summary>
        public static DataTable LoadKursy(DateTime miesiac)
        {
            var od = new DateTime(miesiac.Year, miesiac.Month, 1);
            DataTable dane = Sql.Table("SELECT data, wartosc, nr_tabeli FROM kurs_euro WHERE data >= @od AND data < @do ORDER BY data",
                "@od", od, "@do", od.AddMonths(1));
            var dt = new DataTable("kursy_euro");
            dt.Columns.Add("Lp.", typeof(int));
            dt.Columns.Add("Nr. Tabeli NBP", typeof(string));
            dt.Columns.Add("Data", typeof(DateTime));
            dt.Columns.Add("Kurs EURO", typeof(double));
            dt.Columns.Add(" 5000 EU w PLN", typeof(double));
            dt.Columns.Add("10000 EU w PLN", typeof(double));
            dt.Columns.Add("15000 EU w PLN", typeof(double));
            int lp = 1;
            foreach (DataRow r in dane.Rows)
            {
                double kurs = Convert.ToDouble(r["wartosc"]);
                dt.Rows.Add(lp++, r["nr_tabeli"].ToString(), (DateTime)r["data"], kurs, kurs * 5000, kurs * 10000, kurs * 15000);
            }
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// Writes the rates of a table in the LoadKursy shape (date and rate, table number).
        /// </summary>
        public static void SaveKursy(DataTable kursy)
        {
            foreach (DataRow r in kursy.Rows)
            {
                if (r.RowState == DataRowState.Deleted || !(r["Data"] is DateTime d))
                    continue;
                Sql.NonQuery("INSERT INTO kurs_euro (data, wartosc, nr_tabeli) VALUES (@d, @k, @t) ON DUPLICATE KEY UPDATE wartosc = @k, nr_tabeli = @t",
                    "@d", d.Date, "@k", Convert.ToDouble(r["Kurs EURO"]), "@t", r["Nr. Tabeli NBP"].ToString());
            }
        }

        public static void ZmienKurs(DateTime data, double kurs)
        {
            Sql.NonQuery("INSERT INTO kurs_euro (data, wartosc) VALUES (@d, @k) ON DUPLICATE KEY UPDATE wartosc = @k", "@d", data.Date, "@k", kurs);
        }

        /// <summary>
        /// Days without a row (from the first known day to today: weekends and holidays) get the
        /// rate of the last earlier day.
        /// </summary>
        public static void WypelnijPustymi()
        {
            DataTable dt = Sql.Table("SELECT data, wartosc, usd, nr_tabeli FROM kurs_euro ORDER BY data");
            if (dt.Rows.Count == 0)
                return;
            DataRow poprzedni = dt.Rows[0];
            DateTime dzien = ((DateTime)poprzedni["data"]).Date;
            int i = 0;
            while (dzien <= DateTime.Today)
            {
                if (i < dt.Rows.Count && ((DateTime)dt.Rows[i]["data"]).Date == dzien)
                {
                    poprzedni = dt.Rows[i++];
                }
                else
                {
                    Sql.NonQuery("INSERT IGNORE INTO kurs_euro (data, wartosc, usd, nr_tabeli) VALUES (@d, @w, @u, @t)",
                        "@d", dzien, "@w", poprzedni["wartosc"], "@u", poprzedni["usd"], "@t", poprzedni["nr_tabeli"].ToString());
                }
                dzien = dzien.AddDays(1);
            }
        }

        public static void UsunWszystko()
        {
            Sql.NonQuery("DELETE FROM kurs_euro");
        }
    }
}
