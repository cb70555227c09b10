/*
 * Builds the printable one-month summary of the stamp duty register. It is a landscape single-page
 * sheet with UGHeader columns, a title made from the service provider's name, and one UGBalance
 * row holding the summed duty. Each constructor sets TwoPage and contents, then runs AddBalance,
 * Initialize, InitializePageSettings and the matching InitializePageSettingsEx in that order.
 * SetPageSettings later pairs the sheet with a printer's page settings.
 */
using System;
using System.Drawing.Printing;

using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.BalanceSheet
{
	public sealed class UGBalanceSheet:Classes.BalanceSheet
	{
		public UGBalanceSheet(DateTime month)
		{
			TwoPage=false;
			contents=new Contents();
			AddBalance(month,0,true);
			Initialize();
			InitializePageSettings();
			InitializePageSettingsEx();
		}
		/// <summary>
		/// Appends to contents supplied by the caller. When bforall is false, only operations of
		/// idUslugodawcy are summed.
		/// </summary>
		public UGBalanceSheet(DateTime month, Contents contents, long idUslugodawcy, bool bforall)
		{
			TwoPage = false;
			this.contents = contents;
			AddBalance(month, idUslugodawcy, bforall);
			Initialize();
			InitializePageSettings();
			InitializePageSettingsEx(idUslugodawcy,bforall);
		}
		private void Initialize()
		{
			header=new UGHeader();
		}
		private void InitializePageSettings()
		{
			page=new PageSettings();
			page.Landscape=true;
			page.Margins.Bottom=0;
			page.Margins.Top=50;
			page.Margins.Left=75;
			page.Margins.Right=110;
		}
		private void InitializePageSettingsEx(long idUslugodawcy,bool forall)
		{
			try
			{
				string title;
				if (!forall)
				{
					title = Uslugodawca.Create(idUslugodawcy).Nazwa;
				}
				else
				{
                    title = Uslugodawca.Create(idUslugodawcy).Nazwa;
				}
				pageex = new PageSettingsEx(20,20,20,70,title + " - Rejestr oplaty skarbowej","str. #");
			}
			catch (Exception err)
			{
				throw err;
			}
		}
		private void InitializePageSettingsEx()
		{
			try
			{
				Uslugodawca usl = Uslugodawca.Create();
                pageex = new PageSettingsEx(20, 20, 20, 70, usl.Nazwa + " - Rejestr oplaty skarbowej", "str. #");
			}
			catch (Exception err)
			{
				throw err;
			}
		}
		private void AddBalance(DateTime month,long idUslugodawcy,bool bforall)
		{
			try
			{
				// Sums oplata_skarbowa over operations with status DZISIEJSZY or ARCHIWUM, marked
				// do_zestawienia_ug='Y', whose data lies between the month's start and end as
				// given by Convertions.DateRToM.
				string qview="SELECT SUM(oplata_skarbowa) AS skarbowa FROM Czynnosc INNER JOIN Oplata USING(id_czynnosci) WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
				if (!bforall)
				{
					qview +="AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
				}
				qview+="AND data >= '" + Convertions.DateRToM(month,Convertions.DateMode.Start) + "' AND data <= '" + Convertions.DateRToM(month,Convertions.DateMode.End)+"' AND do_zestawienia_ug='Y'";
				System.Data.DataTable sqldata= BD.SExQueryDT(qview);
				// A SUM without GROUP BY returns one row even when nothing matches. Its empty
				// value then becomes empty text in UGBalance.
				if(sqldata.Rows.Count>0)
				{
					contents.Add(new UGBalance(sqldata.Rows[0]["skarbowa"].ToString()));
				}
			}
			catch (Exception err)
			{
				// A query error is shown to the user and not rethrown, so the sheet is built
				// without a summary row.
				System.Windows.Forms.MessageBox.Show(err.ToString());
			}
		}
		public override void SetPageSettings(PrintDocument print)
		{
			// Landscape goes from the sheet to the printer, while the margins go the other way,
			// from the printer defaults into the sheet.
			print.DefaultPageSettings.Landscape=page.Landscape;
			page.Margins.Bottom=print.DefaultPageSettings.Margins.Bottom;
			page.Margins.Top=print.DefaultPageSettings.Margins.Top;
			page.Margins.Left=print.DefaultPageSettings.Margins.Left;
			page.Margins.Right=print.DefaultPageSettings.Margins.Right;
		}
	}
}
