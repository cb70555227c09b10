/*
 * Shows client records from table p_lorrorix_klient in a paged, sortable and searchable list, and
 * lets the user add, open and delete them through a dialog. Every handler follows the same steps:
 * it first changes the shared state (the sort clause, the sort column and direction, the page
 * start, the search and group filter). It then calls PobierzDaneKlientow to fetch one page into
 * daneKlientow, and then WyswietlDaneKlientow to recount the rows, update the range label and
 * refill the list. That order matters, because the display reads daneKlientow, and the next-page
 * button relies on the liczbaRekordow total that the display step leaves behind.
 */
using System;
using System.Data;
using System.Drawing;     //typy graficzne
using System.Windows.Forms;
using System.ComponentModel;
using FENLETEC.Controls;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;

using FENLETEC.Repertorium.Wydruki;
using FENLETEC.Repertorium.Widoki;
using FENLETEC.Controls.Shared;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Repertorium.Plugins.LORRORIX.Widoki
{
	public sealed class LORRORIXKlienciPanel : WindowPanel
	{

		/// <summary>
		/// Holds the dialog most recently opened by the new or open handlers; ZapiszKlienta reads
		/// its Klient, so it must only run after one of those handlers has assigned this field.
		/// </summary>
		private LORRORIXKlientForm26mini dialog;
		private DataTable daneKlientow;
		/// <summary>
		/// Initial sort clause; KlienciPanel_Load replaces it at once by simulating a click on
		/// column 0.
		/// </summary>
		private String sortowanie = " ORDER BY nazwa, nazwisko, imie";
		/// <summary>
		/// Starts false so that the first column click, which sets it true, gives ascending order.
		/// </summary>
		private bool rosnaco = false;
		/// <summary>
		/// Index of the list column that currently carries the arrow prefix; -1 means no header has
		/// one yet.
		/// </summary>
		private int kolumnaSortujaca = -1;
		/// <summary>
		/// First displayed row counted from 1; the paging buttons move it in steps of 100.
		/// </summary>
		private int wyswietlaneOd = 1;
		private int wyswietlaneIlosc = 100;
		/// <summary>
		/// Total row count for the current filter, set by UstalIleRekordow during each display.
		/// </summary>
		private int liczbaRekordow = 0;
		/// <summary>
		/// Holds 16 columns whose order matches the values built in WyswietlDaneKlientow; the last
		/// one holds the database id at width 0.
		/// </summary>
		private System.Windows.Forms.ListView klienciListView;
		private System.Windows.Forms.ColumnHeader NazwaColumnHeader;
		private System.Windows.Forms.ColumnHeader NazwiskoColumnHeader;
		private System.Windows.Forms.ColumnHeader ImieColumnHeader;
		private System.Windows.Forms.ColumnHeader NIPColumnHeader;
		private System.Windows.Forms.ColumnHeader PeselColumnHeader;
		private System.Windows.Forms.ColumnHeader RegonColumnHeader;
		private System.Windows.Forms.ColumnHeader RodzajDokColumnHeader;
		private System.Windows.Forms.ColumnHeader NrDokColumnHeader;
		private System.Windows.Forms.ColumnHeader NrKontaColumnHeader;
		private System.Windows.Forms.ColumnHeader NrRejSadColumnHeader;
		private System.Windows.Forms.ColumnHeader NrSwiftColumnHeader;
		private System.Windows.Forms.ColumnHeader WalidacjaColumnHeader;
		private System.Windows.Forms.ColumnHeader idColumnHeader;
		private System.Windows.Forms.ToolStrip klienciToolStrip;
		private System.Windows.Forms.ToolStripButton nowyTSButton;
		private System.Windows.Forms.ToolStripButton usunTSButton;
		private System.Windows.Forms.ToolStripButton otworzTSButton;
		private System.Windows.Forms.ToolStripTextBox szukajTSTextBox;
		private System.Windows.Forms.ToolStripComboBox szukajParTSComboBox;
		private System.Windows.Forms.MenuStrip klienciMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem dokumentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nowyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem otworzToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem usunToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem drukujToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zapiszToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem anulujToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem odzwiezToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem powielToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem wystFakturyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem znajdźToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem blokujToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zapiszXMLToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem podglądToolStripMenuItem;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button PierwszeButton;
		private System.Windows.Forms.Button OstatnieButton;
		private System.Windows.Forms.Label EtykietaRekordow;
		private System.Windows.Forms.Button PoprzednieButton;
		private System.Windows.Forms.Button NastepneButton;
		private System.Windows.Forms.ToolStripButton odswierzTSButton;
		/// <summary>
		/// Container that Dispose releases when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ColumnHeader IdLorrorixColumnHeader;
		private System.Windows.Forms.ColumnHeader PelnomocnikColumnHeader;
		private System.Windows.Forms.ColumnHeader AmlColumnHeader;

		/// <summary>
		/// InitializeComponent has to run first, because the menu assignment and the group combo
		/// fill both use controls it creates.
		/// </summary>
		public LORRORIXKlienciPanel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The panel exposes its hidden menu strip so the host can use the Ctrl shortcuts of
			// the "Dokument" items.
			MenuPanelu = klienciMenuStrip;


			// Runs in the constructor, so the combo already holds "all groups" at index 0 when
			// Load builds the first query.
			InitGrupyKlientow();
		}

    private void InitGrupyKlientow()
    {
      // Index 0 is the "all groups" entry, so DodajWarunekDoZapytania adds a group condition only
      // when SelectedIndex > 0. The items after it are RodzajKlienta objects, which that method
      // casts to.
      szukajParTSComboBox.Items.Clear();
      szukajParTSComboBox.Items.Add("Wszystkie grupy");
      szukajParTSComboBox.SelectedIndex = 0;
      // Each item enumerated from this list is added as a RodzajKlienta object, not as a string,
      // so DodajWarunekDoZapytania can read its IdGrupy later.
      ListaRodzajowKlientow lista = ListaRodzajowKlientow.Create();
      foreach (RodzajKlienta rodzaj in lista)
      {
        szukajParTSComboBox.Items.Add(rodzaj);
      }
    }


		/// <summary>
		/// Does nothing when the dialog returned no Klient; otherwise it saves that client inside
		/// the id counter's load, save and abort sequence.
		/// </summary>
		private void ZapiszKlienta()
		{
			// The id counter is loaded before Save, which receives it, and is saved only after the
			// insert or update succeeds; on failure it is aborted.
			if (dialog.Klient != null)
			{
				FENLETEC.Classes.DataBase.OstatnieId ostatnieId = new FENLETEC.Classes.DataBase.OstatnieId();

				try
				{
					ostatnieId.Load();
					// Save builds the SQL statement from the loaded counter, and SExNonQuery runs
					// it; if either step throws, ostatnieId.Save is skipped.
					FENLETEC.DB.BD.SExNonQuery(dialog.Klient.Save(ostatnieId), 15);
					ostatnieId.Save();
				}
				catch(System.Exception e)
				{
					// The exception is caught and not rethrown, so callers go on to reload the
					// list whether or not the save worked.
					ostatnieId.Abort();
					MessageBox.Show("Wystąpił błąd podczas zapisywania danych:\n\n" + e.Message, 
						"Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					// Abort also runs after a successful Save, including in the path where Save
					// has already completed.
					ostatnieId.Abort();
				}
			}
		}

		/// <summary>
		/// The parts are appended in the order WHERE, ORDER BY, LIMIT, which SQL requires; each
		/// part starts with a space, so plain concatenation stays valid. If the query fails, only a
		/// message is shown and daneKlientow keeps its previous table.
		/// </summary>
		private void PobierzDaneKlientow()
		{
			try
			{
				string qry = "SELECT * FROM p_lorrorix_klient";
				qry += DodajWarunekDoZapytania();
				qry += sortowanie;
				// A value of 0 means no page limit, so every matching row is fetched.
				if (wyswietlaneIlosc != 0)
				{
					// MySQL-style LIMIT takes a 0-based offset, while wyswietlaneOd counts from 1.
					// For example, wyswietlaneOd = 201 gives "LIMIT 200,100", which is rows
					// 201-300.
					qry += " LIMIT " + (wyswietlaneOd - 1) + "," + wyswietlaneIlosc;
				}
				// Replaces the table that the delete and open handlers index into by list
				// position.
				daneKlientow = FENLETEC.DB.BD.SExQueryDT(qry);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Builds the range label and then rebuilds every list item from daneKlientow, so
		/// PobierzDaneKlientow must have run first.
		/// </summary>
		private void WyswietlDaneKlientow()
		{
			// The count runs with the same WHERE clause as the page query, so the total and the
			// page agree with the current filter.
			UstalIleRekordow();
			// The label assumes pages of 100 rows even though wyswietlaneIlosc holds the page
			// size; a page starting at 201 shows "201-300".
			int wyswietlaneDo = wyswietlaneOd + 99;
			string napis;
			if (liczbaRekordow > 0)
			{
				napis = wyswietlaneOd + "-";
			}
			else
			{
				// With no records the label becomes "0-0 / 0": wyswietlaneDo is 100, which exceeds
				// 0, so the bound is capped at 0.
				napis = "0-";
			}

			// On the last, partial page the upper bound is capped at the total. For 3023 records
			// starting at 3001, the label reads "3001-3023 / 3023".
			if (wyswietlaneDo > liczbaRekordow)
			{
				napis += liczbaRekordow;
			}
			else
			{
				napis += wyswietlaneDo;
			}
			EtykietaRekordow.Text = napis + " / " + liczbaRekordow;

			// Old items are removed first, so list positions again line up one to one with
			// daneKlientow rows.
			klienciListView.Items.Clear();

			foreach (DataRow row in daneKlientow.Rows)
			{
        // Sixteen values in header order, with id_klienta last; a null database value becomes an
        // empty string through DBNull's ToString.
        ListViewItem item = new ListViewItem(new string[] {
                                row["nazwa"].ToString(),
                                row["nazwisko"].ToString(),
                                row["imie"].ToString(),
                                row["nip"].ToString(),
                                row["pesel"].ToString(),
                                row["regon"].ToString(),
                                row["rodzaj_dokumentu_tozsamosci"].ToString(),
                                row["numer_dokumentu_tozsamosci"].ToString(),
                                row["numer_konta"].ToString(), 
                                row["numer_rejestru_sadowego"].ToString(),
                                row["numer_swift"].ToString(),
                                row["walidacja"].ToString(),
                                row["id_lorrorix"].ToString(),
                                row["auth_person"].ToString(),
                                row["aml"].ToString(),
                                row["id_klienta"].ToString()});
        klienciListView.Items.Add(item);
      }
		}

		/// <summary>
		/// The count uses the same filter as the page query but no LIMIT. On an error it shows a
		/// message and liczbaRekordow keeps its old value.
		/// </summary>
		private void UstalIleRekordow()
		{
			try
			{
				DataTable dane = FENLETEC.DB.BD.SExQueryDT("SELECT COUNT(*) AS ilosc FROM p_lorrorix_klient" + DodajWarunekDoZapytania());
				if (dane.Rows.Count > 0)
				{
					// The count is read through its string form before conversion, so any numeric
					// type the driver returns works.
					liczbaRekordow = System.Convert.ToInt32(dane.Rows[0]["ilosc"].ToString());
				}
				else
				{
					liczbaRekordow = 0;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Returns an empty string when there is no text and the group is "all"; otherwise it
		/// returns a clause with a leading space that callers append straight after the table name.
		/// </summary>
		private string DodajWarunekDoZapytania()
		{

			if (szukajTSTextBox.Text.Length > 0)
			{
				// Backslashes are doubled and single quotes doubled before the text is placed
				// inside the quoted LIKE patterns. Each pattern ends in "%", so the search is a
				// prefix match on every listed column.
				string szukane = szukajTSTextBox.Text.Replace("\\", "\\\\").Replace("'", "''");
				string warunek =	" WHERE (imie LIKE '" + szukane + "%'"
													+	" OR nazwisko LIKE '" + szukane + "%'"
													+	" OR nazwa LIKE '" + szukane + "%'" 
													+	" OR nip LIKE '" + szukane + "%'"
													+	" OR pesel LIKE '" + szukane + "%'"
													+	" OR regon LIKE '" + szukane + "%'"
													+	" OR rodzaj_dokumentu_tozsamosci LIKE '" + szukane + "%'"
													+	" OR numer_dokumentu_tozsamosci LIKE '" + szukane + "%'"
													+	" OR numer_konta LIKE '" + szukane + "%'"
                          + " OR numer_rejestru_sadowego LIKE '" + szukane + "%'"
                          + " OR numer_swift LIKE '" + szukane + "%'"
                          + " OR opis LIKE '" + szukane + "%'"
                          + " OR id_lorrorix LIKE '" + szukane + "%'"
                          + " OR auth_person LIKE '" + szukane + "%'"
                          + " OR aml LIKE '" + szukane + "%')";
				// The group filter is joined with AND after a parenthesised chain of ORs, so it
				// applies to the whole text search.
				if (szukajParTSComboBox.SelectedIndex > 0)
				{
					// The group id is compared as a quoted literal against the rodzaj column.
					warunek += " AND rodzaj = '" + 
						((RodzajKlienta)this.szukajParTSComboBox.SelectedItem).IdGrupy.ToString() + "'";
				}
				return warunek;
			}
			else
			{
				if (szukajParTSComboBox.SelectedIndex > 0)
				{
					// Used when the text box is empty but a specific group is chosen, so only the
					// group filter applies.
					return " WHERE rodzaj = '" + 
						((RodzajKlienta)this.szukajParTSComboBox.SelectedItem).IdGrupy.ToString() + "'";
				}
			}
			return "";
		}

		/// <summary>
		/// Opens an empty dialog; after OK the new client is saved and the current page is reloaded
		/// without changing its offset.
		/// </summary>
		private void nowyButton_Click(object sender, System.EventArgs e)
		{
			dialog = new LORRORIXKlientForm26mini();
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				ZapiszKlienta();
				PobierzDaneKlientow();
				this.WyswietlDaneKlientow();
			}
		}

		/// <summary>
		/// Deletes every selected client after one confirmation. The list is reloaded only after
		/// the loop, so the selected indices still point at the same daneKlientow rows throughout.
		/// </summary>
		private void usunButton_Click(object sender, System.EventArgs e)
		{
			if (klienciListView.SelectedIndices.Count > 0)
			{
				DialogResult zap = MessageBox.Show(
					"Na pewno usunąć zaznaczonych klientów?",
					"Potwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (zap == DialogResult.Yes)
				{
					for (int i = 0; i < klienciListView.SelectedIndices.Count; i++)
					{
						// Selected indices of the list map to rows of daneKlientow. This holds
						// because WyswietlDaneKlientow adds one list item per row, in the same
						// order.
						LORRORIXKlient.Delete(System.Convert.ToInt32(daneKlientow.Rows[klienciListView.SelectedIndices[i]]["id_klienta"].ToString()));
					}
					PobierzDaneKlientow();
					WyswietlDaneKlientow();
				}
			}
			else
			{
				MessageBox.Show("Proszę zaznaczyć klientów do usunięcia z bazy danych", 
					"Nieprawidłowe zaznaczenie klienta", MessageBoxButtons.OK, 
					MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Only forwards to the activation handler when something is selected, because that handler
		/// reads SelectedItems[0] without a check; it ignores its sender and event arguments, so
		/// nulls are passed.
		/// </summary>
		private void edytujButton_Click(object sender, System.EventArgs e)
		{
      if (klienciListView.SelectedItems.Count > 0)
        klienciListView_ItemActivate(null, null);
		}

		/// <summary>
		/// Opens the dialog for the clicked client's id; after OK it saves, reloads the same page
		/// and tries to restore the selection.
		/// </summary>
		private void klienciListView_ItemActivate(object sender, System.EventArgs e)
		{
			// The database id is read from the last column, which is kept at width 0. Column order
			// here must match the order of the values built in WyswietlDaneKlientow.
			int idKlienta = System.Convert.ToInt32(klienciListView.SelectedItems[0].SubItems[klienciListView.Columns.Count-1].Text);
			dialog = new LORRORIXKlientForm26mini(idKlienta);
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// The selected position is remembered before the reload, which clears the list,
				// and is reselected only if the reloaded page still has that many rows.
				int indeks = -1;
				if (klienciListView.SelectedIndices.Count > 0) 
				{
					indeks = klienciListView.SelectedIndices[0];
				}
				ZapiszKlienta();
				PobierzDaneKlientow();
				WyswietlDaneKlientow();
				//po odświeżeniu bierzemy index co raczej wyżej nie występuje i zaznaczmay je jeżeli istnieje
				if ((indeks > -1)&&(indeks < klienciListView.Items.Count))
				{
					klienciListView.SelectedIndices.Clear();
					klienciListView.SelectedIndices.Add(indeks);
				}
			}
		}


		/// <summary>
		/// The wait cursor covers the first query, which runs through the simulated column click
		/// below.
		/// </summary>
		private void KlienciPanel_Load(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// Loading the panel simulates a click on column 0. This sets the sort to name
			// ascending, adds the arrow to that header, and loads the first page.
			ColumnClickEventArgs ev = new ColumnClickEventArgs(0);
			this.klienciListView_ColumnClick(null, ev);
			this.Cursor = Cursors.Default;
		}



		/// <summary>
		/// Rebuilds the ORDER BY clause from the clicked column index; the three name columns sort
		/// on LTRIM, so leading spaces in the stored text do not affect their order. The page
		/// offset is left unchanged.
		/// </summary>
		private void klienciListView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			//ustalanie sortowania
			sortowanie = " ORDER BY";
			if (e.Column == 0)
			{
				sortowanie += " LTRIM(nazwa)";
			}
			else if (e.Column == 1)
			{
				sortowanie += " LTRIM(nazwisko)";
			}
			else if (e.Column == 2)
			{
				sortowanie += " LTRIM(imie)";
			}
			else if (e.Column == 3)
			{
				sortowanie += " nip";
			}
			else if (e.Column == 4)
			{
				sortowanie += " pesel";
			}
			else if (e.Column == 5)
			{
				sortowanie += " regon";
			}
			else if (e.Column == 6)
			{
				sortowanie += " rodzaj_dokumentu_tozsamosci";
			}
			else if (e.Column == 7)
			{
				sortowanie += " numer_dokumentu_tozsamosci";
			}
			else if (e.Column == 8)
			{
				sortowanie += " numer_konta";
			}
			else if (e.Column == 9)
			{
				sortowanie += " numer_rejestru_sadowego";
			}
			else if (e.Column == 10)
			{
				sortowanie += " numer_swift";
			}
			else if (e.Column == 11)
			{
				sortowanie += " walidacja";
			}
      else if (e.Column == 12)
      {
        sortowanie += " id_lorrorix";
      }
      else if (e.Column == 13)
      {
        sortowanie += " auth_person";
      }
      else if (e.Column == 14)
      {
        sortowanie += " aml";
      }
      else if (e.Column == 15)
      {
        sortowanie += " id_klienta";
      }
			// Clicking the column that already sorts flips the direction; its header text starts
			// with a three-character arrow prefix ("\/ " or "/\ "), and Remove(0, 3) strips that
			// prefix before a new one is added. This relies on the prefix always being exactly
			// three characters.
			if (e.Column == kolumnaSortujaca)
			{
				// Repeated clicks on the same header alternate direction; ascending shows "\/ "
				// and descending shows "/\ ".
				rosnaco = !rosnaco;
				string napis = klienciListView.Columns[kolumnaSortujaca].Text.Remove(0, 3);
				if (rosnaco)
				{
					klienciListView.Columns[kolumnaSortujaca].Text = "\\/ " + napis;
				}
				else
				{
					klienciListView.Columns[kolumnaSortujaca].Text = "/\\ " + napis;
				}
			}
			else
			{
				// A newly chosen column always starts ascending.
				rosnaco = true;
				if (kolumnaSortujaca != -1)
				{
					// A different column was clicked, so the arrow prefix is taken off the
					// previous sort column before the new one gets "\/ ". At start
					// kolumnaSortujaca is -1 and no header carries a prefix.
					klienciListView.Columns[kolumnaSortujaca].Text = klienciListView.Columns[kolumnaSortujaca].Text.Remove(0, 3);
				}
				string napis = klienciListView.Columns[e.Column].Text;
				klienciListView.Columns[e.Column].Text = "\\/ " + napis;
			}

			// Stored only after the header texts are updated, because both branches above needed
			// the previous sort column.
			kolumnaSortujaca = e.Column;
			if (rosnaco == false)
			{
				// DESC goes after the column expression; ascending relies on SQL's default order.
				sortowanie += " DESC";
			}
			PobierzDaneKlientow();
			WyswietlDaneKlientow();
		}

		/// <summary>
		/// Only Enter runs the search; other keys just edit the text, and changing the group combo
		/// alone does not reload the list.
		/// </summary>
		private void SzukajTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode.Equals(Keys.Return))
			{
				// A new search goes back to the first page, since the old offset may exceed the
				// filtered total.
				wyswietlaneOd = 1;
				PobierzDaneKlientow();
				WyswietlDaneKlientow();
			}
		}

		/// <summary>
		/// Reloads from page 1 with the current filter and sort, the same as pressing Enter in the
		/// search box.
		/// </summary>
		private void odswierzTSButton_Click(object sender, System.EventArgs e)
		{
			wyswietlaneOd = 1;
			PobierzDaneKlientow();
			WyswietlDaneKlientow();
		}

		private void PierwszeButton_Click(object sender, System.EventArgs e)
		{
			// Reloading the page clears the selection, so Open and Delete are disabled until the
			// list is clicked again.
			otworzToolStripMenuItem.Enabled = false;
			usunToolStripMenuItem.Enabled = false;
			otworzTSButton.Enabled = false;
			usunTSButton.Enabled = false;
			wyswietlaneOd = 1;
			PobierzDaneKlientow();
			WyswietlDaneKlientow();
			klienciListView.Focus();
		}

		/// <summary>
		/// Jumps straight to the computed last page; the count used is the one from the most recent
		/// display.
		/// </summary>
		private void OstatnieButton_Click(object sender, System.EventArgs e)
		{
			otworzToolStripMenuItem.Enabled = false;
			usunToolStripMenuItem.Enabled = false;
			otworzTSButton.Enabled = false;
			usunTSButton.Enabled = false;
			// Start of the last page of 100, counted from 1. For 3023 records: (3022 / 100) * 100
			// + 1 = 3001. For 0 records, integer division gives (-1 / 100) = 0, so the result is
			// 1.
			wyswietlaneOd = ((liczbaRekordow - 1) / 100) * 100 + 1;
			PobierzDaneKlientow();
			WyswietlDaneKlientow();
			klienciListView.Focus();
		}

		/// <summary>
		/// For example, a page starting at 201 moves to 101.
		/// </summary>
		private void PoprzednieButton_Click(object sender, System.EventArgs e)
		{
			// This keeps wyswietlaneOd at 1 or above; each step moves back by exactly 100.
			if (wyswietlaneOd > 1)
			{
				otworzToolStripMenuItem.Enabled = false;
				usunToolStripMenuItem.Enabled = false;
				otworzTSButton.Enabled = false;
				usunTSButton.Enabled = false;
				wyswietlaneOd -= 100;
				PobierzDaneKlientow();
				WyswietlDaneKlientow();
				klienciListView.Focus();
			}
		}

		/// <summary>
		/// With 3023 records, a page at 2901 moves to 3001 because 3001 &lt;= 3023, while a page at
		/// 3001 stays because 3101 &gt; 3023.
		/// </summary>
		private void NastepneButton_Click(object sender, System.EventArgs e)
		{
			// The page moves forward only if at least one record lies beyond the current page of
			// 100.
			if ((wyswietlaneOd + 100) <= liczbaRekordow)
			{
				otworzToolStripMenuItem.Enabled = false;
				usunToolStripMenuItem.Enabled = false;
				otworzTSButton.Enabled = false;
				usunTSButton.Enabled = false;
				wyswietlaneOd += 100;
				PobierzDaneKlientow();
				WyswietlDaneKlientow();
				klienciListView.Focus();
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer's component container before the base panel disposes its
			// controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Any click on the list enables Open and Delete; the handlers still check the selection
		/// themselves.
		/// </summary>
		private void klienciListView_Click(object sender, System.EventArgs e)
		{
			otworzToolStripMenuItem.Enabled = true;
			usunToolStripMenuItem.Enabled = true;
			otworzTSButton.Enabled = true;
			usunTSButton.Enabled = true;
		}

		/// <summary>
		/// Runs on both showing and hiding, so when the panel appears again Open and Delete stay
		/// off until the list is clicked.
		/// </summary>
		private void KlienciPanel_VisibleChanged(object sender, System.EventArgs e)
		{
			otworzToolStripMenuItem.Enabled = false;
			usunToolStripMenuItem.Enabled = false;
			otworzTSButton.Enabled = false;
			usunTSButton.Enabled = false;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.klienciListView = new System.Windows.Forms.ListView();
      this.NazwaColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.NazwiskoColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.ImieColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.NIPColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.PeselColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.RegonColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.RodzajDokColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.NrDokColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.NrKontaColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.NrRejSadColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.NrSwiftColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.WalidacjaColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.IdLorrorixColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.PelnomocnikColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.AmlColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.idColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.klienciToolStrip = new System.Windows.Forms.ToolStrip();
      this.nowyTSButton = new System.Windows.Forms.ToolStripButton();
      this.usunTSButton = new System.Windows.Forms.ToolStripButton();
      this.otworzTSButton = new System.Windows.Forms.ToolStripButton();
      this.szukajParTSComboBox = new System.Windows.Forms.ToolStripComboBox();
      this.szukajTSTextBox = new System.Windows.Forms.ToolStripTextBox();
      this.odswierzTSButton = new System.Windows.Forms.ToolStripButton();
      this.klienciMenuStrip = new System.Windows.Forms.MenuStrip();
      this.dokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.nowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.otworzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.usunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.drukujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.anulujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.odzwiezToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.powielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.wystFakturyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.znajdźToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.blokujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.zapiszXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.podglądToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.PierwszeButton = new System.Windows.Forms.Button();
      this.OstatnieButton = new System.Windows.Forms.Button();
      this.EtykietaRekordow = new System.Windows.Forms.Label();
      this.PoprzednieButton = new System.Windows.Forms.Button();
      this.NastepneButton = new System.Windows.Forms.Button();
      this.klienciToolStrip.SuspendLayout();
      this.klienciMenuStrip.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // klienciListView
      // 
      this.klienciListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.klienciListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NazwaColumnHeader,
            this.NazwiskoColumnHeader,
            this.ImieColumnHeader,
            this.NIPColumnHeader,
            this.PeselColumnHeader,
            this.RegonColumnHeader,
            this.RodzajDokColumnHeader,
            this.NrDokColumnHeader,
            this.NrKontaColumnHeader,
            this.NrRejSadColumnHeader,
            this.NrSwiftColumnHeader,
            this.WalidacjaColumnHeader,
            this.IdLorrorixColumnHeader,
            this.PelnomocnikColumnHeader,
            this.AmlColumnHeader,
            this.idColumnHeader});
      this.klienciListView.FullRowSelect = true;
      this.klienciListView.GridLines = true;
      this.klienciListView.Location = new System.Drawing.Point(8, 28);
      this.klienciListView.Name = "klienciListView";
      this.klienciListView.Size = new System.Drawing.Size(896, 514);
      this.klienciListView.TabIndex = 0;
      this.klienciListView.UseCompatibleStateImageBehavior = false;
      this.klienciListView.View = System.Windows.Forms.View.Details;
      this.klienciListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.klienciListView_ColumnClick);
      this.klienciListView.ItemActivate += new System.EventHandler(this.klienciListView_ItemActivate);
      this.klienciListView.Click += new System.EventHandler(this.klienciListView_Click);
      // 
      // NazwaColumnHeader
      // 
      this.NazwaColumnHeader.Text = "Nazwa";
      this.NazwaColumnHeader.Width = 164;
      // 
      // NazwiskoColumnHeader
      // 
      this.NazwiskoColumnHeader.Text = "Nazwisko";
      this.NazwiskoColumnHeader.Width = 122;
      // 
      // ImieColumnHeader
      // 
      this.ImieColumnHeader.Text = "Imię";
      this.ImieColumnHeader.Width = 114;
      // 
      // NIPColumnHeader
      // 
      this.NIPColumnHeader.Text = "NIP";
      // 
      // PeselColumnHeader
      // 
      this.PeselColumnHeader.Text = "Pesel";
      // 
      // RegonColumnHeader
      // 
      this.RegonColumnHeader.Text = "Regon";
      // 
      // RodzajDokColumnHeader
      // 
      this.RodzajDokColumnHeader.Text = "Dokument";
      // 
      // NrDokColumnHeader
      // 
      this.NrDokColumnHeader.Text = "Nr dokumentu";
      // 
      // NrKontaColumnHeader
      // 
      this.NrKontaColumnHeader.Text = "Nr konta";
      // 
      // NrRejSadColumnHeader
      // 
      this.NrRejSadColumnHeader.Text = "Rejestr sąd.";
      // 
      // NrSwiftColumnHeader
      // 
      this.NrSwiftColumnHeader.Text = "Nr Swift";
      // 
      // WalidacjaColumnHeader
      // 
      this.WalidacjaColumnHeader.Text = "Walidacja";
      // 
      // IdLorrorixColumnHeader
      // 
      this.IdLorrorixColumnHeader.Text = "ID KLienta LORRORIX";
      // 
      // PelnomocnikColumnHeader
      // 
      this.PelnomocnikColumnHeader.Text = "Pełnomocnik LORRORIX";
      // 
      // AmlColumnHeader
      // 
      this.AmlColumnHeader.Text = "AML";
      this.AmlColumnHeader.Width = 20;
      // 
      // idColumnHeader
      // 
      this.idColumnHeader.Text = "id";
      this.idColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.idColumnHeader.Width = 0;
      // 
      // klienciToolStrip
      // 
      this.klienciToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
      this.klienciToolStrip.BackgroundImage = global::FENLETEC.Repertorium.Properties.Resources.tlo_menu;
      this.klienciToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.klienciToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyTSButton,
            this.usunTSButton,
            this.otworzTSButton,
            this.szukajParTSComboBox,
            this.szukajTSTextBox,
            this.odswierzTSButton});
      this.klienciToolStrip.Location = new System.Drawing.Point(0, 0);
      this.klienciToolStrip.Name = "klienciToolStrip";
      this.klienciToolStrip.Size = new System.Drawing.Size(912, 25);
      this.klienciToolStrip.TabIndex = 7;
      this.klienciToolStrip.Text = "klienciToolStrip";
      // 
      // nowyTSButton
      // 
      this.nowyTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.nowyTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_nowy;
      this.nowyTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.nowyTSButton.Name = "nowyTSButton";
      this.nowyTSButton.Size = new System.Drawing.Size(23, 22);
      this.nowyTSButton.Text = "Nowy";
      this.nowyTSButton.Click += new System.EventHandler(this.nowyButton_Click);
      // 
      // usunTSButton
      // 
      this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.usunTSButton.Enabled = false;
      this.usunTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_usun;
      this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.usunTSButton.Name = "usunTSButton";
      this.usunTSButton.Size = new System.Drawing.Size(23, 22);
      this.usunTSButton.Text = "Usuń";
      this.usunTSButton.Click += new System.EventHandler(this.usunButton_Click);
      // 
      // otworzTSButton
      // 
      this.otworzTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.otworzTSButton.Enabled = false;
      this.otworzTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_otworz;
      this.otworzTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.otworzTSButton.Name = "otworzTSButton";
      this.otworzTSButton.Size = new System.Drawing.Size(23, 22);
      this.otworzTSButton.Text = "Otwórz";
      this.otworzTSButton.Click += new System.EventHandler(this.edytujButton_Click);
      // 
      // szukajParTSComboBox
      // 
      this.szukajParTSComboBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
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
      // odswierzTSButton
      // 
      this.odswierzTSButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.odswierzTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.odswierzTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_odswiez_a;
      this.odswierzTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.odswierzTSButton.Margin = new System.Windows.Forms.Padding(0);
      this.odswierzTSButton.Name = "odswierzTSButton";
      this.odswierzTSButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.odswierzTSButton.Size = new System.Drawing.Size(23, 25);
      this.odswierzTSButton.Text = "Aktualizuj ";
      this.odswierzTSButton.ToolTipText = "Aktualizuj brakujące kursy";
      this.odswierzTSButton.Click += new System.EventHandler(this.odswierzTSButton_Click);
      // 
      // klienciMenuStrip
      // 
      this.klienciMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dokumentToolStripMenuItem});
      this.klienciMenuStrip.Location = new System.Drawing.Point(0, 0);
      this.klienciMenuStrip.Name = "klienciMenuStrip";
      this.klienciMenuStrip.Size = new System.Drawing.Size(912, 24);
      this.klienciMenuStrip.TabIndex = 8;
      this.klienciMenuStrip.Text = "menuStrip1";
      this.klienciMenuStrip.Visible = false;
      // 
      // dokumentToolStripMenuItem
      // 
      this.dokumentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyToolStripMenuItem,
            this.otworzToolStripMenuItem,
            this.usunToolStripMenuItem,
            this.drukujToolStripMenuItem,
            this.zapiszToolStripMenuItem,
            this.anulujToolStripMenuItem,
            this.odzwiezToolStripMenuItem,
            this.powielToolStripMenuItem,
            this.wystFakturyToolStripMenuItem,
            this.dataToolStripMenuItem,
            this.znajdźToolStripMenuItem,
            this.blokujToolStripMenuItem,
            this.zapiszXMLToolStripMenuItem,
            this.podglądToolStripMenuItem});
      this.dokumentToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.dokumentToolStripMenuItem.Name = "dokumentToolStripMenuItem";
      this.dokumentToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
      this.dokumentToolStripMenuItem.Text = "Dokument";
      this.dokumentToolStripMenuItem.Visible = false;
      // 
      // nowyToolStripMenuItem
      // 
      this.nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
      this.nowyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
      this.nowyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.nowyToolStripMenuItem.Text = "Nowy";
      this.nowyToolStripMenuItem.Click += new System.EventHandler(this.nowyButton_Click);
      // 
      // otworzToolStripMenuItem
      // 
      this.otworzToolStripMenuItem.Enabled = false;
      this.otworzToolStripMenuItem.Name = "otworzToolStripMenuItem";
      this.otworzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
      this.otworzToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.otworzToolStripMenuItem.Text = "Otwórz";
      this.otworzToolStripMenuItem.Click += new System.EventHandler(this.edytujButton_Click);
      // 
      // usunToolStripMenuItem
      // 
      this.usunToolStripMenuItem.Enabled = false;
      this.usunToolStripMenuItem.Name = "usunToolStripMenuItem";
      this.usunToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
      this.usunToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.usunToolStripMenuItem.Text = "Usuń";
      this.usunToolStripMenuItem.Click += new System.EventHandler(this.usunButton_Click);
      // 
      // drukujToolStripMenuItem
      // 
      this.drukujToolStripMenuItem.Enabled = false;
      this.drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
      this.drukujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
      this.drukujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.drukujToolStripMenuItem.Text = "Drukuj";
      // 
      // zapiszToolStripMenuItem
      // 
      this.zapiszToolStripMenuItem.Enabled = false;
      this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
      this.zapiszToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
      this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.zapiszToolStripMenuItem.Text = "Zapisz";
      // 
      // anulujToolStripMenuItem
      // 
      this.anulujToolStripMenuItem.Enabled = false;
      this.anulujToolStripMenuItem.Name = "anulujToolStripMenuItem";
      this.anulujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
      this.anulujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.anulujToolStripMenuItem.Text = "Anuluj";
      // 
      // odzwiezToolStripMenuItem
      // 
      this.odzwiezToolStripMenuItem.Enabled = false;
      this.odzwiezToolStripMenuItem.Name = "odzwiezToolStripMenuItem";
      this.odzwiezToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
      this.odzwiezToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.odzwiezToolStripMenuItem.Text = "Odśwież";
      // 
      // powielToolStripMenuItem
      // 
      this.powielToolStripMenuItem.Enabled = false;
      this.powielToolStripMenuItem.Name = "powielToolStripMenuItem";
      this.powielToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
      this.powielToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.powielToolStripMenuItem.Text = "Powiel";
      // 
      // wystFakturyToolStripMenuItem
      // 
      this.wystFakturyToolStripMenuItem.Enabled = false;
      this.wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
      this.wystFakturyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
      this.wystFakturyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.wystFakturyToolStripMenuItem.Text = "Wyst. Faktury";
      // 
      // dataToolStripMenuItem
      // 
      this.dataToolStripMenuItem.Enabled = false;
      this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
      this.dataToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
      this.dataToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.dataToolStripMenuItem.Text = "Data";
      // 
      // znajdźToolStripMenuItem
      // 
      this.znajdźToolStripMenuItem.Enabled = false;
      this.znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
      this.znajdźToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J)));
      this.znajdźToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.znajdźToolStripMenuItem.Text = "Znajdź";
      // 
      // blokujToolStripMenuItem
      // 
      this.blokujToolStripMenuItem.Enabled = false;
      this.blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
      this.blokujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
      this.blokujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.blokujToolStripMenuItem.Text = "Blokuj";
      // 
      // zapiszXMLToolStripMenuItem
      // 
      this.zapiszXMLToolStripMenuItem.Enabled = false;
      this.zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
      this.zapiszXMLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
      this.zapiszXMLToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.zapiszXMLToolStripMenuItem.Text = "Zapisz XML";
      // 
      // podglądToolStripMenuItem
      // 
      this.podglądToolStripMenuItem.Enabled = false;
      this.podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
      this.podglądToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
      this.podglądToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
      this.podglądToolStripMenuItem.Text = "Podgląd";
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.PierwszeButton);
      this.groupBox1.Controls.Add(this.OstatnieButton);
      this.groupBox1.Controls.Add(this.EtykietaRekordow);
      this.groupBox1.Controls.Add(this.PoprzednieButton);
      this.groupBox1.Controls.Add(this.NastepneButton);
      this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.groupBox1.Location = new System.Drawing.Point(694, 544);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(210, 61);
      this.groupBox1.TabIndex = 9;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "POKAŻ";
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
      this.PierwszeButton.UseVisualStyleBackColor = true;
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
      this.OstatnieButton.UseVisualStyleBackColor = true;
      this.OstatnieButton.Click += new System.EventHandler(this.OstatnieButton_Click);
      // 
      // EtykietaRekordow
      // 
      this.EtykietaRekordow.BackColor = System.Drawing.Color.Transparent;
      this.EtykietaRekordow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
      this.PoprzednieButton.UseVisualStyleBackColor = true;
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
      this.NastepneButton.UseVisualStyleBackColor = true;
      this.NastepneButton.Click += new System.EventHandler(this.NastepneButton_Click);
      // 
      // LORRORIXKlienciPanel
      // 
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.klienciToolStrip);
      this.Controls.Add(this.klienciMenuStrip);
      this.Controls.Add(this.klienciListView);
      this.Name = "LORRORIXKlienciPanel";
      this.Size = new System.Drawing.Size(912, 608);
      this.Load += new System.EventHandler(this.KlienciPanel_Load);
      this.VisibleChanged += new System.EventHandler(this.KlienciPanel_VisibleChanged);
      this.klienciToolStrip.ResumeLayout(false);
      this.klienciToolStrip.PerformLayout();
      this.klienciMenuStrip.ResumeLayout(false);
      this.klienciMenuStrip.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

		}
    #endregion

  }
}
