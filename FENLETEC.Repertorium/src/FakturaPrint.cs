/*
 * Lays out and draws a Polish VAT invoice, ordinary or corrective, onto print pages with
 * System.Drawing, one call of Rysuj per page from a PrintDocument page handler. Rysuj is a state
 * machine: aktualnieRysowanaSekcja (0 header, 1 and 2 the before-correction table and fees, 3 the
 * item table, 4 block II with totals) and ActualRowNo survive between calls. A block that runs out
 * of room sets HasMorePages, so the next page resumes it. A number starting with 'K' marks a
 * corrective invoice. init must run before the first page and drukDane must already hold the data,
 * and printHeader must run before printContent and printSummary because it sets the column
 * positions they use.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Extensions;
using FENLETEC.DB;
using FENLETEC.Classes.Configuration;
using System.Data;


namespace FENLETEC.Repertorium
{
    public class FakturaPrint
    {
        /// <summary>
        /// Invoice kind flags for the header; replaced by the argument on every Rysuj call and read
        /// by printFakturaHeader, which clears the flag it uses.
        /// </summary>
        private RodzajFaktury RodzajDoDruku;
        /// <summary>
        /// Graphics of the page being drawn. Rysuj sets it on each call, so the drawing helpers
        /// only work inside a Rysuj call.
        /// </summary>
        private Graphics g;
        public DaneDoDrukowania drukDane;
        private Font fontSmall;
        private Font fontSmallBold;
        private Font fontMediumBold;
        private Font fontMedium;
        private Font fontLarge;
        private Brush brushBlack;

        /// <summary>
        /// Index of the block Rysuj is on. It is kept across pages and set back to 0 when block 4
        /// ends, so the next print starts with the header again.
        /// </summary>
        private int aktualnieRysowanaSekcja;

        public bool empty; //jeżeli pusta to nie rysujemy daty i numeru, które będą drukowane na formularzach
        private bool isFirst;// pierwsza strona
        private string actualSection;// odnosi się do aktualnie rysowanego fragmentu
        private int actualRowNo; // numer wiersza czynności aktualnie rysowanego
        /// <summary>
        /// Incremented once each time any block asks for another page; reset only in init.
        /// </summary>
        public int number_of_pages;// czy sa inna strony
        /// <summary>
        /// Page number printed in the footer. Rysuj increments it after each page and resets it to
        /// 1 on the last one.
        /// </summary>
        public int nrStrony;
        private bool contentDrown; // czy zostalo zrobione rysowanie czynności
        private bool summaryDrown;//czy zostalo zrobione rysowanie podsumowania
        private bool secondSectionDrown; //z oplatami
        private bool firstSectionEnd;
        private Classes.FluNH.Entities.NipPeselEnum nip; // kontroluje rysowanie PESEL/NIP
        public bool extended_titles; //Czynnosc-Opis czynności

        /// <summary>
        /// Vertical drawing cursor: every drawing step reads it and adds the height it used.
        /// initSize puts it back to 30 on each page.
        /// </summary>
        private float actualY;
        private float maxX;
        private float maxY;
        private float leftMargin;
        /// <summary>
        /// Column x positions computed by printHeader from measured heading widths; printContent
        /// and printSummary draw their values relative to these.
        /// </summary>
        private float lp;
        private float czynnosc;
        private float ilosc;
        private float cena;
        private float netto;
        private float procent;
        private float podatek;
        private float brutto;
        /// <summary>
        /// Right-aligned (Far) format created in init. With a point origin, a string drawn with it
        /// ends at the given x, which is how amounts line up in their columns.
        /// </summary>
        private StringFormat ustTextu;
        /// <summary>
        /// Gross total set by the most recent printSummary; printSecondSection adds the six fees to
        /// it.
        /// </summary>
        private Decimal razem;
        private int idKlienta = 0;

        /// <summary>
        /// Invoice number. Its first character selects the corrective layout ('K'), and it is
        /// indexed at [0] throughout, so it must not be empty. The constructor sets it to "0".
        /// </summary>
        public String nr_faktury;



        public float ActualY
        {
            get { return actualY; }
            set { actualY = value; }
        }

        public float MaxX
        {
            get { return maxX; }
            set { maxX = value; }
        }

        public float MaxY
        {
            get { return maxY; }
            set { maxY = value; }
        }

        public float LeftMargin
        {
            get { return leftMargin; }
            set { leftMargin = value; }
        }

        public bool ContentDrown
        {
            get { return contentDrown; }
            set { contentDrown = value; }
        }

        public bool SummaryDrown
        {
            get { return summaryDrown; }
            set { summaryDrown = value; }
        }
        public Classes.FluNH.Entities.NipPeselEnum NIP
        {
            get { return nip; }
            set { nip = value; }
        }
        public Decimal Razem
        {
            get { return razem; }
            set { razem = value; }
        }
        public bool SecondSectionDrown
        {
            get { return secondSectionDrown; }
            set { secondSectionDrown = value; }
        }
        public float Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        public float Czynnosc
        {
            get { return czynnosc; }
            set { czynnosc = value; }
        }
        public float Ilosc
        {
            get { return ilosc; }
            set { ilosc = value; }
        }
        public float Cena
        {
            get { return cena; }
            set { cena = value; }
        }
        public float Netto
        {
            get { return netto; }
            set { netto = value; }
        }
        public float Podatek
        {
            get { return podatek; }
            set { podatek = value; }
        }
        public float Procent
        {
            get { return procent; }
            set { procent = value; }
        }
        public float Brutto
        {
            get { return brutto; }
            set { brutto = value; }
        }
        public string ActualSection
        {
            get { return actualSection; }
            set { actualSection = value; }
        }
        public bool IsFirst
        {
            get { return isFirst; }
            set { isFirst = value; }
        }
        public int ActualRowNo
        {
            get { return actualRowNo; }
            set { actualRowNo = value; }
        }
        public bool FirstSectionEnd
        {
            get { return firstSectionEnd; }
            set { firstSectionEnd = value; }
        }
        public int IdKlienta
        {
            set { idKlienta = value; }
        }

        /// <summary>
        /// Starts at block 0 with an empty data holder. init must still be called before printing,
        /// because only init creates ustTextu and resets the page counters.
        /// </summary>
        public FakturaPrint()
        {
            drukDane = new DaneDoDrukowania();
            // Fonts are sized in millimetres, so their printed size does not depend on the
            // Graphics page unit.
            fontSmall = new Font("Arial", 3, GraphicsUnit.Millimeter);
            fontSmallBold = new Font("Arial", 3, FontStyle.Bold, GraphicsUnit.Millimeter);
            fontMediumBold = new Font("Arial", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            fontMedium = new Font("Arial", 5, GraphicsUnit.Millimeter);
            fontLarge = new Font("Arial", 7, GraphicsUnit.Millimeter);
            brushBlack = Brushes.Black;
            aktualnieRysowanaSekcja = 0;
            actualRowNo = 0;
            isFirst = true;
            actualSection = "header";
            contentDrown = false;
            summaryDrown = false;
            nr_faktury = "0";
            RodzajDoDruku = new RodzajFaktury();
        }            

        public void ZaladujDaneUslugodawcy(int idUslugodawcy)
        {
            // Reads the seller's name, address, NIP and account number for the given id. Only the
            // first row is used, and when no row comes back the earlier values in daneUslugodawcy
            // stay.
            DataTable dane = BD.SExQueryDT("SELECT nazwa, adres, NIP, numer_konta FROM uslugodawca WHERE id_uslugodawcy LIKE '" + idUslugodawcy + "'");
            if (dane.Rows.Count > 0)
            {
                drukDane.daneUslugodawcy[0] = dane.Rows[0]["nazwa"].ToString();
                drukDane.daneUslugodawcy[1] = dane.Rows[0]["adres"].ToString();
                drukDane.daneUslugodawcy[2] = dane.Rows[0]["NIP"].ToString();
                drukDane.daneUslugodawcy[3] = dane.Rows[0]["numer_konta"].ToString();
            }
        }
        /// <summary>
        /// Draws one page and returns; the caller prints again while e.HasMorePages is true. The
        /// block checks follow one another and each finished block increments
        /// aktualnieRysowanaSekcja, so several blocks can run in one call. For example, a short
        /// ordinary invoice goes from 0 to 4 in a single call and ends on page one.
        /// </summary>
        public void Rysuj(PrintPageEventArgs e, RodzajFaktury rodzaj)
        {
            // initSize comes first so the margins and the cursor are fresh before anything is
            // drawn on this page.
            initSize(e);
            g = e.Graphics;
            RodzajDoDruku = rodzaj;
            #region faktura nagłówek
            // The invoice header is drawn only on the first page; later pages resume at block 1 or
            // higher.
            if (aktualnieRysowanaSekcja == 0)
            {
                printFakturaHeader();
                aktualnieRysowanaSekcja++;
                this.ActualRowNo = 0;
            }            
            #endregion
            #region Nagłówek
            if (aktualnieRysowanaSekcja == 1)
            {
                // Block 1 applies only to corrective invoices. It draws the table of the invoice
                // being corrected, with headings on every page it spans, and then its summary once
                // all rows are drawn. Ordinary invoices go straight to block 2.
                if (nr_faktury[0] == 'K')
                {                    
                    printHeader(true);
                    drukDane.WypelnijNSPKor(drukDane.daneCzynnosciFakturyKorygowanej);
                    printContent(drukDane.daneCzynnosciFakturyKorygowanej, e);
                    if (ContentDrown == true)
                    {
                        printSummary(drukDane.razem_netto_korygowana, drukDane.razem_podatek_korygowana, drukDane.razem_brutto_korygowana,
                        drukDane.oplatyKorygowanej, drukDane.kwotyNettoKor, drukDane.stawkiPodatkowKor,
                        drukDane.stawkiPodatkowNazKor, drukDane.kwotyPodatkowKor, drukDane.idStawkiPodatkowKor);

                        // ContentDrown and ActualRowNo are cleared so that block 3 starts its own
                        // table from the first row.
                        aktualnieRysowanaSekcja++;
                        ContentDrown = false;
                        ActualRowNo = 0;
                    }
                    else
                    {
                        // Rows remain, so the same block resumes from ActualRowNo on the next
                        // page.
                        number_of_pages++;
                        e.HasMorePages = true;
                    }
                    
                }
                else
                {
                    aktualnieRysowanaSekcja++;
                }
            }
            #endregion
            #region Dodatkowe opłaty Korygowane            
            if (aktualnieRysowanaSekcja == 2)
            {
                if (nr_faktury[0] == 'K')
                {
                    // The corrected invoice's fees need at least 100 units above MaxY, or they
                    // wait for a new page. They are drawn only when the configuration shows block
                    // II even with zeros or when some fee is non-zero, but the block counts as
                    // done either way.
                    if (this.ActualY <= this.MaxY - 100)
                    {
                        if (RepertoriumConfiguration2.Repertorium.Faktura.PokazIIZZerem || Convert.ToDecimal(drukDane.oplatyKorygowanej[0])
                            != 0 || Convert.ToDecimal(drukDane.oplatyKorygowanej[1]) != 0 || Convert.ToDecimal(drukDane.oplatyKorygowanej[2])
                            != 0 || Convert.ToDecimal(drukDane.oplatyKorygowanej[3]) != 0 || Convert.ToDecimal(drukDane.oplatyKorygowanej[4])
                            != 0 || Convert.ToDecimal(drukDane.oplatyKorygowanej[5]) != 0)
                        {
                            printSecondSection(drukDane.oplatyKorygowanej);
                        }
                        aktualnieRysowanaSekcja++;
                    }
                    else
                    {
                        number_of_pages++;
                        e.HasMorePages = true;
                    }
                }
                else
                {
                    aktualnieRysowanaSekcja++;
                }
            }
            #endregion
            #region Zawartość
            // Block 3 moves to a new page when the previous blocks left too little room for the
            // column headings and the first row.
            if (aktualnieRysowanaSekcja == 3 && this.ActualY > this.MaxY - 150)
            {
                number_of_pages++;
                e.HasMorePages = true;
            }
            else if (aktualnieRysowanaSekcja == 3)
            {
                // Headings are drawn again on every page the table spans, because block 3 runs
                // anew on each page until ContentDrown is set.
                printHeader(false);
                printContent(drukDane.daneCzynnosciFaktury, e);
                if (ContentDrown == true)
                {
                    // The summary follows on the same page as the last row and uses the per-rate
                    // arrays of the current invoice.
                    printSummary(drukDane.razem_netto, drukDane.razem_podatek, drukDane.razem_brutto,
                        drukDane.oplaty, drukDane.kwotyNetto, drukDane.stawkiPodatkow,
                        drukDane.stawkiPodatkowNaz, drukDane.kwotyPodatkow, drukDane.idStawkiPodatkow);
                    aktualnieRysowanaSekcja++;
                    ActualRowNo = 0;
                    ContentDrown = false;
                }
                else
                {
                    number_of_pages++;
                    e.HasMorePages = true;
                }
            }
            #endregion
            #region Opłaty
            if (aktualnieRysowanaSekcja == 4)
            {
                // Block 4 needs 175 units free above MaxY, or 255 when block II is printed with
                // its totals, words and payment or correction lines. Otherwise it is deferred as
                // a whole to a new page, and the page number is still drawn on the current one.
                int Y = 175;
                bool drugaSekcja = RepertoriumConfiguration2.Repertorium.Faktura.PokazIIZZerem || Convert.ToDecimal(drukDane.oplaty[0])
                        != 0 || Convert.ToDecimal(drukDane.oplaty[1]) != 0 || Convert.ToDecimal(drukDane.oplaty[2])
                        != 0 || Convert.ToDecimal(drukDane.oplaty[3]) != 0 || Convert.ToDecimal(drukDane.oplaty[4])
                        != 0 || Convert.ToDecimal(drukDane.oplaty[5]) != 0;
                // This condition is the same one printSummary tests when it decides whether to
                // print the amount due itself.
                if (drugaSekcja)
                    Y = 255;
                if (this.ActualY <= this.MaxY - Y)
                {
                    if (drugaSekcja)
                    {
                        printSecondSection(drukDane.oplaty);
                        // Leaves 40 units of space between block II and the payment line or
                        // correction lines.
                        this.ActualY += 40;
                        if (nr_faktury[0] != 'K')
                        {
                            // The payment line appears only on ordinary invoices; corrective
                            // invoices print the correction amounts instead.
                            DrukujIleZaplacono();
                        }
                        Decimal brutto_przed_korekta = 0;
                        Decimal brutto_po_korekcie = 0;
                        Decimal korekta_razem = 0;
                        if (nr_faktury[0] == 'K')
                        {
                            // For a corrective invoice the amount due is the change in gross value
                            // including fees, and each side is rounded to two places first.
                            // Example: before 1230.00 (1000.00 + 230.00 tax, no fees), after
                            // 984.00 (800.00 + 184.00), so korekta_razem is -246.00 and the line
                            // reads "do zwrotu: -246.00 zł". Zero or a positive value reads "do
                            // zapłaty".
                            brutto_po_korekcie = drukDane.razem_brutto
                            + drukDane.oplaty[0] + drukDane.oplaty[1] + drukDane.oplaty[2]
                            + drukDane.oplaty[3] + drukDane.oplaty[4] + drukDane.oplaty[5];

                            brutto_przed_korekta = drukDane.razem_brutto_korygowana
                            + drukDane.oplatyKorygowanej[0] + drukDane.oplatyKorygowanej[1] + drukDane.oplatyKorygowanej[2] + drukDane.oplatyKorygowanej[3] + drukDane.oplatyKorygowanej[4] + drukDane.oplatyKorygowanej[5];

                            brutto_po_korekcie.ToString("F");
                            brutto_po_korekcie = Finance.Round(brutto_po_korekcie, 2);
                            brutto_przed_korekta = Finance.Round(brutto_przed_korekta, 2);
                            korekta_razem = brutto_po_korekcie
                           - brutto_przed_korekta;
                            // The printed decrease of output tax is the old tax minus the new tax,
                            // 230.00 − 184.00 = 46.00 in the example. An increase shows as a
                            // negative number.
                            decimal roznica_netto = drukDane.razem_podatek_korygowana - drukDane.razem_podatek;
                            g.DrawString("Kwota zmniejszenia podatku należnego: \t" + roznica_netto.ToString("F") + " zł", fontSmall, brushBlack, leftMargin, ActualY);
                            ActualY += 10;
                            g.DrawString("Łącznie po korekcie do " + (korekta_razem < 0 ? "zwrotu: \t" : "zapłaty: \t") + korekta_razem.ToString("F") + " zł", fontMediumBold, brushBlack, leftMargin, ActualY);
                            ActualY += 20;
                        }
                        if (nr_faktury[0] == 'K')
                        {
                            // The words are for the signed correction amount, so a refund is
                            // spelled from a negative value.
                            g.DrawString("Słownie: " + Utils.numberInWords2(Convert.ToDouble(korekta_razem), Utils.SlownieTypEnum.LiczbaDoPapieruWartosciowego), fontSmall, brushBlack, leftMargin, ActualY);
                            
                            ActualY += 20;
                        }


                        // Signatures after block II appear only for ordinary invoices and only
                        // when PodpisPoII is set.
                        if (RepertoriumConfiguration2.Repertorium.Faktura.PodpisPoII && nr_faktury[0] != 'K')
                        {//podpis pod czynności faktury
                            DrukujPodpisy();
                        }
                    }
                    else
                    {
                        // Without block II, corrective invoices still get the same correction
                        // lines. For ordinary invoices the amount due has already been printed by
                        // printSummary.
                        Decimal brutto_przed_korekta = 0;
                        Decimal brutto_po_korekcie = 0;
                        Decimal korekta_razem = 0;
                        if (nr_faktury[0] == 'K')
                        {
                            brutto_po_korekcie = drukDane.razem_brutto
                           + drukDane.oplaty[0] + drukDane.oplaty[1] + drukDane.oplaty[2]
                           + drukDane.oplaty[3] + drukDane.oplaty[4] + drukDane.oplaty[5];

                            brutto_przed_korekta = drukDane.razem_brutto_korygowana
                            + drukDane.oplatyKorygowanej[0] + drukDane.oplatyKorygowanej[1] + drukDane.oplatyKorygowanej[2] + drukDane.oplatyKorygowanej[3] + drukDane.oplatyKorygowanej[4] + drukDane.oplatyKorygowanej[5];

                            brutto_po_korekcie.ToString("F");
                            brutto_po_korekcie = Finance.Round(brutto_po_korekcie, 2);
                            brutto_przed_korekta = Finance.Round(brutto_przed_korekta, 2);
                            korekta_razem = brutto_po_korekcie
                           - brutto_przed_korekta;
                            decimal roznica_netto = drukDane.razem_podatek_korygowana - drukDane.razem_podatek;
                            g.DrawString("Kwota zmniejszenia podatku należnego: \t" + roznica_netto.ToString("F") + " zł", fontSmall, brushBlack, leftMargin, ActualY);
                            ActualY += 10;
                            g.DrawString("Łącznie po korekcie do " + (korekta_razem < 0 ? "zwrotu: \t" : "zapłaty: \t") + korekta_razem.ToString("F") + " zł", fontMediumBold, brushBlack, leftMargin, ActualY);
                            ActualY += 20;
                        }
                        if (nr_faktury[0] == 'K')
                        {
                            g.DrawString("Słownie: " + Utils.numberInWords2(Convert.ToDouble(korekta_razem), Utils.SlownieTypEnum.LiczbaDoPapieruWartosciowego), fontSmall, brushBlack, leftMargin, ActualY);
                            ActualY += 20;
                        }
                    }
                    // Finished: no more pages, and the block index goes back to 0 so the next
                    // Rysuj starts a fresh invoice with its header, for example the next copy. Row
                    // and page counters are reset by init, not here.
                    this.SecondSectionDrown = true;
                    e.HasMorePages = false;
                    aktualnieRysowanaSekcja = 0;
                }
                else
                {
                    // Block 4 is too tall for what is left of this page, so it moves to the next
                    // page as a whole.
                    number_of_pages++;
                    e.HasMorePages = true;
                }
            }
            #endregion
            #region cześć koncowa faktury
            // The footer is drawn on every page, including pages whose block was deferred. It sits
            // 50 units below MaxY, inside the bottom margin, and is shifted left by the label
            // width measured in fontMedium.
            string pages = "str. ";
            pages += nrStrony;
            nrStrony++;
            g.DrawString(pages, fontSmall, brushBlack, MaxX / 2 + LeftMargin - g.MeasureString(pages, fontMedium).Width, MaxY + 50);

            // Back to page 1 so that a following print numbers its pages from the start.
            if (e.HasMorePages == false) { nrStrony = 1; }
            //Podpisy pod czynnościami faktury
            if (e.HasMorePages == false)
            {
                // PodpisPod signatures are drawn only on the last page, below whatever was drawn
                // there last.
                if (RepertoriumConfiguration2.Repertorium.Faktura.PodpisPod)
                {//podpis pod czynnościami faktury
                    DrukujPodpisy();
                }
            }

            #endregion


        }

        /// <summary>
        /// Sets the drawing area for the page: left edge 50 units in, right edge 50 short of the
        /// page's right side, bottom 100 above the page bottom. It then puts the cursor back at 30.
        /// PageBounds is in hundredths of an inch, so A4 (827 × 1169) gives leftMargin 50, maxX 777
        /// and maxY 1069. MaxX and MaxY are used as coordinates, not as margin widths.
        /// </summary>
        public void initSize(PrintPageEventArgs e)
        {
            e.PageSettings.Margins.Left = e.PageBounds.Left + 50;
            e.PageSettings.Margins.Right = e.PageBounds.Right - 50;
            e.PageSettings.Margins.Bottom = e.PageBounds.Bottom - 100;

            maxX = e.PageSettings.Margins.Right;
            maxY = e.PageSettings.Margins.Bottom;
            actualY = 30;
            leftMargin = e.PageSettings.Margins.Left;
        }
        /// <summary>
        /// Resets the counters, flags and fee arrays for a new print run and creates ustTextu; call
        /// it before the first Rysuj. It leaves aktualnieRysowanaSekcja alone, since block 4 resets
        /// that itself.
        /// </summary>
        public void init()
        {
            isFirst = true;
            ContentDrown = false;
            SummaryDrown = false;
            secondSectionDrown = false;
            number_of_pages = 0;
            nrStrony = 1;
            ActualRowNo = 0;
            // All six fee slots of both invoices are cleared; the fee arrays are indexed 0 to 5
            // throughout the class.
            for (int i = 0; i < 6; i++)
            {
                drukDane.oplaty[i] = 0;
                drukDane.oplatyKorygowanej[i] = 0;
            }
            razem = 0;
            ustTextu = new StringFormat();
            ustTextu.Alignment = StringAlignment.Far;

        }

        /// <summary>
        /// Draws the top of the item table: a thick rule, the caption "Przed korektą" or "Po
        /// korekcie" for corrective invoices, the "I." title, and two rows of column headings.
        /// Positions are worked out right to left from MaxX, each step subtracting a measured label
        /// width plus a fixed gap. They are stored in the column fields that printContent and
        /// printSummary read later. ActualY ends below the closing rule.
        /// </summary>
        public void printHeader(bool przedKorekta)
        {
            g.DrawLine(new Pen(brushBlack, 2), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 5;
            float pom;
            if (nr_faktury[0] == 'K')
            {
                string part = "";
                if (przedKorekta)
                {
                    part = "Przed korektą";
                }
                else
                {
                    part = "Po korekcie";
                }
                g.DrawString(part, fontMedium, brushBlack, leftMargin, ActualY);
                ActualY += 25;

                g.DrawLine(new Pen(brushBlack, 2), LeftMargin, ActualY, MaxX, ActualY);
                ActualY += 5;
            }

            //Drukowanie napisu I.
            g.DrawString("I.", fontMedium, brushBlack, LeftMargin, ActualY);
            ActualY += 25;
            //Drukujemy linie odcinajaca czesc I
            g.DrawLine(new Pen(brushBlack, 1), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 5;

            // First heading row, right to left: value, tax, value, price, quantity, then the
            // description and Lp. columns.
            pom = MaxX;

            g.DrawString("Wartość", fontSmall, brushBlack, pom - (g.MeasureString("Wartość", fontSmall).Width + 10), ActualY);
            pom -= g.MeasureString("Wartość", fontSmall).Width + 40;

            g.DrawString("Podatek", fontSmall, brushBlack, pom - (g.MeasureString("Podatek", fontSmall).Width + 30), ActualY);
            pom -= g.MeasureString("Podatek", fontSmall).Width + 40;

            Netto = pom - (g.MeasureString("Wartość", fontSmall).Width + 10);
            g.DrawString("Wartość", fontSmall, brushBlack, Netto, ActualY);
            pom -= g.MeasureString("Wartość", fontSmall).Width + 30;

            g.DrawString("cena", fontSmall, brushBlack, pom - (g.MeasureString("cena", fontSmall).Width + 10), ActualY);
            pom -= g.MeasureString("cena", fontSmall).Width + 20;

            Ilosc = pom - (g.MeasureString("Ilość", fontSmall).Width + 10);
            g.DrawString("Ilość", fontSmall, brushBlack, Ilosc, ActualY);

            // The description column is placed near the middle of the space left of the quantity
            // column: pom is reduced by 60 and halved, then the label width plus 70 is subtracted.
            // Example: pom 400 gives 170, and with a label 40 wide Czynnosc becomes 60.
            pom = (pom - 60) / 2;

            Czynnosc = pom - (g.MeasureString("Czynność", fontSmall).Width + 70);
            g.DrawString("Czynność", fontSmall, brushBlack, Czynnosc, ActualY);

            //LEwą kolumna
            pom = 50;
            // Lp is a fixed x of 50, independent of LeftMargin.
            Lp = pom;
            g.DrawString("Lp.", fontSmall, brushBlack, Lp, ActualY);

            // Second heading row, again measured from MaxX. It sets the Brutto, Podatek, Procent
            // and Cena positions used by the row and summary drawing.
            pom = MaxX;
            ActualY += 10;
            Brutto = pom - (g.MeasureString("BRUTTO", fontSmall).Width + 5);
            g.DrawString("BRUTTO", fontSmall, brushBlack, Brutto, ActualY);
            pom -= g.MeasureString("BRUTTO", fontSmall).Width + 10;

            Podatek = pom - (g.MeasureString("Kwota", fontSmall).Width + 50);
            g.DrawString("Kwota", fontSmall, brushBlack, Podatek + 10, ActualY);
            pom -= g.MeasureString("Kwota", fontSmall).Width + 10;

            Procent = pom - (g.MeasureString(" %", fontSmall).Width + 50);
            g.DrawString(" %", fontSmall, brushBlack, Procent, ActualY);
            pom -= g.MeasureString("Stawka %", fontSmall).Width + 5;

            g.DrawString("NETTO", fontSmall, brushBlack, pom - (g.MeasureString("NETTO", fontSmall).Width + 10), ActualY);
            pom -= g.MeasureString("NETTO", fontSmall).Width + 10;

            Cena = pom - (g.MeasureString("jednostkowa", fontSmall).Width + 10);
            g.DrawString("jednostkowa", fontSmall, brushBlack, Cena, ActualY);
            pom -= g.MeasureString("jednostkowa", fontSmall).Width + 10;

            ActualY += 15;

            g.DrawLine(new Pen(brushBlack, 1), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 10;
        }

        /// <summary>
        /// Draws block II: six equal columns of fee labels across the page with their amounts
        /// below, then the grand total of Razem plus all fees and that total in words. Razem must
        /// already hold the gross from the printSummary of the current table.
        /// </summary>
        public void printSecondSection(Decimal[] oplaty)
        {
            g.DrawLine(new Pen(brushBlack, 2), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 5;
            //Drukowanie napisu II.
            g.DrawString("II. Ponadto pobrano:", fontMedium, brushBlack, 50, ActualY);
            ActualY += 25;

            g.DrawLine(new Pen(brushBlack, 1), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 5;
            // Each column is a sixth of the printable width. Labels get a box 30 high, so longer
            // labels wrap onto a second line.
            float Odstep = (MaxX - leftMargin) / 6;
            RectangleF rect = new RectangleF(LeftMargin, ActualY, Odstep, 30);

            g.DrawString("Opłatę skarbową:", fontSmall, brushBlack, rect);
            rect.X += Odstep;
            g.DrawString("Podatek od spadków i darowizn:", fontSmall, brushBlack, rect);
            rect.X += Odstep;
            g.DrawString("Opłatę sądową:", fontSmall, brushBlack, rect);

            rect.X += Odstep;
            g.DrawString("Podatek od czynności cywilnoprawnych:", fontSmall, brushBlack, rect);
            rect.X += Odstep;
            g.DrawString("Opłatę za księgę wieczystą:", fontSmall, brushBlack, rect);
            rect.X += Odstep;
            g.DrawString("Opłatę za wpis do Rejestru Spadkowego:", fontSmall, brushBlack, rect);
            ActualY += 30;

            g.DrawLine(new Pen(brushBlack, 1), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 5;
            rect.X = LeftMargin;
            rect.Y = ActualY;
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;

            // Values are matched to labels by position: the first column shows oplaty[1], the
            // second oplaty[2], the third oplaty[0], and the remaining three show oplaty[3] to
            // oplaty[5].
            g.DrawString(oplaty[1].ToString("F") + " zł", fontSmall, brushBlack, rect, format);
            rect.X += Odstep;
            g.DrawString(oplaty[2].ToString("F") + " zł", fontSmall, brushBlack, rect, format);

            rect.X += Odstep;
            g.DrawString(oplaty[0].ToString("F") + " zł", fontSmall, brushBlack, rect, format);
            rect.X += Odstep;
            g.DrawString(oplaty[3].ToString("F") + " zł", fontSmall, brushBlack, rect, format);

            rect.X += Odstep;
            g.DrawString(oplaty[4].ToString("F") + " zł", fontSmall, brushBlack, rect, format);
            rect.X += Odstep;
            g.DrawString(oplaty[5].ToString("F") + " zł", fontSmall, brushBlack, rect, format);

            ActualY += 15;
            g.DrawLine(new Pen(brushBlack, 2), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 20;
            // Example: Razem 123.00 plus fees of 10.00 and 5.00 gives 138.00. The words use the
            // total rounded to two places.
            Decimal total = Razem
                + oplaty[0] + oplaty[1] + oplaty[2]
                + oplaty[3] + oplaty[4] + oplaty[5];
            g.DrawString("Łącznie (pozycja I i II): \t" + total.ToString("F") + " zł", fontMediumBold, brushBlack, leftMargin, ActualY);
            ActualY += 40;

            g.DrawString("Słownie: " + Utils.numberInWords2(Convert.ToDouble(Math.Round(total, 2)), Utils.SlownieTypEnum.LiczbaDoPapieruWartosciowego), fontSmall, brushBlack, leftMargin, ActualY);
            ActualY += 20;
        }

        /// <summary>
        /// Drukuj ile zaplacono
        /// </summary>
        public void DrukujIleZaplacono()
        {
            // Draws the payment line for the form of payment in daneFaktury[1], compared exactly.
            // "gotówka/przelew" shows paid and remaining, "gotówka" shows the full gross with fees
            // as paid in cash, and "przelew" shows zero cash. Any other value draws nothing. The
            // cursor moves down 20 before drawing but not after, so callers add their own spacing.
            ActualY += 20;
            // Three equal columns, 20 high; the second is used only for the remaining amount.
            float Odstep = (MaxX - leftMargin) / 3;

            RectangleF rect = new RectangleF(LeftMargin, ActualY, Odstep, 20);

            if (drukDane.daneFaktury[1] == "gotówka/przelew")
            {
                g.DrawString("Zapłacono kwotę: " + drukDane.zaplacono, fontSmall, brushBlack, rect);
                rect.X += Odstep;
                g.DrawString("Pozostało do zapłaty: " + drukDane.pozostalo, fontSmall, brushBlack, rect);
            }

            else if (drukDane.daneFaktury[1] == "gotówka")
            {
                decimal total = drukDane.razem_brutto
                + drukDane.oplaty[0] + drukDane.oplaty[1] + drukDane.oplaty[2]
                + drukDane.oplaty[3] + drukDane.oplaty[4] + drukDane.oplaty[5];
                g.DrawString("Zapłacono gotówką: " + total.ToString("F") + " zł", fontSmall, brushBlack, rect);
            }

            else if (drukDane.daneFaktury[1] == "przelew")
            {
                g.DrawString("Zapłacono gotówką: 0,00 zł", fontSmall, brushBlack, rect);
            }
        }

        /*
         * @desc rysuje sekcje Podpisy na fakturze
         * */
        public void DrukujPodpisy()
        {
            // Moves the cursor down 60 but never past MaxY, so the signatures stay above the
            // footer even on a nearly full page. Example: ActualY 1040 with MaxY 1069 becomes
            // 1069.
            actualY = actualY + 60 > MaxY ? actualY = MaxY : actualY += 60;
            // Two signature blocks: the issuer's on the right and the receiver's on the left.
            g.DrawString("Podpis osoby upoważnionej", fontSmall, brushBlack, MaxX - (g.MeasureString("Podpis osoby upoważnionej", fontSmall).Width + 10), ActualY);
            g.DrawString("Podpis osoby upoważnionej", fontSmall, brushBlack, LeftMargin, ActualY);
            ActualY += 15;

            g.DrawString("do wystawienia faktury Vat", fontSmall, brushBlack, MaxX - (g.MeasureString("do wystawienia faktury Vat", fontSmall).Width + 10), ActualY);
            g.DrawString("do odbioru faktury Vat", fontSmall, brushBlack, LeftMargin, ActualY);

            actualY += 15;
            Classes.Configuration.Repertorium.Repertorium rep = RepertoriumConfiguration2.Repertorium;
            // The configured person's name goes under the right-hand label. It is right-aligned
            // when wider than the label and centred under it otherwise. Example: a label 120 wide
            // and a name 60 wide give ActualX = MaxX − 65 − 35 = MaxX − 100, so both are centred
            // on MaxX − 70.
            if (g.MeasureString(rep.Faktura.DaneOsobyDoFaktury, fontSmall).Width >
                g.MeasureString("Podpis osoby upoważnionej", fontSmall).Width)
            {
                g.DrawString(rep.Faktura.DaneOsobyDoFaktury, fontSmall, brushBlack, MaxX - (g.MeasureString(rep.Faktura.DaneOsobyDoFaktury, fontSmall).Width + 10), ActualY);
            }
            else
            {
                float ActualX = MaxX - (g.MeasureString("Podpis osoby upoważnionej", fontSmall).Width + 10) / 2 -
                        (g.MeasureString(rep.Faktura.DaneOsobyDoFaktury, fontSmall).Width + 10) / 2;
                g.DrawString(rep.Faktura.DaneOsobyDoFaktury, fontSmall, brushBlack, ActualX, ActualY);
            }
        }
        /*
         * @desc rysuje podsumowanie pod tabela faktury
         */

        public void printSummary(Decimal sumaN, Decimal sumaP, Decimal sumaB, Decimal[] oplaty,
            Decimal[] kwotyNetto, Decimal[] stawkiPodatkow, String[] stawkiPodatkowNaz, Decimal[] kwotyPodatkow, int[] idStawkiPodatkowKor)
        {
            /*
             * Podsumowanie na górnym wierszu
            */

            Razem = Convert.ToDecimal(sumaB);
            // Draws the bold totals row under a table, then one "w tym" row per tax rate, with
            // gross computed as net plus tax. When block II will not be shown, it also prints the
            // amount due and its words here. Razem is set to the gross first so that
            // printSecondSection can add the fees to it. Amounts are right-aligned with ustTextu
            // at fixed offsets from the printHeader column positions.
            float pom = MaxX;

            g.DrawLine(new Pen(brushBlack, 1), leftMargin, ActualY, MaxX, ActualY);
            actualY += 10;
            g.DrawString(sumaB.ToString("F") + " zł", fontSmallBold, brushBlack, Brutto + 60, actualY, ustTextu);
            pom -= g.MeasureString(sumaB.ToString("F") + " zł", fontSmall).Width + 30;
            g.DrawString(sumaP.ToString("F") + " zł", fontSmallBold, brushBlack, Podatek + 70, actualY, ustTextu);
            pom -= g.MeasureString(sumaP.ToString("F") + " zł", fontSmall).Width + 60;
            g.DrawString(sumaN.ToString("F") + " zł", fontSmallBold, brushBlack, Netto + 55, actualY, ustTextu);
            pom -= g.MeasureString(sumaN.ToString("F") + " zł", fontSmall).Width + 10;
            g.DrawString("Razem: ", fontSmallBold, brushBlack, Cena, actualY);


            actualY += 20;
            g.DrawString("w tym:", fontSmall, brushBlack, Cena, actualY);
            pom = MaxX;
            decimal kwota_brutto = 0.0M;
            // One row per index below drukDane.Count, so each per-rate array passed in must have
            // at least that many entries.
            for (int i = 0; i < drukDane.Count; i++)
            {
                kwota_brutto = kwotyNetto[i] + kwotyPodatkow[i];
                g.DrawString(kwota_brutto.ToString("F") + " zł", fontSmall, brushBlack, Brutto + 60, actualY, ustTextu);
                pom -= g.MeasureString(sumaB.ToString("F") + " zł", fontSmall).Width + 30;

                g.DrawString(kwotyPodatkow[i].ToString("F") + " zł", fontSmall, brushBlack, Podatek + 70, actualY, ustTextu);
                pom -= g.MeasureString(sumaP.ToString("F") + " zł", fontSmall).Width + 30;

                g.DrawString(stawkiPodatkowNaz[i], fontSmall, brushBlack, Procent, actualY);
                pom -= 60;

                g.DrawString(kwotyNetto[i].ToString("F") + " zł", fontSmall, brushBlack, Netto + 55, actualY, ustTextu);
                pom -= g.MeasureString(sumaN.ToString("F") + " zł", fontSmall).Width + 10;

                ActualY += 20;
            }
            //Drukowanie drugiego wiersza
            //Drukowanie opłat

            Classes.Configuration.Repertorium.Repertorium rep = RepertoriumConfiguration2.Repertorium;
            // When block II is hidden because all fees are zero, the payment line, the amount due
            // and the amount in words are printed here instead. The amount due is the gross total
            // without fees. The part before correction of a corrective invoice prints none of these.
            if (!(rep.Faktura.PokazIIZZerem || oplaty[0] != 0 || oplaty[1] != 0 || oplaty[2]
                != 0 || oplaty[3] != 0 || oplaty[4] != 0 || oplaty[5] != 0)
                && !(nr_faktury[0] == 'K' && aktualnieRysowanaSekcja == 1))
            {
                DrukujIleZaplacono();

                actualY += 20;
                g.DrawString("Łącznie do zapłaty: \t" + sumaB.ToString("F") + " zł", fontMediumBold, brushBlack, leftMargin, ActualY);
                ActualY += 40;
                g.DrawString("Słownie: " + Utils.numberInWords2(Convert.ToDouble(Math.Round(sumaB, 2)), Utils.SlownieTypEnum.LiczbaDoPapieruWartosciowego), fontSmall, brushBlack, LeftMargin, actualY);
                ActualY += 20;
            }
            if (rep.Faktura.PodpisPoI && nr_faktury[0] != 'K')
            {
                DrukujPodpisy();
                actualY += 10;
            }
        }

        /*
         * @desc rysuje czynności
         * @param source - lista czynności
         * @param print - rysujemy od wiersza ActualRowNo
         * */

        public void printContent(ListaUslugWPlatnosci source, PrintPageEventArgs print)
        {
            // Draws item rows from ActualRowNo onward until the list ends or the page fills.
            // ActualRowNo is left at the row the next page must start from, and ContentDrown is
            // set only when the last row has been drawn.
            int number = 0;
            if (source.Count > 0)
            {
                // WypelnijNSP is run on the list before drawing, and only when the list has items.
                drukDane.WypelnijNSP(source);
            }

            UslugaWPlatnosci elem;
            // Width of a nine-character amount in the small font. It is added to the column x so
            // that right-aligned numbers end about one amount's width to the right of the heading
            // start.
            float jedenPixel = g.MeasureString("000000,00", fontSmall).Width;
            // Marks the first row drawn on this page; that row is never moved to the next page.
            int pierwszyWiersz = ActualRowNo;
            //Czynności
            for (number = ActualRowNo; number < source.Count; number++)
            {
                elem = source[number];
                String s = elem.Tytulem;
                // The description may use the width between Czynnosc and Ilosc and all the height
                // down to MaxY. charFitted shows whether the whole text fits in that box.
                SizeF rectangle = new SizeF(Ilosc - Czynnosc, MaxY - ActualY);
                StringFormat format = new StringFormat();
                int charFitted, linesFilled;
                SizeF sizeDrawn = new SizeF();
                sizeDrawn = g.MeasureString(s, fontSmall, rectangle, format, out charFitted, out linesFilled);

                // A row whose description does not fit on this page moves whole to the next page,
                // unless it is already the first row of the page.
                if (charFitted < s.Length && number > pierwszyWiersz)
                {
                    // If even the first row of a page does not fit, it is still drawn, clipped to
                    // the page, so paging always makes progress.
                    number_of_pages++;
                    IsFirst = false;
                    print.HasMorePages = true;
                    ActualRowNo = number;
                    break;
                }

                g.DrawString(elem.Lp.ToString(), fontSmall, brushBlack, Lp, ActualY);
                g.DrawString(elem.Ilosc.ToString(), fontSmall, brushBlack, Ilosc + 20, ActualY, ustTextu);
                g.DrawString(elem.CenaJednostkowa.ToString("F"), fontSmall, brushBlack, Cena + jedenPixel - 10, ActualY, ustTextu);
                g.DrawString(elem.Netto.ToString("F"), fontSmall, brushBlack, Netto + jedenPixel - 15, ActualY, ustTextu);
                g.DrawString(elem.StawkaNazwaSkr, fontSmall, brushBlack, Procent, ActualY);
                g.DrawString(elem.KwotaVat.ToString("F"), fontSmall, brushBlack, Podatek + jedenPixel - 5, ActualY, ustTextu);
                g.DrawString(elem.Brutto.ToString("F"), fontSmall, brushBlack, Brutto + jedenPixel - 15, ActualY, ustTextu);

                // The description is drawn in the space left on this page.
                {
                    // The description is clipped to the measured box, and the cursor moves down by
                    // the height it actually took.
                    g.DrawString(s, fontSmall, brushBlack, new RectangleF(Czynnosc, ActualY, rectangle.Width, rectangle.Height));
                    ActualY += sizeDrawn.Height;
                }
                ActualY += 20;
                ActualRowNo = number;
                // At least 150 units must remain above MaxY after a row, or the next row starts a
                // new page. Example: with MaxY 1069, a row ending below y 919 triggers the break.
                if (ActualY > MaxY - 150)
                {
                    number_of_pages++;
                    IsFirst = false;
                    print.HasMorePages = true;
                    // The row just drawn is done, so the next page starts with the following row.
                    ActualRowNo = ActualRowNo + 1;
                    break;
                }
            }
            // This is true only when the loop ran to the end. If the break follows the last row,
            // number is Count − 1, so the next page draws only the headings, finds no rows and
            // sets ContentDrown there, putting the summary on that page. An empty list sets it at
            // once.
            if (number == source.Count)
            {
                ContentDrown = true;
            }
        }

        /*
         * @desc rysuje numer dnia wystawienia faktury nad formularzem
         * */
        public void printFakturaHeader()
        {
            // Draws the title block of the first page: the copy kind, the invoice title and number
            // (plus the corrected invoice's number and date for corrective ones), dates, payment
            // form, seller, buyer, an optional recipient and notes. ActualY ends below the tallest
            // of these so the table can follow.
            String s = "";
            ActualY += 20;
            String rodzaj = "";
            // Only the first set flag among Oryginal, Kopia and Duplikat is used, and it is
            // cleared in RodzajDoDruku. With none set, the label is empty.
            if (RodzajDoDruku.Oryginal == true)
            {
                RodzajDoDruku.Oryginal = false;
                rodzaj = "ORYGINAŁ";
            }
            else if (RodzajDoDruku.Kopia == true)
            {
                RodzajDoDruku.Kopia = false;
                rodzaj = "KOPIA";
            }
            else if (RodzajDoDruku.Duplikat == true)
            {
                RodzajDoDruku.Duplikat = false;
                rodzaj = "DUPLIKAT";
            }

            g.DrawString(rodzaj, fontSmallBold, brushBlack, maxX - g.MeasureString(rodzaj, fontSmall).Width, ActualY);
            if (rodzaj == "DUPLIKAT")
            {
                // A duplicate also shows today's date. It is right-aligned using the width of a
                // placeholder text of the same length.
                g.DrawString("wystawiony dnia: " + DateTime.Now.ToString("yyyy-MM-dd"), fontSmallBold, brushBlack, maxX - g.MeasureString("wystawiony dnia: yyyy-MM-dd", fontSmall).Width, ActualY + 10);
            }
            if (nr_faktury[0] != 'K')
            {
                s = RepertoriumConfiguration2.Repertorium.Faktura.TytulFaktury + " Nr: " + nr_faktury;
                // The title is centred on (maxX + 50) / 2, midway between x 50 and maxX.
                g.DrawString(s, fontLarge, brushBlack, (maxX + 50) / 2 - g.MeasureString(s, fontLarge).Width / 2, ActualY);
            }
            else
            {
                s = RepertoriumConfiguration2.Repertorium.Faktura.TytulFaktury + " korygująca Nr: " + nr_faktury;
                g.DrawString(s, fontLarge, brushBlack, (maxX + 50) / 2 - g.MeasureString(s, fontLarge).Width / 2, ActualY);
                ActualY += 30;
                s = "do faktury Nr: " + drukDane.nrKorygowanej + " z dnia: " + drukDane.dataKorygowanej;
                g.DrawString(s, fontLarge, brushBlack, (maxX + 50) / 2 - g.MeasureString(s, fontLarge).Width / 2, ActualY);
            }
            ActualY += 30;

            g.DrawLine(new Pen(brushBlack, 2), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 10;
            s = "Data wystawienia faktury: " + drukDane.daneFaktury[0];
            g.DrawString(s, fontSmall, brushBlack, leftMargin + 20, ActualY);
            ActualY += 20;
            float netto = 0.0f;

            //Jeżeli czynność ma data z roku wiekszego niż 1900 należy wydrukować ją bezpośrednio
            if (RepertoriumConfiguration2.Repertorium.Faktura.DataCzynnosci)
            {
                s = "Data czynności:";
                // A year above 1900 counts as one real date of service. Otherwise the dates come
                // from the datyCzynnosci rows.
                if (drukDane.dataCzynnosci.Year > 1900)
                {
                    g.DrawString(s + " " + drukDane.dataCzynnosci.ToShortDateString(), fontSmall, brushBlack, leftMargin + 20, ActualY);
                    ActualY += 20;
                }
                else
                {
                    //Dowiadujemy się o ilość wierszy tabeli z czynnościami
                    //Jeżeli >1 to drukujemy te daty w postaci 'XX-XX-XXXX, XX-XX-XXXX,'
                    ArrayList Dlugosci1 = new ArrayList();
                    // Dates are packed into lines while the line stays under 250 units wide. The
                    // test measures the line with the row's raw value appended, while the text
                    // added is the converted short date. A full line goes into Dlugosci1 and a new
                    // one starts.
                    foreach (DataRow el in drukDane.datyCzynnosci.Rows)
                    {
                        string a = s + el[0].ToString();
                        if (g.MeasureString(a, fontSmall).Width < 250)
                        {
                            s = s + " " + Convertions.DateMToR(el[0].ToString()).ToShortDateString();
                        }
                        else
                        {
                            Dlugosci1.Add(s);
                            s = " " + Convertions.DateMToR(el[0].ToString()).ToShortDateString();
                        }
                        // Here netto is only a scratch width, reused later for other measurements.
                        if (netto < g.MeasureString(s, fontSmall).Width)
                        {
                            netto = g.MeasureString(s, fontSmall).Width;
                        }
                    }
                    // With no rows, the single line shows the invoice's own date.
                    if (drukDane.datyCzynnosci.Rows.Count != 0)
                    {
                        Dlugosci1.Add(s);
                    }
                    else
                    {
                        Dlugosci1.Add(s + " " + drukDane.daneFaktury[0]); // na daną fakturę, nie na aktualną datę!
                    }
                    for (int i = 0; i < Dlugosci1.Count; i++)
                    {
                        g.DrawString(Dlugosci1[i].ToString(), fontSmall, brushBlack, leftMargin + 20, ActualY);
                        ActualY += 20;
                    }
                }
            }
            else
            {
                ActualY += 20;
            }
            // The cursor goes back 40 so the payment form and payment date print on the right
            // beside the date lines. Example: an issue date at Y0 and one service-date line leave
            // the cursor at Y0 + 40, so after −40 the payment form is level with the issue date.
            ActualY -= 40;

            // Both lines start at the x that right-aligns the payment-date line, so they share a
            // left edge.
            netto = g.MeasureString("Data płatności: " + drukDane.daneFaktury[2], fontSmall).Width;
            g.DrawString("Forma zapłaty: " + drukDane.daneFaktury[1], fontSmall, brushBlack, MaxX - netto + 0, ActualY);
            ActualY += 20;
            g.DrawString("Data płatności: " + drukDane.daneFaktury[2], fontSmall, brushBlack, MaxX - netto + 0, ActualY);
            ActualY += 20;

            //W blokach sekcji I i II rysujemy dane uslugodawcy i klienta
            g.DrawLine(new Pen(brushBlack, 1), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 10;

            //drukujemy odstęp
            netto = (int)(MaxX - leftMargin) / 2;
            string[] s2 = new string[4];
            float maxY1 = 0.0f;

            s2[0] = drukDane.daneUslugodawcy[0];
            s2[1] = drukDane.daneUslugodawcy[1];
            s2[2] = "NIP: " + drukDane.daneUslugodawcy[2];
            s2[3] = "Konto bankowe: " + drukDane.daneUslugodawcy[3];

            g.DrawString("Sprzedawca:", fontSmallBold, brushBlack, LeftMargin, ActualY);
            maxY1 += 20;

            // Each seller line is wrapped to the column width and followed by a 4-unit gap; maxY1
            // collects the column's height.
            for (int i = 0; i < 4; i++)
            {
                SizeF rozmiarNapisu = g.MeasureString(s2[i], fontSmall, (int)netto);
                g.DrawString(s2[i], fontSmall, brushBlack, new RectangleF(new PointF(LeftMargin, ActualY + maxY1), rozmiarNapisu));
                maxY1 += rozmiarNapisu.Height + 4;
            }
            float maxY2 = 0.0f;
            float o4 = 0f;

            s2[0] = drukDane.daneKlienta[2];
            s2[1] = drukDane.daneKlienta[0] + " " + drukDane.daneKlienta[1];
            s2[2] = drukDane.daneKlienta[3];
            // The buyer's identifier is labelled NIP or PESEL according to nip.
            if (nip == Classes.FluNH.Entities.NipPeselEnum.Nip)
            {
                s2[3] = "NIP: " + drukDane.daneKlienta[4];
            }
            else
            {
                s2[3] = "PESEL: " + drukDane.daneKlienta[4];
            }
            o4 = netto; // MaxX - leftMargin) / 2 - gubimy
            g.DrawString("Nabywca:", fontSmallBold, brushBlack, MaxX - o4, ActualY);
            maxY2 += 20;

            for (int i = 0; i < 4; i++)
            {
                SizeF rozmiarNapisu = g.MeasureString(s2[i], fontSmall, (int)netto);
                g.DrawString(s2[i], fontSmall, brushBlack, new RectangleF(new PointF(MaxX - o4, ActualY + maxY2), rozmiarNapisu));
                maxY2 += rozmiarNapisu.Height + 4;
            }


            // The recipient goes below the buyer in the same column, and its identifier label
            // comes from NIP.ToStringName().
            if (drukDane.daneOdbiorcy.Length > 0)
            {
                s2[0] = drukDane.daneOdbiorcy[2];
                s2[1] = drukDane.daneOdbiorcy[0] + " " + drukDane.daneOdbiorcy[1];
                s2[2] = drukDane.daneOdbiorcy[3];
                s2[3] = NIP.ToStringName() + ": " + drukDane.daneOdbiorcy[4];
                o4 = netto; //MaxX - leftMargin) / 2 - gubimy
                g.DrawString("Odbiorca:", fontSmallBold, brushBlack, MaxX - o4, ActualY + maxY2);
                maxY2 += 20;
                //z Uslugodawcy przechodzimy na Odbiorce
                for (int i = 0; i < 4; i++)
                {
                    SizeF rozmiarNapisu = g.MeasureString(s2[i], fontSmall, (int)netto);
                    g.DrawString(s2[i], fontSmall, brushBlack, new RectangleF(new PointF(MaxX - o4, ActualY + maxY2), rozmiarNapisu));
                    maxY2 += rozmiarNapisu.Height + 4;
                }
            }

            // Advances by the taller of the two columns so that nothing below overlaps either one.
            ActualY += (maxY1 >= maxY2) ? maxY1 : maxY2;

            //Drukujemy Uwagi
            if (drukDane.Uwagi.Length > 0)
            {
                // Notes go below both columns at the left, wrapped to half the printable width.
                o4 = (int)(MaxX - leftMargin) / 2; //gubimy
                g.DrawString("Uwagi:", fontSmallBold, brushBlack, leftMargin, ActualY);
                ActualY += 20;
                SizeF rozmiarNapisu = g.MeasureString(drukDane.Uwagi, fontSmall, (int)o4); //gubimy
                g.DrawString(drukDane.Uwagi, fontSmall, brushBlack, new RectangleF(new PointF(leftMargin, ActualY), rozmiarNapisu));
                ActualY += rozmiarNapisu.Height + 4;
            }
        }
    }
}
