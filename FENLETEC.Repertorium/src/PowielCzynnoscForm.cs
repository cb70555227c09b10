/*
 * A dialog that copies one register entry a chosen number of times. Picking a date fills the
 * number list with that day's entries. On confirm, PotwierdzButton_Click loads the shared
 * OstatnieId counters and asks DuplicateCzynnosc to build the save queries for every copy from the
 * selected entry, clearing the parts whose boxes are unticked. It sends those queries as one
 * batch, saves the counters, and closes with OK. The counter object passes through the whole
 * chain, so every copy, deed number and save step sees the state left by the one before.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using FENLETEC.DB;
using FENLETEC.DataBase;
using FENLETEC.Classes;
using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.XPO.Database;
using DevExpress.Xpo;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// Ustala co należy powielić podczas powielania czynności.
    /// </summary>
    public sealed class PowielCzynnoscForm : System.Windows.Forms.Form
    {

        [Theme(ThemeAttribute.ThemeType.Label, true, false)]
        private System.Windows.Forms.Label NumerRepertoriumLabel;
        [Theme(ThemeAttribute.ThemeType.Button, true, false)]
        private System.Windows.Forms.Button PotwierdzButton;
        [Theme(ThemeAttribute.ThemeType.Button, true, false)]
        private System.Windows.Forms.Button AnulujButton;
        [Theme(ThemeAttribute.ThemeType.Label, true, false)]
        private System.Windows.Forms.Label IleRazyLabel;
        /// <summary>
        /// Minimum is 1, set in InitializeComponent, and the maximum is left at the NumericUpDown
        /// default of 100. Its value is the loop bound in DuplicateCzynnosc.
        /// </summary>
        private System.Windows.Forms.NumericUpDown count;
        [Theme(ThemeAttribute.ThemeType.Label, true, false)]
        private System.Windows.Forms.CheckBox strony;
        [Theme(ThemeAttribute.ThemeType.Label, true, false)]
        private System.Windows.Forms.CheckBox tresc;
        [Theme(ThemeAttribute.ThemeType.Label, true, false)]
        private System.Windows.Forms.CheckBox oplaty;
        /// <summary>
        /// The list is in DropDownList style and holds the register numbers of the picked date. Its
        /// text names the entry that is copied.
        /// </summary>
        private System.Windows.Forms.ComboBox numbers;
        [Theme(ThemeAttribute.ThemeType.Label, true, false)]
        private System.Windows.Forms.CheckBox tytul;
        /// <summary>
        /// This box starts unticked, while the other four options start ticked.
        /// </summary>
        [Theme(ThemeAttribute.ThemeType.Label, true, false)]
        private System.Windows.Forms.CheckBox akty;
        private System.Windows.Forms.Label DataLabel;
        /// <summary>
        /// Each change of its value empties and refills the number list through OdczytajNumery.
        /// </summary>
        private System.Windows.Forms.DateTimePicker DataDateTimePicker;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Numer czynności do powielenia ("n/r").
        /// </summary>
        public string NumerCzynnosci
        {
            // With nothing selected, for example on a date with no entries, this returns an empty
            // string.
            get { return numbers.Text; }
            set { numbers.Text = value; }
        }
        /// <summary>
        /// Ile razy czynność ma być powielona (1-100).
        /// </summary>
        public int IleRazy
        {
            get { return (int)count.Value; }
            // NumericUpDown.Value throws ArgumentOutOfRangeException for values outside
            // Minimum..Maximum, so the setter accepts only 1..100.
            set { count.Value = value; }
        }
        /// <summary>
        /// Czy powielić strony.
        /// </summary>
        public bool PowielStrony
        {
            get { return this.strony.Checked; }
            set { this.strony.Checked = value; }
        }
        /// <summary>
        /// Czy powielić treść.
        /// </summary>
        public bool PowielTresc
        {
            get { return this.tresc.Checked; }
            set { this.tresc.Checked = value; }
        }
        /// <summary>
        /// Czy powielić opłaty.
        /// </summary>
        public bool PowielOplaty
        {
            get { return this.oplaty.Checked; }
            set { this.oplaty.Checked = value; }
        }
        /// <summary>
        /// Czy powielić tytuł.
        /// </summary>
        public bool PowielTytul
        {
            get { return this.tytul.Checked; }
            set { this.tytul.Checked = value; }
        }
        /// <summary>
        /// Czy nadać numery aktów. Jeśli tak, to zobaczyć OstatnieId, aby uzyskać poprawne numery.
        /// </summary>
        public bool NadajNumeryAktow
        {
            get { return this.akty.Checked; }
            set { this.akty.Checked = value; }
        }
        /// <summary>
        /// Tworzy nowy obiekt okna.
        /// </summary>
        /// <param name="data">Data domyślna.</param>
        public PowielCzynnoscForm(DateTime data)
        {
            // This must run first: it creates the picker and wires its ValueChanged handler, which
            // the next line relies on.
            InitializeComponent();

            // Setting the date here loads the number list for that day and selects its last entry.
            this.DataDateTimePicker.Value = data;

            // Themes are applied once all controls exist.
            Classes.Themes.Theme.SetControlTheme(this);
        }
        /// <summary>
        /// Tworzy nowy obiekt okna.
        /// </summary>
        /// <param name="data">Data domyślna.</param>
        /// <param name="nrRep">Numer repertorium, domyślny.</param>
        public PowielCzynnoscForm(DateTime data, string nrRep)
        {
            InitializeComponent();
            this.DataDateTimePicker.Value = data;

            // The date is set just before this, and its change event fills the list, so the wanted
            // number can be looked up among the loaded entries; a number not on that date leaves
            // the default choice.
            int index = this.numbers.Items.IndexOf(nrRep);
            if (index >= 0)
            {
                // This replaces the last-entry preselection made by OdczytajNumery.
                this.numbers.SelectedIndex = index;
            }

            Classes.Themes.Theme.SetControlTheme(this);
        }

        /// <summary>
        /// Called whenever the date changes, including when a constructor sets it.
        /// </summary>
        private void OdczytajNumery()
        {
            try
            {
                // Clearing first keeps numbers from an earlier date out of the refilled list.
                this.numbers.Items.Clear();

                // Refills the list with the register numbers for the chosen date, in group order,
                // and preselects the last one; for a date with no entries the list stays empty.
                List<OperationGroupData> group = RepertoriumGroups.Create(this.DataDateTimePicker.Value);

                foreach (OperationGroupData gr in group)
                    foreach (RepertoriumOperationData ro in gr.Operations)
                       this.numbers.Items.Add(ro.Data.NumerRepertorium);

                if (this.numbers.Items.Count > 0)
                    this.numbers.SelectedIndex = this.numbers.Items.Count - 1;
            }
            catch (Exception e)
            {
                // The failure is passed on to whatever changed the date, which may be a
                // constructor.
                throw e;
            }
        }

        /// <summary>
        /// Keeps the number of copies within 1..100, matching IleRazy.
        /// </summary>
        private void count_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Values typed outside the range are pulled back to the nearest bound. For example, 0
            // becomes 1.
            if (this.count.Value < 1)
                this.count.Value = 1;
            if (this.count.Value > 100)
                this.count.Value = 100;
        }

        /// <summary>
        /// OK is set only after the queries run and the counters are saved; if anything fails, the
        /// dialog stays open and shows the error.
        /// </summary>
        private void PotwierdzButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The counters are created here, outside the inner try, so a failure in this
                // constructor reaches only the outer handler.
                OstatnieId last = new OstatnieId();
                try
                {
                    // The counters must be loaded before any copy is built, because
                    // DuplicateCzynnosc reads and advances them.
                    last.Load();

                    // The insert queries for all copies are built first and sent as one batch with
                    // 15 as the last argument; the counter state in last is saved only after that
                    // batch succeeds.
                    BD.SExNonQuery(this.DuplicateCzynnosc(CzynnoscRepertorium.Create(this.numbers.Text, false), last), 15);
                    last.Save();

                    // PotwierdzButton has DialogResult None, so this line is the only place the
                    // dialog reports OK.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (System.Exception ex)
                {
                    // On failure, the in-memory counter changes are abandoned, and the dialog
                    // stays open for another attempt.
                    last.Abort();
                    MessageBox.Show("Wystąpił błąd podczas zapisywania danych:\n\n" + ex.Message, "Błąd zapisywania danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // This runs on success too, after the counters were saved and the form was
                    // closed.
                    last.Abort();
                }
            }
            catch (Exception ex)
            {
                // This catches failures that occur outside the inner try, such as constructing
                // OstatnieId.
                MessageBox.Show("Wystąpił błąd podczas zapisywania danych:\n\n" + ex.Message, "Błąd zapisywania danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// This builds, but does not run, the queries for all copies, appending each copy's queries
        /// in loop order. It advances the deed counter in last once per copy when numbering is
        /// ticked; saving the counters is left to the caller.
        /// </summary>
        private DataBase.Queries DuplicateCzynnosc(CzynnoscRepertorium czynnosc, OstatnieId last)
        {
            try
            {
                // One collection gathers every copy's queries, so the caller can send them
                // together.
                Queries q = new Queries();
                // Runs IleRazy times; the spinner's minimum is 1 and count_Validating clamps
                // values to 1..100, so at least one copy is always built.
                for (int i = 0; i < (int)this.count.Value; i++)
                {
                    // Each copy is built from the source entry, and then the parts the user did
                    // not tick are cleared, so an unticked option never carries data over.
                    CzynnoscRepertorium cz = new CzynnoscRepertorium(czynnosc, false);
                    // Parties go together with the client list. An unticked option clears both, so
                    // the copy has no parties at all.
                    if (this.strony.Checked == false)
                    {
                        cz.Dane.Strony = "";
                        cz.Klienci.Clear();
                    }
                    if (this.tresc.Checked == false)
                    {
                        cz.Dane.Tresc = "";
                    }
                    if (this.tytul.Checked == false)
                    {
                        cz.Dane.Tytul = "";
                    }
                    if (this.oplaty.Checked == false)
                    {
                        // Instead of an empty fee list, the copy gets exactly one new default
                        // Oplata.
                        cz.Oplaty.Clear();
                        cz.Oplaty.Add(new Classes.DataBase.Oplata());
                    }
                    if (this.akty.Checked == false)
                    {
                        // Zero is written as the deed number whenever numbering is not requested.
                        cz.Dane.NumerAktu = 0;
                    }
                    else
                    {
                        // Each copy takes the current deed number from last and then advances it,
                        // so three copies starting at 41 get 41, 42 and 43 in loop order.
                        cz.Dane.NumerAktu = last.NumerAktu;
                        last.UpdateNumerAktu();
                    }
                    // Copies get the current register date, not the date picked in the dialog;
                    // that picked date only decides which entries are offered in the list.
                    cz.Dane.Data = OstatnieId.CurrentData().DataRepertorium;
                    // The timestamp is taken per copy, so copies made in one run can differ
                    // slightly.
                    cz.Dane.ZnacznikCzasu = DateTime.Now;
                    // Copies are saved as finished and with empty invoice data, whatever the
                    // source entry held.
                    cz.Dane.Status = StatusCzynnosci.Typ.Zakonczona;
                    cz.Dane.DaneFaktury = "";

                    // cz.Save receives last, so saving a copy can also use the shared counters.
                    q.AddRange(cz.Save(last));
                }

                return q;
            }
            catch (Exception ex)
            {
                // Any failure while building goes to PotwierdzButton_Click, whose inner catch
                // aborts the counters.
                throw ex;
            }
        }

        /// <summary>
        /// InitializeComponent wires this handler, so the constructors' date assignments also
        /// refill the list.
        /// </summary>
        private void DataDateTimePicker_ValueChanged(object sender, System.EventArgs e)
        {
            this.OdczytajNumery();
        }
        /// <summary>
        /// Czyszczenie wszystkich używanych zasobów.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components beyond its null initializer, so
            // base.Dispose does the real cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowielCzynnoscForm));
            this.NumerRepertoriumLabel = new System.Windows.Forms.Label();
            this.numbers = new System.Windows.Forms.ComboBox();
            this.count = new System.Windows.Forms.NumericUpDown();
            this.IleRazyLabel = new System.Windows.Forms.Label();
            this.strony = new System.Windows.Forms.CheckBox();
            this.tresc = new System.Windows.Forms.CheckBox();
            this.oplaty = new System.Windows.Forms.CheckBox();
            this.PotwierdzButton = new System.Windows.Forms.Button();
            this.AnulujButton = new System.Windows.Forms.Button();
            this.tytul = new System.Windows.Forms.CheckBox();
            this.akty = new System.Windows.Forms.CheckBox();
            this.DataLabel = new System.Windows.Forms.Label();
            this.DataDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.count)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // NumerRepertoriumLabel
            // 
            this.NumerRepertoriumLabel.AutoSize = true;
            this.NumerRepertoriumLabel.ForeColor = System.Drawing.Color.Black;
            this.NumerRepertoriumLabel.Location = new System.Drawing.Point(90, 51);
            this.NumerRepertoriumLabel.Name = "NumerRepertoriumLabel";
            this.NumerRepertoriumLabel.Size = new System.Drawing.Size(106, 13);
            this.NumerRepertoriumLabel.TabIndex = 1;
            this.NumerRepertoriumLabel.Text = "Numer do powielenia";
            this.NumerRepertoriumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numbers
            // 
            this.numbers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numbers.DropDownWidth = 100;
            this.numbers.Location = new System.Drawing.Point(208, 48);
            this.numbers.MaxDropDownItems = 5;
            this.numbers.Name = "numbers";
            this.numbers.Size = new System.Drawing.Size(119, 21);
            this.numbers.TabIndex = 2;
            // 
            // count
            // 
            this.count.Location = new System.Drawing.Point(208, 75);
            this.count.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.count.Name = "count";
            this.count.Size = new System.Drawing.Size(119, 21);
            this.count.TabIndex = 4;
            this.count.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.count.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.count.Validating += new System.ComponentModel.CancelEventHandler(this.count_Validating);
            // 
            // IleRazyLabel
            // 
            this.IleRazyLabel.AutoSize = true;
            this.IleRazyLabel.ForeColor = System.Drawing.Color.Black;
            this.IleRazyLabel.Location = new System.Drawing.Point(90, 77);
            this.IleRazyLabel.Name = "IleRazyLabel";
            this.IleRazyLabel.Size = new System.Drawing.Size(83, 13);
            this.IleRazyLabel.TabIndex = 3;
            this.IleRazyLabel.Text = "Ile razy powielić";
            this.IleRazyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // strony
            // 
            this.strony.Checked = true;
            this.strony.CheckState = System.Windows.Forms.CheckState.Checked;
            this.strony.ForeColor = System.Drawing.Color.Black;
            this.strony.Location = new System.Drawing.Point(24, 28);
            this.strony.Name = "strony";
            this.strony.Size = new System.Drawing.Size(96, 20);
            this.strony.TabIndex = 6;
            this.strony.Text = "Powiel strony";
            // 
            // tresc
            // 
            this.tresc.Checked = true;
            this.tresc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tresc.ForeColor = System.Drawing.Color.Black;
            this.tresc.Location = new System.Drawing.Point(137, 28);
            this.tresc.Name = "tresc";
            this.tresc.Size = new System.Drawing.Size(96, 20);
            this.tresc.TabIndex = 7;
            this.tresc.Text = "Powiel treść";
            // 
            // oplaty
            // 
            this.oplaty.Checked = true;
            this.oplaty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.oplaty.ForeColor = System.Drawing.Color.Black;
            this.oplaty.Location = new System.Drawing.Point(268, 28);
            this.oplaty.Name = "oplaty";
            this.oplaty.Size = new System.Drawing.Size(96, 20);
            this.oplaty.TabIndex = 8;
            this.oplaty.Text = "Powiel opłaty";
            // 
            // PotwierdzButton
            // 
            this.PotwierdzButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
            this.PotwierdzButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.PotwierdzButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.PotwierdzButton.Location = new System.Drawing.Point(222, 229);
            this.PotwierdzButton.Name = "PotwierdzButton";
            this.PotwierdzButton.Size = new System.Drawing.Size(75, 23);
            this.PotwierdzButton.TabIndex = 11;
            this.PotwierdzButton.Text = "Potwierdź";
            this.PotwierdzButton.UseVisualStyleBackColor = false;
            this.PotwierdzButton.Click += new System.EventHandler(this.PotwierdzButton_Click);
            // 
            // AnulujButton
            // 
            this.AnulujButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
            this.AnulujButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.AnulujButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AnulujButton.Location = new System.Drawing.Point(303, 229);
            this.AnulujButton.Name = "AnulujButton";
            this.AnulujButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujButton.TabIndex = 12;
            this.AnulujButton.Text = "Anuluj";
            this.AnulujButton.UseVisualStyleBackColor = false;
            // 
            // tytul
            // 
            this.tytul.Checked = true;
            this.tytul.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tytul.ForeColor = System.Drawing.Color.Black;
            this.tytul.Location = new System.Drawing.Point(65, 64);
            this.tytul.Name = "tytul";
            this.tytul.Size = new System.Drawing.Size(96, 20);
            this.tytul.TabIndex = 9;
            this.tytul.Text = "Powiel tytuł";
            // 
            // akty
            // 
            this.akty.ForeColor = System.Drawing.Color.Black;
            this.akty.Location = new System.Drawing.Point(208, 64);
            this.akty.Name = "akty";
            this.akty.Size = new System.Drawing.Size(128, 20);
            this.akty.TabIndex = 10;
            this.akty.Text = "Nadaj numery aktów";
            // 
            // DataLabel
            // 
            this.DataLabel.AutoSize = true;
            this.DataLabel.ForeColor = System.Drawing.Color.Black;
            this.DataLabel.Location = new System.Drawing.Point(90, 26);
            this.DataLabel.Name = "DataLabel";
            this.DataLabel.Size = new System.Drawing.Size(30, 13);
            this.DataLabel.TabIndex = 1;
            this.DataLabel.Text = "Data";
            this.DataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DataDateTimePicker
            // 
            this.DataDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataDateTimePicker.Location = new System.Drawing.Point(208, 22);
            this.DataDateTimePicker.Name = "DataDateTimePicker";
            this.DataDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DataDateTimePicker.Size = new System.Drawing.Size(120, 21);
            this.DataDateTimePicker.TabIndex = 1;
            this.DataDateTimePicker.ValueChanged += new System.EventHandler(this.DataDateTimePicker_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.strony);
            this.groupBox1.Controls.Add(this.tresc);
            this.groupBox1.Controls.Add(this.akty);
            this.groupBox1.Controls.Add(this.oplaty);
            this.groupBox1.Controls.Add(this.tytul);
            this.groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox1.Location = new System.Drawing.Point(8, 131);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 90);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opcje powielania";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DataLabel);
            this.groupBox2.Controls.Add(this.count);
            this.groupBox2.Controls.Add(this.DataDateTimePicker);
            this.groupBox2.Controls.Add(this.IleRazyLabel);
            this.groupBox2.Controls.Add(this.NumerRepertoriumLabel);
            this.groupBox2.Controls.Add(this.numbers);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox2.Location = new System.Drawing.Point(8, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(370, 113);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dane powielania";
            // 
            // PowielCzynnoscForm
            // 
            this.AcceptButton = this.PotwierdzButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(215)))), ((int)(((byte)(125)))));
            this.CancelButton = this.AnulujButton;
            this.ClientSize = new System.Drawing.Size(390, 264);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.AnulujButton);
            this.Controls.Add(this.PotwierdzButton);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PowielCzynnoscForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Powielanie czynności";
            ((System.ComponentModel.ISupportInitialize)(this.count)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
