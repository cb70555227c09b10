/*
 * Produces a monthly register of civil-law transactions tax (PCC) as a one-page-wide landscape
 * balance sheet. Each constructor runs the same steps in order. AddBalance sums the month's tax in
 * the database and appends a PCCBalance total row to contents, then Initialize sets the
 * nine-column PCCHeader, and the page-settings methods set margins and the running header text.
 * PCCContents builds one nine-cell row per operation, with cell indices matching the header
 * columns. SetPageSettings later aligns the stored page with the print document.
 */
using System;

namespace FENLETEC.Repertorium.BalanceSheet
{
	using FENLETEC.Classes;

	/// <summary>
	/// Klasa reprezentuje zestawienie z obrotu PCC w odpowiednie miesiące.
	/// </summary>
	public sealed class PCCBalanceSheet : BalanceSheet
	{
		/// <summary>
		/// Ids of 0 with forall true leave out both the provider and client filters, and the header
		/// text comes from the provider returned by Uslugodawca.Create() with no id.
		/// </summary>
		public PCCBalanceSheet(DateTime month)
		{
			this.TwoPage = false;
			this.contents = new Classes.Contents();

			AddBalance(month, 0, 0, true);

			Initialize();
			InitializePageSettings();
			InitializePageSettingsEx();
		}

		/// <summary>
		/// The total row is appended after any rows the passed contents already hold. The same ids
		/// and flag drive both the SQL filter and the header text.
		/// </summary>
		public PCCBalanceSheet(DateTime month, Classes.Contents contents, long idUslugodawcy, Int64 idKlienta, bool bforall)
		{
			this.TwoPage = false;
			this.contents = contents;

			AddBalance(month, idUslugodawcy, idKlienta, bforall);

			Initialize();
			InitializePageSettings();
			InitializePageSettingsEx(idUslugodawcy, bforall, idKlienta);
		}

		/// <summary>
		/// Utworzenie nagłówka zestawienia.
		/// </summary>
		private void Initialize()
		{
			header = new PCCHeader();
		}

		/// <summary>
		/// Ustawienia drukowania zestawienia.
		/// </summary>
		private void InitializePageSettings()
		{
			// These are PageSettings margins in hundredths of an inch, and SetPageSettings
			// replaces them with the print document's defaults.
			page = new System.Drawing.Printing.PageSettings();
			page.Landscape = true;
			page.Margins.Bottom = 0;
			page.Margins.Top = 50;
			page.Margins.Left = 75;
			page.Margins.Right = 110;
		}

