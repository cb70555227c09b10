/*
 * Produces a one-page landscape report of the OS fees for one month. Each constructor adds a
 * database total row to contents, then sets the OSHeader columns, default margins and a title. The
 * month-only form starts empty and sums for all providers and clients. The other form appends the
 * total after rows already in the caller's contents and can narrow the sum to one provider and one
 * client.
 */
using FENLETEC.Classes;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.BalanceSheet
{
	public sealed class OSBalanceSheet : Classes.BalanceSheet
	{
		public OSBalanceSheet(DateTime month)
		{
			TwoPage = false;

			contents = new Contents();

			// Ids of zero with forAll true leave the sum unfiltered by provider or client.
			AddBalance(month, 0, 0, true);

			Initialize();
			InitializePageSettings();
			InitializePageSettingsEx();
		}

		public OSBalanceSheet(DateTime month, Contents contents, long idUslugodawcy, long idKlienta, bool bforall)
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
			header = new OSHeader();
		}

		private void InitializePageSettings()
		{
			page = new PageSettings();

			page.Landscape = true;
			page.Margins.Bottom = 0;
			page.Margins.Top = 50;
			page.Margins.Left = 75;
			page.Margins.Right = 110;
		}

		private void InitializePageSettingsEx(long idUslugodawcy, bool forall, long idKlienta)
		{
			try
			{
				string s;

				Classes.DataBase.Uslugodawca uslugodawca = Classes.DataBase.Uslugodawca.Create(idUslugodawcy);

				s = uslugodawca.Nazwa;
				if(!forall)
				{
					s = s + " " + uslugodawca.Imie + " " + uslugodawca.Nazwisko;
				}

				// With a client, the title gets three more lines joined with CRLF: the client's
				// name, street address and bank account. The first PageSettingsEx argument is then
				// 50 rather than 20.
				if(idKlienta > 0)
				{
					Classes.DataBase.Klient klient = Classes.DataBase.Klient.Create(idKlienta);

					s = s + " - Rejestr opłat sądowych dla: \r\n" + klient.Nazwa;
					s = s + "\r\n " + klient.Ulica + " " + klient.NumerDomu;
					// The flat number, with its " l. " prefix, is added only when it is non-empty.
					if(klient.NumerLokalu.Length > 0)
					{
						s = s + " l. " + klient.NumerLokalu;
					}
					s = s + " " + klient.KodPocztowy + " " + klient.Miejscowosc;

					s = s + "\r\n Nr konta bankowego: " + klient.NumerKonta;

					pageex = new PageSettingsEx(50, 20, 20, 70, s, "str. #");
				}
				else
				{
					s = s + " - Rejestr opłat sądowych";

					pageex = new PageSettingsEx(20, 20, 20, 70, s, "str. #");
				}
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

				pageex = new PageSettingsEx(20, 20, 20, 70, uslugodawca.Nazwa + " - Rejestr opłat sądowych", "str. #");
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
				// One aggregate row results, so one total row is added. The client filter and flag
				// here use id_klienta_do_os and do_zestawienia_os, not the ODKW sheet's columns.
				string query = "SELECT SUM(oplata_sadowa) AS oplatas FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";

				if(false == bForAll)
				{
					query = query + "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
				}
				if(idKlienta > 0)
				{
					query = query + "AND id_klienta_do_os='" + idKlienta.ToString() + "' ";
				}

				// The month bounds are its first and last day, both inclusive.
				query = query + "AND data >= '" + Convertions.DateRToM(month, Convertions.DateMode.FirstDay) + "' AND data <= '" + Convertions.DateRToM(month, Convertions.DateMode.LastDay) + "' AND do_zestawienia_os='Y'";

				DataTable table = DB.BD.SExQueryDT(query);

				for(int i = 0; i < table.Rows.Count; i++)
				{
					contents.Add(new OSBalance(table.Rows[i]["oplatas"].ToString()));
				}
			}
			catch(Exception e)
			{
				// Errors are shown in a message box and leave contents without a total row.
				MessageBox.Show(e.ToString());
			}
		}

		public override void SetPageSettings(PrintDocument print)
		{
			// The printer's margins overwrite the defaults from InitializePageSettings; only
			// orientation flows to the printer.
			print.DefaultPageSettings.Landscape = page.Landscape;
			page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
			page.Margins.Top = print.DefaultPageSettings.Margins.Top;
			page.Margins.Left = print.DefaultPageSettings.Margins.Left;
			page.Margins.Right = print.DefaultPageSettings.Margins.Right;
		}
	}
}
