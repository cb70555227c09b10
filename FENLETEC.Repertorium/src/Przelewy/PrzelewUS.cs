/*
 * Shows a payment form as a picture and paints the text of its edit controls into fixed fields on
 * that picture, either as free text or one character per grid cell. The constructor keeps an
 * untouched copy of the picture as the background and scales fifteen fractional field rectangles
 * to its pixel size. RysujTekst repaints one field: it copies that background slice back over the
 * field, then draws the control's current value. The mouse handler shows the control under the
 * pointer and hides the others, repainting each one as it hides it. DoPaneluPrzelewu and
 * DoPrzelewu move the k00..k14 values of a Przelew record into and out of the controls, and
 * printing places the painted picture four times on one landscape page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace FENLETEC.Repertorium.Przelewy
{
    public class PrzelewUS : PrzelewBase
    {
		/// <summary>
		/// Its Image is both what is shown on screen and the surface grafikaObrazu draws on, so
		/// every field repaint changes what is displayed and printed.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox nazwaAdresOrganuTextBox;
		private System.Windows.Forms.TextBox nazwaAdresOrganuCdTextBox;
		private System.Windows.Forms.TextBox nrRachunkuOrganuTextBox;
		private System.Windows.Forms.TextBox nrRachunkuZobowiazanegoTextBox;
		private System.Windows.Forms.TextBox nazwaAdresZobowiazanegoTextBox;
		private System.Windows.Forms.TextBox nazwaAdresZobowiazanegoCdTextBox;
		private System.Windows.Forms.TextBox nipLubIdentyfikatorTextBox;
		private System.Windows.Forms.TextBox symbolFormularzaTextBox;
		private System.Windows.Forms.TextBox kwotaTextBox;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.RichTextBox richTextBox1;
		/// <summary>
		/// Index 0 (Wpłata) puts the mark in the right part of field 4 and turns the line under the
		/// amount into the amount in words; index 1 puts the mark at the left.
		/// </summary>
		private System.Windows.Forms.ComboBox wplataPrzelewComboBox;
		private System.Windows.Forms.TextBox identyfikacjaZobowiazaniaTextBox;
		private System.Windows.Forms.ComboBox typIdentyfikatoraComboBox;
		private System.Windows.Forms.TextBox okresTextBox;
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Horizontal step between grid cells in pixels, 3.5% of the background width; for a
        /// background 1000 pixels wide each character advances 35 pixels.
        /// </summary>
        float odstep;

        public PrzelewUS()
        {
            InitializeComponent();
            czcionkaDuza = new Font("Arial", 14);
            czcionkaSrednia = new Font("Arial", 10);
            czcionkaMala = new Font("Arial", 7);
            // The copy is taken before anything is drawn, so it holds the blank form; every
            // repaint copies slices of it back to erase old text.
            tlo = new Bitmap(pictureBox1.Image);
            // Drawing goes onto the displayed image itself, not onto the background copy.
            grafikaObrazu = Graphics.FromImage(pictureBox1.Image);
            // The width of this fixed string in the medium font is the limit
            // limitZnakowTextBox_KeyPress applies to the name and address boxes.
            dlPolaMax = grafikaObrazu.MeasureString("kjhjhjkhkhjkjhkjhkjhjkhjkhjkhkhkkhkjhkjjkhhjkhkhkkhkjhkjjkhhjkhkhkkhkjhkjjkhhppe", czcionkaSrednia).Width;
            drukowanyDokument.DefaultPageSettings.Landscape = true;
            drukowanyDokument.PrintPage += new PrintPageEventHandler(this.PrzelewBankowy_PrintPage);
			// Field rectangles as fractions of the background's width and height; RysujTekst looks
			// them up by index, e.g. 5 is the amount, 6 the line below it and 14 the multi-line
			// box.
			rectangles = new RectangleF[15];
			rectangles[0] = new RectangleF(0.029F, 0.021F, 0.939F, 0.054F);
			rectangles[1] = new RectangleF(0.029F, 0.106F, 0.939F, 0.054F);
			rectangles[2] = new RectangleF(0.029F, 0.189F, 0.939F, 0.054F);
			rectangles[3] = new RectangleF(0.029F, 0.271F, 0.246F, 0.054F);
			rectangles[4] = new RectangleF(0.302F, 0.271F, 0.076F, 0.054F);
			rectangles[5] = new RectangleF(0.553F, 0.271F, 0.417F, 0.054F);
			rectangles[6] = new RectangleF(0.029F, 0.357F, 0.939F, 0.054F);
			rectangles[7] = new RectangleF(0.029F, 0.441F, 0.939F, 0.054F);
			rectangles[8] = new RectangleF(0.029F, 0.524F, 0.939F, 0.054F);
			rectangles[9] = new RectangleF(0.029F, 0.608F, 0.487F, 0.054F);
			rectangles[10] = new RectangleF(0.553F, 0.608F, 0.035F, 0.054F);
			rectangles[11] = new RectangleF(0.690F, 0.608F, 0.242F, 0.054F);
			rectangles[12] = new RectangleF(0.029F, 0.692F, 0.211F, 0.054F);
			rectangles[13] = new RectangleF(0.239F, 0.692F, 0.728F, 0.054F);
			rectangles[14] = new RectangleF(0.029F, 0.780F, 0.477F, 0.184F);

            odstep = 0.035F * tlo.Width;

            // Converts each rectangle to pixels in place; with a 1000×650 background, rectangle 0
            // becomes x 29, y 13.65, width 939, height 35.1.
            for (int i = 0; i < rectangles.Length; i++)
            {
                rectangles[i].X *= tlo.Width;
                rectangles[i].Y *= tlo.Height;
                rectangles[i].Width *= tlo.Width;
                rectangles[i].Height *= tlo.Height;
            }

        }

        /// <summary>
        /// Every branch first copies the matching rectangle from tlo over the image to erase
        /// earlier text, then draws the control's current value.
        /// </summary>
        private void RysujTekst(Control c)
        {
            RectangleF sr = new RectangleF(0, 0, 0, 0);
            // Controls with an empty Name are skipped entirely.
            if (c.Name == "") return;
            if (c == wplataPrzelewComboBox)
            {
                sr = rectangles[4];
                grafikaObrazu.DrawImage(tlo, sr, sr, GraphicsUnit.Pixel);
                // With SelectedIndex -1 the field is only erased and no mark is drawn; index 0
                // shifts the mark 3.7% of the width right, 37 pixels on a 1000-pixel background.
                if (wplataPrzelewComboBox.SelectedIndex == 0)
                {
                    grafikaObrazu.DrawString("X", czcionkaDuza, pedzel, (float)(sr.X + 0.037 * tlo.Width), sr.Y);
                }
                else if (wplataPrzelewComboBox.SelectedIndex == 1)
                {
                    grafikaObrazu.DrawString("X", czcionkaDuza, pedzel, sr.X, sr.Y);
                }

                return;
            }

            if (c == typIdentyfikatoraComboBox)
            {
                sr = rectangles[10];
                grafikaObrazu.DrawImage(tlo, sr, sr, GraphicsUnit.Pixel);
                if (typIdentyfikatoraComboBox.Text.Length > 0)
                {
                    // Only the first character of the item is drawn, so "R - REGON" prints as R.
                    grafikaObrazu.DrawString(typIdentyfikatoraComboBox.Text.Substring(0, 1), czcionkaDuza, pedzel, sr.X, sr.Y);
                }

                return;
            }

			if (c == richTextBox1)
			{
			    sr = rectangles[14];
			    grafikaObrazu.DrawImage(tlo, sr, sr, GraphicsUnit.Pixel);
			    // The rectangle overload wraps the text inside field 14.
			    grafikaObrazu.DrawString(c.Text, czcionkaDuza, pedzel, sr);
			    return;
			}

			if (c == kwotaTextBox)
            {
                sr = rectangles[5];
                grafikaObrazu.DrawImage(tlo, sr, sr, GraphicsUnit.Pixel);
                // The digits go into grid cells first; in Wpłata mode the line below is then
                // filled with the amount in words.
                WpiszDoKratek((int)sr.X, (int)sr.Y, c.Text);

                if (wplataPrzelewComboBox.SelectedIndex == 0)
                {
                    double kwota = 0;
                    // The text is parsed with the current culture; any failure, including an empty
                    // box, shows a message and continues with 0, so the words line is still
                    // written.
                    try
                    {
                        kwota = Convert.ToDouble(c.Text);
                    }
                    catch (OverflowException)
                    {
                        MessageBox.Show("Conversion from string-to-double overflowed.", "Exception",
                              MessageBoxButtons.OK);
                        kwota = 0;
                    }
                    catch (FormatException)
                    {
                        MessageBox.Show("The string was not formatted as a double.", "Exception",
                              MessageBoxButtons.OK);
                        kwota = 0;
                    }
                    catch (ArgumentException)
                    {
                        MessageBox.Show("The string pointed to null.", "Exception",
                              MessageBoxButtons.OK);
                        kwota = 0;
                    }

                    // The words overwrite nrRachunkuZobowiazanegoTextBox, so in Wpłata mode that
                    // box holds the amount in words and DoPrzelewu saves them as k06.
                    string s = FENLETEC.Classes.Utils.numberInWords2(kwota, FENLETEC.Classes.Utils.SlownieTypEnum.zlotychGroszy);
                    nrRachunkuZobowiazanegoTextBox.Text = s;

                    sr = rectangles[6];

                    Font f = new Font("Arial", 14);
                    // Tries sizes 14 down to 3 and stops at the first whose measured width fits
                    // rectangle 6; if none fits, the 3-point font from the last pass is used.
                    for (float z = 14; z > 2; z--)
                    {
                        f = new Font("Arial", z);
                        SizeF sizeF = grafikaObrazu.MeasureString(s, f);
                        if (sizeF.Width < sr.Width)
                        {
                            break;
                        }
                    }

                    grafikaObrazu.DrawImage(tlo, sr, sr, GraphicsUnit.Pixel);
                    grafikaObrazu.DrawString(s, f, pedzel, sr.X, sr.Y);
                }
            }
            else if (c == nrRachunkuZobowiazanegoTextBox)
            {
                sr = rectangles[6];
                grafikaObrazu.DrawImage(tlo, sr, sr, GraphicsUnit.Pixel);
                // In Wpłata mode this field is free text shrunk to fit; otherwise it is drawn in
                // grid cells.
                if (wplataPrzelewComboBox.SelectedIndex == 0)
                {
                    Font f = new Font("Arial", 14);
                    for (float z = 14; z > 2; z--)
                    {
                        f = new Font("Arial", z);
                        SizeF sizeF = grafikaObrazu.MeasureString(c.Text, f);
                        if (sizeF.Width < sr.Width)
                        {
                            break;
                        }
                    }

                    grafikaObrazu.DrawString(c.Text, f, pedzel, sr.X, sr.Y);
                }
                else
                {
                    WpiszDoKratek((int)sr.X, (int)sr.Y, c.Text);
                }
            }
            else
            {
                // w chooses grid cells (true) or wrapped medium-font text (false); of the fields
                // mapped below, only the four name and address lines use wrapping.
                bool w = false;
                if (c == nazwaAdresOrganuTextBox)
                {
                    sr = rectangles[0];
                }
                else if (c == nazwaAdresOrganuCdTextBox)
                {
                    sr = rectangles[1];
                }
                else if (c == nrRachunkuOrganuTextBox)
                {
                    sr = rectangles[2];
                    w = true;
                }
                else if (c == textBox1)
                {
                    sr = rectangles[3];
                    w = true;
                }
                else if (c == nazwaAdresZobowiazanegoTextBox)
                {
                    sr = rectangles[7];
                }
                else if (c == nazwaAdresZobowiazanegoCdTextBox)
                {
                    sr = rectangles[8];
                }
                else if (c == nipLubIdentyfikatorTextBox)
                {
                    sr = rectangles[9];
                    w = true;
                }
                else if (c == okresTextBox)
                {
                    sr = rectangles[11];
                    w = true;
                }
                else if (c == symbolFormularzaTextBox)
                {
                    sr = rectangles[12];
                    w = true;
                }
                else if (c == identyfikacjaZobowiazaniaTextBox)
                {
                    sr = rectangles[13];
                    w = true;
                }
                else
                {
                    // Of the controls added in InitializeComponent, only pictureBox1 reaches this
                    // branch, and it keeps the zero rectangle at the origin.
                    w = true;
                }

                grafikaObrazu.DrawImage(tlo, sr, sr, GraphicsUnit.Pixel);
                if (w)
                {
                    WpiszDoKratek((int)sr.X, (int)sr.Y, c.Text);
                }
                else
                {
                    grafikaObrazu.DrawString(c.Text, czcionkaSrednia, pedzel, sr);
                }
            }
        }

        /// <summary>
        /// Draws each character at its own x, odstep apart, without clipping to the field; "123" at
        /// x 100 with odstep 35 puts the digits at 100, 135 and 170.
        /// </summary>
        private void WpiszDoKratek(int x, int y, string napis)
        {
            for (int i = 0; i < napis.Length; i++)
            {
                grafikaObrazu.DrawString(napis.Substring(i, 1), czcionkaDuza, pedzel, x + i * odstep, y);
            }
        }

        /// <summary>
        /// Copies the whole background over the image, wiping every drawn field at once.
        /// </summary>
        public override void ResetImage()
        {
            RectangleF rfd = new RectangleF(0, 0, tlo.Width, tlo.Height);
            grafikaObrazu.DrawImage(tlo, rfd, rfd, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Fills the controls from k00..k14, then redraws every control so the picture matches the
        /// loaded record.
        /// </summary>
        public override void DoPaneluPrzelewu(FENLETEC.Classes.DataBase.Przelew przelew)
        {
            nazwaAdresOrganuTextBox.Text = przelew.k00;
            nazwaAdresOrganuCdTextBox.Text = przelew.k01;
            nrRachunkuOrganuTextBox.Text = przelew.k02;
            textBox1.Text = przelew.k03;
            // The combo box is a drop-down list, so setting Text selects the item with that text,
            // which sets the SelectedIndex that the drawing code reads.
            wplataPrzelewComboBox.Text = przelew.k04;
            kwotaTextBox.Text = przelew.k05;
            nrRachunkuZobowiazanegoTextBox.Text = przelew.k06;
            nazwaAdresZobowiazanegoTextBox.Text = przelew.k07;
            nazwaAdresZobowiazanegoCdTextBox.Text = przelew.k08;
            nipLubIdentyfikatorTextBox.Text = przelew.k09;
            typIdentyfikatoraComboBox.Text = przelew.k10;
            okresTextBox.Text = przelew.k11;
			symbolFormularzaTextBox.Text = przelew.k12;
			identyfikacjaZobowiazaniaTextBox.Text = przelew.k13;
			richTextBox1.Text = przelew.k14;

            // The Controls order puts kwotaTextBox before nrRachunkuZobowiazanegoTextBox, so in
            // Wpłata mode the loaded k06 is replaced by the amount in words before that box is
            // drawn.
            foreach (Control c in Controls)
            {
                RysujTekst(c);
            }
        }

        /// <summary>
        /// Mirror of DoPaneluPrzelewu; a field added to one method needs the same k index in the
        /// other.
        /// </summary>
        public override void DoPrzelewu(FENLETEC.Classes.DataBase.Przelew przelew)
        {
            przelew.k00 = nazwaAdresOrganuTextBox.Text;
            przelew.k01 = nazwaAdresOrganuCdTextBox.Text;
            przelew.k02 = nrRachunkuOrganuTextBox.Text;
            przelew.k03 = textBox1.Text;
            przelew.k04 = wplataPrzelewComboBox.Text;
            przelew.k05 = kwotaTextBox.Text;
            przelew.k06 = nrRachunkuZobowiazanegoTextBox.Text;
            przelew.k07 = nazwaAdresZobowiazanegoTextBox.Text;
            przelew.k08 = nazwaAdresZobowiazanegoCdTextBox.Text;
            przelew.k09 = nipLubIdentyfikatorTextBox.Text;
            przelew.k10 = typIdentyfikatoraComboBox.Text;
            przelew.k11 = okresTextBox.Text;
            przelew.k12 = symbolFormularzaTextBox.Text;
            przelew.k13 = identyfikacjaZobowiazaniaTextBox.Text;
            przelew.k14 = richTextBox1.Text;
        }

        /// <summary>
        /// Draws the image four times in a 2×2 grid, each copy 48% of the clip width and height
        /// with 1% gaps; with 1100×850 clip bounds a copy is 528×408, and the second column starts
        /// at x 550, the second row at y 425.
        /// </summary>
        private void PrzelewBankowy_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.SetClip(e.PageBounds);
            if (pictureBox1.Image != null)
            {
                float w = e.Graphics.ClipBounds.Width * 0.48f;
                float h = e.Graphics.ClipBounds.Height * 0.48f;
                float dx = e.Graphics.ClipBounds.Width * 0.01f;
                float dy = e.Graphics.ClipBounds.Height * 0.01f;


                StringFormat drawFormat = new StringFormat();
                drawFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                Font skala = new Font("Arial", 7);
                SolidBrush drawBrush = new SolidBrush(Color.Gray);

                RectangleF r = new RectangleF(dx, dy, w, h);
                e.Graphics.DrawImage(pictureBox1.Image, r);
                r = new RectangleF(dx, 2 * dy + h, w, h);
                e.Graphics.DrawImage(pictureBox1.Image, r);
                r = new RectangleF(2 * dx + w, dy, w, h);
                e.Graphics.DrawImage(pictureBox1.Image, r);
                r = new RectangleF(2 * dx + w, 2 * dy + h, w, h);
                e.Graphics.DrawImage(pictureBox1.Image, r);

                // A 180° rotation maps (x, y) to (-x, -y), so the labels below use negative
                // coordinates to land on the page, and the vertical format runs each label
                // alongside a copy.
                e.Graphics.RotateTransform(180, System.Drawing.Drawing2D.MatrixOrder.Append);
                e.Graphics.DrawString("Odcinek dla odbiorcy", skala, drawBrush, -0.495f * e.Graphics.ClipBounds.Height, -0.55f * h, drawFormat);
                e.Graphics.DrawString("Odcinek dla zleceniodawcy", skala, drawBrush, -0.495f * e.Graphics.ClipBounds.Height, -h - 0.55f * h, drawFormat);
                e.Graphics.DrawString("Odcinek dla banku odbiorcy", skala, drawBrush, -0.99f * e.Graphics.ClipBounds.Height, -0.60f * h, drawFormat);
                e.Graphics.DrawString("Odcinek dla banku zleceniodawcy", skala, drawBrush, -0.99f * e.Graphics.ClipBounds.Height, -h - 0.60f * h, drawFormat);
            }
            // The document always produces a single page.
            e.HasMorePages = false;
        }


        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        protected override void Dispose(bool disposing )
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing );
        }


        #region Kod generowany przez Projektanta składników
        /// <summary>
        /// Metoda wymagana do obsługi projektanta - nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrzelewUS));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.nazwaAdresOrganuTextBox = new System.Windows.Forms.TextBox();
			this.nazwaAdresOrganuCdTextBox = new System.Windows.Forms.TextBox();
			this.nrRachunkuOrganuTextBox = new System.Windows.Forms.TextBox();
			this.nrRachunkuZobowiazanegoTextBox = new System.Windows.Forms.TextBox();
			this.nazwaAdresZobowiazanegoTextBox = new System.Windows.Forms.TextBox();
			this.nazwaAdresZobowiazanegoCdTextBox = new System.Windows.Forms.TextBox();
			this.nipLubIdentyfikatorTextBox = new System.Windows.Forms.TextBox();
			this.symbolFormularzaTextBox = new System.Windows.Forms.TextBox();
			this.kwotaTextBox = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.wplataPrzelewComboBox = new System.Windows.Forms.ComboBox();
			this.identyfikacjaZobowiazaniaTextBox = new System.Windows.Forms.TextBox();
			this.typIdentyfikatoraComboBox = new System.Windows.Forms.ComboBox();
			this.okresTextBox = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(1, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(800, 520);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 38;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			// 
			// nazwaAdresOrganuTextBox
			// 
			this.nazwaAdresOrganuTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nazwaAdresOrganuTextBox.Location = new System.Drawing.Point(26, 12);
			this.nazwaAdresOrganuTextBox.MaxLength = 100;
			this.nazwaAdresOrganuTextBox.Name = "nazwaAdresOrganuTextBox";
			this.nazwaAdresOrganuTextBox.Size = new System.Drawing.Size(749, 27);
			this.nazwaAdresOrganuTextBox.TabIndex = 39;
			this.nazwaAdresOrganuTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
			// 
			// nazwaAdresOrganuCdTextBox
			// 
			this.nazwaAdresOrganuCdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nazwaAdresOrganuCdTextBox.Location = new System.Drawing.Point(27, 55);
			this.nazwaAdresOrganuCdTextBox.MaxLength = 100;
			this.nazwaAdresOrganuCdTextBox.Name = "nazwaAdresOrganuCdTextBox";
			this.nazwaAdresOrganuCdTextBox.Size = new System.Drawing.Size(748, 27);
			this.nazwaAdresOrganuCdTextBox.TabIndex = 39;
			this.nazwaAdresOrganuCdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
			// 
			// nrRachunkuOrganuTextBox
			// 
			this.nrRachunkuOrganuTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nrRachunkuOrganuTextBox.Location = new System.Drawing.Point(27, 99);
			this.nrRachunkuOrganuTextBox.MaxLength = 27;
			this.nrRachunkuOrganuTextBox.Name = "nrRachunkuOrganuTextBox";
			this.nrRachunkuOrganuTextBox.Size = new System.Drawing.Size(746, 27);
			this.nrRachunkuOrganuTextBox.TabIndex = 39;
			// 
			// nrRachunkuZobowiazanegoTextBox
			// 
			this.nrRachunkuZobowiazanegoTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nrRachunkuZobowiazanegoTextBox.Location = new System.Drawing.Point(27, 186);
			this.nrRachunkuZobowiazanegoTextBox.MaxLength = 27;
			this.nrRachunkuZobowiazanegoTextBox.Name = "nrRachunkuZobowiazanegoTextBox";
			this.nrRachunkuZobowiazanegoTextBox.Size = new System.Drawing.Size(748, 27);
			this.nrRachunkuZobowiazanegoTextBox.TabIndex = 39;
			// 
			// nazwaAdresZobowiazanegoTextBox
			// 
			this.nazwaAdresZobowiazanegoTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nazwaAdresZobowiazanegoTextBox.Location = new System.Drawing.Point(27, 230);
			this.nazwaAdresZobowiazanegoTextBox.MaxLength = 100;
			this.nazwaAdresZobowiazanegoTextBox.Name = "nazwaAdresZobowiazanegoTextBox";
			this.nazwaAdresZobowiazanegoTextBox.Size = new System.Drawing.Size(748, 27);
			this.nazwaAdresZobowiazanegoTextBox.TabIndex = 39;
			this.nazwaAdresZobowiazanegoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
			// 
			// nazwaAdresZobowiazanegoCdTextBox
			// 
			this.nazwaAdresZobowiazanegoCdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nazwaAdresZobowiazanegoCdTextBox.Location = new System.Drawing.Point(27, 274);
			this.nazwaAdresZobowiazanegoCdTextBox.MaxLength = 100;
			this.nazwaAdresZobowiazanegoCdTextBox.Name = "nazwaAdresZobowiazanegoCdTextBox";
			this.nazwaAdresZobowiazanegoCdTextBox.Size = new System.Drawing.Size(748, 27);
			this.nazwaAdresZobowiazanegoCdTextBox.TabIndex = 39;
			this.nazwaAdresZobowiazanegoCdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
			// 
			// nipLubIdentyfikatorTextBox
			// 
			this.nipLubIdentyfikatorTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nipLubIdentyfikatorTextBox.Location = new System.Drawing.Point(25, 318);
			this.nipLubIdentyfikatorTextBox.MaxLength = 14;
			this.nipLubIdentyfikatorTextBox.Name = "nipLubIdentyfikatorTextBox";
			this.nipLubIdentyfikatorTextBox.Size = new System.Drawing.Size(387, 27);
			this.nipLubIdentyfikatorTextBox.TabIndex = 39;
			// 
			// symbolFormularzaTextBox
			// 
			this.symbolFormularzaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.symbolFormularzaTextBox.Location = new System.Drawing.Point(25, 361);
			this.symbolFormularzaTextBox.MaxLength = 6;
			this.symbolFormularzaTextBox.Name = "symbolFormularzaTextBox";
			this.symbolFormularzaTextBox.Size = new System.Drawing.Size(164, 27);
			this.symbolFormularzaTextBox.TabIndex = 39;
			// 
			// kwotaTextBox
			// 
			this.kwotaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kwotaTextBox.Location = new System.Drawing.Point(442, 141);
			this.kwotaTextBox.MaxLength = 12;
			this.kwotaTextBox.Name = "kwotaTextBox";
			this.kwotaTextBox.Size = new System.Drawing.Size(331, 27);
			this.kwotaTextBox.TabIndex = 40;
			// 
			// textBox1
			// 
			this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.textBox1.Location = new System.Drawing.Point(28, 141);
			this.textBox1.MaxLength = 7;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(191, 27);
			this.textBox1.TabIndex = 40;
			// 
			// richTextBox1
			// 
			this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.richTextBox1.Location = new System.Drawing.Point(28, 405);
			this.richTextBox1.MaxLength = 99;
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(378, 100);
			this.richTextBox1.TabIndex = 41;
			this.richTextBox1.Text = "";
			// 
			// wplataPrzelewComboBox
			// 
			this.wplataPrzelewComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.wplataPrzelewComboBox.DropDownWidth = 120;
			this.wplataPrzelewComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.wplataPrzelewComboBox.Items.AddRange(new object[] {
            "Wpłata",
            "Przelew"});
			this.wplataPrzelewComboBox.Location = new System.Drawing.Point(243, 142);
			this.wplataPrzelewComboBox.Name = "wplataPrzelewComboBox";
			this.wplataPrzelewComboBox.Size = new System.Drawing.Size(56, 28);
			this.wplataPrzelewComboBox.TabIndex = 42;
			// 
			// identyfikacjaZobowiazaniaTextBox
			// 
			this.identyfikacjaZobowiazaniaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.identyfikacjaZobowiazaniaTextBox.Location = new System.Drawing.Point(198, 361);
			this.identyfikacjaZobowiazaniaTextBox.MaxLength = 21;
			this.identyfikacjaZobowiazaniaTextBox.Name = "identyfikacjaZobowiazaniaTextBox";
			this.identyfikacjaZobowiazaniaTextBox.Size = new System.Drawing.Size(578, 27);
			this.identyfikacjaZobowiazaniaTextBox.TabIndex = 39;
			// 
			// typIdentyfikatoraComboBox
			// 
			this.typIdentyfikatoraComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.typIdentyfikatoraComboBox.DropDownWidth = 200;
			this.typIdentyfikatoraComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.typIdentyfikatoraComboBox.Items.AddRange(new object[] {
            "N - NIP",
            "R - REGON",
            "P - PESEL",
            "1 - dowód osobisty",
            "2 - paszport"});
			this.typIdentyfikatoraComboBox.Location = new System.Drawing.Point(429, 317);
			this.typIdentyfikatoraComboBox.Name = "typIdentyfikatoraComboBox";
			this.typIdentyfikatoraComboBox.Size = new System.Drawing.Size(89, 28);
			this.typIdentyfikatoraComboBox.TabIndex = 43;
			// 
			// okresTextBox
			// 
			this.okresTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.okresTextBox.Location = new System.Drawing.Point(554, 317);
			this.okresTextBox.MaxLength = 7;
			this.okresTextBox.Name = "okresTextBox";
			this.okresTextBox.Size = new System.Drawing.Size(195, 27);
			this.okresTextBox.TabIndex = 39;
			// 
			// PrzelewUS
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.typIdentyfikatoraComboBox);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.wplataPrzelewComboBox);
			this.Controls.Add(this.kwotaTextBox);
			this.Controls.Add(this.nazwaAdresOrganuCdTextBox);
			this.Controls.Add(this.nazwaAdresOrganuTextBox);
			this.Controls.Add(this.nrRachunkuOrganuTextBox);
			this.Controls.Add(this.nrRachunkuZobowiazanegoTextBox);
			this.Controls.Add(this.nazwaAdresZobowiazanegoTextBox);
			this.Controls.Add(this.nazwaAdresZobowiazanegoCdTextBox);
			this.Controls.Add(this.nipLubIdentyfikatorTextBox);
			this.Controls.Add(this.symbolFormularzaTextBox);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.identyfikacjaZobowiazaniaTextBox);
			this.Controls.Add(this.okresTextBox);
			this.Controls.Add(this.pictureBox1);
			this.Location = new System.Drawing.Point(16, 48);
			this.Name = "PrzelewUS";
			this.Size = new System.Drawing.Size(806, 526);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		/// <summary>
		/// Shows the control under the pointer and hides every other visible one, painting its text
		/// onto the image as it hides; pictureBox1 is never hidden here.
		/// </summary>
		private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
		{
			this.SuspendLayout();
			foreach (System.Windows.Forms.Control c in Controls)
			{
				// Bounds are compared in screen coordinates because c.Location is relative to this
				// control and e to pictureBox1; the test is strict, so border pixels count as
				// outside.
				Point p = this.PointToScreen((c.Location));
				Point p2 = new Point(p.X + c.Width, p.Y + c.Height);
				Point p3 = pictureBox1.PointToScreen(new Point(e.X, e.Y));
				if (p3.X > p.X && p3.X < p2.X && p3.Y > p.Y && p3.Y < p2.Y)
				{
					c.Visible = true;
				}
				else if (c != pictureBox1 && c.Visible)
				{
					c.Visible = false;
					RysujTekst(c);
				}
			}
			// Refresh puts the repainted image on screen.
			pictureBox1.Refresh();
			this.ResumeLayout();
			// The UI thread sleeps 100 ms before each move event returns.
			System.Threading.Thread.Sleep(100);
		}

        /// <summary>
        /// Wired to the four name and address boxes; the exact type-name check leaves RichTextBox
        /// and derived classes out, and a key is rejected when the current text, measured in the
        /// medium font, is already wider than dlPolaMax.
        /// </summary>
        private void limitZnakowTextBox_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                string new_text;
                new_text = ((System.Windows.Forms.TextBox)sender).Text;

                if ((int)grafikaObrazu.MeasureString(new_text, czcionkaSrednia).Width > (int)dlPolaMax)
                {
                    e.Handled = true;
                }
            }
        }

        #endregion

    }
}
