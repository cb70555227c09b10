/*
 * Drives the statement views of the monthly summary panel. It covers date-range stepping and XML
 * export for the quarterly and yearly statistics, a saved setting for the notarial fee in the
 * monthly balance, and the PCC tax statement export. The arrow buttons move a from/to picker pair
 * by whole quarters or years, and a partial range is first snapped to the period that holds its
 * start date. Each XML export loads the configured service provider, stops if its NIP is missing
 * or invalid, gathers statistics, lets the user edit them in a dialog and writes them to the
 * configured folder. The PCC export reads the chosen month, notary and gmina, resolves an RTF
 * template and either saves files or converts them to PDF for viewing.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.Xpo;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler;

using FENLETEC.Classes;
using FENLETEC.DB;
using FENLETEC.Controls;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.BasicData;
using FENLETEC.Repertorium.Formularze;
using FENLETEC.Classes.DataBase;
using FENLETEC.Repertorium.Plugins.RejNETWeb;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Repertorium.BalanceSheet;
using FENLETEC.Classes.Pdf;




namespace FENLETEC.Repertorium.Widoki
{
	/// <summary>
	/// Opis podsumowania miesięcznego - repertorium
	/// </summary>
	public partial class ZestawieniaPanel: WindowPanel
	{
		#region zestawienie PCC2
		/// <summary>
		/// Steps the quarterly range one quarter back, but only when it already spans exactly one
		/// calendar quarter; otherwise it snaps the range to the quarter that holds the start date.
		/// </summary>
		private void statKwartRejNetLeftBT_Click(object sender, EventArgs e)
		{
			List<int> quarterBeginMonths = new List<int> { 1, 4, 7, 10 };
			// A range counts as a full quarter when the start is the 1st of January, April, July
			// or October, the end month is two later, and the end day equals the last day of that
			// quarter. Example: for 2023-04-01 to 2023-06-30, 2023-07-01 minus one day gives 30,
			// so the condition holds.
			if (statKwartRejNetOdDTP.Value.Day == 1 && quarterBeginMonths.Contains(statKwartRejNetOdDTP.Value.Month) && statKwartRejNetDoDTP.Value.Month == statKwartRejNetOdDTP.Value.Month + 2 && statKwartRejNetDoDTP.Value.Day == statKwartRejNetOdDTP.Value.AddMonths(3).AddDays(-1).Day)
			{
				// AddMonths(-3) from a quarter start always lands on the previous quarter start,
				// and across the year boundary January goes to October of the previous year.
				statKwartRejNetOdDTP.Value = statKwartRejNetOdDTP.Value.AddMonths(-3);
			}
			else if (statKwartRejNetOdDTP.Value.Month < 4)
			{
				// Snapping keeps the year of the start date, so 2023-05-17 becomes 2023-04-01.
				statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 1, 1);
			}
			else if (statKwartRejNetOdDTP.Value.Month < 7)
			{
				statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 4, 1);
			}
			else if (statKwartRejNetOdDTP.Value.Month < 10)
			{
				statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 7, 1);
			}
			else
			{
				statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 10, 1);
			}//else
			// The end is always recomputed from the start, so both pickers end up on one whole
			// quarter, for example 2023-01-01 to 2023-03-31.
			statKwartRejNetDoDTP.Value = statKwartRejNetOdDTP.Value.AddMonths(3).AddDays(-1);
		}

		/// <summary>
		/// Mirrors the left button: a full quarter moves forward three months, and any other range
		/// only snaps to its own quarter without moving forward.
		/// </summary>
		private void statKwartRejNetRightBT_Click(object sender, EventArgs e)
		{
			List<int> quarterBeginMonths = new List<int> { 1, 4, 7, 10 };
			if (statKwartRejNetOdDTP.Value.Day == 1 && quarterBeginMonths.Contains(statKwartRejNetOdDTP.Value.Month) && statKwartRejNetDoDTP.Value.Month == statKwartRejNetOdDTP.Value.Month + 2 && statKwartRejNetDoDTP.Value.Day == statKwartRejNetOdDTP.Value.AddMonths(3).AddDays(-1).Day)
			{
				statKwartRejNetOdDTP.Value = statKwartRejNetOdDTP.Value.AddMonths(3);
			}
			else if (statKwartRejNetOdDTP.Value.Month < 4)
			{
				statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 1, 1);
			}
			else if (statKwartRejNetOdDTP.Value.Month < 7)
			{
				statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 4, 1);
			}
			else if (statKwartRejNetOdDTP.Value.Month < 10)
			{
				statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 7, 1);
			}
			else
			{
				statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 10, 1);
			}//else
			statKwartRejNetDoDTP.Value = statKwartRejNetOdDTP.Value.AddMonths(3).AddDays(-1);
		}

		/// <summary>
		/// Builds the quarterly statistics from the picker range, lets the user review them in
		/// StatKwartalnaForm, and saves XML only if the dialog returns OK.
		/// </summary>
		private void statKwartRejnetXMLBT_Click(object sender, EventArgs e)
		{
			Uslugodawca notariusz = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
			// An empty NIP or one that fails Walidacja.SprawdzNIP aborts the export before any
			// statistics are gathered.
			if (!(notariusz.NIP.Length > 0 && Walidacja.SprawdzNIP(notariusz.NIP)))
			{
				MessageBox.Show("Nie wprowadzono numeru NIP dla użytkownika " + notariusz.NazwaId, "Uwaga !!!");
				return;
			}//if
			// The start date is passed to the constructor and also assigned to DataOd.
			XMLRejStatKwartalna statystyka = new XMLRejStatKwartalna(statKwartRejNetOdDTP.Value);
			statystyka.DataOd = statKwartRejNetOdDTP.Value;
			statystyka.DataDo = statKwartRejNetDoDTP.Value;
			statystyka.DataSporzadzenia = DateTime.Now;
			statystyka.KluczPartnera = "11";
			statystyka.LicencjaPartnera = "11";
			statystyka.Notariusz = notariusz;
			// GetStatystykli must run after the dates and notary are set, because the form shows
			// the figures it fills in.
			statystyka.GetStatystykli();

			StatKwartalnaForm form = new StatKwartalnaForm();
			form.Statystyka = statystyka;
			if (form.ShowDialog() == DialogResult.OK) {
				// The form's Statystyka is taken back, so edits made in the dialog are what reach
				// the XML file.
				statystyka = form.Statystyka;

				statystyka.ToXMLFile(RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML);
			}//if
		}

		/// <summary>
		/// Steps the yearly range one year back when it already spans 1 January to 31 December;
		/// otherwise it snaps to the calendar year of the start date.
		/// </summary>
		private void daneStatRoczneRejNetLeftBT_Click(object sender, EventArgs e)
		{

			// For a start of 2023-01-01, 2024-01-01 minus one day gives day 31, so only an end of
			// 31 December satisfies this check.
			if (daneStatRoczneRejNetOdDTP.Value.Day == 1 &&
				daneStatRoczneRejNetOdDTP.Value.Month == 1 &&
				daneStatRoczneRejNetDoDTP.Value.Day == new DateTime(daneStatRoczneRejNetOdDTP.Value.Year, 1, 1).AddYears(1).AddDays(-1).Day &&
				daneStatRoczneRejNetDoDTP.Value.Month == 12 )
			{
				daneStatRoczneRejNetOdDTP.Value = new DateTime(daneStatRoczneRejNetOdDTP.Value.Year - 1, 1, 1);
			}
			else
			{
				daneStatRoczneRejNetOdDTP.Value = new DateTime(daneStatRoczneRejNetOdDTP.Value.Year, 1, 1);
			}//else
			// The end is derived from the start, so 2023-01-01 gives 2023-12-31.
			daneStatRoczneRejNetDoDTP.Value = daneStatRoczneRejNetOdDTP.Value.AddYears(1).AddDays(-1);
		}

		/// <summary>
		/// Same rule as the left button, but a full year moves to the next year; a partial range
		/// only snaps.
		/// </summary>
		private void daneStatRoczneRejNetRightBT_Click(object sender, EventArgs e)
		{
			if (daneStatRoczneRejNetOdDTP.Value.Day == 1 && daneStatRoczneRejNetOdDTP.Value.Month == 1 &&
				daneStatRoczneRejNetDoDTP.Value.Day == new DateTime(daneStatRoczneRejNetOdDTP.Value.Year, 1, 1).AddYears(1).AddDays(-1).Day &&
				daneStatRoczneRejNetDoDTP.Value.Month == 12)
			{
				daneStatRoczneRejNetOdDTP.Value = new DateTime(daneStatRoczneRejNetOdDTP.Value.Year + 1, 1, 1);
			}
			else
			{
				daneStatRoczneRejNetOdDTP.Value = new DateTime(daneStatRoczneRejNetOdDTP.Value.Year, 1, 1);
			}//else
			daneStatRoczneRejNetDoDTP.Value = daneStatRoczneRejNetOdDTP.Value.AddYears(1).AddDays(-1);
		}

		/// <summary>
		/// Same flow as the quarterly export, using XMLRejStatRoczna and StatRocznaForm, with no
		/// start date passed to the constructor.
		/// </summary>
		private void daneStatRoczneRejnetXMLBT_Click(object sender, EventArgs e)
		{
			Uslugodawca notariusz = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
			if (!(notariusz.NIP.Length > 0 && Walidacja.SprawdzNIP(notariusz.NIP)))
			{
				MessageBox.Show("Nie wprowadzono numeru NIP dla użytkownika " + notariusz.NazwaId, "Uwaga !!!");
				return;
			}//if
			XMLRejStatRoczna statystyka = new XMLRejStatRoczna();
			statystyka.DataOd = daneStatRoczneRejNetOdDTP.Value;
			statystyka.DataDo = daneStatRoczneRejNetDoDTP.Value;
			statystyka.DataSporzadzenia = DateTime.Now;
			statystyka.KluczPartnera ="11";
			statystyka.LicencjaPartnera="11";
			statystyka.Notariusz = notariusz;
			statystyka.GetStatystykli();

			StatRocznaForm form = new StatRocznaForm();
			form.Statystyka = statystyka;
			if (form.ShowDialog() == DialogResult.OK)
			{
				statystyka = form.Statystyka;

				statystyka.ToXMLFile(RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML);
			}//if
		}

		/// <summary>
		/// Every toggle is stored in configuration and written out at once, so the choice persists
		/// without a separate save step.
		/// </summary>
		private void skladkaNotarialnaChBox_CheckedChanged(object sender, EventArgs e)
		{
			RepertoriumConfiguration2.Repertorium.Zestawienia.SkladkaNotarialnaWBilansieMiesiecznym = skladkaNotarialnaChBox.Checked;
			RepertoriumConfiguration2.WriteConfiguration(true);
		}

		/// <summary>
		/// Sums the PCC tax per service provider, gmina and repertory number for activities with
		/// status DZISIEJSZY or ARCHIWUM that are flagged for the PCC statement. The date bounds
		/// are the Begin and End forms of the given date produced by Convertions.DateRToM.
		/// </summary>
		private DataTable GetPCC(DateTime data, long idUslugodawcy)
		{
			try
			{

				// The provider id and dates are concatenated into the SQL text, and rows are
				// ordered by provider and then by gmina.
				return BD.SExQueryDT(@"SELECT id_uslugodawcy, SUM(podatek_od_czynnosci_cywilnoprawnych), id_edgminy_pcc, numer_repertorium FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') AND id_uslugodawcy = " + idUslugodawcy.ToString() + " AND data >= '" + Convertions.DateRToM(data, Convertions.DateMode.Begin) + "' AND data <= '" + Convertions.DateRToM(data, Convertions.DateMode.End) + "' AND do_zestawienia_pcc='Y' GROUP BY id_uslugodawcy, id_edgminy_pcc, numer_repertorium ORDER BY id_uslugodawcy, id_edgminy_pcc");
			}
			catch(Exception ex)
			{
				throw ex;
			}//catch
		}


		/// <summary>
		/// zestPCC2_doPlikuBT
		/// </summary>
		/// <param name="toPdf"> czy wyeksportować do pdf</param>
		private void zestPCC2_doPliku(bool toPdf = false)
		{
			// Gmina code "-2" selects the group statement. Code "-1", handled below, means every
			// gmina in the list, and any other item is a single gmina.
			if (((NameObjectMap<XPTerc>)pccGminaCB.SelectedItem).Object.Kod == "-2")
			{
				try
				{
					string saveToLocation = RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls;
					string info = "";

					string szablon = "";
					szablon = RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestGrupPcc;

					// If the configured template file is missing, the user may decline loading a
					// default, which ends the export; accepting looks for the default beside the
					// application.
					if (!File.Exists(szablon))
					{
						if (MessageBox.Show("Wczytać domyslny plik szablonu ?", "Uwaga !!! Brak zdefiniowanego szablonu dla zestawienia SD grupowego.", MessageBoxButtons.YesNo) == DialogResult.No)
						{
							return;
						}//if

						string applicationDir = Application.StartupPath;
						if (applicationDir.Length > 8)
						{
							if (applicationDir.IndexOf("bin") > 0)
							{
								// String.Replace swaps every occurrence of "bin" in the startup
								// path, giving the sibling szablony_wydruku folder.
								applicationDir = applicationDir.Replace("bin", "szablony_wydruku");
							}//if
							else
							{
								applicationDir = applicationDir + "\\szablony_wydruku";
							}//else
							if (Directory.Exists(applicationDir))
							{
								// The configured path changes only if the default file exists;
								// otherwise the missing path stays and is used below as is.
								if (File.Exists(applicationDir + "\\notaris-zest-grupowe-PCC.rtf"))
								{
									RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestGrupPcc = applicationDir + "\\notaris-zest-grupowe-PCC.rtf";
								}//if
							}//if
						}//if
					}//if
					// The path is read again from configuration to pick up a default that may have
					// just been set.
					szablon = RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestGrupPcc;
					if (toPdf)
					{
						try
						{
							// The group PDF path renders RTF bytes, converts them to PDF and shows
							// them in a modal viewer; any failure only shows a message.
							byte[] bytes = PCCXlsBalance.GroupToFileBytes(szablon, pccMiesiacDTP.Value, ((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy);
							bytes = DexDocGenerator.Rtf2Pdf(bytes);
							PdfViewerForm form = new PdfViewerForm(bytes);
							form.ShowDialog();
						}//try
						catch (Exception)
						{
							MessageBox.Show("Problem z generacją zestawienia w pdf.", "Uwaga !!");
						}//catch
					}//if
					else
					{
						// GroupToFile returns "0" on failure; any other value is treated as the
						// saved file path and offered for opening.
						info = PCCXlsBalance.GroupToFile(szablon, saveToLocation, pccMiesiacDTP.Value, ((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy);
						if (info != "0")
						{
							if (MessageBox.Show(info, "Plik zapisany, otworzyć?", MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								// Process.Start opens the file in its associated application, and
								// a failure there shows a message instead of propagating.
								if (File.Exists(info))
								{
									try
									{
										System.Diagnostics.Process.Start(info);
									}//try
									catch (Exception)
									{
										MessageBox.Show("Brak aplikacji skojażonej z plikiem.", "Uwaga !!");
									}//catch
								}//if
							}//if
						}//if
						else
						{
							MessageBox.Show("Zapisywanie do pliku nie powiodło się !!!");
						}//if
					}//else
				}//try
				catch (Exception ex)
				{
					throw ex;
				}//catch
			}//if
			else // nie grupowe
			{
				try
				{
					string saveToLocation = RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls;
					string info = "";

					string szablon = "";
					// Per-gmina statements use a separate template setting with the same default
					// lookup, but with the notaris-zest-PCC.rtf file.
					szablon = RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestPccXls;

					if (!File.Exists(szablon))
					{
						if (MessageBox.Show("Wczytać domyślny plik szablonu ?", "Uwaga !!! Brak zdefiniowanego szablonu dla zestawienia PCC.", MessageBoxButtons.YesNo) == DialogResult.No)
						{
							return;
						}//if

						string applicationDir = Application.StartupPath;
						if (applicationDir.Length > 8)
						{
							if (applicationDir.IndexOf("bin") > 0)
							{
								applicationDir = applicationDir.Replace("bin", "szablony_wydruku");
							}//if
							else
							{
								applicationDir = applicationDir + "\\szablony_wydruku";
							}//else
							if (Directory.Exists(applicationDir))
							{
								if (File.Exists(applicationDir + "\\notaris-zest-PCC.rtf"))
								{
									RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestPccXls = applicationDir + "\\notaris-zest-PCC.rtf";
								}//if
							}//if
						}//if
					}//if
					szablon = RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestPccXls;

					if (((NameObjectMap<XPTerc>)pccGminaCB.SelectedItem).Object.Kod == "-1")
					{
						// Entries with Oid of zero or less are skipped, which excludes the special
						// "-1" and "-2" items as long as their Oid is not positive.
						foreach (NameObjectMap<XPTerc> item in pccGminaCB.Items)
						{
							if (item.Object.Oid > 0)
							{
								if (toPdf)
								{
									try
									{
										// In PDF mode each gmina opens its own modal viewer in
										// turn, and a failure for one gmina does not stop the
										// rest.
										byte[] bytes = PCCXlsBalance.ToFileBytes(szablon, pccMiesiacDTP.Value, ((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy, item.Object.Oid);
										bytes = DexDocGenerator.Rtf2Pdf(bytes);
										PdfViewerForm form = new PdfViewerForm(bytes);
										form.ShowDialog();
									}//try
									catch (Exception)
									{
										MessageBox.Show("Problem z generacją zestawienia w pdf.", "Uwaga !!");
									}//catch
								}//if
								else
								{
									// Each pass overwrites info, so the prompt below reports only
									// the last gmina written.
									info = PCCXlsBalance.ToFile(szablon, saveToLocation, pccMiesiacDTP.Value, ((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy, item.Object.Oid);
								}//else
							}//if
						}//foreach
					}//if
					else
					{
						if (toPdf)
						{
							// This single-gmina PDF path has no inner catch, so errors reach the
							// outer catch and are rethrown to the caller.
							byte[] bytes = PCCXlsBalance.ToFileBytes(szablon, pccMiesiacDTP.Value, ((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy, ((NameObjectMap<XPTerc>)pccGminaCB.SelectedItem).Object.Oid);
							bytes = DexDocGenerator.Rtf2Pdf(bytes);
							PdfViewerForm form = new PdfViewerForm(bytes);
							form.ShowDialog();
						}//if
						else
						{
							info = PCCXlsBalance.ToFile(szablon, saveToLocation, pccMiesiacDTP.Value, ((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy, ((NameObjectMap<XPTerc>)pccGminaCB.SelectedItem).Object.Oid);
						}//else
					}//else
					// Only file exports produce a result to report; in PDF mode info stays empty
					// and this step is skipped.
					if (!toPdf)
					{
						if (info != "0")
						{
							if (MessageBox.Show(info, "Plik zapisany, otworzyć?", MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								if (File.Exists(info))
								{
									try
									{
										System.Diagnostics.Process.Start(info);
									}//try
									catch (Exception)
									{
										MessageBox.Show("Brak aplikacji skojarzonej z plikiem.", "Uwaga !!");
									}//catch

								}//if

							}//if
						}//if
						else
						{
							MessageBox.Show("Zapisywanie do pliku nie powiodło się !!!");
						}//else
					}//if
				}//try
				catch (Exception ex)
				{
					throw ex;
				}//catch
			}//else
		}

		private void zestPCC2_doPlikuBT_Click(object sender, EventArgs e)
		{
			// The default argument is false, so this button saves files instead of showing PDFs.
			zestPCC2_doPliku();
		}

		private void zestPCC2_doPdfBT_Click(object sender, EventArgs e)
		{
			zestPCC2_doPliku(true);
		}

		private void pccGminaCB_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The group statement ("-2") turns off the print and preview buttons, leaving only the
			// file and PDF exports.
			bool groupSD = (((NameObjectMap<XPTerc>)pccGminaCB.SelectedItem).Object.Kod == "-2");
			zestPCC2_wydrukBT.Enabled = !groupSD;
			zestPCC2_podgladBT.Enabled = !groupSD;

		}

		/// <summary>
		/// Fills the row-number column for a grid that supplies cell values on demand; other
		/// columns are left untouched here.
		/// </summary>
		private void zestPCC2DGV_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			if (e.ColumnIndex == pcc2Collp.Index)
			{
				// Row indexes start at zero, so row 0 shows "1".
				e.Value = (e.RowIndex + 1).ToString();
			}//if
		}
		#endregion
	}
}//namespace
