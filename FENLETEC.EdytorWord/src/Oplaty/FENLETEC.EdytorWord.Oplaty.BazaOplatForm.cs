/*
 * Lets the user browse named fee groups stored in the lista table, load a group's fees into the
 * shared Eol list, reorder them, save Eol under a name, delete groups, and hand Eol back to the
 * caller when the dialog closes. The constructors fill the group list, and selecting a group
 * replaces Eol's contents with that group's fees read through the oplata_dok_lista link table.
 * Saving writes a lista row and then one oplata_dok row plus one link row per fee. Eol is the one
 * state that every handler reads or changes, and the fee view is always rebuilt from it.
 */
using System;
using Graph = System.Drawing;
using FENLETEC.DataBase;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using FENLETEC.EdytorWord.Doc;
using FENLETEC.DB;
using System.Windows.Forms;


namespace FENLETEC.EdytorWord.Oplaty
{
	/// <summary>
	/// Opis podsumowania za³¹cznika graficznego.
	/// </summary>
	public class BazaOplatForm : System.Windows.Forms.Form
	{
	    /// <summary>
	    /// Fees being shown, reordered or saved; row i of oplatyListView always shows Eol[i]. With
	    /// the second constructor this is the caller's own list object, so loading a group (Clear
	    /// and Add) and the reorder swaps change the caller's list directly.
	    /// </summary>
	    public List<FENLETEC.EdytorWord.Doc.ElOplata> Eol;
        private ListView grupyOplatListView;
        private ListView oplatyListView;
        private ColumnHeader lpColumnHeader;
        private ColumnHeader nazwaColumnHeader;
        private ColumnHeader lp2ColumnHeader;
        private ColumnHeader typColumnHeader;
        private ColumnHeader tekstColumnHeader;
        private ColumnHeader kwotaColumnHeader;
        private Button usunButton;
        private Button zapiszButton;
        private TextBox nazwaTextBox;
        private Button wstawButton;
        private Label label1;
        private Button wGoreButton;
        private Button wDolButton;
        private Button zamknijButton;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button button1;
        private Label label2;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
	    /// <summary>
	    /// Wymagana zmienna projektanta.
	    /// </summary>
	    private System.ComponentModel.Container components = null;


		/// <summary>
		/// Starts with an empty Eol, so the fee view stays empty until a group is selected.
		/// </summary>
		public BazaOplatForm()
		{
			//
			// Wymagane dla obs³ugi projektanta formularzy Windows Forms
			//
			InitializeComponent();
            nazwaTextBox.Enabled = true;
            zapiszButton.Enabled = true;
            wstawButton.Enabled = true;
            Eol = new List<ElOplata>();

            PobierzZBazyNazwyGrup();
            grupyOplatListView.Focus();
		}

        /// <summary>
        /// Shows the caller's fees before any group is chosen, so they can be saved under a new
        /// name with Zapisz.
        /// </summary>
        public BazaOplatForm(List<FENLETEC.EdytorWord.Doc.ElOplata> eol)
        {
            //
            // Wymagane dla obsługi projektanta formularzy Windows Forms
            //
            InitializeComponent();
            nazwaTextBox.Enabled = true;
            zapiszButton.Enabled = true;
            wstawButton.Enabled = true;
            Eol = eol;

            OdswiezOplatyListView();
            PobierzZBazyNazwyGrup();
        }

	    /// <summary>
	    /// Wyczyœæ wszystkie u¿ywane zasoby.
	    /// </summary>
	    protected override void Dispose( bool disposing )
	    {
	        if( disposing )
	        {
	            if (components != null) 
	            {
	                components.Dispose();
	            }
	        }
	        base.Dispose( disposing );
	    }

