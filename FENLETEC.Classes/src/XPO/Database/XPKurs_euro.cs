/*
 * Keeps one row of exchange rates per day, the euro rate in Wartosc and the dollar rate in Usd.
 * FindCurrValueNotEmpty opens its own session and looks back from a date to the latest day whose
 * rate for the chosen currency is above zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// The NBP mid rates of one day: the euro (wartosc) and the dollar (usd).
    /// </summary>
    [Persistent("kurs_euro")]
    public partial class XPKurs_euro : XPLiteObject
    {
        /// <summary>
        /// The date is the key, not generated, so there can be only one row per day.
        /// </summary>
        DateTime fData;
        [Key]
        [Persistent("data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue("Data", ref fData, value); }
        }
        decimal fWartosc;
        [Persistent("wartosc")]
        public decimal Wartosc
        {
            get { return fWartosc; }
            set { SetPropertyValue("Wartosc", ref fWartosc, value); }
        }
        decimal fUsd;
        [Persistent("usd")]
        public decimal Usd
        {
            get { return fUsd; }
            set { SetPropertyValue("Usd", ref fUsd, value); }
        }
        string fNr_tabeli = "";
        [Size(50)]
        [Persistent("nr_tabeli")]
        public string Nr_tabeli
        {
            get { return fNr_tabeli; }
            set { SetPropertyValue("Nr_tabeli", ref fNr_tabeli, value); }
        }

        public XPKurs_euro(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// The rate of the currency (EUR or USD) on the day, or on the nearest earlier day that
        /// has one; 0 when none is known.
        /// </summary>
        public static double FindCurrValueNotEmpty(DateTime data, string waluta)
        {
            // Only "EUR" and "USD" are accepted, in any letter case. Anything else, including
            // null, returns 0 before touching the database.
            string kolumna = string.Equals(waluta, "USD", StringComparison.OrdinalIgnoreCase) ? "Usd" : string.Equals(waluta, "EUR", StringComparison.OrdinalIgnoreCase) ? "Wartosc" : null;
            if (kolumna == null)
                return 0;
            // Uses a fresh session that is disposed at the end, so rates that are still unsaved in
            // a caller's session are not seen.
            using (Session s = XPDB.NotarisXDB.SesionNew())
            {
                // The column name is always one of the two fixed names above. "> 0" skips days
                // that have no rate for this currency. Date drops the time part. Example: asking
                // for a Sunday with no row there returns the nearest earlier day that has one. The
                // sorting is done in memory over all earlier rows.
                var kurs = new XPCollection<XPKurs_euro>(s, CriteriaOperator.Parse("Data <= ? AND " + kolumna + " > 0", data.Date))
                    .OrderByDescending(k => k.Data).FirstOrDefault();
                // Converts the decimal rate to a double. When no day qualifies, the result is 0.
                return kurs == null ? 0 : (double)(kolumna == "Usd" ? kurs.Usd : kurs.Wartosc);
            }
        }
    }
}
