/*
 * Builds the printable, landscape register sheets for two reports: a monthly tax sheet (the SDPCC
 * classes) and a party index (the Skorowidz classes). Each BalanceSheet subclass sets TwoPage to
 * false, takes or creates a Contents, installs a Header subclass whose numbered columns fix the
 * layout, and builds PageSettings plus a PageSettingsEx titled with the Uslugodawca's Nazwa. The
 * StringContent subclasses fill a strings array with one slot per numbered header column, in the
 * same left-to-right order. SDPCCBalanceSheet also queries the database for a month's two tax sums
 * and appends them as a totals row. SetPageSettings is the point where a PrintDocument and a sheet
 * exchange orientation and margins.
 */
using System;
using FENLETEC.DB;
using System.Data;
using System.Drawing.Printing;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using System.Windows.Forms;
using System.Drawing;

namespace FENLETEC.Repertorium.BalanceSheet
{
    #region SDPCC

    /// <summary>
    /// Sheet for the monthly tax register; its header has eleven numbered leaf columns, matching
    /// the eleven slots of SDPCCContents and SDPCCBalance.
    /// </summary>
    public sealed class SDPCCBalanceSheet : Classes.BalanceSheet
    {
        #region constructors

        public SDPCCBalanceSheet(DateTime month)
        {
            this.TwoPage = false;
            // Contents must exist before AddBalance runs, because AddBalance appends the totals
            // row to this.contents.
            this.contents = new Contents();
            // With bforall true no provider clause is added to the query, so the id 0 passed here
            // is never used.
            this.AddBalance(month, 0, true);
            Initialize();
            this.InitializePageSettings();
            // The parameterless overload names the sheet after the Uslugodawca from
            // Uslugodawca.Create() with no id.
            this.InitializePageSettingsEx();
        }

        public SDPCCBalanceSheet(DateTime month, Contents contents, long idUslugodawcy, bool bforall)
        {
            this.TwoPage = false;
            // The caller's Contents is used as given, so the totals row from AddBalance lands
            // after any rows it already holds.
            this.contents = contents;
            this.AddBalance(month, idUslugodawcy, bforall);
            Initialize();
            this.InitializePageSettings();
            // The title comes from the Uslugodawca loaded for idUslugodawcy.
            this.InitializePageSettingsEx(idUslugodawcy, bforall);
        }

        private void Initialize()
        {
            this.header = new SDPCCHeader();
        }

        /// <summary>
        /// Starting values only: landscape, with margins bottom 0, top 50, left 75 and right 110,
        /// in the hundredths of an inch that System.Drawing.Printing uses; SetPageSettings later
        /// overwrites all four margins.
        /// </summary>
        private void InitializePageSettings()
        {
            this.page = new PageSettings();
            this.page.Landscape = true;
            this.page.Margins.Bottom = 0;
            page.Margins.Top = 50;
            page.Margins.Left = 75;
            page.Margins.Right = 110;
        }

