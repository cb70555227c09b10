/*
 * Builds the printable notarial register sheet (Repertorium A). The constructor takes a list of
 * operation groups and inserts a daily balance block after each day's groups. It then sets a
 * header of leaf columns numbered 1 to 18 and the page settings, and titles the sheet with the
 * provider's name. Each RepertoriumBalance sums fees and taxes from the database for its day and
 * for the earlier days of that month, and holds three RepertoriumBalanceContent rows. A row prints
 * either its description over the first five columns or its amounts over the rest, depending on
 * the odd flag it receives.
 */
using System;
using System.Drawing.Printing;
using FENLETEC.Classes;
using System.Data;
using FENLETEC.DB;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using Configuration = FENLETEC.Classes.Configuration;

namespace FENLETEC.Repertorium.BalanceSheet
{
	/// <summary>
	/// The constructor changes the given Contents in place by inserting balance entries, so a
	/// caller still holding that list sees the added items afterwards.
	/// </summary>
	public sealed class RepertoriumBalanceSheet : Classes.BalanceSheet
	{
		/// <summary>
		/// With an empty Contents, AddBalance inserts nothing and the title falls back to the
		/// variant without a year.
		/// </summary>
		public RepertoriumBalanceSheet()
			: this(new Contents())
		{
        }

		public RepertoriumBalanceSheet(Contents contents)
		{
            this.TwoPage = true;
			this.contents = contents;
			// AddBalance must run before InitializePageSettingsEx, which reads the second-to-last
			// entry expecting it to be the last operation group just before the closing balance.
			AddBalance();
			Initialize();
			InitializePageSettings();
            InitializePageSettingsEx();
		}

		private void Initialize()
		{
			// Building the header can read the database, since RepertoriumHeader looks up the
			// configured VAT rate for one column label.
			this.header = new RepertoriumHeader();
		}

		/// <summary>
		/// Default landscape page with fixed margins; SetPageSettings later overwrites these
		/// margins with the printer's default margins.
		/// </summary>
		private void InitializePageSettings()
		{
			this.page = new PageSettings();
			this.page.Landscape = true;
			this.page.Margins.Bottom = 0;
			this.page.Margins.Top = 50;
            this.page.Margins.Left = 75;
            this.page.Margins.Right = 110;
        }
                
        private void InitializePageSettingsEx()
        {
            try
            {

                Uslugodawca uslugodawca = Uslugodawca.Create();
                // After AddBalance, a non-empty list holds at least one group and the trailing
                // balance, so Count - 2 is the last operation group rather than that balance.
                if (this.contents.Count > 0)
                {
                    if (this.contents[0] is OperationGroupData && this.contents[this.contents.Count - 2] is OperationGroupData)
                    {
                        OperationGroupData pierwszaCzynnosc = (OperationGroupData)this.contents[0];
                        OperationGroupData ostatniaCzynnosc = (OperationGroupData)this.contents[this.contents.Count - 2];
                        // Dates come from the first operation in the first and last group; when
                        // both fall in the same year the title is "Repertorium A/<year> <name>",
                        // otherwise "Repertorium A  <name>" with two spaces and no year.
                        if (pierwszaCzynnosc[0].Data.DataCzynnosci.Year == ostatniaCzynnosc[0].Data.DataCzynnosci.Year)
                            this.pageex = new PageSettingsEx(20, 20, 20, 70, "Repertorium A/" + pierwszaCzynnosc[0].Data.DataCzynnosci.Year.ToString() + " " + uslugodawca.Nazwa, "str. #");
                        else
                            this.pageex = new PageSettingsEx(20, 20, 20, 70, "Repertorium A  " + uslugodawca.Nazwa, "str. #");
                    }
                    else
                        this.pageex = new PageSettingsEx(20, 20, 20, 70, "Repertorium A  " + uslugodawca.Nazwa, "str. #");
                }
                else
                    this.pageex = new PageSettingsEx(20, 20, 20, 70, "Repertorium A  " + uslugodawca.Nazwa, "str. #");
            }
            catch (Exception error)
            {
                throw error;
            }
        }

