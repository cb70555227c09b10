/*
 * Shows a bank transfer slip as a background image with edit controls laid over it. As the mouse
 * moves over the picture, the control under it is shown, and every other shown control is hidden
 * and has its text painted into its area of the image, so the picture carries the filled slip.
 * DoPaneluPrzelewu and DoPrzelewu copy the twelve k slots of a Przelew into and out of the
 * controls. Printing puts four copies of the image on one landscape page. The fonts, tlo,
 * grafikaObrazu, the scaled rectangles and dlPolaMax are set up once in the constructor and shared
 * by all of these.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Przelewy
{
    /// <summary>
    /// Formularz przelewu bankowego.
    /// </summary>
    public class Bankowy : PrzelewBase
    {
        /// <summary>
        /// Holds the slip image that every entry is drawn onto, and its MouseMove drives the
        /// show-and-paint cycle; it is stretched to 800 by 520 on screen, while drawing uses the
        /// image's own pixel size.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox nazwaOdbiorcyTextBox;
        private System.Windows.Forms.TextBox nazwaOdbiorcyCdTextBox;
        private System.Windows.Forms.TextBox nrRachunkuOdbiorcyTextBox;
        private System.Windows.Forms.TextBox nrRachunkuZleceniodawcyTextBox;
        private System.Windows.Forms.TextBox nazwaZleceniodawcyTextBox;
        private System.Windows.Forms.TextBox nazwaZleceniodawcyCdTextBox;
        private System.Windows.Forms.TextBox tytulemTextBox;
        private System.Windows.Forms.TextBox tytulemCdTextBox;
        private System.Windows.Forms.TextBox kwotaTextBox;
        private System.Windows.Forms.RichTextBox richTextBox1;
        /// <summary>
        /// Its selected index, not its text, decides where the X goes on the slip and whether the
        /// ordering party's account is drawn in cells.
        /// </summary>
        private System.Windows.Forms.ComboBox wplataPrzelewComboBox;
        /// <summary>
        /// textBox1 is bound to slot k03 and drawn into rectangles[3].
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// InitializeComponent must run first because it loads pictureBox1.Image, which everything
        /// below copies, draws on or measures.
        /// </summary>
        public Bankowy()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // czcionkaDuza draws account digits and the X marks; czcionkaSrednia draws all plain
            // text and sets the width limit, so it must exist before dlPolaMax is measured.
            czcionkaDuza = new Font("Arial", 13);
            czcionkaSrednia = new Font("Arial", 10);

            // tlo is a copy of the blank form image, used to erase a field before its text is
            // redrawn on pictureBox1.Image.
            tlo = new Bitmap(pictureBox1.Image);
            // All field drawing goes through this Graphics bound to the displayed image, so the
            // image itself is changed in place.
            grafikaObrazu = Graphics.FromImage(pictureBox1.Image);
            // dlPolaMax is the width of this string in the medium font;
            // limitZnakowTextBox_KeyPress blocks typing once a field's text measures wider.
            dlPolaMax = grafikaObrazu.MeasureString("kjhjhjkhkhjkjhkjhkjhjkhjkhjkhkhkkhkjhkjjkhhjkhkhkkhkjhkjjkhhjkhkhkkhkjhkjjkhh",
                czcionkaSrednia).Width;
            // Bankowy_PrintPage splits this landscape page into four quadrants.
            drukowanyDokument.DefaultPageSettings.Landscape = true;
            drukowanyDokument.PrintPage +=
                new PrintPageEventHandler(Bankowy_PrintPage);

            // Field areas are given as fractions of the background image and scaled to pixels
            // below. For example, on an 800-pixel-wide image, rectangles[2] starts at X = 0.05 *
            // 800 = 40. The index order is the one pictureBox1_MouseMove uses to pick each
            // control's area.
            rectangles = new RectangleF[12];
            rectangles[0] = new RectangleF(0.05f, 0.035f, 0.93f, 0.054f);
            rectangles[1] = new RectangleF(0.05f, 0.112f, 0.93f, 0.054f);
            rectangles[2] = new RectangleF(0.05f, 0.194f, 0.896f, 0.054f);
            rectangles[3] = new RectangleF(0.05f, 0.271f, 0.23f, 0.054f);
            rectangles[4] = new RectangleF(0.307f, 0.271f, 0.071f, 0.054f);
            rectangles[5] = new RectangleF(0.55f, 0.271f, 0.395f, 0.054f);
            rectangles[6] = new RectangleF(0.05f, 0.353f, 0.93f, 0.054f);
            rectangles[7] = new RectangleF(0.05f, 0.434f, 0.93f, 0.054f);
            rectangles[8] = new RectangleF(0.05f, 0.513f, 0.93f, 0.054f);
            rectangles[9] = new RectangleF(0.05f, 0.594f, 0.93f, 0.054f);
            rectangles[10] = new RectangleF(0.05f, 0.674f, 0.93f, 0.054f);
            rectangles[11] = new RectangleF(0.05f, 0.754f, 0.454f, 0.223f);
            // Scaling uses tlo's pixel size, the same as the image grafikaObrazu draws on, so the
            // areas stay right whatever size the picture box shows it at; text drawn into the tall
            // rectangles[11] wraps inside it.
            for (int i = 0; i < rectangles.Length; i++)
            {
                rectangles[i].X *= tlo.Width;
                rectangles[i].Y *= tlo.Height;
                rectangles[i].Width *= tlo.Width;
                rectangles[i].Height *= tlo.Height;
            }

        }

        /// <summary>
        /// Copies the whole of tlo back over the displayed image, erasing every drawn entry.
        /// </summary>
        public override void ResetImage()
        {
            // The display is not refreshed here, and controls that stay hidden get their text back
            // on the image only after they are shown and hidden again.
            RectangleF rect =
                new RectangleF(0, 0, tlo.Width, tlo.Height);
            grafikaObrazu.DrawImage
                (tlo, rect, rect, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// The k00 to k11 slots map one to one to the controls here, and DoPrzelewu uses the same
        /// mapping in reverse; both must change together.
        /// </summary>
        public override void DoPaneluPrzelewu(Przelew przelew)
        {
            // Only the controls change here; the image shows the new values once the mouse-move
            // pass hides each control.
            nazwaOdbiorcyTextBox.Text = przelew.k00;
            nazwaOdbiorcyCdTextBox.Text = przelew.k01;
            nrRachunkuOdbiorcyTextBox.Text = przelew.k02;
            textBox1.Text = przelew.k03;
            wplataPrzelewComboBox.Text = przelew.k04;
            kwotaTextBox.Text = przelew.k05;
            nrRachunkuZleceniodawcyTextBox.Text = przelew.k06;
            nazwaZleceniodawcyTextBox.Text = przelew.k07;
            nazwaZleceniodawcyCdTextBox.Text = przelew.k08;
            tytulemTextBox.Text = przelew.k09;
            tytulemCdTextBox.Text = przelew.k10;
            richTextBox1.Text = przelew.k11;
        }

        public override void DoPrzelewu(Przelew przelew)
        {
            // Every slot gets the control's raw text, so line breaks typed into richTextBox1 are
            // kept in k11.
            przelew.k00 = nazwaOdbiorcyTextBox.Text;
            przelew.k01 = nazwaOdbiorcyCdTextBox.Text;
            przelew.k02 = nrRachunkuOdbiorcyTextBox.Text;
            przelew.k03 = textBox1.Text;
            przelew.k04 = wplataPrzelewComboBox.Text;
            przelew.k05 = kwotaTextBox.Text;
            przelew.k06 = nrRachunkuZleceniodawcyTextBox.Text;
            przelew.k07 = nazwaZleceniodawcyTextBox.Text;
            przelew.k08 = nazwaZleceniodawcyCdTextBox.Text;
            przelew.k09 = tytulemTextBox.Text;
            przelew.k10 = tytulemCdTextBox.Text;
            przelew.k11 = richTextBox1.Text;
        }
       
        /// <summary>
        /// Bound to drukowanyDokument in the constructor; it prints the image as it stands, so an
        /// entry still sitting in a shown control and not yet painted is not on the page.
        /// </summary>
        private void Bankowy_PrintPage
            (object sender, PrintPageEventArgs e)
        {
            // Clipping to the page bounds makes ClipBounds the full page, so its halves give four
            // equal quadrants (a printer page's VisibleClipBounds is empty under Mono).
            e.Graphics.SetClip(e.PageBounds);
            // With no image nothing is drawn, but the page still ends below.
            if (pictureBox1.Image != null)
            {
                // Example: a landscape page of 1100 by 850 gives quadrants of 550 by 425.
                float halfWidth = e.Graphics.ClipBounds.Width * 0.5f;
                float halfHeigth = e.Graphics.ClipBounds.Height * 0.5f;
                StringFormat sFormat = new StringFormat();
                sFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                // Labels are 7-point gray Arial, drawn after the images so they sit on top.
                Font costam = new Font("Arial", 7);
                SolidBrush pedzel = new SolidBrush(Color.Gray);
                RectangleF rect = new RectangleF(0, 0,
                    halfWidth, halfHeigth);
                // The same filled image is drawn into each of the four quadrants, giving four
                // copies per page.
                e.Graphics.DrawImage(pictureBox1.Image, rect);
                rect = new RectangleF(0, halfHeigth, halfWidth, halfHeigth);
                e.Graphics.DrawImage(pictureBox1.Image, rect);
                rect = new RectangleF(halfWidth, 0, halfWidth, halfHeigth);
                e.Graphics.DrawImage(pictureBox1.Image, rect);
                rect = new RectangleF(halfWidth, halfHeigth, halfWidth, halfHeigth);
                e.Graphics.DrawImage(pictureBox1.Image, rect);

                // After a 180-degree rotation, positive page coordinates map to negative ones, so
                // the labels below use negative X and Y to land inside the page. The vertical
                // format runs them along the side of each copy.
                e.Graphics.RotateTransform(180, MatrixOrder.Append);
                // With halves of 550 and 425, this label is drawn at (-544.5, -233.75), which the
                // rotation maps to (544.5, 233.75), the right edge of the top-left copy; the next
                // three labels land on the bottom-left, top-right and bottom-right copies the same
                // way.
                e.Graphics.DrawString("Odcinek dla odbiorcy",
                    costam, pedzel, -0.99f * halfWidth, -0.55f * halfHeigth,
                    sFormat);
                e.Graphics.DrawString("Odcinek dla zleceniodawcy",
                    costam, pedzel, -0.99f * halfWidth, -halfHeigth - 0.55f * halfHeigth,
                    sFormat);
                e.Graphics.DrawString("Odcinek dla banku odbiorcy",
                    costam, pedzel, -halfWidth - 0.99f * halfWidth, -0.55f * halfHeigth,
                    sFormat);
                e.Graphics.DrawString("Odcinek dla banku zleceniodawcy",
                    costam, pedzel, -halfWidth - 0.99f * halfWidth, -halfHeigth - 0.55f * halfHeigth,
                    sFormat);
            }
            // Every print job has exactly one page.
            e.HasMorePages = false;
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager
                resources = new System.ComponentModel.ComponentResourceManager
                (typeof(Bankowy));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.nazwaOdbiorcyTextBox = new System.Windows.Forms.TextBox();
            this.nazwaOdbiorcyCdTextBox = new System.Windows.Forms.TextBox();
            this.nrRachunkuOdbiorcyTextBox = new System.Windows.Forms.TextBox();
            this.nrRachunkuZleceniodawcyTextBox = new System.Windows.Forms.TextBox();
            this.nazwaZleceniodawcyTextBox = new System.Windows.Forms.TextBox();
            this.nazwaZleceniodawcyCdTextBox = new System.Windows.Forms.TextBox();
            this.tytulemTextBox = new System.Windows.Forms.TextBox();
            this.tytulemCdTextBox = new System.Windows.Forms.TextBox();
            this.kwotaTextBox = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.wplataPrzelewComboBox = new System.Windows.Forms.ComboBox();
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
            // nazwaOdbiorcyTextBox
            // 
            this.nazwaOdbiorcyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaOdbiorcyTextBox.Location = new System.Drawing.Point(43, 19);
            this.nazwaOdbiorcyTextBox.MaxLength = 100;
            this.nazwaOdbiorcyTextBox.Name = "nazwaOdbiorcyTextBox";
            this.nazwaOdbiorcyTextBox.Size = new System.Drawing.Size(717, 27);
            this.nazwaOdbiorcyTextBox.TabIndex = 39;
            this.nazwaOdbiorcyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nazwaOdbiorcyCdTextBox
            // 
            this.nazwaOdbiorcyCdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaOdbiorcyCdTextBox.Location = new System.Drawing.Point(44, 58);
            this.nazwaOdbiorcyCdTextBox.MaxLength = 100;
            this.nazwaOdbiorcyCdTextBox.Name = "nazwaOdbiorcyCdTextBox";
            this.nazwaOdbiorcyCdTextBox.Size = new System.Drawing.Size(717, 27);
            this.nazwaOdbiorcyCdTextBox.TabIndex = 39;
            this.nazwaOdbiorcyCdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nrRachunkuOdbiorcyTextBox
            // 
            this.nrRachunkuOdbiorcyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrRachunkuOdbiorcyTextBox.Location = new System.Drawing.Point(45, 104);
            this.nrRachunkuOdbiorcyTextBox.MaxLength = 26;
            this.nrRachunkuOdbiorcyTextBox.Name = "nrRachunkuOdbiorcyTextBox";
            this.nrRachunkuOdbiorcyTextBox.Size = new System.Drawing.Size(717, 27);
            this.nrRachunkuOdbiorcyTextBox.TabIndex = 39;
            // 
            // nrRachunkuZleceniodawcyTextBox
            // 
            this.nrRachunkuZleceniodawcyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrRachunkuZleceniodawcyTextBox.Location = new System.Drawing.Point(43, 185);
            this.nrRachunkuZleceniodawcyTextBox.MaxLength = 100;
            this.nrRachunkuZleceniodawcyTextBox.Name = "nrRachunkuZleceniodawcyTextBox";
            this.nrRachunkuZleceniodawcyTextBox.Size = new System.Drawing.Size(717, 27);
            this.nrRachunkuZleceniodawcyTextBox.TabIndex = 39;
            this.nrRachunkuZleceniodawcyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nazwaZleceniodawcyTextBox
            // 
            this.nazwaZleceniodawcyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaZleceniodawcyTextBox.Location = new System.Drawing.Point(45, 229);
            this.nazwaZleceniodawcyTextBox.MaxLength = 100;
            this.nazwaZleceniodawcyTextBox.Name = "nazwaZleceniodawcyTextBox";
            this.nazwaZleceniodawcyTextBox.Size = new System.Drawing.Size(717, 27);
            this.nazwaZleceniodawcyTextBox.TabIndex = 39;
            this.nazwaZleceniodawcyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nazwaZleceniodawcyCdTextBox
            // 
            this.nazwaZleceniodawcyCdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaZleceniodawcyCdTextBox.Location = new System.Drawing.Point(45, 271);
            this.nazwaZleceniodawcyCdTextBox.MaxLength = 100;
            this.nazwaZleceniodawcyCdTextBox.Name = "nazwaZleceniodawcyCdTextBox";
            this.nazwaZleceniodawcyCdTextBox.Size = new System.Drawing.Size(717, 27);
            this.nazwaZleceniodawcyCdTextBox.TabIndex = 39;
            this.nazwaZleceniodawcyCdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // tytulemTextBox
            // 
            this.tytulemTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tytulemTextBox.Location = new System.Drawing.Point(44, 312);
            this.tytulemTextBox.MaxLength = 100;
            this.tytulemTextBox.Name = "tytulemTextBox";
            this.tytulemTextBox.Size = new System.Drawing.Size(717, 27);
            this.tytulemTextBox.TabIndex = 39;
            this.tytulemTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // tytulemCdTextBox
            // 
            this.tytulemCdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tytulemCdTextBox.Location = new System.Drawing.Point(44, 352);
            this.tytulemCdTextBox.MaxLength = 100;
            this.tytulemCdTextBox.Name = "tytulemCdTextBox";
            this.tytulemCdTextBox.Size = new System.Drawing.Size(717, 27);
            this.tytulemCdTextBox.TabIndex = 39;
            this.tytulemCdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // kwotaTextBox
            // 
            this.kwotaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kwotaTextBox.Location = new System.Drawing.Point(442, 143);
            this.kwotaTextBox.MaxLength = 99;
            this.kwotaTextBox.Name = "kwotaTextBox";
            this.kwotaTextBox.Size = new System.Drawing.Size(316, 27);
            this.kwotaTextBox.TabIndex = 40;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox1.Location = new System.Drawing.Point(45, 144);
            this.textBox1.MaxLength = 99;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(180, 27);
            this.textBox1.TabIndex = 40;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox1.Location = new System.Drawing.Point(43, 393);
            this.richTextBox1.MaxLength = 99;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(363, 116);
            this.richTextBox1.TabIndex = 41;
            this.richTextBox1.Text = "";
            // 
            // wplataPrzelewComboBox
            // 
            this.wplataPrzelewComboBox.DropDownWidth = 112;
            this.wplataPrzelewComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wplataPrzelewComboBox.Items.AddRange(new object[] {
            "Wpłata",
            "Przelew"});
            this.wplataPrzelewComboBox.Location = new System.Drawing.Point(248, 144);
            this.wplataPrzelewComboBox.Name = "wplataPrzelewComboBox";
            this.wplataPrzelewComboBox.Size = new System.Drawing.Size(56, 28);
            this.wplataPrzelewComboBox.TabIndex = 42;
            // 
            // Bankowy
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.wplataPrzelewComboBox);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.kwotaTextBox);
            this.Controls.Add(this.nazwaOdbiorcyCdTextBox);
            this.Controls.Add(this.nazwaOdbiorcyTextBox);
            this.Controls.Add(this.nrRachunkuOdbiorcyTextBox);
            this.Controls.Add(this.nrRachunkuZleceniodawcyTextBox);
            this.Controls.Add(this.nazwaZleceniodawcyTextBox);
            this.Controls.Add(this.nazwaZleceniodawcyCdTextBox);
            this.Controls.Add(this.tytulemTextBox);
            this.Controls.Add(this.tytulemCdTextBox);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pictureBox1);
            this.Location = new System.Drawing.Point(16, 48);
            this.Name = "PrzelewBankowy";
            this.Size = new System.Drawing.Size(805, 523);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// While the mouse is over a control, that control is shown for editing. Every other
        /// visible control is hidden, and its text is drawn onto the form image in its rectangle
        /// after that area is erased from tlo.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Layout is suspended while visibility changes across all controls, and resumed after
            // the single Refresh below.
            this.SuspendLayout();
            // pictureBox1 raises MouseMove only while the cursor is over its uncovered part, so a
            // control under the cursor is always a hidden one; once shown, it covers that spot and
            // no more moves come from there.
            foreach (Control control in this.Controls)
            {
                // The control's corners and the mouse point are both turned into screen
                // coordinates so they can be compared; the strict comparisons count a point on the
                // border as outside.
                Point pt = this.PointToScreen(control.Location);

                Point pt2 = new Point(pt.X + control.Width, pt.Y + control.Height);
                Point mousePt = pictureBox1.PointToScreen(new Point(e.X, e.Y));
                bool bol = false;
                RectangleF rctWypiasny = new RectangleF(0, 0, 0, 0);
                if (mousePt.X > pt.X && mousePt.X < pt2.X
                    && mousePt.Y > pt.Y && mousePt.Y < pt2.Y)
                {
                    control.Visible = true;
                }
                else
                {

                    if (control != pictureBox1)
                    {
                        // Only a control that is still visible is hidden and painted, so each
                        // control is drawn once per hiding, not on every mouse move.
                        if (control.Visible)
                        {
                            control.Visible = false;

                            if (control == nrRachunkuOdbiorcyTextBox)
                            {
                                rctWypiasny = rectangles[2];
                                float x = rctWypiasny.X;
                                grafikaObrazu.DrawImage(tlo, rctWypiasny,
                                    rctWypiasny, GraphicsUnit.Pixel);
                                // Account-number digits are placed one per cell, 0.02 of the image
                                // width apart. Extra gaps after index 1, after indexes 5, 13, 17
                                // and 21, and after index 9 match the printed boxes; 26 characters
                                // fill the field.
                                for (int i = 0; i < control.Text.Length; i++)
                                {
                                    grafikaObrazu.DrawString(control.Text.Substring(i, 1), czcionkaDuza, pedzel, x, rctWypiasny.Y);
                                    // Example on an 800-pixel-wide image: digits 0 and 1 go at X
                                    // and X + 16, and digit 2 goes at X + 72 after the extra
                                    // 40-pixel gap.
                                    x += 0.02f * tlo.Width;
                                    if (i == 1)
                                    {
                                        x += 0.05f * tlo.Width;
                                    }
                                    switch (i)
                                    {
                                        case 5:
                                        case 13:
                                        case 17:
                                        case 21:
                                            x += 0.02f * tlo.Width;
                                            break;
                                    }
                                    if (i == 9)
                                    {
                                        x += 0.1f * tlo.Width;
                                    }
                                }
                                bol = true;
                            }
                            if (control == wplataPrzelewComboBox)
                            {
                                rctWypiasny = rectangles[4];
                                grafikaObrazu.DrawImage(tlo, rctWypiasny,
                                    rctWypiasny, GraphicsUnit.Pixel);
                                // Index 0 puts the X 0.035 of the image width to the right, and
                                // index 1 puts it at the left edge. With no selection, only the
                                // erased box is shown.
                                if (wplataPrzelewComboBox.SelectedIndex == 0)
                                {
                                    // On an 800-pixel-wide image, the X for index 0 sits 28 pixels
                                    // right of the box's left edge.
                                    grafikaObrazu.DrawString("X",
                                        czcionkaDuza, pedzel,
                                        (rctWypiasny.X + 0.035f * tlo.Width),
                                        rctWypiasny.Y);
                                }
                                else if (wplataPrzelewComboBox.SelectedIndex == 1)
                                {
                                    grafikaObrazu.DrawString("X",
                                        czcionkaDuza, pedzel, rctWypiasny.X,
                                        rctWypiasny.Y);
                                }
                                bol = true;
                            }
                            if (control == nrRachunkuZleceniodawcyTextBox)
                            {
                                rctWypiasny = rectangles[6];
                                grafikaObrazu.DrawImage(tlo, rctWypiasny,
                                    rctWypiasny, GraphicsUnit.Pixel);
                                // Only for index 1 is this field treated as a 26-digit account in
                                // cells. Otherwise it is plain text of up to 100 characters, and
                                // MaxLength is switched to match.
                                if (wplataPrzelewComboBox.SelectedIndex == 1)
                                {
                                    // MaxLength changes only when this control is hidden, so a new
                                    // choice in wplataPrzelewComboBox changes the limit at the
                                    // next hide.
                                    nrRachunkuZleceniodawcyTextBox.MaxLength = 26;
                                    float x = rctWypiasny.X;
                                    for (int i = 0; i < control.Text.Length; i++)
                                    {
                                        // The cell positions are the same as for
                                        // nrRachunkuOdbiorcyTextBox; a change to one layout must
                                        // be made in both loops.
                                        grafikaObrazu.DrawString(control.Text.Substring(i, 1), czcionkaDuza, pedzel, x, rctWypiasny.Y);
                                        x += 0.02f * tlo.Width;
                                        if (i == 1)
                                        {
                                            x += 0.05f * tlo.Width;
                                        }
                                        switch (i)
                                        {
                                            case 5:
                                            case 13:
                                            case 17:
                                            case 21:
                                                x += 0.02f * tlo.Width;
                                                break;
                                        }
                                        if (i == 9)
                                        {
                                            x += 0.1f * tlo.Width;
                                        }
                                    }
                                }
                                else
                                {
                                    grafikaObrazu.DrawString(control.Text,
                                        czcionkaSrednia, pedzel, rctWypiasny.X,
                                        rctWypiasny.Y);
                                    nrRachunkuZleceniodawcyTextBox.MaxLength = 100;
                                }
                                bol = true;
                            }
                            // Every control except pictureBox1 is matched to its rectangle here; a
                            // control added without a match would keep the empty rectangle set
                            // above.
                            if (control == nazwaOdbiorcyTextBox)
                            {
                                rctWypiasny = rectangles[0];
                            }
                            if (control == nazwaOdbiorcyCdTextBox)
                            {
                                rctWypiasny = rectangles[1];
                            }
                            if (control == textBox1)
                            {
                                rctWypiasny = rectangles[3];
                            }
                            if (control == kwotaTextBox)
                            {
                                rctWypiasny = rectangles[5];
                            }
                            if (control == nazwaZleceniodawcyTextBox)
                            {
                                rctWypiasny = rectangles[7];
                            }
                            if (control == nazwaZleceniodawcyCdTextBox)
                            {
                                rctWypiasny = rectangles[8];
                            }
                            if (control == tytulemTextBox)
                            {
                                rctWypiasny = rectangles[9];
                            }
                            if (control == tytulemCdTextBox)
                            {
                                rctWypiasny = rectangles[10];
                            }
                            if (control == richTextBox1)
                            {
                                rctWypiasny = rectangles[11];
                            }
                            // bol marks the three controls drawn by their own code above; all
                            // other controls get a plain medium-font draw into their rectangle.
                            if (!bol)
                            {
                                // Erasing first from tlo keeps new text from overprinting the old;
                                // the rectangle overload wraps text at the area's width and clips
                                // it at its bottom.
                                grafikaObrazu.DrawImage(tlo, rctWypiasny,
                                    rctWypiasny, GraphicsUnit.Pixel);
                                grafikaObrazu.DrawString(control.Text,
                                    czcionkaSrednia, pedzel, rctWypiasny);
                            }
                        }
                    }
                }
            }
            // One Refresh shows all the drawing done in this pass.
            pictureBox1.Refresh();
            this.ResumeLayout();
            // The 100 ms sleep runs on the UI thread on each mouse move, throttling redraws.
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// Wired to the name, continuation and title boxes and to nrRachunkuZleceniodawcyTextBox;
        /// nrRachunkuOdbiorcyTextBox has no width check and is limited only by its MaxLength of 26.
        /// </summary>
        private void limitZnakowTextBox_KeyPress(object sender,
            KeyPressEventArgs e)
        {
            // The exact type-name check leaves out RichTextBox and ComboBox.
            if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                TextBox textBox = ((TextBox)sender);
                string temp = textBox.Text;
                // Measuring with czcionkaSrednia on grafikaObrazu matches how plain text is drawn
                // on the image, so the limit follows drawn width, not character count.
                float odl = grafikaObrazu.MeasureString
                    (temp, czcionkaSrednia).Width;
                // The width is measured before the new key is added, so one character can still
                // pass the limit. Control keys such as backspace are always allowed.
                if (!char.IsControl(e.KeyChar) && (int)odl > (int)dlPolaMax)
                {
                    // Both widths are cut to whole pixels before comparing, so a text 612.7 wide
                    // against a limit of 612.2 still passes; setting Handled drops the key.
                    e.Handled = true;
                }
            }
        }
    }
}
