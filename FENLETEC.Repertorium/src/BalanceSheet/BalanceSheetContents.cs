/*
 * Builds the MS-Not24 statistical sheet and the one-line fee summaries used in the register's
 * balance-sheet printouts. CreateMsNot runs three database queries over czynnosc records in a date
 * range and turns each result row into a three-column MsNotContents row. The resulting Contents
 * goes to MsNotBalanceSheet, whose MsNotHeader defines the three matching columns. The sheet
 * constructor stores the contents, then builds the header, the landscape page settings and a title
 * naming the service provider and the period. The three fee classes each fill one top-left line
 * stating a summed amount for one day or for a date range.
 */
using System;
using System.Drawing;
using System.Data;

using FENLETEC.DB;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.BalanceSheet
{
    /// <summary>
    /// Fee summary for inheritance register entries; it fills only string slot 0.
    /// </summary>
    public sealed class ZaWpisDoRejestruSpadkowego:StringContent
    {        
        public ZaWpisDoRejestruSpadkowego(double suma, DateTime odData, DateTime doData)
        {
            // Equal dates mean a one-day report, so the text says "w dniu" with one date;
            // otherwise it says "w okresie od ... do ..." with both dates. The amount goes through
            // DoubleToFString with DO_DWOCH_ARABSKI and is followed by "zł".
            if (odData == doData)
                strings[0] = new StringContentData("Suma opłat za wpis do Rejestru Spadkowego w dniu " + odData.ToString("yyyy-MM-dd") + " wynosi " + Convertions.DoubleToFString(suma, RodzajKonwersji.DO_DWOCH_ARABSKI) + " zł", GraphicObjects.TopLeft, false);
            else
                strings[0] = new StringContentData("Suma opłat za wpis do Rejestru Spadkowego w okresie od " + odData.ToString("yyyy-MM-dd") + " do " + doData.ToString("yyyy-MM-dd") + " wynosi " + Convertions.DoubleToFString(suma, RodzajKonwersji.DO_DWOCH_ARABSKI) + " zł", GraphicObjects.TopLeft, false);
        }
    }

    /// <summary>
    /// Same one-day-or-range pattern as ZaWpisDoRejestruSpadkowego, for CREWAN entry fees.
    /// </summary>
    public sealed class ZaWpisDoCrewan:StringContent
    {        
        public ZaWpisDoCrewan(double suma, DateTime odData, DateTime doData)
        {
            if (odData == doData)
                strings[0] = new StringContentData("Suma opłat za wpis do CREWAN w dniu " + odData.ToString("yyyy-MM-dd") + " wynosi " + Convertions.DoubleToFString(suma, RodzajKonwersji.DO_DWOCH_ARABSKI) + " zł", GraphicObjects.TopLeft, false);
            else
                strings[0] = new StringContentData("Suma opłat za wpis do CREWAN w okresie od " + odData.ToString("yyyy-MM-dd") + " do " + doData.ToString("yyyy-MM-dd") + " wynosi " + Convertions.DoubleToFString(suma, RodzajKonwersji.DO_DWOCH_ARABSKI) + " zł", GraphicObjects.TopLeft, false);
        }
    }

    /// <summary>
    /// Same one-day-or-range pattern, stating the PCC amount for capital company agreements and
    /// their changes.
    /// </summary>
    public sealed class ZaPCCSKap : StringContent
    {
        public ZaPCCSKap(double suma, DateTime odData, DateTime doData)
        {
            if (odData == doData)
                strings[0] = new StringContentData("Kwota PCC od umowy spółki kapitałowej i jej zmian w dniu " + odData.ToString("yyyy-MM-dd") + " wynosi " + Convertions.DoubleToFString(suma, RodzajKonwersji.DO_DWOCH_ARABSKI) + " zł", GraphicObjects.TopLeft, false);
            else
                strings[0] = new StringContentData("Kwota PCC od umowy spółki kapitałowej i jej zmian w okresie od " + odData.ToString("yyyy-MM-dd") + " do " + doData.ToString("yyyy-MM-dd") + " wynosi " + Convertions.DoubleToFString(suma, RodzajKonwersji.DO_DWOCH_ARABSKI) + " zł", GraphicObjects.TopLeft, false);
        }
    }

    /// <summary>
    /// Arkusz MS-Not24
    /// </summary>
    public sealed class MsNotBalanceSheet : FENLETEC.Classes.BalanceSheet
    {        
        /// <summary>
        /// The contents must already be built, usually by MsNotContents.CreateMsNot with the same
        /// dates, provider and flag.
        /// </summary>
        public MsNotBalanceSheet(DateTime From, DateTime To, Contents contents, long idUslugodawcy, bool forall)
        {
            this.TwoPage = false;
            this.contents = contents;
            Initialize();
            InitializePageSettings();
            // This step runs last because it hits the database to look up the provider name; a
            // failed lookup throws out of the constructor.
            InitializePageSettingsEx(From, To, idUslugodawcy, forall);
        }

        private void Initialize()
        {
            header = new MsNotHeader();
        }
        
        private void InitializePageSettings()
        {
            // PageSettings margins are in hundredths of an inch, so the left margin of 400 is four
            // inches.
            page = new System.Drawing.Printing.PageSettings();
            page.Landscape = true;
            page.Margins.Bottom = 0;
            page.Margins.Top = 50;
            page.Margins.Left = 400;
            page.Margins.Right = 110;
        }

        private void InitializePageSettingsEx(DateTime From, DateTime To, long idUslugodawcy, bool forall)
        {
            try
            {
                string okres;
                // For example, 2020-01-01 to 2020-01-31 gives " za okres 2020-01-01 - 2020-01-31",
                // while equal dates give " za dzień 2020-01-01".
                if (From == To)
                    okres = " za dzień " + From.ToString("yyyy-MM-dd");
                else
                    okres = " za okres " + From.ToString("yyyy-MM-dd") + " - " + To.ToString("yyyy-MM-dd");
                string text;
                // In both branches the title names the provider found by idUslugodawcy, so a valid
                // id is needed even when forall is true.
                if (forall == false)
                    text = Uslugodawca.Create(idUslugodawcy).Nazwa + " - MsNot24" + okres;
                else
                    text = Uslugodawca.Create(idUslugodawcy).Nazwa + " - MsNot24" + okres;
                // The title text and the "str. #" pattern are handed to PageSettingsEx together
                // with four fixed numeric settings.
                pageex = new PageSettingsEx(20, 20, 20, 70, text, "str. #");
            }
            catch (Exception exc)
            {                
                throw exc;
            }
        }

        /// <summary>
        /// Landscape is copied to the print document, but margins are copied the other way: the
        /// document's default margins replace the ones set in InitializePageSettings.
        /// </summary>
        public override void SetPageSettings(System.Drawing.Printing.PrintDocument print)
        {
            print.DefaultPageSettings.Landscape = page.Landscape;
            page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
            page.Margins.Top = print.DefaultPageSettings.Margins.Top;
            page.Margins.Left = print.DefaultPageSettings.Margins.Left;
            page.Margins.Right = print.DefaultPageSettings.Margins.Right;
        }
    }

    /// <summary>
    /// Nagłówek w arkuszu MS-Not24
    /// </summary>
    public sealed class MsNotHeader : Header
    {
        /// <summary>
        ///Konstruktor
        /// </summary>
        public MsNotHeader()
        {
            // The three columns line up with string slots 0 to 2 of MsNotContents: statistical
            // number, description and act count.
            this[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(150, 120), new Size(100, 120), "Numer\nstatystyczny", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(500, 120), new Size(300, 120), "Wyszczególnienie", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(200, 120), new Size(100, 120), "Liczba aktów\nnotarialnych", 3, false, true));
        }
    }

    /// <summary>
    /// Zawartość arkusza MS-Not24
    /// </summary>
    public sealed class MsNotContents : StringContent
    {
        /// <summary>
        /// A blank row with all three cells empty.
        /// </summary>
        public MsNotContents()
        {
            strings[0] = new StringContentData("");
            strings[1] = new StringContentData("");
            strings[2] = new StringContentData("");
        }

        /// <summary>
        /// The number and the count are centred, and the description is left-aligned.
        /// </summary>
        public MsNotContents(string numer, string wyszczegolnienie, string liczba)
        {
            strings[0] = new StringContentData(numer, GraphicObjects.TopCenter);
            strings[1] = new StringContentData(wyszczegolnienie, GraphicObjects.TopLeft);
            strings[2] = new StringContentData(liczba, GraphicObjects.TopCenter);
        }

        /// <summary>
        /// Adds rows in a fixed order: the total-acts row, then one row per qualifying act type,
        /// then the row for type 58. Both date bounds are inclusive, and only DZISIEJSZY or
        /// ARCHIWUM records count. When bForAll is true the provider filter is left out.
        /// </summary>
        public static Contents CreateMsNot(DateTime start, DateTime end, long idUslugodawcy, bool bForAll)
        {
            try
            {
                Contents contents = new Contents();
                string columnA = "numer";
                string query = "SELECT COUNT(*) AS Akty " +
                    "FROM czynnosc " +
                    "WHERE data>='" + Convertions.DateRToM(start, Convertions.DateMode.Date) + "' " +
                    "AND data<='" + Convertions.DateRToM(end, Convertions.DateMode.Date) + "' ";
                if (!bForAll)
                    query += "AND id_uslugodawcy='" + idUslugodawcy + "' ";
                // Only records with a positive act number count as notarial acts.
                query += "AND (status='DZISIEJSZY' OR status='ARCHIWUM') AND numer_aktu > 0";
                DataTable dataTable = BD.SExQueryDT(query);
                // COUNT(*) without GROUP BY returns exactly one row, so one "101" row is always
                // added, showing "0" when nothing matches.
                for (int i = 0; i < dataTable.Rows.Count; i++)contents.Add(new MsNotContents("101", "Akty notarialne", dataTable.Rows[i]["Akty"].ToString()));
                // Counts act types with status '1', plus type 4, one row per type. Only links
                // flagged czy_nadrzedny=1 are counted, and rows are sorted by the type's numer
                // through columnA.
                query = "SELECT numer, nazwa, COUNT(rodzaj.id_rodzaju) AS liczba " +
                    "FROM rodzaj " +
                    "INNER JOIN powiazanie_czynnosc_rodzaj ON rodzaj.id_rodzaju=powiazanie_czynnosc_rodzaj.id_rodzaju " +
                    "INNER JOIN czynnosc ON powiazanie_czynnosc_rodzaj.id_czynnosci=czynnosc.id_czynnosci " +
                    "WHERE czynnosc.data>='" + Convertions.DateRToM(start, Convertions.DateMode.Date) + "' " +
                    "AND czynnosc.data<='" + Convertions.DateRToM(end, Convertions.DateMode.Date) + "' " +
                    "AND (rodzaj.status='1' OR rodzaj.id_rodzaju='4') ";
                // The provider filter is the same string as in the first query but is applied to
                // the joined tables here.
                if (!bForAll)
                    query += "AND id_uslugodawcy='" + idUslugodawcy + "' ";
                query += "AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') " +
                    "AND czy_nadrzedny=1 " +
                    "GROUP BY rodzaj.id_rodzaju " +
                    "ORDER BY rodzaj." + columnA;
                dataTable = BD.SExQueryDT(query);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                    contents.Add(new MsNotContents(dataTable.Rows[i]["numer"].ToString(), dataTable.Rows[i]["nazwa"].ToString(), dataTable.Rows[i]["liczba"].ToString()));
                // Type 58 gets its own query without the czy_nadrzedny filter, so it yields at
                // most one row, appended after the grouped types.
                query = "SELECT numer, nazwa, COUNT(rodzaj.id_rodzaju) AS liczba " +
                    "FROM rodzaj " +
                    "INNER JOIN powiazanie_czynnosc_rodzaj ON rodzaj.id_rodzaju=powiazanie_czynnosc_rodzaj.id_rodzaju " +
                    "INNER JOIN czynnosc ON powiazanie_czynnosc_rodzaj.id_czynnosci=czynnosc.id_czynnosci " +
                    "WHERE czynnosc.data>='" + Convertions.DateRToM(start, Convertions.DateMode.Date) + "' " +
                    "AND czynnosc.data<='" + Convertions.DateRToM(end, Convertions.DateMode.Date) + "' " +
                    "AND rodzaj.id_rodzaju='58' ";
                if (!bForAll)
                    query += "AND id_uslugodawcy='" + idUslugodawcy + "' ";
                query += "AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') " +
                    "GROUP BY rodzaj.id_rodzaju " +
                    "ORDER BY rodzaj." + columnA;
                dataTable = BD.SExQueryDT(query);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                    contents.Add(new MsNotContents(dataTable.Rows[i]["numer"].ToString(), dataTable.Rows[i]["nazwa"].ToString(), dataTable.Rows[i]["liczba"].ToString()));
                // The returned rows keep the order in which the three queries added them.
                return contents;
            }
            catch (Exception exc)
            {                
                throw exc;
            }
        }
    }
}