		#region Kod generowany przez Projektanta formularzy Windows Forms
		/// <summary>
		/// Metoda jest wymagana dla obs³ugi projektanta - nie nale¿y modyfikowaæ jej zawartoœci w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BazaOplatForm));
            this.grupyOplatListView = new System.Windows.Forms.ListView();
            this.lpColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.nazwaColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.oplatyListView = new System.Windows.Forms.ListView();
            this.lp2ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.typColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.tekstColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.kwotaColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.usunButton = new System.Windows.Forms.Button();
            this.zapiszButton = new System.Windows.Forms.Button();
            this.nazwaTextBox = new System.Windows.Forms.TextBox();
            this.wstawButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.wGoreButton = new System.Windows.Forms.Button();
            this.wDolButton = new System.Windows.Forms.Button();
            this.zamknijButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // grupyOplatListView
            // 
            this.grupyOplatListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lpColumnHeader,
            this.nazwaColumnHeader});
            this.grupyOplatListView.FullRowSelect = true;
            this.grupyOplatListView.GridLines = true;
            this.grupyOplatListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.grupyOplatListView.HideSelection = false;
            this.grupyOplatListView.Location = new System.Drawing.Point(16, 16);
            this.grupyOplatListView.Name = "grupyOplatListView";
            this.grupyOplatListView.Size = new System.Drawing.Size(664, 232);
            this.grupyOplatListView.TabIndex = 5;
            this.grupyOplatListView.UseCompatibleStateImageBehavior = false;
            this.grupyOplatListView.View = System.Windows.Forms.View.Details;
            this.grupyOplatListView.SelectedIndexChanged += new System.EventHandler(this.grupyOplatListView_SelectedIndexChanged);
            // 
            // lpColumnHeader
            // 
            this.lpColumnHeader.Text = "Lp.";
            this.lpColumnHeader.Width = 27;
            // 
            // nazwaColumnHeader
            // 
            this.nazwaColumnHeader.Text = "Nazwa";
            this.nazwaColumnHeader.Width = 619;
            // 
            // oplatyListView
            // 
            this.oplatyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lp2ColumnHeader,
            this.typColumnHeader,
            this.tekstColumnHeader,
            this.kwotaColumnHeader});
            this.oplatyListView.FullRowSelect = true;
            this.oplatyListView.GridLines = true;
            this.oplatyListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.oplatyListView.HideSelection = false;
            this.oplatyListView.Location = new System.Drawing.Point(16, 312);
            this.oplatyListView.MultiSelect = false;
            this.oplatyListView.Name = "oplatyListView";
            this.oplatyListView.Size = new System.Drawing.Size(600, 120);
            this.oplatyListView.TabIndex = 5;
            this.oplatyListView.UseCompatibleStateImageBehavior = false;
            this.oplatyListView.View = System.Windows.Forms.View.Details;
            // 
            // lp2ColumnHeader
            // 
            this.lp2ColumnHeader.Text = "Lp.";
            this.lp2ColumnHeader.Width = 27;
            // 
            // typColumnHeader
            // 
            this.typColumnHeader.Text = "Typ opłaty";
            this.typColumnHeader.Width = 86;
            // 
            // tekstColumnHeader
            // 
            this.tekstColumnHeader.Text = "Tekst";
            this.tekstColumnHeader.Width = 404;
            // 
            // kwotaColumnHeader
            // 
            this.kwotaColumnHeader.Text = "Kwota";
            // 
            // usunButton
            // 
            this.usunButton.BackColor = System.Drawing.SystemColors.Control;
            this.usunButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.usunButton.Location = new System.Drawing.Point(616, 256);
            this.usunButton.Name = "usunButton";
            this.usunButton.Size = new System.Drawing.Size(64, 24);
            this.usunButton.TabIndex = 2;
            this.usunButton.Text = "Usuń";
            this.usunButton.UseVisualStyleBackColor = false;
            this.usunButton.Click += new System.EventHandler(this.usunButton_Click);
            // 
            // zapiszButton
            // 
            this.zapiszButton.BackColor = System.Drawing.SystemColors.Control;
            this.zapiszButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.zapiszButton.Location = new System.Drawing.Point(544, 256);
            this.zapiszButton.Name = "zapiszButton";
            this.zapiszButton.Size = new System.Drawing.Size(64, 24);
            this.zapiszButton.TabIndex = 1;
            this.zapiszButton.Text = "Zapisz";
            this.zapiszButton.UseVisualStyleBackColor = false;
            this.zapiszButton.Click += new System.EventHandler(this.zapiszButton_Click);
            // 
            // nazwaTextBox
            // 
            this.nazwaTextBox.Location = new System.Drawing.Point(16, 256);
            this.nazwaTextBox.Name = "nazwaTextBox";
            this.nazwaTextBox.Size = new System.Drawing.Size(520, 20);
            this.nazwaTextBox.TabIndex = 0;
            this.nazwaTextBox.Text = "nowa grupa opłat";
            // 
            // wstawButton
            // 
            this.wstawButton.BackColor = System.Drawing.SystemColors.Control;
            this.wstawButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.wstawButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.wstawButton.Location = new System.Drawing.Point(496, 448);
            this.wstawButton.Name = "wstawButton";
            this.wstawButton.Size = new System.Drawing.Size(88, 24);
            this.wstawButton.TabIndex = 3;
            this.wstawButton.Text = "Wstaw";
            this.wstawButton.UseVisualStyleBackColor = false;
            this.wstawButton.Click += new System.EventHandler(this.wstawButton_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(624, 312);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "Kolejnosć";
            // 
            // wGoreButton
            // 
            this.wGoreButton.BackColor = System.Drawing.SystemColors.Control;
            this.wGoreButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.wGoreButton.Location = new System.Drawing.Point(624, 336);
            this.wGoreButton.Name = "wGoreButton";
            this.wGoreButton.Size = new System.Drawing.Size(56, 32);
            this.wGoreButton.TabIndex = 6;
            this.wGoreButton.Text = "Przesuń w górę";
            this.wGoreButton.UseVisualStyleBackColor = false;
            this.wGoreButton.Click += new System.EventHandler(this.wGoreButton_Click);
            // 
            // wDolButton
            // 
            this.wDolButton.BackColor = System.Drawing.SystemColors.Control;
            this.wDolButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.wDolButton.Location = new System.Drawing.Point(624, 392);
            this.wDolButton.Name = "wDolButton";
            this.wDolButton.Size = new System.Drawing.Size(56, 32);
            this.wDolButton.TabIndex = 7;
            this.wDolButton.Text = "Przesuń w dół";
            this.wDolButton.UseVisualStyleBackColor = false;
            this.wDolButton.Click += new System.EventHandler(this.wDolButton_Click);
            // 
            // zamknijButton
            // 
            this.zamknijButton.BackColor = System.Drawing.SystemColors.Control;
            this.zamknijButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.zamknijButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.zamknijButton.Location = new System.Drawing.Point(600, 448);
            this.zamknijButton.Name = "zamknijButton";
            this.zamknijButton.Size = new System.Drawing.Size(88, 24);
            this.zamknijButton.TabIndex = 4;
            this.zamknijButton.Text = "Zamknij";
            this.zamknijButton.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox1.Location = new System.Drawing.Point(8, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(680, 288);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Grupy opłat";
            // 
            // groupBox2
            // 
            this.groupBox2.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox2.Location = new System.Drawing.Point(8, 288);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(680, 152);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Opłaty w grupie";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(616, 328);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(56, 32);
            this.button1.TabIndex = 4;
            this.button1.Text = "Przesuń w górę";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(616, 304);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Kolejnosć";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(8, 312);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(600, 120);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Lp.";
            this.columnHeader1.Width = 27;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Typ opłaty";
            this.columnHeader2.Width = 86;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tekst";
            this.columnHeader3.Width = 404;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Kwota";
            // 
            // BazaOplatForm
            // 
            this.AcceptButton = this.wstawButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.CancelButton = this.zamknijButton;
            this.ClientSize = new System.Drawing.Size(694, 476);
            this.Controls.Add(this.nazwaTextBox);
            this.Controls.Add(this.usunButton);
            this.Controls.Add(this.zapiszButton);
            this.Controls.Add(this.grupyOplatListView);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.wGoreButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.oplatyListView);
            this.Controls.Add(this.wDolButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.wstawButton);
            this.Controls.Add(this.zamknijButton);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BazaOplatForm";
            this.Text = "Baza opłat";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	    /// <summary>
	    /// Backslashes are doubled before apostrophes get their backslash; the other order would
	    /// double the backslash just added. Example: a'b\c becomes a\'b\\c, and null becomes an
	    /// empty string.
	    /// </summary>
	    private static string ZabezpieczTekst(string tekst)
	    {
	        if (tekst == null)
	            return "";
	        return tekst.Replace("\\", "\\\\").Replace("'", "\\'");
	    }

	    /// <summary>
	    /// Lp is 1-based and Kwota uses the "F" format of the current culture, so 12.5 shows as
	    /// 12.50 or 12,50.
	    /// </summary>
	    private void OdswiezOplatyListView()
	    {
	        oplatyListView.Items.Clear();
	        for (int po = 0; po < Eol.Count; po++)
	        {
	            var lvi = new ListViewItem(new string[] {
	                (po + 1).ToString(),
	                Eol[po].Rodzaj.ToString(), 
	                Eol[po].Text ,
	                Eol[po].Kwota.ToString("F")});
	            oplatyListView.Items.Add(lvi);
	        }
	    }

	    /// <summary>
	    /// Takes the id_listy of the first lista row whose nazwa_listy matches the name, as
	    /// returned by BD.SExQueryS.
	    /// </summary>
	    private string PobierzIdListy(string nazwa)
	    {
	        return BD.SExQueryS("SELECT id_listy FROM lista WHERE nazwa_listy ='" + ZabezpieczTekst(nazwa) + "' LIMIT 0,1");
	    }

	    /// <summary>
	    /// Returns false and leaves Eol untouched when no group is selected. Otherwise it reads the
	    /// group name from the second column of the first selected row.
	    /// </summary>
	    private bool PobierzZBazyOplatyWybranejGrupy()
	    {
	        if (grupyOplatListView.SelectedItems.Count == 0)
	            return false;
	        
	        var id_listy = PobierzIdListy(grupyOplatListView.SelectedItems[0].SubItems[1].Text);
	        System.Data.DataTable oplatyDT = BD.SExQueryDT("SELECT dk.id_oplaty, id_osoby, rodzaj, kwota, wartosc_przedmiotu, stawka, grupa_podatkowa, CONVERT(textRtf USING utf8) AS  textRtf, CONVERT(text USING utf8) AS text, czy_ma_naglowek, uwagi FROM oplata_dok AS dk INNER JOIN oplata_dok_lista USING(id_oplaty) WHERE id_listy = " + id_listy);
	        
            // Eol is cleared in place rather than replaced, so a list passed in by the caller
            // receives the loaded fees.
            Eol.Clear();
            foreach (System.Data.DataRow row in oplatyDT.Rows)
            {
                FENLETEC.EdytorWord.Doc.ElOplata oplata = new ElOplata();
                // Only the text "0" means no header; any other value, including an empty one, sets
                // HasHead.
                if (row["czy_ma_naglowek"].ToString() == "0")
                    oplata.HasHead = false;
                else
                    oplata.HasHead = true;
                // Commas are turned into dots and the value is parsed with the invariant culture,
                // so both "12,50" and "12.50" give 12.50 whatever the machine culture.
                oplata.Kwota = Convert.ToDecimal(row["kwota"].ToString().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                oplata.TaxStawka = Convert.ToDouble(row["stawka"].ToString().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                oplata.SubjectValue = Convert.ToDecimal(row["wartosc_przedmiotu"].ToString().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                oplata.Rodzaj = FENLETEC.EdytorWord.Doc.ElOplata.GetRodzaj(row["rodzaj"].ToString());
                oplata.Uwagi = row["uwagi"].ToString();
                oplata.TextRtf = row["textRtf"].ToString();
                oplata.Text = row["text"].ToString();
                // Convert.ToInt32 throws FormatException if grupa_podatkowa is not integer text.
                oplata.TexGrupa = Convert.ToInt32(row["grupa_podatkowa"].ToString());
                this.Eol.Add(oplata);
            }
            OdswiezOplatyListView();
            return true;
	    }

        /// <summary>
        /// Removes a group by name: the link rows, the lista row and every linked oplata_dok row
        /// are queued and sent in one call, or only the lista row is deleted when nothing links to
        /// it. Returns false when the looked-up id is an empty string, and true otherwise.
        /// </summary>
        private bool UsunGrupeOplat(string nazwa)
        {
            var id_listy = PobierzIdListy(nazwa);
            if (id_listy == "")
                return false;

            // The fee ids are read before any delete is queued, because the queued deletes remove
            // the link rows that connect those fees to the group.
            System.Data.DataTable oplatyDT = BD.SExQueryDT("SELECT id_oplaty FROM oplata_dok_lista WHERE id_listy ='" + id_listy + "'");
            if (oplatyDT.Rows.Count > 0)
            {
                Queries q = new Queries();
                q.Add("DELETE FROM oplata_dok_lista WHERE id_listy ='" + id_listy + "'");
                q.Add("DELETE FROM lista WHERE id_listy ='" + id_listy + "'");
                for (int po = 0; po < oplatyDT.Rows.Count; po++)
                {
                    q.Add("DELETE FROM oplata_dok WHERE id_oplaty ='" + oplatyDT.Rows[po]["id_oplaty"].ToString() + "'");
                }
                BD.SExNonQuery(q, (int)MethodCalls.atOplata);
            }
            else
            {
                BD.SExNonQuery("DELETE FROM lista WHERE id_listy ='" + id_listy + "'");
            }
            return true;
        }

        /// <summary>
        /// When the group already has links, the user is asked first: Yes deletes those fees and
        /// links, while No keeps them and the new fees are added beside them. Each fee in Eol is
        /// then inserted, followed by its link row.
        /// </summary>
        private bool WstawOplatyDoBazy(string idListy)
        {
            Queries q = new Queries();
            System.Data.DataTable dt = BD.SExQueryDT("SELECT * FROM oplata_dok_lista WHERE id_listy ='" + idListy + "'");
            if (dt.Rows.Count > 0)
            {
                if (MessageBox.Show("Na wybranej liscie są już opłaty.Czy chcesz skasować opłaty z tej listy i zapisać nowe?", "UWAGA", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    for (int po = 0; po < dt.Rows.Count; po++)
                    {
                        q.Add("DELETE FROM oplata_dok WHERE id_oplaty ='" + dt.Rows[po]["id_oplaty"].ToString() + "'");
                        q.Add("DELETE FROM oplata_dok_lista WHERE id_listy ='" + dt.Rows[po]["id_listy"].ToString() + "'");
                    }
                    BD.SExNonQuery(q, (int)MethodCalls.atOplata);
                    q.Clear();
                }
            }

            foreach (var oplata in this.Eol)
            {
                // The RTF text is escaped inline in the same order ZabezpieczTekst uses.
                string textRtf = oplata.TextRtf.Replace("\\", "\\\\").Replace("'", "\\'");
                string czyMaNaglowek = "";
                if (oplata.HasHead)
                    czyMaNaglowek = "1";
                else
                    czyMaNaglowek = "0";
                // The values are positional and must follow the column order of oplata_dok.
                // Numbers use "F" with commas turned into dots, so 1234.5 in a comma culture
                // becomes 1234,50 and then 1234.50.
                string instr = "INSERT INTO oplata_dok VALUES('', " +
                               "'', " +
                               "'" + oplata.Rodzaj.ToString() + "', " +
                               "'" + oplata.Kwota.ToString("F").Replace(',', '.') + "', " +
                               "'" + oplata.SubjectValue.ToString("F").Replace(',', '.') + "', " +
                               "'" + oplata.TaxStawka.ToString("F").Replace(',', '.') + "', " +
                               "'" + oplata.TexGrupa.ToString() + "', " +
                               "'" + textRtf + "', " +
                               "'" + ZabezpieczTekst(oplata.Text) + "', " +
                               "'" + czyMaNaglowek + "', " +
                               "'" + ZabezpieczTekst(oplata.Uwagi) + "')";
                q.Add(instr);
                // LAST_INSERT_ID() takes the id generated by the fee insert just before it, so
                // each link must be queued right after its own fee insert.
                q.Add("INSERT INTO oplata_dok_lista VALUES('" + idListy + "', LAST_INSERT_ID())");
            }
            BD.SExNonQuery(q, (int)MethodCalls.atOplata);
            return true;
        }

        /// <summary>
        /// If the name already exists, Yes deletes the whole old group before recreating it, and No
        /// returns false without writing anything. The new lista row's id is then read back by name
        /// and used for the fee rows.
        /// </summary>
        private bool WstawGrupeDoBazy(string newListNamePar)
        {
            if (BD.SExQueryDT("SELECT * FROM lista WHERE nazwa_listy ='" + ZabezpieczTekst(newListNamePar) + "'").Rows.Count > 0)
            {
                if(MessageBox.Show("Lista o podanej nazwie już istnieje.\nNadpisać dane?", "UWAGA", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    UsunGrupeOplat(newListNamePar);     
                else
                    return false;
            }
            BD.SExNonQuery("INSERT INTO lista VALUES('', '" + ZabezpieczTekst(newListNamePar) + "')");
            var id_listy = PobierzIdListy(newListNamePar);
            return WstawOplatyDoBazy(id_listy);
        }

		private void PobierzZBazyNazwyGrup()
		{
			// Rows come in ascending id_listy order, and Lp numbers them 1, 2, 3 in that order.
			System.Data.DataTable dt = BD.SExQueryDT("SELECT * FROM lista ORDER BY id_listy");
			grupyOplatListView.Items.Clear();
			ListViewItem lvi = null;
			System.Data.DataRowCollection rows = dt.Rows;
			for(int i = 0; i < rows.Count; i++){
				lvi= new ListViewItem(new string[] {(i+1).ToString(),rows[i]["nazwa_listy"].ToString()} );
				grupyOplatListView.Items.Add(lvi);
			};	
			grupyOplatListView.Sort();	
		}

        /// <summary>
        /// Saving needs at least one fee in Eol. Afterwards the last row is selected on the basis
        /// that the new group has the highest id. Selecting it raises SelectedIndexChanged, which
        /// reloads Eol from the database for that group.
        /// </summary>
        private void zapiszButton_Click(object sender, EventArgs e)
        {
            if (this.Eol.Count == 0)
            {
                MessageBox.Show("Brak zdefiniowanych opłat", "Uwaga", MessageBoxButtons.OK);
                return;
            }
            if (!WstawGrupeDoBazy(nazwaTextBox.Text))
                return;
            PobierzZBazyNazwyGrup();
            oplatyListView.Items.Clear();
            OdswiezOplatyListView();
            grupyOplatListView.Items[grupyOplatListView.Items.Count - 1].Selected = true;
            grupyOplatListView.Items[grupyOplatListView.Items.Count - 1].EnsureVisible();
        }
        /// <summary>
        /// Groups are deleted by the name in their second column. The group list is reloaded only
        /// after the loop, so the selected indices stay valid while it runs. Eol itself is not
        /// cleared; only the fee view is.
        /// </summary>
        private void usunButton_Click(object sender, EventArgs e)
        {
            if (grupyOplatListView.SelectedItems.Count > 0 )
            {
                if (MessageBox.Show("Usunąć zaznaczone grupy opłat z bazy danych?", "UWAGA", MessageBoxButtons.YesNo) == DialogResult.No) return;
                for (int i = 0; i < grupyOplatListView.SelectedIndices.Count; i++)
                {
                    int itemIndex = grupyOplatListView.SelectedIndices[i]; //przepisane indeksy ,bo coś nie działa zwykle usuwanie
                    this.UsunGrupeOplat(grupyOplatListView.Items[itemIndex].SubItems[1].Text);
                }            
                PobierzZBazyNazwyGrup();
                oplatyListView.Items.Clear();
            }
        }

        /// <summary>
        /// The name is copied into the text box, so pressing Zapisz again targets the same group
        /// and prompts to overwrite it.
        /// </summary>
        private void grupyOplatListView_SelectedIndexChanged(object sender, EventArgs e)
        {
		    if (grupyOplatListView.SelectedItems.Count > 0)
		    {
                PobierzZBazyOplatyWybranejGrupy();
		        nazwaTextBox.Text = grupyOplatListView.SelectedItems[0].SubItems[1].Text;
		    }       
        }
        /// <summary>
        /// With fees in Eol it sets DialogResult to OK and closes the form; with none it shows a
        /// message asking the user to select a group.
        /// </summary>
        private void wstawButton_Click(object sender, EventArgs e)
        {
            if (this.Eol.Count > 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                MessageBox.Show("Zaznacz grupę opłat");
        }
        /// <summary>
        /// Swaps the selected fee with the one above it, then redraws and reselects it. Example:
        /// with index 2 selected, Eol[1] and Eol[2] are swapped and index 1 is selected. The first
        /// row is not moved.
        /// </summary>
        private void wGoreButton_Click(object sender, EventArgs e)
        {
            if (oplatyListView.SelectedIndices.Count > 0 && oplatyListView.SelectedIndices[0] > 0)
            {
                int po = oplatyListView.SelectedIndices[0];
                ElOplata oplata = this.Eol[po - 1];
                this.Eol[po - 1] = this.Eol[po];
                this.Eol[po] = oplata;
                OdswiezOplatyListView();
                oplatyListView.Items[po - 1].Selected = true;
            }
        }

        /// <summary>
        /// Mirror of the move-up handler: swaps with the next fee and moves the selection down by
        /// one, and the last row is not moved.
        /// </summary>
        private void wDolButton_Click(object sender, EventArgs e)
        {
            if (oplatyListView.SelectedIndices.Count > 0 && oplatyListView.SelectedIndices[0] < (oplatyListView.Items.Count -1) && oplatyListView.Items.Count > 1)
            {
                int po = oplatyListView.SelectedIndices[0];
                ElOplata oplata = this.Eol[po + 1];
                this.Eol[po + 1] = this.Eol[po];
                this.Eol[po] = oplata;
                OdswiezOplatyListView();
                oplatyListView.Items[po + 1].Selected = true;
            }
        }
	}
}
