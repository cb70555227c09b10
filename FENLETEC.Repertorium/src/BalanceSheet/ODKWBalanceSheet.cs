/*
 * Produces a one-page landscape report of the ODKW printing fee for one month. Each constructor
 * adds a database total row to contents, then sets the header, default margins and a title line.
 * The month-only form starts an empty list and sums across all providers and clients. The other
 * form appends the total after rows already in the caller's contents, so contents must be assigned
 * before AddBalance runs.
 */
using FENLETEC.Classes;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.BalanceSheet
{
	public sealed class ODKWBalanceSheet : Classes.BalanceSheet
	{
		public ODKWBalanceSheet(DateTime month)
		{
			TwoPage = false;

			contents = new Contents();

			// Zero ids with forAll true add no provider or client filter to the sum.
			AddBalance(month, 0, 0, true);

			Initialize();
			InitializePageSettings();
			InitializePageSettingsEx();
		}

		public ODKWBalanceSheet(DateTime month, Contents contents, long idUslugodawcy, long idKlienta, bool bforall)
		{
			TwoPage = false;

			this.contents = contents;

			AddBalance(month, idUslugodawcy, idKlienta, bforall);

			Initialize();
			InitializePageSettings();
			InitializePageSettingsEx(idUslugodawcy, bforall, idKlienta);
		}

		private void Initialize()
		{
			header = new ODKWHeader();
		}

		private void InitializePageSettings()
		{
			page = new PageSettings();

			page.Landscape = true;
			page.Margins.Bottom = 0;
			// These margins are only defaults; SetPageSettings later replaces them with the
			// printer's margins.
			page.Margins.Top = 50;
			page.Margins.Left = 75;
			page.Margins.Right = 110;
		}

		private void InitializePageSettingsEx(long idUslugodawcy, bool forall, long idKlienta)
		{
			try
			{
				String s;

				Classes.DataBase.Uslugodawca uslugodawca = Classes.DataBase.Uslugodawca.Create(idUslugodawcy);

				s = uslugodawca.Nazwa;
				// Personal names are added only for a single provider, e.g. Nazwa "K", Imie "A",
				// Nazwisko "B" gives "K A B - Rejestr ...".
				if(!forall)
				{
					s = s + " " + uslugodawca.Imie + " " + uslugodawca.Nazwisko;
				}

				if(idKlienta > 0)
				{
					Classes.DataBase.Klient klient = Classes.DataBase.Klient.Create(idKlienta);

					s = s + " - Rejestr opłat za druk księgi wieczystej dla: " + klient.Nazwa;
				}
				else
				{
					s = s + " - Rejestr opłat za druk księgi wieczystej";
				}

				pageex = new PageSettingsEx(20, 20, 20, 70, s, "str. #");
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		private void InitializePageSettingsEx()
		{
			try
			{
				Classes.DataBase.Uslugodawca uslugodawca = Classes.DataBase.Uslugodawca.Create();

				pageex = new PageSettingsEx(20, 20, 20, 70, uslugodawca.Nazwa + " - Rejestr opłat druk księgi wieczystej", "str. #");
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		private void AddBalance(DateTime month, long idUslugodawcy, long idKlienta, bool bForAll)
        {
			try
			{
				// A SUM with no GROUP BY yields one row, so the loop below adds one total row;
				// only operations with one of the two listed statuses and the do_zestawienia_odkw
				// flag 'Y' are counted.
				string query = "SELECT SUM(oplata_za_druk_ksiegi_wieczystej) AS oplatazak FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";

                if(false == bForAll)
                {
					query = query + "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                }
                if(idKlienta > 0)
                {
                    query = query + "AND id_klienta_do_odkw='" + idKlienta.ToString() + "' ";
                }

                // Bounds run from the first to the last day of the given date's month, both
                // inclusive, as strings from Convertions.DateRToM.
                query = query + "AND data >= '" + Convertions.DateRToM(month, Convertions.DateMode.FirstDay) + "' ";
                query = query + "AND data <= '" + Convertions.DateRToM(month, Convertions.DateMode.LastDay) + "' ";
                query = query + "AND do_zestawienia_odkw='Y'";

                DataTable table = DB.BD.SExQueryDT(query);

                for(int i = 0; i < table.Rows.Count; i++)
                {
					contents.Add(new ODKWBalance(table.Rows[i]["oplatazak"].ToString()));
				}
			}
			catch (Exception e)
			{
				// On any failure the error text is shown, no total row is added, and construction
				// carries on.
				MessageBox.Show(e.ToString());
			}
		}

		public override void SetPageSettings(PrintDocument print)
		{
			// Only orientation goes to the printer; the printer's margins are copied back into
			// page.
			print.DefaultPageSettings.Landscape = page.Landscape;
			page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
			page.Margins.Top = print.DefaultPageSettings.Margins.Top;
			page.Margins.Left = print.DefaultPageSettings.Margins.Left;
			page.Margins.Right = print.DefaultPageSettings.Margins.Right;
		}
	}
}
