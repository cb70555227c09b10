/*
 * Prints transaction cards as fixed grid forms, one character per box, and keeps card numbering,
 * blocking and the "printed" flag in step with the database. DrukowanieKart loads each selected
 * card and works out how many pages it needs. For each page it sets shared fields (the current
 * card, the three party indices, the remarks slice, the continuation flag and the running card
 * number) and then calls Print. The PrintPage handler print_PrintPage reads those fields to lay
 * out one page. Layout moves a shared cursor: Left/Top/Right mark the current position, DrawString
 * places a label so that exactly the requested number of cells fits before the right edge, and
 * DrawCells draws those cells and returns the advanced X. ZablokujKarty numbers and blocks
 * unnumbered cards, and two helpers save and restore the list view selection by first-column text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.Widoki
{
    public partial class GIIFPanel : WindowPanel
    {
        #region funkcje drukowania
        //funkcja rysująca pola na druk i zwraca pozycję X być notował ostatnie narysowane pole.
        private int DrawCells(Graphics g, string text, int length)
        {
            // Draws length boxes starting at the cursor (Left, Top) and centres text[i] in box i.
            // Characters past length are dropped, and boxes past the end of text stay empty. Left
            // moves one cellwidth per box, so with cellwidth 20 and length 9 it ends 180 units to
            // the right. That value is also returned, and callers store it back into Left.
            Rectangle r = new Rectangle(Left, Top, cellwidth, cellheight);
            for (int i = 0; i < length; i++)
            {
                g.DrawRectangle(GraphicObjects.Pen, r);
                if (i < text.Length)
                    g.DrawString(text[i].ToString(), GraphicObjects.Font, GraphicObjects.Brush, r, GraphicObjects.MiddleCenter);
                r.Offset(cellwidth, 0);
                Left += cellwidth;
            }
            return Left;
        }

        //funkcja która wypisuje string zasłaniając miejsce na pole widoczne na karcie.
        //Wysokość wypisywanego tekstu jest taka sama jak wysokość jednego pola.
        //Zwraca pozycję X który być notował ostatnie narysowane pole.
        private int DrawString(Graphics g, int height, int count, string text)
        {
            // The label box runs from the cursor to Right minus count cells and is right-aligned,
            // so a following DrawCells of count cells ends exactly at Right. Example: Right 800,
            // cellwidth 20, count 10 gives a label ending at 600, and ten cells then end at 800.
            // With count 0 the label reaches the right edge.
            g.DrawString(text, StringFont, GraphicObjects.Brush, new Rectangle(Left, Top, Right - Left - count * cellwidth, height), GraphicObjects.MiddleRight);
            // Left becomes Right - count * cellwidth whatever it was before, so every row ends
            // flush with the right edge.
            Left += Right - Left - count * cellwidth;
            return Left;
        }
        // Wersja wywoływań funkcji ze stałą wartością cellheight
        private int DrawString(Graphics g, int count, string text)
        {
            // Single-row label: same as above with the label one cell tall.
            return DrawString(g, cellheight, count, text);
        }

        /// <summary>
        /// Section title bar: a framed box with left-aligned HeaderFont text. It does not move the
        /// cursor, so callers advance Left/Top themselves.
        /// </summary>
        private void DrawHeader(Graphics g, int left, int top, int width, int height, string text)
        {
            g.DrawRectangle(GraphicObjects.Pen, left, top, width, height);
            g.DrawString(text, HeaderFont, GraphicObjects.Brush, new Rectangle(left, top, width, height), GraphicObjects.MiddleLeft);
        }

        /// <summary>
        /// Right-aligned text with no frame; the cursor is not changed.
        /// </summary>
        private void DrawNumber(Graphics g, int left, int top, int width, int height, string text)
        {
            g.DrawString(text, HeaderFont, GraphicObjects.Brush, new Rectangle(left, top, width, height), GraphicObjects.MiddleRight);
        }
        #endregion
        /// <summary>
        /// drukuje pojedyncza karte
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void print_PrintPage(object sender, PrintPageEventArgs e)
        {
            #region inicjacja
            // inicjacja parametrów rysowania
            Graphics g = e.Graphics;
            // Each call draws one complete page from fields prepared by DrukowanieKart: karta, the
            // three party indices (-1 means that block stays empty), czescUwag, druga and
            // numerKartyDoWydruku. HasMorePages is never set, so each Print call produces one
            // page.
            Pen pen = GraphicObjects.Pen;
            Font font = GraphicObjects.Font;
            Brush brush = GraphicObjects.Brush;
            // The printable area is the page bounds minus the margins; right is the fixed right
            // edge for the whole page.
            int left = e.PageSettings.Margins.Left, right = e.PageBounds.Right - e.PageSettings.Margins.Right;
            int top = e.PageSettings.Margins.Top;
            int width = e.PageBounds.Width - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right;
            int height = e.PageBounds.Height - e.PageSettings.Margins.Top - e.PageSettings.Margins.Bottom;
            Rectangle r = new Rectangle(0, 0, cellwidth, cellheight);


            //rysuje ramke tabelki
            Left = left;
            // The cursor starts at the top-left margin. Right fixes the edge that every DrawString
            // measures against, and Width is used later as the header width.
            Top = top;
            Right = right;
            Width = width;

            // Outer frame around the printable area, 3 units taller than it.
            g.DrawRectangle(pen, left, top, width, height + 3);

            // Informacje wstępne
            DrawHeader(g, Left, Top, width, cellheight, "KARTA TRANSAKCJI");
            // Reserves 26 cells on the right: 9 for the card number, then a NIP label 7 cells wide
            // (26 - 9 - 10), then 10 NIP cells.
            Left = DrawString(g, 26, "numer\nkarty");

            string text = "";
            // In trial mode (probny) the number boxes stay blank and the counter is not advanced.
            // Otherwise the number is right-aligned in 9 places and then incremented, so the next
            // page of the same card, printed by the next Print call, receives the following
            // number.
            if (!probny)
            {
                text = numerKartyDoWydruku.ToString().PadLeft(9);
                numerKartyDoWydruku++;
            }
            // Kept for the footer, because text is reused for the following fields.
            string numerKartyDoWyswietlenia = text;
            Left = DrawCells(g, text, 9);


            Left = DrawString(g, 10, "numer NIP instytucji obowiązanej");

            // Hyphens are removed so a formatted NIP fits its 10 boxes.
            Left = DrawCells(g, karta.Dane.NIP.Replace("-", ""), 10);
            #endregion

            #region Dane dotyczące identyfikacji
            Left = left;
            Top += cellheight;
            DrawHeader(g, Left, Top, width, 13, "IDENTYFIKACJA");


            Left = left;
            Top += 13;
            Left = DrawString(g, 25, "01. Numer ewidencyjny transakcji");

            text = karta.Dane.NumerEwidencyjnyTransakcji;
            // Zero-padded to 25 places: "123" prints as 22 zeros followed by 123. A value longer
            // than 25 loses its tail in DrawCells.
            text = text.PadLeft(25, '0');
            Left = DrawCells(g, text, 25);


            Left = left;
            // Rows inside a section are cellheight + cellspacing apart, while a new section header
            // starts only cellheight below.
            Top += cellheight + cellspacing;
            Left = DrawString(g, 12, "02. numer rejestracji transakcji");

            text = karta.Dane.NumerRejestracjiTransakcji.ToString();
            text = text.PadLeft(12, '0');
            Left = DrawCells(g, text, 12);


            Left = left;
            Top += cellheight + cellspacing;
            Left = DrawString(g, 25, "03. data rejestracji transakcji");
            // The yyyyMMdd date gives exactly the 8 digits the cells hold.
            Left = DrawCells(g, karta.Dane.DataRejestracjiTransakcji.ToString("yyyyMMdd"), 8);


            // Fields 03-05 share one row, and each label width follows from the cursor. Label 03
            // with count 25 leaves Left at Right-25 cells. Eight date cells bring it to Right-17,
            // so label 04 (count 12) is 5 cells wide. Eight more cells bring it to Right-4, so
            // label 05 (count 1) is 3 cells wide.
            Left = DrawString(g, 12, "04. numer jednostki\norganizacyjnej IO");

            text = karta.Dane.NumerJednostkiOrganizacyjnej.ToString();
            text = text.PadLeft(8, '0');
            Left = DrawCells(g, text, 8);

            Left = DrawString(g, 1, "05. status");
            Left = DrawCells(g, karta.Dane.Status.ToString(), 1);
            #endregion

            #region Informacje o trasakcji 

            Left = left;
            Top += cellheight;
            DrawHeader(g, Left, Top, width, 13, "TRANSAKCJA WYNIKAJĄCA Z DYSPOZYCJI");


            Left = left;
            Top += 13;
            Left = DrawString(g, 31, "06. kod rodzaju transakcji");

            // On continuation pages (druga), fields 06-16 are drawn as empty boxes, so transaction
            // data appears only on a card's first page.
            if (druga)
                Left = DrawCells(g, "", 4);
            else
                Left = DrawCells(g, karta.Dane.KodRodzajuTransakcji, 4);


            Left = DrawString(g, 16, "07. kod powiązania transakcji Tak-1 Nie-0");

            if (druga)
                Left = DrawCells(g, "", 1);
            else
                Left = DrawCells(g, karta.Dane.KodPowiazaniaTransakcji.ToString(), 1);


            Left = DrawString(g, 10, "08. kod transakcji\npodejrzanej");
            if (druga)
                Left = DrawCells(g, "", 4);
            else
                Left = DrawCells(g, karta.Dane.KodTransakcjiPodejrzanej, 4);


            Left = DrawString(g, 1, "09. sposób wydania\ndyspozycji");
            if (druga)
                Left = DrawCells(g, "", 1);
            else
                Left = DrawCells(g, karta.Dane.SposobWydaniaDyspozycji.ToString(), 1);

            #endregion

            #region Informacje o trasakcji d.c. 1

            Left = left;
            Top += cellheight + cellspacing;
            Left = DrawString(g, 31, "10. numer dokumentu transakcji");
            // The returned X is not needed because the next row resets Left.
            if (druga)
                DrawCells(g, "", 12);
            else
                DrawCells(g, karta.Dane.NumerDokumentuTransakcji.PadLeft(12, '0'), 12);


            Left = left;
            Top += cellheight + cellspacing;
            Left = DrawString(g, 33, "11. data realizacji\ntransakcji");

            if (druga)
                Left = DrawCells(g, "", 8);
            else
                Left = DrawCells(g, karta.Dane.DataRealizacjiTransakcji.ToString("yyyyMMdd"), 8);

            Left = DrawString(g, 21, "12. miejsce transakcji\n(miejscowość)");
            if (druga)
                DrawCells(g, "", 21);
            else
                DrawCells(g, karta.Dane.MiejsceTransakcji, 21);


            Left = left;
            Top += cellheight + cellspacing;
            Left = DrawString(g, 33, "13. kwota\ntransakcji");
            if (druga)
                Left = DrawCells(g, "", 15);
            else
                Left = DrawCells(g, karta.Dane.KwotaTransakcji.ToString("F").PadLeft(15), 15);
            Left = DrawString(g, 15, "14. jednostka\ntransakcji");
            if (druga)
                DrawCells(g, "", 3);
            else
                DrawCells(g, karta.Dane.JednostkaTransakcji, 3);


            Left = left;
            Top += cellheight + cellspacing;
            Left = DrawString(g, 33, "15. kwota po\nzamianie");
            // A converted amount of exactly zero leaves the boxes blank.
            if (druga || karta.Dane.KwotaPoZamianie == 0.00)
                Left = DrawCells(g, "", 15);
            else
                Left = DrawCells(g, karta.Dane.KwotaPoZamianie.ToString("F").PadLeft(15), 15);
            Left = DrawString(g, 15, "16. jednostka\npo zamianie");
            if (druga)
                DrawCells(g, "", 3);
            else
                DrawCells(g, karta.Dane.JednostkaPoZamianie, 3);

            #endregion

            #region Informacje o podmiocie, który wydaje dyspozycję

            Left = left;
            Top += cellheight;

            KlientArchiwum klient = null;
            // -1 means this page has no party for this block. klient then stays null, so every
            // field below must take its blank branch on the same -1 test.
            if (numerPodmiotu != -1) klient = karta.Podmioty[numerPodmiotu];

            // The header and field 17 share one row: the header text sits on the left, and the
            // label and 2 cells are drawn over the header box on the right.
            DrawHeader(g, Left, Top, width, cellheight + cellspacing, "PODMIOT, KTÓRY WYDAJE DYSPOZYCJĘ");
            Left = DrawString(g, 8, "17. typ podmiotu");
            if (numerPodmiotu == -1) DrawCells(g, "", 2);
            else DrawCells(g, klient.Typ, 2);

            Left = left;
            Top += cellheight + cellspacing;

            // The name label is two rows tall, and lp keeps the X where the name cells begin so
            // that row two starts in the same column. The name is Nazwa when non-empty, otherwise
            // Imie, a space and Nazwisko; row one shows its first 32 characters.
            int lp = DrawString(g, 2 * cellheight + cellspacing, 32, "18. nazwisko, imię\n/ nazwa");
            if (numerPodmiotu == -1) DrawCells(g, "", 32);
            else if (klient.Nazwa.Length > 0) DrawCells(g, klient.Nazwa, 32);
            else DrawCells(g, klient.Imie + " " + klient.Nazwisko, 32);

            Top += cellheight + cellspacing;
            Left = lp;

            // Row two shows characters from index 32 onward in 27 cells, leaving 5 cells of width
            // for field 19 (a 3-cell label and 2 cells). A 70-character name prints characters
            // 0-31, then 32-58, and the rest is not printed.
            if (numerPodmiotu == -1) Left = DrawCells(g, "", 27);
            else
            {
                string str = klient.Nazwa;
                if (str.Length == 0) str = klient.Imie + " " + klient.Nazwisko;

                // Remove(0, 32) runs only when the text is longer than 32, because Remove throws
                // when the count exceeds the length.
                if (str.Length > 32) Left = DrawCells(g, str.Remove(0, 32), 27);
                else Left = DrawCells(g, "", 27);
            }

            Left = DrawString(g, 2, "19. obywa-\ntelstwo");
            if (numerPodmiotu == -1) DrawCells(g, "", 2);
            else DrawCells(g, klient.Obywatelstwo, 2);

            Left = left;
            Top += cellheight + cellspacing;

            // Row widths: label 20 ends at Right-33 cells, and 2 cells bring the cursor to
            // Right-31. Label 21 (count 29) is therefore 2 cells wide, and 8 cells bring the
            // cursor to Right-21. Label 22 (count 19) is again 2 cells wide, and 19 cells end at
            // Right.
            Left = DrawString(g, 33, "20. kraj");
            if (numerPodmiotu == -1) Left = DrawCells(g, "", 2);
            else Left = DrawCells(g, klient.Kraj, 2);

            Left = DrawString(g, 29, "21. kod\npocztowy");
            if (numerPodmiotu == -1) Left = DrawCells(g, "", 8);
            else Left = DrawCells(g, klient.KodPocztowy, 8);

            Left = DrawString(g, 19, "22. miej-\nscowość");
            if (numerPodmiotu == -1) DrawCells(g, "", 19);
            else DrawCells(g, klient.Miejscowosc, 19);

            Left = left;
            Top += cellheight + cellspacing;

            Left = DrawString(g, 32, "23. ulica");
            if (numerPodmiotu == -1) DrawCells(g, "", 32);
            else
            {
                string str = "";
                // The street text is "Ulica NumerDomu / NumerLokalu" when both numbers are
                // present, otherwise the numbers joined by a space. For example, street S, house
                // 5, flat 2 gives "S 5 / 2", and street S, house 5, no flat gives "S 5 ".
                if (klient.Ulica != "") str = klient.Ulica + " ";
                if (klient.NumerDomu != "" && klient.NumerLokalu != "")
                    str += klient.NumerDomu + " / " + klient.NumerLokalu;
                else str += klient.NumerDomu + " " + klient.NumerLokalu;
                DrawCells(g, str, 32);
            }

            Left = left;
            Top += cellheight + cellspacing;
            Left = DrawString(g, 33, "24. PESEL");
            if (numerPodmiotu == -1) Left = DrawCells(g, "", 11);
            else Left = DrawCells(g, klient.Pesel, 11);

            Left = DrawString(g, 21, "25.\nregon");
            if (numerPodmiotu == -1) Left = DrawCells(g, "", 9);
            else Left = DrawCells(g, klient.Regon, 9);

            Left = DrawString(g, 10, "26. nr rej.\nsądowego");
            if (numerPodmiotu == -1) DrawCells(g, "", 10);
            else DrawCells(g, klient.NumerRejestruSadowego, 10);

            Left = left;
            Top += cellheight + cellspacing;
            Left = DrawString(g, 30, "27. numer SWIFT");
            if (numerPodmiotu == -1) Left = DrawCells(g, "", 15);
            else Left = DrawCells(g, klient.NumerSwift, 15);

            Left = DrawString(g, 10, "28. NIP");
            // Hyphens are stripped so the NIP fits its 10 cells.
            if (numerPodmiotu == -1) Left = DrawCells(g, "", 10);
            else Left = DrawCells(g, klient.NIP.Replace("-", ""), 10);

            Left = left;
            Top += cellheight + cellspacing;
            // The three-line document-type label is one row plus spacing tall.
            Left = DrawString(g, cellheight + cellspacing, 30, "29. rodzaj dokumentu:DO-dowód\nosobisty PA-paszport DT-dowód\ntymczasowy KP-karta pobytu 00-inne");
            if (numerPodmiotu == -1) Left = DrawCells(g, "", 2);
            else Left = DrawCells(g, klient.RodzajDokumentuTożsamości, 2);

            Left = DrawString(g, 25, "30. seria i numer\ndokumentu");
            if (numerPodmiotu == -1) DrawCells(g, "", 25);
            else DrawCells(g, klient.NumerDokumentuTożsamości, 25);

            #endregion

            #region Informacje o podmiocie, w imieniu którego wydaje dyspozycję
            Left = left;
            Top += cellheight + cellspacing;

            KlientArchiwum pwi = null;
            // Same rules as the first party. This block has no field beside the second name row,
            // so that row uses all 32 cells, and the block ends with the street.
            if (numerPodmiotWImieniu != -1) pwi = karta.PodmiotyWImieniu[numerPodmiotWImieniu];

            DrawHeader(g, Left, Top, Width, cellheight + cellspacing, "PODMIOT, W IMIENIU KTÓREGO WYDAWANA JEST DYSPOZYCJA");
            Left = DrawString(g, 8, "31. typ podmiotu");
            if (numerPodmiotWImieniu == -1) DrawCells(g, "", 2);
            else DrawCells(g, pwi.Typ, 2);

            Left = left;
            Top += cellheight + cellspacing;

            Left = DrawString(g, 2 * cellheight + cellspacing, 32, "32. nazwisko, imię\n/ nazwa");
            lp = Left;
            if (numerPodmiotWImieniu == -1) DrawCells(g, "", 32);
            else if (pwi.Nazwa.Length > 0) DrawCells(g, pwi.Nazwa, 32);
            else DrawCells(g, pwi.Imie + " " + pwi.Nazwisko, 32);

            Top += cellheight + cellspacing;
            Left = lp;

            if (numerPodmiotWImieniu == -1) DrawCells(g, "", 32);
            else
            {
                string str = pwi.Nazwa;
                if (str.Length == 0) str = pwi.Imie + " " + pwi.Nazwisko;

                if (str.Length > 32) DrawCells(g, str.Remove(0, 32), 32);
                else DrawCells(g, "", 32);
            }

            Left = left;
            Top += cellheight + cellspacing;
            Left = DrawString(g, 33, "33. kraj");
            if (numerPodmiotWImieniu == -1) Left = DrawCells(g, "", 2);
            else Left = DrawCells(g, pwi.Kraj, 2);

            Left = DrawString(g, 29, "34. kod\npocztowy");
            if (numerPodmiotWImieniu == -1) Left = DrawCells(g, "", 8);
            else Left = DrawCells(g, pwi.KodPocztowy, 8);

            Left = DrawString(g, 19, "35. miej-\nscowość");
            if (numerPodmiotWImieniu == -1) DrawCells(g, "", 19);
            else DrawCells(g, pwi.Miejscowosc, 19);

            Left = left;
            Top += cellheight + cellspacing;

            Left = DrawString(g, 32, "36. ulica");
            if (numerPodmiotWImieniu == -1) DrawCells(g, "", 32);
            else
            {
                string str = "";
                if (pwi.Ulica != "") str = pwi.Ulica + " ";
                if (pwi.NumerDomu != "" && pwi.NumerLokalu != "")
                    str += pwi.NumerDomu + " / " + pwi.NumerLokalu;
                else str += pwi.NumerDomu + " " + pwi.NumerLokalu;
                DrawCells(g, str, 32);
            }

            #endregion

            #region Informacje o Beneficjencie
            Left = left;
            Top += cellheight + cellspacing;

            KlientArchiwum benef = null;
            // The beneficiary block repeats the layout and -1 rule of the previous block.
            if (numerBeneficjenta != -1) benef = karta.Beneficjenci[numerBeneficjenta];

            DrawHeader(g, Left, Top, Width, cellheight + cellspacing, "BENEFICJENT");
            Left = DrawString(g, 8, "37. typ podmiotu");
            if (numerBeneficjenta == -1) DrawCells(g, "", 2);
            else DrawCells(g, benef.Typ, 2);

            Left = left;
            Top += cellheight + cellspacing;

            Left = DrawString(g, 2 * cellheight + cellspacing, 32, "38. nazwisko, imię\n/ nazwa");
            lp = Left;
            if (numerBeneficjenta == -1) DrawCells(g, "", 32);
            else if (benef.Nazwa.Length > 0) DrawCells(g, benef.Nazwa, 32);
            else DrawCells(g, benef.Imie + " " + benef.Nazwisko, 32);

            Left = lp;
            Top += cellheight + cellspacing;

            if (numerBeneficjenta == -1) DrawCells(g, "", 32);
            else
            {
                string str = benef.Nazwa;
                if (str.Length == 0) str = benef.Imie + " " + benef.Nazwisko;

                if (str.Length > 32) DrawCells(g, str.Remove(0, 32), 32);
                else DrawCells(g, "", 32);
            }

            Left = left;
            Top += cellheight + cellspacing;
            Left = DrawString(g, 33, "39. kraj");
            if (numerBeneficjenta == -1) Left = DrawCells(g, "", 2);
            else Left = DrawCells(g, benef.Kraj, 2);

            Left = DrawString(g, 29, "40. kod\npocztowy");
            if (numerBeneficjenta == -1) Left = DrawCells(g, "", 8);
            else Left = DrawCells(g, benef.KodPocztowy, 8);

            Left = DrawString(g, 19, "41. miej-\nscowość");
            if (numerBeneficjenta == -1) DrawCells(g, "", 19);
            else DrawCells(g, benef.Miejscowosc, 19);

            Left = left;
            Top += cellheight + cellspacing;

            Left = DrawString(g, 32, "42. ulica");
            if (numerBeneficjenta == -1) DrawCells(g, "", 32);
            else
            {
                string str = "";
                if (benef.Ulica != "") str = benef.Ulica + " ";
                if (benef.NumerDomu != "" && benef.NumerLokalu != "")
                    str += benef.NumerDomu + " / " + benef.NumerLokalu;
                else str += benef.NumerDomu + " " + benef.NumerLokalu;
                DrawCells(g, str, 32);
            }

            #endregion

            #region Informacje o rachunkach
            Left = left;
            Top += cellheight;
            DrawHeader(g, Left, Top, Width, 13, "RACHUNKI UCZESTNICZĄCE W TRANSAKCJI");

            Left = left;
            Top += 13;
            Left = DrawString(g, 28, "43. numer rachunku źródłowego");
            lp = Left;
            // The account number spans two rows of 28 cells in the same column (lp): characters
            // 0-27, then 28-55. Anything longer is not printed.
            DrawCells(g, karta.Dane.NumerRachunkuZrodlowego, 28);
            Left = lp;
            Top += cellheight + cellspacing;

            string tekst = karta.Dane.NumerRachunkuZrodlowego;
            if (tekst.Length > 28)
                DrawCells(g, tekst.Remove(0, 28), 28);
            else DrawCells(g, "", 28);
            // A horizontal rule under the second source-account row separates it from the target
            // account.
            g.DrawLine(pen, left, Top + cellheight, right, Top + cellheight);

            Left = left;
            Top += cellheight + cellspacing;

            Left = DrawString(g, 28, "44. numer rachunku docelowego");
            lp = Left;
            DrawCells(g, karta.Dane.NumerRachunkuDocelowego, 28);
            Left = lp;
            Top += cellheight + cellspacing;

            tekst = karta.Dane.NumerRachunkuDocelowego;
            if (tekst.Length > 28)
                DrawCells(g, tekst.Remove(0, 28), 28);
            else DrawCells(g, "", 28);

            #endregion

            #region Uwagi

            Left = left;
            Top += cellheight;
            DrawHeader(g, Left, Top, Width, 13, "UWAGI");

            Left = left;
            Top += 13;
            Left = DrawString(g, 28, "45. uwagi");
            lp = Left;

            // The remarks slice is spread over 12 rows: 11 rows of 28 cells and a last row of 25,
            // which holds 333 characters. This matches the 333-character step DrukowanieKart uses
            // per page. Row k shows characters from 28*k onward.
            DrawCells(g, czescUwag, 28);

            Left = lp;
            Top += cellheight + cellspacing;
            #endregion

            #region Osoba wypełniająca kartę
            // A left column, half a cell from the margin and 8 cells wide, holds boxes for the
            // person who filled in the card. These boxes are drawn between remark rows because
            // each one takes its Top from the current row.
            g.DrawString("Dane osoby wypełniającej kartę:", StringFont, brush, new Rectangle(left + cellwidth / 2, Top, 8 * cellwidth, cellheight), GraphicObjects.TopLeft);
            g.DrawRectangle(GraphicObjects.Pen, left + cellwidth / 2, Top + cellheight / 2, 8 * cellwidth, 2 * cellheight + 3 * cellspacing + cellheight / 2 + 1);
            g.DrawString("Imię i nazwisko", StringFont, brush, new Rectangle(left + cellwidth / 2, Top + cellheight / 2, 8 * cellwidth, 2 * cellheight + 3 * cellspacing + cellheight / 2), GraphicObjects.TopCenter);
            g.DrawString(karta.Osoba.Imie + " " + karta.Osoba.Nazwisko, StringFont, brush, new Rectangle(left + cellwidth / 2, Top + cellheight / 2, 8 * cellwidth, 2 * cellheight + 3 * cellspacing + cellheight / 2 + 1), GraphicObjects.MiddleCenter);

            // Each row k tests Length <= 28*k first because Remove(0, n) throws when n exceeds the
            // length. For example, 60 characters fill rows 0-2 with 28, 28 and 4 characters and
            // leave later rows empty.
            if (czescUwag.Length <= 28)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 28), 28);

            Left = lp;
            Top += cellheight + cellspacing;

            if (czescUwag.Length <= 28 * 2)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 28 * 2), 28);

            Left = lp;
            Top += cellheight + cellspacing;

            if (czescUwag.Length <= 28 * 3)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 28 * 3), 28);

            Left = lp;
            Top += cellheight + cellspacing;

            if (czescUwag.Length <= 28 * 4)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 28 * 4), 28);

            // The position box spans three rows starting at the current row.
            g.DrawRectangle(GraphicObjects.Pen, left + cellwidth / 2, Top, 8 * cellwidth, 3 * cellheight + 2 * cellspacing);
            g.DrawString("Stanowisko", StringFont, brush, new Rectangle(left + cellwidth / 2, Top, 8 * cellwidth, 3 * cellheight + 2 * cellspacing), GraphicObjects.TopCenter);
            g.DrawString(karta.Osoba.Stanowisko, StringFont, brush, new Rectangle(left + cellwidth / 2, Top, 8 * cellwidth, 3 * cellheight + 2 * cellspacing), GraphicObjects.MiddleCenter);

            Left = lp;
            Top += cellheight + cellspacing;

            if (czescUwag.Length <= 28 * 5)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 28 * 5), 28);

            Left = lp;
            Top += cellheight + cellspacing;

            if (czescUwag.Length <= 28 * 6)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 28 * 6), 28);

            Left = lp;
            Top += cellheight + cellspacing;

            if (czescUwag.Length <= 28 * 7)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 28 * 7), 28);

            // The signature box starts cellspacing above the current row and covers five rows.
            g.DrawRectangle(GraphicObjects.Pen, left + cellwidth / 2, Top - cellspacing, 8 * cellwidth, 5 * cellheight + 5 * cellspacing);
            g.DrawString("Podpis", StringFont, brush, new Rectangle(left + cellwidth / 2, Top - cellspacing, 8 * cellwidth, 5 * cellheight + 5 * cellspacing), GraphicObjects.TopCenter);

            Left = lp;
            Top += cellheight + cellspacing;

            if (czescUwag.Length <= 28 * 8)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 28 * 8), 28);

            Left = lp;
            Top += cellheight + cellspacing;

            if (czescUwag.Length <= 28 * 9)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 28 * 9), 28);

            Left = lp;
            Top += cellheight + cellspacing;

            if (czescUwag.Length <= 28 * 10)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 28 * 10), 28);

            Left = lp;
            Top += cellheight + cellspacing;

            // The final row holds 25 cells, bringing the page capacity to 11 × 28 + 25 = 333
            // characters.
            if (czescUwag.Length <= 28 * 11)
                Left = DrawCells(g, "", 25);
            else
                DrawCells(g, czescUwag.Remove(0, 28 * 11), 25);


            //końcówka
            DrawString(g, 0, "ZAŁ. 1");

            Left = left;
            Top += cellheight + cellspacing;

            // Footer: the card id, a slash and the printed number (9 places, or empty in trial
            // mode), right-aligned across the page width.
            DrawNumber(g, Left, Top, width, 13, karta.Dane.IdKarty + "/" + numerKartyDoWyswietlenia);

            #endregion


        }

        #region Różne
        private void KartyZgromadzZaznaczone()
        {
            // The list is cleared first so it holds only the current selection: the first-column
            // text of each selected item.
            lastLP.Clear();
            for (int i = 0; i < KartyListView.Items.Count; i++)
            {
                if (KartyListView.Items[i].Selected)
                    lastLP.Add(KartyListView.Items[i].SubItems[0].Text);
            }
        }

        private void KartyPrzywrocZaznaczenie()
        {
            // Any item whose first column equals a saved entry is selected again. The current
            // selection is not cleared first, and each item is compared with every saved entry.
            // Focus moves to the list even when nothing was saved.
            if (lastLP.Count > 0)
            {
                for (int i = 0; i < KartyListView.Items.Count; i++)
                {
                    for (int j = 0; j < lastLP.Count; j++)
                    {
                        if (KartyListView.Items[i].SubItems[0].Text.Equals(lastLP[j].ToString()))
                            KartyListView.Items[i].Selected = true;
                    }
                }
            }
            KartyListView.Focus();
        }
        #endregion

        #region Blokowanie kart

        /// <summary>
        /// Używane tylko przy pierwszym drukowaniu. Próbuje nadać numery kartom, zablokować je i przy okazji uaktualnić
        /// obiekt klasy DaneKartyNotariusza
        /// </summary>
        private void ZablokujKarty()
        {
            // Requires at least one selected item whose third column parses as a date. That date
            // and the current provider id choose the numbering record, and all selected cards take
            // their numbers from this one record.
            DaneKartyNotariusza dkn = new DaneKartyNotariusza();
            dkn.Load(System.Convert.ToDateTime(KartyListView.SelectedItems[0].SubItems[2].Text), AktualnyUslugodawca.IdUslugodawcy);

            Queries queries = new Queries();
            //aktualizujemy tylko nowo dodawane do listy

            try
            {
                // Walks the selection from last to first; SelectedItems[f] and SelectedIndices[f]
                // refer to the same item.
                for (int f = KartyListView.SelectedIndices.Count - 1; f >= 0; f--)
                {
                    ListViewItem li = KartyListView.SelectedItems[f];
                    int index = KartyListView.SelectedIndices[f];

                    // Only items whose fifth column starts with a space are numbered and blocked;
                    // other items are left as they are.
                    if (li.SubItems[4].Text[0] == ' ')
                    {
                        //nadajemy numer karty
                        int nrKarty = dkn.NumerKarty;
                        // Each card takes the record's current NumerKarty. The card's page count
                        // (at least 1) is then passed to UpdateNumerKarty before the next card
                        // reads NumerKarty.
                        queries.Add("UPDATE karta_transakcji SET blok='B', numer_karty='" + nrKarty +
                                    "' WHERE id_karty='" + System.Convert.ToInt64(li.SubItems[0].Text) + "'");

                        int liczba_kart = ObliczLiczbeKart(index);
                        if (liczba_kart < 1) liczba_kart = 1;
                        dkn.UpdateNumerKarty(liczba_kart);
                    }
                }

                // All updates are sent together after the loop. Save runs only if they succeed,
                // because an exception skips it and goes to the message.
                BD.SExNonQuery(queries, 15);
                dkn.Save();
            }
            catch (Exception e)
            {
                MessageBox.Show("Wystąpił błąd przy próbie zapisu do bazy danych.\n\n" + e);
            }
            finally
            {
                // Abort runs in every case, after Save or after an error.
                dkn.Abort();
            }
        }
        #endregion

        private void DrukowanieKart()
        {
            // Nothing is printed or flagged unless the dialog returns OK and at least one card is
            // selected.
            DialogResult dr = printer.ShowDialog();
            if (dr == DialogResult.OK && KartyListView.SelectedIndices.Count > 0)
            {
                print.PrinterSettings = printer.PrinterSettings;
                // One UPDATE statement is built so every printed card is flagged at once.
                string tekstDoZapytania = "UPDATE karta_transakcji SET wydruk='Y' WHERE ";
                foreach (int i in KartyListView.SelectedIndices)
                {
                    // The card is loaded by the id in column 0. The running number starts from its
                    // stored number, and print_PrintPage advances it once per page outside trial
                    // mode.
                    karta = KartaTransakcji.Create(Convert.ToInt64(KartyListView.Items[i].SubItems[0].Text));
                    numerKartyDoWydruku = karta.Dane.NumerKarty;

                    int liczba_benef = karta.Beneficjenci.Count;
                    int liczba_podmiotow = karta.Podmioty.Count;
                    int liczba_pwi = karta.PodmiotyWImieniu.Count;

                    // Page j takes the j-th entry of each party list, or -1 when the list is
                    // shorter. With 2 beneficiaries and 1 party over 2 pages, page 1 shows
                    // beneficiary 1 and a blank party block.
                    int liczba_kart = ObliczLiczbeKart(i);
                    for (int j = 0; j < liczba_kart; j++)
                    {
                        if (j < liczba_benef) numerBeneficjenta = j;
                        else numerBeneficjenta = -1;

                        if (j < liczba_podmiotow) numerPodmiotu = j;
                        else numerPodmiotu = -1;

                        if (j < liczba_pwi) numerPodmiotWImieniu = j;
                        else numerPodmiotWImieniu = -1;

                        // Each page gets the remarks from j*333 onward and prints at most 333
                        // characters of it. 400 characters print 0-332 on page 0 and 333-399 on
                        // page 1.
                        if (karta.Dane.Uwagi.Length > j * 333) czescUwag = karta.Dane.Uwagi.Substring(j * 333);
                        else czescUwag = "";

                        // From the second page on, transaction fields are left blank.
                        if (j > 0) druga = true;

                        print.Print();
                    }
                    // Reset after each card so the next card's first page is not treated as a
                    // continuation and no stale index is used.
                    numerBeneficjenta = numerPodmiotu = numerPodmiotWImieniu = -1;
                    druga = false;

                    tekstDoZapytania += "id_karty='" + Convert.ToInt64(KartyListView.Items[i].SubItems[0].Text) + "' OR ";
                }
                // Strips the trailing " OR ". Ids 7 and 9 give "... WHERE id_karty='7' OR
                // id_karty='9'".
                tekstDoZapytania = tekstDoZapytania.Substring(0, tekstDoZapytania.Length - 4);
                try
                {
                    // A single statement flags all cards, so on failure none is flagged even
                    // though every page has already been sent to the printer.
                    BD.SExNonQuery(tekstDoZapytania);
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Wystąpił błąd zapisu do bazy danych. " +
                                    "Żadna z drukowanych kart nie została oznaczona jako wydrukowana.\n\n" + exc,
                                    "Błąd zapisu do bazy danych",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
        }
    }
}