        private void InitializePageSettingsEx(long idUslugodawcy, bool forall)
        {
            try
            {
                string nazwa;

                if (!forall)
                {
                    // Both branches load the provider by idUslugodawcy, so the title does not
                    // depend on forall.
                    nazwa = Uslugodawca.Create(idUslugodawcy).Nazwa;
                }
                else
                {
                    nazwa = Uslugodawca.Create(idUslugodawcy).Nazwa;
                }

                // The title joins the provider's Nazwa to a fixed register label; the four numbers
                // and the "str. #" text go to PageSettingsEx unchanged.
                this.pageex = new PageSettingsEx(20, 20, 20, 70,
                                                    nazwa + " - Rejestr podatku od spadków i darowizn oraz od czynności cywilnoprawnych",
                                                    "str. #");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void InitializePageSettingsEx()
        {
            try
            {
                // Uslugodawca.Create() is called with no id here, unlike the overload that takes
                // idUslugodawcy.
                Uslugodawca ud = Uslugodawca.Create();

                this.pageex = new PageSettingsEx(20, 20, 20, 70,
                                                    ud.Nazwa + " - Rejestr podatku od spadków i darowizn oraz od czynności cywilnoprawnych",
                                                    "str. #");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region build balance

        /// <summary>
        /// Sums the two tax columns over Czynnosc rows joined to their Oplata rows, for one month,
        /// and appends the result to contents as one SDPCCBalance row.
        /// </summary>
        private void AddBalance(DateTime month, long idUslugodawcy, bool bforall)
        {
            try
            {
                // Only rows with status DZISIEJSZY or ARCHIWUM are counted; the status test is in
                // parentheses so the ANDs added after it cannot split the OR.
                string query = "SELECT SUM(podatek_od_spadkow_i_darowizn) AS spadek, SUM(podatek_od_czynnosci_cywilnoprawnych) AS cywilny FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";

                // When bforall is false the sums are limited to one id_uslugodawcy; each added
                // piece ends with a space so the clauses stay separate.
                if (!bforall)
                {
                    query += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                }

                // This clause begins with AND, so it attaches correctly whether or not the
                // provider clause was added; both month bounds are inclusive (>= and <=) and come
                // from DateRToM in BEGIN_OF_M and END_OF_M modes.
                query += "AND " +
                    "data >= '" + Convertions.DateRToM(month, Convertions.DateMode.BEGIN_OF_M) + "' AND data <= '" + Convertions.DateRToM(month, Convertions.DateMode.END_OF_M) + "' " +
                    "AND (do_zestawienia_pcc='Y' OR do_zestawienia_sd='Y')";

                // An aggregate query with no GROUP BY returns one row even when nothing matches;
                // in that case both SUM values are NULL, which ToString turns into an empty
                // string.
                DataTable dt = BD.SExQueryDT(query);

                // The totals row is added once at most; SDPCCBalance decides whether each sum is
                // printed or left blank.
                if (dt.Rows.Count > 0)
                {
                    this.contents.Add(new SDPCCBalance(dt.Rows[0]["spadek"].ToString(), dt.Rows[0]["cywilny"].ToString()));
                }

            }
            catch (Exception e)
            {
                // Any failure is shown in a message box and swallowed, so the constructor still
                // completes, with no totals row if the failure came before the Add.
                MessageBox.Show(e.ToString());
            }
        }

        #endregion

        #region override Classes methods

        /// <summary>
        /// The transfer runs both ways: orientation goes from the sheet to the printer, then all
        /// four margins come from the printer back into the sheet's page. The page must already
        /// exist, which the constructors ensure.
        /// </summary>
        public override void SetPageSettings(PrintDocument print)
        {
            print.DefaultPageSettings.Landscape = page.Landscape;

            page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
            page.Margins.Top = print.DefaultPageSettings.Margins.Top;
            page.Margins.Left = print.DefaultPageSettings.Margins.Left;
            page.Margins.Right = print.DefaultPageSettings.Margins.Right;
        }

        #endregion
    }

    /// <summary>
    /// Nine top-level columns, two of them MultiHeaderColumn groups of two, give eleven leaf
    /// columns numbered 1 to 11. Single columns are 120 high; each group title is 30 and its
    /// children 90, so 30 + 90 = 120 and both kinds end on the same line. The wider sizes add up to
    /// 90+110+110+270+450+90+180+180+80 = 1560 and the narrower ones to 1110. The group entries
    /// pass width 0 and carry no number; their children hold the widths.
    /// </summary>
    public sealed class SDPCCHeader : Header
    {
        public SDPCCHeader()
            : base()
        {
            this[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(90, 120), new Size(50, 120), "Lp.", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(110, 120), new Size(75, 120), "Numer\nrepertorium", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(110, 120), new Size(70, 120), "Data\nczynności", 3, false, true));
            this[3] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(270, 120), new Size(210, 120), "Imiona i nazwiska oraz miejsce\nzamieszkania stron,\nnazwa i siedziba osób prawnych lub\n" +
                "innych podmiotów biorących udział w akcie\nNumer identyfikacji podatkowej (NIP)", 4, false, true));

            // Only the exact value "1" selects the "Tytuł czynności" label; any other value gives
            // "Treść czynności". The row text in that column is chosen separately by
            // KrotkaTrescSDPCC, so the label and the content follow two different settings.
            if (RepertoriumConfiguration.TytulWZestawieniach.CompareTo("1") == 0)
            {
                this[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(450, 120), new Size(340, 120), "Tytuł czynności", 5, false, true));
            }
            else
            {
                this[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(450, 120), new Size(340, 120), "Treść czynności", 5, false, true));
            }

