/*
 * Shows the rows of the klient table in a paged, sortable and searchable list, and lets the user
 * add, edit and delete clients through KlientForm26mini dialogs. Each refresh builds its SQL from
 * shared fields. DodajWarunekDoZapytania supplies the search and group filter, sortowanie holds
 * the ORDER BY set by header clicks, and wyswietlaneOd with wyswietlaneIlosc gives the LIMIT page.
 * PobierzDaneKlientow fetches a page into daneKlientow and must run before WyswietlDaneKlientow,
 * which counts matches, updates the record label and rebuilds the list from that table. The Load
 * handler simulates a click on the first column, which performs the first fetch. Open and Delete
 * are enabled by clicking the list and disabled again by page navigation or a visibility change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Controls.Shared;
using FENLETEC.Repertorium.Properties;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.Widoki
{
	/// <summary>
	/// A WindowPanel whose hidden menu strip is given to MenuPanelu in the constructor, so its Ctrl
	/// shortcuts for New, Open and Delete reach the same handlers as the toolbar buttons.
	/// </summary>
	public sealed class KlienciPanel : WindowPanel
	{
		/// <summary>
		/// Holds the dialog opened last by nowyButton_Click or klienciListView_ItemActivate.
		/// ZapiszKlienta reads its Klient, so a dialog must be assigned before that method is
		/// called.
		/// </summary>
		private KlientForm26mini dialog;
		/// <summary>
		/// Holds the current page of rows from the last successful fetch, and list indices map onto
		/// its rows. If a fetch throws, the previous table is kept.
		/// </summary>
		private DataTable daneKlientow;
		/// <summary>
		/// ORDER BY clause appended to every SELECT. The Load handler calls
		/// klienciListView_ColumnClick, which replaces it, so this initial value is overwritten
		/// before the first fetch.
		/// </summary>
		private string sortowanie = " ORDER BY nazwa, nazwisko, imie";
		/// <summary>
		/// True for ascending order. It flips when the already sorted column is clicked again.
		/// </summary>
		private bool rosnaco;
		/// <summary>
		/// Index of the column currently sorted on. It is -1 before any sort, when there is no
		/// header arrow to strip.
		/// </summary>
		private int kolumnaSortujaca = -1;
		/// <summary>
		/// One-based number of the first record shown. The navigation buttons move it in steps of
		/// 100.
		/// </summary>
		private int wyswietlaneOd = 1;
		/// <summary>
		/// Rows per page in the LIMIT clause. The navigation handlers and the record label step by
		/// a literal 100, which equals this initial value.
		/// </summary>
		private int wyswietlaneIlosc = 100;
		/// <summary>
		/// Total number of records matching the current filter, set by UstalIleRekordow and read by
		/// the label and by the Next and Last buttons.
		/// </summary>
		private int liczbaRekordow;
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
		private System.Windows.Forms.ToolStripMenuItem odswiezToolStripMenuItem;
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
		private ToolStripButton odswierzTSButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public KlienciPanel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			MenuPanelu = klienciMenuStrip;
			// The group list is filled after InitializeComponent, because that is where the combo
			// box is created.
			InitGrupyKlientow();
		}

		private void InitGrupyKlientow()
		{
			// Index 0 is the placeholder meaning "no group filter", and it is selected before the
			// real groups are added.
			szukajParTSComboBox.Items.Clear();
			szukajParTSComboBox.Items.Add("Wszystkie grupy");
			szukajParTSComboBox.SelectedIndex = 0;

			// Each group is added as its object, so DodajWarunekDoZapytania can cast the selected
			// item back to RodzajKlienta to read IdGrupy.
			foreach (RodzajKlienta grupa in FENLETEC.Classes.BasicData.ListaRodzajowKlientow.Create())
			{
				szukajParTSComboBox.Items.Add(grupa);
			}
		}

		private void ZapiszKlienta()
		{
			// Save runs only when the dialog supplied a client object.
			if (dialog.Klient != null)
			{
				dialog.Klient.Save();
			}
		}

		private void PobierzDaneKlientow()
		{
			try
			{
				// The query is assembled in the order filter, then sort, then limit.
				// UstalIleRekordow uses the same filter, so the count covers exactly the rows this
				// query pages through.
				string query = "SELECT * FROM klient";
				query += DodajWarunekDoZapytania();
				query += sortowanie;
				if (wyswietlaneIlosc != 0)
				{
					// LIMIT takes a zero-based offset while wyswietlaneOd is one-based. For
					// example, wyswietlaneOd = 201 gives "LIMIT 200,100", which returns records
					// 201-300. A wyswietlaneIlosc of 0 drops the LIMIT, so every matching row is
					// returned.
					query += " LIMIT " + (wyswietlaneOd - 1) + "," + wyswietlaneIlosc;
				}
				daneKlientow = BD.SExQueryDT(query);
			}
			catch (Exception e)
			{
				// On failure the error text is shown and daneKlientow keeps its previous rows.
				MessageBox.Show(e.ToString());
			}
		}

		private void WyswietlDaneKlientow()
		{
			// The count is refreshed here with the current filter, so the label matches the search
			// even when the page comes back empty.
			UstalIleRekordow();
			// This is the last record number the current page could hold. It is clamped to the
			// total below, so "201-300 / 3023" becomes "3001-3023 / 3023" on the last page. With
			// no records the label reads "0-0 / 0".
			int tmpIIle = wyswietlaneOd + 99;
			string naPasku;
			if (liczbaRekordow > 0)
				naPasku = wyswietlaneOd + "-";
			else
				naPasku = "0-";
			if (tmpIIle > liczbaRekordow)
				naPasku += liczbaRekordow;
			else
				naPasku += tmpIIle;
			naPasku = naPasku + " / " + liczbaRekordow;
			EtykietaRekordow.Text = naPasku;

			//  wyswietlanie danych
			klienciListView.Items.Clear();
			// Each row becomes one item whose 13 values follow the column order set in
			// InitializeComponent.
			foreach (DataRow row in daneKlientow.Rows)
			{
				ListViewItem temp = new ListViewItem(new string[]
				{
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
					row["id_klienta"].ToString()
				});
				klienciListView.Items.Add(temp);
			}
		}
		private void UstalIleRekordow()
		{
			try
			{
				string query = "SELECT COUNT(*) AS ilosc FROM klient";
				query += DodajWarunekDoZapytania();
				DataTable dtIle = BD.SExQueryDT(query);
				// COUNT(*) normally returns a single row. Zero rows are still treated as zero
				// records.
				if (dtIle.Rows.Count > 0)
					liczbaRekordow = Convert.ToInt32(dtIle.Rows[0]["ilosc"].ToString());
				else
					liczbaRekordow = 0;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
			}
		}
		/// <summary>
		/// Returns either an empty string or a clause starting with " WHERE", so callers can append
		/// it right after the table name and before ORDER BY. For example, typing Kow with group
		/// index 0 gives a prefix match on each searched column. Choosing a group with an empty
		/// text box gives only the rodzaj condition.
		/// </summary>
		private string DodajWarunekDoZapytania()
		{
			if (szukajTSTextBox.Text.Length != 0)
			{
				// Backslashes are doubled because MySQL treats them as escapes inside string
				// literals. Quotes are doubled so the typed text stays inside the quoted literal.
				// The trailing % makes every condition a prefix match.
				string szukane = szukajTSTextBox.Text.Replace("\\", "\\\\").Replace("'", "''");
				// The text is matched against twelve columns, including opis, which the list does
				// not display.
				string tmpWarunek = " WHERE (imie LIKE '" + szukane + "%'" +
					" OR nazwisko LIKE '" + szukane + "%'" +
					" OR nazwa LIKE '" + szukane + "%'" +
					" OR nip LIKE '" + szukane + "%'" +
					" OR pesel LIKE '" + szukane + "%'" +
					" OR regon LIKE '" + szukane + "%'" +
					" OR rodzaj_dokumentu_tozsamosci LIKE '" + szukane + "%'" +
					" OR numer_dokumentu_tozsamosci LIKE '" + szukane + "%'" +
					" OR numer_konta LIKE '" + szukane + "%'" +
					" OR numer_rejestru_sadowego LIKE '" + szukane + "%'" +
					" OR numer_swift LIKE '" + szukane + "%'" +
					" OR opis LIKE '" + szukane + "%')";
				// SelectedIndex 0 is the "Wszystkie grupy" entry, which is a plain string. Only
				// higher indices hold a RodzajKlienta, so only those may be cast.
				if (szukajParTSComboBox.SelectedIndex > 0)
					tmpWarunek += " AND rodzaj = '" + ((RodzajKlienta)szukajParTSComboBox.SelectedItem).IdGrupy + "'";

				return tmpWarunek;
			}
			else if (szukajParTSComboBox.SelectedIndex > 0)
				return " WHERE rodzaj = '" + ((RodzajKlienta)szukajParTSComboBox.SelectedItem).IdGrupy + "'";
			else
				return "";
		}

		#region Kontrolki
		private void nowyButton_Click(object sender, EventArgs e)
		{
			// A dialog created without an id starts a new client, which ZapiszKlienta saves only
			// after OK.
			dialog = new KlientForm26mini();
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				ZapiszKlienta();
				// The reload keeps the current page offset and sort order, so the new client is
				// listed only if it falls on the page being shown.
				PobierzDaneKlientow();
				WyswietlDaneKlientow();
			}
		}

		private void usunButton_Click(object sender, EventArgs e)
		{
			if (klienciListView.SelectedIndices.Count > 0)
			{
				if (MessageBox.Show("Na pewno usunąć zaznaczonych klientów?", "Potwierdzenie",
						MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					for (int i = 0; i < klienciListView.SelectedIndices.Count; i++)
					{
						// A list index maps straight to a row of daneKlientow, because the list is
						// filled from that table in the same order. The table is reloaded only
						// after the loop, so the indices stay valid throughout it.
						int idKlienta = Convert.ToInt32(daneKlientow.Rows[klienciListView.SelectedIndices[i]]
							["id_klienta"].ToString());
						// A client still referenced by other records is not deleted. A message
						// names that client and the loop goes on to the next one.
						if (Klient.ReferencesCount(idKlienta) == 0)
							Klient.Delete(idKlienta);
						else
							MessageBox.Show("Klient " + Klient.Create(idKlienta).NazwaId + "(ID " + idKlienta
								+ ")ma powiązania i nie może być usunięty.", "Uwaga !!!",
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					// A single reload runs after all deletions. The page offset is not changed
					// here.
					PobierzDaneKlientow();
					WyswietlDaneKlientow();
				}
			}
			else
			{
				MessageBox.Show("Proszę zaznaczyć klientów do usunięcia z bazy danych",
					"Nieprawidłowe zaznaczenie klienta",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void edytujButton_Click(object sender, EventArgs e)
		{
			// ItemActivate ignores its arguments, so passing nulls is enough here.
			klienciListView_ItemActivate(null, null);
		}

		private void klienciListView_ItemActivate(object sender, EventArgs e)
		{
			if (klienciListView.SelectedItems.Count == 0)
				return;
			// Sub-item 12 is the id column. It is hidden by a width of 0 and filled last in
			// WyswietlDaneKlientow. Both places must keep the same column order.
			int idKlienta = Convert.ToInt32(klienciListView.SelectedItems[0].SubItems[12].Text);
			// Passing the id opens the dialog on that existing client.
			dialog = new KlientForm26mini(idKlienta);
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// The selected position is taken before the reload, which clears the list. It is
				// restored only if that index still exists after the refresh.
				int selectedIndex = -1;
				if (klienciListView.SelectedIndices.Count > 0)
				{
					selectedIndex = klienciListView.SelectedIndices[0];
				}

				// Saving comes before the reload, so the refreshed list shows the edited values.
				ZapiszKlienta();
				PobierzDaneKlientow();
				WyswietlDaneKlientow();

				if ((selectedIndex > -1) && (selectedIndex < klienciListView.Items.Count))
				{
					klienciListView.SelectedIndices.Clear();
					klienciListView.SelectedIndices.Add(selectedIndex);
				}
			}
		}
		#endregion

		#region Nasluchiwacze
		/// <summary>
		/// The wait cursor covers the first database fetch, which happens inside the simulated
		/// column click.
		/// </summary>
		private void KlienciPanel_Load(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// With kolumnaSortujaca still -1, a click on column 0 sets ascending LTRIM(nazwa)
			// order, puts the arrow on the Nazwa header and performs the first fetch.
			ColumnClickEventArgs argum = new ColumnClickEventArgs(0);
			//domyślne sortowanie
			klienciListView_ColumnClick(null, argum);
			Cursor = Cursors.Default;
		}

		private void klienciListView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// The text name columns are sorted with LTRIM so values with leading spaces do not all
			// sort ahead of the rest.
			sortowanie = " ORDER BY";
			// Each column index maps to one SQL sort expression. For example, column 3 gives "
			// ORDER BY nip".
			if (e.Column == 0)
				sortowanie += " LTRIM(nazwa)";
			else if (e.Column == 1)
				sortowanie += " LTRIM(nazwisko)";
			else if (e.Column == 2)
				sortowanie += " LTRIM(imie)";
			else if (e.Column == 3)
				sortowanie += " nip";
			else if (e.Column == 4)
				sortowanie += " pesel";
			else if (e.Column == 5)
				sortowanie += " regon";
			else if (e.Column == 6)
				sortowanie += " rodzaj_dokumentu_tozsamosci";
			else if (e.Column == 7)
				sortowanie += " numer_dokumentu_tozsamosci";
			else if (e.Column == 8)
				sortowanie += " numer_konta";
			else if (e.Column == 9)
				sortowanie += " numer_rejestru_sadowego";
			else if (e.Column == 10)
				sortowanie += " numer_swift";
			else if (e.Column == 11)
				sortowanie += " walidacja";
			else if (e.Column == 12)
				sortowanie += " id_klienta";

			// Example: the first click on Nazwa makes its header "\/ Nazwa" and sorts ascending. A
			// second click makes it "/\ Nazwa" and appends " DESC".
			if (e.Column == kolumnaSortujaca)
			{
				rosnaco = !rosnaco;
				// Remove(0, 3) strips the three-character arrow prefix, "\/ " or "/\ ", that the
				// code adds to the header text. Both prefixes must stay exactly three characters
				// long.
				string tmpNoweVal = klienciListView.Columns[kolumnaSortujaca].Text.Remove(0, 3);
				if (rosnaco)
					klienciListView.Columns[kolumnaSortujaca].Text = "\\/ " + tmpNoweVal;
				else
					klienciListView.Columns[kolumnaSortujaca].Text = "/\\ " + tmpNoweVal;
			}
			else
			{
				// A newly chosen column always starts ascending. The arrow is removed from the
				// previous column's header before it is added to the new one.
				rosnaco = true;
				if (kolumnaSortujaca != -1)
					klienciListView.Columns[kolumnaSortujaca].Text =
						klienciListView.Columns[kolumnaSortujaca].Text.Remove(0, 3);
				string tmpVal = klienciListView.Columns[e.Column].Text;
				klienciListView.Columns[e.Column].Text = "\\/ " + tmpVal;
			}
			kolumnaSortujaca = e.Column;
			if (!rosnaco)
			{
				sortowanie += " DESC";
			}

			// The page offset is kept, so a new sort shows the same record range under the new
			// order.
			PobierzDaneKlientow();
			WyswietlDaneKlientow();
		}

		private void SzukajTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode.Equals(Keys.Return))
			{
				// A new search starts again from the first page, because the old offset may lie
				// past the end of the new result.
				wyswietlaneOd = 1;
				PobierzDaneKlientow();
				WyswietlDaneKlientow();
			}
		}

		private void odswierzTSButton_Click(object sender, EventArgs e)
		{
			// Refreshing also returns to the first page.
			wyswietlaneOd = 1;
			PobierzDaneKlientow();
			WyswietlDaneKlientow();
		}

		/// <summary>
		/// Each navigation handler disables Open and Delete, because the reload clears the list and
		/// with it the selection those actions need.
		/// </summary>
		private void PierwszeButton_Click(object sender, EventArgs e)
		{
			//usypianie menu i przyciskow
			otworzToolStripMenuItem.Enabled = false;
			usunToolStripMenuItem.Enabled = false;
			otworzTSButton.Enabled = false;
			usunTSButton.Enabled = false;

			wyswietlaneOd = 1;
			PobierzDaneKlientow();
			WyswietlDaneKlientow();
			klienciListView.Focus();
		}

		private void OstatnieButton_Click(object sender, EventArgs e)
		{
			//usypianie menu i przyciskow
			otworzToolStripMenuItem.Enabled = false;
			usunToolStripMenuItem.Enabled = false;
			otworzTSButton.Enabled = false;
			usunTSButton.Enabled = false;
			// This gives the first record of the last page of 100. For example, 3023 records give
			// ((3022 / 100) * 100) + 1 = 3001, and exactly 3000 records give 2901. With no records
			// it falls back to 1, so the LIMIT offset never goes negative.
			wyswietlaneOd = (liczbaRekordow > 0) ? (((liczbaRekordow - 1) / 100) * 100) + 1 : 1;

			PobierzDaneKlientow();
			WyswietlDaneKlientow();
			klienciListView.Focus();
		}

		private void PoprzednieButton_Click(object sender, EventArgs e)
		{
			// The offset moves in steps of 100 from 1, so it never drops below 1 here.
			if (wyswietlaneOd > 1)
			{
				//usypianie menu i przyciskow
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
		/// Example with 3023 records: from 2901, 3001 is within the total, so the offset moves to
		/// 3001. From 3001, 3101 exceeds 3023, so nothing happens.
		/// </summary>
		private void NastepneButton_Click(object sender, EventArgs e)
		{
			// The offset only advances when another page actually starts within the current total.
			if ((wyswietlaneOd + 100) <= liczbaRekordow)
			{
				//usypianie menu i przyciskow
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
		#endregion

		#region Dispose

		/// <summary>
		/// Designer components are released before the base class disposes the control.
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

		#endregion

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
			this.odswiezToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
			this.klienciListView.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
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
			// idColumnHeader
			// 
			this.idColumnHeader.Text = "id";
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
            this.odswiezToolStripMenuItem,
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
			this.nowyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
			this.nowyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.nowyToolStripMenuItem.Text = "Nowy";
			this.nowyToolStripMenuItem.Click += new System.EventHandler(this.nowyButton_Click);
			// 
			// otworzToolStripMenuItem
			// 
			this.otworzToolStripMenuItem.Enabled = false;
			this.otworzToolStripMenuItem.Name = "otworzToolStripMenuItem";
			this.otworzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.otworzToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.otworzToolStripMenuItem.Text = "Otwórz";
			this.otworzToolStripMenuItem.Click += new System.EventHandler(this.edytujButton_Click);
			// 
			// usunToolStripMenuItem
			// 
			this.usunToolStripMenuItem.Enabled = false;
			this.usunToolStripMenuItem.Name = "usunToolStripMenuItem";
			this.usunToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control)));
			this.usunToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.usunToolStripMenuItem.Text = "Usuń";
			this.usunToolStripMenuItem.Click += new System.EventHandler(this.usunButton_Click);
			// 
			// drukujToolStripMenuItem
			// 
			this.drukujToolStripMenuItem.Enabled = false;
			this.drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
			this.drukujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
			this.drukujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.drukujToolStripMenuItem.Text = "Drukuj";
			// 
			// zapiszToolStripMenuItem
			// 
			this.zapiszToolStripMenuItem.Enabled = false;
			this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
			this.zapiszToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
			this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.zapiszToolStripMenuItem.Text = "Zapisz";
			// 
			// anulujToolStripMenuItem
			// 
			this.anulujToolStripMenuItem.Enabled = false;
			this.anulujToolStripMenuItem.Name = "anulujToolStripMenuItem";
			this.anulujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
			this.anulujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.anulujToolStripMenuItem.Text = "Anuluj";
			// 
			// odswiezToolStripMenuItem
			// 
			this.odswiezToolStripMenuItem.Enabled = false;
			this.odswiezToolStripMenuItem.Name = "odswiezToolStripMenuItem";
			this.odswiezToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
			this.odswiezToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.odswiezToolStripMenuItem.Text = "Odśwież";
			// 
			// powielToolStripMenuItem
			// 
			this.powielToolStripMenuItem.Enabled = false;
			this.powielToolStripMenuItem.Name = "powielToolStripMenuItem";
			this.powielToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
			this.powielToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.powielToolStripMenuItem.Text = "Powiel";
			// 
			// wystFakturyToolStripMenuItem
			// 
			this.wystFakturyToolStripMenuItem.Enabled = false;
			this.wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
			this.wystFakturyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
			this.wystFakturyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.wystFakturyToolStripMenuItem.Text = "Wyst. Faktury";
			// 
			// dataToolStripMenuItem
			// 
			this.dataToolStripMenuItem.Enabled = false;
			this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
			this.dataToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
			this.dataToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.dataToolStripMenuItem.Text = "Data";
			// 
			// znajdźToolStripMenuItem
			// 
			this.znajdźToolStripMenuItem.Enabled = false;
			this.znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
			this.znajdźToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control)));
			this.znajdźToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.znajdźToolStripMenuItem.Text = "Znajdź";
			// 
			// blokujToolStripMenuItem
			// 
			this.blokujToolStripMenuItem.Enabled = false;
			this.blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
			this.blokujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
			this.blokujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.blokujToolStripMenuItem.Text = "Blokuj";
			// 
			// zapiszXMLToolStripMenuItem
			// 
			this.zapiszXMLToolStripMenuItem.Enabled = false;
			this.zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
			this.zapiszXMLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
			this.zapiszXMLToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.zapiszXMLToolStripMenuItem.Text = "Zapisz XML";
			// 
			// podglądToolStripMenuItem
			// 
			this.podglądToolStripMenuItem.Enabled = false;
			this.podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
			this.podglądToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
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
			// KlienciPanel
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.klienciToolStrip);
			this.Controls.Add(this.klienciMenuStrip);
			this.Controls.Add(this.klienciListView);
			this.Name = "KlienciPanel";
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

		private void klienciListView_Click(object sender, EventArgs e)
		{
			// Any click on the list enables Open and Delete. usunButton_Click and
			// klienciListView_ItemActivate still check the selection themselves.
			otworzToolStripMenuItem.Enabled = true;
			usunToolStripMenuItem.Enabled = true;
			otworzTSButton.Enabled = true;
			usunTSButton.Enabled = true;
		}

		private void KlienciPanel_VisibleChanged(object sender, EventArgs e)
		{
			// Showing or hiding the panel resets Open and Delete to disabled, matching the state
			// after a reload.
			otworzToolStripMenuItem.Enabled = false;
			usunToolStripMenuItem.Enabled = false;
			otworzTSButton.Enabled = false;
			usunTSButton.Enabled = false;
		}
	}
}
