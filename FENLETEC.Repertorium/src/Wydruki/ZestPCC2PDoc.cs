/*
 * Builds and fills a printable monthly register of civil-law transaction tax (PCC) entries, plus
 * two static helpers that total the same tax column from the database. Init sets page options and
 * builds the layout tree with InitializePrintSquarePCC, then overwrites the title cell. It then
 * reads rows through GetPCC, folds consecutive rows sharing a repertorium number into one printed
 * row while summing the tax column, and binds the rows and the total to squares by name. UstawPole
 * is the one place where each square's font, frame, alignment, size and text format are set. The
 * fields must be filled before Init runs, since it reads all of them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Drawing.Text;
using System.Windows.Forms;

using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO.Database;
using IPL.PrintLib;


namespace FENLETEC.Repertorium.Wydruki
{
    class ZestPCC2PDoc : PrintDoc
    {
        /// <summary>
        /// Period of the report: the title shows it as yyyy-MM, and every query passes it to
        /// Convertions.DateRToM to get its lower and upper date bounds.
        /// </summary>
        public DateTime Data;

        /// <summary>
        /// Optional filter; only an object with Oid above 0 adds the "Dla" line to the title and
        /// restricts rows by id_edgminy_pcc.
        /// </summary>
        public XPTerc Gmina= null;

        /// <summary>
        /// Optional provider filter. With IdUslugodawcy above 0 its NazwaId opens the title;
        /// otherwise the name of the provider configured for invoices is used. A non-null object
        /// with id 0 still passes 0 to GetPCC, which then applies no provider filter.
        /// </summary>
        public Uslugodawca Notariusz = null;

        /// <summary>
        /// Chooses the binding side: true binds pages on the right, false on the left.
        /// </summary>
        public bool MarginesNaZszycie = false;

        /// <summary>
        /// Copied into PrintSettings.Landscape by Init. The same value then picks the percentage
        /// width of the content column.
        /// </summary>
        public bool Pionowo = true;


        /// <summary>
        /// Order matters here. Landscape is set before the template is built, because the template
        /// reads it. Szablon is assigned before BindText and BindList, whose target names must
        /// match squares created in InitializePrintSquarePCC.
        /// </summary>
        public override void Init()
        {
            base.Init();

            PrintSettings.Landscape = Pionowo;
            // The returned root has one child, the single-page square, and that child becomes the
            // template. Its first child is the header and the header's first child is the title,
            // which explains the Childrens[0].Childrens[0] path below.
            PrintSquare psPrinter = InitializePrintSquarePCC(PrintSettings.Landscape).Childrens[0];

            string tytol = "";
            if (Notariusz != null && Notariusz.IdUslugodawcy > 0)
            {
                tytol += Notariusz.NazwaId + " - ";
            }
            else
            {
                // Fallback when no usable provider was given: the provider id from the invoice
                // configuration is loaded, and its Nazwa is used only if the id it reports is
                // above 0. If neither source gives a name, the title starts directly with the
                // register text.
                Uslugodawca us = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
                if (us != null && us.IdUslugodawcy > 0)
                {
                    tytol += us.Nazwa + " - ";
                }
            }

            tytol += "Rejestr podatku od czynności cywilnoprawnych za " + Data.Date.ToString("yyyy-MM");

            if(Gmina != null && Gmina.Oid > 0)
            {
                tytol += "\r\nDla "+ Gmina.NazwaId;
            }

            // Replaces the placeholder text given to the title square in InitializePrintSquarePCC.
            psPrinter.Childrens[0].Childrens[0].Text = tytol;

            this.Szablon = psPrinter;

            // A null Notariusz or Gmina becomes 0, which GetPCC reads as "no filter" for that
            // column.
            DataTable dtTresc = GetPCC(Data, Notariusz != null ? Notariusz.IdUslugodawcy : 0, Gmina != null ? Gmina.Oid : 0);

            PrintSettings.FirstEmpty = false;
            PrintSettings.FirstPageNumber = 1;
            if (MarginesNaZszycie)
            {
                this.PrintSettings.PageBind = BindType.Right;
            }
            else
            {
                this.PrintSettings.PageBind = BindType.Left;
            }

            double sumaKwot = 0;

            List<List<string>> ltTresc = new List<List<string>>();
            // Copies the first nine columns of each row as strings, matching the nine columns
            // selected in GetPCC. Column 0 holds the padded prefix, 1 the repertorium number, 4
            // the content or title, and 5, 6 and 7 the value, rate and tax amount.
            foreach (DataRow dr in dtTresc.Rows)
            {
                List<string> ltRow = new List<string>(9);
                for (int i = 0; i < 9; i++)
                {
                    ltRow.Add(dr[i].ToString());
                }
                ltTresc.Add(ltRow);
            }

            // The loop shrinks the list while it runs, so ltTresc.Count is read again on every
            // pass. Each outer pass first adds its own tax amount to the total.
            for (int ia = 0; ia < ltTresc.Count; ia++)
            {
                sumaKwot += Convertions.DoubleMToR(ltTresc[ia][7].ToString());

                // The sorting prefix in column 0 is not printed; it is replaced by the ordinal
                // number of the printed row.
                ltTresc[ia][0] = (ia + 1).ToString();


                ltTresc[ia][4] = ltTresc[ia][4].ToString().Replace("<os00>", "");
                
                // Only adjacent rows with equal repertorium numbers are merged. Their value, rate
                // and tax lines are stacked with CRLF, while date, parties, content and remarks
                // come from the first row. Example: rows A (tax 10), A (tax 5), B (tax 7) become
                // two printed rows, A with "10\r\n5" and B with 7, and the total is 22.
                while (ia < ltTresc.Count - 1 && ltTresc[ia][1].ToString() == ltTresc[ia + 1][1].ToString())
                {
                    ltTresc[ia][7] = ltTresc[ia][7].ToString() + "\r\n" + ltTresc[ia + 1][7].ToString();
                    ltTresc[ia][6] = ltTresc[ia][6].ToString() + "\r\n" + ltTresc[ia + 1][6].ToString();
                    ltTresc[ia][5] = ltTresc[ia][5].ToString() + "\r\n" + ltTresc[ia + 1][5].ToString();

                    // The following row's amount is added before that row is removed, so merged
                    // rows still count in the total. Column 7 of the current row already holds
                    // stacked text by then, so it cannot be summed again.
                    sumaKwot += Convertions.DoubleMToR(ltTresc[ia + 1][7].ToString());

                    ltTresc.RemoveAt(ia + 1);
                }
            }

            // The "F" format uses the current culture and its default number of decimals. The name
            // must match the total square under the tax column.
            BindText(sumaKwot.ToString("F"), "suma3KwotaPS");

            // Binds the merged rows to the table square. Each row is laid out with the SchemaPS
            // row template assigned in InitializePrintSquarePCC.
            BindList(ltTresc, "TableD1PS");
        }


        /// <summary>
        /// Sets the same group of properties on every square in the layout. The frame is drawn with
        /// equal width on all four sides, and 0 means no visible frame. Text and PercentWidth are
        /// left unchanged when their optional arguments are omitted, while the width size type is
        /// always applied.
        /// </summary>
        private static void UstawPole(PrintSquare pole, ChildrenArrangeType uklad, Font czcionka, float ramka, SizeType wysokosc, SizeType szerokosc, StringAlignment wyrownanieLinii, StringAlignment wyrownanieTekstu, SizeF rozmiar, string tekst = null, PrintingPositionType pozycja = PrintingPositionType.NormalFlow, float? procentSzerokosci = null)
        {
            pole.ChildrenArrange = uklad;
            pole.Font = czcionka;
            pole.FontKolor = Color.Black;

            Rant rant = new Rant();
            rant.Bottom = ramka;
            rant.Left = ramka;
            rant.Right = ramka;
            rant.Top = ramka;
            pole.Frame = rant;

            pole.FrameColor = Color.Black;
            pole.HeightSizeType = wysokosc;
            pole.LineAligment = wyrownanieLinii;
            pole.PrintPosition = pozycja;
            pole.Size = rozmiar;
            if (tekst != null)
            {
                pole.Text = tekst;
            }
            pole.TextAligment = wyrownanieTekstu;

            // The StringFormat repeats the two alignments. HotkeyPrefix.None makes '&' print
            // literally, and character trimming cuts text that does not fit at a character
            // boundary rather than at a word.
            StringFormat format = new StringFormat();
            format.Alignment = wyrownanieTekstu;
            format.HotkeyPrefix = HotkeyPrefix.None;
            format.LineAlignment = wyrownanieLinii;
            format.Trimming = StringTrimming.Character;
            pole.TextFormat = format;

            if (procentSzerokosci.HasValue)
            {
                pole.PercentWidth = procentSzerokosci.Value;
            }
            pole.WidthSizeType = szerokosc;
        }

        /// <summary>
        /// Builds the whole page tree. The root holds one page square with header, content and
        /// footer. The header stacks the title, the column captions and the column numbers. The
        /// content stacks the data table and the totals row, and the footer holds the page number
        /// and the info line. The argument only sets the percentage width used by the content
        /// column: 43 when true, 70 when false.
        /// </summary>
        private PrintSquare InitializePrintSquarePCC(bool pionowo)
        {
            float procentTresci = pionowo ? 43f : 70f;

            PrintSquare tytolPS = new PrintSquare("tytolPS", new PrintSquare[0]);

            PrintSquare col1NagPS = new PrintSquare("Col1NagPS", new PrintSquare[0]);
            PrintSquare col2NagPS = new PrintSquare("Col2NagPS", new PrintSquare[0]);
            PrintSquare col3NagPS = new PrintSquare("Col3NagPS", new PrintSquare[0]);
            PrintSquare col4NagPS = new PrintSquare("Col4NagPS", new PrintSquare[0]);
            PrintSquare col5NagPS = new PrintSquare("Col5NagPS", new PrintSquare[0]);
            PrintSquare col6NagPS = new PrintSquare("Col6NagPS", new PrintSquare[0]);
            PrintSquare col7NagPS = new PrintSquare("Col7NagPS", new PrintSquare[0]);
            PrintSquare col8NagPS = new PrintSquare("Col8NagPS", new PrintSquare[0]);
            PrintSquare col9NagPS = new PrintSquare("Col9NagPS", new PrintSquare[0]);
            PrintSquare nagTabeliPS = new PrintSquare("nagTabeliPS", new PrintSquare[] { col1NagPS, col2NagPS, col3NagPS, col4NagPS, col5NagPS, col6NagPS, col7NagPS, col8NagPS, col9NagPS });

            PrintSquare col1NPS = new PrintSquare("col1NPS", new PrintSquare[0]);
            PrintSquare col2NPS = new PrintSquare("col2NPS", new PrintSquare[0]);
            PrintSquare col3NPS = new PrintSquare("col3NPS", new PrintSquare[0]);
            PrintSquare col4NPS = new PrintSquare("col4NPS", new PrintSquare[0]);
            PrintSquare col5NPS = new PrintSquare("col5NPS", new PrintSquare[0]);
            PrintSquare col6NPS = new PrintSquare("col6NPS", new PrintSquare[0]);
            PrintSquare col7NPS = new PrintSquare("col7NPS", new PrintSquare[0]);
            PrintSquare col8NPS = new PrintSquare("col8NPS", new PrintSquare[0]);
            PrintSquare col9NPS = new PrintSquare("col9NPS", new PrintSquare[0]);
            PrintSquare nrColTabeliPS = new PrintSquare("nrColTabeliPS", new PrintSquare[] { col1NPS, col2NPS, col3NPS, col4NPS, col5NPS, col6NPS, col7NPS, col8NPS, col9NPS });

            PrintSquare naglowekPS = new PrintSquare("naglowekPS", new PrintSquare[] { tytolPS, nagTabeliPS, nrColTabeliPS });

            // The table square repeats SchemaPS once for each bound row. Its nine cells follow the
            // same order and fixed widths as the caption and number rows above, so the columns
            // line up.
            TableDataPS tableD1PS = new TableDataPS("TableD1PS", new PrintSquare[0]);
            PrintSquare col1PS = new PrintSquare("Col1PS", new PrintSquare[0]);
            PrintSquare col2PS = new PrintSquare("Col2PS", new PrintSquare[0]);
            PrintSquare col3PS = new PrintSquare("Col3PS", new PrintSquare[0]);
            PrintSquare col4PS = new PrintSquare("Col4PS", new PrintSquare[0]);
            PrintSquare col5PS = new PrintSquare("Col5PS", new PrintSquare[0]);
            PrintSquare col6PS = new PrintSquare("Col6PS", new PrintSquare[0]);
            PrintSquare col7PS = new PrintSquare("Col7PS", new PrintSquare[0]);
            PrintSquare col8PS = new PrintSquare("Col8PS", new PrintSquare[0]);
            PrintSquare col9PS = new PrintSquare("Col9PS", new PrintSquare[0]);
            PrintSquare schemaPS = new PrintSquare("SchemaPS", new PrintSquare[] { col1PS, col2PS, col3PS, col4PS, col5PS, col6PS, col7PS, col8PS, col9PS });

            PrintSquare suma1PS = new PrintSquare("suma1PS", new PrintSquare[0]);
            PrintSquare suma2TextPS = new PrintSquare("suma2TextPS", new PrintSquare[0]);
            PrintSquare suma3WartPrzPS = new PrintSquare("suma3WartPrzPS", new PrintSquare[0]);
            PrintSquare suma4StPodPS = new PrintSquare("suma4StPodPS", new PrintSquare[0]);
            PrintSquare suma3KwotaPS = new PrintSquare("suma3KwotaPS", new PrintSquare[0]);
            PrintSquare suma4PS = new PrintSquare("suma4PS", new PrintSquare[0]);
            // The totals row begins with a 540-wide filler, followed by a 40-wide "Razem:" label.
            // The next four cells are 60, 45, 60 and 40 wide, the same as columns 6 to 9. That
            // puts suma3KwotaPS, which receives the bound total, under the tax amount column.
            PrintSquare sumaD1PS = new PrintSquare("SumaD1PS", new PrintSquare[] { suma1PS, suma2TextPS, suma3WartPrzPS, suma4StPodPS, suma3KwotaPS, suma4PS });

            // The content square holds the table and the totals row, so the totals follow directly
            // after the last printed row.
            AutoYPS trescAutoYPS = new AutoYPS("trescAutoYPS", new PrintSquare[] { tableD1PS, sumaD1PS });

            PrintSquare strPS = new PrintSquare("strPS", new PrintSquare[0]);
            PrintSquare infoPS = new PrintSquare("infoPS", new PrintSquare[0]);
            PrintSquare stopkaPS = new PrintSquare("stopkaPS", new PrintSquare[] { strPS, infoPS });

            OnePagePS onePagePS = new OnePagePS("OnePagePS", new PrintSquare[] { naglowekPS, trescAutoYPS, stopkaPS });
            PrintSquare printSquare = new PrintSquare("PrintSquare", new PrintSquare[] { onePagePS });

            // The 238 passed as the GDI character set is the East European set, used for the
            // Polish letters in these texts. This title text is replaced in Init.
            UstawPole(tytolPS, ChildrenArrangeType.Horizontally, new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)238), 0f, SizeType.Absolute, SizeType.AutoSize, StringAlignment.Near, StringAlignment.Center, new SizeF(780f, 40f), "NOTARIUSZ - Anna Nowak - Rejestr podatku od czynności cywilnoprawnych dla:");

            UstawPole(col1NagPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f, FontStyle.Bold), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(30f, 55f), "Lp.");
            UstawPole(col2NagPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f, FontStyle.Bold), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(70f, 55f), "Numer repertorium");
            UstawPole(col3NagPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f, FontStyle.Bold), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(65f, 55f), "Data czynności");
            UstawPole(col4NagPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f, FontStyle.Bold), 1f, SizeType.AutoSize, SizeType.AutoSize, StringAlignment.Center, StringAlignment.Center, new SizeF(215f, 55f), "Imiona i nazwiska oraz miejsce\r\nzamieszkania stron, nazwa i siedziba\r\nosób prawnych lub innych podmiotów\r\nbiorących udział w akcie\r\nNumer identyfikacji podatkowej (NIP)");
            // Column 5 is the only column with a percentage width, set by procentSzerokosci. The
            // 400 in its size is not the width that counts here.
            UstawPole(col5NagPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f, FontStyle.Bold), 1f, SizeType.AutoSize, SizeType.Percent, StringAlignment.Center, StringAlignment.Center, new SizeF(400f, 55f), "Treść czynnosci", procentSzerokosci: procentTresci);
            UstawPole(col6NagPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f, FontStyle.Bold), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(60f, 55f), "Wartość\r\nprzedmiotu");
            UstawPole(col7NagPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f, FontStyle.Bold), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(45f, 55f), "Stawka\r\npodatku");
            UstawPole(col8NagPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f, FontStyle.Bold), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(60f, 55f), "Kwota\r\npodatku");
            UstawPole(col9NagPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f, FontStyle.Bold), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(40f, 55f), "Uwagi");
            // The header rows have 0-width frames themselves; only their cells have 1-point
            // frames.
            UstawPole(nagTabeliPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 0f, SizeType.Absolute, SizeType.AutoSize, StringAlignment.Near, StringAlignment.Near, new SizeF(780f, 55f));

            UstawPole(col1NPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(30f, 11f), "1");
            UstawPole(col2NPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(70f, 11f), "2");
            UstawPole(col3NPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(65f, 11f), "3");
            UstawPole(col4NPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.AutoSize, StringAlignment.Center, StringAlignment.Center, new SizeF(215f, 11f), "4");
            UstawPole(col5NPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Percent, StringAlignment.Center, StringAlignment.Center, new SizeF(400f, 11f), "5", procentSzerokosci: procentTresci);
            UstawPole(col6NPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(60f, 11f), "6");
            UstawPole(col7NPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(45f, 11f), "7");
            UstawPole(col8NPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(60f, 11f), "8");
            UstawPole(col9NPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Center, new SizeF(40f, 11f), "9");
            UstawPole(nrColTabeliPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 0f, SizeType.Absolute, SizeType.AutoSize, StringAlignment.Near, StringAlignment.Near, new SizeF(780f, 11f));

            // Height 106 is the sum of its three rows: title 40, captions 55 and numbers 11. A
            // frame width of 0 means the red colour set next replaces the black from UstawPole
            // without drawing a border.
            UstawPole(naglowekPS, ChildrenArrangeType.Vertically, new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)238), 0f, SizeType.Absolute, SizeType.AutoSize, StringAlignment.Near, StringAlignment.Near, new SizeF(780f, 106f));
            naglowekPS.FrameColor = Color.Red;

            // Data cells have height 0 with auto-sized height, so each row grows to fit its
            // tallest cell. This matters for the stacked multi-line values produced by merging in
            // Init.
            UstawPole(col1PS, ChildrenArrangeType.Horizontally, new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Near, StringAlignment.Center, new SizeF(30f, 0f));
            UstawPole(col2PS, ChildrenArrangeType.Horizontally, new Font("Arial", 8.25f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Near, StringAlignment.Center, new SizeF(70f, 0f));
            UstawPole(col3PS, ChildrenArrangeType.Horizontally, new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Near, StringAlignment.Center, new SizeF(65f, 0f));
            UstawPole(col4PS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.AutoSize, StringAlignment.Near, StringAlignment.Near, new SizeF(0f, 0f));
            UstawPole(col5PS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Percent, StringAlignment.Near, StringAlignment.Near, new SizeF(400f, 0f), procentSzerokosci: procentTresci);
            UstawPole(col6PS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Near, StringAlignment.Far, new SizeF(60f, 0f));
            UstawPole(col7PS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Near, StringAlignment.Far, new SizeF(45f, 0f));
            UstawPole(col8PS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Near, StringAlignment.Far, new SizeF(60f, 0f));
            UstawPole(col9PS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Near, StringAlignment.Near, new SizeF(40f, 0f));
            UstawPole(schemaPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 0f, SizeType.AutoSize, SizeType.AutoSize, StringAlignment.Near, StringAlignment.Near, new SizeF(0f, 0f));

            // Gives the table its row template. The cells receive the bound list's strings in the
            // order of SchemaPS's children.
            tableD1PS.RowSzablon = schemaPS;
            UstawPole(tableD1PS, ChildrenArrangeType.Vertically, new Font("Arial", 7f), 0f, SizeType.AutoSize, SizeType.AutoSize, StringAlignment.Near, StringAlignment.Near, new SizeF(780f, 0f));

            UstawPole(suma1PS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 0f, SizeType.AutoSize, SizeType.AutoSize, StringAlignment.Near, StringAlignment.Near, new SizeF(540f, 13f));
            UstawPole(suma2TextPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f, FontStyle.Bold), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Near, StringAlignment.Far, new SizeF(40f, 13f), "Razem:");
            UstawPole(suma3WartPrzPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Far, new SizeF(60f, 13f));
            UstawPole(suma4StPodPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Far, new SizeF(45f, 13f));
            UstawPole(suma3KwotaPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 1f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Center, StringAlignment.Far, new SizeF(60f, 13f));
            UstawPole(suma4PS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 0f, SizeType.AutoSize, SizeType.Absolute, StringAlignment.Near, StringAlignment.Near, new SizeF(40f, 13f));
            UstawPole(sumaD1PS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 0f, SizeType.Absolute, SizeType.AutoSize, StringAlignment.Near, StringAlignment.Near, new SizeF(780f, 13f));

            // The content height of 437 is the page square's 568 minus the header's 106 and the
            // footer's 25.
            UstawPole(trescAutoYPS, ChildrenArrangeType.Vertically, new Font("Arial", 7f), 0f, SizeType.AutoSize, SizeType.AutoSize, StringAlignment.Near, StringAlignment.Near, new SizeF(780f, 437f));

            // The page number text keeps the <VarPageNumber> token instead of a fixed number. Both
            // footer lines are aligned to the bottom of their frame.
            UstawPole(strPS, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 0f, SizeType.AutoSize, SizeType.AutoSize, StringAlignment.Center, StringAlignment.Center, new SizeF(780f, 12.5f), "Str. <VarPageNumber>", PrintingPositionType.YBottomAlignFromFrameBottom);
            UstawPole(infoPS, ChildrenArrangeType.Horizontally, new Font("Arial", 5.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238), 0f, SizeType.AutoSize, SizeType.AutoSize, StringAlignment.Center, StringAlignment.Near, new SizeF(780f, 12.5f), "printvendor.example PrintLib v. 0.3 Notaris v. " + FENLETEC.Classes.AKTVersion.ActualVersion, PrintingPositionType.YBottomAlignFromFrameBottom);
            UstawPole(stopkaPS, ChildrenArrangeType.Vertically, new Font("Arial", 7f), 0f, SizeType.Absolute, SizeType.AutoSize, StringAlignment.Near, StringAlignment.Near, new SizeF(780f, 25f));

            UstawPole(onePagePS, ChildrenArrangeType.Vertically, new Font("Arial", 7f), 0f, SizeType.AutoSize, SizeType.AutoSize, StringAlignment.Near, StringAlignment.Near, new SizeF(780f, 568f));
            // Margins are left, right, top and bottom. The root of 880 by 648 minus 50+50 and
            // 40+40 gives the 780 by 568 size of this page square.
            onePagePS.PageMargins = new System.Drawing.Printing.Margins(50, 50, 40, 40);

            UstawPole(printSquare, ChildrenArrangeType.Horizontally, new Font("Arial", 7f), 0f, SizeType.Absolute, SizeType.Absolute, StringAlignment.Near, StringAlignment.Near, new SizeF(880f, 648f));
            printSquare.FrameColor = Color.Red;

            return printSquare;
        }



        /// <summary>
        /// The query's column order is the order Init reads by index, so the two must change
        /// together. A provider or gmina id of 0 or below adds no filter for that column. Only rows
        /// with status DZISIEJSZY or ARCHIWUM, within the date bounds from Convertions.DateRToM,
        /// and with do_zestawienia_pcc='Y' are returned.
        /// </summary>
        private DataTable GetPCC(DateTime data, long idUslugodawcy, long idEdGminyPCC)
        {
            try
            {
                // The prefix is the repertorium number up to the first '-' if there is one,
                // otherwise up to the first '/', left-padded with zeros to 15 characters. Padding
                // makes text sorting follow number order: "9" becomes 000000000000009 and sorts
                // before 000000000000012. With neither character present, MySQL's SUBSTRING gets
                // length -1 and returns an empty string, which pads to all zeros.
                string q = "SELECT LPAD(if(locate('-', czynnosc.numer_repertorium) > 0, substring(czynnosc.numer_repertorium, 1, locate('-',czynnosc.numer_repertorium) - 1), substring(czynnosc.numer_repertorium, 1, locate('/',czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, numer_repertorium, data, strony, ";

                // The configuration flag picks whether column 4 holds tresc or tytul. Either way
                // it stays at the same index.
                if (RepertoriumConfiguration2.Repertorium.Zestawienia.KrotkaTrescPCC)
                {
                    q += "tresc, ";
                }
                else
                {
                    q += "tytul, ";
                }
                q += "wartosc_przedmiotu, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, uwagi FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";

                if (idUslugodawcy > 0)
                {
                    q += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                }
                if (idEdGminyPCC > 0)
                {
                    q += "AND id_edgminy_pcc='" + idEdGminyPCC.ToString() + "' ";
                }
                // Sorting by prefix and then by date keeps rows with the same repertorium number
                // together in most cases. Init depends on that, because it merges only
                // neighbouring rows.
                q += "AND data >= '" + Convertions.DateRToM(data, Convertions.DateMode.Minimum) + "' AND data <= '" + Convertions.DateRToM(data, Convertions.DateMode.Maximum) + "' AND do_zestawienia_pcc='Y' ORDER BY prefix, czynnosc.data ";

                return DB.BD.SExQueryDT(q);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Uses the same filters as GetPCC but returns only the sum of the tax column. An empty
        /// string from the query gives 0; any other text is parsed with Convertions.DoubleMToR.
        /// </summary>
        public static double GetPCCSum(DateTime data, long idUslugodawcy, long idEdGminyPCC)
        {
            try
            {
                string q = "SELECT SUM(podatek_od_czynnosci_cywilnoprawnych) FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";

                if (idUslugodawcy > 0)
                {
                    q += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                }
                if (idEdGminyPCC > 0)
                {
                    q += "AND id_edgminy_pcc='" + idEdGminyPCC.ToString() + "' ";
                }
                q += "AND data >= '" + Convertions.DateRToM(data, Convertions.DateMode.Minimum) + "' AND data <= '" + Convertions.DateRToM(data, Convertions.DateMode.Maximum) + "' AND do_zestawienia_pcc='Y';";

                string ret = DB.BD.SExQueryS(q);

                if (ret.Length > 0)
                {
                    return Convertions.DoubleMToR(ret);
                }
                return 0;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Same as GetPCCSum, with the added condition pcc_od_s_kap='Y'. The idKlientaPCC argument
        /// filters the id_edgminy_pcc column, and only values above 0 add that filter.
        /// </summary>
        public static double GetPCCSKapSum(DateTime data, long idUslugodawcy, long idKlientaPCC)
        {
            try
            {
                string q = "SELECT SUM(podatek_od_czynnosci_cywilnoprawnych) FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";

                if (idUslugodawcy > 0)
                {
                    q += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                }
                if (idKlientaPCC > 0)
                {
                    q += "AND id_edgminy_pcc='" + idKlientaPCC.ToString() + "' ";
                }
                q += "AND data >= '" + Convertions.DateRToM(data, Convertions.DateMode.Minimum) + "' AND data <= '" + Convertions.DateRToM(data, Convertions.DateMode.Maximum) + "' AND do_zestawienia_pcc='Y' AND pcc_od_s_kap='Y';";

                string ret = DB.BD.SExQueryS(q);

                // An empty result string gives 0 rather than a parse.
                if (ret.Length > 0)
                {
                    return Convertions.DoubleMToR(ret);
                }
                return 0;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