		/// <summary>
		/// The header text is built in steps: the provider name, then its first and last name when
		/// forall is false, then the register caption, which is followed by the client's NazwaId
		/// when idedGminy is positive. The constructor passes idKlienta here. For example, forall
		/// false with a positive id gives "Nazwa Imie Nazwisko - Rejestr podatku od czynności
		/// cywilnoprawnych dla: NazwaId".
		/// </summary>
		private void InitializePageSettingsEx(long idUslugodawcy, bool forall, long idedGminy)
		{
			try
			{
				string name;

				Classes.DataBase.Uslugodawca uslugodawca = Classes.DataBase.Uslugodawca.Create(idUslugodawcy);
				name = uslugodawca.Nazwa;

				if (!forall)
				{
					name = name + " " + uslugodawca.Imie + " " + uslugodawca.Nazwisko;
				}
				if (idedGminy > 0)
				{
					Classes.XPO.Database.XPEdkodygmin klient = Classes.XPO.XPDB.NotarisXDB.Sesion("XPEdkodygmin", false).GetObjectByKey<Classes.XPO.Database.XPEdkodygmin>(idedGminy);
					name = name + " - Rejestr podatku od czynności cywilnoprawnych dla: " + klient.NazwaId;
				}
				else
				{
					name = name + " - Rejestr podatku od czynności cywilnoprawnych";
				}

				pageex = new Classes.PageSettingsEx(20, 20, 20, 70, name, "str. #");
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		private void InitializePageSettingsEx()
		{
			try
			{
				Classes.DataBase.Uslugodawca uslugodawca = Classes.DataBase.Uslugodawca.Create();
				pageex = new Classes.PageSettingsEx(20, 20, 20, 70, uslugodawca.Nazwa + " - Rejestr podatku od czynności cywilnoprawnych", "str. #");
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		private void AddBalance(DateTime month, Int64 idUslugodawcy, Int64 idKlienta, bool forall)
		{
			// Any failure, including a database error, is shown in a message box and swallowed, so
			// the sheet is then built without a total row.
			try
			{
				// Only operations with status DZISIEJSZY or ARCHIWUM are counted, joined to their
				// fee rows, which hold the tax amount.
				string sql = "SELECT SUM(podatek_od_czynnosci_cywilnoprawnych) AS cywilny " +
							 "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
							 "WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
				// The provider filter applies only when forall is false. The client filter applies
				// only for a positive idKlienta, so 0 means all clients.
				if (!forall)
					sql = sql + "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
				if (idKlienta > 0)
					sql = sql + "AND id_klienta_do_pcc='" + idKlienta.ToString() + "' ";
				// Both ends of the month range are inclusive. Only rows marked
				// do_zestawienia_pcc='Y' are summed.
				sql = sql + "AND data >= '" + FENLETEC.Classes.Convertions.DateRToM(month, Classes.Convertions.DateMode.FirstDay) + "' " +
							"AND data <= '" + Classes.Convertions.DateRToM(month, Classes.Convertions.DateMode.LastDay) + "' " +
							"AND do_zestawienia_pcc='Y'";

				System.Data.DataTable table = DB.BD.SExQueryDT(sql);
				// A SUM with no matching rows still returns one row, holding DBNull, whose
				// ToString is empty. PCCBalance then shows an empty total, whether the parse of ""
				// yields zero or throws.
				if (table.Rows.Count > 0)
				{
					contents.Add(new PCCBalance(table.Rows[0]["cywilny"].ToString()));
				}
			}
			catch (Exception e) { System.Windows.Forms.MessageBox.Show(e.ToString()); }
		}

		/// <summary>
		/// Landscape is pushed to the print document, while the margins flow the other way: the
		/// printer defaults overwrite those set in InitializePageSettings.
		/// </summary>
		public override void SetPageSettings(System.Drawing.Printing.PrintDocument print)
		{
			print.DefaultPageSettings.Landscape = page.Landscape;

			page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
			page.Margins.Top = print.DefaultPageSettings.Margins.Top;
			page.Margins.Left = print.DefaultPageSettings.Margins.Left;
			page.Margins.Right = print.DefaultPageSettings.Margins.Right;
		}
	}

	/// <summary>
	/// Klasa reprezentuje nagłówek strony
	/// </summary>
	public sealed class PCCHeader : Header
	{
		public PCCHeader()
		{
			// The nine columns, in order, are number, repertorium number, date, parties, content,
			// subject value, tax rate, tax amount and remarks. PCCContents and PCCBalance fill
			// their cells at the same indices.
			this[0] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(90, 120), new System.Drawing.Size(50, 120), "Lp.", 1, false, true));
			this[1] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(120, 120), new System.Drawing.Size(75, 120), "Numer\nrepertorium", 2, false, true));
			this[2] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(120, 120), new System.Drawing.Size(70, 120), "Data\nczynności", 3, false, true));
			this[3] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(290, 120), new System.Drawing.Size(250, 120), "Imiona i nazwiska oraz miejsce\nzamieszkania stron,\nnazwa i siedziba osób prawnych lub\ninnych podmiotów biorących udział w akcie\nNumer identyfikacji podatkowej (NIP)", 4, false, true));
			// Column 4 is labelled "Tytuł czynności" only when the setting is exactly "1". Its
			// sizes are the same either way.
			if (FENLETEC.Classes.Configuration.RepertoriumConfiguration.TytulWZestawieniach.CompareTo("1") == 0)
			{
				this[4] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(450, 120), new System.Drawing.Size(340, 120), "Tytuł czynności", 5, false, true));
			}
			else
			{
				this[4] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(450, 120), new System.Drawing.Size(340, 120), "Treść czynności", 5, false, true));
			}
			this[5] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(110, 120), new System.Drawing.Size(75, 120), "Wartość\nprzedmiotu", 6, false, true));
			this[6] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(110, 120), new System.Drawing.Size(60, 120), "Stawka\npodatku", 7, false, true));
			this[7] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(110, 120), new System.Drawing.Size(75, 120), "Kwota\npodatku", 8, false, true));
			this[8] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(80, 120), new System.Drawing.Size(50, 120), "Uwagi", 9, false, true));
		}
	}

	/// <summary>
	/// Klasa reprezentuje treści.
	/// </summary>
	public sealed class PCCContents : StringContent
	{
		/// <summary>
		/// Empty row: nine empty cells, one per header column.
		/// </summary>
		public PCCContents()
		{
			strings[0] = new StringContentData("");
			strings[1] = new StringContentData("");
			strings[2] = new StringContentData("");
			strings[3] = new StringContentData("");
			strings[4] = new StringContentData("");
			strings[5] = new StringContentData("");
			strings[6] = new StringContentData("");
			strings[7] = new StringContentData("");
			strings[8] = new StringContentData("");
		}

		public PCCContents(string lp, string numer, string data, string strony, string tresc, string wartosc, string stawka, string cywilny, string uwagi)
		{
			strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
			strings[1] = new StringContentData(numer, GraphicObjects.TopCenter);
			strings[2] = new StringContentData(data, GraphicObjects.TopCenter);
			strings[3] = new StringContentData(strony, GraphicObjects.TopLeft);
			strings[4] = new StringContentData(tresc, GraphicObjects.TopLeft);
			strings[5] = new StringContentData(wartosc, GraphicObjects.TopRight);
			strings[6] = new StringContentData(stawka, GraphicObjects.TopRight);
			strings[7] = new StringContentData(cywilny, GraphicObjects.TopRight);
			strings[8] = new StringContentData(uwagi, GraphicObjects.TopLeft);
		}

        public PCCContents(string lp, Classes.RepertoriumOperationData operation)
		{
			strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
			strings[1] = new StringContentData(operation.Data.NumerRepertorium, GraphicObjects.TopCenter);
			strings[2] = new StringContentData(operation.Data.DataCzynnosci.ToString("dd-MM-yyyy"), GraphicObjects.TopCenter);

			strings[3] = new StringContentData(operation.Data.Strony, GraphicObjects.TopLeft);
			// When KrotkaTrescPCC is true, the cell shows Tresc; otherwise it shows Tytul.
			if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.KrotkaTrescPCC)
			{
				strings[4] = new StringContentData(operation.Data.Tresc, GraphicObjects.TopLeft);
			}
			else
			{
				strings[4] = new StringContentData(operation.Data.Tytul, GraphicObjects.TopLeft);
			}
			strings[5] = new StringContentData(operation.Prices.WartoscPrzedmiotu(), GraphicObjects.TopRight);
			strings[6] = new StringContentData(operation.Prices.StawkaPodatku(), GraphicObjects.TopRight);
			strings[7] = new StringContentData(operation.Prices.PodatekOdCzynnosciCywilnoprawnych(), GraphicObjects.TopRight);
			strings[8] = new StringContentData(operation.Data.Uwagi, GraphicObjects.TopLeft);
		}
	}

	/// <summary>
	/// Klasa reprezentuje saldo miesiąca.
	/// </summary>
	public sealed class PCCBalance : StringContent
	{
		/// <summary>
		/// The same rule as the monthly total: zero or an unparsable value becomes an empty cell,
		/// and other values are formatted with "F".
		/// </summary>
		public PCCBalance(string cywilny)
		{
			try
			{
				double cyw = Classes.Convertions.DoubleMToR(cywilny);

				if (cyw != 0.0)
				{
					cywilny = cyw.ToString("F");
				}
				else
				{
					cywilny = "";
				}
			}
			catch
			{
				cywilny = "";
			}

			// Cells 0–3 use the bool constructor. The "Razem" label lands in the content column,
			// and the total lands in cell 7, under "Kwota podatku". Cells 5, 6 and 8 use the
			// parameterless constructor.
			strings[0] = new StringContentData(true);
			strings[1] = new StringContentData(true);
			strings[2] = new StringContentData(true);
			strings[3] = new StringContentData(true);
			strings[4] = new StringContentData("Razem", GraphicObjects.TopRight, false);
			strings[5] = new StringContentData();
			strings[6] = new StringContentData();
			strings[7] = new StringContentData(cywilny, GraphicObjects.TopRight);
			strings[8] = new StringContentData();

		}
	}
}
