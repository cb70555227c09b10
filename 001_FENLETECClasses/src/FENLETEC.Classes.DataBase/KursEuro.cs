using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Średnie kursy euro (i dolara) NBP z tabeli kurs_euro: miesiąc do widoku, zmiana kursu
    /// dnia, uzupełnianie dni bez kursu pustymi (0) i usuwanie wszystkich.
    /// </summary>
    public static class KursEuro
    {
        /// <summary>Kursy z miesiąca podanej daty w kolumnach widoku kursów.</summary>
        public static DataTable LoadKursy(DateTime data)
        {
            DateTime od = new DateTime(data.Year, data.Month, 1);
            DataTable t = new DataTable("kurs_euro");
            t.Columns.Add("Lp.", typeof(int));
            t.Columns.Add("Nr. Tabeli NBP", typeof(int));
            t.Columns.Add("Data", typeof(DateTime));
            t.Columns.Add("Kurs EURO", typeof(double));
            t.Columns.Add(" 5000 EU w PLN", typeof(double));
            t.Columns.Add("10000 EU w PLN", typeof(double));
            t.Columns.Add("15000 EU w PLN", typeof(double));
            using (Session s = XPDB.NotarisXDB.SesionNew())
            {
                // numer tabeli: kolejny dzień z kursem w roku
                int nr = s.ExecuteCount<XPKurs_euro>(CriteriaOperator.Parse("Data >= ? AND Data < ? AND Wartosc > 0", new DateTime(data.Year, 1, 1), od));
                int lp = 0;
                foreach (XPKurs_euro k in new XPCollection<XPKurs_euro>(s, CriteriaOperator.Parse("Data >= ? AND Data < ?", od, od.AddMonths(1))).OrderBy(k => k.Data))
                {
                    double w = (double)k.Wartosc;
                    if (w > 0) nr++;
                    t.Rows.Add(++lp, w > 0 ? (object)nr : DBNull.Value, k.Data, w, w * 5000, w * 10000, w * 15000);
                }
            }
            t.AcceptChanges();
            return t;
        }

        /// <summary>Zapisuje kursy z tabeli widoku.</summary>
        public static void SaveKursy(DataTable kursy)
        {
            foreach (DataRow r in kursy.Rows)
                if (r.RowState != DataRowState.Deleted && r["Data"] != DBNull.Value && r["Kurs EURO"] != DBNull.Value)
                    ZmienKurs((DateTime)r["Data"], Convert.ToDouble(r["Kurs EURO"]));
        }

        /// <summary>Ustawia kurs euro dnia (dodaje dzień, którego nie ma).</summary>
        public static void ZmienKurs(DateTime data, double kurs)
        {
            Zapisz(data, kurs, null);
        }

        /// <summary>Zapisuje kursy dnia; usd null zostawia zapisany kurs dolara.</summary>
        public static void Zapisz(DateTime data, double euro, double? usd)
        {
            using (UnitOfWork uow = XPDB.NotarisXDB.UnitOfWorkNew())
            {
                XPKurs_euro k = uow.GetObjectByKey<XPKurs_euro>(data.Date) ?? new XPKurs_euro(uow) { Data = data.Date };
                k.Wartosc = (decimal)euro;
                if (usd.HasValue) k.Usd = (decimal)usd.Value;
                k.Save();
                uow.CommitChanges();
            }
        }

        /// <summary>Ostatni dzień z kursem euro, null gdy brak kursów.</summary>
        public static DateTime? OstatniKurs()
        {
            using (Session s = XPDB.NotarisXDB.SesionNew())
            {
                XPKurs_euro k = new XPCollection<XPKurs_euro>(s, CriteriaOperator.Parse("Wartosc > 0")).OrderByDescending(x => x.Data).FirstOrDefault();
                return k?.Data;
            }
        }

        /// <summary>
        /// Wstawia puste (0) kursy dni bez kursu od pierwszego zapisanego dnia do dziś (święta,
        /// soboty i niedziele).
        /// </summary>
        public static void WypelnijPustymi()
        {
            using (UnitOfWork uow = XPDB.NotarisXDB.UnitOfWorkNew())
            {
                HashSet<DateTime> sa = new HashSet<DateTime>(new XPCollection<XPKurs_euro>(uow).Select(k => k.Data.Date));
                if (sa.Count == 0) return;
                for (DateTime d = sa.Min(); d <= DateTime.Today; d = d.AddDays(1))
                    if (!sa.Contains(d))
                        new XPKurs_euro(uow) { Data = d }.Save();
                uow.CommitChanges();
            }
        }

        public static void UsunWszystko()
        {
            using (Session s = XPDB.NotarisXDB.SesionNew())
                s.ExecuteNonQuery("DELETE FROM kurs_euro");
        }
    }
}
