/*
 * Lets a user fill in a payment form by typing into input controls laid over a scanned form image,
 * and prints that image. The constructor loads the image, keeps an untouched copy in tlo, and
 * scales the field rectangles to the bitmap's pixels. On each mouse move over the picture, only
 * the control under the cursor stays visible; each control that becomes hidden has its value
 * redrawn from tlo into its rectangle through grafikaObrazu. DoPaneluPrzelewu and DoPrzelewu copy
 * the fourteen values between the controls and a Przelew record in a fixed k01..k14 order, and the
 * print handler draws the finished bitmap twice on one page.
 */
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Przelewy
{
    /// <summary>
    /// Panel drawn over a scanned form image. Each field's control shows only while the mouse is
    /// over it. When it hides, its value is drawn into the boxes of the image, which is both what
    /// is displayed and what gets printed.
    /// </summary>
    public class PrzelewZUS: PrzelewBase
    {
        /// <summary>
        /// Set once in the constructor from the image width. WpiszDoKratek adds i * odstep to x for
        /// the i-th character, so every boxed field shares the same pitch.
        /// </summary>
        float odstep;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Each input control below pairs with one k field of Przelew and one entry of rectangles,
        /// chosen by the matching branch of pictureBox1_MouseMove.
        /// </summary>
        private TextBox nrDeklaracjiTextBox;
        private TextBox drugiIdentyfikatorTextBox;
        private TextBox nipTextBox;
        private TextBox nazwaCdTextBox;
        private TextBox nazwaTextBox;
        private TextBox nrRachunkuKwotaTextBox;
        private TextBox kwotaTextBox;
        private DateTimePicker miesiacRokDateTimePicker;
        private ComboBox typWpłatyComboBox;
        private ComboBox typ2identyfikatoraComboBox;
        private ComboBox nrRachunkuZUScomboBox;
        private TextBox nrDecyzjiTextBox;
        private PictureBox pictureBox1;
        private RichTextBox nazwiskoImieAdresRichTextBox;
        private ComboBox wplataPrzelewComboBox;

        /// <summary>
        /// The order here matters: InitializeComponent loads pictureBox1.Image from resources, and
        /// tlo, grafikaObrazu, dlPolaMax and the rectangle scaling all read that image.
        /// </summary>
        public PrzelewZUS()
        {
            InitializeComponent();
            // Item order fixes the SelectedIndex values 0, 1 and 2 that the mouse-move handler
            // swaps for preset numbers. The list style stays the default, so free typing is also
            // possible.
            nrRachunkuZUScomboBox.Items.Add("Ubezpieczenia społeczne");
            nrRachunkuZUScomboBox.Items.Add("Ubezpieczenie zdrowotne");
            nrRachunkuZUScomboBox.Items.Add("FP i FGŚP");
            // Each item begins with its one-character code, and the mouse-move handler draws only
            // that first character into the single box.
            typ2identyfikatoraComboBox.Items.Add("N - NUSP");
            typ2identyfikatoraComboBox.Items.Add("R - REGON");
            typ2identyfikatoraComboBox.Items.Add("P - PESEL");
            typ2identyfikatoraComboBox.Items.Add("1 - Dowód osobisty");
            typ2identyfikatoraComboBox.Items.Add("2 - Paszport");
            // As with the identifier types, the first character of each of the seven items is the
            // code that gets drawn.
            typWpłatyComboBox.Items.Add("S - Składka za 1 miesiąc");
            typWpłatyComboBox.Items.Add("M - Składka dłuższa niż 1 miesiąc");
            typWpłatyComboBox.Items.Add("U - Układ ratalny");
            typWpłatyComboBox.Items.Add("T - Odroczenie terminu");
            typWpłatyComboBox.Items.Add("D - Dodatkowa opłata");  
            typWpłatyComboBox.Items.Add("E - Koszty egzekucyjne");
            typWpłatyComboBox.Items.Add("A - Dodatkowa opłata za błędy płatnika");

            // Large font for one character per box, medium for the two name lines and the width
            // limit, small for the multi-line address block.
            czcionkaDuza = new Font("Arial", 7);
            czcionkaSrednia = new Font("Arial", 6);
            czcionkaMala = new Font("Arial", 5);

            // tlo is an untouched copy of the form. Before any field is redrawn, its rectangle is
            // first restored from tlo so the previous value does not stay underneath.
            // grafikaObrazu draws straight into pictureBox1.Image.
            tlo = new Bitmap(pictureBox1.Image);
            // Kept for the panel's lifetime. Anything drawn through it changes the displayed
            // bitmap itself, and it shows once pictureBox1 repaints.
            grafikaObrazu = Graphics.FromImage(pictureBox1.Image);
            // Width of a fixed sample string in the medium font. The name fields' KeyPress handler
            // refuses input once the current text is wider than this.
            dlPolaMax = grafikaObrazu.MeasureString("kjhjhjkhkhjkjhkjhkjhjkhjkhjkhkhkkhkjhkjjkhhjkhkhkkhkjhkjjkhhjkhkhkkhkjhkjj", czcionkaSrednia).Width;
            // The print handler reads pictureBox1.Image at print time, so it prints whatever
            // values have been drawn so far.
            drukowanyDokument.PrintPage += new PrintPageEventHandler(PrzelewZUS_PrintPage);

            // Field positions are fractions of the image size and are scaled to pixels below.
            // Index order matches the branches of the mouse-move handler. For an 800 px wide
            // image, rectangles[0].X becomes 0.048 * 800 = 38.4.
            rectangles = new RectangleF[14];
            rectangles[0] = new RectangleF(0.048f, 0.207f, 0.869f, 0.052f);
            rectangles[1] = new RectangleF(0.317f, 0.284f, 0.062f, 0.052f);
            rectangles[2] = new RectangleF(0.55f, 0.284f, 0.399f, 0.052f);
            rectangles[3] = new RectangleF(0.048f, 0.364f, 0.901f, 0.052f);
            rectangles[4] = new RectangleF(0.048f, 0.445f, 0.901f, 0.052f);
            rectangles[5] = new RectangleF(0.048f, 0.525f, 0.901f, 0.052f);
            rectangles[6] = new RectangleF(0.048f, 0.606f, 0.334f, 0.052f);
            rectangles[7] = new RectangleF(0.415f, 0.606f, 0.034f, 0.052f);
            rectangles[8] = new RectangleF(0.484f, 0.606f, 0.465f, 0.052f);
            rectangles[9] = new RectangleF(0.048f, 0.683f, 0.034f, 0.052f);
            rectangles[10] = new RectangleF(0.115f, 0.683f, 0.068f, 0.052f);
            rectangles[11] = new RectangleF(0.214f, 0.683f, 0.202f, 0.052f);
            rectangles[12] = new RectangleF(0.449f, 0.683f, 0.5f, 0.052f);
            rectangles[13] = new RectangleF(0.048f, 0.766f, 0.459f, 0.161f);

            // Horizontal step between character boxes. For an 800 px wide image, 0.0335 * 800 =
            // 26.8 px per box.
            odstep = 0.0335f * tlo.Width;
            // After this loop the rectangles are in bitmap pixels, not control pixels.
            // StretchImage then scales the whole bitmap into the 800x520 box. For an image 520 px
            // tall, rectangles[13].Height becomes 0.161 * 520 = 83.72.
            for (int i = 0; i < rectangles.Length; i++)
            {
                rectangles[i].X *= tlo.Width;
                rectangles[i].Y *= tlo.Height;
                rectangles[i].Width *= tlo.Width;
                rectangles[i].Height *= tlo.Height;
            }
        }

        /// <summary>
        /// Restores the whole image, wiping every drawn value. The controls keep their text, so
        /// each value reappears only when its control is hidden again.
        /// </summary>
        public override void ResetImage()
        {
            // The same rectangle is used as source and destination at 1:1 pixel scale, so the copy
            // lines up exactly. No Refresh is called here, so the screen changes at the next
            // repaint.
            RectangleF r = new RectangleF(0, 0, tlo.Width, tlo.Height);
            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Procedura aktualizująca panel przelewu.
        /// </summary>
        public override void DoPaneluPrzelewu(Przelew przelew)
        {
            // k01..k14 must stay in the same order as in DoPrzelewu. k12 holds yyyy-MM-dd, the
            // same as the picker's CustomFormat, so assigning Text reads it back.
            nrRachunkuZUScomboBox.Text = przelew.k01;
            // The control is a DropDownList with the items Wpłata and Przelew, so the stored k02
            // text has to match one of those items for a selection to be restored.
            wplataPrzelewComboBox.Text = przelew.k02;
            kwotaTextBox.Text = przelew.k03;
            nrRachunkuKwotaTextBox.Text = przelew.k04;
            nazwaTextBox.Text = przelew.k05;
            nazwaCdTextBox.Text = przelew.k06;
            nipTextBox.Text = przelew.k07;            
            // This value is only the control's text. The boxes on the image change when the
            // control is next shown and hidden.
            typ2identyfikatoraComboBox.Text = przelew.k08;
            drugiIdentyfikatorTextBox.Text = przelew.k09;
            typWpłatyComboBox.Text = przelew.k10;
            nrDeklaracjiTextBox.Text = przelew.k11;
            miesiacRokDateTimePicker.Text = przelew.k12;
            nrDecyzjiTextBox.Text = przelew.k13;
            nazwiskoImieAdresRichTextBox.Text=przelew.k14;
        }

        /// <summary>
        /// Procedura aktualizująca wpis w tabeli Przelew.
        /// </summary>
        public override void DoPrzelewu(Przelew przelew)
        {
            // Every field is written. The Text of each combo box is stored whole, so k08 and k10
            // keep the full item text rather than only the code letter that is drawn.
            przelew.k01 = nrRachunkuZUScomboBox.Text;
            przelew.k02 = wplataPrzelewComboBox.Text;
            przelew.k03 = kwotaTextBox.Text;
            przelew.k04 = nrRachunkuKwotaTextBox.Text;
            przelew.k05 = nazwaTextBox.Text;
            przelew.k06 = nazwaCdTextBox.Text;
            przelew.k07 = nipTextBox.Text;
            // Storing the full item text lets DoPaneluPrzelewu set Text back to the same
            // DropDownList item.
            przelew.k08 = typ2identyfikatoraComboBox.Text;
            przelew.k09 = drugiIdentyfikatorTextBox.Text;
            przelew.k10 = typWpłatyComboBox.Text;
            przelew.k11 = nrDeklaracjiTextBox.Text;
            // Formatted explicitly so the stored value matches the picker's CustomFormat used when
            // loading.
            przelew.k12 = miesiacRokDateTimePicker.Value.ToString("yyyy-MM-dd");
            przelew.k13 = nrDecyzjiTextBox.Text;
            przelew.k14 = nazwiskoImieAdresRichTextBox.Text;
        }

        /// <summary>
        /// Procedura uaktualniająca stronę wydruku przelewu.
        /// </summary>
        private void PrzelewZUS_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The same image is printed twice, one copy above the other. Each copy is half the
            // printable width and height, offset by a 5% margin. For an 850x1100 area the copies
            // are 425x550, at (42.5, 55) and (42.5, 605).
            e.Graphics.SetClip(e.PageBounds);
            // Without an image nothing is drawn, but HasMorePages is still cleared, so the page
            // prints blank.
            if (pictureBox1.Image != null)
            {
                // get width and height of picture  
                float h = e.Graphics.ClipBounds.Height * 0.5f;
                float w = e.Graphics.ClipBounds.Width * 0.5f;

                //Marigins
                float widthMargin = e.Graphics.ClipBounds.Width * 0.05f;
                float highMargin = e.Graphics.ClipBounds.Height * 0.05f;

                System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
                // Vertical direction, combined with the 180 degree rotation below, sets the labels
                // along the side edge of each copy.
                drawFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;

                Font drawFont = new Font("Arial", 7);
                SolidBrush drawBrush = new SolidBrush(Color.Pink);

                RectangleF pageRect = new RectangleF(widthMargin, highMargin, w, h);
                e.Graphics.DrawImage(pictureBox1.Image, pageRect);
                // The second copy begins exactly h below the first, so the two copies touch and
                // the whole stack ends at 1.05 of the page height.
                pageRect = new RectangleF(widthMargin, highMargin+h, w, h);
                e.Graphics.DrawImage(pictureBox1.Image, pageRect);
                // The 180 degree rotation is appended, so a point (-x, -y) lands at (x, y). The
                // labels therefore use negated offsets: near the right edge of each copy and 55%
                // of the way down it.
                e.Graphics.RotateTransform(180, MatrixOrder.Append);
                    // On an 850 px wide page, w = 425 and widthMargin = 42.5, so x = -(42.5 +
                    // 420.75) maps to 463.25, 1% of the copy's width inside its right edge. The
                    // second label adds h to y, placing it on the lower copy.
                    e.Graphics.DrawString("Odcinek dla banku", drawFont, drawBrush, -widthMargin-0.99f*w, -highMargin-0.55f*h, drawFormat);
                    e.Graphics.DrawString("Odcinek dla płatnika", drawFont, drawBrush, -widthMargin-0.99f*w, -highMargin-h-0.55f*h, drawFormat);
            }
            // Both copies fit on one page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Wyczyszczenie zasobów.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it exists, and the base class then releases its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Draws one character per box, each advanced by odstep. Nothing clips to the field
        /// rectangle, so the length is bounded only by the source control. An empty string draws
        /// nothing.
        /// </summary>
        private void WpiszDoKratek(int x, int y, string napis)
        {
            // With x = 38 and odstep = 26.8, the text "123" is drawn at x = 38, 64.8 and 91.6, all
            // on the same y. The caller's int cast has already truncated the rectangle's
            // fractional position.
            for(int i = 0; i < napis.Length; i++)
            {
                grafikaObrazu.DrawString(napis.Substring(i, 1), czcionkaDuza, pedzel, x + i * odstep, y);
            }
        }

        /// <summary>
        /// Positions the controls over the image, with pictureBox1 added last so it lies behind the
        /// other controls. MaxLength caps how many characters a boxed field can draw, for example
        /// 10 for nipTextBox and 2 for nrDeklaracjiTextBox.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrzelewZUS));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.nrDeklaracjiTextBox = new System.Windows.Forms.TextBox();
            this.drugiIdentyfikatorTextBox = new System.Windows.Forms.TextBox();
            this.nipTextBox = new System.Windows.Forms.TextBox();
            this.nazwaCdTextBox = new System.Windows.Forms.TextBox();
            this.nazwaTextBox = new System.Windows.Forms.TextBox();
            this.nrRachunkuKwotaTextBox = new System.Windows.Forms.TextBox();
            this.kwotaTextBox = new System.Windows.Forms.TextBox();
            this.miesiacRokDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.typWpłatyComboBox = new System.Windows.Forms.ComboBox();
            this.typ2identyfikatoraComboBox = new System.Windows.Forms.ComboBox();
            this.nrRachunkuZUScomboBox = new System.Windows.Forms.ComboBox();
            this.nrDecyzjiTextBox = new System.Windows.Forms.TextBox();
            this.nazwiskoImieAdresRichTextBox = new System.Windows.Forms.RichTextBox();
            this.wplataPrzelewComboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(800, 520);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // nrDeklaracjiTextBox
            // 
            this.nrDeklaracjiTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrDeklaracjiTextBox.Location = new System.Drawing.Point(93, 355);
            this.nrDeklaracjiTextBox.MaxLength = 2;
            this.nrDeklaracjiTextBox.Name = "nrDeklaracjiTextBox";
            this.nrDeklaracjiTextBox.Size = new System.Drawing.Size(50, 27);
            this.nrDeklaracjiTextBox.TabIndex = 34;
            // 
            // drugiIdentyfikatorTextBox
            // 
            this.drugiIdentyfikatorTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.drugiIdentyfikatorTextBox.Location = new System.Drawing.Point(389, 316);
            this.drugiIdentyfikatorTextBox.MaxLength = 14;
            this.drugiIdentyfikatorTextBox.Name = "drugiIdentyfikatorTextBox";
            this.drugiIdentyfikatorTextBox.Size = new System.Drawing.Size(371, 27);
            this.drugiIdentyfikatorTextBox.TabIndex = 32;
            // 
            // nipTextBox
            // 
            this.nipTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nipTextBox.Location = new System.Drawing.Point(36, 314);
            this.nipTextBox.MaxLength = 10;
            this.nipTextBox.Name = "nipTextBox";
            this.nipTextBox.Size = new System.Drawing.Size(272, 27);
            this.nipTextBox.TabIndex = 30;
            // 
            // nazwaCdTextBox
            // 
            this.nazwaCdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaCdTextBox.Location = new System.Drawing.Point(35, 274);
            this.nazwaCdTextBox.MaxLength = 74;
            this.nazwaCdTextBox.Name = "nazwaCdTextBox";
            this.nazwaCdTextBox.Size = new System.Drawing.Size(726, 27);
            this.nazwaCdTextBox.TabIndex = 29;
            this.nazwaCdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nazwaTextBox
            // 
            this.nazwaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaTextBox.Location = new System.Drawing.Point(37, 232);
            this.nazwaTextBox.MaxLength = 74;
            this.nazwaTextBox.Name = "nazwaTextBox";
            this.nazwaTextBox.Size = new System.Drawing.Size(724, 27);
            this.nazwaTextBox.TabIndex = 28;
            this.nazwaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nrRachunkuKwotaTextBox
            // 
            this.nrRachunkuKwotaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrRachunkuKwotaTextBox.Location = new System.Drawing.Point(38, 190);
            this.nrRachunkuKwotaTextBox.MaxLength = 27;
            this.nrRachunkuKwotaTextBox.Name = "nrRachunkuKwotaTextBox";
            this.nrRachunkuKwotaTextBox.Size = new System.Drawing.Size(722, 27);
            this.nrRachunkuKwotaTextBox.TabIndex = 27;
            // 
            // kwotaTextBox
            // 
            this.kwotaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kwotaTextBox.Location = new System.Drawing.Point(441, 148);
            this.kwotaTextBox.MaxLength = 12;
            this.kwotaTextBox.Name = "kwotaTextBox";
            this.kwotaTextBox.Size = new System.Drawing.Size(319, 27);
            this.kwotaTextBox.TabIndex = 26;
            // 
            // miesiacRokDateTimePicker
            // 
            this.miesiacRokDateTimePicker.CustomFormat = "yyyy-MM-dd";
            this.miesiacRokDateTimePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.miesiacRokDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.miesiacRokDateTimePicker.Location = new System.Drawing.Point(174, 357);
            this.miesiacRokDateTimePicker.Name = "miesiacRokDateTimePicker";
            this.miesiacRokDateTimePicker.Size = new System.Drawing.Size(160, 27);
            this.miesiacRokDateTimePicker.TabIndex = 35;
            // 
            // typWpłatyComboBox
            // 
            this.typWpłatyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typWpłatyComboBox.DropDownWidth = 300;
            this.typWpłatyComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typWpłatyComboBox.Location = new System.Drawing.Point(37, 355);
            this.typWpłatyComboBox.MaxLength = 1;
            this.typWpłatyComboBox.Name = "typWpłatyComboBox";
            this.typWpłatyComboBox.Size = new System.Drawing.Size(40, 28);
            this.typWpłatyComboBox.TabIndex = 33;
            // 
            // typ2identyfikatoraComboBox
            // 
            this.typ2identyfikatoraComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typ2identyfikatoraComboBox.DropDownWidth = 180;
            this.typ2identyfikatoraComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typ2identyfikatoraComboBox.Location = new System.Drawing.Point(324, 315);
            this.typ2identyfikatoraComboBox.MaxLength = 1;
            this.typ2identyfikatoraComboBox.Name = "typ2identyfikatoraComboBox";
            this.typ2identyfikatoraComboBox.Size = new System.Drawing.Size(40, 28);
            this.typ2identyfikatoraComboBox.TabIndex = 31;
            // 
            // nrRachunkuZUScomboBox
            // 
            this.nrRachunkuZUScomboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrRachunkuZUScomboBox.Location = new System.Drawing.Point(38, 109);
            this.nrRachunkuZUScomboBox.MaxLength = 26;
            this.nrRachunkuZUScomboBox.Name = "nrRachunkuZUScomboBox";
            this.nrRachunkuZUScomboBox.Size = new System.Drawing.Size(698, 28);
            this.nrRachunkuZUScomboBox.TabIndex = 25;
            // 
            // nrDecyzjiTextBox
            // 
            this.nrDecyzjiTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrDecyzjiTextBox.Location = new System.Drawing.Point(360, 356);
            this.nrDecyzjiTextBox.MaxLength = 15;
            this.nrDecyzjiTextBox.Name = "nrDecyzjiTextBox";
            this.nrDecyzjiTextBox.Size = new System.Drawing.Size(400, 27);
            this.nrDecyzjiTextBox.TabIndex = 36;
            // 
            // nazwiskoImieAdresRichTextBox
            // 
            this.nazwiskoImieAdresRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwiskoImieAdresRichTextBox.Location = new System.Drawing.Point(40, 399);
            this.nazwiskoImieAdresRichTextBox.MaxLength = 99;
            this.nazwiskoImieAdresRichTextBox.Name = "nazwiskoImieAdresRichTextBox";
            this.nazwiskoImieAdresRichTextBox.Size = new System.Drawing.Size(367, 80);
            this.nazwiskoImieAdresRichTextBox.TabIndex = 39;
            this.nazwiskoImieAdresRichTextBox.Text = "";
            // 
            // wplataPrzelewComboBox
            // 
            this.wplataPrzelewComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wplataPrzelewComboBox.DropDownWidth = 80;
            this.wplataPrzelewComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wplataPrzelewComboBox.Items.AddRange(new object[] {
            "Wpłata",
            "Przelew"});
            this.wplataPrzelewComboBox.Location = new System.Drawing.Point(255, 148);
            this.wplataPrzelewComboBox.Name = "wplataPrzelewComboBox";
            this.wplataPrzelewComboBox.Size = new System.Drawing.Size(48, 28);
            this.wplataPrzelewComboBox.TabIndex = 40;
            // 
            // PrzelewZUS
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.wplataPrzelewComboBox);
            this.Controls.Add(this.nazwiskoImieAdresRichTextBox);
            this.Controls.Add(this.nrDeklaracjiTextBox);
            this.Controls.Add(this.drugiIdentyfikatorTextBox);
            this.Controls.Add(this.nipTextBox);
            this.Controls.Add(this.nazwaCdTextBox);
            this.Controls.Add(this.nazwaTextBox);
            this.Controls.Add(this.nrRachunkuKwotaTextBox);
            this.Controls.Add(this.kwotaTextBox);
            this.Controls.Add(this.miesiacRokDateTimePicker);
            this.Controls.Add(this.typWpłatyComboBox);
            this.Controls.Add(this.typ2identyfikatoraComboBox);
            this.Controls.Add(this.nrRachunkuZUScomboBox);
            this.Controls.Add(this.nrDecyzjiTextBox);
            this.Controls.Add(this.pictureBox1);
            this.Location = new System.Drawing.Point(16, 48);
            this.Name = "PrzelewZUS";
            this.Size = new System.Drawing.Size(807, 521);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Shows the control under the cursor and hides the rest, redrawing each hidden field into
        /// the image. Control.Location is relative to this panel and the mouse point is relative to
        /// pictureBox1, so both are compared in screen coordinates.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Layout is suspended while Visible flips on several controls, and it resumes after
            // all redrawing.
            this.SuspendLayout();
            // Controls includes pictureBox1 itself, which the else branch skips.
            foreach (Control control in Controls)
            {
                // This is screen coordinates, so a scrolled panel (AutoScroll) compares in the
                // same space as the mouse point.
                Point topLeft = PointToScreen(control.Location);
                Point bottomRight = new Point(topLeft.X + control.Width, topLeft.Y + control.Height);
                // Only pictureBox1 raises this event. While the cursor is over a visible control,
                // that control gets the mouse instead. It is hidden and drawn on the first move
                // back over the picture outside its bounds.
                Point mouseScreenPoint = pictureBox1.PointToScreen(new Point(e.X, e.Y));
                // The comparisons are strict, so a point exactly on a control's edge counts as
                // outside it.
                if (mouseScreenPoint.X > topLeft.X && mouseScreenPoint.X < bottomRight.X && mouseScreenPoint.Y > topLeft.Y && mouseScreenPoint.Y < bottomRight.Y)
                {
                    control.Visible = true;
                }
                else
                {
                    // pictureBox1 is itself in Controls and is never hidden. The Visible check
                    // means a field is redrawn only when it goes from shown to hidden, not on
                    // every move.
                    if (!(control == pictureBox1) && control.Visible)
                    {
                        control.Visible = false;
                        // The branch for each control sets r and restores that area before
                        // drawing, so stale characters are wiped first.
                        RectangleF r = new RectangleF(0, 0, 0, 0);
                        // Starts empty because the date branch appends to it after an optional
                        // leading zero.
                        string napis = "";
                        if (control == nrRachunkuZUScomboBox)
                        {
                            r = rectangles[0];
                            napis = control.Text;
                            // List items 0..2 are replaced by their preset account numbers. Typed
                            // text (index -1) is drawn as typed.
                            if (nrRachunkuZUScomboBox.SelectedIndex == 0)
                            {
                                napis="83101010230000261395100000";
                            }
                            if (nrRachunkuZUScomboBox.SelectedIndex == 1)
                            {
                                napis="78101010230000261395200000";
                            }
                            if (nrRachunkuZUScomboBox.SelectedIndex == 2)
                            {
                                napis="73101010230000261395300000";
                            }
                            // The preset or typed number goes one character per box, across the
                            // wide first rectangle.
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                            WpiszDoKratek((int)r.X, (int)r.Y, napis);
                        }
                        else if (control == wplataPrzelewComboBox)
                        {
                            r = rectangles[1];
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                            // Index 0 puts the X one box (0.034 of the width) right of where index
                            // 1 puts it, about 27 px on an 800 px image. No selection leaves both
                            // boxes empty.
                            if(wplataPrzelewComboBox.SelectedIndex==0)
                            {
                                grafikaObrazu.DrawString("X", czcionkaDuza, pedzel, r.X+0.034f*tlo.Width, r.Y);
                            }
                            else if(wplataPrzelewComboBox.SelectedIndex==1)
                            {
                                grafikaObrazu.DrawString("X", czcionkaDuza, pedzel, r.X, r.Y);
                            }
                        }
                        else if (control == kwotaTextBox)
                        {
                            r = rectangles[2];
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                            // One character per box, up to the 12 that MaxLength allows.
                            WpiszDoKratek((int)r.X, (int)r.Y, control.Text);
                        }
                        else if (control == nrRachunkuKwotaTextBox)
                        {
                            r = rectangles[3];
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel); 
                            // The account number runs across rectangles[3], which spans 0.901 of
                            // the image width, with up to 27 characters allowed by MaxLength.
                            WpiszDoKratek((int)r.X, (int)r.Y, control.Text);
                        }
                        else if (control == nazwaTextBox)
                        {
                            r = rectangles[4];
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                            // Name lines are free text wrapped inside the rectangle rather than
                            // one character per box.
                            grafikaObrazu.DrawString(control.Text, czcionkaSrednia, pedzel, r);
                        }
                        else if (control == nazwaCdTextBox)
                        {
                            r = rectangles[5];
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                            // This is the same wrapped, medium-font drawing as the first name
                            // line. limitZnakowTextBox_KeyPress keeps both lines near dlPolaMax
                            // wide.
                            grafikaObrazu.DrawString(control.Text, czcionkaSrednia, pedzel, r);
                        }
                        else if (control == nipTextBox)
                        {
                            r = rectangles[6];
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                            // Up to ten characters, one per box.
                            WpiszDoKratek((int)r.X, (int)r.Y, control.Text);
                        }
                        else if (control == typ2identyfikatoraComboBox)
                        {
                            r = rectangles[7];
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                            // Only the code letter before " - " goes into the single box. The
                            // length check avoids Substring on empty text.
                            if (typ2identyfikatoraComboBox.Text.Length > 0)
                            {
                                WpiszDoKratek((int)r.X, (int)r.Y, typ2identyfikatoraComboBox.Text.Substring(0, 1));
                            }
                        }
                        else if (control == drugiIdentyfikatorTextBox)
                        {
                            r = rectangles[8];
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                            // Up to 14 characters, one per box, starting at rectangles[8].
                            WpiszDoKratek((int)r.X, (int)r.Y, control.Text);
                        }
                        else if (control == typWpłatyComboBox)
                        {
                            r = rectangles[9];
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                            if (typWpłatyComboBox.Text.Length > 0)
                            {
                                // The typed check, like the identifier type, draws only the item's
                                // leading code character.
                                WpiszDoKratek((int)r.X, (int)r.Y, typWpłatyComboBox.Text.Substring(0, 1));
                            }
                        }
                        else if (control == nrDeklaracjiTextBox)
                        {
                            r = rectangles[10];
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                            // At most two characters, set by MaxLength.
                            WpiszDoKratek((int)r.X, (int)r.Y, control.Text);
                        }
                        else if (control == miesiacRokDateTimePicker)
                        {
                            r = rectangles[11];
                            // Builds month then four-digit year with the month zero-padded, so
                            // month 3 gives "03" followed by the year: six boxes in all.
                            if (miesiacRokDateTimePicker.Value.Month < 10)
                            {
                                napis = "0";
                            }
                            // Only month and year are drawn; the day part of the picker's value is
                            // ignored. Month 11 skips the padding and gives "11" followed by the
                            // four year digits.
                            napis = napis + miesiacRokDateTimePicker.Value.Month.ToString() + (miesiacRokDateTimePicker.Value.Year).ToString();
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                            WpiszDoKratek((int)r.X, (int)r.Y, napis);
                        }
                        else if (control == nrDecyzjiTextBox)
                        {
                            r = rectangles[12];
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                            // Up to 15 characters, one per box, across rectangles[12].
                            WpiszDoKratek((int)r.X, (int)r.Y, control.Text);
                        }
                        else if (control == nazwiskoImieAdresRichTextBox)
                        {
                            r = rectangles[13];
                            grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                            // Smallest font, so the multi-line name and address block fits its
                            // taller rectangle.
                            grafikaObrazu.DrawString(control.Text, czcionkaMala, pedzel, r);
                        }
                    }
                }
            }
            // The bitmap was changed in place, so the picture box must repaint to show it.
            pictureBox1.Refresh();
            // The layout changes are applied here, after all the Visible changes and drawing.
            this.ResumeLayout();
            // Blocks the UI thread for 100 ms after every handled move, so moves that arrive
            // meanwhile are handled later.
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// Attached only to nazwaTextBox and nazwaCdTextBox, whose text is drawn wrapped in the
        /// medium font. It caps text by drawn width instead of character count.
        /// </summary>
        private void limitZnakowTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only senders whose exact type is TextBox are measured. The text is measured before
            // the pressed character is added, so the last accepted key can take it slightly past
            // dlPolaMax.
            if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                string napis = ((TextBox)sender).Text;
                // Control characters such as Backspace always pass, and so does a key that
                // replaces a selection. Both widths are truncated to int before comparing, so a
                // fraction of a pixel over the limit still passes.
                if (!char.IsControl(e.KeyChar) && ((TextBox)sender).SelectionLength == 0 && (int)grafikaObrazu.MeasureString(napis, czcionkaSrednia).Width > (int)dlPolaMax)
                    e.Handled = true;
            }
        }
    }
}