            this[5] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(90, 120), new Size(65, 120), "Wartość\nprzedmiotu", 6, false, true));

            // Group over leaf columns 7 and 8; the second of these lines up with slot 7 of
            // SDPCCBalance, which holds the first total.
            MultiHeaderColumn mhc1 = new MultiHeaderColumn(new HeaderColumnData(new Size(), new Size(0, 30), new Size(0, 30), "Podatek od spadków\ni darowizn", false, true));
            mhc1[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(70, 90), new Size(60, 90), "Grupa\npodatkowa", 7, false, true));
            mhc1[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(110, 90), new Size(65, 90), "Kwota\npodatku", 8, false, true));

            this[6] = mhc1;

            // Group over leaf columns 9 and 10; the second of these lines up with slot 9 of
            // SDPCCBalance, which holds the second total.
            MultiHeaderColumn mhc2 = new MultiHeaderColumn(new HeaderColumnData(new Size(), new Size(0, 30), new Size(0, 30), "Podatek od czynności\ncywilnoprawnych", false, true));
            mhc2[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(70, 90), new Size(60, 90), "Stawka\npodatku", 9, false, true));
            mhc2[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(110, 90), new Size(65, 90), "Kwota\npodatku", 10, false, true));

            this[7] = mhc2;

            this[8] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(80, 120), new Size(50, 120), "Uwagi", 11, false, true));
        }
    }

    /// <summary>
    /// One row of the tax register, with eleven slots in header-column order (slot = column number
    /// − 1).
    /// </summary>
    public sealed class SDPCCContents : StringContent
    {
        /// <summary>
        /// Blank row: all eleven slots hold empty text with the default alignment.
        /// </summary>
        public SDPCCContents()
        {
            this.strings[0] = new StringContentData("");
            this.strings[1] = new StringContentData("");
            this.strings[2] = new StringContentData("");
            this.strings[3] = new StringContentData("");
            this.strings[4] = new StringContentData("");
            this.strings[5] = new StringContentData("");
            this.strings[6] = new StringContentData("");
            this.strings[7] = new StringContentData("");
            this.strings[8] = new StringContentData("");
            this.strings[9] = new StringContentData("");
            this.strings[10] = new StringContentData("");
        }

        /// <summary>
        /// Row from ready-made text: the first three slots are centred, parties and text are
        /// left-aligned, and value, group and the first tax are right-aligned.
        /// </summary>
        public SDPCCContents(string lp, string numer, string data,
            string strony, string tresc, string wartosc, string grupa, string spadek, string stawka, string cywilny, string uwagi)
        {
            this.strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
            this.strings[1] = new StringContentData(numer, GraphicObjects.TopCenter);
            this.strings[2] = new StringContentData(data, GraphicObjects.TopCenter);
            this.strings[3] = new StringContentData(strony, GraphicObjects.TopLeft);
            this.strings[4] = new StringContentData(tresc, GraphicObjects.TopLeft);
            this.strings[5] = new StringContentData(wartosc, GraphicObjects.TopRight);
            this.strings[6] = new StringContentData(grupa, GraphicObjects.TopRight);
            this.strings[7] = new StringContentData(spadek, GraphicObjects.TopRight);
            this.strings[8] = new StringContentData(stawka, GraphicObjects.TopLeft);
            this.strings[9] = new StringContentData(cywilny, GraphicObjects.TopLeft);
            this.strings[10] = new StringContentData(uwagi, GraphicObjects.TopLeft);
        }

        /// <summary>
        /// Row built from one RepertoriumOperationData; the date is written as dd-MM-yyyy, so 5
        /// March 2021 becomes "05-03-2021".
        /// </summary>
        public SDPCCContents(string lp, RepertoriumOperationData operation)
        {
            this.strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
            this.strings[1] = new StringContentData(operation.Data.NumerRepertorium, GraphicObjects.TopCenter);
            this.strings[2] = new StringContentData(operation.Data.DataCzynnosci.ToString("dd-MM-yyyy"), GraphicObjects.TopCenter);
            this.strings[3] = new StringContentData(operation.Data.Strony, GraphicObjects.TopLeft);

            // When KrotkaTrescSDPCC is true, slot 4 shows Data.Tresc; otherwise it shows
            // Data.Tytul.
            if (RepertoriumConfiguration2.Repertorium.Zestawienia.KrotkaTrescSDPCC)
            {
                this.strings[4] = new StringContentData(operation.Data.Tresc, GraphicObjects.TopLeft);
            }
            else
            {
                this.strings[4] = new StringContentData(operation.Data.Tytul, GraphicObjects.TopLeft);
            }
            
            // Slots 5 to 9 come from the Prices methods as returned and are all right-aligned in
            // this constructor.
            this.strings[5] = new StringContentData(operation.Prices.WartoscPrzedmiotu(), GraphicObjects.TopRight);
            this.strings[6] = new StringContentData(operation.Prices.GrupaPodatkowa(), GraphicObjects.TopRight);
            this.strings[7] = new StringContentData(operation.Prices.PodatekOdSpadkowIDarowizn(), GraphicObjects.TopRight);
            this.strings[8] = new StringContentData(operation.Prices.StawkaPodatku(), GraphicObjects.TopRight);
            this.strings[9] = new StringContentData(operation.Prices.PodatekOdCzynnosciCywilnoprawnych(), GraphicObjects.TopRight);
            this.strings[10] = new StringContentData(operation.Data.Uwagi, GraphicObjects.TopLeft);
            
        }
    }

    /// <summary>
    /// Totals row. The two sums arrive as text from AddBalance and are reformatted before being
    /// placed under the two tax amount columns.
    /// </summary>
    public sealed class SDPCCBalance : StringContent
    {
        public SDPCCBalance(string spadek, string cywilny)
        {
            try
            {
                // If either conversion throws, the catch blanks both amounts rather than only the
                // one that failed.
                double dspadek = Convertions.DoubleMToR(spadek);
                double dcywilny = Convertions.DoubleMToR(cywilny);

                // A zero sum prints as an empty cell. Any other value uses the "F" fixed-point
                // format with the culture's default decimals, so 1234.5 becomes "1234.50" where
                // that default is two.
                if (dspadek != 0)
                {
                    spadek = dspadek.ToString("F");
                }
                else
                {
                    spadek = "";
                }

                if (dcywilny != 0)
                {
                    cywilny = dcywilny.ToString("F");
                }
                else
                {
                    cywilny = "";
                }
            }
            catch
            {
                spadek = "";
                cywilny = "";
            }

            // Slots 0–3 use the bool constructor and slot 4 holds the "Razem" label, right-aligned
            // so it sits next to the amounts. Slots 5, 6, 8 and 10 are empty, and the sums go into
            // slots 7 and 9.
            this.strings[0] = new StringContentData(true);
            this.strings[1] = new StringContentData(true);
            this.strings[2] = new StringContentData(true);
            this.strings[3] = new StringContentData(true);
            this.strings[4] = new StringContentData("Razem", GraphicObjects.TopRight, false);
            this.strings[5] = new StringContentData();
            this.strings[6] = new StringContentData();
            this.strings[7] = new StringContentData(spadek, GraphicObjects.TopRight);
            this.strings[8] = new StringContentData();
            this.strings[9] = new StringContentData(cywilny, GraphicObjects.TopRight);
            this.strings[10] = new StringContentData();
        }
    }
    #endregion

    #region Skorowidz

    /// <summary>
    /// Party index sheet; the header is chosen from three layouts with 9, 6 or 7 columns, matching
    /// the slot counts of SkorowidzContents, SkorowidzContentsMini and SkorowidzContents3n.
    /// </summary>
    public sealed class SkorowidzBalanceSheet : Classes.BalanceSheet
    {
        #region constructors

        /// <summary>
        /// Starts with an empty Contents and the full nine-column header.
        /// </summary>
        public SkorowidzBalanceSheet()
            : this(false, false)
        {
        }

        /// <summary>
        /// Here polNazwy and mini both select SkorowidzHeaderMini; the full header is used only
        /// when both are false. No rows are added, so the caller fills contents afterwards.
        /// </summary>
        public SkorowidzBalanceSheet(bool mini, bool polNazwy)
        {
            this.TwoPage = false;
            this.contents = new Contents();

            if (polNazwy)
            {
                this.header = new SkorowidzHeaderMini();
            }
            else if (mini)
            {
                this.header = new SkorowidzHeaderMini();
            }
            else
            {
                this.header = new SkorowidzHeader();
            }

            this.InitializePageSettings();
            this.InitializePageSettingsEx();
        }

        public SkorowidzBalanceSheet(Contents contents)
            : this(contents, false, false)
        {
        }

        /// <summary>
        /// polNazwy is checked first and selects SkorowidzHeader3n even when mini is also true;
        /// mini alone selects SkorowidzHeaderMini.
        /// </summary>
        public SkorowidzBalanceSheet(Contents contents, bool mini, bool polNazwy)
        {
            this.TwoPage = false;
            this.contents = contents;

            if (polNazwy)
            {
                this.header = new SkorowidzHeader3n();
            }
            else if (mini)
            {
                this.header = new SkorowidzHeaderMini();
            }
            else
            {
                this.header = new SkorowidzHeader();
            }

            this.InitializePageSettings();
            this.InitializePageSettingsEx();
        }

        /// <summary>
        /// Same starting landscape page and margins as the tax sheet; SetPageSettings replaces the
        /// margins from the printer.
        /// </summary>
        private void InitializePageSettings()
        {
            this.page = new PageSettings();
            this.page.Landscape = true;
            this.page.Margins.Bottom = 0;
            page.Margins.Top = 50;
            page.Margins.Left = 75;
            page.Margins.Right = 110;
        }

        private void InitializePageSettingsEx()
        {
            try
            {
                // The title uses the Uslugodawca from the parameterless Create.
                Uslugodawca ud = Uslugodawca.Create();

                this.pageex = new PageSettingsEx(20, 20, 20, 70,
                                                    ud.Nazwa + " - Skorowidz stron",
                                                    "str. #");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region override Classes methods

        /// <summary>
        /// Sends the sheet's landscape flag to the printer, then reads the printer's four margins
        /// back into the sheet's page.
        /// </summary>
        public override void SetPageSettings(PrintDocument print)
        {
            print.DefaultPageSettings.Landscape = page.Landscape;

            page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
            page.Margins.Top = print.DefaultPageSettings.Margins.Top;
            page.Margins.Left = print.DefaultPageSettings.Margins.Left;
            page.Margins.Right = print.DefaultPageSettings.Margins.Right;
        }

        #endregion
    }

    /// <summary>
    /// Full index layout: nine columns, 120 high, numbered 1 to 9. The wider sizes add up to 1750
    /// and the narrower ones to 1330.
    /// </summary>
    public sealed class SkorowidzHeader : Header
    {
        public SkorowidzHeader()
            : base()
        {
            this[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(220, 120), new Size(180, 120), "Nazwisko", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(220, 120), new Size(180, 120), "Imię", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(290, 120), new Size(190, 120), "Nazwa", 3, false, true));
            this[3] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(100, 120), new Size(110, 120), "NIP", 4, false, true));
            this[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(100, 120), new Size(110, 120), "PESEL", 5, false, true));
            this[5] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(550, 120), new Size(260, 120), "Tytuł\nczynności", 6, false, true));
            this[6] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(90, 120), new Size(100, 120), "Data\nczynności", 7, false, true));
            this[7] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(90, 120), new Size(100, 120), "Numer\nrepertorium", 8, false, true));
            this[8] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(90, 120), new Size(100, 120), "Numer\naktu", 9, false, true));
        }
    }

    /// <summary>
    /// Reduced layout, 60 high, without NIP, PESEL and act number. The title column is widened to
    /// 840/580, which equals 550/260 plus the three dropped columns (100+100+90 and 110+110+100),
    /// so the totals stay at 1750 and 1330.
    /// </summary>
    public sealed class SkorowidzHeaderMini : Header
    {
        public SkorowidzHeaderMini()
            : base()
        {
            this[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(220, 60), new Size(180, 60), "Nazwisko", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(220, 60), new Size(180, 60), "Imię", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(290, 60), new Size(190, 60), "Nazwa", 3, false, true));
            this[3] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(840, 60), new Size(580, 60), "Tytuł\nczynności", 4, false, true));
            this[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(90, 60), new Size(100, 60), "Data\nczynności", 5, false, true));
            this[5] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(90, 60), new Size(100, 60), "Numer\nrepertorium", 6, false, true));
        }
    }

    /// <summary>
    /// Layout for a combined name column, 120 high. Its 730/550 width equals the three name columns
    /// of the full layout (220+220+290 and 180+180+190), so the totals stay at 1750 and 1330.
    /// </summary>
    public sealed class SkorowidzHeader3n : Header
    {
        public SkorowidzHeader3n()
            : base()
        {
            this[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(730, 120), new Size(550, 120), "Nazwa, nazwisko, imię", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(100, 120), new Size(110, 120), "NIP", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(100, 120), new Size(110, 120), "PESEL", 3, false, true));
            this[3] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(550, 120), new Size(260, 120), "Tytuł\nczynności", 4, false, true));
            this[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(90, 120), new Size(100, 120), "Data\nczynności", 5, false, true));
            this[5] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(90, 120), new Size(100, 120), "Numer\nrepertorium", 6, false, true));
            this[6] = new SingleHeaderColumn(new HeaderColumnData(new Size(), new Size(90, 120), new Size(100, 120), "Numer\naktu", 7, false, true));
        }
    }

    /// <summary>
    /// Row for SkorowidzHeader: nine slots in the same order as its columns.
    /// </summary>
    public sealed class SkorowidzContents : StringContent
    {
        /// <summary>
        /// Blank row: nine empty slots with the default alignment.
        /// </summary>
        public SkorowidzContents()
        {
            this.strings[0] = new StringContentData("");
            this.strings[1] = new StringContentData("");
            this.strings[2] = new StringContentData("");
            this.strings[3] = new StringContentData("");
            this.strings[4] = new StringContentData("");
            this.strings[5] = new StringContentData("");
            this.strings[6] = new StringContentData("");
            this.strings[7] = new StringContentData("");
            this.strings[8] = new StringContentData("");
        }

        /// <summary>
        /// Names and the title are left-aligned; NIP, PESEL, date and the two numbers are centred.
        /// </summary>
        public SkorowidzContents(string nazwisko, string imie, string nazwa, string nip, string pesel, string tytul, string data, string numer, string akt)
        {
          
            this.strings[0] = new StringContentData(nazwisko, GraphicObjects.TopLeft);
            this.strings[1] = new StringContentData(imie, GraphicObjects.TopLeft);
            this.strings[2] = new StringContentData(nazwa, GraphicObjects.TopLeft);
            this.strings[3] = new StringContentData(nip, GraphicObjects.TopCenter);
            this.strings[4] = new StringContentData(pesel, GraphicObjects.TopCenter);
            this.strings[5] = new StringContentData(tytul, GraphicObjects.TopLeft);
            this.strings[6] = new StringContentData(data, GraphicObjects.TopCenter);
            this.strings[7] = new StringContentData(numer, GraphicObjects.TopCenter);
            this.strings[8] = new StringContentData(akt, GraphicObjects.TopCenter);
        }
    }

    /// <summary>
    /// Row for SkorowidzHeaderMini: six slots, with no NIP, PESEL or act number.
    /// </summary>
    public sealed class SkorowidzContentsMini : StringContent
    {
        public SkorowidzContentsMini()
        {
            this.strings[0] = new StringContentData("");
            this.strings[1] = new StringContentData("");
            this.strings[2] = new StringContentData("");
            this.strings[3] = new StringContentData("");
            this.strings[4] = new StringContentData("");
            this.strings[5] = new StringContentData("");
        }

        /// <summary>
        /// Same alignments as the full row, with the title moved to slot 3.
        /// </summary>
        public SkorowidzContentsMini(string nazwisko, string imie, string nazwa, string tytul, string data, string numer)
        {
            this.strings[0] = new StringContentData(nazwisko, GraphicObjects.TopLeft);
            this.strings[1] = new StringContentData(imie, GraphicObjects.TopLeft);
            this.strings[2] = new StringContentData(nazwa, GraphicObjects.TopLeft);
            this.strings[3] = new StringContentData(tytul, GraphicObjects.TopLeft);
            this.strings[4] = new StringContentData(data, GraphicObjects.TopCenter);
            this.strings[5] = new StringContentData(numer, GraphicObjects.TopCenter);
        }
    }

    /// <summary>
    /// Row for SkorowidzHeader3n: seven slots, the first holding the combined name text.
    /// </summary>
    public sealed class SkorowidzContents3n : StringContent
    {
        public SkorowidzContents3n()
        {
            this.strings[0] = new StringContentData("");
            this.strings[1] = new StringContentData("");
            this.strings[2] = new StringContentData("");
            this.strings[3] = new StringContentData("");
            this.strings[4] = new StringContentData("");
            this.strings[5] = new StringContentData("");
            this.strings[6] = new StringContentData("");
        }

        /// <summary>
        /// na3 fills the single name slot, left-aligned; the other slots follow the full row's
        /// alignments.
        /// </summary>
        public SkorowidzContents3n(string na3, string nip, string pesel,string tytul, string data, string numer, string akt)
        {

            this.strings[0] = new StringContentData(na3, GraphicObjects.TopLeft);
            this.strings[1] = new StringContentData(nip, GraphicObjects.TopCenter);
            this.strings[2] = new StringContentData(pesel, GraphicObjects.TopCenter);
            this.strings[3] = new StringContentData(tytul, GraphicObjects.TopLeft);
            this.strings[4] = new StringContentData(data, GraphicObjects.TopCenter);
            this.strings[5] = new StringContentData(numer, GraphicObjects.TopCenter);
            this.strings[6] = new StringContentData(akt, GraphicObjects.TopCenter);
        }
    }

    #endregion
}