		/// <summary>
		/// Walks the groups in order and inserts a RepertoriumBalance after each run of groups with
		/// the same operation date, plus one after the last group. Groups are expected in date
		/// order: with dates d1, d2, d1 day d1 would get two balances. Every entry must be an
		/// OperationGroupData, but only the first is checked explicitly; any other type fails at
		/// the cast.
		/// </summary>
		private void AddBalance()
		{
			if (this.contents.Count > 0)
			{
				if (!(this.contents[0] is OperationGroupData))
				{
					throw new Exception("Dane wydruku repertorium są złego typu!");
				}
				else
				{
					// The running day starts at the first operation date of the first group;
					// DateTime equality below also compares the time of day, so two times on one
					// date count as different days.
					DateTime dzien = ((OperationGroupData)(this.contents[0]))[0].Data.DataCzynnosci;
					for (int i = 0; i < this.contents.Count; i++)
					{
						OperationGroupData grupa = (OperationGroupData)this.contents[i];
						// Removes the <os00> marker from the first operation's text, changing the
						// group's data object itself and not just the printout.
						grupa[0].Data.Tresc = grupa[0].Data.Tresc.Replace(@"<os00>", "");						
						if (!grupa[0].Data.DataCzynnosci.Equals(dzien))
						{							
							// The balance for the finished day goes in at i, ahead of the current
							// group; i++ then steps back onto that group so the end check below
							// still sees it.
							this.contents.Insert(i, new RepertoriumBalance(dzien, RepertoriumBalance.RepertoriumBalanceType.DayPreviousDayMonth));
							dzien = grupa[0].Data.DataCzynnosci;
							i++;
						}
						// Trace with groups dated d1, d1, d2: at i=2 a d1 balance is inserted,
						// giving [g,g,B1,g] with i=3. That is now the last index, so i becomes 4
						// and B2 is appended; the loop's own increment makes i 5, equal to Count,
						// which ends the loop.
						if (i == this.contents.Count - 1)
						{
							i++;
							this.contents.Insert(i, new RepertoriumBalance(dzien, RepertoriumBalance.RepertoriumBalanceType.DayPreviousDayMonth));
						}
					}
				}
			}
		}

        /// <summary>
        /// Copies the orientation to the printer, then takes the printer's default margins into
        /// this.page, replacing the margins set in InitializePageSettings.
        /// </summary>
        public override void SetPageSettings(PrintDocument print)
        {
            print.DefaultPageSettings.Landscape = this.page.Landscape;
            this.page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
            this.page.Margins.Top = print.DefaultPageSettings.Margins.Top;
            this.page.Margins.Left = print.DefaultPageSettings.Margins.Left;
            this.page.Margins.Right = print.DefaultPageSettings.Margins.Right;
        }
    }

