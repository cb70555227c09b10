/*
 * Lists a date range of notarial acts in a grid and turns the chosen ones into stored GIIF
 * transaction records. The Wczytaj button fills the shared transakcje list from the database, and
 * the grid is bound to that same list, so each reload clears it, refills it and refreshes the
 * grid. Row colours flag acts that are already imported and acts whose EUR sum reaches 15000.
 * Import and import-all call export for each chosen row, then reload the list so the imported
 * flags reflect the new records. Validation builds the XML for one selected act and checks it
 * through MfGovUtils.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using FENLETEC.Classes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.GiiF.TrNotarialna;
using FENLETEC.Classes.Xml;
using FENLETEC.Classes.XPO.Database;
using static FENLETEC.Classes.XPO.XPDB;
using FENLETEC.Controls;
using FENLETEC.Controls.Dex;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Classes.MaintenanceTools;

using DevExpress.Xpo;
using DevExpress.Data;
using Microsoft.Win32;
using FENLETEC.Classes.TextTools;
using System.Linq;
using FENLETEC.Repertorium.Plugins.WestU;

namespace FENLETEC.Repertorium.Widoki.Giif.TrNotarialna
{
    public partial class ImportTrNotDxForm : DialogOkCencelDxBase
    {
        /// <summary>
        /// Option flags with defaults: only Green and ValidatorMF start as true.
        /// </summary>
        private class ErrOptions
        {
            public bool OnlySelected { get; set; }
            public bool Yellow { get; set; }
            public bool Green { get; set; } = true;
            public bool ValidatorMF { get; set; } = true;
        }

        /// <summary>
        /// The grid's data source, set once in MyInitialize. It is refilled in place, never
        /// replaced, so the binding stays valid.
        /// </summary>
        List<TranzakcjeInfo> transakcje = new List<TranzakcjeInfo>();
        public ImportTrNotDxForm()
        {
            InitializeComponent();
            // MyInitialize needs the controls created by InitializeComponent, so it must run after
            // it.
            MyInitialize();
            szukajTB_EditValueChanged(this, null);
        }


        private void MyInitialize()
        {
            // The default range is the current month, from its first day to its last.
            odDateDE.EditValue = DateTime.Now.MonthFirstDayDate();
            doDateDE.EditValue = DateTime.Now.MonthLastDayDate();
            gridView1.Columns.Clear();
            gridView1.Configure(GridCfg.SelectMulti);
            gridView1.ShowFiler();
            gridView1.OptionsView.ColumnAutoWidth = false;
            // Columns are added by hand after Clear. Only fields named here show in the grid.
            gridView1.AddColumnLp(25, false);
            gridView1.AddColumn("Col1", "Nr. Czynności", fieldName: "Numer_repertorium");
            gridView1.AddColumn("Col2", "Nr. Aktu", fieldName: "Numer_aktu");
            gridView1.AddColumn("Col3", "Data", null, FieldType.Date, "Data", SummaryItemType.None, 0);
            gridView1.AddColumn("Col6", "Tytuł", null, FieldType.String, "Tytul", SummaryItemType.None, 150, false);
            gridView1.AddColumn("Col7", "Suma", null, FieldType.Decimal, "SumWP");
            gridView1.AddColumn("Col8", "Suma EUR", null, FieldType.Decimal, "SumWPE");
            // Binds the list instance itself. Changes made later to the list only show after
            // GridHelper.Refresh.
            fakturyGrid.DataSource = transakcje;
            uslugodawcaCBE.LoadValues();
            // When the provider list is empty, nothing is selected, and the buttons then send -1
            // as the provider id.
            if (uslugodawcaCBE.Values?.Count > 0)
                uslugodawcaCBE.SelectedValue = uslugodawcaCBE.Values[0];
        }


        private void szukajTB_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void szukajTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks Enter (character 13) as handled so the key press goes no further.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
            }
        }

        private void FakturaSelectDxForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                default:
                    break;
            }
        }

        private void szukajTB_Enter(object sender, EventArgs e)
        {
            // Turns off the dialog's accept button while the search field has focus, and turns it
            // back on when focus leaves.
            AcceptButtonEnable = false;
        }

        private void szukajTB_Leave(object sender, EventArgs e)
        {
            AcceptButtonEnable = true;
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        private void analizaBT_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wczytaj: the acts (no templates) dated from odDateDE to doDateDE, with the sum of their
        /// fees' values of the object, the EUR rate of the day before the act and whether a GIIF
        /// transaction was already made of the act.
        /// </summary>
        private void personCsvBT_Click(object sender, EventArgs e)
        {
            // Clears the shared list first, so rows from the last load never mix with the new
            // ones.
            transakcje.Clear();
            var s = NotarisXDB.SesionNew();
            // Both date editors must hold a value, because the casts to DateTime fail on null. The
            // time part is dropped from both bounds, and acts with the template status are left
            // out.
            var czynnosci = new XPCollection<XPCzynnosc>(s, DevExpress.Data.Filtering.CriteriaOperator.Parse("Data >= ? AND Data <= ? AND Status <> ?",
                ((DateTime)odDateDE.EditValue).Date, ((DateTime)doDateDE.EditValue).Date, CzynnoscStatus.Szablon.ToDBVal()));
            // Sorting happens in memory after the query: by date, then by act number.
            foreach (var c in czynnosci.OrderBy(x => x.Data).ThenBy(x => x.Numer_aktu))
            {
                var ti = new TranzakcjeInfo
                {
                    Numer_repertorium = c.Numer_repertorium,
                    Numer_aktu = c.Numer_aktu,
                    Data = c.Data,
                    Tytul = c.Tytul,
                    SumWP = (double)c.Oplaty.Sum(o => o.Wartosc_przedmiotu),
                    Id_czynnosci = c.Id_czynnosci,
                    Status = default(CzynnoscStatus).FromDBVal(c.Status),
                    Zaimportowana = new XPCollection<XPGiifTransakcja>(s, DevExpress.Data.Filtering.CriteriaOperator.Parse("Czynnosc = ?", c.Id_czynnosci)).Count > 0,
                };
                // Looks up the rate for the day before the act. For example, an act dated on the
                // first day of a month uses the rate of the last day of the previous month.
                var kurs = XPKurs_euro.FindCurrValueNotEmpty(c.Data.AddDays(-1), "EUR");
                // When no positive rate is found, KursEURSum and KursEURCnt keep their default
                // values.
                if (kurs > 0)
                {
                    ti.KursEURSum = kurs;
                    ti.KursEURCnt = 1;
                }
                transakcje.Add(ti);
            }
            GridHelper.Refresh(fakturyGrid);
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            var handle = e.RowHandle;
            var tr = gridView1.GetRow(handle) as TranzakcjeInfo;
            if (tr != null) {
                // Already imported rows take precedence and are coloured coral even when their sum
                // is large. Only rows not yet imported can turn green.
                if (tr.Zaimportowana)
                    e.Appearance.BackColor = Color.LightCoral;
                else if (tr.SumWPE >= 15000) {
                    // The 15000 threshold here matches the filter in exportAllBT_Click, so the
                    // green rows are exactly the rows that import-all picks up.
                    e.Appearance.BackColor = Color.LightGreen;
                }
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Colours red any cell that holds a boolean true value.
            if (e.CellValue is bool ss && (bool)e.CellValue)
                e.Appearance.BackColor = Color.Red;
        }

        TransakcjaWU GetSelected()
        {
            // Returns the first selected row, typed as TransakcjaWU.
            return gridView1.GetSelectedFirst<TransakcjaWU>();
        }

        private void editPreviewBT_Click(object sender, EventArgs e)
        {
            long idUslIO = -1;
            if (uslugodawcaCBE.SelectedValue != null)
            {
                idUslIO = uslugodawcaCBE.SelectedValue.Id_uslugodawcy;

            }

            // Does nothing when no row is selected. The modal editor gets a TrNotarialna built
            // from the act's id.
            var ti = gridView1.GetSelectedFirst<TranzakcjeInfo>();
            if (ti != null)
            {
                var tr = new FENLETEC.Classes.GiiF.TrNotarialna.TrNotarialna();
                tr.Init(ti.Id_czynnosci);
                var ff = new TrNotarialnaDxForm(tr);
                ff.ShowDialog();
            }

        }

        private void xmlPreviewBT_Click(object sender, EventArgs e)
        {
        }

        private void XmlViewer_SaveXml(string xml)
        {
        }

        private void validateBT_Click(object sender, EventArgs e)
        {
            // Becomes the selected provider's id, or -1 when none is selected.
            long idUslIO = -1;
            if (uslugodawcaCBE.SelectedValue != null)
            {
                idUslIO = uslugodawcaCBE.SelectedValue.Id_uslugodawcy;
            }

            var ti = gridView1.GetSelectedFirst<TranzakcjeInfo>();
            if (ti != null)
            {
                var tr = new FENLETEC.Classes.GiiF.TrNotarialna.TrNotarialna();
                tr.Init(ti.Id_czynnosci);
                // The XML holds just this one transaction. When the provider has no tax office
                // code, NrSekwJs falls back to "0000".
                var xml = new TrNotXml
                {
                    NipIO = uslugodawcaCBE.SelectedValue?.Nip?.RemNonNIPChars(),
                    NrSekwJs = uslugodawcaCBE.SelectedValue?.KodUS?.KodGIIF ?? "0000",
                    Transakcje = { tr },
                };

                var errorText = "";
                errorText = MfGovUtils.GiiFValidateXmlText(xml.Serialize());
                // An empty error text means the XML passed validation. Any other text is shown to
                // the user as the list of errors.
                if (errorText.Length == 0)
                {
                    XtraMessageBox.Show("Walidacja poprawna");
                }
                else
                {
                    PreviewHelper.ShowMessage(errorText, "Błędy walidacji XML GiiF");
                }
            }
        }

        /// <summary>
        /// Saves one GIIF transaction record for the act, in the session passed in, with local
        /// status. The caller gives the provider id, which may be -1.
        /// </summary>
        private void export(TranzakcjeInfo ti, DevExpress.Xpo.Session s, long idUslIO)
        {
            var tr = new FENLETEC.Classes.GiiF.TrNotarialna.TrNotarialna();
            tr.Init(ti.Id_czynnosci);
            var tt = new FENLETEC.Classes.XPO.Database.XPGiifTransakcja(s);
            try
            {
                tt = new FENLETEC.Classes.XPO.Database.XPGiifTransakcja(s);
                tt.InitDefault();
                tt.Transakcja = tr;
                tt.UslugodawcaId = idUslIO;
                tt.CzynnoscId = ti.Id_czynnosci;
                if (tr != null)
                {
                    tt.Identyfikator = tr.Identifikator;
                    tt.Data = tr.Data;
                    tt.Kwota = tr.Kwota;
                    tt.Status = StatusKartyTransakcji.slTLocal;
                    tt.StrIdx = tt.SearchString;
                    tt.Waluta = tr.Jednostka?.Value;
                    tt.Identyfikator = tr.Identifikator;
                }
                tt.SaveFull();
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.ToString(), "Błąd", MessageBoxButtons.OK);
            }

        }

        private void exportBT_Click(object sender, EventArgs e)
        {
            long idUslIO = -1;
            if (uslugodawcaCBE.SelectedValue != null)
            {
                idUslIO = uslugodawcaCBE.SelectedValue.Id_uslugodawcy;
            }
            // One session is shared by every export in this batch.
            var s = NotarisXDB.SesionNew();
            // Takes all selected rows, already imported or not, and it does not check their sums.
            var rows = gridView1.GetSelected<TranzakcjeInfo>();
            if (rows.Count > 0)
            {
                var pr = new ProgressEx();
                pr.Start(0, rows.Count, "Import transakcji do GiiF.");
                for (int i = 0; i < rows.Count; i++)
                {
                    export(rows[i], s, idUslIO);
                    pr.Update(i + 1);
                    // Cancel is checked only after a row is done, so the row in progress is always
                    // finished first.
                    if (pr.Cencel)
                        break;
                }
                pr.Close();
                // Reloads with the current date range, so the imported flags and colours show the
                // new records.
                personCsvBT_Click(null, null);
            }
        }

        private void exportAllBT_Click(object sender, EventArgs e)
        {
            long idUslIO = -1;
            if (uslugodawcaCBE.SelectedValue != null)
            {
                idUslIO = uslugodawcaCBE.SelectedValue.Id_uslugodawcy;
            }
            var s = NotarisXDB.SesionNew();
            if (transakcje.Count > 0)
            {
                var pr = new ProgressEx();
                // The progress counts every row in the list, including the ones skipped, so the
                // bar reaches its end even when few rows qualify.
                pr.Start(0, transakcje.Count, "Import transakcji do GiiF.");
                for (int i = 0; i < transakcje.Count; i++)
                {
                    // Picks only rows that are not yet imported and whose EUR sum is at least
                    // 15000. A row at exactly 15000.0 qualifies.
                    if ((transakcje[i].SumWPE >= 15000.0) && !transakcje[i].Zaimportowana)
                        export(transakcje[i], s, idUslIO);
                    pr.Update(i + 1);
                    if (pr.Cencel)
                        break;
                }
                pr.Close();
                // Reloads, so rows imported in this run turn coral, and running it again skips
                // them.
                personCsvBT_Click(null, null);
            }
        }

        private void validateMfBT_Click(object sender, EventArgs e)
        {
        }

        private void uslugodawcaCBE_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void errLogBT_Click(object sender, EventArgs e)
        {
        }
    }
}
