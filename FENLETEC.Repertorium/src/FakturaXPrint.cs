/*
 * Draws a VAT invoice, or a correcting invoice together with the invoice it corrects, page by page
 * through a WinForms PrintDocument, using GDI+ calls at computed coordinates. Callers hand over
 * the invoice with InitDane, reset counters with init, set which of original, copy and duplicate
 * to print in RodzajDoDruku, and then call Print. Each PrintPage event calls Rysuj, which resumes
 * a section state machine where the previous page stopped: header, then rows and totals of the
 * corrected invoice, then its fee section, then rows and totals of the invoice itself, then its
 * fee section and difference, then the payment summary and signatures. The drawing methods share
 * the Graphics, the running ActualY cursor, the page limits and the column positions set by
 * printHeader, so they must run in the order Rysuj calls them. A section that does not fit in the
 * space left asks for another page and stays current, and each further copy starts again from the
 * header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.XPO.Database;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FENLETEC.Classes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.Configuration;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.Xpo.Logger;
using DevExpress.Xpo.Exceptions;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Expressions;
using DevExpress.Utils.Extensions;
using NipPesel = FENLETEC.Classes.FluNH.Entities.NipPeselEnum;

namespace FENLETEC.Repertorium
{
    public class FakturaXPrint
    {
        /// <summary>
        /// Single document used for both preview and printing; its PrintPage handlers are wired
        /// once in the constructor.
        /// </summary>
        PrintDocument pDoc = new PrintDocument();

        /// <summary>
        /// Flags for which copies to print; printFakturaHeader clears one flag per copy, and
        /// PDoc_PrintPage asks for further pages while any flag is still set.
        /// </summary>
        public RodzajFaktury RodzajDoDruku;

        /// <summary>
        /// Graphics of the page being drawn, replaced at the start of every Rysuj call, so the
        /// drawing methods work only during a PrintPage event.
        /// </summary>
        Graphics g;

        /// <summary>
        /// Font sizes are given in millimetres (3, 5 and 7 mm), so text size does not depend on the
        /// Graphics page unit.
        /// </summary>
        Font fontSmall;
        Font fontSmallBold;
        Font fontMediumBold;
        Font fontMedium;
        Font fontLarge;
        Brush brushBlack = Brushes.Black;

        /// <summary>
        /// Section the next page resumes from; Rysuj advances it step by step and sets it back to
        /// S0_Start only in the signature section that ends a copy.
        /// </summary>
        SekcjaDrukowana aktualnieRysowanaSekcja = SekcjaDrukowana.S0_Start;
        /// <summary>
        /// Set by printWiersze once every row of the invoice it was given has been drawn; Rysuj
        /// clears it after the totals so the next table starts fresh.
        /// </summary>
        bool contentDrown = false;
        bool summaryDrown = false;
        public bool empty = false;
        bool isFirst = true;
        string actualSection = "header";
        /// <summary>
        /// Index of the next row printWiersze draws; keeps the table position across pages and is
        /// reset to 0 before each new table.
        /// </summary>
        int actualRowNo = 0;
        /// <summary>
        /// Counts page breaks requested by the drawing code; init resets it.
        /// </summary>
        public int number_of_pages = 0;
        /// <summary>
        /// Number printed in the footer of the next page; init sets it to 1 and Rysuj sets it back
        /// to 1 when a page ends without more pages.
        /// </summary>
        public int nrStrony = 0;
        
        /// <summary>
        /// Set when a copy reaches its final part; PDoc_PrintPage reads it to decide whether the
        /// next copy starts and then clears it.
        /// </summary>
        bool secondSectionDrown = false;
        bool firstSectionEnd = false;
        NipPesel nip;

        public NipPesel NIP { get => nip; set => nip = value; }

        Int32 idKlienta;

        public bool extended_titles = false;

        /// <summary>
        /// Vertical drawing cursor; each drawing method starts at it and moves it down past what it
        /// drew, and initSize puts it back to 30 on every page.
        /// </summary>
        float actualY = 30;
        /// <summary>
        /// Right limit and bottom limit of the drawing area as absolute page coordinates from
        /// initSize; space checks compare ActualY with MaxY minus the height a section needs.
        /// </summary>
        float maxX = 0;
        float maxY = 0;
        float leftMargin = 0;

        /// <summary>
        /// Column x positions computed by printHeader from heading widths and read by printWiersze
        /// and printWierszeRazem to place values under the right headings.
        /// </summary>
        float lp = 0;
        float czynnosc = 0;
        float ilosc = 0;
        float cena = 0;
        float netto = 0;
        float procent = 0;
        float podatek = 0;
        float brutto = 0;

        /// <summary>
        /// Right-aligned format created in init, so numbers drawn with it end at the given x
        /// instead of starting there.
        /// </summary>
        StringFormat ustTextu;

        XPFaktura faktura;

        /// <summary>
        /// Net fee total of the last invoice whose totals were drawn, set in printWierszeRazem.
        /// </summary>
        decimal razem = 0;

        public decimal Razem { get => razem; set => razem = value; }
        public bool SecondSectionDrown { get => secondSectionDrown; set => secondSectionDrown = value; }
        public float Lp { get => lp; set => lp = value; }
        public float Czynnosc { get => czynnosc; set => czynnosc = value; }
        public float Ilosc { get => ilosc; set => ilosc = value; }
        public float Cena { get => cena; set => cena = value; }
        public float Netto { get => netto; set => netto = value; }
        public float Podatek { get => podatek; set => podatek = value; }
        public float Procent { get => procent; set => procent = value; }
        public float Brutto { get => brutto; set => brutto = value; }
        public string ActualSection { get => actualSection; set => actualSection = value; }
        public bool IsFirst { get => isFirst; set => isFirst = value; }
        public int ActualRowNo { get => actualRowNo; set => actualRowNo = value; }
        public bool FirstSectionEnd { get => firstSectionEnd; set => firstSectionEnd = value; }
        public float ActualY { get => actualY; set => actualY = value; }
        public float MaxX { get => maxX; set => maxX = value; }
        public float MaxY { get => maxY; set => maxY = value; }
        public float LeftMargin { get => leftMargin; set => leftMargin = value; }
        public bool ContentDrown { get => contentDrown; set => contentDrown = value; }
        public bool SummaryDrown { get => summaryDrown; set => summaryDrown = value; }

        /// <summary>
        /// Creates the fonts, a fresh RodzajDoDruku and the print document with its page handlers.
        /// </summary>
        public FakturaXPrint()
        {
            fontSmall = new Font("Arial", 3, GraphicsUnit.Millimeter);
            fontSmallBold = new Font("Arial", 3, FontStyle.Bold, GraphicsUnit.Millimeter);
            fontMediumBold = new Font("Arial", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            fontMedium = new Font("Arial", 5, GraphicsUnit.Millimeter);
            fontLarge = new Font("Arial", 7, GraphicsUnit.Millimeter);

            ActualRowNo = 0;

            isFirst = true;
            actualSection = "header";

            ContentDrown = false;
            SummaryDrown = false;

            RodzajDoDruku = new RodzajFaktury();

            pDoc.DocumentName = "Faktura";
            // Event handlers run in the order they are added, so PrinterPage.InPoints handles each
            // page before PDoc_PrintPage draws it.
            pDoc.PrintPage += PrinterPage.InPoints;
            pDoc.PrintPage += new PrintPageEventHandler(PDoc_PrintPage);
        }

        /// <summary>
        /// Draws one page and decides whether another follows. While SecondSectionDrown is false it
        /// always asks for another page. When a copy has just reached its end, it asks for another
        /// page if an original, copy or duplicate flag is still set, so the next copy begins on a
        /// new page; otherwise the value left by Rysuj stands.
        /// </summary>
        private void PDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rysuj(e, RodzajDoDruku);

            if (SecondSectionDrown)
            {
                if (RodzajDoDruku.Oryginal) { e.HasMorePages = true; }
                if (RodzajDoDruku.Kopia) { e.HasMorePages = true; }
                if (RodzajDoDruku.Duplikat) { e.HasMorePages = true; }

                // Cleared so the next copy is tracked from its own start.
                SecondSectionDrown = false;
            }
            else
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Draws one page by running the sections in order, starting at aktualnieRysowanaSekcja. A
        /// section that fits is drawn and advances the state, so the next if can run on the same
        /// page. A section that does not fit sets HasMorePages and stays current to be retried on
        /// the next page, and the later checks fail because the state has not moved.
        /// </summary>
        public void Rysuj(PrintPageEventArgs e, RodzajFaktury rodzaj)
        {
            // Margins, limits and the cursor are reset at the start of every page.
            initSize(e);

            g = e.Graphics;

            // Keeps the flags object, so printFakturaHeader clears the flag of the copy being
            // drawn on it.
            RodzajDoDruku = rodzaj;

            // Drukuje nagłówek
            if (aktualnieRysowanaSekcja == SekcjaDrukowana.S0_Start)
            {
                printFakturaHeader();

                // The header is drawn once per copy, on its first page only.
                aktualnieRysowanaSekcja++;

                ActualRowNo = 0;
            }

            // Drukuje wiersze korygowanej faktury
            if (aktualnieRysowanaSekcja == SekcjaDrukowana.S1_PierwszaCzescFakturyKorygowanej)
            {
                // Only a correcting invoice whose corrected invoice has a non-zero id prints the
                // before-correction table; otherwise the section is skipped on the same page.
                if (faktura.FKorygowana != null && faktura.FKorygowana.IdFaktury != 0)
                {
                    // Column headings repeat on each page the table spans, and recompute the
                    // column positions for this page.
                    printHeader(true);
                    printWiersze(faktura.FKorygowana, e);

                    // ContentDrown is true only once printWiersze has drawn the last row; until
                    // then the rest of the page belongs to the table and the next page resumes at
                    // ActualRowNo.
                    if (ContentDrown)
                    {
                        printWierszeRazem(faktura.FKorygowana);

                        aktualnieRysowanaSekcja++;

                        ContentDrown = false;
                        ActualRowNo = 0;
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

            // Drukuje dane II i ZZ korygowanej
            if (aktualnieRysowanaSekcja == SekcjaDrukowana.S2_DrugaCzescFakturyKorygowanej)
            {
                if (faktura.FKorygowana != null)
                {
                    // Needs at least 100 units below the cursor; otherwise the fee section moves
                    // to the next page.
                    if (ActualY <= MaxY - 100)
                    {
                        // The fee section is skipped when the collected fees are zero, unless
                        // configuration asks to show it with zeros; the state advances in both
                        // cases.
                        if (RepertoriumConfiguration2.Repertorium.Faktura.PokazIIZZerem || faktura.FKorygowana.OplatySumPobrane != 0)
                        {
                            printSecondSection(faktura.FKorygowana);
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

            // Drukuje wiersze faktury
            if (aktualnieRysowanaSekcja == SekcjaDrukowana.S3_PierwszaCzescFakturyLubFakturyKorygujacej)
            {
                // If the earlier sections left less than 100 units, the table starts on the next
                // page.
                if (ActualY <= MaxY - 100)
                {
                    printHeader(false);
                    printWiersze(faktura, e);
                }
                else
                {
                    number_of_pages++;
                    e.HasMorePages = true;
                }

                // Totals follow only after all rows are drawn, on the page where the last row
                // landed.
                if (ContentDrown)
                {
                    printWierszeRazem(faktura);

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

            const string strona = "str. ";
            string nrStrony;
            if (aktualnieRysowanaSekcja == SekcjaDrukowana.S4_DrugaCzescFakturyLubFakturyKorygujacej)
            {
                // Miejsce na weryfikację czy przechodzimy na kolejną strone
                int dolny_margines_3 = 175;
                // 175 units are reserved for the fee section plus the correction difference lines.
                if (ActualY <= MaxY - dolny_margines_3)
                {
                    // The fee section shows when configured to show zeros, when this invoice
                    // collected fees, or, for a correction, when either invoice did; && binds
                    // tighter than ||, so the last part applies only when FKorygowana is set.
                    if (RepertoriumConfiguration2.Repertorium.Faktura.PokazIIZZerem || faktura.OplatySumPobrane != 0 || faktura.FKorygowana != null && (faktura.OplatySumPobrane != 0 || faktura.FKorygowana.OplatySumPobrane != 0))
                    {
                        printSecondSection(faktura);

                        decimal iszZprzed = 0;
                        decimal iszZpo = 0;

                        decimal roznicaIIZZ = 0;

                        // For a correction, the amount to pay or refund is this invoice's rounded
                        // OplatySum minus the corrected invoice's rounded OplatySum; for example
                        // 150.00 after and 200.00 before gives -50.00, printed as a refund.
                        if (faktura.FKorygowana != null)
                        {
                            decimal faktura_przed = faktura.OplatySum;
                            iszZprzed = faktura.FKorygowana.OplatySum;

                            string a = faktura_przed.ToStringPL(2);

                            faktura_przed = Finance.Round(faktura_przed, DinancialRounding.GroszeInt);
                            iszZprzed = Finance.Round(iszZprzed, DinancialRounding.GroszeInt);

                            roznicaIIZZ = faktura_przed - iszZprzed;

                            // The tax line compares the fee VAT totals; a negative difference is
                            // printed as a positive reduction, so 23.00 after and 46.00 before
                            // prints a reduction of 23.00.
                            decimal roznicaVat = faktura.OplatySumNotVat - faktura.FKorygowana.OplatySumNotVat;
                            if (roznicaVat < 0)
                            {
                                g.DrawString("Kwota zmniejszenia podatku należnego: \t" + DecimalExtension.ToStringPLN(-roznicaVat), fontSmall, brushBlack, LeftMargin, ActualY);
                            }
                            else
                            {
                                g.DrawString("Kwota zwiększenia podatku należnego: \t" + DecimalExtension.ToStringPLN(roznicaVat), fontSmall, brushBlack, LeftMargin, ActualY);
                            }
                            ActualY += 10;

                            g.DrawString("Łącznie po korekcie do " + (roznicaIIZZ < 0 ? "zwrotu: \t" : "zapłaty: \t") + DecimalExtension.ToStringPLN(roznicaIIZZ), fontMediumBold, brushBlack, LeftMargin, ActualY);
                            ActualY += 20;
                        }
                        if (faktura.FKorygowana != null)
                        {
                            // The amount in words uses the same signed difference as the line
                            // above.
                            Double do_wordow = Convert.ToDouble(roznicaIIZZ);

                            g.DrawString("Słownie: " + Utils.numberInWords2(do_wordow, Utils.SlownieTypEnum.DlaKorekty), fontSmall, brushBlack, LeftMargin, ActualY);
                            ActualY += 20;
                        }
                        // With PodpisPoII set, signatures follow the fee section, but only on a
                        // plain invoice.
                        if (RepertoriumConfiguration2.Repertorium.Faktura.PodpisPoII && faktura.FKorygowana == null)
                        {
                            DrukujPodpisy();
                        }
                    }
                    else
                    {
                        // Without a fee section, a correction still prints the tax change, the
                        // amount to pay or refund, and that amount in words, computed as above.
                        decimal iszZprzed = 0;

                        decimal roznicaIIZZ = 0;

                        if (faktura.FKorygowana != null)
                        {
                            decimal faktura_przed = faktura.OplatySum;
                            iszZprzed = faktura.FKorygowana.OplatySum;

                            string a = faktura_przed.ToStringPL(2);

                            faktura_przed = Finance.Round(faktura_przed, DinancialRounding.GroszeInt);
                            iszZprzed = Finance.Round(iszZprzed, DinancialRounding.GroszeInt);

                            roznicaIIZZ = faktura_przed - iszZprzed;

                            decimal roznicaVat = faktura.OplatySumNotVat - faktura.FKorygowana.OplatySumNotVat;
                            if (roznicaVat < 0)
                            {
                                g.DrawString("Kwota zmniejszenia podatku należnego: \t" + DecimalExtension.ToStringPLN(-roznicaVat), fontSmall, brushBlack, LeftMargin, ActualY);
                            }
                            else
                            {
                                g.DrawString("Kwota zwiększenia podatku należnego: \t" + DecimalExtension.ToStringPLN(roznicaVat), fontSmall, brushBlack, LeftMargin, ActualY);
                            }
                            ActualY += 10;

                            g.DrawString("Łącznie po korekcie do " + (roznicaIIZZ < 0 ? "zwrotu: \t" : "zapłaty: \t") + DecimalExtension.ToStringPLN(roznicaIIZZ), fontMediumBold, brushBlack, LeftMargin, ActualY);
                            ActualY += 20;

                            Double do_wordow = Convert.ToDouble(roznicaIIZZ);

                            g.DrawString("Słownie: " + Utils.numberInWords2(do_wordow, Utils.SlownieTypEnum.DlaKorekty), fontSmall, brushBlack, LeftMargin, ActualY);
                            ActualY += 20;
                        }
                    }

                    // Marks the copy as reaching its final part so PDoc_PrintPage can start the
                    // next copy after this page; the later sections on this page can still change
                    // HasMorePages.
                    SecondSectionDrown = true;

                    e.HasMorePages = false;
                    aktualnieRysowanaSekcja++;
                }
                else
                {
                    number_of_pages++;
                    e.HasMorePages = true;
                }
            }

            if (aktualnieRysowanaSekcja == SekcjaDrukowana.S5_ZaplaconoDoZaplatyRazem)
            {
                // The payment summary and the total in words apply only to a plain invoice and
                // need 71 units; a correction goes straight on to signatures.
                if (faktura.FKorygowana == null)
                {
                    int margines_dolny_4 = 71;
                    if (ActualY <= MaxY - margines_dolny_4)
                    {
                        DrukujIleZaplacono();

                        printLacznie(faktura);

                        e.HasMorePages = false;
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

            if (aktualnieRysowanaSekcja == SekcjaDrukowana.S6_PodpisPodWszystkim)
            {
                // With PodpisPod set, signatures need 60 units; both branches end the copy by
                // marking it finished and resetting the state to the header for the next copy.
                if (RepertoriumConfiguration2.Repertorium.Faktura.PodpisPod)
                {
                    if (ActualY <= MaxY - 60)
                    {
                        DrukujPodpisy();

                        SecondSectionDrown = true;

                        aktualnieRysowanaSekcja = SekcjaDrukowana.S0_Start;

                        e.HasMorePages = false;
                    }
                    else
                    {
                        number_of_pages++;
                        e.HasMorePages = true;
                    }
                }
                else
                {
                    SecondSectionDrown = true;

                    aktualnieRysowanaSekcja = SekcjaDrukowana.S0_Start;

                    e.HasMorePages = false;
                }
            }

            // The local string hides the field, so this.nrStrony is the counter; the footer sits
            // 50 units below MaxY, inside the bottom band kept free by initSize.
            nrStrony = strona;
            nrStrony += this.nrStrony.ToString();
            this.nrStrony++;
            g.DrawString(nrStrony, fontSmall, brushBlack, MaxX / 2 + LeftMargin - g.MeasureString(nrStrony, fontMedium).Width, MaxY + 50);

            // A page that ends without more pages resets the counter, so the next copy is numbered
            // from 1 again.
            if (!e.HasMorePages) { this.nrStrony = 1; }
        }

       
        /// <summary>
        /// Sets margins from the page bounds and derives the drawing area: left edge 50 in from the
        /// page's left, right limit 50 in from its right, and bottom limit 100 above its bottom.
        /// Right and Bottom are set to coordinates, not widths, and maxX and maxY read them back;
        /// bounds 0..850 wide and 0..1100 high give leftMargin 50, maxX 800 and maxY 1000.
        /// </summary>
        public void initSize(PrintPageEventArgs e)
        {
            e.PageSettings.Margins.Left = e.PageBounds.Left + 50;

            e.PageSettings.Margins.Right = e.PageBounds.Right - 50;
            e.PageSettings.Margins.Bottom = e.PageBounds.Bottom - 100;

            maxX = e.PageSettings.Margins.Right;
            maxY = e.PageSettings.Margins.Bottom;

            // The cursor restarts near the top of every page.
            actualY = 30;
            leftMargin = e.PageSettings.Margins.Left;
        }

        /// <summary>
        /// Resets the state for a new print and should be called before Print. It does not reset
        /// aktualnieRysowanaSekcja, which returns to S0_Start only in the section that ends a copy.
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

            razem = 0;

            ustTextu = new StringFormat();
            ustTextu.Alignment = StringAlignment.Far;
        }

        /// <summary>
        /// Stores the invoice that every section reads; it must be set before printing.
        /// </summary>
        public void InitDane(XPFaktura faktura)
        {
            this.faktura = faktura;
        }

        public void printHeader(bool przedKorekta)
        {
            g.DrawLine(new Pen(brushBlack, 2), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 5;

            // A correcting invoice labels each table as before or after correction.
            if (faktura.FKorygowana != null)
            {
                string tytuł = "";
                if (przedKorekta)
                {
                    tytuł = "Przed korektą";
                }
                else
                {
                    tytuł = "Po korekcie";
                }

                g.DrawString(tytuł, fontMedium, brushBlack, LeftMargin, ActualY);
                ActualY += 25;

                g.DrawLine(new Pen(brushBlack, 2), LeftMargin, ActualY, MaxX, ActualY);

                ActualY += 5;
            }

            g.DrawString("I.", fontMedium, brushBlack, LeftMargin, ActualY);
            ActualY += 25;

            g.DrawLine(new Pen(brushBlack, 1), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 5;

            float odTylu = MaxX;
            g.DrawString("Wartość", fontSmall, brushBlack, odTylu - (g.MeasureString("Wartość", fontSmall).Width + 10), ActualY);
            odTylu = odTylu - g.MeasureString("Wartość", fontSmall).Width - 40;
            g.DrawString("Podatek", fontSmall, brushBlack, odTylu - (g.MeasureString("Podatek", fontSmall).Width + 30), ActualY);
            odTylu = odTylu - g.MeasureString("Podatek", fontSmall).Width - 40;
            Netto = odTylu - (g.MeasureString("Wartość", fontSmall).Width + 10);
            g.DrawString("Wartość", fontSmall, brushBlack, Netto, ActualY);
            odTylu = odTylu - g.MeasureString("Wartość", fontSmall).Width - 30;
            g.DrawString("cena", fontSmall, brushBlack, odTylu - (g.MeasureString("cena", fontSmall).Width + 10), ActualY);
            odTylu = odTylu - g.MeasureString("cena", fontSmall).Width - 20;
            Ilosc = odTylu - (g.MeasureString("Ilość", fontSmall).Width + 10);
            g.DrawString("Ilość", fontSmall, brushBlack, Ilosc, ActualY);
            // Czynnosc is placed from half of the space left of Ilosc, after a gap of 60, minus
            // the heading width and 70.
            odTylu = (odTylu - 60) / 2;
            Czynnosc = odTylu - (g.MeasureString("Czynność", fontSmall).Width + 70);
            g.DrawString("Czynność", fontSmall, brushBlack, Czynnosc, ActualY);
            odTylu = 50;
            Lp = odTylu;
            g.DrawString("Lp.", fontSmall, brushBlack, Lp, ActualY);

            // The second heading row restarts from the right edge; its positions set Brutto,
            // Podatek, Procent and Cena.
            odTylu = MaxX;
            ActualY += 10;
            Brutto = odTylu - (g.MeasureString("BRUTTO", fontSmall).Width + 5);
            g.DrawString("BRUTTO", fontSmall, brushBlack, Brutto, ActualY);
            odTylu = odTylu - g.MeasureString("BRUTTO", fontSmall).Width - 10;
            Podatek = odTylu - (g.MeasureString("Kwota", fontSmall).Width + 50);
            g.DrawString("Kwota", fontSmall, brushBlack, Podatek + 10, ActualY);
            odTylu = odTylu - g.MeasureString("Kwota", fontSmall).Width - 10;
            Procent = odTylu - (g.MeasureString(" %", fontSmall).Width + 50);
            g.DrawString(" %", fontSmall, brushBlack, Procent, ActualY);
            odTylu = odTylu - g.MeasureString("Stawka %", fontSmall).Width - 5;
            g.DrawString("NETTO", fontSmall, brushBlack, odTylu - (g.MeasureString("NETTO", fontSmall).Width + 10), ActualY);
            odTylu = odTylu - g.MeasureString("NETTO", fontSmall).Width - 10;
            Cena = odTylu - (g.MeasureString("jednostkowa", fontSmall).Width + 10);
            g.DrawString("jednostkowa", fontSmall, brushBlack, Cena, ActualY);
            odTylu = odTylu - g.MeasureString("jednostkowa", fontSmall).Width - 10;

            ActualY += 15;
            g.DrawLine(new Pen(brushBlack, 1), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 10;
        }

        /// <summary>
        /// Drukuje druga sekcje faktury. Koszty, oplaty i uwagi
        /// </summary>
        public void printSecondSection(XPFaktura faktura)
        {
            g.DrawLine(new Pen(brushBlack, 2), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 5;

            // The heading starts at x 50, not at LeftMargin.
            g.DrawString("II. Ponadto pobrano:", fontMedium, brushBlack, 50, ActualY);
            ActualY += 25;

            g.DrawLine(new Pen(brushBlack, 1), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 5;

            // Splits the width into seven equal columns; for leftMargin 50 and MaxX 800 each is
            // about 107 units wide. Labels wrap inside a box 30 units high, and the fee values are
            // drawn centred under them.
            float szerokosc = (MaxX - leftMargin) / 7;
            RectangleF destRec = new RectangleF(LeftMargin, ActualY, szerokosc, 30);

            g.DrawString("Opłatę skarbową:", fontSmall, brushBlack, destRec);
            destRec.X += szerokosc;
            g.DrawString("Podatek od spadków i darowizn:", fontSmall, brushBlack, destRec);
            destRec.X += szerokosc;
            g.DrawString("Opłatę sądową:", fontSmall, brushBlack, destRec);
            destRec.X += szerokosc;
            g.DrawString("Podatek od czynności cywilnoprawnych:", fontSmall, brushBlack, destRec);
            destRec.X += szerokosc;
            g.DrawString("Opłatę za księgę wieczystą:", fontSmall, brushBlack, destRec);
            destRec.X += szerokosc;
            g.DrawString("Opłatę za wpis do Rejestru Spadkowego:", fontSmall, brushBlack, destRec);
            destRec.X += szerokosc;
            g.DrawString("Opłatę za wpis do CREWAN:", fontSmall, brushBlack, destRec);

            ActualY += 30;
            g.DrawLine(new Pen(brushBlack, 1), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 5;

            destRec.X = LeftMargin;
            destRec.Y = ActualY;

            StringFormat stringFormat1 = new StringFormat();
            stringFormat1.Alignment = StringAlignment.Center;

            // Values are centred in the same columns as their labels, in the same order.
            g.DrawString(DoubleExtension.ToStringPLN(faktura.Oplata_skarbowa), fontSmall, brushBlack, destRec, stringFormat1);
            destRec.X += szerokosc;
            g.DrawString(DoubleExtension.ToStringPLN(faktura.Oplata_sd), fontSmall, brushBlack, destRec, stringFormat1);
            destRec.X += szerokosc;
            g.DrawString(DoubleExtension.ToStringPLN(faktura.Oplata_sadowa), fontSmall, brushBlack, destRec, stringFormat1);
            destRec.X += szerokosc;
            g.DrawString(DoubleExtension.ToStringPLN(faktura.Oplata_pcc), fontSmall, brushBlack, destRec, stringFormat1);
            destRec.X += szerokosc;
            g.DrawString(DoubleExtension.ToStringPLN(faktura.Oplata_za_ksiege), fontSmall, brushBlack, destRec, stringFormat1);
            destRec.X += szerokosc;
            g.DrawString(DoubleExtension.ToStringPLN(faktura.Oplata_za_wpis_rs), fontSmall, brushBlack, destRec, stringFormat1);
            destRec.X += szerokosc;
            g.DrawString(DoubleExtension.ToStringPLN(faktura.Oplata_za_wpis_crewan), fontSmall, brushBlack, destRec, stringFormat1);

            // The cursor stays on the closing line, where the caller's next drawing starts.
            ActualY += 15;
            g.DrawLine(new Pen(brushBlack, 2), LeftMargin, ActualY, MaxX, ActualY);
        }

        /// <summary>
        /// Prints the amount paid in the first third of the width and, if anything is still owed,
        /// the remainder in the second third; 1000.00 due and 600.00 paid leaves 400.00.
        /// </summary>
        public void DrukujIleZaplacono()
        {
            ActualY += 15;

            float szerokosc = (MaxX - leftMargin) / 3;
            RectangleF destRec = new RectangleF(LeftMargin, ActualY, szerokosc, 20);

            // Counts as cash only when no transfer or card amount was entered and either cash was
            // entered or the payment form is cash; then the cash amount is shown instead of the
            // total paid.
            if (faktura.PrzelewEdit == 0 && faktura.KartaEdit == 0 && (faktura.GotowkaEdit > 0 || faktura.FormaZaplaty == FakturaFormaZaplaty.Gotówka))
            {
                g.DrawString("Zapłacono gotówką: " + faktura.Gotowka.ToStringPLN(), fontSmall, brushBlack, destRec);
            }
            else
            {
                g.DrawString("Zapłacono kwotę: " + faktura.ZaplaconoSum.ToStringPLN(), fontSmall, brushBlack, destRec);
            }

            if (faktura.OplatySum > faktura.ZaplaconoSum)
            {
                destRec.X += szerokosc;
                g.DrawString("Pozostało do zapłaty: " + (faktura.OplatySum - faktura.ZaplaconoSum).ToStringPLN(), fontSmall, brushBlack, destRec);
            }
        }

        /// <summary>
        /// Draws two signature captions, the issuer's on the right and the receiver's on the left,
        /// and the configured person's data under the issuer caption. It leaves 60 units for the
        /// signatures, but never moves below MaxY.
        /// </summary>
        public void DrukujPodpisy()
        {
            if ((ActualY + 60) > MaxY)
            {
                actualY = MaxY;
            }
            else
            {
                ActualY += 60;
            }

            g.DrawString("Podpis osoby upoważnionej", fontSmall, brushBlack, MaxX - (g.MeasureString("Podpis osoby upoważnionej", fontSmall).Width + 10), ActualY);
            g.DrawString("Podpis osoby upoważnionej", fontSmall, brushBlack, LeftMargin, ActualY);

            ActualY += 15;
            g.DrawString("do wystawienia faktury Vat", fontSmall, brushBlack, MaxX - (g.MeasureString("do wystawienia faktury Vat", fontSmall).Width + 10), ActualY);
            g.DrawString("do odbioru faktury Vat", fontSmall, brushBlack, LeftMargin, ActualY);
            actualY = actualY + 15;

            var r = RepertoriumConfiguration2.Repertorium;

            // Data wider than the caption is right-aligned with it; shorter data is centred under
            // it, so a caption 130 wide and data 80 wide give x = MaxX - 70 - 45 = MaxX - 115.
            if (g.MeasureString(r.Faktura.DaneOsobyDoFaktury, fontSmall).Width > g.MeasureString("Podpis osoby upoważnionej", fontSmall).Width)
            {                
                g.DrawString(r.Faktura.DaneOsobyDoFaktury, fontSmall, brushBlack, MaxX - (g.MeasureString(r.Faktura.DaneOsobyDoFaktury, fontSmall).Width + 10), ActualY);
            }
            else
            {
                float cener = MaxX - (g.MeasureString("Podpis osoby upoważnionej", fontSmall).Width + 10) / 2 - (g.MeasureString(r.Faktura.DaneOsobyDoFaktury, fontSmall).Width + 10) / 2;
                g.DrawString(r.Faktura.DaneOsobyDoFaktury, fontSmall, brushBlack, cener, ActualY);
            }
        }

        /// <summary>
        /// Draws the totals line under the rows and a breakdown per tax rate, placing right-aligned
        /// values at the printHeader column positions plus fixed offsets. Gross is the invoice's
        /// net fee total plus its VAT total.
        /// </summary>
        public void printWierszeRazem(XPFaktura faktura)
        {
            Razem = faktura.OplatySumNotNetto;

            float odTylu = MaxX;

            g.DrawLine(new Pen(brushBlack, 1), leftMargin, ActualY, MaxX, ActualY);
            actualY += 10;

            decimal wynagrodzenieNetto = faktura.OplatySumNotNetto;
            decimal wynagrodzenieVat = faktura.OplatySumNotVat;
            decimal wynagrodzenieBrutto = wynagrodzenieNetto + wynagrodzenieVat;

            g.DrawString(wynagrodzenieBrutto.ToStringPLN(), fontSmallBold, brushBlack, Brutto + 60, actualY, ustTextu);
            odTylu -= (g.MeasureString(wynagrodzenieBrutto.ToStringPLN(), fontSmall).Width + 30);

            g.DrawString(wynagrodzenieVat.ToStringPLN(), fontSmallBold, brushBlack, Podatek + 70, actualY, ustTextu);
            odTylu = odTylu - g.MeasureString(wynagrodzenieVat.ToStringPLN(), fontSmall).Width - 60;

            g.DrawString(wynagrodzenieNetto.ToStringPLN(), fontSmallBold, brushBlack, Netto + 55, actualY, ustTextu);
            odTylu -= (g.MeasureString(wynagrodzenieNetto.ToStringPLN(), fontSmall).Width + 10);

            g.DrawString("Razem: ", fontSmallBold, brushBlack, Cena, actualY);
            actualY += 20;

            g.DrawString("w tym:", fontSmall, brushBlack, Cena, actualY);
            odTylu = MaxX;
            // Inside the query, g is the group of fees with one tax rate, not the Graphics field.
            // Each fee's tax is rounded with Finance.Round before summing, so a group's tax is the
            // sum of rounded fee taxes; groups are ordered by rate, and the first fee supplies the
            // printed rate name.
            var nettoPodatekStawka = from x in faktura.Oplaty
                                     group x by x.StawkaPodatku into g
                                     select new SumaPodatku
                                     {
                                         Netto = g.Sum(s => s.Wynagrodzenie_netto),
                                         Podatek = g.Sum(s => Finance.Round(s.Wynagrodzenie_netto * s.Procent_podatku / 100, DinancialRounding.GroszeInt)),
                                         Stawka = g.First().Procent_podatku,
                                         StawkaS = g.First().StawkaPodatku.Nazwa_skr
                                     } into o
                                     orderby o.Stawka
                                     select o;

            // The first rate is drawn on the same line as the "w tym:" label, and each further
            // rate 20 units lower.
            foreach (var x in nettoPodatekStawka.ToList())
            {
                g.DrawString((x.Netto +x.Podatek).ToStringPLN(), fontSmall, brushBlack, Brutto + 60, actualY, ustTextu);
                odTylu -= (g.MeasureString((x.Netto+x.Podatek).ToStringPLN(), fontSmall).Width + 30);

                g.DrawString(x.Podatek.ToStringPLN(), fontSmall, brushBlack, Podatek + 70, actualY, ustTextu);
                odTylu = odTylu - g.MeasureString(x.Podatek.ToStringPLN(), fontSmall).Width - 30;

                g.DrawString(x.StawkaS, fontSmall, brushBlack, Procent, actualY);
                odTylu = odTylu - 60;

                g.DrawString(x.Netto.ToStringPLN(), fontSmall, brushBlack, Netto + 55, actualY, ustTextu);
                odTylu -= (g.MeasureString(x.Netto.ToStringPLN(), fontSmall).Width + 10);

                ActualY += 20;
            }

            if (RepertoriumConfiguration2.Repertorium.Faktura.PodpisPoI && this.faktura.FKorygowana == null)
            {
                DrukujPodpisy();
                actualY = actualY + 10;
            }
        }

        /// <summary>
        /// Prints the invoice total, and the same total rounded to two decimals in words.
        /// </summary>
        public void printLacznie(XPFaktura faktura)
        {
            ActualY += 20;

            g.DrawString("Łącznie: \t" + faktura.OplatySum.ToStringPLN(), fontMediumBold, brushBlack, leftMargin, ActualY);
            ActualY += 20;

            g.DrawString("Słownie: " + Utils.numberInWords2(Convert.ToDouble(Math.Round(faktura.OplatySum, 2)), Utils.SlownieTypEnum.DlaKorekty), fontSmall, brushBlack, LeftMargin, actualY);
            actualY = actualY + 16;
        }

        /// <summary>
        /// Draws table rows from ActualRowNo onwards until the rows run out or the page fills, and
        /// leaves ActualRowNo at the row the next page starts with. The description wraps in the
        /// width between Czynnosc and Ilosc and sets the row height.
        /// </summary>
        public void printWiersze(XPFaktura faktura, PrintPageEventArgs print)
        {
            int i = 0;
            // The first row on a page is drawn even if its description does not fit, so a long
            // description cannot hold the table back forever.
            int pierwszyWiersz = ActualRowNo;

            faktura.ToWierszeEdit();

            // Width of a sample amount, used as an offset so that right-aligned numbers end about
            // one amount-width past the start of their column.
            float size_second_colo = g.MeasureString("000 000,00", fontSmall).Width;

            for (i = ActualRowNo; i < faktura.WierszeEdit.Wiersze.Count; i++)
            {
                WierszFaktury wiersz = faktura.WierszeEdit.Wiersze[i] as WierszFaktury;

                decimal netto = wiersz.Netto;
                decimal vat = wiersz.KwotaVat;

                string opis = wiersz.Opis;

                // Space left for the description: the column width, and the height down to MaxY.
                SizeF s = new SizeF(Ilosc - Czynnosc, MaxY - ActualY);
                StringFormat f = new StringFormat();

                SizeF szerokoscR = new SizeF();

                int charactersFitted, linesFilled;

                szerokoscR = g.MeasureString(opis, fontSmall, s, f, out charactersFitted, out linesFilled);

                // A row whose description does not fit on this page moves whole to the next page,
                // unless it is already the first row of the page.
                if (charactersFitted < opis.Length && i > pierwszyWiersz)
                {
                    number_of_pages++;
                    IsFirst = false;
                    print.HasMorePages = true;
                    ActualRowNo = i;
                    break;
                }
                
                g.DrawString((i + 1).ToString(), fontSmall, brushBlack, Lp, ActualY);
                g.DrawString(wiersz.Ilosc.ToStringPL(2), fontSmall, brushBlack, Ilosc + 20, ActualY, ustTextu);

                g.DrawString(wiersz.NettoJednostkowo.ToStringPL(2), fontSmall, brushBlack, Cena + size_second_colo - 10, ActualY, ustTextu);

                g.DrawString(netto.ToStringPL(2), fontSmall, brushBlack, Netto + size_second_colo - 15, ActualY, ustTextu);
                g.DrawString(wiersz.StawkaPodatku.Nazwa_skr, fontSmall, brushBlack, Procent, ActualY);

                g.DrawString(vat.ToStringPL(2), fontSmall, brushBlack, Podatek + size_second_colo - 5, ActualY, ustTextu);

                // Gross is right-aligned at the right limit of the page.
                g.DrawString((netto + vat).ToStringPL(2), fontSmall, brushBlack, MaxX, ActualY, ustTextu);

                // The description is drawn in the space left on this page.
                {
                    g.DrawString(opis, fontSmall, brushBlack, new RectangleF(Czynnosc, ActualY, s.Width, s.Height));
                    // The cursor moves down by the measured wrapped height, so a multi-line
                    // description makes a taller row.
                    ActualY = ActualY + szerokoscR.Height;
                }

                ActualY += 10;

                // strona nie pomieściła wszystkich wierszy
                ActualRowNo = i;
                // After a row, less than 150 units left ends the page, and the next page resumes
                // at the following row.
                if (ActualY > MaxY - 150)
                {
                    number_of_pages++;
                    IsFirst = false;
                    print.HasMorePages = true;
                    ActualRowNo = ActualRowNo+1;
                    break;
                }
            }

            // wszystkie wiersze zostały wydrukowane
            if (i == faktura.WierszeEdit.Wiersze.Count)
            {
                ContentDrown = true;
            }
        }

        /// <summary>
        /// Draws the top of the invoice: copy label, title, dates, payment form and due date,
        /// seller and buyer blocks, and remarks. It consumes one copy flag per call, in the order
        /// original, copy, duplicate.
        /// </summary>
        public void printFakturaHeader()
        {
            string text = "";

            ActualY += 20;

            string text2 = "";

            // Clearing the flag marks this copy as started; PDoc_PrintPage later checks the flags
            // that remain.
            if (RodzajDoDruku.Oryginal)
            {
                RodzajDoDruku.Oryginal = false;
                text2 = "ORYGINAŁ";
            }
            else if (RodzajDoDruku.Kopia)
            {
                RodzajDoDruku.Kopia = false;
                text2 = "KOPIA";
            }
            else if (RodzajDoDruku.Duplikat)
            {
                RodzajDoDruku.Duplikat = false;
                text2 = "DUPLIKAT";
            }

            g.DrawString(text2, fontSmallBold, brushBlack, maxX - g.MeasureString(text2, fontSmall).Width, ActualY);

            if (text2 == "DUPLIKAT")
            {
                g.DrawString("wystawiony dnia: " + DateTime.Now.ToStringPL(), fontSmallBold, brushBlack, maxX - g.MeasureString("wystawiony dnia: " + DateTime.Now.ToStringPL(), fontSmall).Width, ActualY + 10);
            }

            string tytulFaktury;

            // The title is centred about (MaxX + 50) / 2; a correction gets a second line naming
            // the corrected invoice and its date.
            if (faktura.FKorygowana == null)
            {
                tytulFaktury = RepertoriumConfiguration2.Repertorium.Faktura.TytulFaktury + " Nr: " + faktura.Numer;

                g.DrawString(tytulFaktury, fontLarge, brushBlack, ((MaxX + 50) / 2 - g.MeasureString(tytulFaktury, fontLarge).Width / 2), ActualY);
            }
            else
            {
                tytulFaktury = RepertoriumConfiguration2.Repertorium.Faktura.TytulFaktury + " korygująca Nr: " + faktura.Numer;

                g.DrawString(tytulFaktury, fontLarge, brushBlack, ((MaxX + 50) / 2 - g.MeasureString(tytulFaktury, fontLarge).Width / 2), ActualY);
                ActualY += 30;

                tytulFaktury = "do faktury Nr: " + faktura.FKorygowana.Numer + " z dnia: " + faktura.FKorygowana.DataFaktury.ToStringPL();

                g.DrawString(tytulFaktury, fontLarge, brushBlack, ((MaxX + 50) / 2 - g.MeasureString(tytulFaktury, fontLarge).Width / 2), ActualY);
            }

            ActualY += 30;
            g.DrawLine(new Pen(brushBlack, 2), LeftMargin, ActualY, MaxX, ActualY);
            ActualY += 10;

            text = "Data wystawienia faktury: " + faktura.DataFaktury.ToStringPL();
            g.DrawString(text, fontSmall, brushBlack, leftMargin + 20, ActualY);
            ActualY += 20;

            float odTylu = 0;

            if (RepertoriumConfiguration2.Repertorium.Faktura.DataCzynnosci)
            {
                text = "Data czynności:";
                if (faktura.DataCzynnosci != null)
                {
                    // A year after 1900 counts as a real activity date and is printed alone;
                    // otherwise the dates are gathered from the fees' activities.
                    if (faktura.DataCzynnosci.Year > 1900)
                    {
                        g.DrawString(text + " " + faktura.DataCzynnosci.ToStringPL(), fontSmall, brushBlack, leftMargin + 20, ActualY);
                        ActualY = ActualY + 20;
                    }
                    else
                    {
                        List<DateTime> datyCzy = new List<DateTime>();
                        List<string> gotoweDkZ = new List<string>();
                        if (faktura.DataCzynnosci != null)
                        {
                            if (faktura.DataCzynnosci.Year > 1900)
                            {
                                datyCzy.Add(faktura.DataCzynnosci);
                            }
                        }

                        // Each fee with an activity adds its date, so the same date can appear
                        // more than once.
                        faktura.Oplaty.ForEach(x =>
                        {
                            if (x.Czynnosc != null)
                            {
                                datyCzy.Add(x.Czynnosc.Data);
                            }
                        });

                        if (datyCzy.Count > 0)
                        {
                            // Dates are appended to the current line while it stays under 250
                            // units wide; otherwise the line is saved and a new one starts with
                            // that date, and odTylu tracks the widest line.
                            foreach (var d in datyCzy)
                            {
                                var c = text + " " + d.ToStringPL();
                                if (g.MeasureString(c, fontSmall).Width < 250)
                                {
                                    text = text + " " + (d).ToStringPL();
                                }
                                else
                                {
                                    gotoweDkZ.Add(text);
                                    text = " " + (d).ToStringPL();
                                }
                                if (odTylu < g.MeasureString(text, fontSmall).Width)
                                {
                                    odTylu = g.MeasureString(text, fontSmall).Width;
                                }
                            }
                            if (datyCzy.Count != 0) { gotoweDkZ.Add(text); }
                            else { gotoweDkZ.Add(text + " " + faktura.DataFaktury.ToStringPL()); }
                        }
                        else
                        {
                            // With no activity dates this loop does nothing, and the line shows
                            // the invoice date instead.
                            foreach (var d in datyCzy)
                            {
                                var c = text + d.ToString();
                                if (g.MeasureString(c, fontSmall).Width < 250)
                                {
                                    text = text + " " + (d).ToStringPL();
                                }
                                else
                                {
                                    gotoweDkZ.Add(text);
                                    text = " " + (d).ToStringPL();
                                }
                                if (odTylu < g.MeasureString(text, fontSmall).Width)
                                {
                                    odTylu = g.MeasureString(text, fontSmall).Width;
                                }
                            }
                            if (datyCzy.Count != 0) { gotoweDkZ.Add(text); }
                            else { gotoweDkZ.Add(text + " " + faktura.DataFaktury.ToStringPL()); }
                        }
                        for (int i = 0; i < gotoweDkZ.Count; i++)
                        {
                            g.DrawString(gotoweDkZ[i].ToString(), fontSmall, brushBlack, leftMargin + 20, ActualY);
                            ActualY = ActualY + 20;
                        }
                    }

                }
            }
            else { ActualY += 20; }

            // Moves back up two lines so the payment form and due date sit on the right beside the
            // issue and activity dates.
            ActualY -= 40;

            // Both lines start at the same x, taken from the width of the due-date line, so that
            // line ends at MaxX.
            odTylu = g.MeasureString("Data płatności: " + faktura.DataPlatnosci.ToStringPL(), fontSmall).Width;
            g.DrawString("Forma zapłaty: " + faktura.FormaZaplaty.ToStringName(), fontSmall, brushBlack, MaxX - odTylu, ActualY);
            ActualY = ActualY + 20;
            g.DrawString("Data płatności: " + faktura.DataPlatnosci.ToStringPL(), fontSmall, brushBlack, MaxX - odTylu, ActualY);
            ActualY = ActualY + 20;

            g.DrawLine(new Pen(brushBlack, 1), LeftMargin, ActualY, MaxX, ActualY);
            ActualY = ActualY + 10;
            // The seller and buyer blocks each get half the drawing width.
            int szerokosc = (int)(MaxX - leftMargin) / 2;

            string[] TekstOdcinka = new string[4];

            // This local maxY is the seller block height and hides the maxY field; MaxY still
            // reads the field.
            float maxY = 0;
            TekstOdcinka[0] = faktura.Uslugodawca.Nazwa;
            TekstOdcinka[1] = faktura.Uslugodawca.Adres;
            TekstOdcinka[2] = "NIP: " + faktura.Uslugodawca.Nip;
            TekstOdcinka[3] = "Konto bankowe: " + faktura.Uslugodawca.Numer_konta;

            g.DrawString("Sprzedawca:", fontSmallBold, brushBlack, LeftMargin, ActualY);
            maxY = maxY + 20;

            // Each line wraps to the column width, and the block grows by its measured height plus
            // 4.
            for (int i = 0; i < 4; i++)
            {
                SizeF s = g.MeasureString(TekstOdcinka[i], fontSmall, szerokosc);
                g.DrawString(TekstOdcinka[i], fontSmall, brushBlack,
                    new RectangleF(new PointF(LeftMargin, ActualY + maxY), s));
                maxY = maxY + s.Height + 4;
            }

            float maxY2 = 0;
            float maxX2 = 0;

            TekstOdcinka[0] = faktura.KlientArchiwum.Nazwa.ClearField();
            TekstOdcinka[1] = (faktura.KlientArchiwum.Imie + " " + faktura.KlientArchiwum.Nazwisko).ClearField();
            
            TekstOdcinka[2] = faktura.KlientArchiwum.Adres().ClearField();
            // The identifier line is labelled with the enum name unless the type is
            // IndywidualnyNr; Nip, Pesel and Regon then add the matching client value.
            TekstOdcinka[3] = faktura.NipPesel != NipPesel.IndywidualnyNr ? faktura.NipPesel.ToStringName() + ": " : "";
            switch (faktura.NipPesel)
            {
                case NipPesel.Nip:
                    TekstOdcinka[3] += faktura.KlientArchiwum.Nip.ClearField();
                    break;
                case NipPesel.Pesel:
                    TekstOdcinka[3] += faktura.KlientArchiwum.Pesel.ClearField();
                    break;
                case NipPesel.Regon:
                    TekstOdcinka[3] += faktura.KlientArchiwum.Regon.ClearField();
                    break;
                default:
                    break;
            }

            maxX2 = szerokosc;
            g.DrawString("Nabywca:", fontSmallBold, brushBlack, MaxX - maxX2, ActualY);

            maxY2 = maxY2 + 20;

            for (int i = 0; i < 4; i++)
            {
                SizeF s = g.MeasureString(TekstOdcinka[i], fontSmall, szerokosc);
                g.DrawString(TekstOdcinka[i], fontSmall, brushBlack,
                    new RectangleF(new PointF(MaxX - maxX2, ActualY + maxY2), s));
                maxY2 = maxY2 + s.Height + 4;
            }

            // A separate recipient block is drawn under the buyer only when it is enabled and the
            // payer has a non-empty IdStringA.
            if (faktura.OdbiorcaNaFVat)
            {
                if (faktura.Platnik != null)
                {
                    if ((faktura.Platnik.IdStringA?.Length??0) > 0)
                    {
                        TekstOdcinka[0] = faktura.Platnik.Nazwa.ClearField();
                        TekstOdcinka[1] = (faktura.Platnik.Imie + " " + faktura.Platnik.Nazwisko).ClearField();
                        
                        TekstOdcinka[2] = faktura.Platnik.Adres().ClearField();
                        TekstOdcinka[3] = faktura.NipPesel != NipPesel.IndywidualnyNr ? faktura.NipPesel.ToStringName() + ": " : "";
                        switch (faktura.NipPesel)
                        {
                            case NipPesel.Nip:
                                TekstOdcinka[3] += faktura.Platnik.Nip.ClearField();
                                break;
                            case NipPesel.Pesel:
                                TekstOdcinka[3] += faktura.Platnik.Pesel.ClearField();
                                break;
                            case NipPesel.Regon:
                                TekstOdcinka[3] += faktura.Platnik.Regon.ClearField();
                                break;
                            default:
                                break;
                        }

                        maxX2 = szerokosc;
                        g.DrawString("Odbiorca:", fontSmallBold, brushBlack, MaxX - maxX2, ActualY + maxY2);

                        maxY2 = maxY2 + 20;

                        for (int i = 0; i < 4; i++)
                        {
                            SizeF s = g.MeasureString(TekstOdcinka[i], fontSmall, szerokosc);
                            g.DrawString(TekstOdcinka[i], fontSmall, brushBlack,
                                new RectangleF(new PointF(MaxX - maxX2, ActualY + maxY2), s));
                            maxY2 = maxY2 + s.Height + 4;
                        }
                    }
                }
            }

            // The cursor moves below the taller of the two columns.
            ActualY = ActualY + (maxY >= maxY2 ? maxY : maxY2);

            // Remarks wrap to half the drawing width.
            if (faktura.Uwagi.Length > 0)
            {
                maxX2 = szerokosc;
                g.DrawString("Uwagi:", fontSmallBold, brushBlack, leftMargin, ActualY);

                ActualY += 20;

                SizeF s = g.MeasureString(faktura.Uwagi, fontSmall, (int)maxX2);
                g.DrawString(faktura.Uwagi, fontSmall, brushBlack,
                    new RectangleF(new PointF(leftMargin, ActualY), s));
                ActualY += s.Height + 4;
            }
        }

        /// <summary>
        /// Shows a preview of the document, or a print dialog followed by printing with the chosen
        /// settings; an exception while printing shows an error message instead of being passed on.
        /// </summary>
        public void Print(bool preview = false)
        {
            if (preview)
            {
                // The preview renders its pages through the same PrintPage handlers as printing.
                PrintPreviewDialog PrintPreview1 = new PrintPreviewDialog();
                PrintPreview1.ShowIcon = false;
                PrintPreview1.Width = 500;
                PrintPreview1.Height = 700;
                PrintPreview1.Document = pDoc;
                PrintPreview1.ShowDialog();
            }
            else
            {
                PrintDialog pDialog = new PrintDialog();
                pDialog.Document = pDoc;
                if (pDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The dialog's printer settings are copied to the document before printing
                        // so the user's choices apply.
                        pDoc.PrinterSettings = pDialog.PrinterSettings;

                        pDoc.Print();
                    }
                    catch
                    {
                        MessageBox.Show("Nie mozna wydrukować faktury", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }
    }
}
