/*
 * Prints a text-only certificate: place and date, office name, card number, title, description, a
 * period line, an amount line and a closing statement. The caller sets the public fields, and the
 * base Formularz print handler then calls WpiszDane. No background bitmap is loaded here, so only
 * this text is drawn. Each section replaces the shared font and may change the shared StringFormat
 * alignment, which later sections inherit.
 */
using System;
using System.Drawing;

namespace FENLETEC.Repertorium.Formularze
{
    /// <summary>
    /// Plugin do drukowania formularza Uproszczenia Egzekucji Sadowej
    /// Zaktualizowany na wersje 2011.01.08
    /// </summary>
    public class DeklaracjaUG : Formularz
    {
        /// <summary>
        /// Zmienne dialogowe
        /// </summary>
        public UGDialogForm dialogUG;

        /// <summary>
        /// Zmienne pomocnicze
        /// </summary>
        string tempString;

        /// <summary>
        /// Zmienne formatu
        /// </summary>
        StringFormat sf;

        /// <summary>
        /// Zmienne czcionek
        /// </summary>
        Font font;

        #region zmienne danych

        public string miejscowosc;
        public string data;
        public string nrKartyKontrolnej;
        /// <summary>
        /// These keep DateTime's default value unless the caller sets them, and that value is what
        /// the period line then prints.
        /// </summary>
        public DateTime dataOd;
        public DateTime dataDo;
        public string kwota;
        public string urzad;
        public string tytul;
        public string opis;
        public string oswiadczenie;
        #endregion
        #region konstruktor
        public DeklaracjaUG()
        {
            dataOd = new DateTime();
            dataDo = new DateTime();

            //inicjalizacja zmiennych
            sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
        }
        #endregion
        #region drukowanie
        public override void WpiszDane(Graphics grafika)
        {
            // Positions are fractions of the visible clip, which the base handler has set to the
            // page bounds.
            float height = grafika.VisibleClipBounds.Height;
            float width = grafika.VisibleClipBounds.Width;

            #region Miejscowosc i data
            font = new Font("Times New Roman", 14, FontStyle.Bold);
            // Reset on every call because the previous call ends with the alignment at Near.
            sf.Alignment = StringAlignment.Far;
            // Place and date are joined by two spaces and right-aligned in a box spanning 0.1 to
            // 0.9 of width.
            tempString = miejscowosc + "  ";
            tempString += data;
            grafika.DrawString(tempString, font, pedzel, new RectangleF(0.1f * width, 0.1f * height, 0.8f * width, 0.1f * height), sf);
            #endregion

            #region Urzad
            font = new Font("Times New Roman", 16, FontStyle.Bold);
            // Center stays in effect for the office, title and description boxes; the card number
            // uses the point overload, which takes no format.
            sf.Alignment = StringAlignment.Center;
            grafika.DrawString(urzad, font, pedzel, new RectangleF(0.1f * width, 0.2f * height, 0.8f * width, 0.1f * height), sf);
            #endregion
            #region Nr karty
            font = new Font("Times New Roman", 14);
            grafika.DrawString(nrKartyKontrolnej, font, pedzel, 0.6f * width, 0.23f * height);
            #endregion
            #region Tytul
            font = new Font("Times New Roman", 20, FontStyle.Bold);
            grafika.DrawString(tytul, font, pedzel, new RectangleF(0.1f * width, 0.3f * height, 0.8f * width, 0.1f * height), sf);

            #endregion
            #region opis
            font = new Font("Times New Roman", 14);
            grafika.DrawString(opis, font, pedzel, new RectangleF(0.1f * width, 0.33f * height, 0.8f * width, 0.1f * height), sf);
            tempString = "Za okres od dnia   ";
            // "/" in the format stands for the current culture's date separator, so the printed
            // separator depends on culture.
            tempString += dataOd.ToString("dd/MM/yyy");
            tempString += "   do dnia   ";
            tempString += dataDo.ToString("dd/MM/yyy");

            // The period and amount lines use point overloads, so both start at 0.1 of width
            // whatever sf holds.
            grafika.DrawString(tempString, font, pedzel, 0.1f * width, 0.4f * height);
            tempString = "pobrano tytułem opłaty skarbowej kwotę   ";
            tempString += kwota;
            tempString += " zł";
            grafika.DrawString(tempString, font, pedzel, 0.1f * width, 0.43f * height);
            #endregion
            #region Oświadczenie
            // Near left-aligns the statement, which wraps within a box 0.8 of width wide and 0.1
            // of height tall.
            sf.Alignment = StringAlignment.Near;
            grafika.DrawString(oswiadczenie, font, pedzel, new RectangleF(0.1f * width, 0.5f * height, 0.8f * width, 0.1f * height), sf);
            #endregion

        }
        #endregion
    }
}