	/// <summary>
	/// Ten top-level entries, of which base[5] is a grouped "P O B R A N O" block holding two
	/// nested groups and five single columns, so the leaf columns carry the numbers 1 to 18.
	/// </summary>
	public sealed class RepertoriumHeader : Header
	{
		public RepertoriumHeader()
		{
            // Each leaf gets three sizes, a label, its column number and two flags; columns 1 to 5
            // are the only ones created with the first flag true, the same five over which balance
            // rows print their description.
            base[0] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(100, 140), new System.Drawing.Size(100, 140), "Numer\nrepertorium\n(numer aktu)", 1, true, true));
            base[1] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(100, 140), new System.Drawing.Size(90, 140), "Data\nczynności", 2, true, true));
            base[2] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(350, 140), new System.Drawing.Size(290, 140), "Imiona i nazwiska oraz miejsce zamieszkania stron,\nnazwa i siedziba osób prawnych lub innych podmiotów\nbiorących udział w akcie, imiona i nazwiska osób\noraz miejsce zamieszkania ich przedstawicieli.\nNumer identyfikacji podatkowej (NIP).", 3, true, true));
            base[3] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(650, 140), new System.Drawing.Size(400, 140), "Krótka treść czynności", 4, true, true));
            base[4] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(150, 140), new System.Drawing.Size(150, 140), "Wartość\nprzedmiotu(PLN)", 5, true, true));
            // Group entries use the overload without a column number, so only their leaf columns
            // are numbered.
            MultiHeaderColumn column = new MultiHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(0, 20), new System.Drawing.Size(0, 20), "P O B R A N O", false, true));
            MultiHeaderColumn sub = new MultiHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(0, 30), new System.Drawing.Size(0, 30), "Podatek od spadków\ni darowizn", false, true));
            sub[0] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(80, 90), new System.Drawing.Size(60, 90), "Grupa\npodatkowa", 6, false, true));
            sub[1] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(100, 90), new System.Drawing.Size(60, 90), "Kwota", 7, false, true));
            column[0] = sub;
            sub = new MultiHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(0, 30), new System.Drawing.Size(0, 30), "Podatek od czynności\ncywilnoprawnych", false, true));
            sub[0] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(80, 90), new System.Drawing.Size(60, 90), "Stawka\npodatku %", 8, false, true));
            sub[1] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(100, 90), new System.Drawing.Size(60, 90), "Kwota", 9, false, true));
            column[1] = sub;
            column[2] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(100, 120), new System.Drawing.Size(65, 120), "Opłata\nsądowa", 10, false, true));
            column[3] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(110, 120), new System.Drawing.Size(90, 120), "Wynagrodzenie\nnotariusza netto\n(podstawa\nopodatkowania)", 11, false, true));
            // Column 12's label defaults to a 22% VAT text. If the configured rate id is above
            // zero, that rate is read from the database, and when its short name is non-empty its
            // Stawka replaces "22", e.g. a rate of 23 gives "Podatek VAT 23%". An id of 0 or below
            // skips the database read.
            var oplataNotarialna = "Podatek VAT 22%";
            if(Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0)
            {
                var pd = new PodatekStawkiDaneDB();
                pd.Read(Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
                if(pd.Dane.NazwaSkrocona.Length > 0)
                    oplataNotarialna = oplataNotarialna.Replace("22", pd.Dane.Stawka.ToString());
            }
            column[4] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(80, 120), new System.Drawing.Size(70, 120), oplataNotarialna, 12, false, true));
            column[5] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(85, 120), new System.Drawing.Size(70, 120), "Kwota\nbrutto", 13, false, true));
            column[6] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(85, 120), new System.Drawing.Size(70, 120), "Razem\n7+9+10+13", 14, false, true));
            base[5] = column;
            base[6] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(120, 140), new System.Drawing.Size(110, 140), "Numer i data\nfaktury VAT", 15, false, true));
            base[7] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(120, 140), new System.Drawing.Size(110, 140), "Wpłaty na\nrachunki\ndysponentów", 16, false, true));
            base[8] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(120, 140), new System.Drawing.Size(110, 140), "Potwierdzenie\nodbioru lub\nadnotacja o\nprzesłaniu\ngo stronie", 17, false, true));
            base[9] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(120, 140), new System.Drawing.Size(110, 140), "UWAGI", 18, false, true));            
        }
	}

	/// <summary>
	/// One balance block for a day: three content rows filled from the database at construction,
	/// printed together or not at all.
	/// </summary>
	public sealed class RepertoriumBalance : Content
	{
		public enum RepertoriumBalanceType { Day, DayPreviousDayMonth }

		/// <summary>
		/// Row for the given day alone.
		/// </summary>
		private RepertoriumBalanceContent actual;
		/// <summary>
		/// Row from the first of the month up to the previous day; on the first day of a month it
		/// keeps zero amounts and an empty description.
		/// </summary>
		private RepertoriumBalanceContent previous;
		/// <summary>
		/// Field-by-field sum of actual and previous, that is, the month up to and including the
		/// day.
		/// </summary>
		private RepertoriumBalanceContent all; 
		private DateTime day;
		private RepertoriumBalanceType type;

		/// <summary>
		/// Defaults to DayPreviousDayMonth, the same type AddBalance passes explicitly.
		/// </summary>
		public RepertoriumBalance(DateTime day)
		{
			this.day = day;
			this.type = RepertoriumBalanceType.DayPreviousDayMonth;
			InitializeBalance();
		}

		public RepertoriumBalance(DateTime day, RepertoriumBalanceType type)
		{
			this.day = day;
			this.type = type;
			InitializeBalance();
		}
		
		/// <summary>
		/// Runs inside both constructors, so every balance issues two database queries when it is
		/// created.
		/// </summary>
		private void InitializeBalance()
		{
			this.actual = new RepertoriumBalanceContent();
			this.previous = new RepertoriumBalanceContent();
            this.all = new RepertoriumBalanceContent();
			DateTime yesterday;
			// On the first of a month there are no earlier days: yesterday is set equal to day,
			// which later empties the previous row's description and keeps its query result from
			// being used.
			if (this.day.Day == 1)
				yesterday = this.day;
			else
				yesterday = this.day.AddDays(-1);
            this.actual.Opis = "Bilans za dzień - " + this.day.ToString("dd-MM-yyyy");
            if (this.day.Equals(yesterday))
            {
                this.previous.Opis = "";
                this.all.Opis = "Bilans za okres - " + this.day.ToString("dd-MM-yyyy");
            }
            else
            {
                // For day 15 of month 03 the previous row reads "01.03-14.03 <year>" and the month
                // row "01.03-15.03 <year>", while the day row uses dd-MM-yyyy.
                this.previous.Opis = "Bilans za okres - 01." + this.day.ToString("MM") + "-" + yesterday.ToString("dd") + "." + this.day.ToString("MM") + " " + this.day.ToString("yyyy");
                this.all.Opis = "Bilans za okres - 01." + this.day.ToString("MM") + "-" + this.day.ToString("dd") + "." + this.day.ToString("MM") + " " + this.day.ToString("yyyy");
            }
			// Sums every fee and tax column of the Oplata rows joined to operations dated exactly
			// this day with status DZISIEJSZY or ARCHIWUM; the date is written into the SQL text
			// through Convertions.DateRToM.
			DataTable actual = BD.SExQueryDT("SELECT SUM(podatek_od_spadkow_i_darowizn) as spadek, SUM(podatek_od_czynnosci_cywilnoprawnych) as cywilny, SUM(oplata_skarbowa) as skarbowa, SUM(oplata_sadowa) as sadowa, SUM(oplata_za_druk_ksiegi_wieczystej) as ksiegi, SUM(wynagrodzenie_notariusza) as wynagrodzenie, SUM(podatek_vat) as podatek FROM Oplata INNER JOIN Czynnosc ON Oplata.id_czynnosci=Czynnosc.id_czynnosci WHERE Czynnosc.data='" + Convertions.DateRToM(this.day) + "' AND (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM')");
			// Same sums over the month from day 1 to yesterday inclusive; on day 1 this range is
			// just the day itself, but that result is ignored below.
			DataTable previous = BD.SExQueryDT("SELECT SUM(podatek_od_spadkow_i_darowizn) as spadek, SUM(podatek_od_czynnosci_cywilnoprawnych) as cywilny, SUM(oplata_skarbowa) as skarbowa, SUM(oplata_sadowa) as sadowa, SUM(oplata_za_druk_ksiegi_wieczystej) as ksiegi, SUM(wynagrodzenie_notariusza) as wynagrodzenie, SUM(podatek_vat) as podatek FROM Oplata INNER JOIN Czynnosc ON Oplata.id_czynnosci=Czynnosc.id_czynnosci WHERE Czynnosc.data>='" + Convertions.DateRToM(new DateTime(this.day.Year, this.day.Month, 1)) + "' AND Czynnosc.data<='" + Convertions.DateRToM(yesterday) + "' AND (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM')");
			// An aggregate query without GROUP BY returns one row even when nothing matches, so
			// both tables are normally non-empty; if either had no rows, all three rows would keep
			// their zero values.
			if (actual.Rows.Count > 0 && previous.Rows.Count > 0)
			{
				// The day row and the previous-days row both read skarbowa and ksiegi, so they
				// count in Razem and in the month total.
				this.actual.PodatekOdSpadkowIDarowizn = Convertions.DoubleMToR(actual.Rows[0]["spadek"].ToString());
				this.actual.PodatekOdCzynnosciCywilnoprawnych = Convertions.DoubleMToR(actual.Rows[0]["cywilny"].ToString());
				this.actual.OplataSkarbowa = Convertions.DoubleMToR(actual.Rows[0]["skarbowa"].ToString());
				this.actual.OplataSadowa = Convertions.DoubleMToR(actual.Rows[0]["sadowa"].ToString());
				this.actual.OplataZaDrukKsiegiWieczystej = Convertions.DoubleMToR(actual.Rows[0]["ksiegi"].ToString());
				this.actual.WynagrodzenieNotariusza = Convertions.DoubleMToR(actual.Rows[0]["wynagrodzenie"].ToString());
                this.actual.PodatekVAT = Convertions.DoubleMToR(actual.Rows[0]["podatek"].ToString());
                // Brutto is the net fee plus VAT, e.g. 1000 + 230 = 1230; Razem then adds both
                // taxes and the three fees to that brutto.
                this.actual.KwotaBrutto = this.actual.WynagrodzenieNotariusza + this.actual.PodatekVAT;
				this.actual.Razem = this.actual.PodatekOdSpadkowIDarowizn + this.actual.PodatekOdCzynnosciCywilnoprawnych + this.actual.OplataSkarbowa + this.actual.OplataSadowa + this.actual.OplataZaDrukKsiegiWieczystej + this.actual.KwotaBrutto;
				// Skipped on day 1 so previous stays at zero instead of repeating the day's sums.
				if (!this.day.Equals(yesterday))
				{
					this.previous.PodatekOdSpadkowIDarowizn = Convertions.DoubleMToR(previous.Rows[0]["spadek"].ToString());
					this.previous.PodatekOdCzynnosciCywilnoprawnych = Convertions.DoubleMToR(previous.Rows[0]["cywilny"].ToString());
					this.previous.OplataSkarbowa = Convertions.DoubleMToR(previous.Rows[0]["skarbowa"].ToString());
					this.previous.OplataSadowa = Convertions.DoubleMToR(previous.Rows[0]["sadowa"].ToString());
					this.previous.OplataZaDrukKsiegiWieczystej = Convertions.DoubleMToR(previous.Rows[0]["ksiegi"].ToString());
					this.previous.WynagrodzenieNotariusza = Convertions.DoubleMToR(previous.Rows[0]["wynagrodzenie"].ToString());
					this.previous.PodatekVAT = Convertions.DoubleMToR(previous.Rows[0]["podatek"].ToString());
					this.previous.KwotaBrutto = this.previous.WynagrodzenieNotariusza + this.previous.PodatekVAT; 
                    this.previous.Razem = this.previous.PodatekOdSpadkowIDarowizn + this.previous.PodatekOdCzynnosciCywilnoprawnych + this.previous.OplataSkarbowa + this.previous.OplataSadowa + this.previous.OplataZaDrukKsiegiWieczystej + this.previous.KwotaBrutto;
				}
				// The month row is built from the two in-memory rows rather than a third query,
				// e.g. Razem 500 for the day and 2000 before gives 2500.
				this.all.PodatekOdSpadkowIDarowizn = this.actual.PodatekOdSpadkowIDarowizn + this.previous.PodatekOdSpadkowIDarowizn;
				this.all.PodatekOdCzynnosciCywilnoprawnych = this.actual.PodatekOdCzynnosciCywilnoprawnych + this.previous.PodatekOdCzynnosciCywilnoprawnych;
				this.all.OplataSkarbowa = this.actual.OplataSkarbowa + this.previous.OplataSkarbowa;
				this.all.OplataSadowa = this.actual.OplataSadowa + this.previous.OplataSadowa;
				this.all.OplataZaDrukKsiegiWieczystej = this.actual.OplataZaDrukKsiegiWieczystej + this.previous.OplataZaDrukKsiegiWieczystej;
				this.all.WynagrodzenieNotariusza = this.actual.WynagrodzenieNotariusza + this.previous.WynagrodzenieNotariusza;
                this.all.PodatekVAT = this.actual.PodatekVAT + this.previous.PodatekVAT;
                this.all.KwotaBrutto = this.actual.KwotaBrutto + this.previous.KwotaBrutto;
				this.all.Razem = this.actual.Razem + this.previous.Razem;
			}
		}

		/// <summary>
		/// Gives each row this balance's column widths, measures the three rows by their
		/// description height, and draws them stacked only if their total is strictly less than the
		/// height available. In both cases it asks for a new page afterwards.
		/// </summary>
		public override PrintData Print(System.Drawing.Graphics g, int x, int y, int width, int height, bool draw, bool odd)
		{
			PrintData pd = new PrintData();
			int s = y;
			actual.Widths = widths;
			previous.Widths = widths;
			all.Widths = widths;
			int aSize = actual.GetPrintSize(g, height).ToSize().Height;
			int pSize = previous.GetPrintSize(g, height).ToSize().Height;
			int aSSize = all.GetPrintSize(g, height).ToSize().Height;
			// E.g. rows of 20, 20 and 20 fit in a height of 61 but not in 60; in the latter case
			// nothing is drawn and IsWhole is set to false.
			if (height > aSize + pSize + aSSize)
			{
				PrintData pdpc = this.actual.Print(g, x, s, width, height, draw, odd);
				// Only the height is accumulated and the width stays 0; s moves down by each row's
				// printed height so the next row starts just below it.
				pd.PrintedSize = new System.Drawing.SizeF(pd.PrintedSize.Width, pd.PrintedSize.Height + pdpc.PrintedSize.Height);
				s = s + pdpc.PrintedSize.ToSize().Height;
				pdpc = this.previous.Print(g, x, s, width, height, draw, odd);
				pd.PrintedSize = new System.Drawing.SizeF(pd.PrintedSize.Width, pd.PrintedSize.Height + pdpc.PrintedSize.Height);
				s = s + pdpc.PrintedSize.ToSize().Height;
				pdpc = this.all.Print(g, x, s, width, height, draw, odd);
				pd.PrintedSize = new System.Drawing.SizeF(pd.PrintedSize.Width, pd.PrintedSize.Height + pdpc.PrintedSize.Height);
				s = s + pdpc.PrintedSize.ToSize().Height;
				pd.NewPage = true;
			}
			else
			{
				pd.NewPage = true;
				pd.IsWhole = false;
			}
			return pd;
		}

		/// <summary>
		/// Always returns zero; the fit test is made inside Print instead.
		/// </summary>
		public override System.Drawing.SizeF GetPrintSize(System.Drawing.Graphics g, int height)
		{
			return new System.Drawing.SizeF(0.0F, 0.0F);
		}
	}

	/// <summary>
	/// A single balance line made of a description and nine amounts, which Print splits between the
	/// description part and the amounts part.
	/// </summary>
	public sealed class RepertoriumBalanceContent : Content
	{
		#region fields

		private string opis;
		private double spadek;
		private double cywilny;
		private double skarbowa;
		private double sadowa;
		private double ksiegi;
		private double wynagrodzenie;
        private double podatek;
        private double kwota;
		private double razem;

		#endregion

		#region properties

		public string Opis
		{
			get { return this.opis; }
			set { this.opis = value; }
		}

		public double PodatekOdSpadkowIDarowizn
		{
			get { return this.spadek; }
			set { this.spadek = value; }
		}

		public double PodatekOdCzynnosciCywilnoprawnych
		{
			get { return this.cywilny; }
			set { this.cywilny = value; }
		}

		public double OplataSkarbowa
		{
			get { return this.skarbowa; }
			set { this.skarbowa = value; }
		}

		public double OplataSadowa
		{
			get { return this.sadowa; }
			set { this.sadowa = value; }
		}

		public double OplataZaDrukKsiegiWieczystej
		{
			get { return this.ksiegi; }
			set { this.ksiegi = value; }
		}

		public double WynagrodzenieNotariusza
		{
			get { return this.wynagrodzenie; }
			set { this.wynagrodzenie = value; }
		}

        public double PodatekVAT
        {
            get { return this.podatek; }
            set { this.podatek = value; }
        }

        public double KwotaBrutto
        {
            get { return this.kwota; }
            set { this.kwota = value; }
        }

		public double Razem
		{
			get { return this.razem; }
			set { this.razem = value; }
		}

		#endregion

		#region methods
		#region constructory

		/// <summary>
		/// All amounts start at zero and the description empty, which is the state a row keeps when
		/// query data is not applied to it.
		/// </summary>
		public RepertoriumBalanceContent()
		{
			this.opis = "";
			this.spadek = 0F;
			this.cywilny = 0F;
			this.skarbowa = 0F;
			this.sadowa = 0F;
			this.ksiegi = 0F;
			this.wynagrodzenie = 0F;
            this.podatek = 0F;
			this.kwota = 0F;
			this.razem = 0F;
		}

		/// <summary>
		/// Stores every value as given; KwotaBrutto and Razem are not recomputed from the other
		/// amounts here.
		/// </summary>
		public RepertoriumBalanceContent(string opis, double spadek, double cywilny, double skarbowa, double sadowa, double ksiegi, double wynagrodzenie, double podatek, double kwota, double razem)
		{
			this.opis = opis;
			this.spadek = spadek;
			this.cywilny = cywilny;
			this.skarbowa = skarbowa;
			this.sadowa = sadowa;
			this.ksiegi = ksiegi;
			this.wynagrodzenie = wynagrodzenie;
            this.podatek = podatek;
			this.kwota = kwota;
			this.razem = razem;
		}

		#endregion

		/// <summary>
		/// The row height is the description text's height and is used for the amount cells as
		/// well. With odd set, the description is drawn right-aligned in one box spanning the first
		/// five widths. Otherwise nine cells for widths 5 to 13 and one joined box for widths 14 to
		/// 17 are drawn.
		/// </summary>
		public override PrintData Print(System.Drawing.Graphics g, int x, int y, int width, int height, bool draw, bool odd)
		{
			PrintData pd = new PrintData();
			int w = 0;
			int h = this.GetPrintSize(g, height).ToSize().Height;
			pd.PrintedSize = new System.Drawing.SizeF(0.0F, h);
			if (odd)
			{
				// Empty-bodied loop summing widths[0] to widths[4], e.g. 100, 100, 300, 400 and
				// 150 give a box 1050 wide.
				for (int i = 0; i < 5; w = w + widths[i], i++) ;

				g.DrawString(opis, GraphicObjects.Font, GraphicObjects.Brush, new System.Drawing.RectangleF(x, y, w, h), GraphicObjects.MiddleRight);
				g.DrawRectangle(GraphicObjects.Pen, x, y, w, h);
			}
			else
			{
				// w is the running left edge; the loop's step adds the width after the body, so
				// each case draws in the cell whose outline was just drawn.
				w = x;
				for (int i = 5; i < 14; w = w + widths[i], i++)
				{
					g.DrawRectangle(GraphicObjects.Pen, w, y, widths[i], h);
					// Case 6 holds spadek, 8 cywilny, 9 sadowa, 10 wynagrodzenie, 11 podatek, 12
					// kwota and 13 razem, one below their header column numbers. Cells 5 and 7 get
					// only an outline, and skarbowa and ksiegi are never drawn. A zero amount is
					// left blank unless DrukZeroWRep is set.
					switch (i)
					{
						case 6:
							{
								if (spadek == 0 && !Configuration.RepertoriumConfiguration2.Repertorium.DrukZeroWRep)
									break;

								g.DrawString(spadek.ToStringPL(), GraphicObjects.Font, GraphicObjects.Brush, new System.Drawing.RectangleF(w, y, widths[i], h), GraphicObjects.TopRight);
								break;
							}
						case 8:
							{
								if (cywilny == 0 && !Configuration.RepertoriumConfiguration2.Repertorium.DrukZeroWRep)
									break;

								g.DrawString(cywilny.ToStringPL(), GraphicObjects.Font, GraphicObjects.Brush, new System.Drawing.RectangleF(w, y, widths[i], h), GraphicObjects.TopRight);
								break;
							}
						case 9:
							{
								if (sadowa == 0 && !Configuration.RepertoriumConfiguration2.Repertorium.DrukZeroWRep)
									break;

								g.DrawString(sadowa.ToStringPL(), GraphicObjects.Font, GraphicObjects.Brush, new System.Drawing.RectangleF(w, y, widths[i], h), GraphicObjects.TopRight);
								break;
							}
						case 10:
							{
								if (wynagrodzenie == 0 && !Configuration.RepertoriumConfiguration2.Repertorium.DrukZeroWRep)
									break;

								g.DrawString(wynagrodzenie.ToStringPL(), GraphicObjects.Font, GraphicObjects.Brush, new System.Drawing.RectangleF(w, y, widths[i], h), GraphicObjects.TopRight);
								break;
							}
						case 11:
							{
								if (podatek == 0 && !Configuration.RepertoriumConfiguration2.Repertorium.DrukZeroWRep)
									break;

								g.DrawString(podatek.ToStringPL(), GraphicObjects.Font, GraphicObjects.Brush, new System.Drawing.RectangleF(w, y, widths[i], h), GraphicObjects.TopRight);
								break;
							}
						case 12:
							{
								if (kwota == 0 && !Configuration.RepertoriumConfiguration2.Repertorium.DrukZeroWRep)
									break;

								g.DrawString(kwota.ToStringPL(), GraphicObjects.Font, GraphicObjects.Brush, new System.Drawing.RectangleF(w, y, widths[i], h), GraphicObjects.TopRight);
								break;
							}
						case 13:
							{
                                if (razem != 0 || Configuration.RepertoriumConfiguration2.Repertorium.DrukZeroWRep)
                                    g.DrawString(razem.ToStringPL(), GraphicObjects.Font, GraphicObjects.Brush, new System.Drawing.RectangleF(w, y, widths[i], h), GraphicObjects.TopRight);
                                break;
							}
					}
				}
				// The last four widths are drawn as one empty box starting where the amount cells
				// end.
				int q = 0;
				for (int i = 14; i < 18; q = q + widths[i], i++) ;

				g.DrawRectangle(GraphicObjects.Pen, w, y, q, h);
			}
			return pd;
		}

		/// <summary>
		/// Measures only the description in the shared font, so amounts wider than their cells do
		/// not affect the height, and the returned width is the text's width.
		/// </summary>
		public override System.Drawing.SizeF GetPrintSize(System.Drawing.Graphics g, int height)
		{
			System.Drawing.SizeF size = new System.Drawing.SizeF(0.0F, 0.0F);
			System.Drawing.SizeF tempSize;
			tempSize = g.MeasureString(this.opis, GraphicObjects.Font);
			if (tempSize.Height > size.Height)
				size = tempSize;
			return size;
		}

		#endregion
	}
}
