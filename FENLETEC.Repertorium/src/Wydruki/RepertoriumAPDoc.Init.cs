/*
 * Fills the repertory A print template with rows read from Czynnosc joined to Oplata, selected
 * either by a date range or by a repertory-number range. When StrABPolaczone is set, the A and B
 * page templates are merged into one wide row tree with a single body. Otherwise an ABPagePS keeps
 * both pages, and each row this method adds to the A body is paired with one added to the B body.
 * Rows sharing rodzina_oplat form a group whose running totals go into the group's first row.
 * Every change of date emits day and month-to-date balance rows from OplatySymList.GetSum,
 * optional monthly and whole-range summaries follow, and Initialized is set last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IPL.PrintLib;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Repertorium.Wydruki
{
    /// <summary>
    /// Repertorium A - wydruk repertorium. Klasa implementuje interfejs PrintDoc. Klasa prowadzi cały wydruk repertorium, którego
    /// elementy opisane są w odpowiednich zmiennych i właściwościach. Całość wydruku przechowywana jest w obiekcie Document.
    /// </summary>
    public partial class RepertoriumAPDoc : ELNEDOR.PrintLib.PrintDoc
    {
        /// <summary>
        /// Metoda implementuje z klasy IPL.PrintLib.PrintDoc. Odpowiada za inicjalizację repertorium A - dodanie szablonu repertorium.
        /// </summary>
        public override void Init()
        {
            #region Metoda inicjalizuje repertorium - dodanie szablonu oraz ustaienie podstawowych settings wydruku.

            
            // base.Init() runs before everything else, so the values written below for
            // EmptyPagePrinted, the margins and the page counter replace whatever the base setup
            // leaves there; the Document read on the next lines is also taken after it.
            base.Init();
            // Reset on every Init, so a value left by an earlier run of the same object does not
            // carry into the new print.
            this.EmptyPagePrinted = false;

            // The document's default margins are cloned rather than assigned, so later changes to
            // PrintSettings.Margins do not alter the Margins object held by
            // Document.DefaultPageSettings, and the reverse.
            this.PrintSettings.Margins = (System.Drawing.Printing.Margins)this.Document.DefaultPageSettings.Margins.Clone();

            // Page counting restarts from the configured first page number each time the print is
            // initialised.
            this.CurrPage = this.PrintSettings.FirstPageNumber;
            this.PrintSettings.PageBind = BindType.Left;

            // rep supplies the header and text font sizes passed to StrA and StrB and the
            // NrAktuWRepA switch; margins and the notary and deputy switches are read further down
            // straight from RepertoriumConfiguration2.Repertorium.
            FENLETEC.Classes.Configuration.Repertorium.Repertorium rep = FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium;

            // The banner is built only when PrintSettings.Banner is set; otherwise Banner keeps
            // whatever value it already had.
            if (this.PrintSettings.Banner)
                this.Banner = BanerPS();

            // The provider list is read once, before any row is processed, and is then searched
            // linearly for each row that prints notary or deputy names, so no per-row provider
            // query is made.
            FENLETEC.Classes.BasicData.UslugodawcaListLite uslugodawcy = new FENLETEC.Classes.BasicData.UslugodawcaListLite();
            uslugodawcy.Read();

            // dataPodsumowanie marks the month being tracked for the monthly summary,
            // dataPodsumowaniePoprzedni the last date seen in it, and dataLast the date of the row
            // being processed. All three are captured from DataOd here, before the number-range
            // query may overwrite DataOd.
            DateTime dataPodsumowanie = this.DataOd;
            DateTime dataPodsumowaniePoprzedni = this.DataOd;
            DateTime dataLast = this.DataOd;
            // tmpdateLast holds the current row's date as raw text; date changes are detected by
            // comparing this text with the previous row's text, not by comparing DateTime values.
            string tmpdateLast;

            // Joined layout: the A and B column sets live in one row tree with one body. The else
            // branch builds two separate pages that are filled in parallel.
            if (this.StrABPolaczone)
            {
                //StronyAB połaczone

                PrintSquare s = this.StrA(rep.RepACzcionkaRozmiarNaglowek, rep.RepACzcionkaRozmiarTekst);
                PrintSquare s2 = this.StrB(rep.RepACzcionkaRozmiarNaglowek, rep.RepACzcionkaRozmiarTekst);

                // Child 0 of s holds the header rows, child 1 the body (later Rep) and child 2 the
                // row carrying the page label. B's cells in both header rows are appended after
                // A's, so the header stays aligned with the joined data row built next.
                s.Childrens[0].Childrens[1].Childrens.AddRange(s2.Childrens[0].Childrens[1].Childrens);
                s.Childrens[0].Childrens[2].Childrens.AddRange(s2.Childrens[0].Childrens[2].Childrens);
                // B's data cells are appended after A's. The filling code below treats cells 0–4
                // as A's (number, date, parties, content, value) and 5–17 as B's in the same order
                // as on a separate page B, so a B index n lands at n+5; for example, B's remarks
                // cell 12 becomes joined cell 17.
                s.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens.AddRange(s2.Childrens[1].Childrens[0].Childrens[0].Childrens);

                // The joined template takes page B's margins; MarginesyRepA is not read in this
                // layout.
                s.PageMargins = new System.Drawing.Printing.Margins(RepertoriumConfiguration2.Repertorium.MarginesyRepB.Lewy, //lewy
                RepertoriumConfiguration2.Repertorium.MarginesyRepB.Prawy,//prawy
                RepertoriumConfiguration2.Repertorium.MarginesyRepB.Gorny,//gorny
                RepertoriumConfiguration2.Repertorium.MarginesyRepB.Dolny);//dolny

                // Each width change is made three times, on the data row and on both header rows,
                // so header and data columns stay the same width. The parties column (cell 2) is
                // fixed at 200.
                s.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[2].WidthSizeType = SizeType.Absolute;
                s.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[2].Width = 200;
                s.Childrens[0].Childrens[1].Childrens[2].WidthSizeType = SizeType.Absolute;
                s.Childrens[0].Childrens[1].Childrens[2].Width = 200;
                s.Childrens[0].Childrens[2].Childrens[2].WidthSizeType = SizeType.Absolute;
                s.Childrens[0].Childrens[2].Childrens[2].Width = 200;

                // The content column (cell 3) is left to size automatically on the data row and
                // both header rows.
                s.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[3].WidthSizeType = SizeType.AutoSize;
                s.Childrens[0].Childrens[1].Childrens[3].WidthSizeType = SizeType.AutoSize;
                s.Childrens[0].Childrens[2].Childrens[3].WidthSizeType = SizeType.AutoSize;

                // Cells 14–17 (invoice data, payments to accounts, receipt confirmation, remarks,
                // per the filling code) are fixed at 90 each. The header row at Childrens[1]
                // addresses the same columns as 6–9, because it holds fewer cells before them; the
                // other header row and the data row use 14–17.
                s.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[14].WidthSizeType = SizeType.Absolute;
                s.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[14].Width = 90;
                s.Childrens[0].Childrens[1].Childrens[6].WidthSizeType = SizeType.Absolute;
                s.Childrens[0].Childrens[1].Childrens[6].Width = 90;
                s.Childrens[0].Childrens[2].Childrens[14].WidthSizeType = SizeType.Absolute;
                s.Childrens[0].Childrens[2].Childrens[14].Width = 90;

                s.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[15].WidthSizeType = SizeType.Absolute;
                s.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[15].Width = 90;
                s.Childrens[0].Childrens[1].Childrens[7].WidthSizeType = SizeType.Absolute;
                s.Childrens[0].Childrens[1].Childrens[7].Width = 90;
                s.Childrens[0].Childrens[2].Childrens[15].WidthSizeType = SizeType.Absolute;
                s.Childrens[0].Childrens[2].Childrens[15].Width = 90;

                s.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[16].WidthSizeType = SizeType.Absolute;
                s.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[16].Width = 90;
                s.Childrens[0].Childrens[1].Childrens[8].WidthSizeType = SizeType.Absolute;
                s.Childrens[0].Childrens[1].Childrens[8].Width = 90;
                s.Childrens[0].Childrens[2].Childrens[16].WidthSizeType = SizeType.Absolute;
                s.Childrens[0].Childrens[2].Childrens[16].Width = 90;

                s.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[17].WidthSizeType = SizeType.Absolute;
                s.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[17].Width = 90;
                s.Childrens[0].Childrens[1].Childrens[9].WidthSizeType = SizeType.Absolute;
                s.Childrens[0].Childrens[1].Childrens[9].Width = 90;
                s.Childrens[0].Childrens[2].Childrens[17].WidthSizeType = SizeType.Absolute;
                s.Childrens[0].Childrens[2].Childrens[17].Width = 90;

                // The remaining body subtrees 1–3 also receive B's cells after A's. Subtree 1 is
                // the summary-row template taken as DaneStrB below, so balance rows get the joined
                // column set too.
                s.Childrens[1].Childrens[0].Childrens[1].Childrens.AddRange(s2.Childrens[1].Childrens[0].Childrens[1].Childrens);
                s.Childrens[1].Childrens[0].Childrens[2].Childrens.AddRange(s2.Childrens[1].Childrens[0].Childrens[2].Childrens);
                s.Childrens[1].Childrens[0].Childrens[3].Childrens.AddRange(s2.Childrens[1].Childrens[0].Childrens[3].Childrens);

                // The footer's first cell gets the page label text with the <VarPageNumber> token
                // kept literally in the string.
                s.Childrens[2].Childrens[0].Text = "Str. <VarPageNumber>";

                // Szablon receives the tree before it is filled; the rows added to Rep below
                // change this same object, not a copy.
                this.Szablon = s;
                // Rep is the body that is cleared and refilled with generated rows.
                PrintSquare Rep = s.Childrens[1];
                // DaneStrA is the data-row template. DaneStrA_PierwszyWiersz starts as the same
                // object, so width reads from it just below see the widths set above; it is
                // pointed at a clone before the row loop starts.
                PrintSquare DaneStrA = s.Childrens[1].Childrens[0].Childrens[0].Childrens[0];
                PrintSquare DaneStrA_PierwszyWiersz = s.Childrens[1].Childrens[0].Childrens[0].Childrens[0];
                // DaneStrB is the summary-row template that every balance row is cloned from.
                PrintSquare DaneStrB = s.Childrens[1].Childrens[0].Childrens[1];

                // Cloning the last cell and appending it gives the summary row one more cell,
                // which is the cell 10 sized below.
                DaneStrB.Childrens.Add((PrintSquare)DaneStrB.Childrens[DaneStrB.Childrens.Count - 1].Clone());

                // The label cell 0 sizes automatically and is not touched by the width loop, which
                // stops before index 0.
                DaneStrB.Childrens[0].WidthSizeType = SizeType.AutoSize;
                DaneStrB.Childrens[9].WidthSizeType = SizeType.Absolute;
                // Summary cell i copies the width of data cell i+4, so each balance amount sits
                // under the column it sums. For example, i=9 copies cell 13 (grand total p2), i=8
                // copies cell 12 (fee plus VAT p1) and i=2 copies cell 6 (inheritance and gift
                // tax). The balance texts below use cells 2, 4–9, matching data cells 6, 8–13.
                for (int i = 9; i > 0; i--)
                {
                    DaneStrB.Childrens[i].Width = DaneStrA_PierwszyWiersz.Childrens[i + 4].Width;
                }
                DaneStrB.Childrens[10].WidthSizeType = SizeType.Absolute;
                // Cell 10 spans the four data cells 14–17; with the widths of 90 set above it
                // comes to 360.
                DaneStrB.Childrens[10].Width = DaneStrA_PierwszyWiersz.Childrens[14].Width + DaneStrA_PierwszyWiersz.Childrens[15].Width + DaneStrA_PierwszyWiersz.Childrens[16].Width + DaneStrA_PierwszyWiersz.Childrens[17].Width;
                DaneStrB.HeightSizeType = SizeType.Absolute;

                #endregion

                #region Metoda pobiera odpowiednie pozycje repertorium i tworzy obiekt Pageset's.

                // dt gets one row per Oplata record joined to its Czynnosc, so an action with
                // several fee records yields several rows sharing id_czynnosci. The row loop
                // merges those rows into one printed row.
                System.Data.DataTable dt;

                //Read Data***********************
                if (this.PoDacie)
                    dt = FENLETEC.DB.BD.SExQueryDT(@"SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, Czynnosc.id_uslugodawcy, Czynnosc.id_zast_not, numer_repertorium, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci"
                    + @" WHERE data>='" + this.DataOd.ToString("yyyy-MM-dd") + "' AND data<='" + this.DataDo.ToString("yyyy-MM-dd") + "'"
                    + @" AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY prefix, Czynnosc.data");
                else
                {
                    // The number bounds go through MySqlHelper.EscapeString before being spliced
                    // into SQL literals, and a null bound is turned into an empty string first.
                    string numerOd = MySql.Data.MySqlClient.MySqlHelper.EscapeString(this.NumerOd ?? "");
                    string numerDo = MySql.Data.MySqlClient.MySqlHelper.EscapeString(this.NumerDo ?? "");
                    // Number mode: the sort key is the text after the first '-' (or '/') followed
                    // by the 15-character padded number, so rows order by that suffix first and
                    // number second; "7/x" gives x000000000000007. NumerOd and NumerDo are turned
                    // into the same key but split only at '/', and rows between the two keys,
                    // inclusive, are returned.
                    dt = FENLETEC.DB.BD.SExQueryDT(@"SELECT Czynnosc.id_czynnosci, CONCAT(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )),LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0')) as prefix, Czynnosc.id_uslugodawcy, Czynnosc.id_zast_not, numer_repertorium, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci"
                        + @" WHERE CONCAT(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )),LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0')) " +
                        @" >= CONCAT(substring('" + numerOd + "', locate('/','" + numerOd + "') + 1,length('" + numerOd + "') ),LPAD(substring('" + numerOd + "', 1, locate('/','" + numerOd + "') - 1),15,'0')) AND CONCAT(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )),LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0')) " +
                        @" <= CONCAT(substring('" + numerDo + "', locate('/','" + numerDo + "') + 1,length('" + numerDo + "') ),LPAD(substring('" + numerDo + "', 1, locate('/','" + numerDo + "') - 1),15,'0')) AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY  prefix");

                    // When rows were found, DataOd and DataDo are replaced by the dates of the
                    // first and last rows in key order, and the summary reads and end-of-range
                    // summaries below use these dates. With no rows, both keep their earlier
                    // values.
                    if (dt.Rows.Count > 0)
                    {
                        this.DataOd = FENLETEC.Classes.Convertions.DateMToR(dt.Rows[0]["data"].ToString());
                        this.DataDo = FENLETEC.Classes.Convertions.DateMToR(dt.Rows[dt.Rows.Count - 1]["data"].ToString());
                    }
                }
                //Read Data\***********************

                FENLETEC.Repertorium.Wydruki.OplatySymList lstPodsumowanie = new FENLETEC.Repertorium.Wydruki.OplatySymList();
                FENLETEC.Repertorium.Wydruki.OplatySymList lstPodsumowaniePoNumerach = new FENLETEC.Repertorium.Wydruki.OplatySymList();
                // Sums are loaded from the first day of DataOd's month, so balance rows that start
                // at the 1st have data for days before DataOd; with DataOd on the 10th, the read
                // starts on the 1st. The list keyed by numbers is filled only in number mode.
                lstPodsumowanie.ReadFromDB(new DateTime(this.DataOd.Year, this.DataOd.Month, 1), this.DataDo);
                if (!this.PoDacie)
                    lstPodsumowaniePoNumerach.ReadFromDB(this.NumerOd, this.NumerDo);

                // Clearing Rep detaches the template's sample rows from the body. DaneStrA and
                // DaneStrB stay reachable through the locals and are only cloned from here on, so
                // Rep ends up holding generated rows only.
                Rep.Childrens.Clear();
                // Cell 4 (wartosc_przedmiotu) is set to Far alignment on the template itself, so
                // every data row cloned after this point inherits it.
                DaneStrA.Childrens[4].TextAligment = System.Drawing.StringAlignment.Far;

                #region Tworzenie obiektów repertorium, poszczególnych odpowiednich pól danych odczytanych z bazy danych
                // p1 is the running notary fee plus VAT of the current rodzina_oplat group; p2
                // adds inheritance and gift tax, civil-law transaction tax and court fee to that.
                double p1 = 0;
                double p2 = 0;

                // tmpdate holds the previous row's date text. It starts empty, so no balance rows
                // are emitted ahead of the first row.
                string tmpdate = "";

                // These two references point at the first row of the current group; both are set
                // to the same object when a group starts, and later rows of the group rewrite the
                // totals in its cells 12 and 13 through them.
                PrintSquare tmpDaneStrA_PierwszyWiersz = new PrintSquare();
                PrintSquare tmpDaneStrB = new PrintSquare();

                // pom is the last id_czynnosci and replikatorPom the last rodzina_oplat. Both
                // start at 0, so the first row opens a group whenever its rodzina_oplat is not 0.
                int pom = 0;
                int replikatorPom = 0;
                // A detached clone: the first group start sets Frame.Bottom on this copy, which is
                // never added to Rep.
                DaneStrA_PierwszyWiersz = (PrintSquare)DaneStrA.Clone();

                foreach (System.Data.DataRow row in dt.Rows)
                {
                    tmpdateLast = row["data"].ToString();
                    // dataLast is converted from the current row's text and drives the
                    // monthly-summary checks inside the date-change block.
                    dataLast = FENLETEC.Classes.Convertions.DateMToR(tmpdateLast);

                    // On a date change, before the current row is placed, balance rows for the
                    // previous date tmpdate are added, so they appear after that date's last row:
                    // a day balance, then up to two month-to-date balances.
                    if (tmpdate != tmpdateLast && tmpdate != "")
                    {
                        // Day balance: GetSum is called with the same date at both ends, so it
                        // covers that single day.
                        PrintSquare s3 = (PrintSquare)DaneStrB.Clone();
                        s3.HeightSizeType = SizeType.Absolute;

                        DateTime dataTMP = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                        DateTime dataTMP2 = FENLETEC.Classes.Convertions.DateMToR(tmpdate);

                        FENLETEC.Repertorium.Wydruki.OplataSum op5 = lstPodsumowanie.GetSum(dataTMP, dataTMP2);

                        // Summary cells 2, 4–9 take inheritance tax, civil-law tax, court fee,
                        // notary fee, VAT, fee plus VAT, and all five together, matching data
                        // cells 6, 8–13.
                        s3.Childrens[0].Text = "Bilans za dzień - " + dataTMP.ToString("dd-MM-yyyy");
                        s3.Childrens[2].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekSD, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekOdCC, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3.Childrens[7].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3.Childrens[8].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3.Childrens[9].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT + op5.PodatekSD + op5.PodatekOdCC + op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);

                        Rep.Childrens.Add(s3);

                        // dataTMP and dataTMP2 hold the same date here, so the test is decided by
                        // the day: a balance for the month up to the day before is added only when
                        // the previous date is not the 1st. For a previous date on the 15th it
                        // covers the 1st to the 14th.
                        if (dataTMP.Day > 1 || dataTMP.Month != dataTMP2.Month)
                        {
                            s3 = (PrintSquare)DaneStrB.Clone();
                            dataTMP = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                            // dataTMP is moved to the first of the month and stays there, so the
                            // month-to-date GetSum after this block also starts on the 1st.
                            dataTMP = new DateTime(dataTMP.Year, dataTMP.Month, 1);
                            dataTMP2 = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                            dataTMP2 = dataTMP2.AddDays(-1);

                            op5 = lstPodsumowanie.GetSum(dataTMP, dataTMP2);

                            // "01-MM-yyyy" prints a literal 01 because neither digit is a DateTime
                            // format specifier, so the label always shows the first day of the
                            // month.
                            s3.Childrens[0].Text = "Bilans za okres - " + dataTMP.ToString("01-MM-yyyy") + " - " + dataTMP2.ToString("dd-MM-yyyy");
                            s3.Childrens[2].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekSD, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekOdCC, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3.Childrens[7].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3.Childrens[8].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3.Childrens[9].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT + op5.PodatekSD + op5.PodatekOdCC + op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);

                            Rep.Childrens.Add(s3);
                        }
                        // Month-to-date balance: dataTMP is the 1st when the block above ran, or
                        // the previous date itself when that date was the 1st, so the range starts
                        // on the 1st either way. A previous date on the 15th gives the 1st to the
                        // 15th; one on the 1st gives the 1st alone.
                        s3 = (PrintSquare)DaneStrB.Clone();
                        dataTMP2 = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                        op5 = lstPodsumowanie.GetSum(dataTMP, dataTMP2);

                        s3.Childrens[0].Text = "Bilans za okres - " + dataTMP2.ToString("01-MM-yyyy") + " - " + dataTMP2.ToString("dd-MM-yyyy");
                        s3.Childrens[2].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekSD, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekOdCC, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3.Childrens[7].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3.Childrens[8].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3.Childrens[9].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT + op5.PodatekSD + op5.PodatekOdCC + op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);

                        Rep.Childrens.Add(s3);

                        // s4 is a spacer cloned from the summary template, with new Rant frames on
                        // the row and on every cell, SquareType HTML and empty text. The HTML type
                        // lets the group-start code recognise it and leave its bottom frames
                        // alone.
                        PrintSquare s4 = (PrintSquare)DaneStrB.Clone();
                        foreach (PrintSquare sqr4 in s4.Childrens) sqr4.Frame = new Rant();
                        s4.SquareType = SquareType.HTML;
                        s4.Frame = new Rant();
                        s4.Text = "";
                        // The monthly summary fires when the current row's month number differs
                        // from the tracked month. It covers the whole tracked month, first to last
                        // day, and is added after the balance rows and before the spacer. Only the
                        // month number is compared, not the year.
                        if (this.PodsumowanieOplatMiesieczne)
                        {
                            if (dataLast.Month != dataPodsumowanie.Month)
                            {
                                DateTime dDo = FENLETEC.Classes.Extensions.DateTimeExtension.MonthLastDayDate(dataPodsumowanie);
                                this.podsumowanieOplatA(DaneStrB, Rep, ref s3, FENLETEC.Classes.Extensions.DateTimeExtension.MonthFirstDayDate(dataPodsumowanie), dDo, FENLETEC.Repertorium.Wydruki.ReportTitle.Month);

                                // Tracking moves to the current row's month, starting from its
                                // first day.
                                dataPodsumowanie = FENLETEC.Classes.Extensions.DateTimeExtension.MonthFirstDayDate(dataLast);
                                dataPodsumowaniePoprzedni = dataLast;
                            }
                            else
                                dataPodsumowaniePoprzedni = dataLast;
                        }

                        Rep.Childrens.Add(s4);

                    }
                    // tmpdate is updated only after the date-change check, so the next row is
                    // compared against this row's date.
                    tmpdate = tmpdateLast;

                    // Both ids are parsed from their text with Convert.ToInt32, which throws when
                    // the text is not an integer, for example an empty string.
                    int idcz = Convert.ToInt32(row["id_czynnosci"].ToString());
                    int repl = Convert.ToInt32(row["rodzina_oplat"].ToString());

                    // Three cases follow. A new rodzina_oplat opens a group. The same family with
                    // a new action adds a row inside the group. The same action adds another fee
                    // record merged into the current row.
                    if (repl != replikatorPom)
                    {
                        // DaneStrA_PierwszyWiersz still points at the last data row built, which
                        // closes the previous group, so it gets a bottom frame before the variable
                        // moves on to the new clone.
                        DaneStrA_PierwszyWiersz.Frame.Bottom = 1;
                        DaneStrA_PierwszyWiersz = (PrintSquare)DaneStrA.Clone();

                        // Both total references point at the new group's first row, so cells 12
                        // and 13 of this row receive the group's running totals.
                        tmpDaneStrA_PierwszyWiersz = DaneStrA_PierwszyWiersz;
                        tmpDaneStrB = DaneStrA_PierwszyWiersz;

                        // Cells 8 and 9 of a group's first row get a top frame.
                        DaneStrA_PierwszyWiersz.Childrens[8].Frame.Top = 1;
                        DaneStrA_PierwszyWiersz.Childrens[9].Frame.Top = 1;


                        // The last body row gets bottom frames on cells 7 and 8 unless it is an
                        // HTML spacer. On a data row these are tax rate and civil-law tax; on a
                        // balance row, VAT and fee plus VAT.
                        if (Rep.Childrens.Count > 0)
                            if (Rep.Childrens[Rep.Childrens.Count - 1].SquareType != SquareType.HTML)
                            {
                                Rep.Childrens[Rep.Childrens.Count - 1].Childrens[7].Frame.Bottom = 1;
                                Rep.Childrens[Rep.Childrens.Count - 1].Childrens[8].Frame.Bottom = 1;
                            }

                        // Totals restart from this row. For a fee of 1000 and VAT of 230, p1 is
                        // 1230; adding a gift tax of 0, a civil-law tax of 500 and a court fee of
                        // 200 makes p2 1930.
                        p1 = FENLETEC.Classes.Convertions.DoubleMToR(row["wynagrodzenie_notariusza"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_vat"].ToString());
                        p2 = FENLETEC.Classes.Convertions.DoubleMToR(row["wynagrodzenie_notariusza"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_vat"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_od_spadkow_i_darowizn"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_od_czynnosci_cywilnoprawnych"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["oplata_sadowa"].ToString());

                        // The repertory number is printed, with the act number on a new line in
                        // brackets when NrAktuWRepA is on and numer_aktu is not the text "0".
                        DaneStrA_PierwszyWiersz.Childrens[0].Text = row["numer_repertorium"].ToString();
                        if(rep.NrAktuWRepA && row["numer_aktu"].ToString() != "0")
                            DaneStrA_PierwszyWiersz.Childrens[0].Text += "\r\n(" + row["numer_aktu"].ToString() + ")";
                        DaneStrA_PierwszyWiersz.Childrens[1].Text = row["data"].ToString();
                        // With SzczegolyOsob set, the parties cell is built from a per-row query
                        // of the clients linked to the action, ordered by id_powiazania; otherwise
                        // the stored strony text is used.
                        if (this.SzczegolyOsob)
                        {
                            //Obsługa wyświetlania wszytkich szczegółów
                            DataTable dktOS = DB.BD.SBD.ExQueryDT("SELECT imie, nazwisko, nazwa, pesel, nip, regon, rodzaj_dokumentu_tozsamosci, numer_dokumentu_tozsamosci, ulica , numer_domu, numer_lokalu, kod_pocztowy, miejscowosc, kraj"
                                + " FROM klient_archiwum AS k INNER JOIN powiazanie_czynnosc_klient AS pck ON pck.id_klienta = k.id_klienta WHERE pck.id_czynnosci = "
                                + String.Format("{0} ORDER BY pck.id_powiazania", row["id_czynnosci"].ToString()));
                            // Each client becomes one line numbered from 1, with its non-empty
                            // column values joined by single spaces. Two clients give "1. …\r\n2.
                            // …\r\n"; no clients leave the cell empty.
                            string tmp = "";

                            int lp = 1;
                            foreach (System.Data.DataRow r in dktOS.Rows)
                            {
                                tmp += lp.ToString() + ". ";
                                lp++;
                                for (int i = 0; i < dktOS.Columns.Count; i++)
                                {
                                    if (r[i].ToString().Length > 0)
                                        tmp += r[i].ToString() + " ";
                                }
                                tmp = tmp.Trim() + "\r\n";
                            }

                            DaneStrA_PierwszyWiersz.Childrens[2].Text = tmp;
                        }
                        else
                        {
                            DaneStrA_PierwszyWiersz.Childrens[2].Text = row["strony"].ToString();
                        }
                        // The "<os00>" marker is removed from the content text before names are
                        // added in front of it.
                        DaneStrA_PierwszyWiersz.Childrens[3].Text = row["tresc"].ToString().Replace("<os00>", "");
                        
                        //SekcjaPersonalizowanych
                        if (RepertoriumConfiguration2.Repertorium.NotariuszWRepA)
                        {
                            // Names are inserted at position 0, the deputy first and the notary
                            // second, so the notary line ends up above the deputy line:
                            // "Notariusz: …\nZastępca: …\n" followed by the content. IDs are
                            // matched as text, only the first match is used, and no match adds
                            // nothing.
                            if (RepertoriumConfiguration2.Repertorium.ZastepcaNotWRepA)
                            {
                                foreach (FENLETEC.Classes.BasicData.UslugodawcaDaneLite uslugodawca in uslugodawcy)
                                {
                                    if (uslugodawca.IdUslugodawcy.ToString() == row["id_zast_not"].ToString())
                                    {
                                        DaneStrA_PierwszyWiersz.Childrens[3].Text = DaneStrA_PierwszyWiersz.Childrens[3].Text.Insert(0, "Zastępca: " + uslugodawca.Imie + " " + uslugodawca.Nazwisko + "\n");
                                        break;
                                    }
                                }
                            }

                            foreach (FENLETEC.Classes.BasicData.UslugodawcaDaneLite uslugodawca in uslugodawcy)
                            {
                                if (uslugodawca.IdUslugodawcy.ToString() == row["id_uslugodawcy"].ToString())
                                {
                                    DaneStrA_PierwszyWiersz.Childrens[3].Text = DaneStrA_PierwszyWiersz.Childrens[3].Text.Insert(0, "Notariusz: " + uslugodawca.Imie + " " + uslugodawca.Nazwisko + "\n");
                                    break;
                                }
                            }

                        }
                        //EndSPers

                        DaneStrA_PierwszyWiersz.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["wartosc_przedmiotu"], FENLETEC.Classes.RodzajKonwersji.DB);
                        // Cells 4–11 and 15 are converted from the row's amount columns with the
                        // DB conversion kind.
                        DaneStrA_PierwszyWiersz.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["grupa_podatkowa"], FENLETEC.Classes.RodzajKonwersji.DB);
                        DaneStrA_PierwszyWiersz.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_od_spadkow_i_darowizn"], FENLETEC.Classes.RodzajKonwersji.DB);
                        DaneStrA_PierwszyWiersz.Childrens[7].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["stawka_podatku"], FENLETEC.Classes.RodzajKonwersji.DB);
                        DaneStrA_PierwszyWiersz.Childrens[8].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_od_czynnosci_cywilnoprawnych"], FENLETEC.Classes.RodzajKonwersji.DB);
                        DaneStrA_PierwszyWiersz.Childrens[9].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["oplata_sadowa"], FENLETEC.Classes.RodzajKonwersji.DB);
                        DaneStrA_PierwszyWiersz.Childrens[10].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["wynagrodzenie_notariusza"], FENLETEC.Classes.RodzajKonwersji.DB);
                        DaneStrA_PierwszyWiersz.Childrens[11].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_vat"], FENLETEC.Classes.RodzajKonwersji.DB);
                        // Cells 12 and 13 first show only this row's totals; later rows of the
                        // same group overwrite them through the total references.
                        DaneStrA_PierwszyWiersz.Childrens[12].Text = p1.ToString("F");
                        DaneStrA_PierwszyWiersz.Childrens[13].Text = p2.ToString("F");
                        DaneStrA_PierwszyWiersz.Childrens[14].Text = row["dane_faktury"].ToString();
                        DaneStrA_PierwszyWiersz.Childrens[15].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["wplaty_na_rachunki_dysponentow"], FENLETEC.Classes.RodzajKonwersji.DB);
                        DaneStrA_PierwszyWiersz.Childrens[16].Text = row["potwierdzenie_odbioru"].ToString();
                        DaneStrA_PierwszyWiersz.Childrens[17].Text = row["uwagi"].ToString();
                        // The row's own top and bottom frames are cleared; group borders come from
                        // the cell frames set above and from the next group start.
                        DaneStrA_PierwszyWiersz.Frame.Top = 0;
                        DaneStrA_PierwszyWiersz.Frame.Bottom = 0;

                        // The row is added to the body, and the group and action ids are recorded
                        // for comparison with the next row.
                        Rep.Childrens.Add(DaneStrA_PierwszyWiersz);

                        replikatorPom = repl;
                        pom = idcz;
                    }
                    else
                        if (idcz != pom)
                        {
                            // Same family, different action: totals keep growing and a separate
                            // row is built. If the first row gave p1 = 1230 and this row has a fee
                            // of 500 and VAT of 115, p1 becomes 1845 and is written into the
                            // group's first row, not this one.
                            p1 = p1 + FENLETEC.Classes.Convertions.DoubleMToR(row["wynagrodzenie_notariusza"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_vat"].ToString());
                            p2 = p2 + FENLETEC.Classes.Convertions.DoubleMToR(row["wynagrodzenie_notariusza"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_vat"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_od_spadkow_i_darowizn"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_od_czynnosci_cywilnoprawnych"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["oplata_sadowa"].ToString());

                            // Each new action gets a fresh clone of the data template.
                            DaneStrA_PierwszyWiersz = (PrintSquare)DaneStrA.Clone();

                            DaneStrA_PierwszyWiersz.Childrens[0].Text = row["numer_repertorium"].ToString();
                            if (rep.NrAktuWRepA && row["numer_aktu"].ToString() != "0")
                                DaneStrA_PierwszyWiersz.Childrens[0].Text += "\r\n(" + row["numer_aktu"].ToString() + ")";
                            DaneStrA_PierwszyWiersz.Childrens[1].Text = row["data"].ToString();
                            // This branch fills the parties cell from strony only, whatever
                            // SzczegolyOsob says.
                            DaneStrA_PierwszyWiersz.Childrens[2].Text = row["strony"].ToString();
                            DaneStrA_PierwszyWiersz.Childrens[3].Text = row["tresc"].ToString().Replace("<os00>", "");
                            
                            //SekcjaPersonalizowanych
                            if (RepertoriumConfiguration2.Repertorium.NotariuszWRepA)
                            {
                                // Same name insertion as in the group-start branch: deputy first,
                                // notary in front of it.
                                if (RepertoriumConfiguration2.Repertorium.ZastepcaNotWRepA)
                                {
                                    foreach (FENLETEC.Classes.BasicData.UslugodawcaDaneLite uslugodawca in uslugodawcy)
                                    {
                                        if (uslugodawca.IdUslugodawcy.ToString() == row["id_zast_not"].ToString())
                                        {
                                            DaneStrA_PierwszyWiersz.Childrens[3].Text = DaneStrA_PierwszyWiersz.Childrens[3].Text.Insert(0, "Zastępca: " + uslugodawca.Imie + " " + uslugodawca.Nazwisko + "\n");
                                            break;
                                        }
                                    }
                                }

                                foreach (FENLETEC.Classes.BasicData.UslugodawcaDaneLite uslugodawca in uslugodawcy)
                                {
                                    if (uslugodawca.IdUslugodawcy.ToString() == row["id_uslugodawcy"].ToString())
                                    {
                                        DaneStrA_PierwszyWiersz.Childrens[3].Text = DaneStrA_PierwszyWiersz.Childrens[3].Text.Insert(0, "Notariusz: " + uslugodawca.Imie + " " + uslugodawca.Nazwisko + "\n");
                                        break;
                                    }
                                }

                            }
                            //EndSPers

                            DaneStrA_PierwszyWiersz.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["wartosc_przedmiotu"], FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrA_PierwszyWiersz.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["grupa_podatkowa"], FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrA_PierwszyWiersz.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_od_spadkow_i_darowizn"], FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrA_PierwszyWiersz.Childrens[7].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["stawka_podatku"], FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrA_PierwszyWiersz.Childrens[8].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_od_czynnosci_cywilnoprawnych"], FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrA_PierwszyWiersz.Childrens[9].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["oplata_sadowa"], FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrA_PierwszyWiersz.Childrens[10].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["wynagrodzenie_notariusza"], FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrA_PierwszyWiersz.Childrens[11].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_vat"], FENLETEC.Classes.RodzajKonwersji.DB);
                            // Totals are written back only when non-zero, so a zero running total
                            // leaves the first row's cells as they are.
                            if (p1 != 0)
                                tmpDaneStrA_PierwszyWiersz.Childrens[12].Text = p1.ToString("F");
                            if (p2 != 0)
                                tmpDaneStrB.Childrens[13].Text = p2.ToString("F");
                            // This row's total cells and its own frames are cleared, so the totals
                            // column reads as one block with the group's first row.
                            DaneStrA_PierwszyWiersz.Childrens[12].Frame.Bottom = 0;
                            DaneStrA_PierwszyWiersz.Childrens[12].Frame.Top = 0;
                            DaneStrA_PierwszyWiersz.Childrens[13].Frame.Bottom = 0;
                            DaneStrA_PierwszyWiersz.Childrens[13].Frame.Top = 0;
                            DaneStrA_PierwszyWiersz.Frame.Bottom = 0;
                            DaneStrA_PierwszyWiersz.Frame.Top = 0;
                            DaneStrA_PierwszyWiersz.Childrens[14].Text = row["dane_faktury"].ToString();
                            DaneStrA_PierwszyWiersz.Childrens[15].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["wplaty_na_rachunki_dysponentow"], FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrA_PierwszyWiersz.Childrens[16].Text = row["potwierdzenie_odbioru"].ToString();
                            DaneStrA_PierwszyWiersz.Childrens[17].Text = row["uwagi"].ToString();

                            // The row is added to the body and the ids are recorded.
                            Rep.Childrens.Add(DaneStrA_PierwszyWiersz);

                            replikatorPom = repl;
                            pom = idcz;

                        }
                        else
                        {
                            // Same action again: the next fee record of the action. Only non-zero
                            // values are appended, each on a new line, to the current row's cells
                            // 5–11; cells 0–4 and 14–17 keep the values of the first record. The
                            // zero test is on the column text.
                            p1 = p1 + FENLETEC.Classes.Convertions.DoubleMToR(row["wynagrodzenie_notariusza"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_vat"].ToString());
                            p2 = p2 + FENLETEC.Classes.Convertions.DoubleMToR(row["wynagrodzenie_notariusza"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_vat"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_od_spadkow_i_darowizn"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_od_czynnosci_cywilnoprawnych"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["oplata_sadowa"].ToString());

                            // grupa_podatkowa is appended as raw text; the other amounts go
                            // through DoubleToFString.
                            if (row["grupa_podatkowa"].ToString() != "0")
                                DaneStrA_PierwszyWiersz.Childrens[5].Text += "\r\n" + row["grupa_podatkowa"].ToString();
                            if (row["podatek_od_spadkow_i_darowizn"].ToString() != "0")
                                DaneStrA_PierwszyWiersz.Childrens[6].Text += "\r\n" + FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_od_spadkow_i_darowizn"], FENLETEC.Classes.RodzajKonwersji.DB);
                            if (row["stawka_podatku"].ToString() != "0")
                                DaneStrA_PierwszyWiersz.Childrens[7].Text += "\r\n" + FENLETEC.Classes.Convertions.DoubleToFString(row["stawka_podatku"], FENLETEC.Classes.RodzajKonwersji.DB);
                            if (row["podatek_od_czynnosci_cywilnoprawnych"].ToString() != "0")
                                DaneStrA_PierwszyWiersz.Childrens[8].Text += "\r\n" + FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_od_czynnosci_cywilnoprawnych"], FENLETEC.Classes.RodzajKonwersji.DB);
                            if (row["oplata_sadowa"].ToString() != "0")
                                DaneStrA_PierwszyWiersz.Childrens[9].Text += "\r\n" + FENLETEC.Classes.Convertions.DoubleToFString(row["oplata_sadowa"], FENLETEC.Classes.RodzajKonwersji.DB);
                            if (row["wynagrodzenie_notariusza"].ToString() != "0")
                                DaneStrA_PierwszyWiersz.Childrens[10].Text += "\r\n" + FENLETEC.Classes.Convertions.DoubleToFString(row["wynagrodzenie_notariusza"], FENLETEC.Classes.RodzajKonwersji.DB);
                            if (row["podatek_vat"].ToString() != "0")
                                DaneStrA_PierwszyWiersz.Childrens[11].Text += "\r\n" + FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_vat"], FENLETEC.Classes.RodzajKonwersji.DB);
                            // The group's first row gets the new running totals.
                            if (p1 != 0)
                                tmpDaneStrB.Childrens[12].Text = p1.ToString("F");
                            if (p2 != 0)
                                tmpDaneStrB.Childrens[13].Text = p2.ToString("F");

                            replikatorPom = repl;
                            pom = idcz;
                        }
                }

                // After the loop, the last body row gets bottom frames on cells 12 and 13, closing
                // the final group.
                if (Rep.Childrens.Count > 0)
                {
                    Rep.Childrens[Rep.Childrens.Count - 1].Childrens[12].Frame.Bottom = 1;
                    Rep.Childrens[Rep.Childrens.Count - 1].Childrens[13].Frame.Bottom = 1;
                }

                // The loop emits balances only on a date change, so the last date's balances are
                // added here. This runs only when at least one row was read.
                if (tmpdate != "")
                {
                    PrintSquare s3 = (PrintSquare)DaneStrB.Clone();
                    s3.HeightSizeType = SizeType.Absolute;

                    DateTime dataTMP = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                    DateTime dataTMP2 = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                    FENLETEC.Repertorium.Wydruki.OplataSum op5 = lstPodsumowanie.GetSum(dataTMP, dataTMP2);

                    s3.Childrens[0].Text = "Bilans za dzień - " + dataTMP.ToString("dd-MM-yyyy");
                    // This day row formats amounts with ToString("F") in the current culture,
                    // while the two period rows below use the Print conversion kind.
                    s3.Childrens[2].Text = op5.PodatekSD.ToString("F");
                    s3.Childrens[4].Text = op5.PodatekOdCC.ToString("F");
                    s3.Childrens[5].Text = op5.OplataSadowa.ToString("F");
                    s3.Childrens[6].Text = op5.WynagrodzenieNot.ToString("F");
                    s3.Childrens[7].Text = op5.PodatekVAT.ToString("F");
                    s3.Childrens[8].Text = (op5.WynagrodzenieNot + op5.PodatekVAT).ToString("F");
                    s3.Childrens[9].Text = (op5.WynagrodzenieNot + op5.PodatekVAT + op5.PodatekSD + op5.PodatekOdCC + op5.OplataSadowa).ToString("F");

                    Rep.Childrens.Add(s3);


                    // Both dates come from the same text, so the period up to the day before is
                    // added only when the last date is not the 1st.
                    if (dataTMP != dataTMP2 || dataTMP2.Day != 1)
                    {
                        s3 = (PrintSquare)DaneStrB.Clone();
                        dataTMP = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                        dataTMP = new DateTime(dataTMP.Year, dataTMP.Month, 1);
                        dataTMP2 = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                        dataTMP2 = dataTMP2.AddDays(-1);
                        op5 = lstPodsumowanie.GetSum(dataTMP, dataTMP2);

                        s3.Childrens[0].Text = "Bilans za okres - " + dataTMP.ToString("01-MM-yyyy") + " - " + dataTMP2.ToString("dd-MM-yyyy");
                        s3.Childrens[2].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekSD, FENLETEC.Classes.RodzajKonwersji.Print);
                        s3.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekOdCC, FENLETEC.Classes.RodzajKonwersji.Print);
                        s3.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.Print);
                        s3.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot, FENLETEC.Classes.RodzajKonwersji.Print);
                        s3.Childrens[7].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.Print);
                        s3.Childrens[8].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.Print);
                        s3.Childrens[9].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT + op5.PodatekSD + op5.PodatekOdCC + op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.Print);

                        Rep.Childrens.Add(s3);
                    }

                    // Month-to-date balance for the last date; dataTMP is the 1st or the last date
                    // itself, as in the loop.
                    s3 = (PrintSquare)DaneStrB.Clone();
                    dataTMP2 = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                    op5 = lstPodsumowanie.GetSum(dataTMP, dataTMP2);

                    s3.Childrens[0].Text = "Bilans za okres - " + dataTMP.ToString("01-MM-yyyy") + " - " + dataTMP2.ToString("dd-MM-yyyy");
                    s3.Childrens[2].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekSD, FENLETEC.Classes.RodzajKonwersji.Print);
                    s3.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekOdCC, FENLETEC.Classes.RodzajKonwersji.Print);
                    s3.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.Print);
                    s3.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot, FENLETEC.Classes.RodzajKonwersji.Print);
                    s3.Childrens[7].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.Print);
                    s3.Childrens[8].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.Print);
                    s3.Childrens[9].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT + op5.PodatekSD + op5.PodatekOdCC + op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.Print);

                    Rep.Childrens.Add(s3);

                    // Final monthly summary for the month of the last rows. It runs from the first
                    // day of the tracked month to the end of dataLast's month, or to DataDo when
                    // that month end has a later day of the year than DataDo.
                    if (this.PodsumowanieOplatMiesieczne && dataPodsumowanie.Month == dataPodsumowaniePoprzedni.Month)
                    {
                        DateTime dDo = FENLETEC.Classes.Extensions.DateTimeExtension.MonthLastDayDate(dataLast);

                        if (dDo.DayOfYear > this.DataDo.DayOfYear)
                            dDo = this.DataDo;

                        this.podsumowanieOplatA(DaneStrB, Rep, ref s3, FENLETEC.Classes.Extensions.DateTimeExtension.MonthFirstDayDate(dataPodsumowanie), dDo, FENLETEC.Repertorium.Wydruki.ReportTitle.Month);
                    }

                    // The whole-range summary from DataOd to DataDo comes after the monthly one
                    // and uses the End title.
                    if (this.PodsumowanieOplat)
                    {
                        this.podsumowanieOplatA(DaneStrB, Rep, ref s3, this.DataOd, this.DataDo, FENLETEC.Repertorium.Wydruki.ReportTitle.End);
                    }
                }
                
                // Initialized is set only after the body has been fully built.
                this.Initialized = true;
                #endregion
                #endregion
            }
            else//StronyABOsobno
            {
                // Separate layout: the A and B pages are kept as two templates inside one
                // ABPagePS.
                ABPagePS s = new IPL.PrintLib.ABPagePS();
                s.PageA = this.StrA(rep.RepACzcionkaRozmiarNaglowek, rep.RepACzcionkaRozmiarTekst);
                s.PageB = this.StrB(rep.RepACzcionkaRozmiarNaglowek, rep.RepACzcionkaRozmiarTekst);

                // The container has zero margins and each page carries its own margins, A from
                // MarginesyRepA and B from MarginesyRepB.
                s.PageMargins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
                
                s.PageA.PageMargins = new System.Drawing.Printing.Margins(RepertoriumConfiguration2.Repertorium.MarginesyRepA.Lewy, //lewy
                    RepertoriumConfiguration2.Repertorium.MarginesyRepA.Prawy,//prawy
                    RepertoriumConfiguration2.Repertorium.MarginesyRepA.Gorny,//gorny
                    RepertoriumConfiguration2.Repertorium.MarginesyRepA.Dolny);//dolny

                s.PageB.PageMargins = new System.Drawing.Printing.Margins(RepertoriumConfiguration2.Repertorium.MarginesyRepB.Lewy, //lewy
                    RepertoriumConfiguration2.Repertorium.MarginesyRepB.Prawy,//prawy
                    RepertoriumConfiguration2.Repertorium.MarginesyRepB.Gorny,//gorny
                    RepertoriumConfiguration2.Repertorium.MarginesyRepB.Dolny);//dolny

                // The content column width depends on paper and orientation: 1000 for A3
                // landscape, 500 for anything other than A3 landscape or A4 portrait. It is
                // applied to the data row and both header rows of page A.
                if (this.Document.DefaultPageSettings.PaperSize.Kind == System.Drawing.Printing.PaperKind.A3 && this.Document.DefaultPageSettings.Landscape)
                {
                    s.PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[3].Width = 1000;
                    s.PageA.Childrens[0].Childrens[1].Childrens[3].Width = 1000;
                    s.PageA.Childrens[0].Childrens[2].Childrens[3].Width = 1000;
                }
                else if (this.Document.DefaultPageSettings.PaperSize.Kind == System.Drawing.Printing.PaperKind.A4 && !this.Document.DefaultPageSettings.Landscape)
                {
                    // A4 portrait fixes the parties column at 200 and lets the content column size
                    // automatically.
                    s.PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[2].WidthSizeType = SizeType.Absolute;
                    s.PageA.Childrens[0].Childrens[1].Childrens[2].WidthSizeType = SizeType.Absolute;
                    s.PageA.Childrens[0].Childrens[2].Childrens[2].WidthSizeType = SizeType.Absolute;

                    s.PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[2].Width = 200;
                    s.PageA.Childrens[0].Childrens[1].Childrens[2].Width = 200;
                    s.PageA.Childrens[0].Childrens[2].Childrens[2].Width = 200;

                    s.PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[3].WidthSizeType = SizeType.AutoSize;
                    s.PageA.Childrens[0].Childrens[1].Childrens[3].WidthSizeType = SizeType.AutoSize;
                    s.PageA.Childrens[0].Childrens[2].Childrens[3].WidthSizeType = SizeType.AutoSize;
                }   
                else
                {
                    s.PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[3].Width = 500;
                    s.PageA.Childrens[0].Childrens[1].Childrens[3].Width = 500;
                    s.PageA.Childrens[0].Childrens[2].Childrens[3].Width = 500;
                }

                // Szablon receives the container before it is filled; the rows added to RepA and
                // RepB change its pages directly.
                this.Szablon = s;
                PrintSquare RepA = s.PageA.Childrens[1];
                // DaneStrA is page A's data-row template and DaneStrB page A's summary-row
                // template, which carries the balance labels.
                PrintSquare DaneStrA = s.PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0];
                PrintSquare DaneStrB = s.PageA.Childrens[1].Childrens[0].Childrens[1];

                // A copy of the whole summary row, taken before the append, is added as DaneStrB's
                // last child.
                PrintSquare DaneStrB2 = (PrintSquare)DaneStrB.Clone();
                DaneStrB.Childrens.Add(DaneStrB2);

                PrintSquare RepB = s.PageB.Childrens[1];
                // Page B's data row sits one level higher than page A's
                // (PageB.Childrens[1].Childrens[0].Childrens[0]); DaneStrB3 is page B's summary
                // row, which carries the balance amounts.
                PrintSquare DaneStrA2 = s.PageB.Childrens[1].Childrens[0].Childrens[0];
                PrintSquare DaneStrB3 = s.PageB.Childrens[1].Childrens[0].Childrens[1];

                // Both summary templates get a fixed height, so rows cloned from them keep it.
                DaneStrB.HeightSizeType = SizeType.Absolute;
                DaneStrB3.HeightSizeType = SizeType.Absolute;

                #region Metoda pobiera odpowiednie pozycje repertorium i tworzy obiekt Pageset's.
                System.Data.DataTable dt;
                
                // The same queries as the joined layout: date mode orders by padded number then
                // date, number mode by suffix-first key.
                if (this.PoDacie)
                    dt = FENLETEC.DB.BD.SExQueryDT(@"SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, Czynnosc.id_uslugodawcy, Czynnosc.id_zast_not, numer_repertorium, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci"
                    + @" WHERE data>='" + this.DataOd.ToString("yyyy-MM-dd") + "' AND data<='" + this.DataDo.ToString("yyyy-MM-dd") + "'"
                    + @" AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY prefix, Czynnosc.data");
                else
                {
                    string numerOd = MySql.Data.MySqlClient.MySqlHelper.EscapeString(this.NumerOd ?? "");
                    string numerDo = MySql.Data.MySqlClient.MySqlHelper.EscapeString(this.NumerDo ?? "");
                    dt = FENLETEC.DB.BD.SExQueryDT(@"SELECT Czynnosc.id_czynnosci, CONCAT(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )),LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0')) as prefix, Czynnosc.id_uslugodawcy, Czynnosc.id_zast_not, numer_repertorium, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci"
                        + @" WHERE CONCAT(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )),LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0')) " +
                        @" >= CONCAT(substring('" + numerOd + "', locate('/','" + numerOd + "') + 1,length('" + numerOd + "') ),LPAD(substring('" + numerOd + "', 1, locate('/','" + numerOd + "') - 1),15,'0')) AND CONCAT(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )),LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0')) " +
                        @" <= CONCAT(substring('" + numerDo + "', locate('/','" + numerDo + "') + 1,length('" + numerDo + "') ),LPAD(substring('" + numerDo + "', 1, locate('/','" + numerDo + "') - 1),15,'0')) AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY  prefix");

                    // As in the joined layout, a number query that found rows resets DataOd and
                    // DataDo to the dates of its first and last rows.
                    if (dt.Rows.Count > 0)
                    {
                        this.DataOd = FENLETEC.Classes.Convertions.DateMToR(dt.Rows[0]["data"].ToString());
                        this.DataDo = FENLETEC.Classes.Convertions.DateMToR(dt.Rows[dt.Rows.Count - 1]["data"].ToString());
                    }
                }

                FENLETEC.Repertorium.Wydruki.OplatySymList lstPodsumowanie = new FENLETEC.Repertorium.Wydruki.OplatySymList();
                FENLETEC.Repertorium.Wydruki.OplatySymList lstPodsumowaniePoNumerach = new FENLETEC.Repertorium.Wydruki.OplatySymList();
                // Sums are loaded from the first of DataOd's month, so month-to-date balances
                // include days before DataOd.
                lstPodsumowanie.ReadFromDB(new DateTime(this.DataOd.Year, this.DataOd.Month, 1), this.DataDo);
                if (!this.PoDacie)
                    lstPodsumowaniePoNumerach.ReadFromDB(this.NumerOd, this.NumerDo);

                {

                    // Both bodies are emptied. From here on, each row this method adds to RepA is
                    // paired with one added to RepB, so row n of page A lines up with row n of
                    // page B.
                    RepA.Childrens.Clear();
                    RepB.Childrens.Clear();
                    DaneStrA.Childrens[4].TextAligment = System.Drawing.StringAlignment.Far;

                    double p1 = 0;
                    double p2 = 0;

                    string tmpdate = "";

                    // Both references are pointed at the current group's first page B row, where
                    // the total cells 7 and 8 live.
                    PrintSquare tmpDaneStrA = new PrintSquare();
                    PrintSquare tmpDaneStrA_2 = new PrintSquare();
                    int pom = 0;

                    int replikatorPom = 0;
                    // Detached clones, replaced at the first group start.
                    PrintSquare DaneStrAtmp = (PrintSquare)DaneStrA.Clone();
                    PrintSquare DaneStrAtmp_2 = (PrintSquare)DaneStrA2.Clone();

                    foreach (System.Data.DataRow row in dt.Rows)
                    {
                        tmpdateLast = row["data"].ToString();
                        dataLast = FENLETEC.Classes.Convertions.DateMToR(tmpdateLast);

                        // On a date change, page A gets the balance label and page B the amounts.
                        // B summary cells 1 and 3–8 line up with B data cells 1 (inheritance and
                        // gift tax), 3 (civil-law tax), 4 (court fee), 5 (fee), 6 (VAT), 7 (p1)
                        // and 8 (p2).
                        if (tmpdate != tmpdateLast && tmpdate != "")
                        {
                            PrintSquare s3 = (PrintSquare)DaneStrB.Clone();
                            PrintSquare s3_2 = (PrintSquare)DaneStrB3.Clone();
                            s3.HeightSizeType = SizeType.Absolute;

                            DateTime dataTMP = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                            DateTime dataTMP2 = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                            FENLETEC.Repertorium.Wydruki.OplataSum op5 = lstPodsumowanie.GetSum(dataTMP, dataTMP2);

                            s3.Childrens[0].Text = "Bilans za dzień - " + dataTMP.ToString("dd-MM-yyyy");
                            s3_2.Childrens[1].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekSD, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[3].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekOdCC, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[7].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[8].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT + op5.PodatekSD + op5.PodatekOdCC + op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);
                          
                            RepA.Childrens.Add(s3);
                            RepB.Childrens.Add(s3_2);

                            // The test is decided by the day: the period up to the day before is
                            // added only when the previous date is not the 1st.
                            if (dataTMP.Day > 1 || dataTMP.Month != dataTMP2.Month)
                            {
                                s3 = (PrintSquare)DaneStrB.Clone();
                                s3_2 = (PrintSquare)DaneStrB3.Clone();
                                dataTMP = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                                dataTMP = new DateTime(dataTMP.Year, dataTMP.Month, 1);
                                dataTMP2 = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                                dataTMP2 = dataTMP2.AddDays(-1);
                                op5 = lstPodsumowanie.GetSum(dataTMP, dataTMP2);

                                s3.Childrens[0].Text = "Bilans za okres - " + dataTMP.ToString("01-MM-yyyy") + " - " + dataTMP2.ToString("dd-MM-yyyy");
                                s3_2.Childrens[1].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekSD, FENLETEC.Classes.RodzajKonwersji.DB);
                                s3_2.Childrens[3].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekOdCC, FENLETEC.Classes.RodzajKonwersji.DB);
                                s3_2.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);
                                s3_2.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot, FENLETEC.Classes.RodzajKonwersji.DB);
                                s3_2.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                                s3_2.Childrens[7].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                                s3_2.Childrens[8].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT + op5.PodatekSD + op5.PodatekOdCC + op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);

                                RepA.Childrens.Add(s3);
                                RepB.Childrens.Add(s3_2);
                            }

                            // Month-to-date pair for the previous date, starting on the 1st as in
                            // the joined layout.
                            s3 = (PrintSquare)DaneStrB.Clone();
                            s3_2 = (PrintSquare)DaneStrB3.Clone();
                            dataTMP2 = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                            op5 = lstPodsumowanie.GetSum(dataTMP, dataTMP2);

                            s3.Childrens[0].Text = "Bilans za okres - " + dataTMP2.ToString("01-MM-yyyy") + " - " + dataTMP2.ToString("dd-MM-yyyy");
                            s3_2.Childrens[1].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekSD, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[3].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekOdCC, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[7].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[8].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT + op5.PodatekSD + op5.PodatekOdCC + op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);

                            RepA.Childrens.Add(s3);
                            RepB.Childrens.Add(s3_2);

                            if (this.PodsumowanieOplatMiesieczne)
                            {
                                // On a month change, the summary runs from the start of the summed
                                // month to the end of that month, cut at DataDo.
                                if (dataLast.Month != dataPodsumowanie.Month)
                                {
                                    DateTime dDo = FENLETEC.Classes.Extensions.DateTimeExtension.MonthLastDayDate(dataPodsumowanie);

                                    if (dDo > this.DataDo)
                                        dDo = this.DataDo;

                                    this.podsumowanieOplatAB(DaneStrB, RepA, RepB, ref s3_2, FENLETEC.Classes.Extensions.DateTimeExtension.MonthFirstDayDate(dataPodsumowanie), dDo, FENLETEC.Repertorium.Wydruki.ReportTitle.Month);

                                    // Tracking moves to the first day of the current row's month.
                                    dataPodsumowanie = FENLETEC.Classes.Extensions.DateTimeExtension.MonthFirstDayDate(dataLast);
                                    dataPodsumowaniePoprzedni = dataLast;
                                }
                                else
                                    dataPodsumowaniePoprzedni = dataLast;
                            }

                        }
                        tmpdate = tmpdateLast;

                        // Both ids are parsed from their text and throw on non-integer text.
                        int idcz = Convert.ToInt32(row["id_czynnosci"].ToString());
                        int repl = Convert.ToInt32(row["rodzina_oplat"].ToString());

                        // Group start: fresh clones for page A and page B, with both total
                        // references on the page B row.
                        if (repl != replikatorPom)
                        {
                            DaneStrAtmp = (PrintSquare)DaneStrA.Clone();
                            DaneStrAtmp_2 = (PrintSquare)DaneStrA2.Clone();
                            tmpDaneStrA = DaneStrAtmp_2;
                            tmpDaneStrA_2 = DaneStrAtmp_2;

                            // Cells 7 and 8 of page B's first group row get a top frame.
                            DaneStrAtmp_2.Childrens[7].Frame.Top = 1;
                            DaneStrAtmp_2.Childrens[8].Frame.Top = 1;

                            // RepA's count indexes RepB because the two lists are extended in step
                            // in this method. The count check makes sure the last B row has cells
                            // 7 and 8 before their bottom frames are set.
                            if (RepB.Childrens.Count > 0)
                                if (RepB.Childrens[RepA.Childrens.Count - 1].SquareType != SquareType.HTML
                                    && ((PrintSquare)RepB.Childrens[RepA.Childrens.Count - 1]).Childrens.Count > 8)
                                {
                                    RepB.Childrens[RepA.Childrens.Count - 1].Childrens[7].Frame.Bottom = 1;
                                    RepB.Childrens[RepA.Childrens.Count - 1].Childrens[8].Frame.Bottom = 1;
                                }

                            // Totals restart from this row, as in the joined layout: a fee of 1000
                            // and VAT of 230 give p1 = 1230.
                            p1 = FENLETEC.Classes.Convertions.DoubleMToR(row["wynagrodzenie_notariusza"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_vat"].ToString());
                            p2 = FENLETEC.Classes.Convertions.DoubleMToR(row["wynagrodzenie_notariusza"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_vat"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_od_spadkow_i_darowizn"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_od_czynnosci_cywilnoprawnych"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["oplata_sadowa"].ToString());

                            // Page A receives number, date, parties, content and value; page B
                            // receives the fee, tax and text columns.
                            DaneStrAtmp.Childrens[0].Text = row["numer_repertorium"].ToString();
                            if (rep.NrAktuWRepA && row["numer_aktu"].ToString() != "0")
                                DaneStrAtmp.Childrens[0].Text += "\r\n(" + row["numer_aktu"].ToString() + ")";
                            DaneStrAtmp.Childrens[1].Text = row["data"].ToString();
                            // The parties list is built from linked clients, numbered lines of
                            // non-empty values, as in the joined layout.
                            if (this.SzczegolyOsob)
                            {
                                //Obsługa wyświetlania wszytkich szczegółów
                                DataTable dktOS = DB.BD.SBD.ExQueryDT("SELECT imie, nazwisko, nazwa, pesel, nip, regon, rodzaj_dokumentu_tozsamosci, numer_dokumentu_tozsamosci, ulica , numer_domu, numer_lokalu, kod_pocztowy, miejscowosc, kraj"
                                    + " FROM klient_archiwum AS k INNER JOIN powiazanie_czynnosc_klient AS pck ON pck.id_klienta = k.id_klienta WHERE pck.id_czynnosci = "
                                    + String.Format("{0} ORDER BY pck.id_powiazania", row["id_czynnosci"].ToString()));
                                string tmp = "";

                                int lp = 1;
                                foreach (System.Data.DataRow r in dktOS.Rows)
                                {
                                    tmp += lp.ToString() + ". ";
                                    lp++;
                                    for (int i = 0; i < dktOS.Columns.Count; i++)
                                    {
                                        if (r[i].ToString().Length > 0)
                                            tmp += r[i].ToString() + " ";
                                    }
                                    tmp = tmp.Trim() + "\r\n";
                                }

                                DaneStrAtmp.Childrens[2].Text = tmp;
                            }
                            else
                            {
                                DaneStrAtmp.Childrens[2].Text = row["strony"].ToString();
                            }
                            // "<os00>" is stripped, then the notary and deputy lines are inserted
                            // in front, with the notary on top.
                            DaneStrAtmp.Childrens[3].Text = row["tresc"].ToString().Replace("<os00>", "");

                            if (RepertoriumConfiguration2.Repertorium.NotariuszWRepA)
                            {
                                if (RepertoriumConfiguration2.Repertorium.ZastepcaNotWRepA)
                                {
                                    foreach (FENLETEC.Classes.BasicData.UslugodawcaDaneLite uslugodawca in uslugodawcy)
                                    {
                                        if (uslugodawca.IdUslugodawcy.ToString() == row["id_zast_not"].ToString())
                                        {
                                            DaneStrAtmp.Childrens[3].Text = DaneStrAtmp.Childrens[3].Text.Insert(0, "Zastępca: " + uslugodawca.Imie + " " + uslugodawca.Nazwisko + "\n");
                                            break;
                                        }
                                    }
                                }

                                foreach (FENLETEC.Classes.BasicData.UslugodawcaDaneLite uslugodawca in uslugodawcy)
                                {
                                    if (uslugodawca.IdUslugodawcy.ToString() == row["id_uslugodawcy"].ToString())
                                    {
                                        DaneStrAtmp.Childrens[3].Text = DaneStrAtmp.Childrens[3].Text.Insert(0, "Notariusz: " + uslugodawca.Imie + " " + uslugodawca.Nazwisko + "\n");
                                        break;
                                    }
                                }

                            }
                            //end
                            DaneStrAtmp.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["wartosc_przedmiotu"], FENLETEC.Classes.RodzajKonwersji.DB);

                            // Page B cells 0–6 hold group, taxes, rate, court fee, fee and VAT;
                            // cells 7 and 8 the running totals; cells 9–12 invoice data, payments,
                            // confirmation and remarks.
                            DaneStrAtmp_2.Childrens[0].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["grupa_podatkowa"].ToString(), FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrAtmp_2.Childrens[1].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_od_spadkow_i_darowizn"].ToString(), FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrAtmp_2.Childrens[2].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["stawka_podatku"].ToString(), FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrAtmp_2.Childrens[3].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_od_czynnosci_cywilnoprawnych"].ToString(), FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrAtmp_2.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["oplata_sadowa"].ToString(), FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrAtmp_2.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["wynagrodzenie_notariusza"].ToString(), FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrAtmp_2.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_vat"].ToString(), FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrAtmp_2.Childrens[7].Text = p1.ToString("F");
                            DaneStrAtmp_2.Childrens[8].Text = p2.ToString("F");
                            DaneStrAtmp_2.Childrens[9].Text = row["dane_faktury"].ToString();
                            DaneStrAtmp_2.Childrens[10].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["wplaty_na_rachunki_dysponentow"].ToString(), FENLETEC.Classes.RodzajKonwersji.DB);
                            DaneStrAtmp_2.Childrens[11].Text = row["potwierdzenie_odbioru"].ToString();
                            DaneStrAtmp_2.Childrens[12].Text = row["uwagi"].ToString();

                            // The paired rows are added together so both bodies keep the same row
                            // count.
                            RepA.Childrens.Add(DaneStrAtmp);
                            RepB.Childrens.Add(DaneStrAtmp_2);

                            replikatorPom = repl;
                            pom = idcz;
                        }
                        else
                            if (idcz != pom)
                            {


                                // Same family, new action: totals grow and are written back into
                                // the group's first page B row.
                                p1 = p1 + FENLETEC.Classes.Convertions.DoubleMToR(row["wynagrodzenie_notariusza"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_vat"].ToString());
                                p2 = p2 + FENLETEC.Classes.Convertions.DoubleMToR(row["wynagrodzenie_notariusza"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_vat"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_od_spadkow_i_darowizn"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_od_czynnosci_cywilnoprawnych"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["oplata_sadowa"].ToString());

                                DaneStrAtmp = (PrintSquare)DaneStrA.Clone();
                                DaneStrAtmp_2 = (PrintSquare)DaneStrA2.Clone();

                                DaneStrAtmp.Childrens[0].Text = row["numer_repertorium"].ToString();
                                if (rep.NrAktuWRepA && row["numer_aktu"].ToString() != "0")
                                    DaneStrAtmp.Childrens[0].Text += "\r\n(" + row["numer_aktu"].ToString() + ")";
                                DaneStrAtmp.Childrens[1].Text = row["data"].ToString();
                                // Unlike the matching branch of the joined layout, this one also
                                // honours SzczegolyOsob.
                                if (this.SzczegolyOsob)
                                {
                                    //Obsługa wyświetlania wszytkich szczegółów
                                    DataTable dktOS = DB.BD.SBD.ExQueryDT("SELECT imie, nazwisko, nazwa, pesel, nip, regon, rodzaj_dokumentu_tozsamosci, numer_dokumentu_tozsamosci, ulica , numer_domu, numer_lokalu, kod_pocztowy, miejscowosc, kraj"
                                        + " FROM klient_archiwum AS k INNER JOIN powiazanie_czynnosc_klient AS pck ON pck.id_klienta = k.id_klienta WHERE pck.id_czynnosci = "
                                        + String.Format("{0} ORDER BY pck.id_powiazania", row["id_czynnosci"].ToString()));
                                    string tmp = "";

                                    int lp = 1;
                                    foreach (System.Data.DataRow r in dktOS.Rows)
                                    {
                                        tmp += lp.ToString() + ". ";
                                        lp++;
                                        for (int i = 0; i < dktOS.Columns.Count; i++)
                                        {
                                            if (r[i].ToString().Length > 0)
                                                tmp += r[i].ToString() + " ";
                                        }
                                        tmp = tmp.Trim() + "\r\n";
                                    }

                                    DaneStrAtmp.Childrens[2].Text = tmp;
                                }
                                else
                                {
                                    DaneStrAtmp.Childrens[2].Text = row["strony"].ToString();
                                }
                                DaneStrAtmp.Childrens[3].Text = row["tresc"].ToString().Replace("<os00>", "");
                                
                                if (RepertoriumConfiguration2.Repertorium.NotariuszWRepA)
                                {
                                    if (RepertoriumConfiguration2.Repertorium.ZastepcaNotWRepA)
                                    {
                                        foreach (FENLETEC.Classes.BasicData.UslugodawcaDaneLite uslugodawca in uslugodawcy)
                                        {
                                            if (uslugodawca.IdUslugodawcy.ToString() == row["id_zast_not"].ToString())
                                            {
                                                DaneStrAtmp.Childrens[3].Text = DaneStrAtmp.Childrens[3].Text.Insert(0, "Zastępca: " + uslugodawca.Imie + " " + uslugodawca.Nazwisko + "\n");
                                                break;
                                            }
                                        }
                                    }

                                    foreach (FENLETEC.Classes.BasicData.UslugodawcaDaneLite uslugodawca in uslugodawcy)
                                    {
                                        if (uslugodawca.IdUslugodawcy.ToString() == row["id_uslugodawcy"].ToString())
                                        {
                                            DaneStrAtmp.Childrens[3].Text = DaneStrAtmp.Childrens[3].Text.Insert(0, "Notariusz: " + uslugodawca.Imie + " " + uslugodawca.Nazwisko + "\n");
                                            break;
                                        }
                                    }

                                }
                                //end
                                DaneStrAtmp.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["wartosc_przedmiotu"], FENLETEC.Classes.RodzajKonwersji.DB);

                                DaneStrAtmp_2.Childrens[0].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["grupa_podatkowa"], FENLETEC.Classes.RodzajKonwersji.DB);
                                DaneStrAtmp_2.Childrens[1].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_od_spadkow_i_darowizn"], FENLETEC.Classes.RodzajKonwersji.DB);
                                DaneStrAtmp_2.Childrens[2].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["stawka_podatku"], FENLETEC.Classes.RodzajKonwersji.DB);
                                DaneStrAtmp_2.Childrens[3].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_od_czynnosci_cywilnoprawnych"], FENLETEC.Classes.RodzajKonwersji.DB);
                                DaneStrAtmp_2.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["oplata_sadowa"], FENLETEC.Classes.RodzajKonwersji.DB);
                                DaneStrAtmp_2.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["wynagrodzenie_notariusza"], FENLETEC.Classes.RodzajKonwersji.DB);
                                DaneStrAtmp_2.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_vat"], FENLETEC.Classes.RodzajKonwersji.DB);
                                // tmpDaneStrA and tmpDaneStrA_2 are the same page B row, so both
                                // totals land on the group's first row; zero totals are not
                                // written.
                                if (p1 != 0)
                                    tmpDaneStrA.Childrens[7].Text = p1.ToString("F");
                                if (p2 != 0)
                                    tmpDaneStrA_2.Childrens[8].Text = p2.ToString("F");
                                DaneStrAtmp_2.Childrens[9].Text = row["dane_faktury"].ToString();
                                DaneStrAtmp_2.Childrens[10].Text = FENLETEC.Classes.Convertions.DoubleToFString(row["wplaty_na_rachunki_dysponentow"], FENLETEC.Classes.RodzajKonwersji.DB);
                                DaneStrAtmp_2.Childrens[11].Text = row["potwierdzenie_odbioru"].ToString();
                                DaneStrAtmp_2.Childrens[12].Text = row["uwagi"].ToString();

                                // The pair is added together to keep the page bodies aligned.
                                RepA.Childrens.Add(DaneStrAtmp);
                                RepB.Childrens.Add(DaneStrAtmp_2);

                                replikatorPom = repl;
                                pom = idcz;

                            }
                            else
                            {
                                // Same action: non-zero values of the next fee record are appended
                                // on new lines. On page A this includes the value in cell 4, and
                                // on page B the tax rate as raw text.
                                p1 = p1 + FENLETEC.Classes.Convertions.DoubleMToR(row["wynagrodzenie_notariusza"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_vat"].ToString());
                                p2 = p2 + FENLETEC.Classes.Convertions.DoubleMToR(row["wynagrodzenie_notariusza"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_vat"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_od_spadkow_i_darowizn"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["podatek_od_czynnosci_cywilnoprawnych"].ToString()) + FENLETEC.Classes.Convertions.DoubleMToR(row["oplata_sadowa"].ToString());

                                if (row["wartosc_przedmiotu"].ToString() != "0")
                                    DaneStrAtmp.Childrens[4].Text += "\r\n" + FENLETEC.Classes.Convertions.DoubleToFString(row["wartosc_przedmiotu"], FENLETEC.Classes.RodzajKonwersji.DB);
                                if (row["grupa_podatkowa"].ToString() != "0")
                                    DaneStrAtmp_2.Childrens[0].Text += "\r\n" + row["grupa_podatkowa"].ToString();
                                if (row["podatek_od_spadkow_i_darowizn"].ToString() != "0")
                                    DaneStrAtmp_2.Childrens[1].Text += "\r\n" + FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_od_spadkow_i_darowizn"], FENLETEC.Classes.RodzajKonwersji.DB);
                                if (row["stawka_podatku"].ToString() != "0")
                                    DaneStrAtmp_2.Childrens[2].Text += "\r\n" + row["stawka_podatku"].ToString();
                                if (row["podatek_od_czynnosci_cywilnoprawnych"].ToString() != "0")
                                    DaneStrAtmp_2.Childrens[3].Text += "\r\n" + FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_od_czynnosci_cywilnoprawnych"], FENLETEC.Classes.RodzajKonwersji.DB);
                                if (row["oplata_sadowa"].ToString() != "0")
                                    DaneStrAtmp_2.Childrens[4].Text += "\r\n" + FENLETEC.Classes.Convertions.DoubleToFString(row["oplata_sadowa"], FENLETEC.Classes.RodzajKonwersji.DB);
                                if (row["wynagrodzenie_notariusza"].ToString() != "0")
                                    DaneStrAtmp_2.Childrens[5].Text += "\r\n" + FENLETEC.Classes.Convertions.DoubleToFString(row["wynagrodzenie_notariusza"], FENLETEC.Classes.RodzajKonwersji.DB);
                                if (row["podatek_vat"].ToString() != "0")
                                    DaneStrAtmp_2.Childrens[6].Text += "\r\n" + FENLETEC.Classes.Convertions.DoubleToFString(row["podatek_vat"], FENLETEC.Classes.RodzajKonwersji.DB);
                                // The group's first page B row gets the updated totals.
                                if (p1 != 0)
                                    tmpDaneStrA_2.Childrens[7].Text = p1.ToString("F");
                                if (p2 != 0)
                                    tmpDaneStrA_2.Childrens[8].Text = p2.ToString("F");

                                replikatorPom = repl;
                                pom = idcz;
                            }
                    }

                    // The last page B row gets bottom frames on the total cells 7 and 8, closing
                    // the final group.
                    if (RepB.Childrens.Count > 0)
                    {
                        RepB.Childrens[RepB.Childrens.Count - 1].Childrens[7].Frame.Bottom = 1;
                        RepB.Childrens[RepB.Childrens.Count - 1].Childrens[8].Frame.Bottom = 1;
                    }

                    // Balances for the last date, added only when rows were read, with labels on
                    // page A and amounts on page B.
                    if (tmpdate != "")
                    {
                        PrintSquare s3 = (PrintSquare)DaneStrB.Clone();
                        PrintSquare s3_2 = (PrintSquare)DaneStrB3.Clone();
                        s3.HeightSizeType = SizeType.Absolute;

                        DateTime dataTMP = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                        DateTime dataTMP2 = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                        FENLETEC.Repertorium.Wydruki.OplataSum op5 = lstPodsumowanie.GetSum(dataTMP, dataTMP2);

                        s3.Childrens[0].Text = "Bilans za dzień - " + dataTMP.ToString("dd-MM-yyyy");
                        s3_2.Childrens[1].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekSD, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3_2.Childrens[3].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekOdCC, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3_2.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3_2.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3_2.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3_2.Childrens[7].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3_2.Childrens[8].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT + op5.PodatekSD + op5.PodatekOdCC + op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);

                        RepA.Childrens.Add(s3);
                        RepB.Childrens.Add(s3_2);

                        // Both dates come from the same text, so the period up to the day before
                        // is added only when the last date is not the 1st.
                        if (dataTMP != dataTMP2 || dataTMP2.Day != 1)
                        {
                            s3 = (PrintSquare)DaneStrB.Clone();
                            s3_2 = (PrintSquare)DaneStrB3.Clone();
                            dataTMP = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                            dataTMP = new DateTime(dataTMP.Year, dataTMP.Month, 1);
                            dataTMP2 = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                            dataTMP2 = dataTMP2.AddDays(-1);
                            op5 = lstPodsumowanie.GetSum(dataTMP, dataTMP2);

                            s3.Childrens[0].Text = "Bilans za okres - " + dataTMP.ToString("01-MM-yyyy") + " - " + dataTMP2.ToString("dd-MM-yyyy");
                            s3_2.Childrens[1].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekSD, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[3].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekOdCC, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[7].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                            s3_2.Childrens[8].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT + op5.PodatekSD + op5.PodatekOdCC + op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);
                            RepA.Childrens.Add(s3);
                            RepB.Childrens.Add(s3_2);
                        }

                        // Month-to-date pair for the last date, from the 1st of its month.
                        s3 = (PrintSquare)DaneStrB.Clone();
                        s3_2 = (PrintSquare)DaneStrB3.Clone();
                        dataTMP2 = FENLETEC.Classes.Convertions.DateMToR(tmpdate);
                        op5 = lstPodsumowanie.GetSum(dataTMP, dataTMP2);

                        s3.Childrens[0].Text = "Bilans za okres - " + dataTMP.ToString("01-MM-yyyy") + " - " + dataTMP2.ToString("dd-MM-yyyy");
                        s3_2.Childrens[1].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekSD, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3_2.Childrens[3].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekOdCC, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3_2.Childrens[4].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3_2.Childrens[5].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3_2.Childrens[6].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3_2.Childrens[7].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT, FENLETEC.Classes.RodzajKonwersji.DB);
                        s3_2.Childrens[8].Text = FENLETEC.Classes.Convertions.DoubleToFString(op5.WynagrodzenieNot + op5.PodatekVAT + op5.PodatekSD + op5.PodatekOdCC + op5.OplataSadowa, FENLETEC.Classes.RodzajKonwersji.DB);

                        RepA.Childrens.Add(s3);
                        RepB.Childrens.Add(s3_2);

                        // Final monthly summary, from the first to the last day of the tracked
                        // month; here the end date is not cut at DataDo.
                        if (this.PodsumowanieOplatMiesieczne && dataPodsumowanie.Month == dataPodsumowaniePoprzedni.Month)
                        {
                            DateTime dDo = FENLETEC.Classes.Extensions.DateTimeExtension.MonthLastDayDate(dataPodsumowanie);

                            this.podsumowanieOplatAB(DaneStrB, RepA, RepB, ref s3_2, FENLETEC.Classes.Extensions.DateTimeExtension.MonthFirstDayDate(dataPodsumowanie), dDo, FENLETEC.Repertorium.Wydruki.ReportTitle.Month);
                        }

                        // The whole-range summary from DataOd to DataDo follows the monthly one.
                        if (this.PodsumowanieOplat)
                        {
                            this.podsumowanieOplatAB(DaneStrB, RepA, RepB, ref s3_2, this.DataOd, this.DataDo, FENLETEC.Repertorium.Wydruki.ReportTitle.End);
                        }
                    }

                    // Initialized is set once both page bodies are filled.
                    this.Initialized = true;
                }
               
            }
                
            #endregion
        }
    }
}
