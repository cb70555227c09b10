/*
 * Fills in a PCC tax declaration form by drawing field values over a scanned image of the printed
 * form. The constructor sets layout constants and loads the background through WgrajBitmape. The
 * base Formularz print handler draws that bitmap and then calls WpiszDane with the page graphics.
 * Every position is a fraction of the clip width or height, so the layout scales with the page.
 * Boxed fields such as the tax number and the dates are drawn one character per box. The public
 * string fields must be filled before printing, and most must be non-null because their Length is
 * read.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Formularze
{
    public class DeklaracjaPCC : Formularz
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
        public string DataUrodzenia;
        /// <summary>
        /// nazwisko i imie, data ur
        /// </summary>
        public string nazwiskoImieDataUrodzenia;
        /// <summary>
        /// imie ojca  imie matki
        /// </summary>
        public string imieOjcaMatki;
        /// <summary>
        /// pesel
        /// </summary>
        public string pesel;

        #region zamieszkanie
        /// <summary>
        /// Residence fields are drawn as given except the municipality, which is cut to 13
        /// characters.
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
        /// Office fields mirror the residence fields and use the same positions, only anchored at a
        /// different section row.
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
        /// The four amounts are drawn only when KwotaPodatku is non-empty; the constructor sets all
        /// of them to "0", so they print by default.
        /// </summary>
        public string KwotaPodatku;
        public string KwotaOsSKap;
        public string KwotaPotracona;
        public string KwotaDoWplaty;

        /// <summary>
        /// deklaracja/korekta
        /// false - korekta
        /// </summary>
        public bool Deklaracja;
        #region p.4
        /// <summary>
        /// imie and nazwisko are drawn twice, in section 3 with the surname first and in the
        /// signature block with the first name first; dataWypelnieniaDeklaracji must not be null
        /// because its Length is read.
        /// </summary>
        public string imie;	
        public string nazwisko;	
        public string dataWypelnieniaDeklaracji;	
        #endregion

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

        #region Konstruktor
        /// <summary>
        /// The base Formularz constructor runs first, so the assembly reference a, the font and the
        /// brush already exist when WgrajBitmape reads the resource.
        /// </summary>
        public DeklaracjaPCC()
        {
            //zmienne
            odstep = 0.025f;
            // lx is the common left margin of text rows, oy the vertical step between sub-rows of
            // a section, and odstep the horizontal step between character boxes, all as fractions
            // of page size.
            lx = 0.089f;
            oy = 0.029f;
            // wy holds the top of each form section as a fraction of page height, indexed 0 to 7
            // in this order: NIP, period, tax office, personal data, residence, office address,
            // amounts and signatures.
            wy = new float[8];
            wy[0] = 0.055f;
            wy[1] = 0.112f;
            wy[2] = 0.227f;
            wy[3] = 0.313f;
            wy[4] = 0.368f;
            wy[5] = 0.483f;
            wy[6] = 0.594f;
            wy[7] = 0.710f;

            //inicjalizacja
            KwotaOsSKap = KwotaPodatku = KwotaPotracona = KwotaDoWplaty = "0";
            // A declaration is the default; setting this to false marks the correction box
            // instead.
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
            // GetManifestResourceStream returns null when no resource with this name is embedded;
            // bitmapa then stays null and the base print handler skips the background, so only the
            // data is printed.
            strumien = a.GetManifestResourceStream("Repertorium.Formularze.pcc2grayscale.jpg");

            if (strumien != null)
            {
                // The image is copied into a new bitmap, so the stream can be closed right after
                // loading.
                using (Image obraz = Image.FromStream(strumien))
                {
                    bitmapa = new Bitmap(obraz);
                }
                strumien.Close();
                // Clearing the shared field leaves no closed stream behind for a later load.
                strumien = null;
            }
        }
        #endregion

        #region Wpisanie danych
        /// <summary>
        /// wpisuje dane do grafiki
        /// </summary>
        /// <param name="grafika"></param>
        public override void WpiszDane(Graphics grafika)
        {
            // The base print handler clips to the page bounds before calling this method, so these
            // values are the page size and every fractional position is relative to the whole
            // page.
            float height = grafika.ClipBounds.Height;
            float width = grafika.ClipBounds.Width;

            // Reused as the capped character count for each boxed field in turn.
            int dlugosc;

            #region NIP i okres rozliczeniowy
            //==========================================
            //NIP
            //zakładam, testuje sie wejscie w forach
            string tempNip = NIP.Replace("-", "").Replace(" ", "");
            // NIP must be non-null; hyphens and spaces are stripped and at most ten characters are
            // drawn. For example, "123-456-78-90" becomes "1234567890", with character i at x =
            // (0.134 + 0.025·i)·width, so the last one lands at 0.359·width.
            dlugosc = (tempNip.Length > 10) ? 10 : tempNip.Length;
            for (int i = 0; i < dlugosc; ++i)
            {
                grafika.DrawString(tempNip.Substring(i, 1), czcionka, pedzel, (0.134f+i*odstep)*width , wy[0] * height);
            }

            //okres 8 krat
            dlugosc = (dataOd.Length > 8) ? 8 : dataOd.Length;
            //pierwsze dwie
            for (int i = 0; (i < 2) && (i < dlugosc); ++i)
            {
                // Dates fill eight boxes in three groups: characters 0–1 start at 0.229,
                // characters 2–3 at 0.288 and characters 4–7 at 0.348 of width. For example,
                // "01022011" puts "01", "02" and "2011" in the three groups. A shorter string
                // fills only the first boxes, and anything past eight characters is dropped.
                grafika.DrawString(dataOd.Substring(i, 1), czcionka, pedzel, (0.229f+i*odstep)*width, wy[1] * height);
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

            // The end date uses the same 2+2+4 split, with its groups starting at 0.52, 0.577 and
            // 0.635 of width.
            dlugosc = (dataDo.Length > 8) ? 8 : dataDo.Length;
            //pierwsze dwie
            for (int i = 0; (i < 2) && (i < dlugosc); ++i)
            {
                grafika.DrawString(dataDo.Substring(i, 1), czcionka, pedzel, (0.52f + i*odstep ) * width, wy[1] * height);
            }
            //kolejne dwie
            for (int i = 2; (i < 4) && (i < dlugosc); ++i)
            {
                grafika.DrawString(dataDo.Substring(i, 1), czcionka, pedzel, (0.577f+(i-2)*odstep) * width, wy[1] * height);
            }
            //kolejne
            for (int i = 4; i < dlugosc; ++i)
            {
                grafika.DrawString(dataDo.Substring(i, 1), czcionka, pedzel, (0.635f+(i-4)*odstep) * width, wy[1] * height);
            }
            #endregion

            #region Urząd skarbowy
            //Urzad skarbowy
            int temp = (int)grafika.MeasureString(UrzadSkarbowy, czcionka).Width;
            // A name measured wider than 460 units is redrawn with font size 5980 / width, using
            // integer division. Since 5980 / 460 is 13, the base font size, the text shrinks to
            // about 460 units wide; a width of 598, for example, gives size 10.
            if (temp > 460)
            {
                grafika.DrawString(UrzadSkarbowy, new Font(czcionka.FontFamily, 5980 / temp), pedzel, lx * width, wy[2] * height);
            }
            else
            {
                grafika.DrawString(UrzadSkarbowy, czcionka, pedzel, lx * width, wy[2] * height);
            }

            // The "x" goes in the box at 0.641 of width for a declaration or at 0.799 for a
            // correction, raised 2 units above the section row.
            if (Deklaracja)
            {
            grafika.DrawString("x", czcionka, pedzel, 0.641f * width, wy[2]*height-2);
            }
            else
            {
                grafika.DrawString("x", czcionka, pedzel, 0.799f * width, wy[2] * height-2);
            }
            #endregion

            #region p.3
            //p3.
            grafika.DrawString(nazwisko, czcionka, pedzel, lx * width, wy[3] * height );
            // The first name sits a fixed 287 units right of the surname's left edge rather than
            // at a page fraction, so this gap does not scale with the page.
            grafika.DrawString(imie, czcionka, pedzel, (lx*width + 287), wy[3] * height);
            //data ur.
            if (DataUrodzenia != null)
            {
                // The birth date is optional: null skips all its boxes. Otherwise it uses the same
                // 2+2+4 split, with groups starting at 0.726, 0.779 and 0.834 of width.
                dlugosc = (DataUrodzenia.Length > 8) ? 8 : DataUrodzenia.Length;
                //pierwsze dwie
                for (int i = 0; (i < 2) && (i < dlugosc); ++i)
                {
                    grafika.DrawString(DataUrodzenia.Substring(i, 1), czcionka, pedzel, (0.726f+i*odstep) * width, wy[3] * height);
                }
                //kolejne dwie
                for (int i = 2; (i < 4) && (i < dlugosc); ++i)
                {
                    grafika.DrawString(DataUrodzenia.Substring(i, 1), czcionka, pedzel, (0.779f+(i-2)*odstep) * width, wy[3] * height);
                }
                //kolejne
                for (int i = 4; i < dlugosc; ++i)
                {
                    grafika.DrawString(DataUrodzenia.Substring(i, 1), czcionka, pedzel, (0.834f+(i-4)*odstep) * width, wy[3] * height);
                }
            }
            #endregion

            #region Miejsce zamieszkania
            //zamieszkanie
            grafika.DrawString(wojewodztwoZamieszkania, czcionka, pedzel, lx * width, wy[4] * height);
            // Residence occupies three sub-rows oy apart. The first holds province and county; the
            // second holds municipality, street, house number and flat number; the third holds
            // town, postal code and post office.
            grafika.DrawString(powiatZamieszkania, czcionka, pedzel, 0.526f * width, wy[4] * height);
            // Only the first 13 characters of the municipality are drawn, and it must not be null.
            grafika.DrawString((gminaZamieszkania.Length > 13) ? gminaZamieszkania.Substring(0, 13) : gminaZamieszkania, czcionka, pedzel, lx * width, (wy[4]+oy) * height);
            grafika.DrawString(ulicaZamieszkania, czcionka, pedzel, 0.32f * width, (wy[4] + oy) * height);
            grafika.DrawString(nrDomuZamieszkania, czcionka, pedzel, 0.768f * width, (wy[4] + oy) * height);
            grafika.DrawString(nrLokaluZamieszkania, czcionka, pedzel, 0.863f * width, (wy[4] + oy) * height);
            grafika.DrawString(miejcowoscZamieszkania, czcionka, pedzel, lx * width, (wy[4] + 2*oy) * height);
            grafika.DrawString(kodPocztowyZamieszkania, czcionka, pedzel, 0.464f * width, (wy[4] + 2*oy) * height);
            grafika.DrawString(pocztaZamieszkania, czcionka, pedzel, 0.61f * width, (wy[4] + 2*oy) * height);
            #endregion

            #region Miejsce prowadzenia Kancelarii
            //kancelaria
            grafika.DrawString(wojewodztwoKancelarii, czcionka, pedzel, lx * width, wy[5] * height);
            grafika.DrawString(powiatKancelarii, czcionka, pedzel, 0.526f * width, wy[5] * height);
            // Same 13-character cut as for the residence municipality.
            grafika.DrawString((gminaKancelarii.Length > 13) ? gminaKancelarii.Substring(0, 13) : gminaKancelarii, czcionka, pedzel, lx * width, (wy[5] + oy) * height);
            grafika.DrawString(ulicaKancelarii, czcionka, pedzel, 0.32f * width, (wy[5] + oy) * height);
            grafika.DrawString(nrDomuKancelarii, czcionka, pedzel, 0.768f * width, (wy[5] + oy) * height);
            grafika.DrawString(nrLokaluKancelarii, czcionka, pedzel, 0.863f * width, (wy[5] + oy) * height);
            grafika.DrawString(miejcowoscKancelarii, czcionka, pedzel, lx * width, (wy[5] + 2*oy) * height);
            grafika.DrawString(kodPocztowyKancelarii, czcionka, pedzel, 0.464f * width, (wy[5] + 2*oy) * height);
            grafika.DrawString(pocztaKancelarii, czcionka, pedzel, 0.61f * width, (wy[5] + 2*oy) * height);
            #endregion
			
            #region Podsumowanie
            //podsumowanie

            if (KwotaPodatku.Length > 0)
            {
                // Each amount goes in a rectangle spanning 0.8 to 0.935 of width, right-aligned by
                // StringAlignment.Far so the last digits line up. Rows are oy apart.
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Far;
                // Substring(0, Length) yields the whole string; all four amounts must be non-null
                // once KwotaPodatku is non-empty.
                grafika.DrawString(KwotaPodatku.Substring(0, KwotaPodatku.Length), czcionka, pedzel, new RectangleF(0.8f * width, wy[6] * height, 0.135f * width, 0.1f * height), sf);
                grafika.DrawString(KwotaOsSKap.Substring(0, KwotaOsSKap.Length), czcionka, pedzel, new RectangleF(0.8f * width, (wy[6] + oy) * height, 0.135f * width, 0.1f * height), sf);
                grafika.DrawString(KwotaPotracona.Substring(0, KwotaPotracona.Length), czcionka, pedzel, new RectangleF(0.8f * width, (wy[6] + 2 * oy) * height, 0.135f * width, 0.1f * height), sf);
                grafika.DrawString(KwotaDoWplaty.Substring(0, KwotaDoWplaty.Length), czcionka, pedzel, new RectangleF(0.8f * width, (wy[6]+3*oy) * height, 0.135f * width, 0.1f * height), sf);
            }
            #endregion

            #region Podpisy
            //podpisy
            grafika.DrawString(imie, czcionka, pedzel, lx * width, (wy[7]+oy) * height);
            // The names sit one oy below wy[7], and the fill-in date a further oy below.
            grafika.DrawString(nazwisko, czcionka, pedzel, 0.429f * width, (wy[7]+oy) * height);

            // The fill-in date uses the same 2+2+4 split, with groups starting at 0.145, 0.204 and
            // 0.264 of width.
            dlugosc = (dataWypelnieniaDeklaracji.Length > 8) ? 8 : dataWypelnieniaDeklaracji.Length;
            //pierwsze dwie
            for (int i = 0; (i < 2) && (i < dlugosc); ++i)
            {
                grafika.DrawString(dataWypelnieniaDeklaracji.Substring(i, 1), czcionka, pedzel, (0.145f+i*odstep) * width, (wy[7]+2*oy) * height);
            }
            //kolejne dwie
            for (int i = 2; (i < 4) && (i < dlugosc); ++i)
            {
                grafika.DrawString(dataWypelnieniaDeklaracji.Substring(i, 1), czcionka, pedzel, (0.204f+(i-2)*odstep ) * width, (wy[7]+2*oy) * height);
            }
            //kolejne
            for (int i = 4; i < dlugosc; ++i)
            {
                grafika.DrawString(dataWypelnieniaDeklaracji.Substring(i, 1), czcionka, pedzel, (0.264f+(i-4)*odstep ) * width, (wy[7]+2*oy) * height);
            }
            #endregion
	
        }
        #endregion
    }
}
