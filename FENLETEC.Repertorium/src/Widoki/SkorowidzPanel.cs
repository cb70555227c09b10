/*
 * Shows a paged, sortable index of notarial acts (czynności) and their clients, read from the
 * database through a filter built from the toolbar search, the date range, the checkboxes and two
 * provider combos. The filter state lives in fields: search and order hold SQL fragments,
 * wyswietlaneOd and wyswietlaneIlosc hold the page window, and daneSkorowidza holds the last
 * result. Most handlers follow the same two steps: RefreshEntries builds and runs the query into
 * daneSkorowidza and liczbaRekordow, then InitializeEntries fills the list view from them.
 * Printing and RTF export reuse RefreshEntries with the page size set to 0 to read every matching
 * row, then restore it. Editing opens a modal dialog and reloads the page when it closes with OK.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using FENLETEC.Controls;
using FENLETEC.DataBase;
using FENLETEC.DB;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.BasicData;
using FENLETEC.Controls.Delegates;
using static FENLETEC.Classes.Configuration.RepertoriumConfiguration2;
using FENLETEC.Classes;
using FENLETEC.Repertorium.BalanceSheet;
using static FENLETEC.Classes.Configuration.RepertoriumConfiguration;
using System.Diagnostics;
using FENLETEC.Repertorium.Formularze;

namespace FENLETEC.Repertorium.Widoki
{
	/// <summary>
	/// InitializeComponent builds the controls, and then Initialize loads the provider lists into
	/// the two combos. The list view's sub-item layout depends on polaczNazweNazwiImieChBox, so
	/// column indexes differ between the two layouts.
	/// </summary>
	public sealed class SkorowidzPanel : WindowPanel
	{
		/// <summary>
		/// Handler for OnSumaChange, which receives the fee sums of an act opened for editing.
		/// </summary>
		public delegate void ZmianaSumyKontrolnejEventHandler(object sender, SumaKontrolnaOplatEventArgs newKwotyInfo);
		/// <summary>
		/// Raised from EdytujButton_Click. Because the event is static, a single subscription
		/// receives the sums from every instance of this panel.
		/// </summary>
		public static event ZmianaSumyKontrolnejEventHandler OnSumaChange;
		#region VARS
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip skorowidzToolStrip;
		private System.Windows.Forms.ToolStripButton nowyTSButton;
		private System.Windows.Forms.ToolStripButton otwozTSButton;
		private System.Windows.Forms.ToolStripButton usunTSButton;
		private System.Windows.Forms.ToolStripButton drukujTSButton;
		private System.Windows.Forms.ToolStripSeparator pierwszyTSSeparator;
		private System.Windows.Forms.ToolStripButton podgladTSButton;
		private System.Windows.Forms.ToolStripComboBox szukajParTSComboBox;
		private System.Windows.Forms.ToolStripTextBox szukajTSTextBox;
		private FENLETEC.Controls.ToolStripData.DoubleDataToolStripItem zakresDatTSI;
		private System.Data.DataTable daneSkorowidza;
		private System.Windows.Forms.ToolStripButton odswiezTSSplitButton;
		private System.Windows.Forms.ToolStripButton rtfTSButton;
		/// <summary>
		/// 1-based position of the first row on the page. The query uses it minus 1 as the LIMIT
		/// offset, and the paging buttons move it in steps of 100.
		/// </summary>
		private int wyswietlaneOd = 1;
		/// <summary>
		/// Rows per page. A value of 0 drops the LIMIT clause, which InitializePrint and
		/// rtfTSButton_Click use to read every matching row.
		/// </summary>
		private int wyswietlaneIlosc = 100;
		/// <summary>
		/// Total number of matching rows, ignoring LIMIT. The paging buttons and the record label
		/// depend on it.
		/// </summary>
		private int liczbaRekordow;
		/// <summary>
		/// SQL condition without a leading AND, built by FromOgolne or FromSzczegolowe. An empty
		/// string adds no text filter.
		/// </summary>
		private string search = "";
		/// <summary>
		/// Sort direction of the column in kolumnaSortujaca. A second click on the same column
		/// flips it.
		/// </summary>
		private bool rosnaco = false;
		
		/// <summary>
		/// Holds a complete ORDER BY clause ending in a space, and RefreshEntries appends it as it
		/// is.
		/// </summary>
		private string order = null;
		/// <summary>
		/// Index of the currently sorted column, or -1 before any sort. It is used to find the
		/// header whose arrow prefix must be removed.
		/// </summary>
		private int kolumnaSortujaca = -1;
		private System.Windows.Forms.ToolStripSplitButton specialTSButton;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator drugiTSSeparator;
		private System.Windows.Forms.ToolStripButton OKTSButton;
		private System.Windows.Forms.ToolStripButton anulujTSButton;
		#endregion
		#region BIND VARS
		private System.Windows.Forms.Panel EntriesPanel;
		private System.Windows.Forms.ListView entries;
		private System.Windows.Forms.ColumnHeader NazwiskoColumnHeader;
		private System.Windows.Forms.ColumnHeader ImieColumnHeader;
		private System.Windows.Forms.ColumnHeader NazwiskoNazwaColumnHeader;
		private System.Windows.Forms.ColumnHeader NipColumnHeader;
		private System.Windows.Forms.ColumnHeader PeselColumnHeader;
		private System.Windows.Forms.ColumnHeader TytulCzynnosciColumnHeader;
		private System.Windows.Forms.ColumnHeader NumerRepertoriumColumnHeader;
		private System.Windows.Forms.ColumnHeader NumerAktuColumnHeader;
		private System.Windows.Forms.ColumnHeader DataCzynnosciColumnHeader;
		private System.Windows.Forms.ColumnHeader StatystykiColumnHeader;
		private System.Windows.Forms.ColumnHeader Nazwa3xColumnHeader;
		private System.Windows.Forms.MenuStrip SkorowidzmenuStrip;
		private System.Windows.Forms.ToolStripMenuItem dokumToolStripMenuItem;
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
		private System.Windows.Forms.ToolStripMenuItem podglToolStripMenuItem;
		private System.Windows.Forms.Panel ustawieniaPanel;
		private System.Windows.Forms.CheckBox polaczNazweNazwiImieChBox;
		private System.Windows.Forms.GroupBox PokazGroupBox;
		private System.Windows.Forms.Button PierwszeButton;
		private System.Windows.Forms.Button OstatnieButton;
		private System.Windows.Forms.Label etykietaRekordow;
		private System.Windows.Forms.Button backButton;
		private System.Windows.Forms.Button nextButton;
		private System.Windows.Forms.CheckBox ChBWydrukMini;
		private System.Windows.Forms.NumericUpDown NUD_nrStrony;
		private System.Windows.Forms.CheckBox uwzglednijWypisyCheckBox;
		private System.Windows.Forms.CheckBox PokazAktyCheckBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox zastepcaNotCB;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox notariuszCzyCB;
		private System.Windows.Forms.Label InitialsLabel;
		#endregion
		#region INIT
		/// <summary>
		/// InitializeComponent has to run first, because Initialize reads the controls it creates.
		/// </summary>
		public SkorowidzPanel()
		{
			// Windows Form Designer potrzebne
			InitializeComponent();

			Initialize();
		}
		
		private void Initialize()
		{
			search = "";

			//default data
			zakresDatTSI.DataOd = new DateTime(DateTime.Now.Year, 1, 1);
			// The default range covers the whole current calendar year. The queries apply it only
			// when zakresDatTSI.DataEnabled is true.
			zakresDatTSI.DataDo = new DateTime(DateTime.Now.Year, 12, 31);

			// The combined-name column is removed at start, so the split name layout is the
			// default; polaczNazweNazwiImieChBox_Click swaps the columns later.
			entries.Columns.Remove(Nazwa3xColumnHeader);
			// The provider list is read once, and each combo gets its own clones of the entries
			// after the placeholder.
			UslugodawcaListLite uslugodawcyL = new UslugodawcaListLite();
			uslugodawcyL.Read();
			UslugodawcaListLite uslugodawcyLNotariusz = new UslugodawcaListLite();
			UslugodawcaListLite uslugodawcyLZastepca = new UslugodawcaListLite();
			UslugodawcaDaneLite uslugodawcaDaneLNotariusz = new UslugodawcaDaneLite();
			// Both combo lists start with a placeholder of id 0, which RefreshEntries treats as
			// "no filter". Each combo gets its own clones so the two selections stay independent.
			uslugodawcaDaneLNotariusz.IdUslugodawcy = 0;
			uslugodawcaDaneLNotariusz.Nazwa = "Bez wyszczególnienia";
			uslugodawcyLNotariusz.Add((UslugodawcaDaneLite)uslugodawcaDaneLNotariusz.Clone());
			uslugodawcyLZastepca.Add((UslugodawcaDaneLite)uslugodawcaDaneLNotariusz.Clone());

			foreach (UslugodawcaDaneLite ud in uslugodawcyL)
			{
				uslugodawcyLNotariusz.Add((UslugodawcaDaneLite)ud.Clone());
				uslugodawcyLZastepca.Add((UslugodawcaDaneLite)ud.Clone());
			}

			// DataSource is cleared and set again only after ValueMember and DisplayMember, so the
			// binding uses IdUslugodawcy and NazwaId from the start.
			notariuszCzyCB.DataSource = null;
			notariuszCzyCB.ValueMember = "IdUslugodawcy";
			notariuszCzyCB.DisplayMember = "NazwaId";
			notariuszCzyCB.DataSource = uslugodawcyLNotariusz;

			zastepcaNotCB.DataSource = null;
			zastepcaNotCB.ValueMember = "IdUslugodawcy";
			zastepcaNotCB.DisplayMember = "NazwaId";
			zastepcaNotCB.DataSource = uslugodawcyLZastepca;

			// Index 0 selects general search, so the first RefreshEntries goes through FromOgolne.
			szukajParTSComboBox.SelectedIndex = 0;//ogólne
		}
		#endregion
		#region METHODS

		/// <summary>
		/// Builds one SELECT from the current filters, sort and page window, runs it together with
		/// FOUND_ROWS, and stores the rows in daneSkorowidza and the unpaged total in
		/// liczbaRekordow. It then turns the numer column into a list of statistic numbers. The
		/// list view is not touched, so InitializeEntries must follow to show the result. Any
		/// exception is shown in a message box instead of being thrown.
		/// </summary>
		private void RefreshEntries()
		{
			// Stays empty unless the statistic search mode is selected.
			string statWhere = "";

			// Index 0 builds the multi-field text filter, 9 builds the statistic filter, and every
			// other index builds a single-field filter through FromSzczegolowe.
			switch (szukajParTSComboBox.SelectedIndex)
			{
				case 0:	//ogólne
					FromOgolne();
					break;
				// Statistic search uses statWhere in place of the text search, so search is
				// cleared to keep an older text filter from still applying.
				case 9://statystyczny
					search = "";
					statWhere = FromStatystyka();
					break;
				default://szczegółowe
					FromSzczegolowe();
					break;
			}

			try
			{
				// The naz column puts the company name before surname and first name when the
				// client has a non-empty name, and otherwise uses only surname and first name. The
				// combined layout uses it. The LEFT JOINs keep acts with no client or statistic,
				// and an act with two clients gives two rows.
				string q =  "SELECT SQL_CALC_FOUND_ROWS IF(LENGTH(LTRIM(Klient_archiwum.nazwa))>0, CONCAT(LTRIM(Klient_archiwum.nazwa),' ', LTRIM(nazwisko), ' ',imie), CONCAT(LTRIM(nazwisko), ' ',imie)) AS naz, Czynnosc.id_czynnosci, numer_repertorium, numerRepC, data, LTRIM(tytul) AS tytul, numer_aktu, LTRIM(imie) AS imie, LTRIM(nazwisko) AS nazwisko, LTRIM(Klient_archiwum.nazwa) AS nazwa, nip, pesel, walidacja, rodzaj.numer, Klient_archiwum.id_klienta " +
							"FROM Czynnosc " +
							"LEFT JOIN powiazanie_czynnosc_rodzaj USING (id_czynnosci) " +
							"LEFT JOIN Powiazanie_czynnosc_klient ON Czynnosc.id_czynnosci = Powiazanie_czynnosc_klient.id_czynnosci " +
							"LEFT JOIN Klient_archiwum USING(id_klienta) " +
							"LEFT JOIN rodzaj ON rodzaj.id_rodzaju=powiazanie_czynnosc_rodzaj.id_rodzaju ";
				// The wypis link is joined only when wypisy are excluded. The matching
				// "p.id_powiazania IS NULL" filter below needs this alias, so both conditions must
				// stay in step.
				if (!uwzglednijWypisyCheckBox.Checked)	
					q += "LEFT JOIN powiazanie_czynnosc_wypis AS p ON Czynnosc.id_czynnosci=p.id_wypisu ";
				// Only acts whose status is UMOWIONA or DOKONANA are listed.
				q += "WHERE (Czynnosc.status='" + StatusCzynnosci.ToDB(StatusCzynnosci.Typ.UMOWIONA) + "' " +
					"OR Czynnosc.status='" + StatusCzynnosci.ToDB(StatusCzynnosci.Typ.DOKONANA) + "' ) ";

				// search has no leading AND, so it is added here.
				if(search.Trim().Length > 0)
					q += "AND " + search + " ";
				if(statWhere.Length != 0)
					q += "AND (" + statWhere + ") ";
				// Both ends of the range are inclusive and use yyyy-MM-dd.
				if(zakresDatTSI.DataEnabled == true)
					q += "AND data>='" + zakresDatTSI.DataOd.ToString("yyyy-MM-dd") + "' AND data<='" + zakresDatTSI.DataDo.ToString("yyyy-MM-dd") + "' ";
				// With "Pokaż same akty" checked, rows with numer_aktu equal to 0 are dropped.
				if(PokazAktyCheckBox.Checked == true)
					q += "AND numer_aktu!=0 ";
				if(!uwzglednijWypisyCheckBox.Checked)
					q += "AND p.id_powiazania IS NULL ";

				// Id 0 is the "Bez wyszczególnienia" entry added in Initialize, and it means no
				// filter on the notary.
				if (notariuszCzyCB.SelectedItem!=null && ((UslugodawcaDaneLite)notariuszCzyCB.SelectedItem).IdUslugodawcy > 0)
					q += "AND Czynnosc.id_uslugodawcy = '" + ((UslugodawcaDaneLite)notariuszCzyCB.SelectedItem).IdUslugodawcy + "' ";

				// Id 0 is the placeholder here as well, so the deputy filter is added only for a
				// real provider.
				if (zastepcaNotCB.SelectedItem != null && ((UslugodawcaDaneLite)zastepcaNotCB.SelectedItem).IdUslugodawcy > 0)
					q += "AND Czynnosc.id_zast_not = '" + ((UslugodawcaDaneLite)zastepcaNotCB.SelectedItem).IdUslugodawcy + "' ";

				// One row is kept for each client–act pair, which collapses the extra rows
				// produced by several statistic links.
				q += "GROUP BY id_klienta, id_czynnosci ";


				// order is null until the first column click. SkorowidzPanel_Load simulates a
				// click on column 0 before any refresh so that Trim() here never sees null.
				if(order.Trim().Length == 0)
					q += "ORDER BY Klient_archiwum.id_klienta ";
				else
					q += order;

				// For example, wyswietlaneOd 201 with wyswietlaneIlosc 100 gives "LIMIT 200,100".
				// With a page size of 0 no LIMIT is added and every row is returned.
				if(wyswietlaneIlosc != 0)
					q += "LIMIT " + (wyswietlaneOd - 1).ToString() + "," + wyswietlaneIlosc.ToString();
				
				// FOUND_ROWS() must run in the same batch, right after the SQL_CALC_FOUND_ROWS
				// select, to return the total without LIMIT; liczbaRekordow depends on this order.
				DataSet[] ds = BD.SExQueryDSs(new Queries(new string[] {q, "SELECT FOUND_ROWS();"}));
								
				daneSkorowidza = ds[0].Tables[0];
				// After GROUP BY, this total counts client–act pairs, not distinct acts.
				liczbaRekordow = Convert.ToInt32(ds[1].Tables[0].Rows[0][0].ToString());

				// Collects the ids of the acts on this page for the IN clause below. An act with
				// several clients appears more than once, which IN accepts.
				string ids = "";

				foreach (DataRow dr in daneSkorowidza.Rows)
				{
					ids += dr["id_czynnosci"].ToString() + ",";
				}

				if (ids.Length > 0)
				{
					// Removes the trailing comma left by the loop.
					ids = ids.Remove(ids.Length - 1);
					// The main query keeps only one rodzaj.numer per client and act after GROUP
					// BY, so the statistic numbers are read again for the shown acts and joined
					// into a space-separated list. Numbers of 0 or less are left out.
					DataTable ndt = BD.SExQueryDT("SELECT id_czynnosci, numer FROM powiazanie_czynnosc_rodzaj LEFT JOIN rodzaj USING(id_rodzaju) WHERE id_czynnosci IN(" + ids + ") AND numer > 0 ORDER BY id_czynnosci");
					// The query reads numer as a number, so it is replaced by a text column for the list.
					daneSkorowidza.Columns.Remove("numer");
					daneSkorowidza.Columns.Add("numer");
					foreach (DataRow dr in daneSkorowidza.Rows)
					{
						// The numbers are collected before being stored. An act with no positive
						// statistic shows "0", and an act with statistics 12 and 40 shows "12 40 ".
						string numery = "";
						// Every row of ndt is scanned for each displayed row, so the work grows
						// with rows times statistic links.
						for (int i = 0; i < ndt.Rows.Count; i++)
						{
							if (dr["id_czynnosci"].ToString() == ndt.Rows[i]["id_czynnosci"].ToString())
							{
								numery += ndt.Rows[i]["numer"].ToString() + " ";
							}
						}
						dr["numer"] = numery.Length > 0 ? numery : "0";
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Counts distinct clients among acts that match the status, text, statistic, date,
		/// act-number and wypis filters, and stores the count in liczbaRekordow. The notary and
		/// deputy combos are not applied in this count.
		/// </summary>
		private void UstalIleRekordow()
		{
			string statWhere = FromStatystyka();

			
			string q =  "SELECT COUNT(DISTINCT Klient_archiwum.id_klienta) AS ilosc FROM Czynnosc ";
			// The joins to powiazanie_czynnosc_rodzaj and rodzaj are added only when the statistic
			// filter needs rodzaj.numer.
			if(statWhere.Length != 0)
				q += "JOIN powiazanie_czynnosc_rodzaj USING (id_czynnosci) ";
			q += "LEFT JOIN Powiazanie_czynnosc_klient ON Czynnosc.id_czynnosci = Powiazanie_czynnosc_klient.id_czynnosci " +
				"LEFT JOIN Klient_archiwum USING(id_klienta) ";
			if(statWhere.Length != 0)
				q += "LEFT JOIN rodzaj ON rodzaj.id_rodzaju=powiazanie_czynnosc_rodzaj.id_rodzaju ";
			if(!uwzglednijWypisyCheckBox.Checked)	
				q += "LEFT JOIN powiazanie_czynnosc_wypis AS p ON Czynnosc.id_czynnosci=p.id_wypisu ";
			q += "WHERE (Czynnosc.status='" + StatusCzynnosci.ToDB(StatusCzynnosci.Typ.UMOWIONA) + "' " +
				"OR Czynnosc.status='" + StatusCzynnosci.ToDB(StatusCzynnosci.Typ.DOKONANA) + "') ";

			if(search.Trim().Length > 0)
				q += "AND " + search + " ";
			if(statWhere.Length != 0)
				q += "AND (" + statWhere + ") ";
			if(zakresDatTSI.DataEnabled == true)
				q += "AND data>='" + zakresDatTSI.DataOd.ToString("yyyy-MM-dd") + "' AND data<='" + zakresDatTSI.DataDo.ToString("yyyy-MM-dd") + "' ";
			if(PokazAktyCheckBox.Checked == true)
				q += "AND numer_aktu!=0 ";
			if(!uwzglednijWypisyCheckBox.Checked)
				q += "AND p.id_powiazania IS NULL ";

			// The query returns a single value, which is converted to an int.
			liczbaRekordow = Convert.ToInt32(BD.SExQueryS(q));

			return;
		}

		/// <summary>
		/// Rebuilds the record label and the list view from daneSkorowidza and liczbaRekordow, so
		/// it must run after RefreshEntries. It does not query the database.
		/// </summary>
		private void InitializeEntries()
		{
			// The label's upper bound assumes a page of 100 rows, matching the step of 100 in the
			// paging buttons rather than wyswietlaneIlosc. Example: start 201 of 250 gives d =
			// 300, clamped to 250, so the label reads "201-250 / 250".
			int d = wyswietlaneOd + 99;
			string etykieta;

			// With no records the label reads "0-0 / 0".
			if (liczbaRekordow > 0)
				etykieta = ((wyswietlaneOd).ToString() + "-");
			else
				etykieta = "0-";

			if (d > liczbaRekordow)
				etykieta += liczbaRekordow.ToString();
			else
				etykieta += d.ToString();
			etykietaRekordow.Text = etykieta + " / " + liczbaRekordow.ToString();

			entries.Items.Clear();
			foreach(DataRow dr in daneSkorowidza.Rows)
			{
				string numerAktu = "";
				// An act number of "0" means the row has no act, and the cell stays empty.
				if(dr["numer_aktu"].ToString() != "0") 
				{
					// For example, numer_aktu 15 with a date in year Y is shown as "15/Y".
					DateTime tmpdate = Classes.Convertions.DateMToR(dr["data"]);
					// Dates at or below the database minimum year are treated as empty, so no
					// "/year" suffix is added to the act number.
					if(tmpdate.Year > DB.Vars.GetMinDateTime().Year)
					{
						numerAktu = dr["numer_aktu"].ToString() + "/" + tmpdate.Year.ToString();
					}
				}
				ListViewItem lvi;
				// The order of the strings must match the column order set by
				// polaczNazweNazwiImieChBox_Click: 8 columns in the combined layout and 10 in the
				// split layout.
				if(polaczNazweNazwiImieChBox.Checked)
				{
					string[] s = {dr["naz"].ToString(), 
									 dr["nip"].ToString(), 
									 dr["pesel"].ToString(),
									 dr["tytul"].ToString(), 
									 dr["numer_repertorium"].ToString(), 
									 numerAktu, 
									 dr["data"].ToString(),
									 dr["numer"].ToString()};
					lvi = new ListViewItem(s);
				}
				else
				{
					string[] s = {dr["nazwisko"].ToString(), 
									 dr["imie"].ToString(), 
									 dr["nazwa"].ToString(), 
									 dr["nip"].ToString(), 
									 dr["pesel"].ToString(),
									 dr["tytul"].ToString(), 
									 dr["numer_repertorium"].ToString(), 
									 numerAktu, 
									 dr["data"].ToString(),
									 dr["numer"].ToString()};
					lvi = new ListViewItem(s);
				}
				entries.Items.Add(lvi);
				if(dr["numerRepC"].ToString().Length > 0)
				{
					// Sub-item 6 is the repertorium number only in the split layout. In the
					// combined layout the same index holds the act number.
					entries.Items[entries.Items.Count - 1].SubItems[6].ForeColor = Color.Blue;
					// While UseItemStyleForSubItems is true, the item's own style overrides
					// sub-item colours, so the blue would not show.
					entries.Items[entries.Items.Count - 1].UseItemStyleForSubItems = false;
				}
			}
		}

		#endregion
		#region EVENT INVOKING METHODS

		/// <summary>
		/// Open is enabled only while a row is selected.
		/// </summary>
		private void entries_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(entries.SelectedItems.Count > 0)
				otwozTSButton.Enabled = true;
			else
				otwozTSButton.Enabled = false;
		}

		/// <summary>
		/// Opens the selected act in CzynnoscXForm in Archiwum mode, and does nothing when no row
		/// is selected. entries_DoubleClick and otwozTSButton also reach it.
		/// </summary>
		private void EdytujButton_Click(object sender, System.EventArgs e)
		{
			
			if(entries.SelectedIndices.Count > 0)
			{
				FENLETEC.Repertorium.Widoki.Czynnosc.CzynnoscXForm edit = new FENLETEC.Repertorium.Widoki.Czynnosc.CzynnoscXForm(FENLETEC.Repertorium.Widoki.Czynnosc.CzynnoscXForm.ViewType.Archiwum, "");

				System.Collections.Generic.List<long> ido = new System.Collections.Generic.List<long>();
				
				foreach (DataRow dt in daneSkorowidza.Rows)
				{
					ido.Add(Convert.ToInt64(dt["id_czynnosci"].ToString()));
				}
				// The editor receives the ids of every row on the current page together with the
				// selected index, so it can step through the neighbouring acts. The index matches
				// the daneSkorowidza row because the list is filled in row order.
				edit.ListaCzyCurrentItem = entries.SelectedIndices[0];
				edit.ListaCzynnosciID = ido;
				// The act and its wypisy are loaded again from the database by id, not taken from
				// the list row.
				edit.Czynnosc = FENLETEC.Classes.BasicData.CzynnoscRepertoriumZWypisami.Create(Convert.ToInt64(daneSkorowidza.Rows[entries.SelectedIndices[0]]["id_czynnosci"].ToString()));

				// The fee sum of the act and of its wypisy is published only when someone
				// subscribes to the event. The -1 is passed as given to
				// SumaKontrolnaOplatEventArgs.
				if (OnSumaChange != null)
				{
					// InitWypisy fills Wypisy before their fees are summed.
					edit.Czynnosc.InitWypisy();
					double sumaWyp = 0;
					foreach (CzynnoscRepertorium cw in edit.Czynnosc.Wypisy)
					{
						sumaWyp += cw.Oplaty.SumaOplat();
					}
					SumaKontrolnaOplatEventArgs sei = new SumaKontrolnaOplatEventArgs(edit.Czynnosc.Oplaty.SumaOplat(), sumaWyp, -1);
					OnSumaChange(this, sei);
				}

				// The dialog is modal. The page is reloaded only when it closes with OK, and the
				// selection is cleared otherwise.
				edit.WindowState = FormWindowState.Maximized;
				if(edit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// The selection index is kept across the refresh and restored only if the
					// reloaded page still has that many rows.
					int idx=-1;
					if (entries.SelectedIndices.Count > 0)
						idx = entries.SelectedIndices[0];
					RefreshEntries();
					InitializeEntries();
					if (idx > -1 && idx < entries.Items.Count)
						entries.SelectedIndices.Add(idx);
				}
			}
		}

		/// <summary>
		/// Passes null sender and args, which EdytujButton_Click never reads.
		/// </summary>
		private void entries_DoubleClick(object sender, System.EventArgs e)
		{
			EdytujButton_Click(null, null);
		}

		/// <summary>
		/// Returns to the first page before reloading, so an old offset is not applied to a changed
		/// filter.
		/// </summary>
		private void PokazButton_Click(object sender, System.EventArgs e)
		{
			wyswietlaneOd = 1;
			RefreshEntries();
			InitializeEntries();
		}

		/// <summary>
		/// The checkbox changes both the joins and the WHERE clause, so the page resets to the
		/// first row.
		/// </summary>
		private void uwzglednijWypisyCheckBox_Click(object sender, System.EventArgs e)
		{
			wyswietlaneOd = 1;
			RefreshEntries();
			InitializeEntries();
		}

		/// <summary>
		/// Changes the number of matching rows, so the page resets to the first row.
		/// </summary>
		private void PokazAktyCheckBox_Click(object sender, System.EventArgs e)
		{
			wyswietlaneOd = 1;
			RefreshEntries();
			InitializeEntries();
		}

		/// <summary>
		/// Builds the ORDER BY clause for the clicked column, flips or resets the direction, marks
		/// the header with an arrow, then reloads the page. SkorowidzPanel_Load calls it with
		/// column 0 to set the first sort.
		/// </summary>
		private void entries_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// Column indexes differ between the two layouts. The combined layout has one name
			// column, so the switch below maps the same index to a different field than the split
			// layout does.
			order = "ORDER BY ";
			if(polaczNazweNazwiImieChBox.Checked)
			{
				switch(e.Column)
				{
					case 0:
						order += "naz ";
						break;
					case 1:
						order += "Klient_archiwum.nip ";
						break;
					case 2:
						order += "Klient_archiwum.pesel ";
						break;			
					case 3:
						order += "LTRIM(Czynnosc.tytul) ";
						break;
					case 4:
						// Left-padding to 20 characters makes text repertorium numbers sort like
						// numbers, so "9" comes before "10".
						order += "LPAD(Czynnosc.numer_repertorium,20,'0') ";
						break;
					case 5:
						order += "Czynnosc.numer_aktu ";
						break;
					case 6:
						order += "Czynnosc.data ";
						break;
					case 7:
						order += "numer ";
						break;
				}
			}
			else
			{
				switch(e.Column)
				{
					// A "<order>" placeholder follows each key so that a descending sort can be
					// applied to every key at the end.
					case 0:
						order += "LTRIM(Klient_archiwum.nazwisko)" +
										"<order>" +
										", LTRIM(Klient_archiwum.imie)" +
										"<order>" +
										" ";						break;
					case 1:
						order += "LTRIM(Klient_archiwum.imie)" +
							"<order>" +
							", LTRIM(Klient_archiwum.nazwisko)" +
							"<order>" +
							" ";						break;
					case 2:
						order += "LTRIM(Klient_archiwum.nazwa)" +
							"<order>" +
							", LTRIM(Klient_archiwum.nazwisko)" +
							"<order>" +
							", LTRIM(Klient_archiwum.imie)" +
							"<order>" +
							" ";						break;
					case 3:
						order += "Klient_archiwum.nip ";
						break;
					case 4:
						order += "Klient_archiwum.pesel ";
						break;			
					case 5:
						order += "LTRIM(Czynnosc.tytul) ";
						break;
					case 6:
						order += "LPAD(Czynnosc.numer_repertorium,20,'0') ";
						break;
					case 7:
						order += "Czynnosc.numer_aktu ";
						break;
					case 8:
						order += "Czynnosc.data ";
						break;
					case 9:
						order += "numer ";
						break;
				}
			}

			// A repeat click on the sorted column flips the direction, and its text is rebuilt
			// with the new arrow.
			if(e.Column == kolumnaSortujaca)
			{
				rosnaco = !rosnaco;
				// The arrow prefix "\/ " marks ascending and "/\ " marks descending. It is
				// stripped before one is added again so repeated clicks don't stack prefixes.
				string s = entries.Columns[kolumnaSortujaca].Text.Replace("\\/ ", "").Replace("/\\ ", "");
				if(rosnaco)
					entries.Columns[kolumnaSortujaca].Text = "\\/ " + s;
				else
					entries.Columns[kolumnaSortujaca].Text = "/\\ " + s;
			}
			else
			{
				// A newly clicked column always starts ascending, and the previous header loses
				// its arrow.
				rosnaco = true;
				if(kolumnaSortujaca != -1)
				{
					entries.Columns[kolumnaSortujaca].Text = 
						entries.Columns[kolumnaSortujaca].Text.Replace("\\/ ", "").Replace("/\\ ", "");
				}
				string s = entries.Columns[e.Column].Text;
				entries.Columns[e.Column].Text = "\\/ " + s;
			}
			kolumnaSortujaca = e.Column;
			// In multi-column sorts each "<order>" placeholder becomes DESC so that every key
			// flips together. Single-key orders get DESC appended at the end. For ascending order
			// the placeholders are simply removed.
			if(!rosnaco == true)
			{
				if(order.IndexOf("<order>") > -1)
				{
					// For example, column 0 in the split layout, descending, gives "ORDER BY
					// LTRIM(Klient_archiwum.nazwisko) DESC, LTRIM(Klient_archiwum.imie) DESC ".
					order = order.Replace("<order>", " DESC");
				}
				else
				{
					// For example, the date column descending gives "ORDER BY Czynnosc.data DESC
					// ".
					order += "DESC ";
				}
			}
			else 
				order = order.Replace("<order>", "");

			// wyswietlaneOd is kept, so the new sort is shown from the same row offset.
			RefreshEntries();
			InitializeEntries();
		}
		#endregion
		#region Szukanie
		/// <summary>
		/// Unlike tekst_KeyDown, pressing Enter here reloads without returning to the first page.
		/// </summary>
		private void StatystykaTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode.Equals(Keys.Return))
			{
				RefreshEntries();
				InitializeEntries();
			}
		}

		/// <summary>
		/// Builds an OR list of rodzaj.numer comparisons from the search text. It returns an empty
		/// string unless the mode is "Nr statystyczny" and the text is non-empty.
		/// </summary>
		private string FromStatystyka()
		{
			//FILTR STATYSTYCZNY
			string where = "";
			// Index 9 is the "Nr statystyczny" entry in the search combo. The text is a
			// comma-separated list of numbers, and any part that is not an integer is silently
			// skipped.
			if(szukajTSTextBox.Text.Length != 0 && szukajParTSComboBox.SelectedIndex == 9)
			{
				// For example, "12, 40,x" gives "rodzaj.numer='12' OR rodzaj.numer='40' ", because
				// Convert.ToInt32 accepts " 40" and the "x" part is skipped.
				string[] ntab = szukajTSTextBox.Text.Split(new Char[]{','});
				int ni = 0;
				foreach(string n in ntab)
				{
					try
					{
						ni = Convert.ToInt32(n);
						where += "rodzaj.numer='" + ni.ToString() + "' OR ";
					}
					catch {}
				}
				// Removes the trailing "OR " left by the loop. If every part failed to parse,
				// where stays empty and no statistic filter is added.
				if(where.Length > 2)
				where = where.Substring(0, where.Length - 3);						
			}
			// RefreshEntries wraps a non-empty result in parentheses, so the ORs don't mix with
			// the other AND conditions.
			return where;
		}

		/// <summary>
		/// Bound to the search box's KeyDown. Enter starts a new search from the first page.
		/// </summary>
		private void tekst_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode.Equals(Keys.Return))
			{
				wyswietlaneOd = 1;
				RefreshEntries();
				InitializeEntries();
			}
		}

		/// <summary>
		/// Enter reloads from the first page, just as tekst_KeyDown does.
		/// </summary>
		private void search_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode.Equals(Keys.Return))
			{
				wyswietlaneOd = 1;
				RefreshEntries();
				InitializeEntries();
			}
		}

		/// <summary>
		/// Escapes and trims the search text, then matches it as a prefix (LIKE 'text%') against
		/// client and act fields, and a match in any one of them is enough. An empty box gives LIKE
		/// '%' on each field, so any row with at least one of these fields non-null passes.
		/// </summary>
		private void FromOgolne()
		{
			string s = Classes.Convertions.StringToMysqlString(szukajTSTextBox.Text).Trim();
			search = "(" +
				"LTRIM(Klient_archiwum.imie) " +
				"LIKE '" + s + "%' OR " +
				"LTRIM(Klient_archiwum.nazwa) " +
				"LIKE '" + s + "%' OR " +
				"LTRIM(Klient_archiwum.nazwisko) " +
				"LIKE '" + s + "%' OR " +
				"Klient_archiwum.nip " +
				"LIKE '" + s + "%' OR " +
				"Klient_archiwum.pesel " +
				"LIKE '" + s + "%' OR " +
				"Klient_archiwum.opis " +
				"LIKE '" + s + "%' OR " +
				"LTRIM(Czynnosc.tytul) " +
				"LIKE '" + s + "%' OR " +
				"Czynnosc.data " +
				"LIKE '" + s + "%' OR " +
				"Czynnosc.numer_repertorium" +
				" LIKE '" + s + "%' OR " +
				"Czynnosc.tresc" +
				" LIKE '" + s + "%' OR " +
				"Czynnosc.numer_aktu" +
				" LIKE '" + s + "%'" +
				")";
		}

		/// <summary>
		/// Builds a prefix match on one field chosen by the combo index. Indexes without a case
		/// leave search unchanged, and RefreshEntries calls this only for indexes other than 0 and
		/// 9.
		/// </summary>
		private void FromSzczegolowe()
		{
			string s = Classes.Convertions.StringToMysqlString(szukajTSTextBox.Text).Trim();
			// The cases follow the order of the combo items in InitializeComponent: 1 Nazwisko
			// through 8 Nr aktu, then 10 Krótka treść czynności.
			switch(szukajParTSComboBox.SelectedIndex)
			{
				case 1:
					search = "LTRIM(Klient_archiwum.nazwisko) " +
						"LIKE '" + s + "%' ";
					break;
				case 2:
					search = "LTRIM(Klient_archiwum.imie) " +
						"LIKE '" + s + "%' ";
					break;
				case 3:
					search = "LTRIM(Klient_archiwum.nazwa) " +
						"LIKE '" + s + "%' ";
					break;
				case 4:
					search = "Klient_archiwum.nip " +
						"LIKE '" + s + "%' ";
					break;
				case 5:
					search = "Klient_archiwum.pesel " +
						"LIKE '" + s + "%' ";
					break;
				case 6:
					search = "LTRIM(Czynnosc.tytul) " +
						"LIKE '" + s + "%' ";
					break;
				case 7:
					search = "Czynnosc.numer_repertorium" +
						" LIKE '" + s + "%' ";
					break;
				case 8:
					search = "Czynnosc.numer_aktu" +
						" LIKE '" + s + "%' ";
					break;
				case 10:
					search = "Czynnosc.tresc" +
						" LIKE '" + s + "%' ";
					break;
			}
		#endregion
		}
		#region BUTTONS_EVENTS
		/// <summary>
		/// Prints every matching row, not just the page, through InitializePrint. ChBWydrukMini and
		/// the layout checkbox choose the row format. The page argument is fixed at 1, where the
		/// preview takes it from NUD_nrStrony.
		/// </summary>
		private void DrukujButton_Click(object sender, System.EventArgs e)
		{
			PrintSupport ps = new PrintSupport();
			ps.Print(new SkorowidzBalanceSheet(InitializePrint(), ChBWydrukMini.Checked, 
				polaczNazweNazwiImieChBox.Checked), 1, false, true);
		}

		/// <summary>
		/// The preview starts numbering from the page given in NUD_nrStrony.
		/// </summary>
		private void PodgladButton_Click(object sender, System.EventArgs e)
		{
			PrintSupport ps = new PrintSupport();
			ps.Preview(new SkorowidzBalanceSheet(InitializePrint(), ChBWydrukMini.Checked, 
				polaczNazweNazwiImieChBox.Checked), Convert.ToInt32(NUD_nrStrony.Value), false, true);
		}

		/// <summary>
		/// Printing needs every matching row, not just the current page. The page size is set to 0
		/// for one unpaged query and then restored, and the data is reloaded so daneSkorowidza
		/// matches the visible page again. The list view itself is not rebuilt.
		/// </summary>
		private Contents InitializePrint()
		{
			Contents contents = new Contents();
			// The page size is saved so it can be restored after the unpaged read.
			int wyswietlaneIloscc = wyswietlaneIlosc;
			wyswietlaneIlosc = 0;
			RefreshEntries();
			foreach(DataRow dr in daneSkorowidza.Rows)
			{
				string numerAktu;
				// Here the year is appended without the minimum-date check that InitializeEntries
				// applies.
				if(dr["numer_aktu"].ToString() != "0") 
				{
					// The year of the act's date, as the list view takes it.
					numerAktu = dr["numer_aktu"].ToString() + "/" + Classes.Convertions.DateMToR(dr["data"]).Year;
				}
				else
				{
					numerAktu = "";
				}
				// The combined layout uses SkorowidzContents3n both in mini mode and in full mode.
				// Only the split layout switches between SkorowidzContentsMini and
				// SkorowidzContents.
				if(ChBWydrukMini.Checked)
				{
					if(!polaczNazweNazwiImieChBox.Checked)
					{
						contents.Add(new SkorowidzContentsMini(dr["nazwisko"].ToString(), dr["imie"].ToString(), dr["nazwa"].ToString(), 
						dr["tytul"].ToString(), dr["data"].ToString(), dr["numer_repertorium"].ToString()));
					}
					else
					{
						contents.Add(new SkorowidzContents3n(dr["naz"].ToString(), dr["nip"].ToString(), dr["pesel"].ToString(), 
							dr["tytul"].ToString(), dr["data"].ToString(), dr["numer_repertorium"].ToString(), numerAktu));
					}
				}
				else
				{
					if(!polaczNazweNazwiImieChBox.Checked)
					{
						contents.Add(new SkorowidzContents(dr["nazwisko"].ToString(), dr["imie"].ToString(), dr["nazwa"].ToString(), 
							dr["nip"].ToString(), dr["pesel"].ToString(), dr["tytul"].ToString(), dr["data"].ToString(), 
							dr["numer_repertorium"].ToString(), numerAktu));
					}
					else
					{
						contents.Add(new SkorowidzContents3n(dr["naz"].ToString(), dr["nip"].ToString(), dr["pesel"].ToString(), 
							dr["tytul"].ToString(), dr["data"].ToString(), dr["numer_repertorium"].ToString(), numerAktu));
					}
				}
			}
			wyswietlaneIlosc = wyswietlaneIloscc;
			RefreshEntries();
			return contents;
		}
		#endregion
		#region OTHER_EVNTS
		/// <summary>
		/// The simulated click on column 0 sets order, marks the first header and loads the first
		/// page. The wait cursor covers that first query.
		/// </summary>
		private void SkorowidzPanel_Load(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			ColumnClickEventArgs cc = new ColumnClickEventArgs(0);
			entries_ColumnClick(null, cc);
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// The reload clears the selection, so the open button and menu item are disabled until a
		/// row is clicked again.
		/// </summary>
		private void PierwszeButton_Click(object sender, System.EventArgs e)
		{
			otworzToolStripMenuItem.Enabled = false;
            otwozTSButton.Enabled = false;
			wyswietlaneOd = 1;
			RefreshEntries();
			InitializeEntries();
			entries.Focus();
		}

		/// <summary>
		/// Steps back 100 rows, and only when not already on the first page.
		/// </summary>
		private void backButton_Click(object sender, System.EventArgs e)
		{
			if(wyswietlaneOd > 1)
			{
				otworzToolStripMenuItem.Enabled = false;
				otwozTSButton.Enabled = false;
				wyswietlaneOd -= 100;
				RefreshEntries();
				InitializeEntries();
				entries.Focus();
			}
		}

		/// <summary>
		/// Moves forward only if the next page has rows. For example, with 250 records at start
		/// 201, 301 is greater than 250, so nothing happens.
		/// </summary>
		private void nextButton_Click(object sender, System.EventArgs e)
		{
			if(wyswietlaneOd + 100 <= liczbaRekordow)
			{
				otworzToolStripMenuItem.Enabled = false;
				otwozTSButton.Enabled = false;
				wyswietlaneOd += 100;
				RefreshEntries();
				InitializeEntries();
				entries.Focus();
			}
		}

		private void OstatnieButton_Click(object sender, System.EventArgs e)
		{
			otworzToolStripMenuItem.Enabled = false;
			otwozTSButton.Enabled = false;
			// Jumps to the first row of the last 100-row page, e.g. 250 records: ((249/100)*100)+1
			// = 201, giving 201-250. With 0 records (-1/100) is 0 in integer division, so the
			// start stays 1.
			wyswietlaneOd = (((liczbaRekordow - 1) / 100) * 100) + 1;
			RefreshEntries();
			InitializeEntries();
			entries.Focus();
		}

		/// <summary>
		/// A click on the list enables both open controls.
		/// </summary>
		private void entries_Click(object sender, System.EventArgs e)
		{
			otwozTSButton.Enabled = true;
			otworzToolStripMenuItem.Enabled = true;
		}

		/// <summary>
		/// Each show or hide disables the open controls until a row is clicked or selected again.
		/// </summary>
		private void SkorowidzPanel_VisibleChanged(object sender, System.EventArgs e)
		{
			otworzToolStripMenuItem.Enabled = false;
			otwozTSButton.Enabled = false;
		}

		/// <summary>
		/// Columns are inserted at fixed positions 0–2, so the sub-item order in InitializeEntries
		/// must match this layout.
		/// </summary>
		private void polaczNazweNazwiImieChBox_Click(object sender, System.EventArgs e)
		{
			// Layout is suspended while the columns are removed and inserted, and resumed after
			// the reload.
			this.SuspendLayout();
			// Unchecked restores the split layout: the combined column is removed and the three
			// name columns are put back at positions 0 to 2.
			if(!polaczNazweNazwiImieChBox.Checked)
			{
				if(entries.Columns.Contains(Nazwa3xColumnHeader))
					entries.Columns.Remove(Nazwa3xColumnHeader);
				if(!entries.Columns.Contains(NazwiskoColumnHeader))
					entries.Columns.Insert(0, NazwiskoColumnHeader);
				if(!entries.Columns.Contains(ImieColumnHeader))
					entries.Columns.Insert(1, ImieColumnHeader);
				if(!entries.Columns.Contains(NazwiskoNazwaColumnHeader))
					entries.Columns.Insert(2, NazwiskoNazwaColumnHeader);

				// Only the name sort needs remapping when the layout changes. The sort is reset to
				// ascending on the new column 0, because the old index points to a different
				// field.
				if(kolumnaSortujaca == 0)
				{
					order = "ORDER BY LTRIM(Klient_archiwum.nazwisko) ";
					rosnaco = true;

					entries.Columns[kolumnaSortujaca].Text = 
						entries.Columns[kolumnaSortujaca].Text.Replace("\\/ ", "").Replace("/\\ ", "");
					string s = entries.Columns[0].Text;
					entries.Columns[0].Text = "\\/ " + s;
				}
			}
			else
			{
				// Checked switches to the combined layout: the three name columns are removed and
				// the combined column goes in at 0, leaving 8 columns instead of 10.
				if(entries.Columns.Contains(NazwiskoColumnHeader))
					entries.Columns.Remove(NazwiskoColumnHeader);
				if(entries.Columns.Contains(ImieColumnHeader))
					entries.Columns.Remove(ImieColumnHeader);
				if(entries.Columns.Contains(NazwiskoNazwaColumnHeader))
					entries.Columns.Remove(NazwiskoNazwaColumnHeader);
				if(!entries.Columns.Contains(Nazwa3xColumnHeader))
					entries.Columns.Insert(0, Nazwa3xColumnHeader);

				// A sort on any of the three name columns becomes an ascending sort on the single
				// name column. Higher indexes move down by 2, so the date column goes from 8 to 6,
				// while order stays the same because the SQL key does not change.
				if(kolumnaSortujaca == 0 || kolumnaSortujaca == 1 || kolumnaSortujaca == 2)
				{
					order = "ORDER BY naz ";
					rosnaco = true;
					entries.Columns[kolumnaSortujaca].Text = 
						entries.Columns[kolumnaSortujaca].Text.Replace("\\/ ", "").Replace("/\\ ", "");
					string s = entries.Columns[0].Text;
					entries.Columns[0].Text = "\\/ " + s;
					kolumnaSortujaca = 0;
				}
				else if(kolumnaSortujaca > 2)
				{
					kolumnaSortujaca -= 2;
				}

			}
			// The reload rebuilds every row with the sub-item layout that matches the new columns.
			RefreshEntries();
			InitializeEntries();
			this.ResumeLayout();
		}
		#endregion

		/// <summary>
		/// Lists acts whose repertorium number ends with the year of the range start and that have
		/// no main statistic. The report text opens in a ListaPustychRubryk window.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			this.SuspendLayout();
			Queries qs = new Queries();
			// Temporary tables live only on one connection, so the statements run one by one on an
			// explicitly opened BD.SBD connection instead of as separate pooled calls.
			qs.Add("DROP TABLE IF EXISTS t1");
			qs.Add("DROP TABLE IF EXISTS t2");
			qs.Add("DROP TABLE IF EXISTS t3");
			// t1 holds the acts whose numer_repertorium ends with the year of DataOd and that have
			// a row with czy_nadrzedny = 0. An act with several such rows appears more than once.
			qs.Add("CREATE TEMPORARY TABLE t1 SELECT c.id_czynnosci FROM czynnosc c LEFT JOIN powiazanie_czynnosc_rodzaj pr USING(id_czynnosci) LEFT JOIN rodzaj r USING(id_rodzaju)" + 
				"WHERE numer_repertorium LIKE('%" + zakresDatTSI.DataOd.Year.ToString() + "') AND czy_nadrzedny = 0 " + 
				"ORDER BY c.id_czynnosci");
			// t2 holds the t1 acts that also have a row with czy_nadrzedny = 1.
			qs.Add("CREATE TEMPORARY TABLE t2 SELECT t1.id_czynnosci FROM t1 " + 
				"LEFT JOIN powiazanie_czynnosc_rodzaj USING(id_czynnosci) " +
				"WHERE czy_nadrzedny = 1 " +
				"ORDER BY t1.id_czynnosci");
			// Keeps the year's acts that have a non-main statistic but no main one (czy_nadrzedny
			// = 1). This is a left anti-join of t1 against t2.
			qs.Add("CREATE TEMPORARY TABLE t3 SELECT t1.id_czynnosci AS id_czynnosci, t2.id_czynnosci AS id_czynnosci2 FROM t1 LEFT JOIN t2 ON t1.id_czynnosci = t2.id_czynnosci WHERE t2.id_czynnosci IS NULL");
			qs.Add("SELECT c.id_czynnosci,numer_repertorium,numer_aktu,data,tytul, czy_nadrzedny,numer,r.nazwa FROM t3 LEFT JOIN czynnosc c ON t3.id_czynnosci = c.id_czynnosci LEFT JOIN powiazanie_czynnosc_rodzaj pr ON pr.id_czynnosci = c.id_czynnosci LEFT JOIN rodzaj r ON pr.id_rodzaju = r.id_rodzaju ORDER BY id_czynnosci");

			// The three DROP statements run before the CREATE statements, so tables left on the
			// same connection don't make the CREATE fail.
			BD.SBD.polacz(false);
			BD.SBD.ExNonQuery(qs[0], 15);
			BD.SBD.ExNonQuery(qs[1], 15);
			BD.SBD.ExNonQuery(qs[2], 15);
			BD.SBD.ExNonQuery(qs[3], 15);
			BD.SBD.ExNonQuery(qs[4], 15);
			BD.SBD.ExNonQuery(qs[5], 15);
			// The final SELECT is read before Rozlacz, while the temporary tables still exist.
			DataTable dr = BD.SBD.ExQueryDT(qs[6]);
			BD.SBD.Rozlacz();

			string stat = "";
			stat += "Podejrzane czynności:\r\nBrak statystyki głównej:\r\n";
			string czy = "";
			foreach(DataRow d in dr.Rows)
			{
				// The result has one row per statistic, ordered by act, so only the first row of
				// each act is listed.
				if(czy != d[0].ToString())
				{
					// By the column order of the final SELECT, d[1] is numer_repertorium and d[4]
					// is tytul.
					stat += d[1].ToString() + " " + d[4].ToString() + "\r\n";
					czy = d[0].ToString();
				}
			}

			// The report window is shown without blocking the panel.
			ListaPustychRubryk lpr = new ListaPustychRubryk(stat);
			lpr.Show();
			this.ResumeLayout();
		}

		/// <summary>
		/// Exports every matching row to an RTF file through SkorowidzRtfBalance.ToFile, using the
		/// template path from configuration, and offers to open the result. sciezka starts as the
		/// configured folder and is replaced by the path that ToFile returns.
		/// </summary>
		private void rtfTSButton_Click(object sender, System.EventArgs e)
		{
			string sciezka = FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls;
			string szablon = "";

			#region dosc skomplikowane czytanie ewentualnego szablonu z katalogów
			szablon = FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonSkorowidzRtf;
			// When the configured template file is missing, the user is asked first, and answering
			// No returns before any query runs.
			if (!File.Exists(szablon))
			{
				if (MessageBox.Show("Wczytać domyslny plik szablonu ?", "Uwaga !!! Brak zdefiniowanego szablonu dla skorowidza.", MessageBoxButtons.YesNo) == DialogResult.No)
				{
					return;
				}

				// Looks for the default template in a "szablony_wydruku" folder, placed in place
				// of "bin" in the startup path or under it. The setting is changed only if the
				// file exists there.
				string appPath = System.Windows.Forms.Application.StartupPath;
				if (appPath.Length > 8)
				{
					// Every occurrence of "bin" is replaced. A startup path ending in \bin\Debug
					// becomes one ending in \szablony_wydruku\Debug, and a path without "bin" has
					// the folder appended.
					if (appPath.IndexOf("bin") > 0)
						appPath = appPath.Replace("bin", "szablony_wydruku");
					else
						appPath += "\\szablony_wydruku";
					if (Directory.Exists(appPath) == true)
					{
						if (File.Exists(appPath + "\\notaris-skorowidz.rtf") == true)
						{
							// The setting is updated, so the read just below and later reads of it
							// return the found template.
							FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonSkorowidzRtf = appPath + "\\notaris-skorowidz.rtf";
						}
					}
				}
			}

			// The setting is read again because the block above may have changed it. If no
			// template was found, the old path stays.
			szablon = FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonSkorowidzRtf;
			#endregion

			// Export uses the same trick as InitializePrint: the page size is set to 0 to fetch
			// every row, then restored after writing.
			int wyswietEile = wyswietlaneIlosc;
			wyswietlaneIlosc = 0;
			RefreshEntries();

			// daneSkorowidza holds every matching row here, because the page size is 0.
			sciezka = SkorowidzRtfBalance.ToFile(szablon, sciezka, zakresDatTSI.DataOd, zakresDatTSI.DataDo, daneSkorowidza);
			// ToFile returns "0" on failure. An empty template path is also treated as a failure.
			if (sciezka != "0" && szablon.Length > 0)
			{
				if (MessageBox.Show(sciezka, "Plik zapisany, otworzyć?", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					if (File.Exists(sciezka) == true)
					{
						try
						{
							// Process.Start opens the file with the application associated with
							// its type. When that fails, a message is shown instead.
							Process.Start(sciezka);
						}
						catch (Exception)
						{
							MessageBox.Show("Brak aplikacji skojażonej z plikiem.", "Uwaga !!");
						}
					}
				}
			}
			else
			{
				MessageBox.Show("Zapisywanie do pliku nie powiodło się !!!");
			}

			// The page size is restored and the page is read again, so daneSkorowidza once more
			// matches the rows in the list view.
			wyswietlaneIlosc = wyswietEile;
			RefreshEntries();
		}

		/// <summary>
		/// Shared by both provider combos. SelectionChangeCommitted fires only on user changes, so
		/// binding in Initialize does not trigger a reload.
		/// </summary>
		private void notariuszCzyCB_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			wyswietlaneOd = 1;
			RefreshEntries();
			InitializeEntries();
		}
		
		#region DesignCode
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's components container is disposed only when disposing is true, and
			// base.Dispose runs in both cases.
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
			this.skorowidzToolStrip = new System.Windows.Forms.ToolStrip();
			this.nowyTSButton = new System.Windows.Forms.ToolStripButton();
			this.otwozTSButton = new System.Windows.Forms.ToolStripButton();
			this.usunTSButton = new System.Windows.Forms.ToolStripButton();
			this.drukujTSButton = new System.Windows.Forms.ToolStripButton();
			this.pierwszyTSSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.podgladTSButton = new System.Windows.Forms.ToolStripButton();
			this.szukajParTSComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.szukajTSTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.zakresDatTSI = new FENLETEC.Controls.ToolStripData.DoubleDataToolStripItem();
			this.odswiezTSSplitButton = new System.Windows.Forms.ToolStripButton();
			this.rtfTSButton = new System.Windows.Forms.ToolStripButton();
			this.specialTSButton = new System.Windows.Forms.ToolStripSplitButton();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.drugiTSSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.OKTSButton = new System.Windows.Forms.ToolStripButton();
			this.anulujTSButton = new System.Windows.Forms.ToolStripButton();
			this.EntriesPanel = new System.Windows.Forms.Panel();
			this.entries = new System.Windows.Forms.ListView();
			this.NazwiskoColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.ImieColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NazwiskoNazwaColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NipColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.PeselColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.TytulCzynnosciColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NumerRepertoriumColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NumerAktuColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.DataCzynnosciColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.StatystykiColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.Nazwa3xColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.SkorowidzmenuStrip = new System.Windows.Forms.MenuStrip();
			this.dokumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
			this.podglToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ustawieniaPanel = new System.Windows.Forms.Panel();
			this.zastepcaNotCB = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.notariuszCzyCB = new System.Windows.Forms.ComboBox();
			this.InitialsLabel = new System.Windows.Forms.Label();
			this.polaczNazweNazwiImieChBox = new System.Windows.Forms.CheckBox();
			this.PokazGroupBox = new System.Windows.Forms.GroupBox();
			this.PierwszeButton = new System.Windows.Forms.Button();
			this.OstatnieButton = new System.Windows.Forms.Button();
			this.etykietaRekordow = new System.Windows.Forms.Label();
			this.backButton = new System.Windows.Forms.Button();
			this.nextButton = new System.Windows.Forms.Button();
			this.ChBWydrukMini = new System.Windows.Forms.CheckBox();
			this.NUD_nrStrony = new System.Windows.Forms.NumericUpDown();
			this.uwzglednijWypisyCheckBox = new System.Windows.Forms.CheckBox();
			this.PokazAktyCheckBox = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.skorowidzToolStrip.SuspendLayout();
			this.EntriesPanel.SuspendLayout();
			this.SkorowidzmenuStrip.SuspendLayout();
			this.ustawieniaPanel.SuspendLayout();
			this.PokazGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_nrStrony)).BeginInit();
			this.SuspendLayout();
			// 
			// skorowidzToolStrip
			// 
			this.skorowidzToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
			this.skorowidzToolStrip.BackgroundImage = global::FENLETEC.Repertorium.Properties.Resources.tlo_menu;
			this.skorowidzToolStrip.CanOverflow = false;
			this.skorowidzToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.skorowidzToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyTSButton,
            this.otwozTSButton,
            this.usunTSButton,
            this.drukujTSButton,
            this.pierwszyTSSeparator,
            this.podgladTSButton,
            this.szukajParTSComboBox,
            this.szukajTSTextBox,
            this.zakresDatTSI,
            this.odswiezTSSplitButton,
            this.rtfTSButton,
            this.specialTSButton,
            this.drugiTSSeparator,
            this.OKTSButton,
            this.anulujTSButton});
			this.skorowidzToolStrip.Location = new System.Drawing.Point(0, 0);
			this.skorowidzToolStrip.Name = "skorowidzToolStrip";
			this.skorowidzToolStrip.Size = new System.Drawing.Size(824, 29);
			this.skorowidzToolStrip.Stretch = true;
			this.skorowidzToolStrip.TabIndex = 13;
			this.skorowidzToolStrip.TabStop = true;
			this.skorowidzToolStrip.Text = "skorowidzToolStrip";
			// 
			// nowyTSButton
			// 
			this.nowyTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.nowyTSButton.Enabled = false;
			this.nowyTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_nowy;
			this.nowyTSButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
			this.nowyTSButton.Name = "nowyTSButton";
			this.nowyTSButton.Size = new System.Drawing.Size(23, 26);
			this.nowyTSButton.Text = "Nowy";
			// 
			// otwozTSButton
			// 
			this.otwozTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.otwozTSButton.Enabled = false;
			this.otwozTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_otworz;
			this.otwozTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.otwozTSButton.Name = "otwozTSButton";
			this.otwozTSButton.Size = new System.Drawing.Size(23, 26);
			this.otwozTSButton.Text = "Otwórz";
			this.otwozTSButton.ToolTipText = "Otwórz";
			this.otwozTSButton.Click += new System.EventHandler(this.EdytujButton_Click);
			// 
			// usunTSButton
			// 
			this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.usunTSButton.Enabled = false;
			this.usunTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_usun;
			this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.usunTSButton.Name = "usunTSButton";
			this.usunTSButton.Size = new System.Drawing.Size(23, 26);
			this.usunTSButton.Text = "Usuń";
			// 
			// drukujTSButton
			// 
			this.drukujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.drukujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
			this.drukujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.drukujTSButton.Name = "drukujTSButton";
			this.drukujTSButton.Size = new System.Drawing.Size(23, 26);
			this.drukujTSButton.Text = "Drukuj";
			this.drukujTSButton.ToolTipText = "Drukuj";
			this.drukujTSButton.Click += new System.EventHandler(this.DrukujButton_Click);
			// 
			// pierwszyTSSeparator
			// 
			this.pierwszyTSSeparator.Name = "pierwszyTSSeparator";
			this.pierwszyTSSeparator.Size = new System.Drawing.Size(6, 29);
			// 
			// podgladTSButton
			// 
			this.podgladTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.podgladTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_podglad;
			this.podgladTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.podgladTSButton.Name = "podgladTSButton";
			this.podgladTSButton.Size = new System.Drawing.Size(23, 26);
			this.podgladTSButton.Text = "podgląd";
			this.podgladTSButton.ToolTipText = "Podgląd";
			this.podgladTSButton.Click += new System.EventHandler(this.PodgladButton_Click);
			// 
			// szukajParTSComboBox
			// 
			this.szukajParTSComboBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.szukajParTSComboBox.Items.AddRange(new object[] {
            "Ogólne",
            "Nazwisko",
            "Imie",
            "Nazwa",
            "NIP",
            "Pesel",
            "Tytuł",
            "Nr czynnosci",
            "Nr aktu",
            "Nr statystyczny",
            "Krótka treść czynności"});
			this.szukajParTSComboBox.Name = "szukajParTSComboBox";
			this.szukajParTSComboBox.Size = new System.Drawing.Size(121, 29);
			this.szukajParTSComboBox.ToolTipText = "Pole do przeszukania";
			// 
			// szukajTSTextBox
			// 
			this.szukajTSTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.szukajTSTextBox.Name = "szukajTSTextBox";
			this.szukajTSTextBox.Size = new System.Drawing.Size(100, 29);
			this.szukajTSTextBox.ToolTipText = "Pole szukania";
			this.szukajTSTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tekst_KeyDown);
			// 
			// zakresDatTSI
			// 
			this.zakresDatTSI.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.zakresDatTSI.BackColor = System.Drawing.Color.Transparent;
			this.zakresDatTSI.Name = "zakresDatTSI";
			this.zakresDatTSI.Size = new System.Drawing.Size(194, 26);
			this.zakresDatTSI.Text = "doubleDataToolStripItem1";
			// 
			// odswiezTSSplitButton
			// 
			this.odswiezTSSplitButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.odswiezTSSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.odswiezTSSplitButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_odswiez_a;
			this.odswiezTSSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.odswiezTSSplitButton.Name = "odswiezTSSplitButton";
			this.odswiezTSSplitButton.Size = new System.Drawing.Size(23, 26);
			this.odswiezTSSplitButton.Text = "Odśwież";
			this.odswiezTSSplitButton.Click += new System.EventHandler(this.PokazButton_Click);
			// 
			// rtfTSButton
			// 
			this.rtfTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.rtfTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.page_word;
			this.rtfTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.rtfTSButton.Name = "rtfTSButton";
			this.rtfTSButton.Size = new System.Drawing.Size(23, 26);
			this.rtfTSButton.Text = "Wydruk do pliku";
			this.rtfTSButton.ToolTipText = "Zapisuje wydruk do pliku rtf";
			this.rtfTSButton.Click += new System.EventHandler(this.rtfTSButton_Click);
			// 
			// specialTSButton
			// 
			this.specialTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.specialTSButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
			this.specialTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.find;
			this.specialTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.specialTSButton.Name = "specialTSButton";
			this.specialTSButton.Size = new System.Drawing.Size(32, 26);
			this.specialTSButton.Text = "Wyszukiwanie specjalne";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(218, 22);
			this.toolStripMenuItem1.Text = "Pokaż podejrzane statystyki";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// drugiTSSeparator
			// 
			this.drugiTSSeparator.Name = "drugiTSSeparator";
			this.drugiTSSeparator.Size = new System.Drawing.Size(6, 29);
			// 
			// OKTSButton
			// 
			this.OKTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.OKTSButton.Enabled = false;
			this.OKTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_akceptuje;
			this.OKTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.OKTSButton.Name = "OKTSButton";
			this.OKTSButton.Size = new System.Drawing.Size(23, 26);
			this.OKTSButton.Text = "Ok - zapisz";
			this.OKTSButton.ToolTipText = "Potwierdź";
			// 
			// anulujTSButton
			// 
			this.anulujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.anulujTSButton.Enabled = false;
			this.anulujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_anuluje;
			this.anulujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.anulujTSButton.Name = "anulujTSButton";
			this.anulujTSButton.Size = new System.Drawing.Size(23, 26);
			this.anulujTSButton.Text = "toolStripButton1";
			this.anulujTSButton.ToolTipText = "Anuluj";
			// 
			// EntriesPanel
			// 
			this.EntriesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EntriesPanel.Controls.Add(this.entries);
			this.EntriesPanel.Controls.Add(this.SkorowidzmenuStrip);
			this.EntriesPanel.Location = new System.Drawing.Point(0, 28);
			this.EntriesPanel.Name = "EntriesPanel";
			this.EntriesPanel.Size = new System.Drawing.Size(824, 444);
			this.EntriesPanel.TabIndex = 14;
			// 
			// entries
			// 
			this.entries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NazwiskoColumnHeader,
            this.ImieColumnHeader,
            this.NazwiskoNazwaColumnHeader,
            this.NipColumnHeader,
            this.PeselColumnHeader,
            this.TytulCzynnosciColumnHeader,
            this.NumerRepertoriumColumnHeader,
            this.NumerAktuColumnHeader,
            this.DataCzynnosciColumnHeader,
            this.StatystykiColumnHeader,
            this.Nazwa3xColumnHeader});
			this.entries.Dock = System.Windows.Forms.DockStyle.Fill;
			this.entries.FullRowSelect = true;
			this.entries.GridLines = true;
			this.entries.HideSelection = false;
			this.entries.Location = new System.Drawing.Point(0, 0);
			this.entries.MultiSelect = false;
			this.entries.Name = "entries";
			this.entries.Size = new System.Drawing.Size(824, 444);
			this.entries.TabIndex = 0;
			this.entries.UseCompatibleStateImageBehavior = false;
			this.entries.View = System.Windows.Forms.View.Details;
			this.entries.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.entries_ColumnClick);
			this.entries.SelectedIndexChanged += new System.EventHandler(this.entries_SelectedIndexChanged);
			this.entries.Click += new System.EventHandler(this.entries_Click);
			this.entries.DoubleClick += new System.EventHandler(this.entries_DoubleClick);
			// 
			// NazwiskoColumnHeader
			// 
			this.NazwiskoColumnHeader.DisplayIndex = 1;
			this.NazwiskoColumnHeader.Text = "Nazwisko";
			this.NazwiskoColumnHeader.Width = 95;
			// 
			// ImieColumnHeader
			// 
			this.ImieColumnHeader.DisplayIndex = 2;
			this.ImieColumnHeader.Text = "Imię";
			this.ImieColumnHeader.Width = 64;
			// 
			// NazwiskoNazwaColumnHeader
			// 
			this.NazwiskoNazwaColumnHeader.DisplayIndex = 3;
			this.NazwiskoNazwaColumnHeader.Text = "Nazwa";
			this.NazwiskoNazwaColumnHeader.Width = 120;
			// 
			// NipColumnHeader
			// 
			this.NipColumnHeader.DisplayIndex = 4;
			this.NipColumnHeader.Text = "NIP";
			this.NipColumnHeader.Width = 51;
			// 
			// PeselColumnHeader
			// 
			this.PeselColumnHeader.DisplayIndex = 5;
			this.PeselColumnHeader.Text = "Pesel";
			this.PeselColumnHeader.Width = 53;
			// 
			// TytulCzynnosciColumnHeader
			// 
			this.TytulCzynnosciColumnHeader.DisplayIndex = 6;
			this.TytulCzynnosciColumnHeader.Text = "Tytuł czynności";
			this.TytulCzynnosciColumnHeader.Width = 123;
			// 
			// NumerRepertoriumColumnHeader
			// 
			this.NumerRepertoriumColumnHeader.DisplayIndex = 7;
			this.NumerRepertoriumColumnHeader.Text = "Numer repertorium";
			this.NumerRepertoriumColumnHeader.Width = 63;
			// 
			// NumerAktuColumnHeader
			// 
			this.NumerAktuColumnHeader.DisplayIndex = 8;
			this.NumerAktuColumnHeader.Text = "Numer aktu";
			this.NumerAktuColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumerAktuColumnHeader.Width = 73;
			// 
			// DataCzynnosciColumnHeader
			// 
			this.DataCzynnosciColumnHeader.DisplayIndex = 9;
			this.DataCzynnosciColumnHeader.Text = "Data czynności";
			this.DataCzynnosciColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.DataCzynnosciColumnHeader.Width = 65;
			// 
			// StatystykiColumnHeader
			// 
			this.StatystykiColumnHeader.DisplayIndex = 10;
			this.StatystykiColumnHeader.Text = "Statystyki";
			this.StatystykiColumnHeader.Width = 50;
			// 
			// Nazwa3xColumnHeader
			// 
			this.Nazwa3xColumnHeader.DisplayIndex = 0;
			this.Nazwa3xColumnHeader.Text = "Nazwa, nazwisko, imię";
			this.Nazwa3xColumnHeader.Width = 225;
			// 
			// SkorowidzmenuStrip
			// 
			this.SkorowidzmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dokumToolStripMenuItem});
			this.SkorowidzmenuStrip.Location = new System.Drawing.Point(0, 0);
			this.SkorowidzmenuStrip.Name = "SkorowidzmenuStrip";
			this.SkorowidzmenuStrip.Size = new System.Drawing.Size(824, 24);
			this.SkorowidzmenuStrip.TabIndex = 1;
			this.SkorowidzmenuStrip.Text = "menuStrip1";
			this.SkorowidzmenuStrip.Visible = false;
			// 
			// dokumToolStripMenuItem
			// 
			this.dokumToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.podglToolStripMenuItem});
			this.dokumToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dokumToolStripMenuItem.Name = "dokumToolStripMenuItem";
			this.dokumToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
			this.dokumToolStripMenuItem.Text = "Dokument";
			// 
			// nowyToolStripMenuItem
			// 
			this.nowyToolStripMenuItem.Enabled = false;
			this.nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
			this.nowyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.nowyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.nowyToolStripMenuItem.Text = "Nowy";
			// 
			// otworzToolStripMenuItem
			// 
			this.otworzToolStripMenuItem.Enabled = false;
			this.otworzToolStripMenuItem.Name = "otworzToolStripMenuItem";
			this.otworzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.otworzToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.otworzToolStripMenuItem.Text = "Otwórz";
			// 
			// usunToolStripMenuItem
			// 
			this.usunToolStripMenuItem.Enabled = false;
			this.usunToolStripMenuItem.Name = "usunToolStripMenuItem";
			this.usunToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
			this.usunToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.usunToolStripMenuItem.Text = "Usuń";
			// 
			// drukujToolStripMenuItem
			// 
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
			// odswiezToolStripMenuItem
			// 
			this.odswiezToolStripMenuItem.Name = "odswiezToolStripMenuItem";
			this.odswiezToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
			this.odswiezToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.odswiezToolStripMenuItem.Text = "Odśwież";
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
			// podglToolStripMenuItem
			// 
			this.podglToolStripMenuItem.Name = "podglToolStripMenuItem";
			this.podglToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
			this.podglToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.podglToolStripMenuItem.Text = "Podgląd";
			// 
			// ustawieniaPanel
			// 
			this.ustawieniaPanel.Controls.Add(this.zastepcaNotCB);
			this.ustawieniaPanel.Controls.Add(this.label1);
			this.ustawieniaPanel.Controls.Add(this.notariuszCzyCB);
			this.ustawieniaPanel.Controls.Add(this.InitialsLabel);
			this.ustawieniaPanel.Controls.Add(this.polaczNazweNazwiImieChBox);
			this.ustawieniaPanel.Controls.Add(this.PokazGroupBox);
			this.ustawieniaPanel.Controls.Add(this.ChBWydrukMini);
			this.ustawieniaPanel.Controls.Add(this.NUD_nrStrony);
			this.ustawieniaPanel.Controls.Add(this.uwzglednijWypisyCheckBox);
			this.ustawieniaPanel.Controls.Add(this.PokazAktyCheckBox);
			this.ustawieniaPanel.Controls.Add(this.label7);
			this.ustawieniaPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ustawieniaPanel.Location = new System.Drawing.Point(0, 472);
			this.ustawieniaPanel.Name = "ustawieniaPanel";
			this.ustawieniaPanel.Size = new System.Drawing.Size(824, 64);
			this.ustawieniaPanel.TabIndex = 15;
			// 
			// zastepcaNotCB
			// 
			this.zastepcaNotCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.zastepcaNotCB.DropDownWidth = 324;
			this.zastepcaNotCB.Location = new System.Drawing.Point(429, 23);
			this.zastepcaNotCB.Name = "zastepcaNotCB";
			this.zastepcaNotCB.Size = new System.Drawing.Size(246, 21);
			this.zastepcaNotCB.TabIndex = 32;
			this.zastepcaNotCB.SelectionChangeCommitted += new System.EventHandler(this.notariuszCzyCB_SelectionChangeCommitted);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(367, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 16);
			this.label1.TabIndex = 31;
			this.label1.Text = "Zastępca";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// notariuszCzyCB
			// 
			this.notariuszCzyCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.notariuszCzyCB.DropDownWidth = 324;
			this.notariuszCzyCB.Location = new System.Drawing.Point(429, 0);
			this.notariuszCzyCB.Name = "notariuszCzyCB";
			this.notariuszCzyCB.Size = new System.Drawing.Size(246, 21);
			this.notariuszCzyCB.TabIndex = 30;
			this.notariuszCzyCB.SelectionChangeCommitted += new System.EventHandler(this.notariuszCzyCB_SelectionChangeCommitted);
			// 
			// InitialsLabel
			// 
			this.InitialsLabel.Location = new System.Drawing.Point(370, 1);
			this.InitialsLabel.Name = "InitialsLabel";
			this.InitialsLabel.Size = new System.Drawing.Size(56, 18);
			this.InitialsLabel.TabIndex = 29;
			this.InitialsLabel.Text = "Notariusz";
			this.InitialsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// polaczNazweNazwiImieChBox
			// 
			this.polaczNazweNazwiImieChBox.AutoSize = true;
			this.polaczNazweNazwiImieChBox.Location = new System.Drawing.Point(8, 20);
			this.polaczNazweNazwiImieChBox.Name = "polaczNazweNazwiImieChBox";
			this.polaczNazweNazwiImieChBox.Size = new System.Drawing.Size(170, 17);
			this.polaczNazweNazwiImieChBox.TabIndex = 28;
			this.polaczNazweNazwiImieChBox.Text = "Połącz nazwę, nazwisko i imię";
			this.polaczNazweNazwiImieChBox.UseVisualStyleBackColor = true;
			this.polaczNazweNazwiImieChBox.Click += new System.EventHandler(this.polaczNazweNazwiImieChBox_Click);
			// 
			// PokazGroupBox
			// 
			this.PokazGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PokazGroupBox.Controls.Add(this.PierwszeButton);
			this.PokazGroupBox.Controls.Add(this.OstatnieButton);
			this.PokazGroupBox.Controls.Add(this.etykietaRekordow);
			this.PokazGroupBox.Controls.Add(this.backButton);
			this.PokazGroupBox.Controls.Add(this.nextButton);
			this.PokazGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.PokazGroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.PokazGroupBox.Location = new System.Drawing.Point(681, 2);
			this.PokazGroupBox.Name = "PokazGroupBox";
			this.PokazGroupBox.Size = new System.Drawing.Size(137, 54);
			this.PokazGroupBox.TabIndex = 3;
			this.PokazGroupBox.TabStop = false;
			this.PokazGroupBox.Text = "POKAŻ";
			// 
			// PierwszeButton
			// 
			this.PierwszeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PierwszeButton.ForeColor = System.Drawing.Color.Black;
			this.PierwszeButton.Location = new System.Drawing.Point(5, 26);
			this.PierwszeButton.Name = "PierwszeButton";
			this.PierwszeButton.Size = new System.Drawing.Size(32, 24);
			this.PierwszeButton.TabIndex = 1;
			this.PierwszeButton.Text = "|<<";
			this.PierwszeButton.UseVisualStyleBackColor = true;
			this.PierwszeButton.Click += new System.EventHandler(this.PierwszeButton_Click);
			// 
			// OstatnieButton
			// 
			this.OstatnieButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.OstatnieButton.ForeColor = System.Drawing.Color.Black;
			this.OstatnieButton.Location = new System.Drawing.Point(101, 26);
			this.OstatnieButton.Name = "OstatnieButton";
			this.OstatnieButton.Size = new System.Drawing.Size(32, 24);
			this.OstatnieButton.TabIndex = 2;
			this.OstatnieButton.Text = ">>|";
			this.OstatnieButton.UseVisualStyleBackColor = true;
			this.OstatnieButton.Click += new System.EventHandler(this.OstatnieButton_Click);
			// 
			// etykietaRekordow
			// 
			this.etykietaRekordow.BackColor = System.Drawing.Color.Transparent;
			this.etykietaRekordow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.etykietaRekordow.ForeColor = System.Drawing.Color.Black;
			this.etykietaRekordow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.etykietaRekordow.Location = new System.Drawing.Point(5, 9);
			this.etykietaRekordow.Name = "etykietaRekordow";
			this.etykietaRekordow.Size = new System.Drawing.Size(127, 14);
			this.etykietaRekordow.TabIndex = 5;
			this.etykietaRekordow.Text = "np. 201-300 / 3023";
			this.etykietaRekordow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// backButton
			// 
			this.backButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.backButton.ForeColor = System.Drawing.Color.Black;
			this.backButton.Location = new System.Drawing.Point(37, 26);
			this.backButton.Name = "backButton";
			this.backButton.Size = new System.Drawing.Size(32, 24);
			this.backButton.TabIndex = 1;
			this.backButton.Text = "<";
			this.backButton.UseVisualStyleBackColor = true;
			this.backButton.Click += new System.EventHandler(this.backButton_Click);
			// 
			// nextButton
			// 
			this.nextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.nextButton.ForeColor = System.Drawing.Color.Black;
			this.nextButton.Location = new System.Drawing.Point(69, 26);
			this.nextButton.Name = "nextButton";
			this.nextButton.Size = new System.Drawing.Size(32, 24);
			this.nextButton.TabIndex = 2;
			this.nextButton.Text = ">";
			this.nextButton.UseVisualStyleBackColor = true;
			this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
			// 
			// ChBWydrukMini
			// 
			this.ChBWydrukMini.Location = new System.Drawing.Point(8, 3);
			this.ChBWydrukMini.Name = "ChBWydrukMini";
			this.ChBWydrukMini.Size = new System.Drawing.Size(80, 16);
			this.ChBWydrukMini.TabIndex = 27;
			this.ChBWydrukMini.Text = "Druk Mini";
			// 
			// NUD_nrStrony
			// 
			this.NUD_nrStrony.Location = new System.Drawing.Point(115, 38);
			this.NUD_nrStrony.Name = "NUD_nrStrony";
			this.NUD_nrStrony.Size = new System.Drawing.Size(56, 20);
			this.NUD_nrStrony.TabIndex = 10;
			this.NUD_nrStrony.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// uwzglednijWypisyCheckBox
			// 
			this.uwzglednijWypisyCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.uwzglednijWypisyCheckBox.Checked = true;
			this.uwzglednijWypisyCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.uwzglednijWypisyCheckBox.Location = new System.Drawing.Point(190, 20);
			this.uwzglednijWypisyCheckBox.Name = "uwzglednijWypisyCheckBox";
			this.uwzglednijWypisyCheckBox.Size = new System.Drawing.Size(176, 16);
			this.uwzglednijWypisyCheckBox.TabIndex = 5;
			this.uwzglednijWypisyCheckBox.Text = "Uwzględnij powiązane wypisy";
			this.uwzglednijWypisyCheckBox.UseVisualStyleBackColor = false;
			this.uwzglednijWypisyCheckBox.Click += new System.EventHandler(this.uwzglednijWypisyCheckBox_Click);
			// 
			// PokazAktyCheckBox
			// 
			this.PokazAktyCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.PokazAktyCheckBox.Checked = true;
			this.PokazAktyCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.PokazAktyCheckBox.Location = new System.Drawing.Point(190, 3);
			this.PokazAktyCheckBox.Name = "PokazAktyCheckBox";
			this.PokazAktyCheckBox.Size = new System.Drawing.Size(112, 16);
			this.PokazAktyCheckBox.TabIndex = 4;
			this.PokazAktyCheckBox.Text = "Pokaż same akty";
			this.PokazAktyCheckBox.UseVisualStyleBackColor = false;
			this.PokazAktyCheckBox.Click += new System.EventHandler(this.PokazAktyCheckBox_Click);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(5, 40);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(104, 16);
			this.label7.TabIndex = 8;
			this.label7.Text = "Nr. pierwszej strony";
			// 
			// SkorowidzPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
			this.Controls.Add(this.ustawieniaPanel);
			this.Controls.Add(this.EntriesPanel);
			this.Controls.Add(this.skorowidzToolStrip);
			this.Name = "SkorowidzPanel";
			this.Size = new System.Drawing.Size(824, 536);
			this.Load += new System.EventHandler(this.SkorowidzPanel_Load);
			this.VisibleChanged += new System.EventHandler(this.SkorowidzPanel_VisibleChanged);
			this.skorowidzToolStrip.ResumeLayout(false);
			this.skorowidzToolStrip.PerformLayout();
			this.EntriesPanel.ResumeLayout(false);
			this.EntriesPanel.PerformLayout();
			this.SkorowidzmenuStrip.ResumeLayout(false);
			this.SkorowidzmenuStrip.PerformLayout();
			this.ustawieniaPanel.ResumeLayout(false);
			this.ustawieniaPanel.PerformLayout();
			this.PokazGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NUD_nrStrony)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
