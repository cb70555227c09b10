/*
 * Prints the SD-2 declaration by drawing field values as text onto a scanned background image. The
 * constructor sets the layout (box spacing, the shared left edge, the top of each form section and
 * the sub-row step), fills in default amounts and the declaration flag, and then loads the
 * background bitmap from an embedded resource. WpiszDane takes the Graphics it is given and reads
 * the page width and height from its clip bounds. It then draws each section in turn, top to
 * bottom, multiplying each fractional position by those sizes. The stream, bitmap, font and brush
 * it uses are fields inherited from Formularz.
 */
using System;
using System.Drawing;

namespace FENLETEC.Repertorium.Formularze
{
    /// <summary>
    /// Plugin do drukowania formularza "SD-2(6)"
    /// ostatnio zaaktualizowany na wersję 2011.01
    /// </summary>
    public class DeklaracjaSD : Formularz
    {
        #region Pola
        /// <summary>
        /// NIP
        /// </summary>
        public string NIP;
        /// <summary>
        /// okres rozliczeniowy: od
        /// </summary>
        public string dataOd;
        /// <summary>
        /// okres rozliczeniowy: do
        /// </summary>
        public string dataDo;

        /// <summary>
        /// Urzond skarbowy
        /// </summary>
        public string UrzadSkarbowy;

        /// <summary>
        /// dzień miesiąc rok ur
        /// </summary>
        public string dataUrodzenia;
        /// <summary>
        /// PESEL
        /// </summary>
        public string pesel;

        #region zamieszkanie
        /// <summary>
        /// Residence address parts, drawn in three sub-rows starting at wy[4]. Voivodeship and
        /// county go on the first row. Municipality, street, house and flat numbers go on the
        /// second. Town, postal code and post office go on the third.
        /// </summary>
        public string wojewodztwoZamieszkania;
        public string powiatZamieszkania;
        public string gminaZamieszkania;
        public string ulicaZamieszkania;
        public string nrDomuZamieszkania;
        public string nrLokaluZamieszkania;
        public string miejcowoscZamieszkania;
        public string kodPocztowyZamieszkania;
        public string pocztaZamieszkania;
        #endregion

        #region kancelaria
        /// <summary>
        /// Office address parts, drawn with the same x positions and sub-row order as the residence
        /// address, but starting at wy[5].
        /// </summary>
        public string wojewodztwoKancelarii;
        public string powiatKancelarii;
        public string gminaKancelarii;
        public string ulicaKancelarii;
        public string nrDomuKancelarii;
        public string nrLokaluKancelarii;
        public string miejcowoscKancelarii;
        public string kodPocztowyKancelarii;
        public string pocztaKancelarii;
        #endregion

        /// <summary>
        /// Kwota od sprzedazy nieruchomosci
        /// </summary>
        public string kwotaPodatku;

        /// <summary>
        /// Dane osoby składającej deklarację
        /// </summary>
        public string imie;
        /// <summary>
        /// Both the last name and the first name are drawn twice: once in section 3 and once in the
        /// signature rows.
        /// </summary>
        public string nazwisko;
        /// <summary>
        /// Digits only, in ddMMyyyy order. Only the first eight characters are drawn, one per box.
        /// </summary>
        public string dataWypelnieniaDeklaracji;

        /// <summary>
        /// The length of KwotaPodatku decides whether all three summary amounts are drawn. With the
        /// default "0", none of them print.
        /// </summary>
        public string KwotaPodatku;
        public string KwotaPotracona;
        public string KwotaDoWplaty;

        /// <summary>
        /// deklaracja/korekta
        /// false - korekta
        /// </summary>
        public bool Deklaracja;

        /// <summary>
        /// odstep pomiedzy kratkami
        /// </summary>
        private float odstep;

        /// <summary>
        /// wspolrzednaaaaaaaaaaaaaaaaaaaaaa x
        /// </summary>
        private float lx;

        /// <summary>
        /// tablica wspolzednych y pol
        /// </summary>
        private float[] wy;

        /// <summary>
        /// odstep w drugim wierszu
        /// </summary>
        private float oy;

        #endregion

