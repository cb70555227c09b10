/*
 * Caches daily EUR and USD rates from kurs_euro for a date range and answers lookups by day.
 * Whenever the cache has no positive rate for that day, the lookup falls back to KursEuro.Kurs.
 * GetFromDB has to run first for the cache to be used; on an empty list every lookup goes to
 * KursEuro.Kurs.
 */
using System;
using System.Collections.Generic;
using System.Data;

using FENLETEC.DB;

namespace FENLETEC.Plugins.GiiFXML
{
    public class KursWalList:List<KursWal>
    {
        public void GetFromDB(DateTime fromDate, DateTime toDate)
        {
            // Both ends of the range are inclusive and compared as yyyy-MM-dd dates; Clear makes a
            // repeated call replace the cache instead of appending to it.
            DataTable DaneKursu = BD.SExQueryDT("SELECT data, wartosc, usd FROM kurs_euro WHERE data >= '" + fromDate.ToString("yyyy-MM-dd") + "' AND data <= '" + toDate.ToString("yyyy-MM-dd") + "'");

            this.Clear();

            for (int i = 0; i < DaneKursu.Rows.Count; i++)
            {
                KursWal kw = new KursWal();
                kw.Data = FENLETEC.Classes.Convertions.DateMToR(DaneKursu.Rows[i]["data"].ToString());
                kw.Euro = Convert.ToDecimal(FENLETEC.Classes.Convertions.DoubleMToR(DaneKursu.Rows[i]["wartosc"].ToString()));
                kw.USD = Convert.ToDecimal(FENLETEC.Classes.Convertions.DoubleMToR(DaneKursu.Rows[i]["usd"].ToString()));

                this.Add(kw);
            }
        }

        public decimal GetUSD(DateTime data)
        {
            foreach (KursWal Euro in this)
            {
                // A linear scan. A cached Data matches only if it carries no time of day, and a
                // zero or negative USD rate counts as missing.
                if (Euro.Data.Equals(data.Date) && Euro.USD > 0)
                {
                    return Euro.USD;
                }
            }
            // dzień bez kursu (weekend, święto): ostatni wcześniejszy kurs, jak w reszcie programu
            return FENLETEC.Classes.DataBase.KursEuro.Kurs(data, "USD");
        }

        public decimal GetEU(DateTime data)
        {
            foreach (KursWal Euro in this)
            {
                if (Euro.Data.Equals(data.Date) && Euro.Euro > 0)
                {
                    return Euro.Euro;
                }
            }
            // dzień bez kursu (weekend, święto): ostatni wcześniejszy kurs, jak w reszcie programu
            return FENLETEC.Classes.DataBase.KursEuro.Kurs(data, "EUR");
        }
 
    }

    public class KursWal
    {
        public DateTime Data;
        public decimal Euro;
        public decimal USD;
        public KursWal()
        {
        }
    }
}
