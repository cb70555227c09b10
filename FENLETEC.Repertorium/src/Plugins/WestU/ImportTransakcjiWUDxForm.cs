/*
 * Lets the user load transaction CSV files and extra customer data into one TransakcjeWU
 * collection, review and analyse them in a grid, and save the chosen ones as XPGiifTransakcja
 * records. The transakcjeCSV field is the state every handler shares. CSV loads add to it, the
 * grid shows its Transakcje list, and the analysis and error log walk its TransakcjeG groups.
 * Preview, validation and export turn a single row into a TrTransfer through ToTrTransfer; the
 * preview and validation buttons wrap it in a TrTraXml tagged with the provider's Nip. Each row's
 * Analiza.Status sets its colour, decides which rows the bulk import and error log pick up, and is
 * set to Zaimportowana by a successful export.
 */
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.GiiF.TrTransfer;
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.Classes.XPO.Database;
using static FENLETEC.Classes.XPO.XPDB;
using FENLETEC.Controls;
using FENLETEC.Controls.Dex;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Repertorium.Widoki.Giif;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Plugins.WestU
{
    public partial class ImportTransakcjiWUDxForm : DialogOkCencelDxBase
    {
        public List<TrTransfer> Transakcje { get { return transakcje; } }
        /// <summary>
        /// The setter swaps in a whole new collection and rebinds the grid to its Transakcje list;
        /// it does not copy the combo's provider into the new object, so the caller sets
        /// Uslugodawca on it.
        /// </summary>
        public TransakcjeWU TransakcjeWU { get { return transakcjeCSV; } set { transakcjeCSV = value; fakturyGrid.DataSource = transakcjeCSV.Transakcje; } }
        List<TrTransfer> transakcje = new List<TrTransfer>();
        /// <summary>
        /// The single working collection for the form; every button handler reads or changes this
        /// instance.
        /// </summary>
        TransakcjeWU transakcjeCSV = new TransakcjeWU();

        public ImportTransakcjiWUDxForm()
        {
            // The designer layout must exist first, because MyInitialize replaces gridView1's
            // columns and reads the provider combo.
            InitializeComponent();

            MyInitialize();
            szukajTB_EditValueChanged(this, null);
        }

        void MyInitialize()
        {
            // The designer's placeholder column is dropped, and AutoPopulateColumns is off in the
            // designer, so the grid shows only the columns added below.
            gridView1.Columns.Clear();
            GridHelper.Configure(gridView1, GridCfg.DataView);
            GridHelper.ShowFiler(gridView1);

            // With auto width off, the fixed widths below add up past the grid's width and the
            // view scrolls sideways instead of squeezing every column.
            gridView1.OptionsView.ColumnAutoWidth = false;

            // In the calls below the arguments are the column name, caption, an optional type,
            // editor kind, bound field path, summary type and width, with one or two extra flags
            // in some calls; dotted paths such as Analiza.WartEUR bind to a property of the row's
            // Analiza object.
            GridHelper.AddColumnLp(gridView1, 25, false);
            GridHelper.AddColumn(gridView1, "Col1", "Confirmation", null, FieldType.String, "ConfirmationNumber3", DevExpress.Data.SummaryItemType.Custom, 40);
            GridHelper.AddColumn(gridView1, "Col5", "Amount EUR", null, FieldType.Decimal, "Analiza.WartEUR", DevExpress.Data.SummaryItemType.Custom, 70);
            // The only column given a type, ImportMode, for the Analiza.Mode value it displays.
            GridHelper.AddColumn(gridView1, "Col53", "Analiza", typeof(ImportMode), FieldType.String, "Analiza.Mode", DevExpress.Data.SummaryItemType.Custom, 40, true, true);
            GridHelper.AddColumn(gridView1, "Col54", "ERR", null, FieldType.String, "Analiza.HasERR", DevExpress.Data.SummaryItemType.Custom, 10);
            GridHelper.AddColumn(gridView1, "ColGr", "GR.", null, FieldType.Int, "Analiza.IdGrupy", DevExpress.Data.SummaryItemType.Custom, 20);

            GridHelper.AddColumn(gridView1, "Col2", "Name", null, FieldType.String, "CustomerName2", DevExpress.Data.SummaryItemType.Custom, 100, false);
            GridHelper.AddColumn(gridView1, "Col3", "Amount", null, FieldType.Decimal, "Amount2", DevExpress.Data.SummaryItemType.Custom, 70);
            GridHelper.AddColumn(gridView1, "Col4", "Curr.", null, FieldType.String, "Currency2", DevExpress.Data.SummaryItemType.Custom, 40);
            GridHelper.AddColumn(gridView1, "Col6", "Date", null, FieldType.Date, "BookingDate", DevExpress.Data.SummaryItemType.Custom, 0);
            GridHelper.AddColumn(gridView1, "Col7", "PaymentMethod", null, FieldType.ComboBox, "PaymentMethod2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col8", "AccountNo", null, FieldType.ComboBox, "AccountNo3", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col9", "CustomerCountryCode2", null, FieldType.ComboBox, "CustomerCountryCode2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col10", "CustomerPostalCode2", null, FieldType.ComboBox, "CustomerPostalCode2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col11", "CustomerCity2", null, FieldType.ComboBox, "CustomerCity2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col12", "ClientStreetAddress2", null, FieldType.ComboBox, "ClientStreetAddress2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col13", "CompanyTaxID1", null, FieldType.ComboBox, "CompanyTaxID1", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col14", "Direction2", null, FieldType.ComboBox, "Direction2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col15", "LineItemNo2", null, FieldType.ComboBox, "LineItemNo2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col16", "BookingDate", null, FieldType.Date, "BookingDate", DevExpress.Data.SummaryItemType.Custom, 0);
            GridHelper.AddColumn(gridView1, "Col17", "SettlementDate2", null, FieldType.Date, "SettlementDate2", DevExpress.Data.SummaryItemType.Custom, 0);
            GridHelper.AddColumn(gridView1, "Col18", "Reference1", null, FieldType.ComboBox, "Reference1", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col19", "Name2", null, FieldType.ComboBox, "Name2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col20", "CountryCode3", null, FieldType.ComboBox, "CountryCode3", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col21", "PostalCode2", null, FieldType.ComboBox, "PostalCode2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col22", "City2", null, FieldType.ComboBox, "City2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col23", "StreetAddress2", null, FieldType.ComboBox, "StreetAddress2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col24", "BankName2", null, FieldType.ComboBox, "BankName2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col25", "DomesticRoutingCode2", null, FieldType.ComboBox, "DomesticRoutingCode2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col26", "BankAccountNumber2", null, FieldType.ComboBox, "BankAccountNumber2", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col27", "AU_FirstName", null, FieldType.ComboBox, "AU_FirstName", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col28", "AU_LastName", null, FieldType.ComboBox, "AU_LastName", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col29", "AU_Email", null, FieldType.ComboBox, "AU_Email", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col30", "AU_Status", null, FieldType.ComboBox, "AU_Status", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col31", "AU_Gender", null, FieldType.ComboBox, "AU_Gender", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col32", "AU_Title", null, FieldType.ComboBox, "AU_Title", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col33", "Osoba.Name", null, FieldType.ComboBox, "OsobaName", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col34", "Osoba.First_Name__c", null, FieldType.ComboBox, "OsobaFirst_Name__c", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col35", "Osoba.Last_Name__c", null, FieldType.ComboBox, "OsobaLast_Name__c", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col36", "Osoba.Date_of_Birth__c", null, FieldType.Date, "OsobaDate_of_Birth__c", DevExpress.Data.SummaryItemType.Custom, 0);
            GridHelper.AddColumn(gridView1, "Col37", "Osoba.Country_of_Birth__c", null, FieldType.ComboBox, "OsobaCountry_of_Birth__c", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col38", "Osoba.ID_Type", null, FieldType.ComboBox, "OsobaID_Type", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col39", "Osoba.ID_Number", null, FieldType.ComboBox, "OsobaID_Number", DevExpress.Data.SummaryItemType.Custom, 60, false);
            GridHelper.AddColumn(gridView1, "Col40", "Osoba.Personal_Identification_Number__c", null, FieldType.ComboBox, "OsobaPersonal_Identification_Number__c", DevExpress.Data.SummaryItemType.Custom, 60, false);
            
            // Values must be loaded before the preselection below can read Values[0]; with no
            // values the selection is left as it was.
            uslugodawcaCBE.LoadValues();
            // the first provider is preselected, as in the import of acts
            if (uslugodawcaCBE.Values?.Count > 0)
                uslugodawcaCBE.SelectedValue = uslugodawcaCBE.Values[0];
            // Keeps the collection's provider in step with the combo; the error log reads its Nip
            // from here, while preview and validation read it from the combo directly.
            transakcjeCSV.Uslugodawca = uslugodawcaCBE.SelectedValue;
            fakturyGrid.DataSource = transakcjeCSV.Transakcje;
        }

        private void szukajTB_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void szukajTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A carriage return from Enter is marked handled, so the key has no default effect in
            // the search box.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void FakturaSelectDxForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
            }
        }

        private void szukajTB_Enter(object sender, EventArgs e)
        {
            // Cleared on entering the search box and set again on leaving it, so the flag is false
            // exactly while that box has focus.
            AcceptButtonEnable = false;
        }

        private void szukajTB_Leave(object sender, EventArgs e)
        {
            AcceptButtonEnable = true;
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        private void FakturaSelectDxForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void yearDateEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void transakcjeCsvBT_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Title = "Wybierz pliki z transakcjami";
            openFileDialog1.Filter = "Pliki danych (*.csv)|*.csv|Wszystkie pliki (*.*)|*.*";
            // Several files can be picked at once; each is handed to ImportFromCSV in the order
            // returned, and nothing here clears the collection first.
            openFileDialog1.Multiselect = true;
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                foreach (string f in openFileDialog1.FileNames)
                {
                    // Empty or no longer existing paths are skipped without a message.
                    if (f.Length > 0 && System.IO.File.Exists(f))
                    {
                        transakcjeCSV.ImportFromCSV(f);
                    }
                }
                // One refresh after all files, rather than one per file.
                GridHelper.Refresh(fakturyGrid);
            }
        }

        private void personCsvBT_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Title = "Wybierz pliki z dodatkowymi danymi klientów";
            openFileDialog1.Filter = "Pliki danych (*.csv)|*.csv|Wszystkie pliki (*.*)|*.*";
            openFileDialog1.Multiselect = true;
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                foreach (string f in openFileDialog1.FileNames)
                {
                    if (f.Length > 0 && System.IO.File.Exists(f))
                    {
                        // Same loop as the transaction import, but each file goes to
                        // ImportPersonDataFromCSV on the same collection.
                        transakcjeCSV.ImportPersonDataFromCSV(f);
                    }
                }
                GridHelper.Refresh(fakturyGrid);
            }
        }

        private void clearBT_Click(object sender, EventArgs e)
        {
            // Empties the shared collection; the grid stays bound to it and is redrawn empty.
            transakcjeCSV.Clear();
            GridHelper.Refresh(fakturyGrid);
        }

        private void analizaBT_Click(object sender, EventArgs e)
        {
            ProgressEx progressForm = new ProgressEx();

            // The range is the number of groups, and cnt++ passes the value before the increment:
            // with 3 groups the bar receives 0, 1 and 2.
            progressForm.Start(0, transakcjeCSV.TransakcjeG.Count, "Sprawdzanie poprawności.");
            int cnt = 0;
            foreach (TransakcjaGWU tg in transakcjeCSV.TransakcjeG)
            {
                tg.Analiza();
                progressForm.Update(cnt++);

                // Cancel is checked only after a group's Analiza returns, so the current group
                // always finishes and later groups keep their earlier analysis.
                if (progressForm.Cencel) break;
            }
            progressForm.Close();
        }

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int row_handle = e.RowHandle;
            // Rows that are not a TransakcjaWU keep the default appearance.
            TransakcjaWU t = gridView1.GetRow(row_handle) as TransakcjaWU;
            if (t != null)
            {
                // Imported rows are light coral, DoImportu rows light green (the "green" rows
                // imported in bulk), Podejrzana rows yellow; any other status keeps the default
                // colour.
                if (t.Analiza.Status == StatusImportuTr.Zaimportowana)
                {
                    e.Appearance.BackColor = Color.LightCoral;
                }
                else if (t.Analiza.Status == StatusImportuTr.DoImportu)
                {
                    e.Appearance.BackColor = Color.LightGreen;
                }
                else if (t.Analiza.Status == StatusImportuTr.Podejrzana)
                {
                    e.Appearance.BackColor = Color.Yellow;
                }
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Not tied to a column: any cell holding boolean true is painted red, on top of the
            // row colour.
            if (e.CellValue is bool && (bool)e.CellValue)
            {
                e.Appearance.BackColor = Color.Red;
            }
        }

        TransakcjaGWU GetSelectedGroup()
        {
            TransakcjaGWU tg = null;
            TransakcjaWU t = GridHelper.GetSelectedFirst<TransakcjaWU>(gridView1);
            if (t != null)
            {
                // IdGrupy is used as a list index into TransakcjeG, so it has to be the group's
                // position in that list; an out-of-range value throws.
                tg = transakcjeCSV.TransakcjeG[t.Analiza.IdGrupy];
            }
            return tg;
        }

        TransakcjaWU GetSelected()
        {
            // Only the first selected row counts, even when several are selected.
            return GridHelper.GetSelectedFirst<TransakcjaWU>(gridView1);
        }

        private void editPreviewBT_Click(object sender, EventArgs e)
        {
            TransakcjaWU t = GetSelected();
            if (t == null) return;

            try
            {

                TrTransferDxForm form1 = new TrTransferDxForm();

                // ToTrTransfer can return null, which is caught here before the preview form is
                // given the transfer.
                TrTransfer tr = transakcjeCSV.ToTrTransfer(t);
                if (tr == null)
                {
                    XtraMessageBox.Show("Problem z wczytaniem transakcji");
                    return;
                }
                form1.Transakcja = tr;
                // Show is non-modal, so several previews can stay open next to this form.
                form1.Show();
            }
            catch(Exception)
            {

            }
        }

        private void xmlPreviewBT_Click(object sender, EventArgs e)
        {
            TransakcjaWU t = GetSelected();
            if (t == null) return;

            try
            {

                // One transaction is wrapped in a TrTraXml document; NipIO is null when no
                // provider is selected in the combo.
                TrTraXml tr = new TrTraXml();
                tr.NipIO = uslugodawcaCBE.SelectedValue?.Nip;
                tr.Transakcje.Add(transakcjeCSV.ToTrTransfer(t));
                XmlViewer form = new XmlViewer(tr.Serialize(), "");
                // The viewer's save request is routed to XmlViewer_SaveXml, which asks for the
                // target file.
                form.SaveXml += XmlViewer_SaveXml;
                form.ShowDialog();
            }
            catch (Exception)
            {

            }
        }

        private void XmlViewer_SaveXml(string xml)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Pliki xml (*.xml)|*.xml";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Encoding.UTF8 makes WriteAllText write a byte order mark before the XML text.
                System.IO.File.WriteAllText(dialog.FileName, xml, System.Text.Encoding.UTF8);
            }
        }

        private void validateBT_Click(object sender, EventArgs e)
        {
            TransakcjaWU t = GetSelected();
            if (t == null) return;

            try
            {

                TrTraXml tr = new TrTraXml();
                tr.NipIO = uslugodawcaCBE.SelectedValue?.Nip;
                tr.Transakcje.Add(transakcjeCSV.ToTrTransfer(t));
                // Validate returns the verdict and leaves its messages in ValidationErr, which
                // XmlErrKorection reworks before they are shown.
                if (tr.Validate())
                {
                    XtraMessageBox.Show("Walidacja poprawna");
                }
                else
                {
                    tr.ValidationErr = PreviewHelper.XmlErrKorection(tr.ValidationErr);
                    PreviewHelper.ShowMessage(tr.ValidationErr, "Błędy walidacji XML GiiF");
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Włąd przy prubie walidacji !!!");
            }
        }

        /// <summary>
        /// Returns false for a null row; otherwise it builds a record in the caller's session and
        /// returns true only if SaveFull and the status update both ran without throwing.
        /// </summary>
        bool export(TransakcjaWU t, long idUsl, Session s)
        {
            if (t == null) return false;
            bool ret = false;

            TrTransfer tr = null;
            XPGiifTransakcja xTr = null;
            try
            {
                tr = transakcjeCSV.ToTrTransfer(t);
                xTr = new XPGiifTransakcja(s);
                xTr.InitDefault();
                xTr.Transakcja = tr;
                xTr.UslugodawcaId = idUsl;
                // The header fields are copied only when a transfer was produced; SaveFull runs in
                // either case.
                if (tr != null)
                {
                    xTr.Data = tr.Data;
                    xTr.Kwota = tr.Kwota;
                    xTr.KwotaPo = tr.KwotaPoPrzewalutowaniu;
                    xTr.Status = StatusKartyTransakcji.Mt102;
                    xTr.StrIdx = xTr.SearchString;
                    xTr.Waluta = tr.KodWaluty?.Value;
                    xTr.Identyfikator = tr.Identifikator;
                }
                xTr.SaveFull();
                // Set only after SaveFull returns, so a throwing save leaves the row's colour and
                // bulk-import eligibility as they were.
                t.Analiza.Status = StatusImportuTr.Zaimportowana;
                ret = true;
            }
            catch (Exception)
            { }
            return ret;
        }

        private void exportBT_Click(object sender, EventArgs e)
        {
            // Stays -1 when no provider is selected, and export stores that value as
            // UslugodawcaId.
            long idUsl = -1;
            if (uslugodawcaCBE.SelectedValue != null)
            {
                idUsl = uslugodawcaCBE.SelectedValue.Id_uslugodawcy;
            }
            // Each click opens its own session and passes it to export for the save.
            Session s = NotarisXDB.SesionNew(false, false);
            if (export(GetSelected(), idUsl, s))
            {
                XtraMessageBox.Show("Zaimportowano !!!");
            }
            else
            {
                XtraMessageBox.Show("Problem z importem !!!");
            }
        }

        private void exportAllBT_Click(object sender, EventArgs e)
        {
            long idUsl = -1;
            if (uslugodawcaCBE.SelectedValue != null)
            {
                idUsl = uslugodawcaCBE.SelectedValue.Id_uslugodawcy;
            }
            Session s = NotarisXDB.SesionNew(false, false);
            // Only rows with status DoImportu are taken, so rows already imported (coral) or
            // Podejrzana (yellow) are left out.
            List<TransakcjaWU> tl = transakcjeCSV.Transakcje.FindAll(x => x.Analiza.Status == StatusImportuTr.DoImportu);
            if (tl != null && tl.Count > 0)
            {
                ProgressEx progressForm = new ProgressEx();
                progressForm.Start(0, tl.Count, "Export transakcji do GiiF.");
                for (int i = 0; i < tl.Count; i++)
                {
                    export(tl[i], idUsl, s);
                    // Passing i+1 makes the last update equal the maximum: with 4 rows the bar
                    // receives 1 to 4.
                    progressForm.Update(i+1);

                    // Cancel is checked after each export, so the row in progress is always saved
                    // or fails before the loop stops.
                    if (progressForm.Cencel) break;
                }
                progressForm.Close();
            }
        }

        private void validateMfBT_Click(object sender, EventArgs e)
        {
            TransakcjaWU t = GetSelected();
            if (t == null) return;

            try
            {
                TrTraXml tr = new TrTraXml();
                tr.NipIO = uslugodawcaCBE.SelectedValue?.Nip;
                tr.Transakcje.Add(transakcjeCSV.ToTrTransfer(t));
                // The serialized XML goes to GiiFValidateXmlText; an empty string counts as valid,
                // any other text is the error report.
                string ret = MfGovUtils.GiiFValidateXmlText(tr.Serialize());
                if (ret.Length == 0)
                {
                    XtraMessageBox.Show("Walidacja poprawna");
                }
                else
                {
                    ret = PreviewHelper.XmlErrKorection(ret);
                    PreviewHelper.ShowMessage(ret, "Błędy walidacji XML GiiF MF");
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Włąd przy prubie walidacji !!!");
            }
        }

        private void uslugodawcaCBE_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps transakcjeCSV.Uslugodawca equal to the combo's choice after every change.
            transakcjeCSV.Uslugodawca = uslugodawcaCBE.SelectedValue;
        }

        /// <summary>
        /// Options for the error log: OnlySelected and Yellow start false, Green and ValidatorMF
        /// start true.
        /// </summary>
        class ErrOptions
        {
            public bool OnlySelected { get; set; }
            public bool Yellow { get; set; }
            public bool Green { get; set; } = true;
            public bool ValidatorMF { get; set; } = true;
        }

        private void errLogBT_Click(object sender, EventArgs e)
        {
            string errLog = "";
            ErrOptions op = new ErrOptions();
            DynamicDialogDx finder = new DynamicDialogDx();
            // Each option is passed as a property expression plus a caption, so the dialog writes
            // the user's choice back into op.
            finder.AddArg(() => op.OnlySelected, "Tylko zaznaczony");
            finder.AddArg(() => op.Yellow, "Żółte");
            finder.AddArg(() => op.Green, "Zielone");
            op.ValidatorMF = true;

            // The options are read after the dialog returns, whatever way it was closed.
            finder.ShowDialog("Parametry logu");

            // The single-row branch logs only XML validator messages; Analiza.ErrLog and the
            // colour filters are not used here.
            if (op.OnlySelected)
            {
                TransakcjaWU t = GetSelected();
                if (t != null)
                {
                    TrTransfer tr = transakcjeCSV.ToTrTransfer(t);
                    TrTraXml trx = new TrTraXml();
                    // The Nip comes from the collection's provider, and is an empty string rather
                    // than null when none is set.
                    trx.NipIO = (transakcjeCSV.Uslugodawca != null) ? transakcjeCSV.Uslugodawca.Nip : "";
                    trx.Transakcje.Add(tr);
                    string s = trx.Serialize();
                    string err = "";
                    if (op.ValidatorMF)
                        err = MfGovUtils.GiiFValidateXmlText(s);
                    else
                    {
                        trx.Validate();
                        err = trx.ValidationErr;
                    }
                    if (!string.IsNullOrEmpty(err))
                        errLog += t.ConfirmationNumber3 + "\r\n" + err + "\r\n";
                }
            }
            else
            {
                int progr = 1, cnt = 0;
                // The maximum is the total of ToGiifTo rows across all groups: groups with 2 and 3
                // rows give 5. Only those rows are checked, not the whole Transakcje list.
                transakcjeCSV.TransakcjeG.ForEach(x => cnt += x.ToGiifTo.Count);
                ProgressEx progressForm = new ProgressEx();
                progressForm.Start(0, cnt, "Sprawdzanie poprawności.");
                foreach (TransakcjaGWU tg in transakcjeCSV.TransakcjeG)
                {
                    foreach (TransakcjaWU t in tg.ToGiifTo)
                    {
                        // Cancel is checked before each row; this break leaves only the inner
                        // loop, and the check after it stops the remaining groups.
                        if (progressForm.Cencel) break;
                        // && binds tighter than ||, so yellow rows are skipped when Yellow is off
                        // and green rows when Green is off. Rows with any other status are always
                        // checked; with the defaults, yellow rows are skipped and green ones
                        // checked.
                        if (!op.Yellow && (t.Analiza.Status == StatusImportuTr.Podejrzana)
                            || !op.Green && (t.Analiza.Status == StatusImportuTr.DoImportu))
                        {
                            // Skipped rows still move the bar, so it reaches the total computed
                            // above.
                            progressForm.Update(progr++);
                            continue;
                        }
                        TrTransfer tr = transakcjeCSV.ToTrTransfer(t);
                        TrTraXml trx = new TrTraXml();
                        trx.NipIO = (transakcjeCSV.Uslugodawca != null) ? transakcjeCSV.Uslugodawca.Nip : "";
                        trx.Transakcje.Add(tr);
                        string s = trx.Serialize();
                        string err = "";
                        if (op.ValidatorMF)
                            err = MfGovUtils.GiiFValidateXmlText(s);
                        else
                        {
                            trx.Validate();
                            err = trx.ValidationErr;
                        }
                        // An entry is written if either the analysis or the XML validator reported
                        // problems: the confirmation number first, then an ANALIZA section and/or
                        // an XML section.
                        if (t.Analiza.HasERR || err.Length > 0)
                        {
                            errLog += t.ConfirmationNumber3 + "\r\n";
                            if (t.Analiza.HasERR)
                            {
                                errLog += "ANALIZA:\r\n";
                                errLog += t.Analiza.ErrLog + "\r\n";
                            }
                            if (err.Length > 0)
                            {
                                if (op.ValidatorMF)
                                    errLog += "XML MF:\r\n";
                                else
                                    errLog += "XML MF:\r\n";
                                errLog += err + "\r\n";
                            }
                        }
                        progressForm.Update(progr++);
                    }
                    if (progressForm.Cencel) break;
                }
                progressForm.Close();
            }

            // An empty log means no row produced any message, including when every row was skipped
            // or the run was cancelled before the first one.
            if (errLog.Length == 0)
                XtraMessageBox.Show("Brak błędów");
            else
                PreviewHelper.ShowMessage(errLog, "Błędy w danych wejściowych");
        }
    }
}