        #region konstruktor
        /// <summary>
        /// Same layout scheme as the PCC form, but every section starts lower on the SD-2
        /// background.
        /// </summary>
        public DeklaracjaSD()
        {
            //zmienne
            odstep = 0.025f;
            // lx is the left edge shared by most text fields. oy is the step between sub-rows
            // within one section, as a fraction of page height.
            lx = 0.089f;
            oy = 0.029f;
            // The top of each form section as a fraction of page height. WpiszDane reads indexes 0
            // to 7. For example, the third residence row lands at 0.397 + 2 × 0.029 = 0.455 of the
            // height.
            wy = new float[8];
            wy[0] = 0.055f;
            wy[1] = 0.141f;
            wy[2] = 0.255f;
            wy[3] = 0.340f;
            wy[4] = 0.397f;
            wy[5] = 0.511f;
            wy[6] = 0.625f;
            wy[7] = 0.739f;

            //inicjalizacja
            KwotaPodatku = KwotaPotracona = KwotaDoWplaty = "0";
            // True ticks the declaration box at 0.645 of the width. False ticks the correction box
            // at 0.806.
            Deklaracja = true;

            //wgranie bitmap
            WgrajBitmape();
        }
        #endregion

        #region Wgrywanie bitmap
        /// <summary>
        /// wgrywa bitmapę tła formularza do bitmapa
        /// </summary>
        public void WgrajBitmape()
        {
            // The SD-2 background resource. If the name does not match, the page prints with no
            // background.
            strumien = a.GetManifestResourceStream("Repertorium.Formularze.sd2grayscale.jpg");

            // A missing or misnamed resource gives a null stream, so bitmapa is left unset and the
            // page prints with no background.
            if (strumien != null)
            {
                // Copying into a new Bitmap lets the stream be closed. An Image read by
                // Image.FromStream depends on its stream staying open.
                using (Image obraz = Image.FromStream(strumien)) { bitmapa = new Bitmap(obraz); }
                strumien.Close();
                // Clearing the field keeps later code from reaching the closed stream.
                strumien = null;
            }



        }

        #endregion

