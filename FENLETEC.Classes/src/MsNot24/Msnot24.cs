/*
 * Fills a half-year report of activity counts from the database. Init stores three
 * service-provider records, a session and a date range, derives the half (Pol) and year (Rok), and
 * then, only for ranges starting in 2022 or later, calls setNr over fixed number ranges. For each
 * number, setNr calls GetMsNot, which builds and runs a SQL COUNT query, and writes the result
 * into the S property with the same digits by reflection. Some counts are also summed into the
 * subtotals S123 and S142 and the grand total S101. NazwaPliku builds an export file name from the
 * stored range.
 */
using FENLETEC.Classes.Reflection;
using DevExpress.Xpo;
using System;
using System.Linq;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.MsNot24
{
    public class Msnot24
    {
        #region Zmienne
        /// <summary>
        /// Both bounds stay at the construction time until Init replaces them, so reading
        /// NazwaPliku before Init gives today's date on both sides of the name.
        /// </summary>
        DateTime from = DateTime.Now;
        DateTime to = DateTime.Now;
        /// <summary>
        /// The session and the three provider records are set only by Init and read by setNr on
        /// every call, so setNr relies on Init having run first.
        /// </summary>
        Session s;
        XPUslugodawca usl, zast, refe;

        /// <summary>
        /// Wyliczone 1-2
        /// </summary>
        public int Pol { get; set; }

        /// <summary>
        /// wyliczony rok
        /// </summary>
        public int Rok { get; set; }

        /// <summary>
        /// Each S property holds the count for the report number made of its digits. setNr finds it
        /// by the name "S" plus that number, so a property must exist with exactly that name for
        /// every number passed to setNr.
        /// </summary>
        public int S101 { get; set; }
        public int S102 { get; set; }
        public int S103 { get; set; }
        public int S104 { get; set; }
        public int S105 { get; set; }
        public int S106 { get; set; }
        public int S107 { get; set; }
        public int S108 { get; set; }
        public int S109 { get; set; }

        public int S110 { get; set; }
        public int S111 { get; set; }
        public int S112 { get; set; }
        public int S113 { get; set; }
        public int S114 { get; set; }
        public int S115 { get; set; }
        public int S116 { get; set; }
        public int S117 { get; set; }
        public int S118 { get; set; }
        public int S119 { get; set; }

        public int S120 { get; set; }
        public int S121 { get; set; }
        public int S122 { get; set; }
        public int S123 { get; set; }
        public int S124 { get; set; }
        public int S125 { get; set; }
        public int S126 { get; set; }
        public int S127 { get; set; }
        public int S128 { get; set; }
        public int S129 { get; set; }

        public int S130 { get; set; }
        public int S131 { get; set; }
        public int S132 { get; set; }
        public int S133 { get; set; }
        public int S134 { get; set; }
        public int S135 { get; set; }
        public int S136 { get; set; }
        public int S137 { get; set; }
        public int S138 { get; set; }
        public int S139 { get; set; }

        public int S140 { get; set; }
        public int S141 { get; set; }
        public int S142 { get; set; }
        public int S143 { get; set; }
        public int S144 { get; set; }
        public int S145 { get; set; }
        public int S146 { get; set; }
        public int S147 { get; set; }
        public int S148 { get; set; }
        public int S149 { get; set; }

        public int S150 { get; set; }
        public int S151 { get; set; }
        public int S152 { get; set; }
        public int S153 { get; set; }
        public int S154 { get; set; }
        public int S155 { get; set; }
        public int S156 { get; set; }
        public int S157 { get; set; }
        public int S158 { get; set; }
        public int S159 { get; set; }

        public int S160 { get; set; }
        public int S161 { get; set; }
        public int S162 { get; set; }
        public int S163 { get; set; }
        public int S164 { get; set; }
        public int S165 { get; set; }
        public int S166 { get; set; }
        public int S167 { get; set; }
        public int S168 { get; set; }
        public int S169 { get; set; }

        public int S170 { get; set; }
        public int S171 { get; set; }
        public int S172 { get; set; }

        /// <summary>
        /// Numbers 201 to 204 are stored individually and are not added to any total.
        /// </summary>
        public int S201 { get; set; }
        public int S202 { get; set; }


        public int S203 { get; set; }
        public int S204 { get; set; }

        /// <summary>
        /// The 300, 400, 500, 600, 700 and 1001 groups are also filled by Init without being summed
        /// into S101.
        /// </summary>
        public int S301 { get; set; }
        public int S302 { get; set; }

        public int S401 { get; set; }
        public int S402 { get; set; }
        public int S403 { get; set; }
        public int S404 { get; set; }
        public int S405 { get; set; }
        public int S501 { get; set; }
        public int S601 { get; set; }
        public int S602 { get; set; }
        public int S701 { get; set; }
        public int S702 { get; set; }
        public int S703 { get; set; }
        public int S1001 { get; set; }

        public int Przygotowanie { get; set; }

        public int Wypelnienie { get; set; }

        #endregion

        #region NazwaPliku

        public string NazwaPliku
        {
            // Gives a name of the form "MS-Not24-Od_<from>_Do_<to>_<now>", with both bounds
            // formatted to the day and the current time added, so repeated exports of the same
            // range get distinct names.
            get { return $"MS-Not24-Od_{from.ToStringFileName(DateTimeExtension.DateString.ToDay)}_Do_{to.ToStringFileName(DateTimeExtension.DateString.ToDay)}_{DateTime.Now.ToStringFileName(DateTimeExtension.DateString.ToTime)}"; }
        }
        #endregion

        #region setNr()
        /// <summary>
        /// Wykonuje obliczenia dla numerów MSNOT w zakresie od liczby nrFrom do liczby nrTo.
        /// </summary>
        /// <param name="nrFrom">Liczby początkowej do wypełnienia właściwości obiektu.</param>
        /// <param name="nrTo">Liczby końcowej do wypełnienia właściwości obiektu.</param>
        /// <returns>Z gotowych właściwości obiektu zwraca sumę tych właściwości. Jeśli właściwosci nie istnieją zwraca wartość 0.</returns>
        private int setNr(int nrFrom, int nrTo)
        {
            // x accumulates the counts across the range, while ret holds only the current number's
            // count. For example, setNr(102, 104) with counts 3, 0 and 5 sets S102=3, S103=0 and
            // S104=5 and returns 8.
            int x = 0;
            int ret = 0;
            for (int i = nrFrom; i <= nrTo; i++)
            {
                // A null provider or one whose Id_uslugodawcy is not positive is passed as 0,
                // which GetMsNot treats as no filter on that column.
                ret = GetMsNot(from, to,
                usl?.Id_uslugodawcy>0 ? usl.Id_uslugodawcy:0,
                    zast?.Id_uslugodawcy>0 ? zast.Id_uslugodawcy:0,
                    refe?.Id_uslugodawcy>0 ? refe.Id_uslugodawcy:0, i, s);
                x += ret;
                // The property name is derived from the loop number, for example i=128 writes
                // S128.
                MemberUtils.SetPropertyValue(this, "S" + i.ToString(), ret);
            }
            return x;
        }
        #endregion

        #region Init()
        /// <summary>
        /// Inicjalizuje obiekt Msnot24, wykonuje obliczenia dla każdego numeru MSNOT.
        /// </summary>
        /// <param name="usl">Obiekt typu XPUslugodawca. Czy usługodawca. Z obiektu czerpie dane potrzebne do obliczeń.</param>
        /// <param name="zast">Obiekt typu XPUslugodawca. Zastępca. Z obiektu czerpie dane potrzebne do obliczeń.</param>
        /// <param name="refe">Obiekt typu XPUslugodawca. Referent. Z obiektu czerpie dane potrzebne do obliczeń.</param>
        /// <param name="from">Data rozpoczęcia obliczeń.</param>
        /// <param name="to">Data zakończenia obliczeń.</param>
        /// <param name="s">Obiekt typu Session. Połączenie z bazą danych.</param>
        public void Init(XPUslugodawca usl, XPUslugodawca zast, XPUslugodawca refe, DateTime from, DateTime to, Session s)
        {
            this.usl = usl;
            this.zast = zast;
            this.refe = refe;
            this.s = s;
            // usl must not be null here: its Miejscowosc and Nip are read directly, while zast and
            // refe may be null.
            Miejscowosc = usl.Miejscowosc;
            // Pol becomes 1 for a range from January 1 ending in June and 2 for one from July 1
            // ending in December. Any other range leaves Pol unchanged, which is 0 on a new
            // object. For example, 2023-07-01 to 2023-12-31 gives Pol=2 and Rok=2023.
            if (from.Date.Month == 1 && from.Date.Day == 1 && to.Date.Month == 6) { Pol = 1; }
            else if (from.Date.Month == 7 && from.Date.Day == 1 && to.Date.Month == 12) { Pol = 2; }
            Rok = from.Year;
            NIP = usl.Nip;
            this.from = from;
            this.to = to;

            #region Obliczenia dla poszczególnych numerów MSNOT
            // Ranges starting before 2022-01-01 skip all counting, so every S property keeps its
            // current value.
            if (from >= new DateTime(2022, 1, 1))
            {
                // The sums for most ranges are added to S101. Numbers 105, 109, 112, 116, 138,
                // 154, 155, 165 and 171 are filled without being added. Because += is used, the
                // totals build on whatever the properties already hold, which is 0 on a fresh
                // object.
                S101 += setNr(102, 104);
                setNr(105, 105);
                S101 += setNr(106, 108);
                setNr(109, 109);
                S101 += setNr(110, 111);
                setNr(112, 112);
                S101 += setNr(113, 115);
                setNr(116, 116);
                S101 += setNr(117, 122);
                // setNr never writes S123 itself, because its range starts at 124. S123 becomes
                // the subtotal of 124 to 127 and enters S101 only through the next line, so those
                // numbers are counted once.
                S123 += setNr(124, 127);
                S101 += S123; // dodanie Czynności komorniczych do podsumowania
                S101 += setNr(128, 137);
                setNr(138, 138);
                S101 += setNr(139, 141);
                // Same pattern as S123: S142 collects the sum of 143 to 152 and is then added once
                // to S101.
                S142 += setNr(143, 152);
                S101 += S142; // dodanie Czynności notarialnych do podsumowania
                S101 += setNr(153, 153);
                setNr(154, 155);
                S101 += setNr(156, 164);
                setNr(165, 165);
                S101 += setNr(166, 170);
                setNr(171, 171);
                S101 += setNr(172, 172);
                // The remaining groups are fetched only to fill their own properties, and their
                // sums are discarded.
                setNr(201, 204);
                setNr(301, 302);
                setNr(401, 405);
                setNr(501, 501);
                setNr(601, 602);
                setNr(701, 703);
                setNr(1001, 1001);
            }
            #endregion
        }
        #endregion

        #region GetMsNot()
        /// <summary>
        /// Wykonuje obliczenia dla danego numeru MSNOT.
        /// </summary>
        /// <param name="start">Od kiedy dokonano czynności</param>
        /// <param name="end">Do kiedy dokonano czynności</param>
        /// <param name="idUslugodawcy">ID z bazy danych tabela uslugodawca kolumna id_uslugodawcy</param>
        /// <param name="idZastepcy">ID z bazy danych tabela uslugodawca kolumna id_zast_not</param>
        /// <param name="idReferenta">ID z bazy danych tabela uslugodawca kolumna id_ref_czy</param>
        /// <param name="numer">Numer MSNOT</param>
        /// <param name="s">Połączenie z bazą danych</param>
        /// <returns>Wynik określony przez kryteria zapytania: opcjonalny ID usługodawcy, opcjonalny ID zastępcy, opcjonalny ID referenta, numer MSNOT</returns>
        public int GetMsNot(DateTime start, DateTime end, long idUslugodawcy, long idZastepcy, long idReferenta, int numer, Session s)
        {
            try
            {
                string cmd = "";
                // Counts type rows linked through powiazanie_czynnosc_rodzaj to activities whose
                // date lies in the inclusive range, with both dates formatted as yyyyMMdd. Only
                // rows with status '1' and the requested number are counted.
                cmd = "SELECT COUNT(rodzaj.id_rodzaju) AS liczba FROM rodzaj INNER JOIN powiazanie_czynnosc_rodzaj ON rodzaj.id_rodzaju=powiazanie_czynnosc_rodzaj.id_rodzaju INNER JOIN czynnosc ON powiazanie_czynnosc_rodzaj.id_czynnosci=czynnosc.id_czynnosci WHERE czynnosc.data>='" + Convertions.DateRToM(start, Convertions.DateMode.yyyyMMdd) + "' AND czynnosc.data<='" + Convertions.DateRToM(end, Convertions.DateMode.yyyyMMdd) + "' AND rodzaj.status='1' AND rodzaj.numer = " + numer.ToString() + " ";
                // Each nonzero ID adds another AND condition, so when several are given an
                // activity must match all of them.
                if (idUslugodawcy != 0)
                {
                    cmd += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                }
                if (idZastepcy != 0)
                {
                    cmd += "AND id_zast_not='" + idZastepcy.ToString() + "' ";
                }
                if (idReferenta != 0)
                {
                    cmd += "AND id_ref_czy='" + idReferenta.ToString() + "' ";
                }
                // Only activities with status DZISIEJSZY or ARCHIWUM count. Rows with
                // czy_nadrzedny=1 always qualify, while rows with czy_nadrzedny=0 qualify only
                // when their number is in the year-dependent list appended below.
                cmd += "AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') AND (czy_nadrzedny=1 OR (czy_nadrzedny=0 AND rodzaj.numer IN(";
                // The list is chosen from the start date alone, so the end date has no effect on
                // it. For example, start 2019-07-01 fails the 2016, 2017 and 2019 tests and takes
                // the list that begins 105,109,112,116,138,154,164. Each branch closes the IN list
                // and both open parentheses.
                if (start < new DateTime(2016, 1, 1))
                {
                    cmd += "105,109,112,116,137,148,158,301,302,303,304,401))) ";
                }
                else if (start < new DateTime(2017, 1, 1))
                {
                    cmd += "105,109,112,116,137,151,161,301,302,303,304,305,401))) ";
                }
                else if (start < new DateTime(2019, 1, 1))
                {
                    cmd += "105,109,112,116,137,152,162,301,302,303,304,305,401,402,1001))) ";
                }
                else if (start < new DateTime(2020, 1, 1))
                {
                    cmd += "105,109,112,116,138,154,164,401,402,403,404,405,501,502,1001))) ";
                }
                else if (start < new DateTime(2021, 1, 1))
                {
                    cmd += "105,109,112,116,138,154,164,401,402,403,404,405,501,601,602,701,702,703,1001))) ";
                }
                else if (start < new DateTime(2022, 1, 1))
                {
                    cmd += "105,109,112,116,138,154,155,165,401,402,403,404,405,501,601,602,701,702,703,1001))) ";
                }
                else
                {
                    cmd += "105,109,112,116,138,154,155,165,171,202,204,401,402,403,404,405,501,601,602,701,702,703,1001))) ";
                }
                // Returns the single COUNT value of the query as an int.
                return s.ExecuteScalarInt(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region pola
        /// <summary>
        /// Miejscowość
        /// </summary>
        /// <returns></returns>
        public string Miejscowosc { get; set; } = "";

        /// <summary>
        /// Sąd
        /// </summary>
        /// <returns></returns>
        public string Sad { get; set; } = "";

        /// <summary>
        /// Apelacyjny
        /// </summary>
        /// <returns></returns>
        public string Apelacyjny { get; set; } = "";

        /// <summary>
        /// NIP
        /// </summary>
        /// <returns></returns>
        public string NIP { get; set; } = "";
        #endregion
    }
}
