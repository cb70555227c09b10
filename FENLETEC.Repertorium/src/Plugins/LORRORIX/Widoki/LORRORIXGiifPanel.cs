/*
 * Lists one service provider's transaction cards, filtered by SQL built from the filter combos,
 * and lets the user edit, correct, delete, lock, print and export them to XML. On load the
 * providers are read first. InicjalizujKartyTransakcji then queries the cards and their linked
 * clients and groups the client rows per list row through index2klient and tabelaKlientow.
 * ObliczLiczbeKart turns that grouping and the length of the remarks into a sheet count, and the
 * list display, the numbering in ZablokujKarty and the print loop in DrukowanieKart all use it.
 * Printing fills shared fields before each job, and print_PrintPage draws one sheet from them by
 * moving a Left/Top cursor. Export sorts the selected cards into type groups, names one file per
 * non-empty group from the day's file counter and writes each file through ZapiszListeKart.
 */
using System;
using System.Collections;
using FENLETEC.Classes.Internet;

namespace FENLETEC.Repertorium.Plugins.LORRORIX.Widoki
{
	/// <summary>
	/// Rejestr transakcji
	/// </summary>
	public class LORRORIXGiifPanel : FENLETEC.Repertorium.Widoki.WindowPanel
	{
		/// <summary>
		/// The headers are added to KartyListView in InitializeComponent in a different order from
		/// these declarations. The subitem positions used throughout the class follow that AddRange
		/// order, not this list.
		/// </summary>
		private System.Windows.Forms.ColumnHeader KartyNrKartyColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyStatusColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyNrRepertoriumColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyDataKartyColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyWartoscColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyPodejrzanaColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyStatusTransmisjiColumnHeader;
		private System.Windows.Forms.Panel KartyPanel;
		private System.Windows.Forms.Label KartyLabel;
		private System.Windows.Forms.GroupBox KartyOperacjeGroupBox;
		private System.Windows.Forms.Button KartyNowaButton;
		private System.Windows.Forms.Button KartyEdycjaButton;
		private System.Windows.Forms.Button KartyKorektaButton;
		private System.Windows.Forms.Button KartyUsunButton;
		private System.Windows.Forms.Button KartyZablokujButton;
		private System.Windows.Forms.Button KartyDrukujButton;
		private System.Windows.Forms.Button KartyZapiszButton;
		private System.Windows.Forms.DateTimePicker KartyOdDateTimePicker;
		private System.Windows.Forms.DateTimePicker KartyDoDateTimePicker;
		private System.Windows.Forms.GroupBox KartyFiltrGroupBox;
		private System.Windows.Forms.ComboBox KartyPowiazaneComboBox;
		private System.Windows.Forms.ComboBox KartyPodejrzaneComboBox;
		private System.Windows.Forms.ComboBox KartyStatusComboBox;
		private System.Windows.Forms.ComboBox KartyKategorieComboBox;
		private System.Windows.Forms.Button KartyZastosujButton;
		private System.Windows.Forms.ComboBox KartyTytulyComboBox;
		private System.Windows.Forms.Label KartyKategorieLabel;
		private System.Windows.Forms.Label KartyTytulLabel;
		private System.Windows.Forms.ListView KartyListView;
		private System.Windows.Forms.ColumnHeader KartyNotariuszColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyPowiazanieColumnHeader;
		/// <summary>
		/// Its items are added in uslugodawcy order, so SelectedIndex can index that list directly
		/// wherever the chosen provider's settings are needed.
		/// </summary>
		private System.Windows.Forms.ComboBox WyborNotariuszaComboBox;
		private System.Windows.Forms.Label WyborNotariuszLabel;
		private System.Windows.Forms.ToolTip KartyFiltrToolTip;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel OpcjePanel;
		private System.Windows.Forms.ComboBox KartyZablokowaneComboBox;
		private System.Windows.Forms.ContextMenu KartyContextMenu;
		private System.Windows.Forms.MenuItem ZaznaczMenuItem;
		private System.Windows.Forms.MenuItem OdznaczMenuItem;
		/// <summary>
		/// print is the one document reused for every sheet and every card. printer supplies the
		/// printer settings chosen in its dialog, and preview is set up in InitializeDialogs.
		/// </summary>
		private System.Drawing.Printing.PrintDocument print;
		private System.Windows.Forms.PrintDialog printer;
		private System.Windows.Forms.PrintPreviewDialog preview;
		private System.Windows.Forms.ColumnHeader KartyBladColumnHeader;
		private System.Windows.Forms.ColumnHeader NumerRejestracjiColumnHeader;
		private System.Windows.Forms.Button GIIFButton;
		private System.Windows.Forms.CheckBox UwzglednijCheckBox;
		private System.Windows.Forms.ColumnHeader KartyStatusDrukowania;
		private System.Windows.Forms.ColumnHeader KratyNumerKartyColumnHeader;
		private System.Windows.Forms.ComboBox AutoFiltrComboBox;
		private FENLETEC.Plugins.GiiFXML.ImportTransakcjiPanel importTransakcjiPanel1;
		/// <summary>
		/// The text is rebuilt by OdzierzLicznikiZaznKart after each reload and after each
		/// selection change.
		/// </summary>
		private System.Windows.Forms.Label liczKartlabel;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Tworzy obiekt i inicjalizuje komponenty panelu
		/// </summary>
		public LORRORIXGiifPanel()
		{
			// lastLP must exist before the first InicjalizujKartyTransakcji, because
			// KartyPrzywrocZaznaczenie reads its Count.
			lastLP = new ArrayList();
			InitializeComponent();

			// The handler is wired here, after InitializeComponent, because print only exists once
			// the designer code has run.
			print.PrintPage += PrinterPage.InPoints;
			// Both handlers run for each page in the order they were added, so
			// PrinterPage.InPoints runs before print_PrintPage draws the sheet.
			print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(print_PrintPage);
		}
		/// <summary>
		/// Called last in GIIFPanel_Load, so it overrides whatever Initialize left on the Nowa
		/// button and new cards cannot be started from this panel.
		/// </summary>
		public void inicjujWersje()
        {
			KartyNowaButton.Enabled = false;
		}
		#region Zmienne prywatne
		/// <summary>
		/// Holds the client rows for every listed card, as returned by the second query in
		/// InicjalizujKartyTransakcji. Its rows are reached only through the row indices stored in
		/// index2klient.
		/// </summary>
		System.Data.DataTable		tabelaKlientow;
		/// <summary>
		/// Has one slot per list row, in list order, and each slot lists row indices into
		/// tabelaKlientow for that card's clients. It is rebuilt only when a reload lists at least
		/// one card.
		/// </summary>
		ArrayList[]					index2klient;
		/// <summary>
		/// Holds the card being printed. DrukowanieKart sets it before each card's jobs and
		/// print_PrintPage reads it. Local variables and parameters named karta in other methods
		/// hide this field.
		/// </summary>
		FENLETEC.Classes.BasicData.KartaTransakcji karta;
		/// <summary>
		/// Holds the file-list window from the last export, so it can be closed before a new one
		/// opens.
		/// </summary>
		FENLETEC.Repertorium.GIIF.InfoOPlikach info;
		/// <summary>
		/// Holds the card ids (column 0 text) of the rows that were selected when the list last
		/// lost focus.
		/// </summary>
		ArrayList					lastLP;
		/// <summary>
		/// These form the drawing cursor and page bounds for print_PrintPage and its helpers.
		/// Inside this class they hide the inherited Left, Top, Right and Width members, so they
		/// never refer to the panel's own position or size here.
		/// </summary>
		int Left;
		int Top;
		int Right;
		int Width;
		/// <summary>
		/// The box size and the vertical gap between rows are set in InitializeCells to 17 by 17
		/// with a gap of 5. Every offset on the printed sheet is a multiple of these values.
		/// </summary>
		int cellwidth;
		int cellheight;
		int cellspacing;
		System.Drawing.Font HeaderFont;
		System.Drawing.Font StringFont;
		/// <summary>
		/// Index of the client of each role printed on the current sheet, or -1 when that sheet has
		/// none. DrukowanieKart sets them per sheet and puts them back to -1 after each card.
		/// </summary>
		int numerBeneficjenta;
		int numerPodmiotu;
		int numerPodmiotWImieniu;
		/// <summary>
		/// Holds the remarks from the current sheet's offset onward. print_PrintPage draws at most
		/// its first 333 characters, across eleven 28-cell rows and one 25-cell row.
		/// </summary>
		string czescUwag;
		/// <summary>
		/// This is true on every sheet of a card after the first, and on those sheets the
		/// transaction fields are printed blank.
		/// </summary>
		bool druga;
		bool probny;
		/// <summary>
		/// Holds the number printed on the next sheet. print_PrintPage increments it per sheet, so
		/// a card with 3 sheets starting at 17 prints 17, 18 and 19.
		/// </summary>
		long numerKartyDoWydruku;
		/// <summary>
		/// Holds the providers in combo order, indexed by WyborNotariuszaComboBox.SelectedIndex.
		/// </summary>
		Classes.BasicData.ListaUslugodawcow uslugodawcy;
		/// <summary>
		/// Holds the same providers, each placed at the index equal to its id with placeholders in
		/// between, so an id can serve directly as an index.
		/// </summary>
		Classes.BasicData.ListaUslugodawcow uslugodawcyWgId;
		/// <summary>
		/// Id of the provider whose cards are shown. It goes into every card query and into the
		/// counter loads in ZablokujKarty, KartyUsunButton_Click and KartyZapiszButton_Click.
		/// </summary>
		long id_aktualnego_uslugodawcy;
		RepertoriumForm parent;
		#endregion
		#region Inicjalizacja
		/// <summary>
		/// The label font is 4.5 point, so multi-line labels fit beside 17-unit cells, and the
		/// section headers use 9 point bold.
		/// </summary>
		private void InitializeCells()
		{
			StringFont = new System.Drawing.Font("Times New Roman", (float)(4.5),System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			HeaderFont = new System.Drawing.Font("Times New Roman", (float)(9),System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			cellwidth = 17;
			cellheight = 17;
			cellspacing = 5;
		}
		/// <summary>
		/// Points the preview at the shared print document and shows it maximised at 75% zoom, one
		/// page at a time, starting from the first page.
		/// </summary>
		private void InitializeDialogs()
		{
			preview.Document = print;
			preview.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			preview.PrintPreviewControl.Columns = 1;
			preview.PrintPreviewControl.StartPage = 1;
			preview.PrintPreviewControl.Zoom = 0.75;
			preview.UseAntiAlias = true;
		}
		/// <summary>
		/// Inicjalizacja formatki. 
		/// </summary>
		private void Initialize()
		{
			// The default date range is the current calendar month. For example, in March it runs
			// from the 1st to dt.AddMonths(1).AddDays(-1), which is March 31. It only takes effect
			// once UwzglednijCheckBox is checked.
			DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
			DateTime dtk = dt.AddMonths(1).AddDays(-1);
			KartyOdDateTimePicker.Value = dt;
			KartyDoDateTimePicker.Value = dtk;

			// Index 7 is "wszystkie". The filter combos below are set to match that preset by
			// hand, because setting SelectedIndex in code does not raise SelectionChangeCommitted.
			AutoFiltrComboBox.SelectedIndex = 7;
			KartyStatusComboBox.SelectedIndex = 2;
			KartyPodejrzaneComboBox.SelectedIndex = 2;
			KartyPowiazaneComboBox.SelectedIndex = 2;
			KartyZablokowaneComboBox.SelectedIndex = 0;
			// Index 8 is "wszystkie", the one category that adds no kod_rodzaju_transakcji
			// condition.
			KartyKategorieComboBox.SelectedIndex = 8;
			KartyTytulyComboBox.SelectedIndex = 0;
			
			// Every action button that depends on a selection starts disabled.
			// KartyListView_SelectedIndexChanged enables the right ones once rows are selected.
			KartyEdycjaButton.Enabled = false;
			KartyKorektaButton.Enabled = false;
			KartyUsunButton.Enabled = false;
			KartyZablokujButton.Enabled = false;
			KartyDrukujButton.Enabled = false;
			KartyZapiszButton.Enabled = false;

			// The service providers must be loaded first, because the card query filters on
			// id_aktualnego_uslugodawcy and each row looks up the notary's name through
			// uslugodawcyWgId.
			InicjalizujUslugodawcow();
			InicjalizujKartyTransakcji();
		}
		/// <summary>
		/// Dodaje do listy transakcji wybrane elementy
		/// </summary>
		private void InicjalizujKartyTransakcji()
		{
			// The wait cursor covers both queries and the row building. The finally block below
			// restores it even when loading throws.
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				int item, top;
				// Selection and scroll position are captured before Items.Clear, which would lose
				// them.
				if (KartyListView.SelectedIndices.Count > 0)
				{
					item = KartyListView.SelectedIndices[0];
					top = KartyListView.TopItem.Index;
				}
				else
					item = top = -1;
				KartyListView.Items.Clear();

				// The base query keeps only cards whose notarial act belongs to the current
				// provider. Each filter below is appended as another AND clause ending in a space,
				// so the next clause can follow it directly.
				string p = "SELECT id_karty, numer_karty, numer_ewidencyjny_transakcji, numer_rejestracji_transakcji, "
					+ "data_rejestracji_transakcji, karta_transakcji.status, kod_powiazania_transakcji, "
					+ "kod_transakcji_podejrzanej, kwota_transakcji, jednostka_transakcji, karta_transakcji.uwagi, "
					+ "blok, transmisja, wydruk "
					+ "FROM karta_transakcji "
					+ "JOIN czynnosc USING (id_czynnosci) "
					+ "WHERE czynnosc.id_uslugodawcy='" + id_aktualnego_uslugodawcy.ToString() + "' ";
				// Dates are formatted as yyyy-MM-dd and compared as strings, so the query depends
				// on the column accepting that format.
				if(UwzglednijCheckBox.Checked)
				{
					// Both bounds are inclusive, so the default range picks up cards registered on
					// the first and on the last day of the month.
					p += "AND data_rejestracji_transakcji >= '" + KartyOdDateTimePicker.Value.ToString("yyyy-MM-dd") + "' ";
					p += "AND data_rejestracji_transakcji <= '" + KartyDoDateTimePicker.Value.ToString("yyyy-MM-dd") + "' ";
				}
				// In the status and the other three-way combos, index 2 ("wszystkich")
				// deliberately falls through with no condition.
				switch (KartyStatusComboBox.SelectedIndex)
				{
					case 0:
						p += "AND karta_transakcji.status=0 ";
						break;
					case 1:
						p += "AND karta_transakcji.status=1 ";
						break;
				}
				switch(KartyPodejrzaneComboBox.SelectedIndex)
				{
					case 0:
						// Codes 0000 and 9000 are the ones treated as suspicious here. The same
						// pair colours rows red and routes cards to the P file on export, so all
						// three places must stay in step.
						p += "AND (kod_transakcji_podejrzanej='0000' OR kod_transakcji_podejrzanej='9000') ";
						break;
					case 1:
						// NULL has to be tested explicitly, because != never matches NULL in SQL
						// and such cards would vanish from both filters.
						p += "AND (kod_transakcji_podejrzanej IS NULL OR (kod_transakcji_podejrzanej!='0000' AND kod_transakcji_podejrzanej!='9000')) ";
						break;
				}
				switch(KartyPowiazaneComboBox.SelectedIndex)
				{
					case 0:
						// Linked cards have kod_powiazania_transakcji '1', and the same value is
						// shown as "Z" in column 9 of the list.
						p += "AND kod_powiazania_transakcji='1' ";
						break;
					case 1:
						p += "AND kod_powiazania_transakcji='0' ";
						break;
				}
				switch(KartyZablokowaneComboBox.SelectedIndex)
				{
					case 0:
						// A card counts as generated once its transmisja column holds a path
						// containing ".xml", which ZapiszListeKart writes.
						p += "AND transmisja NOT LIKE '%.xml%' ";
						break;
					case 1:
						p += "AND transmisja LIKE '%.xml%' ";
						break;
				}
				switch(KartyKategorieComboBox.SelectedIndex)
				{
					case 0:
						// The category digit is the third character from the end of the code,
						// followed by two title digits. For example, code 0132 gives category 1
						// and title 32.
						p += "AND kod_rodzaju_transakcji LIKE '%1__' ";
						break;
					case 1:
						p += "AND kod_rodzaju_transakcji LIKE '%2__' ";
						break;
					case 2:
						p += "AND kod_rodzaju_transakcji LIKE '%3__' ";
						break;
					case 3:
						p += "AND kod_rodzaju_transakcji LIKE '%4__' ";
						break;
					case 4:
						p += "AND kod_rodzaju_transakcji LIKE '%5__' ";
						break;
					case 5:
						p += "AND kod_rodzaju_transakcji LIKE '%6__' ";
						break;
					case 6:
						p += "AND kod_rodzaju_transakcji LIKE '%7__' ";
						break;
					case 7:
						// Index 7 combines the cashless categories 3, 4, 5 and 7. The preset
						// "Bezgotówkowe" in AutoFiltrComboBox_SelectionChangeCommitted selects
						// this same set.
						p += "AND (kod_rodzaju_transakcji LIKE '%3__' OR kod_rodzaju_transakcji LIKE '%4__' OR kod_rodzaju_transakcji LIKE '%5__' OR kod_rodzaju_transakcji LIKE '%7__') ";
						break;
				}
				// Index 0 is "wszystkie" and adds no title condition.
				int tytul = KartyTytulyComboBox.SelectedIndex;
				// Title indices 1..46 map to their two-digit number, as in 5 → "05". Index 47 is
				// the trailing "00 Inne" item, which matches the code suffix 00.
				if(tytul>0)
					if(tytul<47)
						p += "AND kod_rodzaju_transakcji LIKE '%" + tytul.ToString().PadLeft(2, '0') + "' ";
					else
						p += "AND kod_rodzaju_transakcji LIKE '%00' ";
				// The newest cards come first. The client query below uses the same ORDER BY
				// id_karty DESC, and the grouping into index2klient depends on this matching
				// order.
				p += "ORDER BY id_karty DESC";
				// If this query or the row loop below throws, the catch at the end shows the
				// exception, and the list stays cleared.
				System.Data.DataTable dt = DB.BD.SExQueryDT(p);

				string nrKarty, blok, powiazanie, numer, statusWydruku;

				// Rows are added in query order, so list index i matches row i of dt, and the
				// newest card is at index 0.
				for(int i = 0; i < dt.Rows.Count; i++)
				{
					// The card number is shown only for locked ('B') cards, since numbers are
					// assigned when a card is locked.
					if(dt.Rows[i]["blok"].ToString() == "B")
					{
						blok = "B";
						nrKarty = dt.Rows[i]["numer_karty"].ToString();
					}
					else
					{
						blok = " ";
						nrKarty = " ";
					}
					// Column 4 combines the lock flag and the status: "BN", "BK", " N" or " K".
					// Other code tests only its first character (B or space), and the counter
					// tests it as "K" or "BK".
					if(dt.Rows[i]["status"].ToString() == "1")
						blok += "N";
					else
						blok += "K";
					// Linked cards show "Z" and single cards show "1" in column 9.
					if(dt.Rows[i]["kod_powiazania_transakcji"].ToString() == "1")
						powiazanie = "Z";
					else
						powiazanie = "1";
					// The raw suspicious-transaction code goes into column 8 and also decides the
					// red text below.
					numer = dt.Rows[i]["kod_transakcji_podejrzanej"].ToString();
					if(dt.Rows[i]["wydruk"].ToString() == "Y")
						statusWydruku = "TAK";
					else
						statusWydruku = "";

					// The subitem order must match the columns: 0 id, 1 number, 2 date, 3
					// registration number, 4 flag, 5 validation marker, and so on. Column 13 holds
					// the remarks but has no header, and it is read back when counting printed
					// sheets.
					System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem(new string[] { dt.Rows[i]["id_karty"].ToString()
																													, nrKarty
																													, dt.Rows[i]["data_rejestracji_transakcji"].ToString()
																													, dt.Rows[i]["numer_rejestracji_transakcji"].ToString().TrimStart('0')
																													, blok
																													, "" //miejsce na znacznik błędu walidacji
																													, dt.Rows[i]["numer_ewidencyjny_transakcji"].ToString().TrimStart('0')
																													, dt.Rows[i]["kwota_transakcji"].ToString() + " " + dt.Rows[i]["jednostka_transakcji"].ToString().ToUpper()
																													, numer
																													, powiazanie
																													, uslugodawcyWgId[Convert.ToInt32(id_aktualnego_uslugodawcy)].Imie + " " + uslugodawcyWgId[Convert.ToInt32(id_aktualnego_uslugodawcy)].Nazwisko
																													, dt.Rows[i]["transmisja"].ToString()
																													, statusWydruku
																													, dt.Rows[i]["uwagi"].ToString()
																													});
					if(numer == "9000" || numer == "0000")
						for(int j = 0; j < item1.SubItems.Count; j++)
						{
							// Column 4 is left out so the lock/status flag keeps its normal
							// colour.
							if(j != 4)
								item1.SubItems[j].ForeColor = System.Drawing.Color.Red;
						}
					KartyListView.Items.Add(item1);
				}
				// The client query runs only when at least one card is listed, since its WHERE
				// clause is built from the listed ids.
				if (KartyListView.Items.Count != 0)
				{
					// The LEFT JOIN keeps a link row even when no archived client matches. Such a
					// row has NULL rodzaj_podmiotu and walidacja, which ToString turns into "", so
					// it adds to no role count.
					p = "SELECT id_karty, p.id_klienta, rodzaj_podmiotu, walidacja FROM powiazanie_kt_ka AS p LEFT JOIN klient_archiwum AS k USING(id_klienta) WHERE ";
					foreach(System.Windows.Forms.ListViewItem item1 in KartyListView.Items)
					{
						// Builds one id_karty='x' OR ... term per listed card. The Substring below
						// removes the trailing "OR " so the query ends in a valid WHERE.
						p += "id_karty='" + item1.SubItems[0].Text + "' OR ";
					}
					p = p.Substring(0, p.Length - 3);
					p += "ORDER BY id_karty DESC";
					System.Data.DataSet ds2 = Classes.DataBase.DataBaseEx.QueryDs(p);
					tabelaKlientow = ds2.Tables[0];
					// This is a sentinel that no real id_karty equals, so the first row always
					// starts a new group.
					string temp = "takiego chyba nie będzie";
					// liczba kart transakcji tylko tych na liście do wyświetlenia
					index2klient = new ArrayList[KartyListView.Items.Count];
					// kopiaMe starts at -1, so the first step of the do-while below lands on list
					// index 0.
					int kopiaMe = -1;
					//Program wczytuje tabelę klientów i od razu ja dzieli na wielomierzną, gdzie 1 index to numer karty, a 2 np. jego dysponenci
					for (int i = 0; i < tabelaKlientow.Rows.Count; i++)
					{
						System.Data.DataRow temp2 = tabelaKlientow.Rows[i];
						// A new group starts each time id_karty changes. This relies on the rows
						// arriving sorted by card.
						if (temp2["id_karty"].ToString() != temp)
						{
							temp = temp2["id_karty"].ToString();
							// The do-while walks forward to the list row with this id and skips
							// cards that have no client rows. For example, with listed ids 9, 8, 7
							// and client rows only for 9 and 7, slots 0 and 2 get lists and slot 1
							// stays null.
							do kopiaMe++;
							while (KartyListView.Items[kopiaMe].SubItems[0].Text != temp);
							index2klient[kopiaMe] = new ArrayList();
						}
						// Each client row index goes into its card's slot, so index2klient[k]
						// lists the rows of list item k.
						index2klient[kopiaMe].Add(i);
					}
					//dla każdej karty
					for (int i = 0; i < index2klient.Length; i++)
					{
						//Ile jest każdego rodzaju podmiotu
						int dysp = 0, benef = 0, dyspW = 0;
						//Stan walidacji
						string valid = "";
						// A card with no client rows gets an empty list, so ObliczLiczbeKart and
						// the loop below can iterate it without a null check.
						if (index2klient[i] == null)
							index2klient[i] = new ArrayList();

						foreach(int j in index2klient[i])
						{
							//odnotuj ile jest każdego rodzaju podmiotu
							switch(tabelaKlientow.Rows[j]["rodzaj_podmiotu"].ToString())
							{
								case "0":
									dysp++;
									break;
								case "1":
									benef++;
									break;
								case "2":
									dyspW++;
									break;
							}
							// The validation state is sticky. The first row sets it, a "!" is
							// never cleared, and a "?" can only be raised to "!" or kept.
							switch (valid)
							{
								case "!":
									continue;//następne kolejki
								case "?":
									//Stan walidacji to !
									if(tabelaKlientow.Rows[j]["walidacja"].ToString() == "!")
									{
										valid = "!";//stan karty
									}
									//Stan walidacji to ?
									if(tabelaKlientow.Rows[j]["walidacja"].ToString() == "?" || tabelaKlientow.Rows[j]["walidacja"].ToString() == "")
									{
										valid = "?";//stan karty
									}
									continue;//następne kolejki
								case "":
									valid = tabelaKlientow.Rows[j]["walidacja"].ToString();//stan karty
									continue;//następne kolejki
							}
						}
						
						// Only locked cards have a number in column 1. Unlocked cards hold a
						// single space there.
						if(KartyListView.Items[i].SubItems[1].Text != " ")
						{
							//przedział numerów kart w przypadku, gdy jest ich więcej niż jedna
							long sum = (long)Math.Max(Math.Max(dysp, benef), Math.Max(dyspW, Math.Ceiling(Convert.ToDouble(KartyListView.Items[i].SubItems[13].Text.Length) / 333)));
							// For example, card number 17 with three beneficiaries gives sum 3, so
							// zmie is 17 + 3 - 1 = 19 and column 1 reads "17-19". A one-sheet card
							// keeps its single number.
							if (sum > 1)
							{
								string aktu = KartyListView.Items[i].SubItems[1].Text;
								long zmie = Convert.ToInt64(aktu) + sum - 1;
								KartyListView.Items[i].SubItems[1].Text = aktu + "-" + zmie.ToString();//wyświetlenie
							}
						}
						// Only the "!" state is marked, and "?" leaves column 5 empty.
						// UseItemStyleForSubItems is switched off first, so the bold red-on-yellow
						// style of column 5 is shown.
						if (valid == "!")
						{
							KartyListView.Items[i].UseItemStyleForSubItems = false;
							KartyListView.Items[i].SubItems[5].Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
							KartyListView.Items[i].SubItems[5].ForeColor = System.Drawing.Color.Red;
							KartyListView.Items[i].SubItems[5].BackColor = System.Drawing.Color.Yellow;
							KartyListView.Items[i].SubItems[5].Text = "!";
						}
					}
					// The selection saved by KartyZgromadzZaznaczone is reapplied first. The
					// single selection captured at entry then replaces it when that index still
					// exists.
					KartyPrzywrocZaznaczenie();
					if (item >= 0 && item < KartyListView.Items.Count)
					{
						KartyListView.SelectedIndices.Clear();
						KartyListView.SelectedIndices.Add(item);
						// top was captured together with item, so it is valid whenever item >= 0.
						KartyListView.TopItem = KartyListView.Items[top];
					}
				}
			}
			catch(Exception e)
			{
				// Any failure in either query or in building the rows shows the full exception
				// text.
				System.Windows.Forms.MessageBox.Show(e.ToString());
			}
			finally
			{
				Cursor = System.Windows.Forms.Cursors.Default;
			}
			// This runs after the finally block, so the counter label is refreshed even when
			// loading failed.
			OdzierzLicznikiZaznKart();
		}
		/// <summary>
		/// Dodaje do listy notariuszy danych dotyczących danej kancelarii notarialnej pobranych z bazy danych
		/// </summary>
		public void InicjalizujUslugodawcow()
		{
			// Create loads the provider list, and uslugodawcyWgId is rebuilt from scratch on every
			// call.
			uslugodawcy = Classes.BasicData.ListaUslugodawcow.Create();
			uslugodawcyWgId = new Classes.BasicData.ListaUslugodawcow();
			// The combo is emptied and refilled in uslugodawcy order, which keeps the combo index
			// and the list index aligned.
			WyborNotariuszaComboBox.Items.Clear();
			try
			{
				if (uslugodawcy.Count > 0)
				{
					foreach (Classes.DataBase.Uslugodawca notar in uslugodawcy)
					{
						WyborNotariuszaComboBox.Items.Add(notar.NazwaId);
						int i = 0;
						// Placeholder entries fill the gaps between ids so that
						// uslugodawcyWgId[id] lands on the right provider. For example, ids 1 and
						// 4 give empties at 0, 2 and 3. This assumes the providers arrive in
						// ascending id order.
						if (uslugodawcyWgId.Count > 0)
							i = (int)uslugodawcyWgId[uslugodawcyWgId.Count - 1].IdUslugodawcy + 1;
						while (i < notar.IdUslugodawcy)
						{
							uslugodawcyWgId.Insert(i, new Classes.DataBase.Uslugodawca());
							i++;
						}
						// The provider itself goes at its own id. For example, after id 1 and
						// placeholders at 2 and 3, id 4 is inserted at index 4.
						uslugodawcyWgId.Insert((int)notar.IdUslugodawcy, notar);
					}
					WyborNotariuszaComboBox.SelectedIndex = 0;
					// The first provider is selected by default, and id_aktualnego_uslugodawcy
					// must match the combo selection, because queries use the id while other code
					// uses the index.
					id_aktualnego_uslugodawcy = uslugodawcy[0].IdUslugodawcy;
					WyborNotariuszaComboBox.Enabled = true;
				}
				else
				{
					// With no providers the combo is disabled and id_aktualnego_uslugodawcy keeps
					// its earlier value, which is 0 on the first load.
					WyborNotariuszaComboBox.Enabled = false;
					System.Windows.Forms.MessageBox.Show("Nie zostały podane dane kancelarii notarialnej. Nie będzie można przypisać danych notariusza do danej czynności notarialnej", "Brak danych kancelarii notarialnej", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				}
			}
			catch (Exception e)
			{
				WyborNotariuszaComboBox.Enabled = false;
				System.Windows.Forms.MessageBox.Show("Wystąpił błąd:\n\n" + e.Message + "\n\nNie będzie można przypisać danych notariusza do danej czynności notarialnej.", "Błąd odczytu danych kancelarii notarialnej", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Oblicza liczbę kart potrzebnych do wydrukowania danej karty transakcji
		/// </summary>
		/// <param name="indeks">indeks karty na liście kart transakcji</param>
		/// <returns></returns>
		private int ObliczLiczbeKart(int indeks)
		{
			int dysp = 0, benef = 0, dyspW = 0;
			// index2klient[indeks] is filled by InicjalizujKartyTransakcji, so indeks must refer
			// to the list as it was last loaded.
			foreach (int i in index2klient[indeks])
			{
				//odnotuj ile jest każdego rodzaju podmiotu
				switch (tabelaKlientow.Rows[i]["rodzaj_podmiotu"].ToString())
				{
					case "0":
						dysp++;
						break;
					case "1":
						benef++;
						break;
					case "2":
						dyspW++;
						break;
				}
			}
			// The sheet count is the largest of the three role counts and the number of
			// 333-character remark blocks. 333 is what one sheet holds: eleven 28-cell rows plus a
			// last row of 25 cells. For example, 1 dysponent, 2 beneficiaries and 700 characters
			// of remarks give max(1, 2, ceil(700/333) = 3) = 3. With no clients and no remarks the
			// result is 0.
			return (int)Math.Ceiling(Convert.ToDouble(Math.Max(Math.Max(dysp, benef), Math.Max(dyspW, Math.Ceiling(Convert.ToDouble(KartyListView.Items[indeks].SubItems[13].Text.Length) / 333)))));
		}

		/// <summary>
		/// Updates the label with three counts: total ; selected ; total minus corrections (status
		/// K), as the tooltip describes.
		/// </summary>
		private void OdzierzLicznikiZaznKart()
        {
			int ilosc = 0;
			int ilosc_K = 0;
			ilosc = KartyListView.Items.Count;
			foreach (System.Windows.Forms.ListViewItem item1 in KartyListView.Items)
            {
				// Column 4 ends in K for cards whose status is not 1. Its first character is B or
				// a space, so these two values cover both lock states.
				if (item1.SubItems[4].Text == "K" || item1.SubItems[4].Text == "BK")
					ilosc_K++;
					
			}
			// For example, 10 listed cards with 2 corrections and 3 selected rows give "10 ; 3 ;
			// 8".
			liczKartlabel.Text = ilosc.ToString() + " ; " + KartyListView.SelectedItems.Count.ToString() + " ; " + (ilosc-ilosc_K).ToString();
		}

		#endregion

		/// <summary>
		/// Initialize has to come before inicjujWersje so that the Nowa button stays disabled. The
		/// cells and dialogs are set up before any printing.
		/// </summary>
		private void GIIFPanel_Load(object sender, System.EventArgs e)
		{
			Initialize();
			InitializeCells();
			InitializeDialogs();
			// The per-sheet client indices start at -1 (no client) and druga starts false. This is
			// the state DrukowanieKart expects at the start of each card.
			numerBeneficjenta = -1;
			numerPodmiotu = -1;
			numerPodmiotWImieniu = -1;
			druga = false;
			inicjujWersje();
		}

		private void WyborNotariuszaComboBox_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// The combo index picks the provider from uslugodawcy, and the list is reloaded for
			// that provider at once.
			id_aktualnego_uslugodawcy = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].IdUslugodawcy;
			InicjalizujKartyTransakcji();
		}
		/// <summary>
		/// Włącz lub wyłącz przyciski w oparciu o zaznaczoną pozycję na liście
		/// </summary>
		private void KartyListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (KartyListView.SelectedItems.Count > 0)
			{
				// With exactly one row, printing and saving are allowed, and the lock flag decides
				// the rest. A locked card can only be corrected, and an unlocked one can be
				// edited, deleted or locked.
				if(KartyListView.SelectedItems.Count == 1)
				{
					KartyDrukujButton.Enabled = true;
					KartyZapiszButton.Enabled = true;
					if(KartyListView.SelectedItems[0].SubItems[4].Text[0] == 'B')
					{
						KartyUsunButton.Enabled = false;
						KartyEdycjaButton.Enabled = false;
						KartyKorektaButton.Enabled = true;
						KartyZablokujButton.Enabled = false;
					}
					else
					{
						KartyUsunButton.Enabled = true;
						KartyEdycjaButton.Enabled = true;
						KartyKorektaButton.Enabled = false;
						KartyZablokujButton.Enabled = true;
					}
				}	
				else
				{
					// With several rows only locking can apply. Drukuj and Zapisz are left as they
					// were in this branch.
					KartyUsunButton.Enabled = false;
					KartyEdycjaButton.Enabled = false;
					KartyKorektaButton.Enabled = false;
					//zablokować można tylko, gdy żadna z zaznaczonych kart nie jest zablokowana
					bool b = true;
					foreach (System.Windows.Forms.ListViewItem item1 in KartyListView.SelectedItems)
					{
						// Once b is false it stays false, so a single locked row anywhere in the
						// selection disables locking.
						if (!b || item1.SubItems[4].Text[0] == 'B')
							b = false;
					}
					if (b)
						KartyZablokujButton.Enabled = true;
					else
						KartyZablokujButton.Enabled = false;
				}
			}
			else
			{
				KartyEdycjaButton.Enabled = false;
				KartyKorektaButton.Enabled = false;
				KartyUsunButton.Enabled = false;
				KartyZablokujButton.Enabled = false;
				KartyDrukujButton.Enabled = false;
				KartyZapiszButton.Enabled = false;
			}
			// The counter label is refreshed on every selection change, so its middle number
			// follows the selection.
			OdzierzLicznikiZaznKart();
		}

		private void ZaznaczMenuItem_Click(object sender, System.EventArgs e)
		{
			// Selecting each item raises SelectedIndexChanged for that item, which updates the
			// buttons and the counter each time.
			foreach(System.Windows.Forms.ListViewItem item in KartyListView.Items)
				item.Selected = true;
		}

		private void OdznaczMenuItem_Click(object sender, System.EventArgs e)
		{
			foreach(System.Windows.Forms.ListViewItem item in KartyListView.Items)
				item.Selected = false;
		}

		private void KartyListView_DoubleClick(object sender, System.EventArgs e)
		{
			// Assumes one row is selected. With no selection SelectedItems[0] throws, so callers
			// check the selection first.
			if(KartyListView.SelectedItems[0].SubItems[4].Text[0] == 'B')
				KartyKorektaButton_Click(null, null);
			else
				KartyEdycjaButton_Click(null, null);
		}

		private void KartyListView_Leave(object sender, System.EventArgs e)
		{
			// The selection is remembered when focus leaves the list, so the next reload can
			// restore it.
			KartyZgromadzZaznaczone();
		}

		private void KartyListView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			System.Windows.Forms.Keys key = e.KeyCode;
			switch (key)
			{
				// Insert starts a new card only while Nowa is enabled, and inicjujWersje turns
				// Nowa off after load.
				case System.Windows.Forms.Keys.Insert:
					if(KartyNowaButton.Enabled)
						KartyNowaButton_Click(null, null); 
					break;
				// Return acts like a double click, but only with exactly one row selected, so the
				// double-click handler's SelectedItems[0] always has a row here.
				case System.Windows.Forms.Keys.Return:
					if(KartyKorektaButton.Enabled || KartyEdycjaButton.Enabled)
						if(KartyListView.SelectedIndices.Count == 1)
							KartyListView_DoubleClick(null, null); 
					break;						
				// Delete follows the same rule as the Usuń button: it needs the button enabled and
				// exactly one selected row.
				case System.Windows.Forms.Keys.Delete:
					if(KartyUsunButton.Enabled)
						if(KartyListView.SelectedIndices.Count == 1)
							KartyUsunButton_Click(null, null);
					break;
			}
		}

		private void KartyNowaButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				//Uwaga BD wczytywane dane mogą nie być komunikatywne z częścią danych wpisaną w oknie IO
				FENLETEC.Repertorium.GIIF.KartaTransakcjiForm ktf = new FENLETEC.Repertorium.GIIF.KartaTransakcjiForm('N');
				// This local karta hides the field of the same name. The form gets a fresh card
				// rather than one loaded from the database.
				FENLETEC.Classes.BasicData.KartaTransakcji karta = new FENLETEC.Classes.BasicData.KartaTransakcji();
				// The new card takes the service provider's defaults from the combo's index, which
				// matches id_aktualnego_uslugodawcy set on selection.
				karta.Czynnosc.Uslugodawca = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex];
				karta.Dane.NumerJednostkiOrganizacyjnej = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].NumerJednostki;
				karta.Dane.MiejsceTransakcji = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].MiejscowoscKarty;
				karta.Dane.JednostkaTransakcji = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].JednostkaKarty;
				ktf.Karta = karta;
				// The list is reloaded only when the form returns OK.
				if (ktf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					InicjalizujKartyTransakcji();
			}
			catch(Exception exc)
			{
				System.Windows.Forms.MessageBox.Show(exc.ToString());
			}
		}

		private void KartyEdycjaButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 'E' opens the form for editing. The card is reloaded from the database by the id
				// in column 0 of the first selected row.
				FENLETEC.Repertorium.GIIF.KartaTransakcjiForm ktf = new FENLETEC.Repertorium.GIIF.KartaTransakcjiForm('E');
				ktf.Karta = Classes.BasicData.KartaTransakcji.Create(Convert.ToInt64(KartyListView.SelectedItems[0].SubItems[0].Text));
				ktf.ShowDialog();
				// The list is reloaded even when the dialog is cancelled, and the button states
				// are recalculated for the refreshed selection.
				InicjalizujKartyTransakcji();
				KartyListView_SelectedIndexChanged(null, null);
			}
			catch(Exception exc)
			{
				System.Windows.Forms.MessageBox.Show(exc.ToString());
			}
		}

		private void KartyKorektaButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 'K' opens the form for a correction. It is reached for locked cards, because
				// only they enable Korekta and double-clicking a locked row routes here.
				FENLETEC.Repertorium.GIIF.KartaTransakcjiForm ktf = new FENLETEC.Repertorium.GIIF.KartaTransakcjiForm('K');
				Classes.BasicData.KartaTransakcji kart = new Classes.BasicData.KartaTransakcji();
				kart = Classes.BasicData.KartaTransakcji.Create(Convert.ToInt64(KartyListView.SelectedItems[0].SubItems[0].Text));
				// A correction starts with an empty transmisja, so the new card does not count as
				// generated into the original's file.
				kart.Dane.Transmisja = "";
				ktf.Karta = kart;
				if (ktf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					InicjalizujKartyTransakcji();
				else
					InicjalizujKartyTransakcji();
			}
			catch(Exception exc)
			{
				System.Windows.Forms.MessageBox.Show(exc.ToString());
			}
		}

		private void KartyUsunButton_Click(object sender, System.EventArgs e)
		{
			// The card is loaded before the try, so its registration date can be used for the
			// counter lookup on the next line.
			Classes.BasicData.KartaTransakcji karta = Classes.BasicData.KartaTransakcji.Create(Convert.ToInt64(KartyListView.SelectedItems[0].SubItems[0].Text));
			// This is the latest registration number for the card's day. The card may be deleted
			// if it is that last one, or if it is a correction (status 0).
			long num = Classes.DataBase.DaneKartyNotariusza.PobierzNumerRejestracji(karta.Dane.DataRejestracjiTransakcji, id_aktualnego_uslugodawcy) - 1;//- 1 po to by dane pobrane były z ostatniego nrRej z przed 1s
			try
			{
				// A locked card can never be deleted. The exception is shown by the catch below
				// and nothing is changed.
				if(karta.Dane.Zablokowana)
					throw new Exception("Nie można usunąć zablokowanej karty");
				// long.Parse ignores leading zeros, so a stored "0007" equals 7. For example, when
				// num is 7, only the card registered as 7 that day may be deleted, while a
				// correction (status 0) may be deleted whatever its number.
				if (karta.Dane.Status == 0 || ((num == long.Parse(karta.Dane.NumerRejestracjiTransakcji))))
				{
					if (karta.Dane.Status == 0)
					{
						if (System.Windows.Forms.MessageBox.Show(karta.Dane.IdKarty + ": Karta korygująca o dacie rejestracji: " + karta.Dane.DataRejestracjiTransakcji
								+ "\n   i numerze rejestracji transakcji: " + karta.Dane.NumerRejestracjiTransakcji + " zostanie usunięta.\n"
								+ "Czy chcesz usunąć wybraną kartę?", "Usuwanie karty transakcji",
							System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
							DB.BD.SExNonQuery(karta.Delete(), 15);
					}
					else
					{
						if (System.Windows.Forms.MessageBox.Show(karta.Dane.IdKarty + ": Karta o dacie rejestracji: " + karta.Dane.DataRejestracjiTransakcji
								+ "\n   i numerze rejestracji transakcji: " + karta.Dane.NumerRejestracjiTransakcji + " zostanie usunięta.\n"
								+ "Czy chcesz usunąć wybraną kartę?", "Usuwanie karty transakcji", 
								System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
						{
							Classes.DataBase.DaneKartyNotariusza dkn = new Classes.DataBase.DaneKartyNotariusza();
							// The counters are loaded for the card's registration date, not for
							// today.
							dkn.Load(karta.Dane.DataRejestracjiTransakcji, id_aktualnego_uslugodawcy);
							// The card is deleted before the day's registration counter is
							// decremented, so the freed number can be given to the next card
							// registered that day.
							DB.BD.SExNonQuery(karta.Delete(), 15);
							dkn.DecrementNumerRejestracji();
							dkn.Save();
							// The linked notarial act is removed only when it was created just for
							// this card, with status GIIF.
							if(karta.Czynnosc.Dane.Status == Classes.BasicData.StatusCzynnosci.Typ.GIIF)
								DB.BD.SExNonQuery("DELETE FROM czynnosc WHERE numer_repertorium='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(karta.Czynnosc.Dane.NumerRepertorium.CalyNumer) 
									+ "' AND status='GIIF'");
						}
					} 
				}
				else
				{
					// The message names the registration number that may be deleted for that day.
					System.Windows.Forms.MessageBox.Show("Dozwolone jest usuwanie tylko ostatnio zarejestrowanej karty w danym dniu.\n"
							+ "W dniu " + karta.Dane.DataRejestracjiTransakcji + " jest to karta o numerze rejestracji równym " + num.ToString());
				}
				// The list is refreshed in every branch, including a cancelled confirmation.
				InicjalizujKartyTransakcji();
			}
			catch(Exception _e)
			{
				System.Windows.Forms.MessageBox.Show(_e.ToString());
			}
		}

		private void KartyZablokujButton_Click(object sender, System.EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("Wybrane karty transakcji zostaną zablokowane.\n"
					+ "Po zablokowaniu nie można edytować ani usunąć karty transakcji.\n"
					+ "Czy chcesz zablokować wybrane karty?", "Blokowanie kart transakcji",
					System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
			{
				// Locking runs before the reload, so the list shows the new numbers and B flags.
				ZablokujKarty();
				InicjalizujKartyTransakcji();
			}
		}

		private void KartyDrukujButton_Click(object sender, System.EventArgs e)
		{
			// probny is reset after a trial print, because print_PrintPage reads it and later
			// prints must be numbered.
			probny = false;
			if (System.Windows.Forms.MessageBox.Show("Czy jest to wydruk próbny?(Wydruk próbny nie zablokuje wybranych kart transakcji."
				+ " Na wydruku nie będą też uwzględniane numery kart transakcji)", "Drukowanie kart transakcji",
					System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				probny = true;
				DrukowanieKart();
				probny = false;
			}
			else
			{
				bool b = false;
				// Printing for real needs locked cards, because only locking assigns the card
				// numbers that are printed. Locking is offered only when some selected card is not
				// yet locked.
				foreach(int i in KartyListView.SelectedIndices)
					if(KartyListView.Items[i].SubItems[4].Text[0] != 'B')
					{
						b = true;
						break;
					}
				if(b)
				{
					if (System.Windows.Forms.MessageBox.Show("Wybrane karty transakcji, przed wydrukiem, zostaną zablokowane. "
							+ "Czy chcesz wydrukować karty transakcji?", "Drukowanie kart transakcji", 
							System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
					{
						// Locking writes the card numbers to the database first. DrukowanieKart
						// then reloads each card and reads its number from there.
						ZablokujKarty();
						DrukowanieKart();
					}
				}
				else
					DrukowanieKart();
			}
			// The list is reloaded after every print path, so the printed marks and any new
			// numbers show.
			InicjalizujKartyTransakcji();
		}

		private void KartyZapiszButton_Click(object sender, System.EventArgs e)
		{
			// dkn is loaded for today only after the user confirms the summary.
			Classes.DataBase.DaneKartyNotariusza dkn = new Classes.DataBase.DaneKartyNotariusza();
			// b becomes true when some selected card is still unlocked. If the user refuses to
			// lock it, nothing is exported.
			bool b = false;
			foreach(int i in KartyListView.SelectedIndices)
				if(KartyListView.Items[i].SubItems[4].Text[0] != 'B')
				{
					b = true;
					break;
				}
			if(b)
			{
				if (System.Windows.Forms.MessageBox.Show("Wybrane karty transakcji, po zapisie do pliku XML zostaną zablokowane. "
						+ "Czy chcesz zapisać karty transakcji?", "Zapis kart transakcji"
						, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
				{
					ZablokujKarty();
					// After locking, b is cleared so the export below runs.
					b = false;
				}
			}
			if(!b)
			{
				// The lists below receive the selected cards by the rules in the loop. Each
				// non-empty list passed to UstalNazwe and ZapiszListeKart becomes one file.
				FENLETEC.Classes.BasicData.ListaKartTransakcji kartkiAP = new Classes.BasicData.ListaKartTransakcji();//korekta
				FENLETEC.Classes.BasicData.ListaKartTransakcji kartkiP = new Classes.BasicData.ListaKartTransakcji();//podejrzane
				FENLETEC.Classes.BasicData.ListaKartTransakcji kartkiPowiazaneDysp = new Classes.BasicData.ListaKartTransakcji();
				FENLETEC.Classes.BasicData.ListaKartTransakcji kartkiPowiazaneBnfK = new Classes.BasicData.ListaKartTransakcji();
				FENLETEC.Classes.BasicData.ListaKartTransakcji kartkiWplatySA = new Classes.BasicData.ListaKartTransakcji();
				FENLETEC.Classes.BasicData.ListaKartTransakcji kartkiWyplatySA = new Classes.BasicData.ListaKartTransakcji();
				FENLETEC.Classes.BasicData.ListaKartTransakcji kartkiDewizowe = new Classes.BasicData.ListaKartTransakcji();
				FENLETEC.Classes.BasicData.ListaKartTransakcji kartkiBezgotowkoweAP = new Classes.BasicData.ListaKartTransakcji();

				// Each card goes into exactly one file, checked in this order: correction,
				// suspicious, linked, then the category digit (second character of the code): 1
				// cash withdrawal, 2 cash deposit, 6 currency, and everything else cashless.
				foreach(int i in KartyListView.SelectedIndices)
				{
					// Each card is reloaded from the database by id, so the export uses stored
					// data, including numbers given by locking a moment earlier.
					FENLETEC.Classes.BasicData.KartaTransakcji kart = Classes.BasicData.KartaTransakcji.Create(Convert.ToInt64(KartyListView.Items[i].SubItems[0].Text));
					if (kart.Dane.Status == 0)
						kartkiAP.Add(kart);
					else if (kart.Dane.KodTransakcjiPodejrzanej == "0000" || kart.Dane.KodTransakcjiPodejrzanej == "9000")
						kartkiP.Add(kart);
					else if (kart.Dane.KodPowiazaniaTransakcji == 1)
						kartkiPowiazaneDysp.Add(kart);
					else if (kart.Dane.KodRodzajuTransakcji[1]=='1')
						kartkiWyplatySA.Add(kart);
					else if (kart.Dane.KodRodzajuTransakcji[1]=='2')
						kartkiWplatySA.Add(kart);
					else if (kart.Dane.KodRodzajuTransakcji[1]=='6')
						kartkiDewizowe.Add(kart);
					else kartkiBezgotowkoweAP.Add(kart);
				}
				// ilePlikow counts the non-empty groups. For example, cards split into the K and G
				// groups give 2.
				int ilePlikow = 0;
				if (kartkiAP.Count != 0)
					ilePlikow++;
				if (kartkiP.Count != 0)
					ilePlikow++;
				if (kartkiPowiazaneDysp.Count != 0)
					ilePlikow++;
				if (kartkiWplatySA.Count != 0)
					ilePlikow++;
				if (kartkiWyplatySA.Count != 0)
					ilePlikow++;
				if (kartkiDewizowe.Count != 0)
					ilePlikow++;
				if (kartkiBezgotowkoweAP.Count != 0)
					ilePlikow++;
				// This is how many files have already been generated today for this provider. Each
				// new file name continues from it.
				int ileGenerowano = Classes.DataBase.DaneKartyNotariusza.PobierzNumerPliku(System.DateTime.Now, id_aktualnego_uslugodawcy);
				// For example, with 2 non-empty groups and 3 files already generated today,
				// sumaWGenNumP is 2 and the new names use the numbers 3 and 4.
				int sumaWGenNumP = ilePlikow, sumaWGenNum = (ilePlikow + ileGenerowano);
				// The slots match the order of the UstalNazwe calls: K, P, Z, G, W, D, B. A slot
				// left null means no file is written.
				string[] nazwyPlikow = new string[7];
				String komunikat = "Zapisuję następujące karty transakcji:\n";
				// The summary names the provider by looking it up in uslugodawcyWgId with the
				// current id.
				komunikat += "Notariusz: " + uslugodawcyWgId[Convert.ToInt32(id_aktualnego_uslugodawcy)].Imie + " " + uslugodawcyWgId[Convert.ToInt32(id_aktualnego_uslugodawcy)].Nazwisko + "\n";
				komunikat += "Numer NIP notariusza: " + uslugodawcyWgId[Convert.ToInt32(id_aktualnego_uslugodawcy)].NIP + "\n";
				komunikat += "Numer jednostki organizacyjnej: " + uslugodawcyWgId[Convert.ToInt32(id_aktualnego_uslugodawcy)].NumerJednostki + "\n";
				// oznInstytucji ends every file name, right after the two-digit number.
				string oznInstytucji = uslugodawcyWgId[Convert.ToInt32(id_aktualnego_uslugodawcy)].OznaczenieIO;
				UstalNazwe(kartkiAP, ref komunikat, "K", ref nazwyPlikow[0], ref sumaWGenNum, ref ileGenerowano, oznInstytucji);
				UstalNazwe(kartkiP, ref komunikat, "P", ref nazwyPlikow[1], ref sumaWGenNum, ref ileGenerowano, oznInstytucji);
				UstalNazwe(kartkiPowiazaneDysp, ref komunikat, "Z", ref nazwyPlikow[2], ref sumaWGenNum, ref ileGenerowano, oznInstytucji);
				UstalNazwe(kartkiWplatySA, ref komunikat, "G", ref nazwyPlikow[3], ref sumaWGenNum, ref ileGenerowano, oznInstytucji);
				UstalNazwe(kartkiWyplatySA, ref komunikat, "W", ref nazwyPlikow[4], ref sumaWGenNum, ref ileGenerowano, oznInstytucji);
				UstalNazwe(kartkiDewizowe, ref komunikat, "D", ref nazwyPlikow[5], ref sumaWGenNum, ref ileGenerowano, oznInstytucji);
				UstalNazwe(kartkiBezgotowkoweAP, ref komunikat, "B", ref nazwyPlikow[6], ref sumaWGenNum, ref ileGenerowano, oznInstytucji);
				// If the summary is cancelled, nothing is written and no counter changes, but the
				// list is still reloaded below.
				if (System.Windows.Forms.MessageBox.Show(komunikat, "Informacja o zapisywanych danych",
						System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
				{
					dkn.Load(System.DateTime.Now, id_aktualnego_uslugodawcy);
					// The day's file counter is advanced by the number of non-empty groups before
					// any file is written.
					dkn.UpdateNumerPliku(sumaWGenNumP);
					dkn.Save();

					// q collects the transmisja update that ZapiszListeKart adds for every written
					// card.
					FENLETEC.DataBase.Queries q = new FENLETEC.DataBase.Queries();
					ZapiszListeKart(kartkiAP, nazwyPlikow[0], q);
					ZapiszListeKart(kartkiP, nazwyPlikow[1], q);
					ZapiszListeKart(kartkiPowiazaneDysp, nazwyPlikow[2], q);
					ZapiszListeKart(kartkiWplatySA, nazwyPlikow[3], q);
					ZapiszListeKart(kartkiWyplatySA, nazwyPlikow[4], q);
					ZapiszListeKart(kartkiDewizowe, nazwyPlikow[5], q);
					ZapiszListeKart(kartkiBezgotowkoweAP, nazwyPlikow[6], q);
					// The transmisja updates for every card are sent in one batch, only after all
					// the files have been written.
					DB.BD.SExNonQuery(q, 15);

					ArrayList al = new ArrayList();
					// The paths shown in the info window are built like those in ZapiszListeKart:
					// the save folder, then today's date folder, then the file name.
					string dir = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].SciezkaZapisu;
					dir = dir.Replace("/", "\\");
					// This compares a char with a string, so Equals is never true and a backslash
					// is always appended.
					if (!dir[dir.Length - 1].Equals("\\"))
						dir += "\\";
					// Only slots filled by UstalNazwe, that is non-empty groups, appear in the
					// list.
					for (int i = 0; i < nazwyPlikow.Length; i++)
					{
						if (nazwyPlikow[i] != null)
							al.Add(dir + System.DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwyPlikow[i]);
					}
					// Only one file-info window is kept open. The previous one is closed before it
					// is replaced.
					if (info != null)
						info.Close();
					info = new FENLETEC.Repertorium.GIIF.InfoOPlikach(al);
					info.Show();
					if(System.Windows.Forms.MessageBox.Show("Czy uruchomić program szyfrujący i podpisujący elektronicznie pliki?", "",
						System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
					{
						try
						{
							// This starts the provider's configured application. Process.Start
							// raises Win32Exception when the file cannot be run, and that case
							// shows an install hint.
							System.Diagnostics.Process.Start(uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].SciezkaAplikacji);

						}
						catch(System.ComponentModel.Win32Exception)
						{
							System.Windows.Forms.MessageBox.Show("Brak programu. Aby szyfrować pliki musisz zainstalować oprogramowanie szyfrujące.", "Brak programu");
						}
					}
				}
				InicjalizujKartyTransakcji();
			}
		}
		private void GIIFButton_Click(object sender, System.EventArgs e)
        {
			Conection.OpenLink("https://www.giif.mofnet.gov.pl/giif/");
		}

		private void UwzglednijCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// The checkbox only enables the date pickers. The date condition is applied at the
			// next reload, such as Zastosuj.
			if(UwzglednijCheckBox.Checked)
			{
				KartyOdDateTimePicker.Enabled = true;
				KartyDoDateTimePicker.Enabled = true;
			}
			else
			{
				KartyOdDateTimePicker.Enabled = false;
				KartyDoDateTimePicker.Enabled = false;
			}		
		}
		private void KartyZastosujButton_Click(object sender, System.EventArgs e)
		{
			// Filter changes reach the list only through a reload like this one. Changing a combo
			// does not query by itself.
			InicjalizujKartyTransakcji();
		}

		private void KartyFiltrComboBoxes_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Index 8 is "ręcznie". Any change made by hand to a single filter switches the preset
			// to manual.
			AutoFiltrComboBox.SelectedIndex = 8;
		}

		private void AutoFiltrComboBox_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Each preset sets every filter combo. The indices follow the item order defined in
			// InitializeComponent.
			switch(AutoFiltrComboBox.SelectedIndex)
			{
				// A preset only sets the combos, and the list changes at the next reload. Preset
				// 0, "Korygujące", shows corrections (status 0) and leaves the other filters open.
				case 0:
					KartyStatusComboBox.SelectedIndex = 0;
					KartyPodejrzaneComboBox.SelectedIndex = 2;
					KartyPowiazaneComboBox.SelectedIndex = 2;
					KartyZablokowaneComboBox.SelectedIndex = 0;
					KartyKategorieComboBox.SelectedIndex = 8;
					KartyTytulyComboBox.SelectedIndex = 0;
					break;
				// Presets 1 to 6 pick new cards (status 1) and follow the export routing order:
				// suspicious first, then linked, then single cards by category.
				case 1:
					KartyStatusComboBox.SelectedIndex = 1;
					KartyPodejrzaneComboBox.SelectedIndex = 0;
					KartyPowiazaneComboBox.SelectedIndex = 2;
					KartyZablokowaneComboBox.SelectedIndex = 0;
					KartyKategorieComboBox.SelectedIndex = 8;
					KartyTytulyComboBox.SelectedIndex = 0;
					break;
				case 2:
					KartyStatusComboBox.SelectedIndex = 1;
					KartyPodejrzaneComboBox.SelectedIndex = 1;
					KartyPowiazaneComboBox.SelectedIndex = 0;
					KartyZablokowaneComboBox.SelectedIndex = 0;
					KartyKategorieComboBox.SelectedIndex = 8;
					KartyTytulyComboBox.SelectedIndex = 0;
					break;
				// Preset 3, "wpłata Gotówkowa", picks category index 1 (02 cash deposit). Preset 4
				// picks index 0 (01 withdrawal).
				case 3:
					KartyStatusComboBox.SelectedIndex = 1;
					KartyPodejrzaneComboBox.SelectedIndex = 1;
					KartyPowiazaneComboBox.SelectedIndex = 1;
					KartyZablokowaneComboBox.SelectedIndex = 0;
					KartyKategorieComboBox.SelectedIndex = 1;
					KartyTytulyComboBox.SelectedIndex = 0;
					break;
				case 4:
					KartyStatusComboBox.SelectedIndex = 1;
					KartyPodejrzaneComboBox.SelectedIndex = 1;
					KartyPowiazaneComboBox.SelectedIndex = 1;
					KartyZablokowaneComboBox.SelectedIndex = 0;
					KartyKategorieComboBox.SelectedIndex = 0;
					KartyTytulyComboBox.SelectedIndex = 0;
					break;
				case 5:
					KartyStatusComboBox.SelectedIndex = 1;
					KartyPodejrzaneComboBox.SelectedIndex = 1;
					KartyPowiazaneComboBox.SelectedIndex = 1;
					KartyZablokowaneComboBox.SelectedIndex = 0;
					KartyKategorieComboBox.SelectedIndex = 5;
					KartyTytulyComboBox.SelectedIndex = 0;
					break;
				case 6:
					KartyStatusComboBox.SelectedIndex = 1;
					KartyPodejrzaneComboBox.SelectedIndex = 1;
					KartyPowiazaneComboBox.SelectedIndex = 1;
					KartyZablokowaneComboBox.SelectedIndex = 0;
					KartyKategorieComboBox.SelectedIndex = 7;
					KartyTytulyComboBox.SelectedIndex = 0;
					break;
				// Every preset, "wszystkie" included, sets the generated filter to index 0, so
				// only cards not yet written to an XML file are shown.
				case 7:
					KartyStatusComboBox.SelectedIndex = 2;
					KartyPodejrzaneComboBox.SelectedIndex = 2;
					KartyPowiazaneComboBox.SelectedIndex = 2;
					KartyZablokowaneComboBox.SelectedIndex = 0;
					KartyKategorieComboBox.SelectedIndex = 8;
					KartyTytulyComboBox.SelectedIndex = 0;
					break;
			}
		}
		#region Drukowanie

		/// <summary>
		/// Draws length boxes from Left and fills them with one character each. Extra characters
		/// are cut off and missing ones leave the box empty. Left moves on by length × cellwidth,
		/// and that value is returned.
		/// </summary>
		private int DrawCells(System.Drawing.Graphics g, string text, int length)
		{
			// Left and Top are read from the fields, so callers place the cursor first. For
			// example, with Left at 100, drawing 9 cells leaves Left at 253.
			System.Drawing.Rectangle rect = new System.Drawing.Rectangle(Left, Top, cellwidth, cellheight);
			for (int i = 0; i < length; i++)
			{
				g.DrawRectangle(Classes.GraphicObjects.Pen, rect);
				if (i < text.Length)
					g.DrawString(text[i].ToString(), Classes.GraphicObjects.Font, Classes.GraphicObjects.Brush, rect, Classes.GraphicObjects.MiddleCenter);
				rect.Offset(cellwidth, 0);
				Left += cellwidth;
			}
			return Left;
		}

		/// <summary>
		/// Draws a label right-aligned in the space left before count cells that end at Right, so
		/// the cells that follow end flush with the right margin.
		/// </summary>
		private int DrawString(System.Drawing.Graphics g, int height, int count, string text)
		{
			// The label fills the space from the cursor to where the count cells must start. For
			// example, with Right at 800, Left at 100 and count 10, the label is 530 wide and Left
			// ends at 630, leaving 170 for the cells.
			g.DrawString(text, StringFont, Classes.GraphicObjects.Brush, new System.Drawing.Rectangle(Left, Top, Right - Left - count * cellwidth, height), Classes.GraphicObjects.MiddleRight);
			Left += Right - Left - count * cellwidth;
			return Left;
		}
		private int DrawString(System.Drawing.Graphics g, int count, string text)
		{
			// Uses one row's height. The four-argument form is called where a label must span more
			// than one row.
			return DrawString(g, cellheight, count, text);
		}

		private void DrawHeader(System.Drawing.Graphics g, int left, int top, int width, int height, string text)
		{
			// The header is a framed box with left-aligned bold text. The cursor is not moved, so
			// callers reset Left and add the header's height to Top.
			g.DrawRectangle(Classes.GraphicObjects.Pen, left, top, width, height);
			g.DrawString(text, HeaderFont, Classes.GraphicObjects.Brush, new System.Drawing.Rectangle(left, top, width, height), Classes.GraphicObjects.MiddleLeft);
		}

		private void DrawNumber(System.Drawing.Graphics g, int left, int top, int width, int height, string text)
		{
			// Draws right-aligned text with no frame. It is used for the footer with the card id
			// and the sheet number.
			g.DrawString(text, HeaderFont, Classes.GraphicObjects.Brush, new System.Drawing.Rectangle(left, top, width, height), Classes.GraphicObjects.MiddleRight);
		}

		/// <summary>
		/// Draws one sheet of the official card. Left and Top are the drawing cursor, and most
		/// helpers move Left themselves. On follow-up sheets (druga) the transaction fields are
		/// left blank and only the next client of each role and the next part of the remarks are
		/// filled in.
		/// </summary>
		private void print_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			System.Drawing.Graphics g = e.Graphics;
			System.Drawing.Pen pen = Classes.GraphicObjects.Pen;
			// These give the page area inside the margins, in the units of the page's Graphics.
			int left  = e.PageSettings.Margins.Left;
			int right = e.PageBounds.Right - e.PageSettings.Margins.Right;
			int top   = e.PageSettings.Margins.Top;
			int width = e.PageBounds.Width - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right;
			int height= e.PageBounds.Height - e.PageSettings.Margins.Top - e.PageSettings.Margins.Bottom;

			Left = left;
			Top = top;
			Right = right;
			Width = width;

			// This is the outer frame of the whole sheet, drawn slightly taller than the area
			// inside the margins.
			g.DrawRectangle(pen, left, top, width, height+3);
			
			DrawHeader(g, Left, Top, width, cellheight, "KARTA TRANSAKCJI");

			// Each field pairs a right-aligned label with its group of cells. The count given to
			// DrawString is the number of cells that follow, so the group ends at Right when it is
			// last on its row.
			Left = DrawString(g, 26, "numer\nkarty");
			int temp;
			String numer = "";
			// A trial print leaves the number empty. Otherwise each sheet uses the next number,
			// counting on from the card's first one.
			if(!probny)
			{
				// PadLeft with spaces right-aligns the number in 9 cells. For example, 17 fills
				// only the last two.
				numer = numerKartyDoWydruku.ToString().PadLeft(9);
				numerKartyDoWydruku++;
			}
			// The number is kept so it can be printed again in the footer after numer is reused
			// for other fields.
			String kopia_numer = numer;
			Left = DrawCells(g, numer, 9);

			Left = DrawString(g, 10, "numer NIP instytucji obowiązanej");
			// The institution's NIP is printed without dashes, into 10 cells.
			Left = DrawCells(g, karta.Dane.NIP.Replace("-", ""), 10);

			Left = left;
			Top += cellheight;
			//IDENTYFIKACJA
			DrawHeader(g, Left, Top, width, 13, "IDENTYFIKACJA");
			Left = left;
			Top += 13;

			Left = DrawString(g, 25, "01. Numer ewidencyjny transakcji");
			numer = karta.Dane.NumerEwidencyjnyTransakcji.PadLeft(25,'0');
			Left = DrawCells(g, numer, 25);

			Left = left;
			Top += cellheight + cellspacing;

			Left = DrawString(g, 12, "02. numer rejestracji transakcji");
			// The numbers are zero-padded to fill their boxes. For example, registration number 7
			// prints as 000000000007.
			numer = karta.Dane.NumerRejestracjiTransakcji.ToString().PadLeft(12, '0');
			Left = DrawCells(g, numer, 12);

			Left = left;
			Top += cellheight + cellspacing;

			Left = DrawString(g, 25, "03. data rejestracji transakcji");
			// Dates print as yyyyMMdd in 8 cells.
			Left = DrawCells(g, karta.Dane.DataRejestracjiTransakcji.ToString("yyyyMMdd"), 8);
			Left = DrawString(g, 12, "04. numer jednostki\norganizacyjnej IO");
			numer = karta.Dane.NumerJednostkiOrganizacyjnej.ToString().PadLeft(8, '0');
			Left = DrawCells(g, numer, 8);
			Left = DrawString(g, 1, "05. status");
			Left = DrawCells(g, karta.Dane.Status.ToString(), 1);

			Left = left;
			Top += cellheight;
			//TRANSAKCJA
			DrawHeader(g, Left, Top, width, 13, "TRANSAKCJA WYNIKAJĄCA Z DYSPOZYCJI");
			Left = left;
			Top += 13;

			Left = DrawString(g, 31, "06. kod rodzaju transakcji");
			if (druga)
				Left = DrawCells(g, "", 4);
			else
				Left = DrawCells(g, karta.Dane.KodRodzajuTransakcji, 4);

			Left = DrawString(g, 16, "07. kod powiązania transakcji Tak-1 Nie-0");
			if (druga)
				Left = DrawCells(g, "", 1);
			else
				Left = DrawCells(g, karta.Dane.KodPowiazaniaTransakcji.ToString(), 1);

			Left = DrawString(g, 10, "08. kod transakcji\npodejrzanej");
			if (druga)
				Left = DrawCells(g, "", 4);
			else
				Left = DrawCells(g, karta.Dane.KodTransakcjiPodejrzanej, 4);

			Left = DrawString(g, 1, "09. sposób wydania\ndyspozycji");
			if (druga)
				Left = DrawCells(g, "", 1);
			else
				Left = DrawCells(g, karta.Dane.SposobWydaniaDyspozycji.ToString(), 1);

			Left = left;
			Top += cellheight + cellspacing;

			// Neither return value is assigned here, because Left is reset to left on the next
			// line.
			DrawString(g, 31, "10. numer dokumentu transakcji");
			if (druga)
				DrawCells(g, "", 12);
			else
				DrawCells(g, karta.Dane.NumerDokumentuTransakcji.PadLeft(12,'0'), 12);

			Left = left;
			Top += cellheight + cellspacing;

			Left = DrawString(g, 33, "11. data realizacji\ntransakcji");
			if (druga)
				Left = DrawCells(g, "", 8);
			else
				Left = DrawCells(g, karta.Dane.DataRealizacjiTransakcji.ToString("yyyyMMdd"), 8);
			Left = DrawString(g, 21, "12. miejsce transakcji\n(miejscowość)");
			if (druga)
				DrawCells(g, "", 21);
			else
				DrawCells(g, karta.Dane.MiejsceTransakcji, 21);

			Left = left;
			Top += cellheight + cellspacing;

			Left = DrawString(g, 33, "13. kwota\ntransakcji");
			if (druga)
			{
				numer = "";
				Left = DrawCells(g, numer, 15);
			}
			else
			{
				// The "F" format gives two decimals, using the current culture's separator, and
				// spaces then right-align the amount in 15 cells. For example, 1234.5 fills the
				// last seven cells.
				numer = karta.Dane.KwotaTransakcji.ToString("F").PadLeft(15);
				Left = DrawCells(g, numer, 15);
			}
			Left = DrawString(g, 15, "14. jednostka\ntransakcji");
			if (druga)
				DrawCells(g, "", 3);
			else
				DrawCells(g, karta.Dane.JednostkaTransakcji, 3);

			Left = left;
			Top += cellheight + cellspacing;

			Left = DrawString(g, 33, "15. kwota po\nzamianie");
			// A zero converted amount is left blank. ZapiszKarteDoPliku omits tKwZ and tJZ under
			// the same condition.
			if (druga || karta.Dane.KwotaPoZamianie == 0.0)
				Left = DrawCells(g, "", 15);
			else
			{
				numer = karta.Dane.KwotaPoZamianie.ToString("F").PadLeft(15);
				Left = DrawCells(g, numer, 15);
			}
			Left = DrawString(g, 15, "16. jednostka\npo zamianie");
			if (druga)
				DrawCells(g, "", 3);
			else
				DrawCells(g, karta.Dane.JednostkaPoZamianie, 3);

			Left = left;
			Top += cellheight;
			//Dysponent	
			Classes.DataBase.KlientArchiwum klient = null;
			// An index of -1 means this sheet has no client in that role, and the fields are drawn
			// empty.
			if (numerPodmiotu != -1)
				klient = karta.Podmioty[numerPodmiotu];
			// This header's height covers the first row, so the type field below is drawn inside
			// it at the same Top.
			DrawHeader(g, Left, Top, width, cellheight + cellspacing, "PODMIOT, KTÓRY WYDAJE DYSPOZYCJĘ");

			Left = DrawString(g, 8, "17. typ podmiotu");
			if (numerPodmiotu == -1)
				DrawCells(g, "", 2);
			else
				DrawCells(g, klient.Typ, 2);

			Left = left;
			Top += cellheight + cellspacing;

			// The label gets two rows of height because the name spans two rows of cells. temp
			// keeps the start of the cells so the second row lines up under the first.
			Left = DrawString(g, 2* cellheight + cellspacing, 32, "18. nazwisko, imię\n/ nazwa");
			temp = Left;
			if (numerPodmiotu == -1)
				DrawCells(g, "", 32);
			else if (klient.Nazwa.Length != 0)
				DrawCells(g, klient.Nazwa, 32);
			else
				DrawCells(g, klient.Imie + " " + klient.Nazwisko, 32);

			Top += cellheight + cellspacing;
			Left = temp;
			// The second name row has only 27 cells, so label 19 and its 2 cells still fit on the
			// same row.
			if (numerPodmiotu == -1)
				Left = DrawCells(g, "", 27);
			else
			{
				string tempstr = klient.Nazwa;
				if (tempstr.Length == 0)
					tempstr = klient.Imie + " " + klient.Nazwisko;
				// A name longer than 32 characters continues on a second row of 27 cells. For
				// example, 40 characters give 8 on the second row.
				if (tempstr.Length > 32)
					Left = DrawCells(g, tempstr.Remove(0, 32), 27);
				else
					Left = DrawCells(g, "", 27);
			}
			Left = DrawString(g, 2, "19. obywa-\ntelstwo");
			if (numerPodmiotu == -1)
				DrawCells(g, "", 2);
			else
				DrawCells(g, klient.Obywatelstwo, 2);

			Left = left;
			Top += cellheight + cellspacing;

			Left = DrawString(g, 33, "20. kraj");
			if (numerPodmiotu == -1)
				Left = DrawCells(g, "", 2);
			else
				Left = DrawCells(g, klient.Kraj, 2);
			Left = DrawString(g, 29, "21. kod\npocztowy");
			if (numerPodmiotu == -1)
				Left = DrawCells(g, "", 8);
			else
				Left = DrawCells(g, klient.KodPocztowy, 8);
			Left = DrawString(g, 19, "22. miej-\nscowość");
			if (numerPodmiotu == -1)
				DrawCells(g, "", 19);
			else
				DrawCells(g, klient.Miejscowosc, 19);

			Left = left;
			Top += cellheight + cellspacing;

			Left = DrawString(g, 32, "23. ulica");
			if (numerPodmiotu == -1)
				DrawCells(g, "", 32);
			else
			{
				string tempstr = "";
				// For example, street Lipowa, house 5 and flat 2 print as "Lipowa 5 / 2". With no
				// flat the text is "Lipowa 5 " with a trailing space.
				if (klient.Ulica != "")
					tempstr = klient.Ulica + " ";
				if(klient.NumerDomu != "" && klient.NumerLokalu != "")
					tempstr +=  klient.NumerDomu + " / " + klient.NumerLokalu;
				else
					tempstr += klient.NumerDomu + " " +klient.NumerLokalu;
				DrawCells(g, tempstr, 32);
			}

			Left = left;
			Top += cellheight + cellspacing;

			Left = DrawString(g, 33, "24. PESEL");
			if (numerPodmiotu == -1)
				Left = DrawCells(g, "", 11);
			else
				Left = DrawCells(g, klient.Pesel, 11);
			Left = DrawString(g, 21, "25.\nregon");
			if (numerPodmiotu == -1)
				Left = DrawCells(g, "", 9);
			else
				Left = DrawCells(g, klient.Regon, 9);
			Left = DrawString(g, 10, "26. nr rej.\nsądowego");
			if (numerPodmiotu == -1)
				DrawCells(g, "", 10);
			else
				DrawCells(g, klient.NumerRejestruSadowego, 10);

			Left = left;
			Top += cellheight + cellspacing;

			Left = DrawString(g, 30, "27. numer SWIFT");
			if (numerPodmiotu == -1)
				Left = DrawCells(g, "", 15);
			else
				Left = DrawCells(g, klient.NumerSwift, 15);
			Left = DrawString(g, 10, "28. NIP");
			if (numerPodmiotu == -1)
				Left = DrawCells(g, "", 10);
			else
				Left = DrawCells(g, klient.NIP.Replace("-",""), 10);

			Left = left;
			Top += cellheight + cellspacing;

			// This three-line label gets one row plus one spacing of height.
			Left = DrawString(g, cellheight + cellspacing, 30, "29. rodzaj dokumentu:DO-dowód\nosobisty PA-paszport DT-dowód\ntymczasowy KP-karta pobytu 00-inne");
			if (numerPodmiotu == -1)
				Left = DrawCells(g, "", 2);
			else
				Left = DrawCells(g, klient.RodzajDokumentuTożsamości, 2);
			Left = DrawString(g, 25, "30. seria i numer\ndokumentu");
			if (numerPodmiotu == -1)
				DrawCells(g, "", 25);
			else
				DrawCells(g, klient.NumerDokumentuTożsamości, 25);

			Left = left;
			Top += cellheight + cellspacing;

			//dysponent W imieniu

			Classes.DataBase.KlientArchiwum klientW = null;
			// The owner block uses the same layout as the dysponent block, and -1 means no client
			// on this sheet.
			if (numerPodmiotWImieniu != -1)
				klientW = karta.PodmiotyWImieniu[numerPodmiotWImieniu];

			DrawHeader(g, Left, Top, Width, cellheight + cellspacing, "PODMIOT, W IMIENIU KTÓREGO WYDAWANA JEST DYSPOZYCJA");

			Left = DrawString(g, 8, "31. typ podmiotu");
			if (numerPodmiotWImieniu == -1)
				DrawCells(g, "", 2);
			else
				DrawCells(g, klientW.Typ, 2);

			Left = left;
			Top += cellheight + cellspacing;

			Left = DrawString(g, 2 * cellheight + cellspacing, 32, "32. nazwisko, imię\n/ nazwa");
			temp = Left;
			if (numerPodmiotWImieniu == -1)
				DrawCells(g, "", 32);
			else if (klientW.Nazwa.Length != 0)
				DrawCells(g, klientW.Nazwa, 32);
			else
				DrawCells(g, klientW.Imie + " " + klientW.Nazwisko, 32);

			Top += cellheight + cellspacing;
			Left = temp;
			if (numerPodmiotWImieniu == -1)
				DrawCells(g, "", 32);
			else
			{
				string tempstr = klientW.Nazwa;
				if (tempstr.Length == 0)
					tempstr = klientW.Imie + " " + klientW.Nazwisko;
				// Here the second name row uses all 32 cells, because no other field shares that
				// row.
				if (tempstr.Length > 32)
					DrawCells(g, tempstr.Remove(0, 32), 32);
				else
					DrawCells(g, "", 32);
			}
			Left = left;
			Top += cellheight + cellspacing;

			Left = DrawString(g, 33, "33. kraj");
			if (numerPodmiotWImieniu == -1)
				Left = DrawCells(g, "", 2);
			else
				Left = DrawCells(g, klientW.Kraj, 2);

			Left = DrawString(g, 29, "34. kod\npocztowy");
			if (numerPodmiotWImieniu == -1)
				Left = DrawCells(g, "", 8);
			else
				Left = DrawCells(g, klientW.KodPocztowy, 8);

			Left = DrawString(g, 19, "35. miej-\nscowość");

			if (numerPodmiotWImieniu == -1)
				DrawCells(g, "", 19);
			else
				DrawCells(g, klientW.Miejscowosc, 19);

			Left = left;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 32, "36. ulica");
			if (numerPodmiotWImieniu == -1)
				DrawCells(g, "", 32);
			else
			{
				string tempstr = "";
				if (klientW.Ulica != "")
					tempstr = klientW.Ulica + " ";
				if (klientW.NumerDomu != "" && klientW.NumerLokalu != "")
					tempstr+=klientW.NumerDomu + " / " + klientW.NumerLokalu;
				else
					tempstr+=klientW.NumerDomu + " " + klientW.NumerLokalu;
				DrawCells(g, tempstr, 32);
			}
			Left = left;
			Top += cellheight + cellspacing;

			//beneficjent
			Classes.DataBase.KlientArchiwum benef = null;
			// The beneficiary block follows the same pattern, with the index chosen per sheet in
			// DrukowanieKart.
			if (numerBeneficjenta != -1)
				benef = karta.Beneficjenci[numerBeneficjenta];

			DrawHeader(g, Left, Top, Width, cellheight + cellspacing, "BENEFICJENT");

			Left = DrawString(g, 8, "37. typ podmiotu");
			if (numerBeneficjenta == -1)
				DrawCells(g, "", 2);
			else
				DrawCells(g, benef.Typ, 2);

			Left = left;
			Top += cellheight + cellspacing;

			Left = DrawString(g, 2 * cellheight + cellspacing, 32, "38. nazwisko, imię\n/ nazwa");
			temp = Left;
			if (numerBeneficjenta == -1)
				DrawCells(g, "", 32);
			else if (benef.Nazwa.Length != 0)
				DrawCells(g, benef.Nazwa, 32);
			else
				DrawCells(g, benef.Imie + " " + benef.Nazwisko, 32);

			Left = temp;
			Top += cellheight + cellspacing;
			if (numerBeneficjenta == -1)
				DrawCells(g, "", 32);
			else
			{
				string tempstr = benef.Nazwa;
				if (tempstr.Length > 32)
					DrawCells(g, tempstr.Remove(0, 32), 32);
				else
					DrawCells(g, "", 32);
			}

			Left = left;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 33, "39. kraj");
			if (numerBeneficjenta == -1)
				Left = DrawCells(g, "", 2);
			else
				Left = DrawCells(g, benef.Kraj, 2);

			Left = DrawString(g, 29, "40. kod\npocztowy");
			if (numerBeneficjenta == -1)
				Left = DrawCells(g, "", 8);
			else
				Left = DrawCells(g, benef.KodPocztowy, 8);
			Left = DrawString(g, 19, "41. miej-\nscowość");
			if (numerBeneficjenta == -1)
				DrawCells(g, "", 19);
			else
				DrawCells(g, benef.Miejscowosc, 19);

			Left = left;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 32, "42. ulica");
			if (numerBeneficjenta == -1)
				DrawCells(g, "", 32);
			else
			{
				string tempstr = "";
				if (benef.Ulica != "")
					tempstr = benef.Ulica + " ";
				if (benef.NumerDomu != "" && benef.NumerLokalu != "")
					tempstr += benef.NumerDomu + " / " + benef.NumerLokalu;
				else
					tempstr += benef.NumerDomu + " " + benef.NumerLokalu;
				DrawCells(g, tempstr, 32);
			}

			Left = left;
			Top += cellheight;
			//RACHUNKI UCZESTNICZĄCE W TRANSAKCJI
			DrawHeader(g, Left, Top, Width, 13, "RACHUNKI UCZESTNICZĄCE W TRANSAKCJI");
			Left = left;
			Top += 13;

			// Long account numbers span two 28-cell rows. temp keeps the starting column for the
			// second row.
			Left = DrawString(g, 28, "43. numer rachunku źródłowego");
			temp = Left;
			DrawCells(g, karta.Dane.NumerRachunkuZrodlowego, 28);
			Left = temp;
			Top += cellheight + cellspacing;

			// Account numbers longer than 28 characters continue on a second row.
			string temp2 = karta.Dane.NumerRachunkuZrodlowego;
			if (temp2.Length > 28)
				DrawCells(g, temp2.Remove(0, 28), 28);
			else
				DrawCells(g, "", 28);
			// A rule under the second source-account row separates it from the target account.
			g.DrawLine(pen, left, Top + cellheight, right, Top + cellheight);

			Left = left;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 28, "44. numer rachunku docelowego");


			temp = Left;
			DrawCells(g, karta.Dane.NumerRachunkuDocelowego, 28);
			Left = temp;
			Top += cellheight + cellspacing;

			temp2 = karta.Dane.NumerRachunkuDocelowego;
			if (temp2.Length > 28)
				DrawCells(g, temp2.Remove(0, 28), 28);
			else
				DrawCells(g, "", 28);
			
			Left = left;
			Top += cellheight;
			//UWAGI
			DrawHeader(g, Left, Top, Width, 13, "UWAGI");
			Left = left;
			Top += 13;
						

			// The first remarks row takes characters 0 to 27 of czescUwag.
			Left = DrawString(g, 28, "45. uwagi");
			temp = Left;
			DrawCells(g, czescUwag, 28);
			Left = temp;
			Top += cellheight + cellspacing;

			// The box for the person filling in the card sits on the left beside the remarks rows,
			// so its parts are drawn between those rows at the current Top.
			g.DrawString("Dane osoby wypełniającej kartę:", StringFont, Classes.GraphicObjects.Brush, new System.Drawing.Rectangle(left + cellwidth/2, Top, 8 * cellwidth, cellheight), Classes.GraphicObjects.TopLeft);

			g.DrawRectangle(Classes.GraphicObjects.Pen, left + cellwidth/2, Top + cellheight/2, 8 * cellwidth, 2*cellheight + 3 * cellspacing + cellheight/2 +1);
			g.DrawString("Imię i nazwisko", StringFont, Classes.GraphicObjects.Brush, new System.Drawing.Rectangle(left + cellwidth / 2, Top + cellheight / 2, 8 * cellwidth, 2 * cellheight + 3 * cellspacing + cellheight / 2), Classes.GraphicObjects.TopCenter);
			g.DrawString(karta.Osoba.Imie + " " + karta.Osoba.Nazwisko, StringFont, Classes.GraphicObjects.Brush, new System.Drawing.Rectangle(left + cellwidth / 2, Top + cellheight / 2, 8 * cellwidth, 2 * cellheight + 3 * cellspacing + cellheight / 2 + 1), Classes.GraphicObjects.MiddleCenter);

			// The remarks run in 28-character rows, starting at offsets 28, 56, and so on up to
			// 308. The 25-cell last row leaves room for "ZAŁ. 1". DrawCells cuts each row at its
			// length.
			if (czescUwag.Length <= 28)
				DrawCells(g, "", 28);
			else
				DrawCells(g, czescUwag.Remove(0, 28), 28);

			Left = temp;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 56)
				DrawCells(g, "", 28);
			else
				DrawCells(g, czescUwag.Remove(0, 56), 28);

			Left = temp;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 84)
				DrawCells(g, "", 28);
			else
				DrawCells(g, czescUwag.Remove(0, 84), 28);

			Left = temp;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 112)
				DrawCells(g, "", 28);
			else
				DrawCells(g, czescUwag.Remove(0, 112), 28);
			// The Stanowisko box starts at the row where the fifth remarks row is drawn.
			g.DrawRectangle(Classes.GraphicObjects.Pen, left + cellwidth / 2, Top, 8 * cellwidth, 3 * cellheight + 2 * cellspacing);
			g.DrawString("Stanowisko", StringFont, Classes.GraphicObjects.Brush, new System.Drawing.Rectangle(left + cellwidth / 2, Top, 8 * cellwidth, 3 * cellheight + 2 * cellspacing), Classes.GraphicObjects.TopCenter);
			g.DrawString(karta.Osoba.Stanowisko, StringFont, Classes.GraphicObjects.Brush, new System.Drawing.Rectangle(left + cellwidth / 2, Top, 8 * cellwidth, 3 * cellheight + 2 * cellspacing), Classes.GraphicObjects.MiddleCenter);

			Left = temp;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 140)
				DrawCells(g, "", 28);
			else
				DrawCells(g, czescUwag.Remove(0, 140), 28);

			Left = temp;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 168)
				DrawCells(g, "", 28);
			else
				DrawCells(g, czescUwag.Remove(0, 168), 28);

			Left = temp;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 196)
				DrawCells(g, "", 28);
			else
				DrawCells(g, czescUwag.Remove(0, 196), 28);
			// The Podpis box starts one spacing above the current row and spans the remaining
			// remarks rows.
			g.DrawRectangle(Classes.GraphicObjects.Pen, left + cellwidth / 2, Top - cellspacing, 8 * cellwidth, 5*cellheight + 5*cellspacing);
			g.DrawString("Podpis" , StringFont, Classes.GraphicObjects.Brush, new System.Drawing.Rectangle(left + cellwidth / 2, Top-cellspacing, 8 * cellwidth, 5 * cellheight + 5 * cellspacing), Classes.GraphicObjects.TopCenter);
			Left = temp;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 224)
				DrawCells(g, "", 28);
			else
				DrawCells(g, czescUwag.Remove(0, 224), 28);

			Left = temp;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 252)
				DrawCells(g, "", 28);
			else
				DrawCells(g, czescUwag.Remove(0, 252), 28);

			Left = temp;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 280)
				DrawCells(g, "", 28);
			else
				DrawCells(g, czescUwag.Remove(0, 280), 28);

			Left = temp;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 308)
				Left = DrawCells(g, "", 25);
			else
				DrawCells(g, czescUwag.Remove(0, 308), 25);
			
			// With count 0 the label fills the rest of the row, up to Right.
			DrawString(g, 0, "ZAŁ. 1");

			Left = left;
			Top += cellheight + cellspacing;
			// The footer is the card id followed by the sheet number. On trial prints only the id
			// appears.
			DrawNumber(g, Left, Top, width, 13, karta.Dane.IdKarty.ToString() + "/" + kopia_numer);
		}
		#endregion
		/// <summary>
		/// Wyczyść używane zasoby.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the tooltip. It is disposed only on an explicit Dispose call, when
			// disposing is true.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Saves the ids of the selected rows, not their indices, because indices change when the
		/// list is reloaded.
		/// </summary>
		private void KartyZgromadzZaznaczone()
		{
			// The saved list is replaced, not merged, each time focus leaves the list.
			lastLP.Clear();
			for (int i = 0; i < KartyListView.Items.Count; i++)
				if (KartyListView.Items[i].Selected)
					lastLP.Add(KartyListView.Items[i].SubItems[0].Text);
		}
		private void KartyPrzywrocZaznaczenie()
		{
			// Every listed row is compared with every saved id, so the cost grows with both
			// counts.
			if (lastLP.Count > 0)
				for (int i = 0; i < KartyListView.Items.Count; i++)
					for (int j = 0; j < lastLP.Count; j++)
						if (KartyListView.Items[i].SubItems[0].Text.Equals(lastLP[j].ToString()))
							KartyListView.Items[i].Selected = true;
			// The list gets focus, so a later Leave event records the selection again.
			KartyListView.Focus();
		}

		private void ZablokujKarty()
		{
			// blokuje wybrane karty i nadaje im kolejne numery kart transakcji
			Classes.DataBase.DaneKartyNotariusza kartka = new Classes.DataBase.DaneKartyNotariusza();
			// The counters are loaded for the date of the first selected card only. All the
			// numbers are taken from that day's sequence.
			kartka.Load(System.DateTime.Parse(KartyListView.SelectedItems[0].SubItems[2].Text), id_aktualnego_uslugodawcy);
			FENLETEC.DataBase.Queries zmianyDoBazy = new FENLETEC.DataBase.Queries();
			try
			{
				// Only unlocked rows (flag starts with a space) get a number. Each one uses as
				// many numbers as it has sheets, at least 1. For example, if the counter is at 17
				// and a card needs 3 sheets, the card gets 17 and the next one 20.
				for (int i = KartyListView.SelectedIndices.Count - 1; i >= 0; i--)
				{
					// SelectedItems and SelectedIndices are both in list order, so position i
					// names the same row in each. The loop runs from the bottom of the list
					// upward, and since the list is sorted newest first, the oldest selected card
					// gets the lowest number.
					System.Windows.Forms.ListViewItem item1 = KartyListView.SelectedItems[i];
					int item = KartyListView.SelectedIndices[i];
					if (item1.SubItems[4].Text[0] == ' ')
					{
						// The card takes the counter's current value, and the counter then moves
						// on by the card's sheet count.
						int co = kartka.NumerKarty;
						zmianyDoBazy.Add("UPDATE karta_transakcji SET blok='B', numer_karty='" + co.ToString() +
										"' WHERE id_karty='" + item1.SubItems[0].Text + "'");
						int zmiana = ObliczLiczbeKart(item);
						if (zmiana < 1) zmiana = 1;
						kartka.UpdateNumerKarty(zmiana);
					}
				}
				// The card updates are written first, then the counter is saved. Abort runs
				// afterwards whatever the outcome.
				DB.BD.SExNonQuery(zmianyDoBazy, 15);
				kartka.Save();
			}
			catch(System.Exception exc)
			{
				System.Windows.Forms.MessageBox.Show("Wystąpił błąd przy próbie zapisu do bazy danych.\n\n" + exc.ToString());
			}
			finally
			{
				kartka.Abort();
			}
		}

		private void DrukowanieKart()
		{
			// Each card is printed as ObliczLiczbeKart(i) separate print jobs, one per sheet.
			if (printer.ShowDialog() == System.Windows.Forms.DialogResult.OK && KartyListView.SelectedIndices.Count > 0)
			{
				// The printer settings chosen in the dialog are copied onto the shared document
				// before any job starts.
				print.PrinterSettings = printer.PrinterSettings;
				string q = "UPDATE karta_transakcji SET wydruk='Y' WHERE ";
				foreach(int i in KartyListView.SelectedIndices)
				{
						// The card is reloaded from the database, so numbers assigned by a lock
						// made just before are included.
						karta = Classes.BasicData.KartaTransakcji.Create(Convert.ToInt64(KartyListView.Items[i].SubItems[0].Text));
						numerKartyDoWydruku = karta.Dane.NumerKarty;
						int benefCount = karta.Beneficjenci.Count;
						int podmCount = karta.Podmioty.Count;
						int podmWImieniuCount = karta.PodmiotyWImieniu.Count;

						// ZablokujKarty reserves its numbers with the same ObliczLiczbeKart count,
						// so a card with at least one sheet prints as many numbered sheets as the
						// numbers it took.
						int liczbaDrukowan = ObliczLiczbeKart(i);
						for (int j = 0; j < liczbaDrukowan; j++)
						{
							// Sheet j shows the j-th client of each role, or none. For example,
							// with 3 beneficiaries and 1 dysponent, sheets 1 and 2 print
							// beneficiaries only.
							if (j < benefCount)
								numerBeneficjenta = j;
							else numerBeneficjenta = -1;
							if (j < podmCount)
								numerPodmiotu = j;
							else numerPodmiotu = -1;
							if (j < podmWImieniuCount)
								numerPodmiotWImieniu = j;
							else numerPodmiotWImieniu = -1;

							// For sheet j the remarks are taken from offset j × 333. For example,
							// with 400 characters, sheet 1 starts at 333.
							if (karta.Dane.Uwagi.Length > (j * 333))
								czescUwag = karta.Dane.Uwagi.Substring(j * 333);
							else
								czescUwag = "";
							// druga is not cleared inside this loop, so every sheet after the
							// first prints with blank transaction fields.
							if(j > 0)
								druga = true;
							// Each call is a separate print job. print_PrintPage does not set
							// HasMorePages, so each job is one page.
							print.Print();
						}
						// The per-sheet state is reset so the next card starts with its first
						// sheet and its transaction fields filled in.
						numerBeneficjenta = -1;
						numerPodmiotu = -1;
						numerPodmiotWImieniu = -1;
						druga = false;
						// Each printed card adds an OR term, and the update below marks all of
						// them in one statement.
						q += "id_karty='" + KartyListView.Items[i].SubItems[0].Text + "' OR ";
					}
					// Removes the trailing " OR " (4 characters). Marking as printed happens in
					// one statement after all the cards have printed.
					q = q.Substring(0, q.Length - 4);
					try
					{
						// If this update fails, every card printed in this run stays unmarked, as
						// the message says.
						DB.BD.SExNonQuery(q);
					}
					catch(Exception exc)
					{
						System.Windows.Forms.MessageBox.Show("Wystąpił błąd zapisu do bazy danych. Żadna z drukowanych kart nie została oznaczona jako wydrukowana.\n\n" + exc.ToString()
								, "Błąd zapisu do bazy danych", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					}
				}
		}

		//W dalszym ciągu funkcje prywatne

		private void ZapiszKarteDoPliku(Classes.BasicData.KartaTransakcji karta, System.Xml.XmlTextWriter sr)
		{
			// Writes one kartaTr element. The element names and their order form the file format
			// and must not be changed. The optional fields tKwZ/tJZ appear only when a converted
			// amount is set.
			sr.WriteStartElement("kartaTr");
			sr.WriteAttributeString("Status", karta.Dane.Status.ToString());

			// identTr holds the four identifying fields in a fixed order.
			sr.WriteStartElement("identTr");

			sr.WriteStartElement("nrEwT");
			sr.WriteString(karta.Dane.NumerEwidencyjnyTransakcji);
			sr.WriteEndElement();
			sr.WriteStartElement("nrRejDat");
			sr.WriteString(karta.Dane.NumerRejestracjiTransakcji.ToString());
			sr.WriteEndElement();
			sr.WriteStartElement("rejDat");
			sr.WriteString(karta.Dane.DataRejestracjiTransakcji.ToString("yyyyMMdd"));
			sr.WriteEndElement();
			sr.WriteStartElement("jedIO");
			sr.WriteString(karta.Dane.NumerJednostkiOrganizacyjnej.ToString());
			sr.WriteEndElement();

			sr.WriteEndElement();

			sr.WriteStartElement("daneTr");

			sr.WriteStartElement("kRodzTr");
			sr.WriteString(karta.Dane.KodRodzajuTransakcji);
			sr.WriteEndElement();
			sr.WriteStartElement("kPwz");
			sr.WriteString(karta.Dane.KodPowiazaniaTransakcji.ToString());
			sr.WriteEndElement();
			sr.WriteStartElement("kPdjrz");
			sr.WriteString(karta.Dane.KodTransakcjiPodejrzanej);
			sr.WriteEndElement();
			sr.WriteStartElement("spDysp");
			sr.WriteString(karta.Dane.SposobWydaniaDyspozycji.ToString());
			sr.WriteEndElement();
			sr.WriteStartElement("nrDokT");
			sr.WriteString(karta.Dane.NumerDokumentuTransakcji);
			sr.WriteEndElement();
			sr.WriteStartElement("tDat");
			sr.WriteString(karta.Dane.DataRealizacjiTransakcji.ToString("yyyyMMdd"));
			sr.WriteEndElement();
			sr.WriteStartElement("tM");
			sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(karta.Dane.MiejsceTransakcji));
			sr.WriteEndElement();
			sr.WriteStartElement("tKw");
			sr.WriteString(karta.Dane.KwotaTransakcji.ToString("F"));
			sr.WriteEndElement();
			sr.WriteStartElement("tJ");
			sr.WriteString(karta.Dane.JednostkaTransakcji);
			sr.WriteEndElement();
			if (karta.Dane.KwotaPoZamianie != 0.0)
			{
				sr.WriteStartElement("tKwZ");
				sr.WriteString(karta.Dane.KwotaPoZamianie.ToString("F"));
				sr.WriteEndElement();
				sr.WriteStartElement("tJZ");
				sr.WriteString(karta.Dane.JednostkaPoZamianie);
				sr.WriteEndElement();
			}
			sr.WriteEndElement();

			// Each client of this role gets one Dysponent element, in the card's list order. The
			// Dysponent elements come before Wlasciciel and Beneficjent.
			for (int i = 0; i < karta.Podmioty.Count; i++)
			{
				Classes.DataBase.KlientArchiwum klient = karta.Podmioty[i];
				sr.WriteStartElement("Dysponent");

				if (klient.Typ.Length != 0)
				{
					sr.WriteStartElement("typPdm");
					// Only the first two characters of the type are written, so a Typ shorter than
					// 2 characters would throw here.
					sr.WriteString(klient.Typ.Substring(0, 2));
					sr.WriteEndElement();
				}
				sr.WriteStartElement("Nz");
				if (klient.Nazwa.Length != 0)
					sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(klient.Nazwa));
				else
					sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(klient.Imie + " " + klient.Nazwisko));
				sr.WriteEndElement();

				sr.WriteStartElement("Obyw");
				sr.WriteString(klient.Obywatelstwo);
				sr.WriteEndElement();

				sr.WriteStartElement("nrPes");
				// PESEL and NIP keep only digits through RemNonNumberChars. The Regon, court
				// register and SWIFT numbers are written as stored.
				sr.WriteString(FENLETEC.Classes.Utils.RemNonNumberChars(klient.Pesel));
				sr.WriteEndElement();

				sr.WriteStartElement("nrReg");
				sr.WriteString(klient.Regon);
				sr.WriteEndElement();
				sr.WriteStartElement("nrReS");
				sr.WriteString(klient.NumerRejestruSadowego);
				sr.WriteEndElement();
				sr.WriteStartElement("nrSwt");
				sr.WriteString(klient.NumerSwift);
				sr.WriteEndElement();
				sr.WriteStartElement("Nip");
				sr.WriteString(FENLETEC.Classes.Utils.RemNonNumberChars(klient.NIP));
				sr.WriteEndElement();
				sr.WriteStartElement("rodzDokTo");
				// The identity document type goes into the Rodz attribute of an otherwise empty
				// element.
				sr.WriteAttributeString("Rodz", klient.RodzajDokumentuTożsamości);
				sr.WriteEndElement();
				sr.WriteStartElement("nrDokTo");
				sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(klient.NumerDokumentuTożsamości));
				sr.WriteEndElement();
				sr.WriteStartElement("Adres");
				sr.WriteStartElement("adrKr");
				sr.WriteString(klient.Kraj);
				sr.WriteEndElement();
				sr.WriteStartElement("adrKod");
				// Brackets are stripped from the postal code before the text is written.
				sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(klient.KodPocztowy.Replace("(", "").Replace(")", "")));
				sr.WriteEndElement();
				sr.WriteStartElement("adrM");
				sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(klient.Miejscowosc));
				sr.WriteEndElement();
				sr.WriteStartElement("adrUl");
				// The street line joins street, house and flat with single spaces, without the " /
				// " used on the printed card.
				sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(klient.Ulica + " " + klient.NumerDomu + " " + klient.NumerLokalu));
				sr.WriteEndElement();
				sr.WriteEndElement();

				sr.WriteEndElement();
			}

			// Wlasciciel elements carry only the type, the name and the address. The identity
			// fields written for Dysponent are not part of them.
			for (int i = 0; i < karta.PodmiotyWImieniu.Count; i++)
			{
				Classes.DataBase.KlientArchiwum klientW = karta.PodmiotyWImieniu[i];
				sr.WriteStartElement("Wlasciciel");


				if (klientW.Typ.Length != 0)
				{
					sr.WriteStartElement("typPdm");
					sr.WriteString(klientW.Typ.Substring(0, 2));
					sr.WriteEndElement();
				}
				sr.WriteStartElement("Nz");
				if (klientW.Nazwa.Length != 0)
					sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(klientW.Nazwa));
				else
					sr.WriteString(klientW.Imie + " " + klientW.Nazwisko);
				sr.WriteEndElement();

				sr.WriteStartElement("Adres");
				sr.WriteStartElement("adrKr");
				sr.WriteString(klientW.Kraj);
				sr.WriteEndElement();
				sr.WriteStartElement("adrKod");
				sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(klientW.KodPocztowy.Replace("(", "").Replace(")", "")));
				sr.WriteEndElement();
				sr.WriteStartElement("adrM");
				sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(klientW.Miejscowosc));
				sr.WriteEndElement();
				sr.WriteStartElement("adrUl");
				sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(klientW.Ulica + " " + klientW.NumerDomu + " " + klientW.NumerLokalu));
				sr.WriteEndElement();
				sr.WriteEndElement();

				sr.WriteEndElement();
			}

			for (int i = 0; i < karta.Beneficjenci.Count; i++)
			{
				Classes.DataBase.KlientArchiwum benef = karta.Beneficjenci[i];
				sr.WriteStartElement("Beneficjent");

				if (benef.Typ.Length != 0)
				{
					sr.WriteStartElement("typPdm");
					sr.WriteString(benef.Typ.Substring(0, 2));
					sr.WriteEndElement();
				}
				sr.WriteStartElement("Nz");
				if (benef.Nazwa.Length != 0)
					sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(benef.Nazwa));
				else
					sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(benef.Imie + " " + benef.Nazwisko));
				sr.WriteEndElement();

				sr.WriteStartElement("Adres");
				sr.WriteStartElement("adrKr");
				sr.WriteString(benef.Kraj);
				sr.WriteEndElement();
				sr.WriteStartElement("adrKod");
				sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(benef.KodPocztowy.Replace("(", "").Replace(")", "")));
				sr.WriteEndElement();
				sr.WriteStartElement("adrM");
				sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(benef.Miejscowosc));
				sr.WriteEndElement();
				sr.WriteStartElement("adrUl");
				sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(benef.Ulica + " " + benef.NumerDomu + " " + benef.NumerLokalu));
				sr.WriteEndElement();
				sr.WriteEndElement();

				sr.WriteEndElement();
			}

			// Account numbers are written whole, without the 28-character split used on the
			// printed card.
			sr.WriteStartElement("Rachunki");
			sr.WriteStartElement("nrRachZ");
			sr.WriteString(karta.Dane.NumerRachunkuZrodlowego);
			sr.WriteEndElement();
			sr.WriteStartElement("nrRachNa");
			sr.WriteString(karta.Dane.NumerRachunkuDocelowego);
			sr.WriteEndElement();
			sr.WriteEndElement();

			sr.WriteStartElement("Uwagi");
			sr.WriteString(FENLETEC.Classes.Utils.RemNonIsoChars(karta.Dane.Uwagi));
			sr.WriteEndElement();

			sr.WriteEndElement();
		}

		/// <summary>
		/// Writes one file per non-empty group into a folder named after today's date, creating the
		/// folder if needed. Each card's transmisja is set to the file path, and its update query
		/// is added to the caller's batch.
		/// </summary>
		private void ZapiszListeKart(Classes.BasicData.ListaKartTransakcji lista, string nazwa, FENLETEC.DataBase.Queries zapytanieTransmisji)
		{
			// An empty group writes nothing, which matches the null name UstalNazwe leaves for it.
			if (lista.Count != 0)
			{
				string dir = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].SciezkaZapisu;
				dir = dir.Replace("/", "\\");
					if (!dir[dir.Length - 1].Equals("\\"))
						dir += "\\";
					// Files go into a subfolder named yyyy-MM-dd for today, the same folder the
					// info window lists.
					dir += System.DateTime.Now.ToString("yyyy-MM-dd") + "\\";
					if (!System.IO.Directory.Exists(dir))
						System.IO.Directory.CreateDirectory(dir);
				string nazwaPliku = dir + nazwa;
				// The file uses the ISO-8859-2 encoding. Text fields go through RemNonIsoChars so
				// they fit that encoding.
				System.Xml.XmlTextWriter sr = new System.Xml.XmlTextWriter(nazwaPliku, System.Text.Encoding.GetEncoding("ISO-8859-2"));
				sr.Formatting = System.Xml.Formatting.Indented;

				sr.WriteStartDocument();
				sr.WriteStartElement("wykazTr");
				// NipIO is taken from the provider of the first card in the group.
				sr.WriteAttributeString("NipIO", FENLETEC.Classes.Utils.RemNonNumberChars(lista[0].Czynnosc.Uslugodawca.NIP));
				// lKart is the number of cards in this file.
				sr.WriteAttributeString("lKart", lista.Count.ToString());
				sr.WriteAttributeString("pDat", System.DateTime.Now.ToString("yyyyMMdd"));
				// The time is written as hhmmss with each part padded to two digits. For example,
				// 9:05:03 becomes "090503".
				string time = (System.DateTime.Now.Hour < 10 ? "0" + System.DateTime.Now.Hour.ToString() : System.DateTime.Now.Hour.ToString()) 
					+ (System.DateTime.Now.Minute < 10 ? "0" + System.DateTime.Now.Minute.ToString() : System.DateTime.Now.Minute.ToString()) 
					+ (System.DateTime.Now.Second < 10 ? "0" + System.DateTime.Now.Second.ToString() : System.DateTime.Now.Second.ToString());
				sr.WriteAttributeString("pCzas", time);

				foreach (FENLETEC.Classes.BasicData.KartaTransakcji kartka in lista)
				{
					// transmisja is set before AktualizujTransmisje builds the update, so the
					// queued query stores the full file path.
					kartka.Dane.Transmisja = nazwaPliku;
					// tutaj transmisja
					zapytanieTransmisji.AddRange(kartka.Dane.AktualizujTransmisje());
					ZapiszKarteDoPliku(kartka, sr);
				}

				// WriteEndDocument closes the still open wykazTr element before the file is
				// closed.
				sr.WriteEndDocument();
				sr.Close();
			}
		}

		/// <summary>
		/// Builds a file name from the type letter, the running number padded to two digits, and
		/// oznInstytucji, such as "K07X.xml" with the number 7. Only non-empty groups take a
		/// number. Each one also adds a line to the summary message.
		/// </summary>
		private void UstalNazwe(Classes.BasicData.ListaKartTransakcji lista, ref string bufor, string znak, ref string nazwaPliku, ref int liczbaPlikow, ref int numeryPlikow, string oznInstytucji)
		{
			if (lista.Count != 0)
			{
				// The summary lists the number of each card in the group.
				bufor += "Numery kart transakcji: ";
				foreach (Classes.BasicData.KartaTransakcji k in lista)
				{
					bufor += k.Dane.NumerKarty + " ";
				}
				bufor += "\n";
				nazwaPliku = znak;
				// Numbers below 10 get a leading zero, so 7 gives "07" while 12 stays "12".
				if (numeryPlikow >= 0 && numeryPlikow < 10)
					nazwaPliku += "0";
				nazwaPliku += numeryPlikow.ToString() + oznInstytucji + ".xml";
				bufor += "Karty transakcji typu " + znak + " zapisywane do pliku o proponowanej nazwie ...\\"
						+ System.DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwaPliku;
				bufor += "\n";
				// numeryPlikow moves on by one, so the next non-empty group gets the next number.
				numeryPlikow++;
				liczbaPlikow += numeryPlikow;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LORRORIXGiifPanel));
			this.KartyListView = new System.Windows.Forms.ListView();
			this.KartyNrKartyColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KratyNumerKartyColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyDataKartyColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NumerRejestracjiColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyStatusColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyBladColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyNrRepertoriumColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyWartoscColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyPodejrzanaColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyPowiazanieColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyNotariuszColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyStatusTransmisjiColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyStatusDrukowania = new System.Windows.Forms.ColumnHeader();
			this.KartyContextMenu = new System.Windows.Forms.ContextMenu();
			this.ZaznaczMenuItem = new System.Windows.Forms.MenuItem();
			this.OdznaczMenuItem = new System.Windows.Forms.MenuItem();
			this.KartyPanel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.liczKartlabel = new System.Windows.Forms.Label();
			this.KartyLabel = new System.Windows.Forms.Label();
			this.KartyOperacjeGroupBox = new System.Windows.Forms.GroupBox();
			this.KartyZablokujButton = new System.Windows.Forms.Button();
			this.KartyNowaButton = new System.Windows.Forms.Button();
			this.KartyEdycjaButton = new System.Windows.Forms.Button();
			this.KartyKorektaButton = new System.Windows.Forms.Button();
			this.KartyUsunButton = new System.Windows.Forms.Button();
			this.KartyDrukujButton = new System.Windows.Forms.Button();
			this.KartyZapiszButton = new System.Windows.Forms.Button();
			this.KartyFiltrGroupBox = new System.Windows.Forms.GroupBox();
			this.GIIFButton = new System.Windows.Forms.Button();
			this.KartyKategorieLabel = new System.Windows.Forms.Label();
			this.KartyZastosujButton = new System.Windows.Forms.Button();
			this.KartyPowiazaneComboBox = new System.Windows.Forms.ComboBox();
			this.KartyOdDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.KartyDoDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.KartyPodejrzaneComboBox = new System.Windows.Forms.ComboBox();
			this.KartyStatusComboBox = new System.Windows.Forms.ComboBox();
			this.KartyKategorieComboBox = new System.Windows.Forms.ComboBox();
			this.KartyTytulyComboBox = new System.Windows.Forms.ComboBox();
			this.KartyTytulLabel = new System.Windows.Forms.Label();
			this.AutoFiltrComboBox = new System.Windows.Forms.ComboBox();
			this.KartyZablokowaneComboBox = new System.Windows.Forms.ComboBox();
			this.UwzglednijCheckBox = new System.Windows.Forms.CheckBox();
			this.WyborNotariuszLabel = new System.Windows.Forms.Label();
			this.WyborNotariuszaComboBox = new System.Windows.Forms.ComboBox();
			this.KartyFiltrToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.OpcjePanel = new System.Windows.Forms.Panel();
			this.print = new System.Drawing.Printing.PrintDocument();
			this.printer = new System.Windows.Forms.PrintDialog();
			this.preview = new System.Windows.Forms.PrintPreviewDialog();
			this.importTransakcjiPanel1 = new FENLETEC.Plugins.GiiFXML.ImportTransakcjiPanel();
			this.KartyPanel.SuspendLayout();
			this.KartyOperacjeGroupBox.SuspendLayout();
			this.KartyFiltrGroupBox.SuspendLayout();
			this.OpcjePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// KartyListView
			// 
			this.KartyListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.KartyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							this.KartyNrKartyColumnHeader,
																							this.KratyNumerKartyColumnHeader,
																							this.KartyDataKartyColumnHeader,
																							this.NumerRejestracjiColumnHeader,
																							this.KartyStatusColumnHeader,
																							this.KartyBladColumnHeader,
																							this.KartyNrRepertoriumColumnHeader,
																							this.KartyWartoscColumnHeader,
																							this.KartyPodejrzanaColumnHeader,
																							this.KartyPowiazanieColumnHeader,
																							this.KartyNotariuszColumnHeader,
																							this.KartyStatusTransmisjiColumnHeader,
																							this.KartyStatusDrukowania});
			this.KartyListView.ContextMenu = this.KartyContextMenu;
			this.KartyListView.FullRowSelect = true;
			this.KartyListView.GridLines = true;
			this.KartyListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.KartyListView.HideSelection = false;
			this.KartyListView.Location = new System.Drawing.Point(0, 19);
			this.KartyListView.Name = "KartyListView";
			this.KartyListView.Size = new System.Drawing.Size(704, 303);
			this.KartyListView.TabIndex = 18;
			this.KartyListView.UseCompatibleStateImageBehavior = false;
			this.KartyListView.View = System.Windows.Forms.View.Details;
			this.KartyListView.SelectedIndexChanged += new System.EventHandler(this.KartyListView_SelectedIndexChanged);
			this.KartyListView.DoubleClick += new System.EventHandler(this.KartyListView_DoubleClick);
			this.KartyListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KartyListView_KeyDown);
			this.KartyListView.Leave += new System.EventHandler(this.KartyListView_Leave);
			// 
			// KartyNrKartyColumnHeader
			// 
			this.KartyNrKartyColumnHeader.Text = "Lp";
			this.KartyNrKartyColumnHeader.Width = 20;
			// 
			// KratyNumerKartyColumnHeader
			// 
			this.KratyNumerKartyColumnHeader.Text = "Numer karty";
			this.KratyNumerKartyColumnHeader.Width = 40;
			// 
			// KartyDataKartyColumnHeader
			// 
			this.KartyDataKartyColumnHeader.Text = "Data rejestracji transakcji";
			this.KartyDataKartyColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyDataKartyColumnHeader.Width = 70;
			// 
			// NumerRejestracjiColumnHeader
			// 
			this.NumerRejestracjiColumnHeader.Text = "Nr rejestracji transakcji";
			this.NumerRejestracjiColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumerRejestracjiColumnHeader.Width = 30;
			// 
			// KartyStatusColumnHeader
			// 
			this.KartyStatusColumnHeader.Text = "Status";
			this.KartyStatusColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyStatusColumnHeader.Width = 30;
			// 
			// KartyBladColumnHeader
			// 
			this.KartyBladColumnHeader.Text = "Błąd";
			this.KartyBladColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyBladColumnHeader.Width = 26;
			// 
			// KartyNrRepertoriumColumnHeader
			// 
			this.KartyNrRepertoriumColumnHeader.Text = "Nr ewidencyjny transakcji";
			this.KartyNrRepertoriumColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.KartyNrRepertoriumColumnHeader.Width = 65;
			// 
			// KartyWartoscColumnHeader
			// 
			this.KartyWartoscColumnHeader.Text = "Wartość";
			this.KartyWartoscColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.KartyWartoscColumnHeader.Width = 90;
			// 
			// KartyPodejrzanaColumnHeader
			// 
			this.KartyPodejrzanaColumnHeader.Text = "Podejrzana";
			this.KartyPodejrzanaColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyPodejrzanaColumnHeader.Width = 30;
			// 
			// KartyPowiazanieColumnHeader
			// 
			this.KartyPowiazanieColumnHeader.Text = "Powiązanie";
			this.KartyPowiazanieColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyPowiazanieColumnHeader.Width = 30;
			// 
			// KartyNotariuszColumnHeader
			// 
			this.KartyNotariuszColumnHeader.Text = "Notariusz";
			this.KartyNotariuszColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyNotariuszColumnHeader.Width = 80;
			// 
			// KartyStatusTransmisjiColumnHeader
			// 
			this.KartyStatusTransmisjiColumnHeader.Text = "Transmisja";
			this.KartyStatusTransmisjiColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.KartyStatusTransmisjiColumnHeader.Width = 50;
			// 
			// KartyStatusDrukowania
			// 
			this.KartyStatusDrukowania.Text = "Wydrukowane";
			this.KartyStatusDrukowania.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyStatusDrukowania.Width = 20;
			// 
			// KartyContextMenu
			// 
			this.KartyContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.ZaznaczMenuItem,
																							 this.OdznaczMenuItem});
			// 
			// ZaznaczMenuItem
			// 
			this.ZaznaczMenuItem.Index = 0;
			this.ZaznaczMenuItem.Text = "Zaznacz wszystkie";
			this.ZaznaczMenuItem.Click += new System.EventHandler(this.ZaznaczMenuItem_Click);
			// 
			// OdznaczMenuItem
			// 
			this.OdznaczMenuItem.Index = 1;
			this.OdznaczMenuItem.Text = "Odznacz wszystkie";
			this.OdznaczMenuItem.Click += new System.EventHandler(this.OdznaczMenuItem_Click);
			// 
			// KartyPanel
			// 
			this.KartyPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.KartyPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(242)), ((System.Byte)(203)));
			this.KartyPanel.Controls.Add(this.label1);
			this.KartyPanel.Controls.Add(this.liczKartlabel);
			this.KartyPanel.Controls.Add(this.KartyListView);
			this.KartyPanel.Controls.Add(this.KartyLabel);
			this.KartyPanel.Location = new System.Drawing.Point(0, 3);
			this.KartyPanel.Name = "KartyPanel";
			this.KartyPanel.Size = new System.Drawing.Size(707, 325);
			this.KartyPanel.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(513, 1);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 13);
			this.label1.TabIndex = 22;
			this.label1.Text = "Licznik:";
			// 
			// liczKartlabel
			// 
			this.liczKartlabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.liczKartlabel.Location = new System.Drawing.Point(560, 2);
			this.liczKartlabel.Name = "liczKartlabel";
			this.liczKartlabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.liczKartlabel.Size = new System.Drawing.Size(144, 14);
			this.liczKartlabel.TabIndex = 21;
			this.liczKartlabel.Text = "label1";
			this.liczKartlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.KartyFiltrToolTip.SetToolTip(this.liczKartlabel, "Ilość kart: łącznie ; zaznaczonych ; bez korekt");
			// 
			// KartyLabel
			// 
			this.KartyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.KartyLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(242)), ((System.Byte)(203)));
			this.KartyLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.KartyLabel.Location = new System.Drawing.Point(5, 0);
			this.KartyLabel.Name = "KartyLabel";
			this.KartyLabel.Size = new System.Drawing.Size(699, 16);
			this.KartyLabel.TabIndex = 1;
			this.KartyLabel.Text = "Rejestr kart transakcji";
			this.KartyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// KartyOperacjeGroupBox
			// 
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyZablokujButton);
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyNowaButton);
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyEdycjaButton);
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyKorektaButton);
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyUsunButton);
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyDrukujButton);
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyZapiszButton);
			this.KartyOperacjeGroupBox.Location = new System.Drawing.Point(0, 32);
			this.KartyOperacjeGroupBox.Name = "KartyOperacjeGroupBox";
			this.KartyOperacjeGroupBox.Size = new System.Drawing.Size(80, 200);
			this.KartyOperacjeGroupBox.TabIndex = 3;
			this.KartyOperacjeGroupBox.TabStop = false;
			this.KartyOperacjeGroupBox.Text = "Operacje";
			// 
			// KartyZablokujButton
			// 
			this.KartyZablokujButton.Location = new System.Drawing.Point(8, 112);
			this.KartyZablokujButton.Name = "KartyZablokujButton";
			this.KartyZablokujButton.Size = new System.Drawing.Size(64, 23);
			this.KartyZablokujButton.TabIndex = 20;
			this.KartyZablokujButton.Text = "Zablokuj";
			this.KartyZablokujButton.UseVisualStyleBackColor = true;
			this.KartyZablokujButton.Click += new System.EventHandler(this.KartyZablokujButton_Click);
			// 
			// KartyNowaButton
			// 
			this.KartyNowaButton.Location = new System.Drawing.Point(8, 16);
			this.KartyNowaButton.Name = "KartyNowaButton";
			this.KartyNowaButton.Size = new System.Drawing.Size(64, 24);
			this.KartyNowaButton.TabIndex = 19;
			this.KartyNowaButton.Text = "Nowa";
			this.KartyNowaButton.UseVisualStyleBackColor = true;
			this.KartyNowaButton.Click += new System.EventHandler(this.KartyNowaButton_Click);
			// 
			// KartyEdycjaButton
			// 
			this.KartyEdycjaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.KartyEdycjaButton.Location = new System.Drawing.Point(8, 40);
			this.KartyEdycjaButton.Name = "KartyEdycjaButton";
			this.KartyEdycjaButton.Size = new System.Drawing.Size(64, 24);
			this.KartyEdycjaButton.TabIndex = 19;
			this.KartyEdycjaButton.Text = "Edycja";
			this.KartyEdycjaButton.UseVisualStyleBackColor = true;
			this.KartyEdycjaButton.Click += new System.EventHandler(this.KartyEdycjaButton_Click);
			// 
			// KartyKorektaButton
			// 
			this.KartyKorektaButton.Location = new System.Drawing.Point(8, 64);
			this.KartyKorektaButton.Name = "KartyKorektaButton";
			this.KartyKorektaButton.Size = new System.Drawing.Size(64, 24);
			this.KartyKorektaButton.TabIndex = 19;
			this.KartyKorektaButton.Text = "Korekta";
			this.KartyKorektaButton.UseVisualStyleBackColor = true;
			this.KartyKorektaButton.Click += new System.EventHandler(this.KartyKorektaButton_Click);
			// 
			// KartyUsunButton
			// 
			this.KartyUsunButton.Location = new System.Drawing.Point(8, 88);
			this.KartyUsunButton.Name = "KartyUsunButton";
			this.KartyUsunButton.Size = new System.Drawing.Size(64, 23);
			this.KartyUsunButton.TabIndex = 19;
			this.KartyUsunButton.Text = "Usuń";
			this.KartyUsunButton.UseVisualStyleBackColor = true;
			this.KartyUsunButton.Click += new System.EventHandler(this.KartyUsunButton_Click);
			// 
			// KartyDrukujButton
			// 
			this.KartyDrukujButton.Location = new System.Drawing.Point(8, 136);
			this.KartyDrukujButton.Name = "KartyDrukujButton";
			this.KartyDrukujButton.Size = new System.Drawing.Size(64, 23);
			this.KartyDrukujButton.TabIndex = 20;
			this.KartyDrukujButton.Text = "Drukuj";
			this.KartyDrukujButton.UseVisualStyleBackColor = true;
			this.KartyDrukujButton.Click += new System.EventHandler(this.KartyDrukujButton_Click);
			// 
			// KartyZapiszButton
			// 
			this.KartyZapiszButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.KartyZapiszButton.Location = new System.Drawing.Point(8, 160);
			this.KartyZapiszButton.Name = "KartyZapiszButton";
			this.KartyZapiszButton.Size = new System.Drawing.Size(64, 40);
			this.KartyZapiszButton.TabIndex = 20;
			this.KartyZapiszButton.Text = "Zapisz do pliku XML";
			this.KartyZapiszButton.UseVisualStyleBackColor = true;
			this.KartyZapiszButton.Click += new System.EventHandler(this.KartyZapiszButton_Click);
			// 
			// KartyFiltrGroupBox
			// 
			this.KartyFiltrGroupBox.Controls.Add(this.GIIFButton);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyKategorieLabel);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyZastosujButton);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyPowiazaneComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyOdDateTimePicker);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyDoDateTimePicker);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyPodejrzaneComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyStatusComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyKategorieComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyTytulyComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyTytulLabel);
			this.KartyFiltrGroupBox.Controls.Add(this.AutoFiltrComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyOperacjeGroupBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyZablokowaneComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.UwzglednijCheckBox);
			this.KartyFiltrGroupBox.Location = new System.Drawing.Point(3, 46);
			this.KartyFiltrGroupBox.Name = "KartyFiltrGroupBox";
			this.KartyFiltrGroupBox.Size = new System.Drawing.Size(224, 270);
			this.KartyFiltrGroupBox.TabIndex = 2;
			this.KartyFiltrGroupBox.TabStop = false;
			this.KartyFiltrGroupBox.Text = "Filtr kart transakcji";
			// 
			// GIIFButton
			// 
			this.GIIFButton.Location = new System.Drawing.Point(8, 240);
			this.GIIFButton.Name = "GIIFButton";
			this.GIIFButton.Size = new System.Drawing.Size(64, 24);
			this.GIIFButton.TabIndex = 12;
			this.GIIFButton.Text = "GIIF";
			this.KartyFiltrToolTip.SetToolTip(this.GIIFButton, "Otwórz stronę internetową www.mf.gov.pl/giif/");
			this.GIIFButton.UseVisualStyleBackColor = true;
			this.GIIFButton.Click += new System.EventHandler(this.GIIFButton_Click);
			// 
			// KartyKategorieLabel
			// 
			this.KartyKategorieLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.KartyKategorieLabel.Location = new System.Drawing.Point(88, 160);
			this.KartyKategorieLabel.Name = "KartyKategorieLabel";
			this.KartyKategorieLabel.Size = new System.Drawing.Size(128, 16);
			this.KartyKategorieLabel.TabIndex = 7;
			this.KartyKategorieLabel.Text = "Kategoria transakcji:";
			this.KartyKategorieLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// KartyZastosujButton
			// 
			this.KartyZastosujButton.Location = new System.Drawing.Point(112, 240);
			this.KartyZastosujButton.Name = "KartyZastosujButton";
			this.KartyZastosujButton.Size = new System.Drawing.Size(75, 24);
			this.KartyZastosujButton.TabIndex = 11;
			this.KartyZastosujButton.Text = "Zastosuj";
			this.KartyZastosujButton.UseVisualStyleBackColor = true;
			this.KartyZastosujButton.Click += new System.EventHandler(this.KartyZastosujButton_Click);
			// 
			// KartyPowiazaneComboBox
			// 
			this.KartyPowiazaneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KartyPowiazaneComboBox.Items.AddRange(new object[] {
																		"powiązanych",
																		"pojedyńczych",
																		"wszystkich"});
			this.KartyPowiazaneComboBox.Location = new System.Drawing.Point(88, 112);
			this.KartyPowiazaneComboBox.Name = "KartyPowiazaneComboBox";
			this.KartyPowiazaneComboBox.Size = new System.Drawing.Size(128, 21);
			this.KartyPowiazaneComboBox.TabIndex = 7;
			this.KartyPowiazaneComboBox.SelectionChangeCommitted += new System.EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
			// 
			// KartyOdDateTimePicker
			// 
			this.KartyOdDateTimePicker.Enabled = false;
			this.KartyOdDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.KartyOdDateTimePicker.Location = new System.Drawing.Point(56, 16);
			this.KartyOdDateTimePicker.Name = "KartyOdDateTimePicker";
			this.KartyOdDateTimePicker.Size = new System.Drawing.Size(80, 20);
			this.KartyOdDateTimePicker.TabIndex = 2;
			this.KartyOdDateTimePicker.Value = new System.DateTime(2004, 3, 15, 0, 0, 0, 0);
			// 
			// KartyDoDateTimePicker
			// 
			this.KartyDoDateTimePicker.Enabled = false;
			this.KartyDoDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.KartyDoDateTimePicker.Location = new System.Drawing.Point(136, 16);
			this.KartyDoDateTimePicker.Name = "KartyDoDateTimePicker";
			this.KartyDoDateTimePicker.Size = new System.Drawing.Size(80, 20);
			this.KartyDoDateTimePicker.TabIndex = 3;
			// 
			// KartyPodejrzaneComboBox
			// 
			this.KartyPodejrzaneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KartyPodejrzaneComboBox.Items.AddRange(new object[] {
																		 "podejrzanych",
																		 "niepodejrzanych",
																		 "wszystkich"});
			this.KartyPodejrzaneComboBox.Location = new System.Drawing.Point(88, 88);
			this.KartyPodejrzaneComboBox.Name = "KartyPodejrzaneComboBox";
			this.KartyPodejrzaneComboBox.Size = new System.Drawing.Size(128, 21);
			this.KartyPodejrzaneComboBox.TabIndex = 6;
			this.KartyPodejrzaneComboBox.SelectionChangeCommitted += new System.EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
			// 
			// KartyStatusComboBox
			// 
			this.KartyStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KartyStatusComboBox.Items.AddRange(new object[] {
																	 "korygujących",
																	 "nowych",
																	 "wszystkich"});
			this.KartyStatusComboBox.Location = new System.Drawing.Point(88, 64);
			this.KartyStatusComboBox.Name = "KartyStatusComboBox";
			this.KartyStatusComboBox.Size = new System.Drawing.Size(128, 21);
			this.KartyStatusComboBox.TabIndex = 5;
			this.KartyStatusComboBox.SelectionChangeCommitted += new System.EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
			// 
			// KartyKategorieComboBox
			// 
			this.KartyKategorieComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KartyKategorieComboBox.DropDownWidth = 134;
			this.KartyKategorieComboBox.Items.AddRange(new object[] {
																		"01 wypłata gotówkowa",
																		"02 wpłata gotówkowa",
																		"03 bezgotówkowa",
																		"04 bezgotówkowa",
																		"05 bezgotówkowa",
																		"06 zakup/sprzedaż waluty obcej",
																		"07 bezgotówkowa",
																		"03, 04, 05, 07 bezgotówkowa",
																		"wszystkie"});
			this.KartyKategorieComboBox.Location = new System.Drawing.Point(88, 176);
			this.KartyKategorieComboBox.Name = "KartyKategorieComboBox";
			this.KartyKategorieComboBox.Size = new System.Drawing.Size(128, 21);
			this.KartyKategorieComboBox.TabIndex = 9;
			this.KartyKategorieComboBox.SelectionChangeCommitted += new System.EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
			// 
			// KartyTytulyComboBox
			// 
			this.KartyTytulyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KartyTytulyComboBox.DropDownWidth = 134;
			this.KartyTytulyComboBox.Items.AddRange(new object[] {
																	 "wszystkie",
																	 "01 Umowa rachunku",
																	 "02 Realizacja czeków gotówkowych",
																	 "03 Realizacja czeków rozrachunkowych",
																	 "04 Polecenie zapłaty",
																	 "05 Zlecenie wypłaty, w przypadkach wypłat gotówkowych",
																	 "06 Obrót czekami podróżnymi",
																	 "07 Obrót walutą obcą",
																	 "08 Umowa kredytowa",
																	 "09 Realizacja (wykonanie) zabezpieczenia kredytu",
																	 "10 Umowa pożyczki",
																	 "11 Realizacja (wykonanie) zabezpieczenia pożyczki",
																	 "12 Realizacja gwarancji",
																	 "13 Realizacja poręczenia",
																	 "14 Akredytywa",
																	 "15 Inkaso dokumentowe",
																	 "16 Inkaso finansowe",
																	 "17 Operacje wekslowe",
																	 "18 Transakcja realizowana kartą płatniczą",
																	 "19 Terminowe operacje finansowe",
																	 "20 Kupno akcji",
																	 "21 Sprzedaż akcji",
																	 "22 Kupno obligacji",
																	 "23 Sprzedaż obligacji",
																	 "24 Kupno innych papierów wartościowych",
																	 "25 Sprzedaż innych papierów wartościowych",
																	 "26 Obrót udziałami",
																	 "27 Obrót jednostkami uczestnictwa w funduszach inwestycyjnych",
																	 "28 Obrót wkładami/udziałami w spółdzielczych kasach oszczędnościowo-kredytowych",
																	 "29 Zamiana wierzytelności na akcje",
																	 "30 Zamiana wierzytelności na udziały",
																	 "31 Zamiana papierów wartościowych",
																	 "32 Umowa pzenosząca własność nieruchomości, zakończona aktem notarialnym",
																	 "33 Umowa przenosząca własność rzeczy ruchomej",
																	 "34 Umowa przenosząca posiadanie nieruchomości",
																	 "35 Umowa przenoząca posiadanie rzeczy ruchomej",
																	 "36 Zamiana nieruchomości",
																	 "37 Umowa leasingu",
																	 "38 Umowa factoringu",
																	 "39 Umowa komisu",
																	 "40 Składka z tytułu ubezpieczenia osobowego",
																	 "41 Realizacja polisy z tytułu ubezpieczenia osobowego",
																	 "42 Składka z tytułu ubezpieczeniea majątkowego",
																	 "43 Realizacja polisy z tytułu ubezpieczenia majątkowego",
																	 "44 Przepływy wartości majątkowych związanych z grami losowymi",
																	 "45 Przepływy wartości majątkowych związanych z zakładami wzajemnymi",
																	 "46 Przepływy wartości majątkowych związanych z grą na automatach",
																	 "00 Inne"});
			this.KartyTytulyComboBox.Location = new System.Drawing.Point(88, 216);
			this.KartyTytulyComboBox.MaxDropDownItems = 12;
			this.KartyTytulyComboBox.Name = "KartyTytulyComboBox";
			this.KartyTytulyComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.KartyTytulyComboBox.Size = new System.Drawing.Size(128, 21);
			this.KartyTytulyComboBox.TabIndex = 10;
			this.KartyTytulyComboBox.SelectionChangeCommitted += new System.EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
			// 
			// KartyTytulLabel
			// 
			this.KartyTytulLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.KartyTytulLabel.Location = new System.Drawing.Point(88, 200);
			this.KartyTytulLabel.Name = "KartyTytulLabel";
			this.KartyTytulLabel.Size = new System.Drawing.Size(128, 16);
			this.KartyTytulLabel.TabIndex = 7;
			this.KartyTytulLabel.Text = "Tytuł transakcji:";
			this.KartyTytulLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// AutoFiltrComboBox
			// 
			this.AutoFiltrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AutoFiltrComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.AutoFiltrComboBox.Items.AddRange(new object[] {
																   "Korygujące",
																   "Podejrzane",
																   "powiąZane",
																   "wpłata Gotówkowa",
																   "Wypłata gotówkowa",
																   "D waluta obca",
																   "Bezgotówkowe",
																   "wszystkie",
																   "ręcznie"});
			this.AutoFiltrComboBox.Location = new System.Drawing.Point(88, 40);
			this.AutoFiltrComboBox.MaxDropDownItems = 9;
			this.AutoFiltrComboBox.Name = "AutoFiltrComboBox";
			this.AutoFiltrComboBox.Size = new System.Drawing.Size(128, 21);
			this.AutoFiltrComboBox.TabIndex = 4;
			this.AutoFiltrComboBox.SelectionChangeCommitted += new System.EventHandler(this.AutoFiltrComboBox_SelectionChangeCommitted);
			// 
			// KartyZablokowaneComboBox
			// 
			this.KartyZablokowaneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KartyZablokowaneComboBox.Items.AddRange(new object[] {
																		  "niegenerowanych",
																		  "wygenerowanych",
																		  "wszystkich"});
			this.KartyZablokowaneComboBox.Location = new System.Drawing.Point(88, 136);
			this.KartyZablokowaneComboBox.Name = "KartyZablokowaneComboBox";
			this.KartyZablokowaneComboBox.Size = new System.Drawing.Size(128, 21);
			this.KartyZablokowaneComboBox.TabIndex = 8;
			this.KartyZablokowaneComboBox.SelectionChangeCommitted += new System.EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
			// 
			// UwzglednijCheckBox
			// 
			this.UwzglednijCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.UwzglednijCheckBox.Location = new System.Drawing.Point(8, 16);
			this.UwzglednijCheckBox.Name = "UwzglednijCheckBox";
			this.UwzglednijCheckBox.Size = new System.Drawing.Size(48, 16);
			this.UwzglednijCheckBox.TabIndex = 3;
			this.UwzglednijCheckBox.Text = "data";
			this.UwzglednijCheckBox.CheckedChanged += new System.EventHandler(this.UwzglednijCheckBox_CheckedChanged);
			// 
			// WyborNotariuszLabel
			// 
			this.WyborNotariuszLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.WyborNotariuszLabel.Location = new System.Drawing.Point(3, 0);
			this.WyborNotariuszLabel.Name = "WyborNotariuszLabel";
			this.WyborNotariuszLabel.Size = new System.Drawing.Size(224, 16);
			this.WyborNotariuszLabel.TabIndex = 5;
			this.WyborNotariuszLabel.Text = "Instytucja Obowiązana:";
			this.WyborNotariuszLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// WyborNotariuszaComboBox
			// 
			this.WyborNotariuszaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.WyborNotariuszaComboBox.Location = new System.Drawing.Point(3, 19);
			this.WyborNotariuszaComboBox.Name = "WyborNotariuszaComboBox";
			this.WyborNotariuszaComboBox.Size = new System.Drawing.Size(224, 21);
			this.WyborNotariuszaComboBox.TabIndex = 1;
			this.WyborNotariuszaComboBox.SelectionChangeCommitted += new System.EventHandler(this.WyborNotariuszaComboBox_SelectionChangeCommitted);
			// 
			// OpcjePanel
			// 
			this.OpcjePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.OpcjePanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(242)), ((System.Byte)(203)));
			this.OpcjePanel.Controls.Add(this.KartyFiltrGroupBox);
			this.OpcjePanel.Controls.Add(this.WyborNotariuszaComboBox);
			this.OpcjePanel.Controls.Add(this.WyborNotariuszLabel);
			this.OpcjePanel.Location = new System.Drawing.Point(710, 3);
			this.OpcjePanel.Name = "OpcjePanel";
			this.OpcjePanel.Size = new System.Drawing.Size(231, 325);
			this.OpcjePanel.TabIndex = 3;
			// 
			// print
			// 
			this.print.DocumentName = "GIIF";
			// 
			// printer
			// 
			this.printer.AllowPrintToFile = false;
			this.printer.Document = this.print;
			this.printer.ShowHelp = true;
			// 
			// preview
			// 
			this.preview.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.preview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.preview.ClientSize = new System.Drawing.Size(400, 300);
			this.preview.Enabled = true;
			this.preview.Icon = ((System.Drawing.Icon)(resources.GetObject("preview.Icon")));
			this.preview.Name = "preview";
			this.preview.Visible = false;
			// 
			// importTransakcjiPanel1
			// 
			this.importTransakcjiPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.importTransakcjiPanel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(242)), ((System.Byte)(203)));
			this.importTransakcjiPanel1.Location = new System.Drawing.Point(0, 334);
			this.importTransakcjiPanel1.Name = "importTransakcjiPanel1";
			this.importTransakcjiPanel1.Size = new System.Drawing.Size(944, 301);
			this.importTransakcjiPanel1.TabIndex = 5;
			// 
			// LORRORIXGiifPanel
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(242)), ((System.Byte)(203)));
			this.Controls.Add(this.KartyPanel);
			this.Controls.Add(this.OpcjePanel);
			this.Controls.Add(this.importTransakcjiPanel1);
			this.Name = "LORRORIXGiifPanel";
			this.Size = new System.Drawing.Size(944, 635);
			this.Load += new System.EventHandler(this.GIIFPanel_Load);
			this.KartyPanel.ResumeLayout(false);
			this.KartyPanel.PerformLayout();
			this.KartyOperacjeGroupBox.ResumeLayout(false);
			this.KartyFiltrGroupBox.ResumeLayout(false);
			this.OpcjePanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
