/*
 * Fills a read-only "Zapisz do Repertorium" dialog from one AKT3Document: a six-row summary list
 * (name, date, author, notary, statistics, remarks), a table of parties, a box with the act's
 * paragraph text, and one fee row per fee group. Both constructors call InitializeComponent first,
 * because the loaders write into designer-created rows, and then run the loaders in a fixed order.
 * ZaladujOplaty also fills the public oplaty list for the caller. OK and Anuluj only set
 * DialogResult. Rows 3 and 4 are the only summary rows that listView1_ItemActivate will not let
 * the user edit.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FENLETEC.Classes.DataBase;
using FENLETEC.EdytorWord.Doc;
using FENLETEC.Classes;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Database;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace FENLETEC.EdytorWord.Tools
{
	/// <summary>
	/// Summary description for ZapiszDoRepertoriumForm.
	/// </summary>
    public class ZapiszDoRepertoriumForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by ZaladujNotariusza from the document's notary id. It stays -1 when the act has no
        /// notary.
        /// </summary>
        public int idNotariusza;
        /// <summary>
        /// Every loader reads this document, so it must be assigned before the first loader runs.
        /// </summary>
        private FENLETEC.EdytorWord.Doc.AKT3Document akt3doc;
        public System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ListView osobyStronyListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label osobyStronyLabel;
        private System.Windows.Forms.ColumnHeader lpColumnHeader;
        private System.Windows.Forms.ColumnHeader nazwiskoColumnHeader;
        private System.Windows.Forms.ColumnHeader imieColumnHeader;
        private System.Windows.Forms.ColumnHeader opisColumnHeader;
        private System.Windows.Forms.ColumnHeader giifColumnHeader;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label oplatyLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button anulujButton;
        private System.Windows.Forms.ListView oplatyListView;
        private System.Windows.Forms.ColumnHeader wartosc;
        private System.Windows.Forms.ColumnHeader grupa;
        private System.Windows.Forms.ColumnHeader spadek;
        private System.Windows.Forms.ColumnHeader stawka;
        private System.Windows.Forms.ColumnHeader cywilny;
        private System.Windows.Forms.ColumnHeader skarbowa;
        private System.Windows.Forms.ColumnHeader sadowa;
        private System.Windows.Forms.ColumnHeader zakw;
        private System.Windows.Forms.ColumnHeader notarialna;
        private System.Windows.Forms.ColumnHeader podatek;
        /// <summary>
        /// Filled by ZaladujParagrafy. It is public, and the designer makes it read-only.
        /// </summary>
        public System.Windows.Forms.RichTextBox trescRichTextBox;
        private System.Windows.Forms.ColumnHeader zars;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Reads the document active in the add-in. Unlike the other constructor, it never writes
        /// statistics row 4, so that row keeps its empty designer text.
        /// </summary>
        public ZapiszDoRepertoriumForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            akt3doc = DravoliaAddin.CurrentInstance.AKT3docs.Active;
            tytul = akt3doc.Tytul.Text;
            // Only the displayed copy is trimmed here. tytul itself is trimmed later, in
            // ZaladujParagrafy.
            listView1.Items[0].SubItems[1].Text = tytul.Trim();
            ZaladujDateCzynnosci();
            ZaladujAutoraDokumentu();
            ZaladujNotariusza();
            zaladujStrony();
            ZaladujParagrafy();
            ZaladujOplaty();

           
        }

        public string[,] paragraphs;
        /// <summary>
        /// Document title text, read once in the constructor and trimmed in ZaladujParagrafy.
        /// </summary>
        public string tytul;
        public System.Collections.ArrayList strony = new System.Collections.ArrayList();
        public int[] statistics;
        /// <summary>
        /// Holds one DaneGrupyOplat per fee group, in the same order as the rows of oplatyListView.
        /// </summary>
        public System.Collections.ArrayList oplaty;

        /// <summary>
        /// The rows of listView1 exist only after InitializeComponent. Each loader writes a fixed
        /// row: 0 title, 1 date, 2 author, 3 notary, 4 statistics.
        /// </summary>
        public ZapiszDoRepertoriumForm(FENLETEC.EdytorWord.Doc.AKT3Document akt3d)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Uses the document passed by the caller instead of the add-in's active one.
            akt3doc = akt3d;
            tytul = akt3doc.Tytul.Text;
            listView1.Items[0].SubItems[1].Text = tytul.Trim();
            ZaladujDateCzynnosci();
            ZaladujAutoraDokumentu();
            ZaladujNotariusza();
            // Collects the statistics text for row 4, starting from an empty string.
            String el = "";

            Rodzaj rodzaj = null;
            // A main category is shown only for a positive code, and it is omitted when
            // Rodzaj.Create returns null.
            if(akt3doc.Statystyki.Glowna > 0)
            {
                rodzaj = Rodzaj.Create(akt3doc.Statystyki.Glowna);
                if(rodzaj != null)
                {
                    el += rodzaj.ToString();
                }

            }
            
            // The "Inne:" label is added whenever the list is non-empty, even if Rodzaj.Create
            // later returns null for every code.
            if(akt3doc.Statystyki.Inne.Count > 0)
            {
                el += " Inne: ";
                foreach(int i in akt3doc.Statystyki.Inne)
                {
                    rodzaj = Rodzaj.Create(i);
                    if(rodzaj != null)
                    {
                        // Other categories contribute only their number, not their full ToString
                        // text. If every Create call returns null, TrimEnd turns " Inne: " into "
                        // Inne:".
                        el += rodzaj.Numer + ", ";
                    }
                }

                // Strips the separator left after the last number, e.g. "X Inne: 3, 7, " becomes
                // "X Inne: 3, 7".
                el = el.TrimEnd(',',' ');
            }
            // Appends to the empty text the designer gives row 4.
            listView1.Items[4].SubItems[1].Text += el;
            // These loaders write to other controls and do not depend on the statistics text.
            zaladujStrony();
            ZaladujParagrafy();
            ZaladujOplaty();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Nazwa:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Data:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Autor:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "Notariusz:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "Statystyka:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "Uwagi:",
            ""}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZapiszDoRepertoriumForm));
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.osobyStronyListView = new System.Windows.Forms.ListView();
            this.lpColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.nazwiskoColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.imieColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.opisColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.giifColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.osobyStronyLabel = new System.Windows.Forms.Label();
            this.oplatyLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.anulujButton = new System.Windows.Forms.Button();
            this.oplatyListView = new System.Windows.Forms.ListView();
            this.wartosc = new System.Windows.Forms.ColumnHeader();
            this.grupa = new System.Windows.Forms.ColumnHeader();
            this.spadek = new System.Windows.Forms.ColumnHeader();
            this.stawka = new System.Windows.Forms.ColumnHeader();
            this.cywilny = new System.Windows.Forms.ColumnHeader();
            this.skarbowa = new System.Windows.Forms.ColumnHeader();
            this.sadowa = new System.Windows.Forms.ColumnHeader();
            this.zakw = new System.Windows.Forms.ColumnHeader();
            this.zars = new System.Windows.Forms.ColumnHeader();
            this.notarialna = new System.Windows.Forms.ColumnHeader();
            this.podatek = new System.Windows.Forms.ColumnHeader();
            this.trescRichTextBox = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6});
            this.listView1.Location = new System.Drawing.Point(8, 2);
            this.listView1.Name = "listView1";
            this.listView1.Scrollable = false;
            this.listView1.Size = new System.Drawing.Size(696, 105);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemActivate += new System.EventHandler(this.listView1_ItemActivate);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 62;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 574;
            // 
            // osobyStronyListView
            // 
            this.osobyStronyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lpColumnHeader,
            this.nazwiskoColumnHeader,
            this.imieColumnHeader,
            this.opisColumnHeader,
            this.giifColumnHeader});
            this.osobyStronyListView.FullRowSelect = true;
            this.osobyStronyListView.GridLines = true;
            this.osobyStronyListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.osobyStronyListView.Location = new System.Drawing.Point(8, 125);
            this.osobyStronyListView.Name = "osobyStronyListView";
            this.osobyStronyListView.Size = new System.Drawing.Size(696, 117);
            this.osobyStronyListView.TabIndex = 0;
            this.osobyStronyListView.UseCompatibleStateImageBehavior = false;
            this.osobyStronyListView.View = System.Windows.Forms.View.Details;
            // 
            // lpColumnHeader
            // 
            this.lpColumnHeader.Text = "Lp.";
            this.lpColumnHeader.Width = 28;
            // 
            // nazwiskoColumnHeader
            // 
            this.nazwiskoColumnHeader.Text = "Nazwisko/Nazwa";
            this.nazwiskoColumnHeader.Width = 116;
            // 
            // imieColumnHeader
            // 
            this.imieColumnHeader.Text = "Imię";
            this.imieColumnHeader.Width = 107;
            // 
            // opisColumnHeader
            // 
            this.opisColumnHeader.Text = "Opis";
            this.opisColumnHeader.Width = 398;
            // 
            // giifColumnHeader
            // 
            this.giifColumnHeader.Text = "GIIF";
            this.giifColumnHeader.Width = 36;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 241);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 16);
            this.label5.TabIndex = 23;
            this.label5.Text = "Krótka tresć czynnosci";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // osobyStronyLabel
            // 
            this.osobyStronyLabel.Location = new System.Drawing.Point(8, 110);
            this.osobyStronyLabel.Name = "osobyStronyLabel";
            this.osobyStronyLabel.Size = new System.Drawing.Size(112, 16);
            this.osobyStronyLabel.TabIndex = 2;
            this.osobyStronyLabel.Text = "Osoby/strony";
            // 
            // oplatyLabel
            // 
            this.oplatyLabel.Location = new System.Drawing.Point(8, 362);
            this.oplatyLabel.Name = "oplatyLabel";
            this.oplatyLabel.Size = new System.Drawing.Size(112, 16);
            this.oplatyLabel.TabIndex = 2;
            this.oplatyLabel.Text = "Opłaty";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.okButton.Location = new System.Drawing.Point(496, 528);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(96, 24);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            // 
            // anulujButton
            // 
            this.anulujButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.anulujButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.anulujButton.Location = new System.Drawing.Point(608, 528);
            this.anulujButton.Name = "anulujButton";
            this.anulujButton.Size = new System.Drawing.Size(96, 24);
            this.anulujButton.TabIndex = 4;
            this.anulujButton.Text = "Anuluj";
            // 
            // oplatyListView
            // 
            this.oplatyListView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.oplatyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.wartosc,
            this.grupa,
            this.spadek,
            this.stawka,
            this.cywilny,
            this.skarbowa,
            this.sadowa,
            this.zakw,
            this.zars,
            this.notarialna,
            this.podatek});
            this.oplatyListView.FullRowSelect = true;
            this.oplatyListView.GridLines = true;
            this.oplatyListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.oplatyListView.HideSelection = false;
            this.oplatyListView.Location = new System.Drawing.Point(8, 381);
            this.oplatyListView.MultiSelect = false;
            this.oplatyListView.Name = "oplatyListView";
            this.oplatyListView.Size = new System.Drawing.Size(696, 143);
            this.oplatyListView.TabIndex = 5;
            this.oplatyListView.UseCompatibleStateImageBehavior = false;
            this.oplatyListView.View = System.Windows.Forms.View.Details;
            // 
            // wartosc
            // 
            this.wartosc.Text = "Wartosć przedmiotu";
            this.wartosc.Width = 106;
            // 
            // grupa
            // 
            this.grupa.Text = "Grupa podatkowa";
            this.grupa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.grupa.Width = 64;
            // 
            // spadek
            // 
            this.spadek.Text = "SD";
            this.spadek.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.spadek.Width = 59;
            // 
            // stawka
            // 
            this.stawka.Text = "Stawka podatku";
            this.stawka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.stawka.Width = 62;
            // 
            // cywilny
            // 
            this.cywilny.Text = "PCC";
            this.cywilny.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cywilny.Width = 54;
            // 
            // skarbowa
            // 
            this.skarbowa.Text = "Skarbowa";
            this.skarbowa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.skarbowa.Width = 63;
            // 
            // sadowa
            // 
            this.sadowa.Text = "Sądowa";
            this.sadowa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sadowa.Width = 62;
            // 
            // zakw
            // 
            this.zakw.Text = "Za księgę wieczystą";
            this.zakw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.zakw.Width = 71;
            // 
            // zars
            // 
            this.zars.Text = "Za wpis do RS";
            this.zars.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // notarialna
            // 
            this.notarialna.Text = "Notarialna";
            this.notarialna.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.notarialna.Width = 73;
            // 
            // podatek
            // 
            this.podatek.Text = "Podatek VAT";
            this.podatek.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.podatek.Width = 77;
            // 
            // trescRichTextBox
            // 
            this.trescRichTextBox.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.trescRichTextBox.Location = new System.Drawing.Point(8, 259);
            this.trescRichTextBox.Name = "trescRichTextBox";
            this.trescRichTextBox.ReadOnly = true;
            this.trescRichTextBox.Size = new System.Drawing.Size(696, 100);
            this.trescRichTextBox.TabIndex = 26;
            this.trescRichTextBox.Text = "";
            // 
            // ZapiszDoRepertoriumForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.CancelButton = this.anulujButton;
            this.ClientSize = new System.Drawing.Size(712, 556);
            this.Controls.Add(this.trescRichTextBox);
            this.Controls.Add(this.oplatyListView);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.osobyStronyListView);
            this.Controls.Add(this.anulujButton);
            this.Controls.Add(this.osobyStronyLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.oplatyLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZapiszDoRepertoriumForm";
            this.Text = "Zapisz do Repertorium";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Opens a text editor for the activated row and writes the edited text back through the
        /// ref argument.
        /// </summary>
        private void listView1_ItemActivate(object sender, System.EventArgs e)
        {
            // ItemActivate can be raised with nothing selected, and SelectedIndices[0] would throw
            // in that case.
            if(listView1.SelectedItems.Count <= 0)
                return;
            int selected_index = listView1.SelectedIndices[0];
            // Rows 3 (notary) and 4 (statistics) are derived from the document. Rows 0, 1, 2 and 5
            // can be edited.
            if(selected_index == 3 || selected_index == 4)
                return; //blokowanie uzytkownikowi mozliwoci wpisania tekstu
            PobieranieTekstuForm Ptf = new PobieranieTekstuForm();
            string tekst = listView1.Items[selected_index].SubItems[1].Text;
            // The row is overwritten with whatever tekst holds after EdytujTekst returns.
            Ptf.EdytujTekst(ref tekst);
            listView1.Items[selected_index].SubItems[1].Text = tekst;
        }

        private void ZaladujNotariusza()
        {
            // An id of -1 means no notary, and row 3 stays blank.
            idNotariusza = (int)akt3doc.Notariusz.Id;
            if (idNotariusza == -1)
                return;

            // Looks up the notary's first name and surname in the uslugodawca table by id. Only
            // the first returned row is used.
            DataSet ds = DataBaseEx.QueryDs("SELECT imie, nazwisko FROM uslugodawca WHERE id_uslugodawcy = '" + idNotariusza.ToString() + "'");
            // When the query returns no table or no row, row 3 shows the bare id, e.g. "7".
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow record = ds.Tables[0].Rows[0];

                // Shown as first name, space, surname, in column order.
                listView1.Items[3].SubItems[1].Text = record[0].ToString() + " " + record[1].ToString();
            }
            else
                listView1.Items[3].SubItems[1].Text = idNotariusza.ToString();

        }



        private void ZaladujParagrafy()
        {
            // Trims the shared field itself, so later readers of tytul also see it trimmed.
            tytul = tytul.Trim();

            if (tytul.Length > 0)
                trescRichTextBox.Text = tytul + "\r\n";

            string str = "";
            // Each paragraph is trimmed and followed by "\r\n", so the box gets one line per
            // paragraph.
            foreach (FENLETEC.EdytorWord.Doc.ElParagraf item in akt3doc.Paragrafy)
            {
                str += item.Text.Trim();
                // Replace runs over the whole accumulated text on every pass and removes pairs
                // left to right, so "---" leaves one "-" and "----" leaves nothing.
                str = str.Replace("--", "");
                str += "\r\n";
            }
            trescRichTextBox.Text = str.Replace('\u00BD'.ToString(), "1/2")
                .Replace('\u2153'.ToString(), "1/3")
                .Replace('\u2154'.ToString(), "2/3")
                .Replace('\u215B'.ToString(), "1/8")
                .Replace('\u215C'.ToString(), "3/8")
                .Replace('\u215D'.ToString(), "5/8")
                .Replace('\u215E'.ToString(), "7/8")
                .Replace('\u00BC'.ToString(), "1/4")
                .Replace('\u00BE'.ToString(), "3/4")
                .Replace('\u00B2'.ToString(), "2")
                .Replace('\u00B3'.ToString(), "3")
                .Replace('\u00B9'.ToString(), "1")
                .Replace('\u00BA'.ToString(), "0")
                .Replace('\u001F'.ToString(), "")
                 .Replace('\u000B'.ToString(), " ");
        }


        /// <summary>
        /// Builds both oplaty and the fee table from akt3doc.Oplaty, grouped by each fee's Gr
        /// value.
        /// </summary>
        private void ZaladujOplaty()
        {
            // The list is replaced before the early return, so a document without fees leaves an
            // empty list, not null or stale entries.
            oplaty = new ArrayList();
            if (akt3doc.Oplaty.Count < 1)
                return;

            //lista używanych grul podatkowych;
            ArrayList grupy = new ArrayList();

            // Groups are collected without duplicates in first-seen order. That gives one table
            // row and one DaneGrupyOplat per group, in the same order.
            foreach (FENLETEC.EdytorWord.Doc.ElOplata item in akt3doc.Oplaty)
            {
                // ArrayList.Contains compares the boxed group numbers with Equals, so the same
                // number is stored only once.
                if (!grupy.Contains(item.Gr))
                    grupy.Add(item.Gr);
            }

            foreach (int grupa in grupy)
            {
                FENLETEC.EdytorWord.Oplaty.DaneGrupyOplat dgo = new FENLETEC.EdytorWord.Oplaty.DaneGrupyOplat();

                decimal kwota = 0;
                // Passes this group's number, with 0 and RodzajOplaty.none as the other arguments.
                foreach (FENLETEC.EdytorWord.Doc.ElOplata oplata in akt3doc.Oplaty.Find(grupa, 0, RodzajOplaty.none))
                {
                    // The subject value comes from the first fee in the group whose SubjectValue
                    // is non-zero.
                    if (dgo.wartoscPrzedmiotu == 0.00M)
                        dgo.wartoscPrzedmiotu = oplata.SubjectValue;

                    switch (oplata.Rodzaj)
                    {
                        // Sum entries are skipped, and continue also keeps them out of kwota, so
                        // they are not counted twice.
                        case RodzajOplaty.oplata_suma: continue;
                        case RodzajOplaty.oplata_notarialna: dgo.notarialnaKwota += oplata.Kwota;
                            break;
                        case RodzajOplaty.oplata_pcc: dgo.pccKwota += oplata.Kwota;
                            // The first non-zero PCC rate in the group is kept.
                            if (dgo.stawkaPCC == 0) dgo.stawkaPCC = oplata.TaxStawka;
                            break;
                        case RodzajOplaty.oplata_sadowa: dgo.sadowaKwota += oplata.Kwota;
                            break;
                        case RodzajOplaty.oplata_sd: dgo.sdKwota += oplata.Kwota;
                            // Only the first SD fee sets the group. Codes of 10 and above are
                            // shifted down by 10, so 12 is shown as 2.
                            if (dgo.grupaPodatkowaSD == 0)
                            {
                                int gr = oplata.TexGrupa;
                                if (gr >= 10)
                                    gr -= 10;
                                dgo.grupaPodatkowaSD = gr;
                            }
                            break;
                        // Convert.ToDecimal turns the double rate into the decimal field.
                        case RodzajOplaty.oplata_vat: dgo.vatKwota += oplata.Kwota;
                            // Each VAT fee overwrites the rate, so the last one in the group is
                            // shown.
                            dgo.vatStawka = Convert.ToDecimal(oplata.TaxStawka);
                            break;
                        case RodzajOplaty.oplata_zars: dgo.zaRSKwota += oplata.Kwota;
                            break;
                        // Kinds not listed here are skipped completely. No case writes
                        // skarbowaKwota or zaKWKwota, so those columns always show 0.
                        default: continue;
                    }

                    kwota += oplata.Kwota;
                }

                // Added before the row is added, so index n in oplaty matches row n in
                // oplatyListView.
                oplaty.Add(dgo);


                // The eleven cells must follow the column order set for oplatyListView in
                // InitializeComponent.
                string[] strOpl = new string[11];
                // decimal.ToString uses the current culture, so the decimal separator follows the
                // system settings.
                strOpl[0] = dgo.wartoscPrzedmiotu.ToString();
                strOpl[1] = dgo.grupaPodatkowaSD.ToString();
                strOpl[2] = dgo.sdKwota.ToString();
                // The PCC rate is a double and is printed with double formatting.
                strOpl[3] = dgo.stawkaPCC.ToString();
                strOpl[4] = dgo.pccKwota.ToString();
                strOpl[5] = dgo.skarbowaKwota.ToString();
                strOpl[6] = dgo.sadowaKwota.ToString();
                strOpl[7] = dgo.zaKWKwota.ToString();
                strOpl[8] = dgo.zaRSKwota.ToString();
                strOpl[9] = dgo.notarialnaKwota.ToString();
                // Only the VAT amount is shown. vatStawka is kept in the object but has no column.
                strOpl[10] = dgo.vatKwota.ToString();


                oplatyListView.Items.Add(new System.Windows.Forms.ListViewItem(strOpl));

            }

        }

        /// <summary>
        /// Adds one row per ElOsoba in akt3doc.Osoby, in document order.
        /// </summary>
        private void zaladujStrony()
        {
            // The "Lp." column numbers parties from 1 in document order.
            int i = 1;
            foreach (ElOsoba os in akt3doc.Osoby)
            {
                string opis = os.Opis;
                // Cleans the description in the same way ZaladujParagrafy cleans paragraph text.
                opis = opis.Replace('\u001F'.ToString(), "").Replace('\u000B'.ToString(), " ");

                // The type test below casts Klient to XPKlientBase. Any other Klient type throws
                // InvalidCastException there.
                opis = StringUtils.RemDoubled(opis, '-', 2); //tytuł paragrafu nie może się bać na krótsze niż dwa znaki '-' 

                // Natural persons show surname and first name. Any other client shows its name
                // with an empty first-name cell.
                if (((XPKlientBase)os.Klient).RodzajOsoby == RodzajOsobyEnum.OsobaFizyczna)
                {
                    // Cells follow the column order Lp., Nazwisko/Nazwa, Imię, Opis. The GIIF
                    // column gets no value.
                    osobyStronyListView.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {
					i.ToString(),
                    os.Nazwisko,
                    os.Imie,
                    opis }, -1));
                }
                else
                {
                    osobyStronyListView.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {
					i.ToString(),
                    os.Nazwa,
                    "",
                    opis}, -1));
                }
                // Incremented after each party, so the numbers have no gaps.
                i++;
            }

        }

        /// <summary>
        /// Writes the author returned by the document into summary row 2.
        /// </summary>
        private void ZaladujAutoraDokumentu()
        {
            listView1.Items[2].SubItems[1].Text = akt3doc.GetAutorDokumentu();
        }

        /// <summary>
        /// Writes the act date into summary row 1 or, if it is unset, today's date.
        /// </summary>
        private void ZaladujDateCzynnosci()
        {
            // Formatted as day-month-year, for example 31-12-2020.
            string str = akt3doc.Data.Value.ToString("dd-MM-yyyy");

            // "01-01-0001" is DateTime.MinValue, the unset date, and today's date is shown in its
            // place.
            if (str == null || str == "01-01-0001")
            {
                // The fallback uses year-month-day order, so a replaced date reads like 2020-12-31
                // rather than 31-12-2020.
                listView1.Items[1].SubItems[1].Text = DateTime.Now.ToString("yyyy-MM-dd");

            }
            else
                listView1.Items[1].SubItems[1].Text = str;
        }
    }
}
