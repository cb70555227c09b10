/*
 * Builds a printable, landscape register of inheritance and gift tax entries, with a nine-column
 * header, per-operation rows and a closing total row. SDBalanceSheet sums the tax over one month's
 * qualifying records and adds the result as an SDBalance row to its contents. It then sets the
 * header and two sets of page settings, one of which carries a title line. SDContents fills the
 * same nine cells from an operation's data, in the header's column order. The contents object must
 * exist before AddBalance runs, because the total row is added to it.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;

using FENLETEC;
using FENLETEC.Classes;
using FENLETEC.Classes.XPO.Extensions;
using static FENLETEC.Classes.XPO.XPDB;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.DataBase;
using Configuration = FENLETEC.Classes.Configuration;

namespace FENLETEC.Repertorium.BalanceSheet
{
    public sealed class SDBalanceSheet : FENLETEC.Classes.BalanceSheet
    {
        /// <summary>
        /// Uses a fresh Contents, no provider or client filter (zeros) and forAll true, so the
        /// total covers every provider; the title comes from the parameterless settings overload.
        /// </summary>
        public SDBalanceSheet(DateTime month)
        {
            TwoPage = false;
            contents = new Contents();
            AddBalance(month, 0, 0, true);
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx();
        }

        /// <summary>
        /// The total row is added to the caller's contents object, and the same ids and flag drive
        /// both the query filters and the title text.
        /// </summary>
        public SDBalanceSheet(DateTime month, Contents contents, long idUslugodawcy, long idKlienta, bool bforall)
        {
            TwoPage = false;
            // Must be assigned before AddBalance, which adds the total row to this object.
            this.contents = contents;
            AddBalance(month, idUslugodawcy, idKlienta, bforall);
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx(idUslugodawcy, bforall, idKlienta);
        }

        private void Initialize()
        {
            header = new SDHeader();
        }

        private void InitializePageSettings()
        {
            page = new PageSettings();
            // PageSettings margins are in hundredths of an inch; SetPageSettings later overwrites
            // all four with the printer's defaults.
            page.Landscape = true;
            page.Margins.Bottom = 0;
            page.Margins.Top = 50;
            page.Margins.Left = 75;
            page.Margins.Right = 110;
        }

        private void InitializePageSettingsEx(long idUslugodawcy, bool forall, long idKlienta)
        {
            try
            {
                string header;
                Uslugodawca u = Uslugodawca.Create(idUslugodawcy);
                header = u.Nazwa;

                // When the sheet is limited to one provider, the person's first and last name
                // follow the name, e.g. Nazwa + " " + Imie + " " + Nazwisko.
                if (!forall)
                    header = header + " " + u.Imie + " " + u.Nazwisko;

                // A client id of zero or less means no client filter and a title without "dla:".
                // If the lookup returns null, the title still ends in "dla: " with an empty name.
                if (idKlienta > 0)
                {
                    XPTerc klient = NotarisXDB.Session.GetObjectByKeyLong<XPTerc>(idKlienta);
                    header += " - Rejestr podatku od spadków i darowizn dla: " + ((klient != null) ? klient.NazwaId : "");
                }
                else
                {
                    header += " - Rejestr podatku od spadków i darowizn";
                }

                // Same numeric arguments as the parameterless overload; only the title text
                // differs.
                pageex = new PageSettingsEx(20, 20, 20, 70, header, "str. #");
            }
            catch (Exception e)
            {
                // Rethrows, so a failed provider or client lookup aborts the constructor.
                throw e;
            }
        }

        private void InitializePageSettingsEx()
        {
            try
            {
                Uslugodawca u = Uslugodawca.Create();
                pageex = new PageSettingsEx(20, 20, 20, 70, u.Nazwa + " - Rejestr podatku od spadków i darowizn", "str. #");
}
            catch (Exception e)
            {
                throw e;
            }
        }

        private void AddBalance(DateTime month, long idUslugodawcy, long idKlienta, bool bForAll)
        {
            try
            {
                // Without GROUP BY the SUM yields exactly one row even when nothing matches. Only
                // operations with status DZISIEJSZY or ARCHIWUM count.
                String query = "SELECT SUM(podatek_od_spadkow_i_darowizn) AS spadek " +
                    "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
                    "WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";

                // The provider filter applies only when the sheet is not for all providers. Ids
                // are inserted as quoted literals.
                if (!bForAll)
                    query += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";

                if (idKlienta > 0)
                    query += "AND id_edgminy_sd='" + idKlienta.ToString() + "' ";

                // Inclusive range from the first to the last day of the given month, in the format
                // Convertions.DateRToM produces. Only rows flagged do_zestawienia_sd='Y' are
                // summed.
                query += "AND data >= '" + Convertions.DateRToM(month, Convertions.DateMode.FirstDayOfMonth) + "' AND data <= '" + Convertions.DateRToM(month, Convertions.DateMode.LastDayOfMonth) + "' AND do_zestawienia_sd='Y'";
                System.Data.DataTable dt = FENLETEC.DB.BD.SExQueryDT(query);

                // When no rows match, the sum is DBNull and becomes an empty string here.
                // SDBalance then shows 0.00 if its conversion throws.
                if (dt.Rows.Count > 0)
                {
                    contents.Add(new SDBalance((dt.Rows[0]["spadek"]).ToString()));
                }
            }
            catch (Exception e)
            {
                // Any query failure is only shown to the user. No total row is added and
                // construction continues.
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Landscape flows from this sheet to the printer, but margins flow the other way,
        /// replacing the values set in InitializePageSettings.
        /// </summary>
        public override void SetPageSettings(PrintDocument print)
        {            
            print.DefaultPageSettings.Landscape = page.Landscape;
            page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
            page.Margins.Top = print.DefaultPageSettings.Margins.Top;
            page.Margins.Left = print.DefaultPageSettings.Margins.Left;
            page.Margins.Right = print.DefaultPageSettings.Margins.Right;
        }
    }

    public sealed class SDHeader : Header
    {
        public SDHeader()
            : base()
        {
            // Nine columns at indices 0 to 8, with column numbers running from 1 to 9. SDContents
            // and SDBalance fill the same nine slots in this order.
            this[0] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(90, 120), new System.Drawing.Size(50, 120), "Lp.", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(120, 120), new System.Drawing.Size(75, 120), "Numer\nrepertorium", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(120, 120), new System.Drawing.Size(70, 120), "Data\nczynności", 3, false, true));
            this[3] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(290, 120), new System.Drawing.Size(250, 120), "Imiona i nazwiska oraz miejsce\nzamieszkania stron,\nnazwa i siedziba osób prawnych lub\ninnych podmiotów biorących udział w akcie\nNumer identyfikacji podatkowej (NIP)", 4, false, true));

            // A setting of exactly "1" labels column five "Tytuł czynności"; any other value gives
            // "Treść czynności". The cell text under it is chosen by a different setting,
            // KrotkaTrescSD.
            if (Configuration.RepertoriumConfiguration.TytulWZestawieniach.CompareTo("1") == 0)
                this[4] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(450, 120), new System.Drawing.Size(340, 120), "Tytuł czynności", 5, false, true));
            else
                this[4] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(450, 120), new System.Drawing.Size(340, 120), "Treść czynności", 5, false, true));

            this[5] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(110, 120), new System.Drawing.Size(75, 120), "Wartość\nprzedmiotu", 6, false, true));
            this[6] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(110, 120), new System.Drawing.Size(60, 120), "Grupa\npodatkowa", 7, false, true));
            this[7] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(110, 120), new System.Drawing.Size(75, 120), "Kwota\npodatku", 8, false, true));
            this[8] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(80, 120), new System.Drawing.Size(50, 120), "Uwagi", 9, false, true)); 
        }
    }

    public sealed class SDContents : StringContent
    {
        /// <summary>
        /// Placeholder row with all nine cells set to empty strings.
        /// </summary>
        public SDContents()
            :
            base()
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
        /// Arguments are positional and must follow the header order; spadek lands in the "Kwota
        /// podatku" column.
        /// </summary>
        public SDContents(
            String lp,
            String numer,
            String data,
            String strony,
            String tresc,
            String wartosc,
            String grupa,
            String spadek,
            String uwagi
            )
        {
            this.strings[0] = new StringContentData(lp);
            this.strings[1] = new StringContentData(numer);
            this.strings[2] = new StringContentData(data);
            this.strings[3] = new StringContentData(strony);
            this.strings[4] = new StringContentData(tresc);
            this.strings[5] = new StringContentData(wartosc);
            this.strings[6] = new StringContentData(grupa);
            this.strings[7] = new StringContentData(spadek);
            this.strings[8] = new StringContentData(uwagi);
        }

        public SDContents(String lp, RepertoriumOperationData operation)
        {
            // Identifier columns are centred, text columns left-aligned and amounts right-aligned.
            this.strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
            this.strings[1] = new StringContentData(operation.Data.NumerRepertorium, GraphicObjects.TopCenter);
            // Day, month and four-digit year separated by dashes.
            this.strings[2] = new StringContentData(operation.Data.DataCzynnosci.ToString("dd-MM-yyyy"), GraphicObjects.TopCenter);
            this.strings[3] = new StringContentData(operation.Data.Strony, GraphicObjects.TopLeft);

            // True takes Tresc, false takes Tytul.
            if (Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.KrotkaTrescSD) //  wyciągamy tu z krótkiej wersji treści (4,5,6,7, ) bo używamy tu tej samej w zestawieniach
                this.strings[4] = new StringContentData(operation.Data.Tresc, GraphicObjects.TopLeft);
            else
                this.strings[4] = new StringContentData(operation.Data.Tytul, GraphicObjects.TopLeft);

            this.strings[5] = new StringContentData(operation.Prices.WartoscPrzedmiotu(), GraphicObjects.TopRight);
            this.strings[6] = new StringContentData(operation.Prices.GrupaPodatkowa(), GraphicObjects.TopRight);
            this.strings[7] = new StringContentData(operation.Prices.PodatekOdSpadkowIDarowizn(), GraphicObjects.TopRight);
            this.strings[8] = new StringContentData(operation.Data.Uwagi, GraphicObjects.TopLeft);
        }
    }

    public sealed class SDBalance : StringContent
    {
        public SDBalance(string spadek)
            : base()
        {
            try
            {
                // The stored amount goes through DoubleMToR and is formatted with "F". For
                // example, 1234.5 becomes "1234.50" in a culture with two default decimals and a
                // dot separator.
                spadek = Convertions.DoubleMToR(spadek).ToString("F");
            }
            catch
            {
                // Any conversion failure, such as an empty string from a NULL sum, prints as 0.00.
                spadek = "0.00";
            }
            this.strings[0] = new StringContentData(true);
            this.strings[1] = new StringContentData(true);
            this.strings[2] = new StringContentData(true);
            this.strings[3] = new StringContentData(true);
            // The "Razem" label sits right-aligned in the content column, just left of the amount
            // columns.
            this.strings[4] = new StringContentData("Razem", GraphicObjects.TopRight, false);
            this.strings[5] = new StringContentData();
            this.strings[6] = new StringContentData();
            // The total goes in index 7, under "Kwota podatku", matching where SDContents puts
            // each row's tax.
            this.strings[7] = new StringContentData(spadek, GraphicObjects.TopRight);
            this.strings[8] = new StringContentData();
        }
    }


}