        #region Wpisanie danych
        public override void WpiszDane(Graphics grafika)
        {
            // Every position below is a fraction multiplied by these sizes, so the layout scales
            // with the page.
            float height = grafika.ClipBounds.Height;
            float width = grafika.ClipBounds.Width;

            // Reused as the count of boxes to fill for each boxed field.
            int dlugosc;

            #region NIP
            //==========================================
            //NIP
            //zakładam, testuje sie wejscie w forach
            string tempNip = NIP.Replace("-", "").Replace(" ", "");
            // The NIP is limited to ten boxes, starting further left than on the PCC form.
            dlugosc = (tempNip.Length > 10) ? 10 : tempNip.Length;
            // Each NIP digit is drawn 0.025 of the width to the right of the one before. For
            // "1234567890", the first digit sits at 0.105 of the width and the tenth at 0.105 + 9
            // × 0.025 = 0.33.
            for (int i = 0; i < dlugosc; ++i)
            {
                grafika.DrawString(tempNip.Substring(i, 1), czcionka, pedzel, (0.105f+i*odstep) * width, wy[0] * height);
            }
            #endregion

            #region okres rozliczeniowy
            //==========================================
            //okres 8 krat
            dlugosc = (dataOd.Length > 8) ? 8 : dataOd.Length;
            //pierwsze dwie
            for (int i = 0; (i < 2) && (i < dlugosc); ++i)
            {
                // Dates fill eight boxes in groups of 2, 2 and 4, and each group starts at its own
                // x. For example, "31012011" is drawn as 31 at 0.229, 01 at 0.288 and 2011 at
                // 0.348 of the width. A shorter string fills only the leading boxes, and an empty
                // one prints nothing.
                grafika.DrawString(dataOd.Substring(i, 1), czcionka, pedzel, (0.229f+i*odstep) * width, wy[1] * height);
            }
            //kolejne dwie
            for (int i = 2; (i < 4) && (i < dlugosc); ++i)
            {
                grafika.DrawString(dataOd.Substring(i, 1), czcionka, pedzel, (0.288f+(i-2)*odstep) * width, wy[1] * height);
            }
            //kolejne
            for (int i = 4; i < dlugosc; ++i)
            {
                grafika.DrawString(dataOd.Substring(i, 1), czcionka, pedzel, (0.348f+(i-4)*odstep ) * width, wy[1] * height);
            }

            // The end date uses the same 2-2-4 grouping on the same row, with its groups starting
            // at 0.52, 0.58 and 0.639 of the width.
            dlugosc = (dataDo.Length > 8) ? 8 : dataDo.Length;
            //pierwsze dwie
            for (int i = 0; (i < 2) && (i < dlugosc); ++i)
            {
                grafika.DrawString(dataDo.Substring(i, 1), czcionka, pedzel, (0.52f+i*odstep) * width, wy[1] * height);
            }
            //kolejne dwie
            for (int i = 2; (i < 4) && (i < dlugosc); ++i)
            {
                grafika.DrawString(dataDo.Substring(i, 1), czcionka, pedzel, (0.58f+(i-2)*odstep) * width, wy[1] * height);
            }
            //kolejne
            for (int i = 4; i < dlugosc; ++i)
            {
                grafika.DrawString(dataDo.Substring(i, 1), czcionka, pedzel, (0.639f+(i-4)*odstep) * width, wy[1] * height);
            }
            #endregion

            #region Urząd skarbowy
            //Urzad skarbowy
            int temp = (int)grafika.MeasureString(UrzadSkarbowy, czcionka).Width;
            // This uses the same 460 threshold and 5980/width shrink as on the PCC form.
            if (temp > 460)
            {
                // The measured width is truncated to an int, and the font size is computed by
                // integer division. Because temp is above 460 here, the size is at most 5980 / 461
                // = 12. A width of 500 gives 11.
                grafika.DrawString(UrzadSkarbowy, new Font(czcionka.FontFamily, 5980 / temp), pedzel, lx * width, wy[2] * height);
            }
            else
            {
                grafika.DrawString(UrzadSkarbowy, czcionka, pedzel, lx * width, wy[2] * height);
            }

            // Only one of the two boxes receives an "x".
            if (Deklaracja)
            {
                // The checkbox "x" is raised by 0.001 of the page height, rather than by a fixed 2
                // units as on the PCC form.
                grafika.DrawString("x", czcionka, pedzel, 0.645f * width, (wy[2] - 0.001f) * height);
            }
            else
            {
                grafika.DrawString("x", czcionka, pedzel, 0.806f * width, (wy[2] - 0.001f) * height);
            }
            #endregion

            #region p.3
            //p3.
            grafika.DrawString(nazwisko, czcionka, pedzel, lx * width, wy[3] * height);
            // Unlike the last name, which uses lx, the first name has its own fixed x of 0.44 of
            // the width.
            grafika.DrawString(imie, czcionka, pedzel, 0.44f * width, wy[3] * height);
            //data ur.
            dlugosc = (dataUrodzenia.Length > 8) ? 8 : dataUrodzenia.Length;
            //pierwsze dwie
            for (int i = 0; (i < 2) && (i < dlugosc); ++i)
            {
                // The birth date is not checked for null, so it must be set before printing or
                // reading its Length throws. It uses the same 2-2-4 boxes, starting at 0.731,
                // 0.784 and 0.839 of the width.
                grafika.DrawString(dataUrodzenia.Substring(i, 1), czcionka, pedzel, (0.731f+i*odstep) * width, wy[3] * height);
            }
            //kolejne dwie
            for (int i = 2; (i < 4) && (i < dlugosc); ++i)
            {
                grafika.DrawString(dataUrodzenia.Substring(i, 1), czcionka, pedzel, (0.784f+(i-2)*odstep) * width, wy[3] * height);
            }
            //kolejne
            for (int i = 4; i < dlugosc; ++i)
            {
                grafika.DrawString(dataUrodzenia.Substring(i, 1), czcionka, pedzel, (0.839f+(i-4)*odstep) * width, wy[3] * height);
            }
            #endregion

            #region Miejsce zamieszkania
            //zamieszkanie
            grafika.DrawString(wojewodztwoZamieszkania, czcionka, pedzel, lx * width, wy[4] * height);
            grafika.DrawString(powiatZamieszkania, czcionka, pedzel, 0.526f * width, wy[4] * height);
            // The municipality is cut to 13 characters to fit its box.
            grafika.DrawString((gminaZamieszkania.Length > 13) ? gminaZamieszkania.Substring(0, 13) : gminaZamieszkania, czcionka, pedzel, lx * width, (wy[4]+oy) * height);
            grafika.DrawString(ulicaZamieszkania, czcionka, pedzel, 0.32f * width, (wy[4] + oy) * height);
            grafika.DrawString(nrDomuZamieszkania, czcionka, pedzel, 0.768f * width, (wy[4] + oy) * height);
            grafika.DrawString(nrLokaluZamieszkania, czcionka, pedzel, 0.863f * width, (wy[4] + oy) * height);
            // The third sub-row sits at wy[4] + 2 × oy.
            grafika.DrawString(miejcowoscZamieszkania, czcionka, pedzel, lx * width, (wy[4]+2*oy) * height);
            grafika.DrawString(kodPocztowyZamieszkania, czcionka, pedzel, 0.464f * width, (wy[4] + 2 * oy) * height);
            grafika.DrawString(pocztaZamieszkania, czcionka, pedzel, 0.61f * width, (wy[4] + 2*oy) * height);
            #endregion

            #region Miejsce prowadzenia Kancelarii
            //kancelaria
            grafika.DrawString(wojewodztwoKancelarii, czcionka, pedzel, lx * width, wy[5] * height);
            // The x positions match the residence block, so only the row offset from wy[5]
            // differs.
            grafika.DrawString(powiatKancelarii, czcionka, pedzel, 0.526f * width, wy[5] * height);
            grafika.DrawString((gminaKancelarii.Length > 13) ? gminaKancelarii.Substring(0, 13) : gminaKancelarii, czcionka, pedzel, lx * width, (wy[5] + oy) * height);
            grafika.DrawString(ulicaKancelarii, czcionka, pedzel, 0.32f * width, (wy[5] + oy) * height);
            grafika.DrawString(nrDomuKancelarii, czcionka, pedzel, 0.768f * width, (wy[5] + oy) * height);
            grafika.DrawString(nrLokaluKancelarii, czcionka, pedzel, 0.863f * width, (wy[5] + oy) * height);
            grafika.DrawString(miejcowoscKancelarii, czcionka, pedzel, lx * width, (wy[5] + 2 * oy) * height);
            grafika.DrawString(kodPocztowyKancelarii, czcionka, pedzel, 0.464f * width, (wy[5] + 2 * oy) * height);
            grafika.DrawString(pocztaKancelarii, czcionka, pedzel, 0.61f * width, (wy[5] + 2 * oy) * height);
            #endregion

            #region Podsumowanie
            //podsumowanie

            if (KwotaPodatku.Length > 3)
            {
                // Far alignment right-aligns each amount inside a rectangle from 0.8 to 0.935 of
                // the width, so the amounts line up on the right edge.
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Far;
                // The three amounts go on rows at wy[6], wy[6] + oy and wy[6] + 2 × oy, which are
                // 0.625, 0.654 and 0.683 of the height.
                grafika.DrawString(KwotaPodatku.Substring(0, KwotaPodatku.Length), czcionka, pedzel, new RectangleF(0.8f * width, wy[6] * height, 0.135f * width, 0.1f * height), sf);
                grafika.DrawString(KwotaPotracona.Substring(0, KwotaPotracona.Length), czcionka, pedzel, new RectangleF(0.8f * width, (wy[6] + oy) * height, 0.135f * width, 0.1f * height), sf);
                grafika.DrawString(KwotaDoWplaty.Substring(0, KwotaDoWplaty.Length), czcionka, pedzel, new RectangleF(0.8f * width, (wy[6] + 2 * oy) * height, 0.135f * width, 0.1f * height), sf);
            }
            #endregion

            #region Podpisy
            //podpisy
            grafika.DrawString(imie, czcionka, pedzel, lx * width, (wy[7]) * height);
            // The signature names sit on the wy[7] row itself, and the filing date goes one
            // sub-row lower, at 0.768 of the height.
            grafika.DrawString(nazwisko, czcionka, pedzel, 0.429f * width, (wy[7]) * height);

            // The filing date uses the same 2-2-4 box layout, with its groups starting at 0.143,
            // 0.202 and 0.262 of the width.
            dlugosc = (dataWypelnieniaDeklaracji.Length > 8) ? 8 : dataWypelnieniaDeklaracji.Length;
            //pierwsze dwie
            for (int i = 0; (i < 2) && (i < dlugosc); ++i)
            {
                grafika.DrawString(dataWypelnieniaDeklaracji.Substring(i, 1), czcionka, pedzel, (0.143f+i*odstep) * width, (wy[7]+oy) * height);
            }
            //kolejne dwie
            for (int i = 2; (i < 4) && (i < dlugosc); ++i)
            {
                grafika.DrawString(dataWypelnieniaDeklaracji.Substring(i, 1), czcionka, pedzel, (0.202f+(i-2)*odstep ) * width, (wy[7]+oy) * height);
            }
            //kolejne
            for (int i = 4; i < dlugosc; ++i)
            {
                grafika.DrawString(dataWypelnieniaDeklaracji.Substring(i, 1), czcionka, pedzel, (0.262f+(i-4)*odstep) * width, (wy[7]+oy) * height);
            }
            #endregion
	
        }
        #endregion
    }
}
