/*
 * Shows attachments joined with their activity records as a paged, sortable and searchable list,
 * and lets the user save the selected attachment to disk or delete it. Each refresh runs
 * PobierzDaneZalacznikow, which builds the page query from the search condition, the ORDER BY text
 * and the paging offset. WyswietlDaneZalacznikow then recounts the matching rows, updates the
 * range label and refills the list. The fields sortowanie, wyswietlaneOd and liczbaRekordow carry
 * this state between clicks, so the fetch has to run before the display step. List items are built
 * in the same order as the fetched table rows, and the delete and save handlers rely on that to
 * find the data row by the selected index.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;


namespace FENLETEC.Repertorium.Widoki
{
	/// <summary>
	/// Panel repertorium.
	/// </summary>
	public class ZalacznikiPanel : WindowPanel
	{
		/// <summary>
		/// Rows of the page now shown, in the same order as the list items; column 0 of each row is
		/// id_zalacznika.
		/// </summary>
		private System.Data.DataTable  daneZalacznikow;
		/// <summary>
		/// Sort direction of kolumnaSortujaca, where true means ascending; it is reset to true
		/// whenever a different column is chosen.
		/// </summary>
		private bool rosnaco;
		/// <summary>
		/// ORDER BY clause appended after the search condition; the column click simulated by the
		/// Load handler replaces this starting value.
		/// </summary>
		private string sortowanie = " ORDER BY nazwa";
		private int kolumnaSortujaca = -1; // jesli kolumna jest rosnaco/malejaco to numer kolumny sortujacej by³ ju¿ sortowany
		/// <summary>
		/// Number of rows matching the current search, set by UstalIleRekordow and read by the
		/// range label and the last and next buttons.
		/// </summary>
		private int liczbaRekordow;
		/// <summary>
		/// 1-based number of the first row on the page, changed in steps of 100 by the paging
		/// buttons.
		/// </summary>
		private int wyswietlaneOd = 1;
		/// <summary>
		/// Rows per page, sent as the LIMIT count; with 0 no LIMIT clause is added and every
		/// matching row is fetched.
		/// </summary>
		private int wyswietlaneIlosc = 100;
		private System.Windows.Forms.ListView zalacznikiListView;
		private System.Windows.Forms.ColumnHeader PlikColumnHeader;
		private System.Windows.Forms.ColumnHeader RozmiarColumnHeader;
		private System.Windows.Forms.ColumnHeader KomentarzColumnHeader;
		private System.Windows.Forms.ColumnHeader TytulCzynnosciColumnHeader;
		private System.Windows.Forms.ColumnHeader NumerRepertoriumColumnHeader;
		private System.Windows.Forms.ColumnHeader NumerAktuColumnHeader;
		private System.Windows.Forms.ColumnHeader DataCzynnosciColumnHeader;
		private System.Windows.Forms.ToolStrip zalacznikiToolStrip;
		private System.Windows.Forms.ToolStripButton usunTSButton;
		private System.Windows.Forms.ToolStripButton otwozTSButton;
		private System.Windows.Forms.ToolStripTextBox szukajTSTextBox;
		private System.Windows.Forms.ToolStripComboBox szukajParTSComboBox;
		private System.Windows.Forms.MenuStrip zalacznikimenuStrip;
        private System.Windows.Forms.ToolStripMenuItem dokumentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem otworzToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem usunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nowyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drukujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anlujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odswiezToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powielToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wystFakturyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem znajdźToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blokujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszXMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem podglądToolStripMenuItem;
        private System.Windows.Forms.GroupBox PokazGroupBox;
        private System.Windows.Forms.Button PierwszeButton;
        private System.Windows.Forms.Button OstatnieButton;
        private System.Windows.Forms.Label EtykietaRekordow;
        private System.Windows.Forms.Button PoprzednieButton;
        private System.Windows.Forms.Button NastepneButton;
        private System.Windows.Forms.ToolStripButton odswiezTSButton;
		private System.ComponentModel.Container components = null;

		public ZalacznikiPanel()
		{
			InitializeComponent();
		}

		private void ZapiszZalacznik()
		{
		}

		//***********************************************************************************
		// pobiera dane z bazy danych
		//***********************************************************************************
		private void PobierzDaneZalacznikow()
		{
            // If building or running the query fails, the message is shown and daneZalacznikow
            // keeps the rows it held before.
            try
            {
                // The join is written as a WHERE condition so that the search text, which starts
                // with AND, can be appended straight after it.
                string zapytanie = "SELECT z.id_zalacznika, z.id_czynnosci, z.nazwa, z.rozmiar, z.komentarz, c.tytul, ";
                zapytanie += "c.numer_repertorium, c.numer_aktu, c.data ";
                zapytanie += "FROM zalacznik AS z, czynnosc AS c ";
                zapytanie += "WHERE z.id_czynnosci = c.id_czynnosci";
                zapytanie += DodajWarunekDoZapytania();
                // The sort goes before LIMIT, so each page is a slice of the already sorted
                // result.
                zapytanie += sortowanie;
                if (wyswietlaneIlosc != 0)
                {
                    // MySQL LIMIT takes a zero-based offset, while wyswietlaneOd counts from 1;
                    // for wyswietlaneOd = 101 this sends "LIMIT 100,100", rows 101-200.
                    zapytanie += " LIMIT " + (wyswietlaneOd - 1).ToString();
                    zapytanie += "," + wyswietlaneIlosc.ToString();
                }
                daneZalacznikow = BD.SExQueryDT(zapytanie);
            }
            catch (Exception x)
            {
                // Exception.ToString gives the message together with the stack trace.
                MessageBox.Show(x.ToString());
            }
		}
		//***********************************************************************************
		// wyswietla dane z bazy danych
		//***********************************************************************************
		private void WyswietlDaneZalacznikow()
		{
			// The count is fetched again on every refresh, so the label and the paging limits
			// follow the current search filter.
			UstalIleRekordow();
			// The label assumes pages of 100; it is capped at the record count below, so 3001 with
			// 3023 records shows "3001-3023 / 3023".
			int doIle = wyswietlaneOd + 99;
            string wyswietlaneRekordy;
			// With no matching rows the range starts at 0; since 100 > 0 the upper end becomes the
			// count, so the label reads "0-0 / 0".
			if (liczbaRekordow > 0)
            {
                wyswietlaneRekordy = wyswietlaneOd.ToString() + "-";
            }
            else
            {
                wyswietlaneRekordy = "0-";
            }
			if (doIle > liczbaRekordow)
				wyswietlaneRekordy+=liczbaRekordow.ToString();
			else
				wyswietlaneRekordy+=doIle.ToString();
			EtykietaRekordow.Text = wyswietlaneRekordy + " / " + liczbaRekordow.ToString();

			// The list is cleared first, so rows from the previous page or search do not remain.
			zalacznikiListView.Items.Clear();
			foreach(System.Data.DataRow dataRow in daneZalacznikow.Rows)
			{
				// Only the part after the last forward slash is shown, so a stored path appears as
				// its bare file name.
				string s=dataRow["nazwa"].ToString();
				int p = s.LastIndexOf("/");
				// When the name has no slash, LastIndexOf returns -1 and Substring(0) keeps the
				// whole name.
				s=s.Substring(p+1);
				// The cell order must match the column headers 0 to 6, and
				// zalacznikiListView_ColumnClick maps the same column numbers to sort fields.
				System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem(new string[]{
						s,
						dataRow["rozmiar"].ToString(),
						dataRow["komentarz"].ToString(),
						dataRow["tytul"].ToString(),
						dataRow["numer_repertorium"].ToString(),
						dataRow["numer_aktu"].ToString(),
						dataRow["data"].ToString()});
				zalacznikiListView.Items.Add(listViewItem);
			}
		}
		//***********************************************************************************
		// sprowadza liczbê rekordów do zmiennej globalnej
		//***********************************************************************************
		private void UstalIleRekordow()
		{
            try
            {
                string warunek = DodajWarunekDoZapytania();
                // The count query uses an explicit JOIN with no WHERE clause, so the leading four
                // characters " AND" are cut off and replaced; " AND( z.nazwa ..." becomes " WHERE(
                // z.nazwa ...".
                if (warunek.Length > 0)
                    warunek = " WHERE" + warunek.Substring(4);
                // The aliases z and c are the same as in the page query, so the one condition
                // string fits both queries.
                System.Data.DataTable rekord = BD.SExQueryDT("SELECT COUNT(*) AS ilosc " +
                                                            "FROM zalacznik AS z " +
                                                            "INNER JOIN czynnosc AS c USING(id_czynnosci)" +
                                                            warunek);
                if (rekord.Rows.Count > 0)
                {
                    // COUNT(*) always returns one row; the else branch only guards against an
                    // empty result table.
                    liczbaRekordow = Convert.ToInt32(rekord.Rows[0]["ilosc"].ToString());
                }
                else
                {
                    liczbaRekordow = 0;
                }
            }
            catch (Exception x)
            {
                // On failure liczbaRekordow keeps its previous value, so the label and paging
                // limits still use the old count.
                MessageBox.Show(x.ToString());
            }
		}

		/// <summary>
		/// Returns the filter shared by the page and count queries, or an empty string when the
		/// search box is empty, which leaves both queries unfiltered.
		/// </summary>
		private string DodajWarunekDoZapytania()
		{
			if (szukajTSTextBox.Text.Length>0)
			{
				// Backslashes are doubled and single quotes doubled before the text is placed in a
				// MySQL literal, so a search for O'Brien becomes O''Brien and the query stays well
				// formed.
				string szukany = szukajTSTextBox.Text.Replace("\\", "\\\\").Replace("'", "''");
				// The same text is matched as a substring against six columns; a match in any one
				// keeps the row, so the count and page queries must use this same string to agree.
				return " AND( z.nazwa LIKE '%" + szukany + "%'"
					+ " OR z.komentarz LIKE '%" + szukany + "%'"
					+ " OR c.tytul LIKE '%" + szukany + "%'"
					+ " OR c.numer_repertorium LIKE '%" + szukany + "%'"
					+ " OR c.numer_aktu LIKE '%" + szukany + "%'"
					+ " OR c.data LIKE '%" + szukany + "%')";
			}
			return "";
		}

		private void usunButton_Click(object sender, EventArgs e)
		{
			// MultiSelect is off, so index 0 is the only selected item; with no selection or a No
			// answer nothing changes.
			if (zalacznikiListView.SelectedItems.Count > 0 &&
				MessageBox.Show("Na pewno usunąć zaznaczony załącznik?", "Potwierdzenie",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The list items are built in the same order as daneZalacznikow.Rows, so the
				// selected index also picks the data row; column 0 of that row is id_zalacznika.
				Zalacznik.UsunZBazy(daneZalacznikow.Rows[zalacznikiListView.SelectedIndices[0]].ItemArray[0].ToString());
				// The data row is removed from the table before the list item is removed, so the two
				// keep matching indices for the rows still shown.
				daneZalacznikow.Rows.RemoveAt(zalacznikiListView.SelectedIndices[0]);
				zalacznikiListView.SelectedItems[0].Remove();
				zalacznikiListView.Refresh();
			}
		}

		/// <summary>
		/// Bound to both the open toolbar button and the open menu item; it loads the attachment by
		/// its id and writes it to a file the user picks.
		/// </summary>
		private void zapiszButton_Click(object sender, EventArgs e)
		{
			if (zalacznikiListView.SelectedItems.Count > 0)
			{
				System.Windows.Forms.SaveFileDialog plikSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
				// Column 0 of the data row is id_zalacznika, converted to int for the Zalacznik
				// constructor.
				Zalacznik zal = new Zalacznik(Convert.ToInt32(daneZalacznikow.Rows[zalacznikiListView.SelectedIndices[0]].ItemArray[0].ToString()));
				plikSaveFileDialog.Filter="Wszystkie pliki|*.*";
				plikSaveFileDialog.RestoreDirectory=true;
				// The name is split at the last backslash: the part after it is offered as the
				// file name, and the rest is used as the starting folder.
				int p = zal.Nazwa.LastIndexOf("\\");
				string n=zal.Nazwa.Substring(p+1);
				string ds = zal.Nazwa.Replace(n, "");
				plikSaveFileDialog.InitialDirectory=ds;
				plikSaveFileDialog.FileName=n;
				// The file is written only when the dialog is confirmed and the chosen name is not
				// empty.
				if (plikSaveFileDialog.ShowDialog() == DialogResult.OK && plikSaveFileDialog.FileName!="")
					zal.ZapiszNaDysku(plikSaveFileDialog.FileName);
			}
		}

		private void ZalacznikiPanel_Load(object sender, EventArgs e)
		{
			// The wait cursor covers the first count, the first page query and the list fill,
			// which all run inside this handler.
			this.Cursor = Cursors.WaitCursor;
			// Simulates a click on the first column, which sets the sort by nazwa with an arrow on
			// its header and loads the first page.
			ColumnClickEventArgs ce = new ColumnClickEventArgs(0);
			// A null sender is passed, which works because the handler reads only the column
			// number.
			zalacznikiListView_ColumnClick(null,ce);
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Rebuilds the sort from the clicked column, moves the arrow between headers and reloads;
		/// wyswietlaneOd is kept, so the same block of rows is fetched again in the new order.
		/// </summary>
		private void zalacznikiListView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			sortowanie = " ORDER BY";
			// Each column number from 0 to 6 maps to the result field shown in that list column.
			if(e.Column == 0)
				sortowanie += " nazwa";
			else if(e.Column == 1)
				sortowanie += " rozmiar";
			else if(e.Column == 2)
				sortowanie += " komentarz";
			else if(e.Column == 3)
				sortowanie += " tytul";
			else if(e.Column == 4)
				sortowanie += " numer_repertorium";
			else if(e.Column == 5)
				sortowanie += " numer_aktu";
			else if(e.Column == 6)
				sortowanie += " data";
			// A second click on the same column flips the direction; the first three characters of
			// the header are the arrow text added earlier, so Remove(0,3) strips it before the new
			// arrow is added.
			if(e.Column == kolumnaSortujaca)
			{
				rosnaco=!rosnaco;
				string s = zalacznikiListView.Columns[kolumnaSortujaca].Text.Remove(0,3);
				// Both arrow prefixes, "\/ " and "/\ ", are three characters long, so Remove(0,3)
				// strips either one.
				if(rosnaco)
					zalacznikiListView.Columns[kolumnaSortujaca].Text = "\\/ " + s;
				else
					zalacznikiListView.Columns[kolumnaSortujaca].Text = "/\\ " + s;

			}
			else
			{
				// A newly chosen column always starts ascending.
				rosnaco=true;
				// -1 means no column has been sorted yet, so there is no arrow to strip.
				if(kolumnaSortujaca!=-1)
					zalacznikiListView.Columns[kolumnaSortujaca].Text = zalacznikiListView.Columns[kolumnaSortujaca].Text.Remove(0,3);
				string s = zalacznikiListView.Columns[e.Column].Text;
				zalacznikiListView.Columns[e.Column].Text = "\\/ " + s;
			}
			// The clicked column is stored so that the next click can tell a repeat click from a
			// new column.
			kolumnaSortujaca = e.Column;
			// DESC is added only after the column is chosen, so sortowanie is always rebuilt from
			// " ORDER BY" on each click.
			if(!rosnaco)
				sortowanie += " DESC";
			PobierzDaneZalacznikow();
			WyswietlDaneZalacznikow();
		}
		//88888888888888888888      SZUKANIE      888888888888888888888888888888888888888888888888888888888888888888888888888888888888
		private void SzukajTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter restarts from the first row, because the old offset may lie beyond the end of
			// the filtered results.
			if (e.KeyCode.Equals(Keys.Enter))
			{
				wyswietlaneOd = 1;
				PobierzDaneZalacznikow();
				WyswietlDaneZalacznikow();
			}
		}
		//88888888888888888888      PRZYCISKI     888888888888888888888888888888888888888888888888888888888888888888888888888888888888
		private void PierwszeButton_Click(object sender, System.EventArgs e)
		{
			// The open and delete actions are turned off on every page change, because the
			// selection is lost when the list is refilled; a click on the list turns them back on.
			otwozTSButton.Enabled = false;
			usunTSButton.Enabled = false;
			otworzToolStripMenuItem.Enabled = false;
			usunToolStripMenuItem.Enabled = false;
			wyswietlaneOd = 1;
			PobierzDaneZalacznikow();
			WyswietlDaneZalacznikow();
			// Focus goes back to the list, so keyboard selection continues there after a page
			// change.
			zalacznikiListView.Focus();
		}

		private void OstatnieButton_Click(object sender, System.EventArgs e)
		{
			otwozTSButton.Enabled = false;
			usunTSButton.Enabled = false;
			otworzToolStripMenuItem.Enabled = false;
			usunToolStripMenuItem.Enabled = false;
			// Start of the last full block of 100; with 3023 records this is (3022/100)*100+1 =
			// 3001, and with 0 records (-1/100) is 0 in integer division, giving 1.
			wyswietlaneOd = ((liczbaRekordow-1)/100)*100+1;
			PobierzDaneZalacznikow();
			WyswietlDaneZalacznikow();
			zalacznikiListView.Focus();
		}

		private void PoprzednieButton_Click(object sender, System.EventArgs e)
		{
			otwozTSButton.Enabled = false;
			usunTSButton.Enabled = false;
			otworzToolStripMenuItem.Enabled = false;
			usunToolStripMenuItem.Enabled = false;
			// On the first block nothing is fetched; otherwise this moves back one block of 100.
			if(wyswietlaneOd>1)
			{
				// From 101 this goes back to 1; because pages always start at 1 plus a multiple of
				// 100, it never goes below 1.
				wyswietlaneOd-=100;
				PobierzDaneZalacznikow();
				WyswietlDaneZalacznikow();
				zalacznikiListView.Focus();
			}
		}

		private void NastepneButton_Click(object sender, System.EventArgs e)
		{
			otwozTSButton.Enabled = false;
			usunTSButton.Enabled = false;
			otworzToolStripMenuItem.Enabled = false;
			usunToolStripMenuItem.Enabled = false;
			// Moves forward only while the next block still starts at or before the last record,
			// so an empty page is never requested.
			if(wyswietlaneOd+100 <= liczbaRekordow)
			{
				// With 250 records, from 101 the check 201 <= 250 passes and the page moves to
				// 201; from 201, 301 > 250 and the page stays.
				wyswietlaneOd+=100;
				PobierzDaneZalacznikow();
				WyswietlDaneZalacznikow();
				zalacznikiListView.Focus();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing, the component container is released if one was created, and then the
			// base control is disposed.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.zalacznikiListView = new System.Windows.Forms.ListView();
			this.PlikColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.RozmiarColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KomentarzColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.TytulCzynnosciColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NumerRepertoriumColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NumerAktuColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.DataCzynnosciColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.zalacznikiToolStrip = new System.Windows.Forms.ToolStrip();
			this.otwozTSButton = new System.Windows.Forms.ToolStripButton();
			this.usunTSButton = new System.Windows.Forms.ToolStripButton();
			this.szukajParTSComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.szukajTSTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.odswiezTSButton = new System.Windows.Forms.ToolStripButton();
			this.zalacznikimenuStrip = new System.Windows.Forms.MenuStrip();
			this.dokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.otworzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.usunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.drukujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.anlujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.odswiezToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.powielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.wystFakturyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.znajdźToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.blokujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zapiszXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.podglądToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PokazGroupBox = new System.Windows.Forms.GroupBox();
			this.PierwszeButton = new System.Windows.Forms.Button();
			this.OstatnieButton = new System.Windows.Forms.Button();
			this.EtykietaRekordow = new System.Windows.Forms.Label();
			this.PoprzednieButton = new System.Windows.Forms.Button();
			this.NastepneButton = new System.Windows.Forms.Button();
			this.zalacznikiToolStrip.SuspendLayout();
			this.zalacznikimenuStrip.SuspendLayout();
			this.PokazGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// zalacznikiListView
			// 
			this.zalacznikiListView.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.zalacznikiListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								  this.PlikColumnHeader,
																								  this.RozmiarColumnHeader,
																								  this.KomentarzColumnHeader,
																								  this.TytulCzynnosciColumnHeader,
																								  this.NumerRepertoriumColumnHeader,
																								  this.NumerAktuColumnHeader,
																								  this.DataCzynnosciColumnHeader});
			this.zalacznikiListView.FullRowSelect = true;
			this.zalacznikiListView.GridLines = true;
			this.zalacznikiListView.Location = new System.Drawing.Point(3, 28);
			this.zalacznikiListView.MultiSelect = false;
			this.zalacznikiListView.Name = "zalacznikiListView";
			this.zalacznikiListView.Size = new System.Drawing.Size(906, 517);
			this.zalacznikiListView.TabIndex = 0;
			this.zalacznikiListView.UseCompatibleStateImageBehavior = false;
			this.zalacznikiListView.View = System.Windows.Forms.View.Details;
			this.zalacznikiListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.zalacznikiListView_ColumnClick);
			this.zalacznikiListView.Click += new System.EventHandler(this.zalacznikiListView_Click);
			// 
			// PlikColumnHeader
			// 
			this.PlikColumnHeader.Text = "Plik";
			this.PlikColumnHeader.Width = 149;
			// 
			// RozmiarColumnHeader
			// 
			this.RozmiarColumnHeader.Text = "Rozmiar";
			this.RozmiarColumnHeader.Width = 64;
			// 
			// KomentarzColumnHeader
			// 
			this.KomentarzColumnHeader.Text = "Komentarz";
			this.KomentarzColumnHeader.Width = 293;
			// 
			// TytulCzynnosciColumnHeader
			// 
			this.TytulCzynnosciColumnHeader.Text = "Tytuł czynności";
			this.TytulCzynnosciColumnHeader.Width = 203;
			// 
			// NumerRepertoriumColumnHeader
			// 
			this.NumerRepertoriumColumnHeader.Text = "Numer Repertorium";
			// 
			// NumerAktuColumnHeader
			// 
			this.NumerAktuColumnHeader.Text = "Numer Aktu";
			this.NumerAktuColumnHeader.Width = 34;
			// 
			// DataCzynnosciColumnHeader
			// 
			this.DataCzynnosciColumnHeader.Text = "DataCzynności";
			// 
			// zalacznikiToolStrip
			// 
			this.zalacznikiToolStrip.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(242)), ((System.Byte)(203)));
			this.zalacznikiToolStrip.BackgroundImage = ((System.Drawing.Image)(global::FENLETEC.Repertorium.Properties.Resources.tlo_menu));
			this.zalacznikiToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.zalacznikiToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								  this.otwozTSButton,
																								  this.usunTSButton,
																								  this.szukajParTSComboBox,
																								  this.szukajTSTextBox,
																								  this.odswiezTSButton});
			this.zalacznikiToolStrip.Location = new System.Drawing.Point(0, 0);
			this.zalacznikiToolStrip.Name = "zalacznikiToolStrip";
			this.zalacznikiToolStrip.Size = new System.Drawing.Size(912, 25);
			this.zalacznikiToolStrip.TabIndex = 7;
			this.zalacznikiToolStrip.Text = "zalacznikiToolStrip";
			// 
			// otwozTSButton
			// 
			this.otwozTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.otwozTSButton.Enabled = false;
			this.otwozTSButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.otwozTSButton.Image = ((System.Drawing.Image)(global::FENLETEC.Repertorium.Properties.Resources.ikona_otworz));
			this.otwozTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.otwozTSButton.Name = "otwozTSButton";
			this.otwozTSButton.Size = new System.Drawing.Size(23, 22);
			this.otwozTSButton.Text = "Otwórz";
			this.otwozTSButton.Click += new System.EventHandler(this.zapiszButton_Click);
			// 
			// usunTSButton
			// 
			this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.usunTSButton.Enabled = false;
			this.usunTSButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.usunTSButton.Image = ((System.Drawing.Image)(global::FENLETEC.Repertorium.Properties.Resources.ikona_usun));
			this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.usunTSButton.Name = "usunTSButton";
			this.usunTSButton.Size = new System.Drawing.Size(23, 22);
			this.usunTSButton.Text = "Usuń";
			this.usunTSButton.Click += new System.EventHandler(this.usunButton_Click);
			// 
			// szukajParTSComboBox
			// 
			this.szukajParTSComboBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.szukajParTSComboBox.Enabled = false;
			this.szukajParTSComboBox.Name = "szukajParTSComboBox";
			this.szukajParTSComboBox.Size = new System.Drawing.Size(121, 25);
			// 
			// szukajTSTextBox
			// 
			this.szukajTSTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.szukajTSTextBox.Name = "szukajTSTextBox";
			this.szukajTSTextBox.Size = new System.Drawing.Size(100, 25);
			this.szukajTSTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzukajTextBox_KeyDown);
			// 
			// odswiezTSButton
			// 
			this.odswiezTSButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.odswiezTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.odswiezTSButton.Image = ((System.Drawing.Image)(global::FENLETEC.Repertorium.Properties.Resources.ikona_odswiez_a));
			this.odswiezTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.odswiezTSButton.Name = "odswiezTSButton";
			this.odswiezTSButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.odswiezTSButton.Size = new System.Drawing.Size(23, 22);
			this.odswiezTSButton.Text = "Odśwież";
			this.odswiezTSButton.Click += new System.EventHandler(this.odswiezTSButton_Click);
			// 
			// zalacznikimenuStrip
			// 
			this.zalacznikimenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								  this.dokumentToolStripMenuItem});
			this.zalacznikimenuStrip.Location = new System.Drawing.Point(0, 0);
			this.zalacznikimenuStrip.Name = "zalacznikimenuStrip";
			this.zalacznikimenuStrip.Size = new System.Drawing.Size(912, 24);
			this.zalacznikimenuStrip.TabIndex = 8;
			this.zalacznikimenuStrip.Text = "menuStrip1";
			this.zalacznikimenuStrip.Visible = false;
			// 
			// dokumentToolStripMenuItem
			// 
			this.dokumentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																												this.nowyToolStripMenuItem,
																												this.otworzToolStripMenuItem,
																												this.usunToolStripMenuItem,
																												this.drukujToolStripMenuItem,
																												this.zapiszToolStripMenuItem,
																												this.anlujToolStripMenuItem,
																												this.odswiezToolStripMenuItem,
																												this.powielToolStripMenuItem,
																												this.wystFakturyToolStripMenuItem,
																												this.dataToolStripMenuItem,
																												this.znajdźToolStripMenuItem,
																												this.blokujToolStripMenuItem,
																												this.zapiszXMLToolStripMenuItem,
																												this.podglądToolStripMenuItem});
			this.dokumentToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.dokumentToolStripMenuItem.Name = "dokumentToolStripMenuItem";
			this.dokumentToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
			this.dokumentToolStripMenuItem.Text = "&Dokument";
			// 
			// nowyToolStripMenuItem
			// 
			this.nowyToolStripMenuItem.Enabled = false;
			this.nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
			this.nowyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.nowyToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.nowyToolStripMenuItem.Text = "Nowy";
			// 
			// otworzToolStripMenuItem
			// 
			this.otworzToolStripMenuItem.Name = "otworzToolStripMenuItem";
			this.otworzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.otworzToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.otworzToolStripMenuItem.Text = "Otwórz";
			this.otworzToolStripMenuItem.Click += new System.EventHandler(this.zapiszButton_Click);
			// 
			// usunToolStripMenuItem
			// 
			this.usunToolStripMenuItem.Name = "usunToolStripMenuItem";
			this.usunToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
			this.usunToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.usunToolStripMenuItem.Text = "Usuń";
			this.usunToolStripMenuItem.Click += new System.EventHandler(this.usunButton_Click);
			// 
			// drukujToolStripMenuItem
			// 
			this.drukujToolStripMenuItem.Enabled = false;
			this.drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
			this.drukujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
			this.drukujToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.drukujToolStripMenuItem.Text = "Drukuj";
			// 
			// zapiszToolStripMenuItem
			// 
			this.zapiszToolStripMenuItem.Enabled = false;
			this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
			this.zapiszToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.zapiszToolStripMenuItem.Text = "Zapisz";
			// 
			// anlujToolStripMenuItem
			// 
			this.anlujToolStripMenuItem.Enabled = false;
			this.anlujToolStripMenuItem.Name = "anlujToolStripMenuItem";
			this.anlujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.anlujToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.anlujToolStripMenuItem.Text = "Anluj";
			// 
			// odswiezToolStripMenuItem
			// 
			this.odswiezToolStripMenuItem.Enabled = false;
			this.odswiezToolStripMenuItem.Name = "odswiezToolStripMenuItem";
			this.odswiezToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
			this.odswiezToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.odswiezToolStripMenuItem.Text = "Odśwież";
			// 
			// powielToolStripMenuItem
			// 
			this.powielToolStripMenuItem.Enabled = false;
			this.powielToolStripMenuItem.Name = "powielToolStripMenuItem";
			this.powielToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.powielToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.powielToolStripMenuItem.Text = "Powiel";
			// 
			// wystFakturyToolStripMenuItem
			// 
			this.wystFakturyToolStripMenuItem.Enabled = false;
			this.wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
			this.wystFakturyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
			this.wystFakturyToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.wystFakturyToolStripMenuItem.Text = "Wystaw Faktury";
			// 
			// dataToolStripMenuItem
			// 
			this.dataToolStripMenuItem.Enabled = false;
			this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
			this.dataToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
			this.dataToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.dataToolStripMenuItem.Text = "Data";
			// 
			// znajdźToolStripMenuItem
			// 
			this.znajdźToolStripMenuItem.Enabled = false;
			this.znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
			this.znajdźToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J)));
			this.znajdźToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.znajdźToolStripMenuItem.Text = "Znajdź";
			// 
			// blokujToolStripMenuItem
			// 
			this.blokujToolStripMenuItem.Enabled = false;
			this.blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
			this.blokujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
			this.blokujToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.blokujToolStripMenuItem.Text = "Blokuj";
			// 
			// zapiszXMLToolStripMenuItem
			// 
			this.zapiszXMLToolStripMenuItem.Enabled = false;
			this.zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
			this.zapiszXMLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.zapiszXMLToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.zapiszXMLToolStripMenuItem.Text = "Zapisz XML";
			// 
			// podglądToolStripMenuItem
			// 
			this.podglądToolStripMenuItem.Enabled = false;
			this.podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
			this.podglądToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
			this.podglądToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.podglądToolStripMenuItem.Text = "Podgląd";
			// 
			// PokazGroupBox
			// 
			this.PokazGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.PokazGroupBox.Controls.Add(this.PierwszeButton);
			this.PokazGroupBox.Controls.Add(this.OstatnieButton);
			this.PokazGroupBox.Controls.Add(this.EtykietaRekordow);
			this.PokazGroupBox.Controls.Add(this.PoprzednieButton);
			this.PokazGroupBox.Controls.Add(this.NastepneButton);
			this.PokazGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PokazGroupBox.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.PokazGroupBox.Location = new System.Drawing.Point(699, 544);
			this.PokazGroupBox.Name = "PokazGroupBox";
			this.PokazGroupBox.Size = new System.Drawing.Size(210, 61);
			this.PokazGroupBox.TabIndex = 10;
			this.PokazGroupBox.TabStop = false;
			this.PokazGroupBox.Text = "POKAŻ";
			// 
			// PierwszeButton
			// 
			this.PierwszeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PierwszeButton.ForeColor = System.Drawing.Color.Black;
			this.PierwszeButton.Location = new System.Drawing.Point(6, 31);
			this.PierwszeButton.Name = "PierwszeButton";
			this.PierwszeButton.Size = new System.Drawing.Size(45, 24);
			this.PierwszeButton.TabIndex = 1;
			this.PierwszeButton.Text = "|<<";
			this.PierwszeButton.Click += new System.EventHandler(this.PierwszeButton_Click);
			// 
			// OstatnieButton
			// 
			this.OstatnieButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.OstatnieButton.ForeColor = System.Drawing.Color.Black;
			this.OstatnieButton.Location = new System.Drawing.Point(159, 31);
			this.OstatnieButton.Name = "OstatnieButton";
			this.OstatnieButton.Size = new System.Drawing.Size(45, 24);
			this.OstatnieButton.TabIndex = 2;
			this.OstatnieButton.Text = ">>|";
			this.OstatnieButton.Click += new System.EventHandler(this.OstatnieButton_Click);
			// 
			// EtykietaRekordow
			// 
			this.EtykietaRekordow.BackColor = System.Drawing.Color.Transparent;
			this.EtykietaRekordow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.EtykietaRekordow.ForeColor = System.Drawing.Color.Black;
			this.EtykietaRekordow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.EtykietaRekordow.Location = new System.Drawing.Point(60, 12);
			this.EtykietaRekordow.Name = "EtykietaRekordow";
			this.EtykietaRekordow.Size = new System.Drawing.Size(144, 16);
			this.EtykietaRekordow.TabIndex = 5;
			this.EtykietaRekordow.Text = "np. 201-300 / 3023";
			this.EtykietaRekordow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PoprzednieButton
			// 
			this.PoprzednieButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PoprzednieButton.ForeColor = System.Drawing.Color.Black;
			this.PoprzednieButton.Location = new System.Drawing.Point(57, 31);
			this.PoprzednieButton.Name = "PoprzednieButton";
			this.PoprzednieButton.Size = new System.Drawing.Size(45, 24);
			this.PoprzednieButton.TabIndex = 1;
			this.PoprzednieButton.Text = "<";
			this.PoprzednieButton.Click += new System.EventHandler(this.PoprzednieButton_Click);
			// 
			// NastepneButton
			// 
			this.NastepneButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.NastepneButton.ForeColor = System.Drawing.Color.Black;
			this.NastepneButton.Location = new System.Drawing.Point(108, 31);
			this.NastepneButton.Name = "NastepneButton";
			this.NastepneButton.Size = new System.Drawing.Size(45, 24);
			this.NastepneButton.TabIndex = 2;
			this.NastepneButton.Text = ">";
			this.NastepneButton.Click += new System.EventHandler(this.NastepneButton_Click);
			// 
			// ZalacznikiPanel
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(242)), ((System.Byte)(203)));
			this.Controls.Add(this.zalacznikiListView);
			this.Controls.Add(this.PokazGroupBox);
			this.Controls.Add(this.zalacznikiToolStrip);
			this.Controls.Add(this.zalacznikimenuStrip);
			this.MenuPanelu = this.zalacznikimenuStrip;
			this.Name = "ZalacznikiPanel";
			this.Size = new System.Drawing.Size(912, 608);
			this.Load += new System.EventHandler(this.ZalacznikiPanel_Load);
			this.VisibleChanged += new System.EventHandler(this.ZalacznikiPanel_VisibleChanged);
			this.zalacznikiToolStrip.ResumeLayout(false);
			this.zalacznikiToolStrip.PerformLayout();
			this.zalacznikimenuStrip.ResumeLayout(false);
			this.zalacznikimenuStrip.PerformLayout();
			this.PokazGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Any click on the list turns the actions on, even one on empty space; in that case both
		/// handlers find no selection and do nothing.
		/// </summary>
		private void zalacznikiListView_Click(object sender, System.EventArgs e)
		{
			otwozTSButton.Enabled = true;
			usunTSButton.Enabled = true;
			otworzToolStripMenuItem.Enabled = true;
			usunToolStripMenuItem.Enabled = true;
		}

		private void ZalacznikiPanel_VisibleChanged(object sender, System.EventArgs e)
		{
			// Showing or hiding the panel clears the enabled state, so no action stays available
			// for a row that is not selected.
			otwozTSButton.Enabled = false;
			usunTSButton.Enabled = false;
			otworzToolStripMenuItem.Enabled = false;
			usunToolStripMenuItem.Enabled = false;
		}

		/// <summary>
		/// Fetches again with the current sort, search text and offset; unlike Enter in the search
		/// box, it does not go back to the first row.
		/// </summary>
		private void odswiezTSButton_Click(object sender, EventArgs e)
		{
            PobierzDaneZalacznikow();
            WyswietlDaneZalacznikow();
        }
	}
}
