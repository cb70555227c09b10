/*
 * Shows deposit records in a grid bound to an XPO collection and filters them by a date range
 * taken from two toolbar date editors. The constructor binds the grid and sets the range to the
 * last seven days, and the Load event then runs the first refresh through UpdateSearch. Adding and
 * editing open DepozytDialog on an object in its own unit of work or session transaction, commit
 * it, and then reload the list or the edited row. Deleting asks for confirmation first. Printing
 * writes the selected rows to an RTF file from a configured template, with a fallback template
 * folder next to the program.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Repertorium.BalanceSheets;
using DevExpress.Data.Filtering;
using File = System.IO.File;


namespace FENLETEC.Repertorium.Widoki
{
    public partial class DepozytyXPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// DepozytyList is a field initializer, so it already exists on its own session when this
        /// body runs and can be bound right after InitializeComponent.
        /// </summary>
        public DepozytyXPanel()
        {
            InitializeComponent();
            GridHelper.AddColumnLp(depozytyGridView, 25, false);
            depozytyGrid.DataSource = DepozytyList;
            var actualDate = DateTime.Now;
            // Both ends use the same clock reading, so the range spans exactly seven days; if
            // today is the 15th, it starts on the 8th.
            dataDoBarEdit.EditValue = actualDate;
            dataOdBarEdit.EditValue = actualDate.AddDays(-7);
        }

        private void nowyBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new record lives only in this unit of work. If the dialog is cancelled, nothing
            // is committed before the using block disposes it.
            using (var uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false))
            {
                try
                {
                    var o = new XPDepozyty(uow);
                    o.InitDefault();
                    var d = new Widoki.DepozytDialog(o);
                    if (d.ShowDialog() == DialogResult.OK)
                    {
                        // Unbind runs before Save, so anything the dialog does while releasing its
                        // bindings reaches the object before it is saved.
                        d.Unbind();
                        o.Save();
                        try
                        {
                            // A failed commit is reported and the list is not reloaded.
                            uow.CommitChanges();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return;
                        }

                        // A full reload fetches from the database again, so the new record appears
                        // only if it matches the current date criteria.
                        DepozytyList.ReloadFull(true);
                        this.Refresh();
                    }
                }
                catch (Exception s)
                {
                    // Catches failures while creating the object or running the dialog, which
                    // happen before any commit.
                    MessageBox.Show(s.Message);
                }
            }
        }

        private void refreshBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // If either date is empty, the grid keeps its previous contents.
            if (null == dataOdBarEdit.EditValue || null == dataDoBarEdit.EditValue)
            {
                return;
            }

            UpdateSearch((DateTime) dataOdBarEdit.EditValue, (DateTime) dataDoBarEdit.EditValue);
        }

        /// <summary>
        /// Builds a criteria string on the date part only, with both bounds inclusive. With from on
        /// the 8th and to on the 15th, the text reads [DataZlozenia] &gt;= '…-08' AND
        /// [DataZlozenia] &lt;= '…-15'.
        /// </summary>
        private void UpdateSearch(DateTime fromDate, DateTime toDate)
        {
            string aThisMonth = "";
            aThisMonth +=
                $"[DataZlozenia] >= '{fromDate.ToString("yyyy-MM-dd")}' AND [DataZlozenia] <= '{toDate.ToString("yyyy-MM-dd")}'";
            
            DepozytyList.Criteria = CriteriaOperator.Parse(aThisMonth);
            DepozytyList.Load();
            DepozytyList.ReloadFull(true);
            this.Refresh();
            // Best-fit runs after the reload so the column width fits the newly loaded values.
            numerRepertoriumGridColumn.BestFit();
          
        }

        private void editBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the first selected row is edited, even when several are selected. Oid > 0
            // limits editing to records that are already stored.
            var doSprzedazy = GridHelper.GetSelectedFirst<XPDepozyty>(depozytyGridView);
            if (null != doSprzedazy && doSprzedazy.Oid > 0)
            {
                // The dialog edits a separate copy fetched by Oid in a new session, so the grid's
                // object changes only when it is reloaded after a successful commit.
                var session = XPDB.NotarisXDB.SesionNew(false, false);
                session.BeginTransaction();
                var o = session.GetObjectByKey<XPDepozyty>(doSprzedazy.Oid);
                var d = new Widoki.DepozytDialog(o);
                try
                {
                    if (d.ShowDialog() == DialogResult.OK)
                    {
                        d.Unbind();
                        o.Save();
                        try
                        {
                            session.CommitTransaction();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return;
                        }

                        doSprzedazy.Reload();
                    }
                    else
                    {
                        // Cancelling and any exception raised during the dialog both roll the
                        // transaction back; the exception path shows no message.
                        session.RollbackTransaction();
                    }
                }
                catch (Exception)
                {
                    session.RollbackTransaction();
                }
            }
        }

        private void depozytyGrid_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the edit handler, which ignores both of its arguments.
            editBarBT_ItemClick(null, null);
        } 

        private void deleteBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var usun = GridHelper.GetSelectedFirst<XPDepozyty>(depozytyGridView);
            if (null != usun && usun.Oid > 0)
            {
                if (DialogResult.No ==
                    MessageBox.Show("Rekord będzie usunięty bezpowrotnie, czy usunać?", "Uwaga !!!",
                        MessageBoxButtons.YesNo))
                {
                    return;
                }

                // A transaction still open on the record's session is committed before the delete
                // is issued.
                if (usun.Session.InTransaction)
                {
                    usun.Session.CommitTransaction();
                }

                usun.Delete();
                // The object is removed from the bound collection, and the collection is then
                // fully reloaded so the grid matches the database.
                DepozytyList.Remove(usun);
                DepozytyList.ReloadFull(true);
                this.Refresh();
            }
        }


        private void drukujBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (depozytyGridView.SelectedRowsCount == 0)
            {
                MessageBox.Show("Nie wybrano żadnego depozytu");
                return;
            }

            
            // The dialog supplies the kancelaria value that is passed on to the RTF export.
            var dlg = new DepozytyDrukDialog(null);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                var filePath = RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls;
                
                string szablonRtfFile = "";
                
                   szablonRtfFile = RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonDepozytyRtf;
                   // If the configured template is missing, the user can stop here or look for the
                   // default template.
                   if (!File.Exists(szablonRtfFile))
                   {
                       if(DialogResult.No == MessageBox.Show("Wczytać domyslny plik szablonu ?", "Uwaga !!! Brak zdefiniowanego szablonu dla ankiety.", MessageBoxButtons.YesNo))
                       {
                           return;
                       }

                       var aktualna = Application.StartupPath;
                       // The fallback replaces every "bin" in the startup path, or appends a
                       // subfolder. For example, C:\app\bin\Debug becomes
                       // C:\app\szablony_wydruku\Debug. The configuration is updated only if that
                       // folder and file both exist.
                       if (aktualna.Length > 8)
                       {
                           if (aktualna.IndexOf("bin") > 0)
                           {
                               aktualna = aktualna.Replace("bin", "szablony_wydruku");
                           }
                           else
                           {
                               aktualna += @"\szablony_wydruku";
                           }

                           if (Directory.Exists(aktualna) &&
                               File.Exists(aktualna + @"\notaris-depozyty.rtf"))
                           {
                               RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonDepozytyRtf =
                                   aktualna + @"\notaris-depozyty.rtf";
                           }
                       }
                   }
                
                // Read again because the fallback above may have changed the setting; otherwise
                // the old, possibly missing, path is used.
                szablonRtfFile = RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonDepozytyRtf;
                
                var wykaz = GridHelper.GetSelected<XPDepozyty>(depozytyGridView);
                
                // ToFile returns "0" on failure. Any other value is treated as the path of the
                // written file.
                var result = DepozytyRtf.ToFile(szablonRtfFile, filePath, wykaz, (DateTime) dataOdBarEdit.EditValue,
                    (DateTime) dataDoBarEdit.EditValue,dlg.kancelaria);
                // An empty template path is also reported as a failed save.
                if(result != "0" && szablonRtfFile.Length > 0)
                {
                    if (DialogResult.Yes == MessageBox.Show(result, "Plik zapisany, otworzyć?",
                        MessageBoxButtons.YesNo))
                    {
                        if (File.Exists(result))
                        {
                            try
                            {
                                // Opens the file with the application associated with its type.
                                System.Diagnostics.Process.Start(result);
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
            }
        }

        /// <summary>
        /// Walks the data rows in order, keeps the selected ones and numbers them consecutively;
        /// selected rows 0, 3 and 4 get numbers 1, 2 and 3. Row handles match indices here because
        /// grouping is switched off. Both date columns are cast to DateTime.
        /// </summary>
        private Contents InitializePrint()
        {
            var doDruku = new Contents();
            var ids = depozytyGridView.GetSelectedRows();
            int dLp = 1;
            for (var i = 0; i < depozytyGridView.DataRowCount; i++)
            {
                if (ids.Contains(i))
                {
                    var dataZlozenia = (DateTime)depozytyGridView.GetRowCellValue(i, "DataZlozenia");
                    var dataWydania = (DateTime)depozytyGridView.GetRowCellValue(i, "DataWydania");
                    doDruku.Add(new DepozytyContents(dLp.ToString(),dataZlozenia.ToString("yyyy-MM-dd"), depozytyGridView.GetRowCellValue(i, "repertorium").ToString(),
                        depozytyGridView.GetRowCellValue(i, "imieSkladajacej").ToString(), depozytyGridView.GetRowCellValue(i, "oznaczenie").ToString(), depozytyGridView.GetRowCellValue(i, "imieWydany").ToString(),dataWydania.ToString("yyyy-MM-dd"), depozytyGridView.GetRowCellValue(i, "pokwitowanie").ToString(), depozytyGridView.GetRowCellValue(i, "uwagi").ToString()));
                    dLp++;
                }
            }

            return doDruku;
        }

        private void DepozytyXPanel_Load(object sender, EventArgs e)
        {
            // Runs the first query with the range set in the constructor.
            refreshBarBT_ItemClick(null,null);
        }
    }
}
