/*
 * Drives a dialog that prepares a monthly civil-law transaction tax return for one notary and one
 * tax office. The constructor fills the notary combo. Choosing a notary preselects that notary's
 * own office, and typing three or more characters in the office combo loads matching active
 * offices. The recalculate button runs three SQL queries over the deed and fee tables for the
 * chosen month and notary, fills the amount boxes, binds per-municipality totals to the grid and
 * reports repertory numbers with bad municipality codes. The five amount boxes share one
 * TextChanged handler that rounds the amounts and derives the amount due. UpdateSaveBT enables
 * saving only when both a notary and a listed office are selected.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.eDeklaracje;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using static FENLETEC.Classes.XPO.XPDB;
using FENLETEC.Controls.Common;
using FENLETEC.DB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.eDeklaracje
{
    /// <summary>
    /// Dialog for the monthly PCC return: the user picks filing or correction, month, notary and
    /// tax office, then recalculates totals from recorded deeds.
    /// </summary>
    public class PCCNewDialog : Form
    {
        /// <summary>
        /// Set by the two radio Click handlers and starts true to match zlozenieDeklaracjiRaBT,
        /// which InitializeComponent checks. CelZlorzenia reads the radios themselves rather than
        /// this field.
        /// </summary>
        private bool deklaracja = true;
        /// <summary>
        /// The office list bound to skarbowyCB. It is replaced by each typed query and by a notary
        /// preselection, so it always holds the items the combo shows.
        /// </summary>
        private List<XPKodus> usy;
        /// <summary>
        /// True only between a key press in skarbowyCB and the TextChanged it causes, so the office
        /// list is queried only for typed text and not for programmatic Text changes.
        /// </summary>
        private bool fromKey;
        private IContainer components;
        private RadioButton zlozenieDeklaracjiRaBT;
        private RadioButton korektaDeklaracjiRaBT;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label nazwaLabel;
        private GroupBox groupBox3;
        private Label label2;
        private Label label1;
        private PriceTextBox kwotaPotraconaPriceTB;
        private PriceTextBox kwotaDoWplatyPriceTB;
        private PriceTextBox stawkaProcentPriceTB;
        private PriceTextBox kwotaPodatkuPriceTB;
        private Label label4;
        private Label label3;
        private Button okButton;
        private Button cancelButton;
        private PriceTextBox kwotaPotraconaOdSKapTB;
        private Label label5;
        private GroupBox groupBox4;
        private DateTimePicker okresDTP;
        private ComboBox pccNotariuszCB;
        private GroupBox groupBox5;
        private ComboBox skarbowyCB;
        private Button przeliczBT;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel buttonsFLPanel;
        private DataGridView gminyDGV;
        private DataGridViewTextBoxColumn pcc2Collp;
        private DataGridViewTextBoxColumn pcc2ColOkres;
        private DataGridViewTextBoxColumn pcc2ColPlatnik;
        private DataGridViewTextBoxColumn pcc2ColStan;

        /// <summary>
        /// Reads and writes the label under the notary combo. Selecting a notary does not change
        /// it.
        /// </summary>
        public string Nazwa
        {
            get
            {
                return this.nazwaLabel.Text;
            }
            set
            {
                this.nazwaLabel.Text = value;
            }
        }

        /// <summary>
        /// przeliczBT_Click fills this from GetPCCSum, and the shared TextChanged handler keeps it
        /// in whole units.
        /// </summary>
        public double KwotaPodatku
        {
            get
            {
                return this.kwotaPodatkuPriceTB.Value;
            }
            set
            {
                this.kwotaPodatkuPriceTB.Value = value;
            }
        }

        public double KwotaPotracona
        {
            get
            {
                return this.kwotaPotraconaPriceTB.Value;
            }
            set
            {
                this.kwotaPotraconaPriceTB.Value = value;
            }
        }

        /// <summary>
        /// Holds the portion of the tax flagged pcc_od_s_kap, from GetPCCSKapSum. It is shown but
        /// never subtracted from the amount due.
        /// </summary>
        public double KwotaPotraconaOsSpKap
        {
            get
            {
                return this.kwotaPotraconaOdSKapTB.Value;
            }
            set
            {
                this.kwotaPotraconaOdSKapTB.Value = value;
            }
        }

        /// <summary>
        /// przeliczBT_Click first sets this to the full tax. The shared handler otherwise derives
        /// it as tax minus the withheld amount.
        /// </summary>
        public double KwotaDoWplaty
        {
            get
            {
                return this.kwotaDoWplatyPriceTB.Value;
            }
            set
            {
                this.kwotaDoWplatyPriceTB.Value = value;
            }
        }

        public bool Deklaracja => deklaracja;

        /// <summary>
        /// Reads the id from the selected item itself, not through SelectedValue.
        /// </summary>
        public long IdUslugodawcy
        {
            get
            {
                // Returns 0 when no notary is selected, as happens when the list was empty and the
                // combo was disabled.
                if (this.pccNotariuszCB.SelectedIndex >= 0)
                    return ((UslugodawcaDaneLite)this.pccNotariuszCB.SelectedItem).IdUslugodawcy;
                return 0L;
            }
        }

        /// <summary>
        /// Returns 0 when the user typed a name but picked nothing. Each query resets SelectedIndex
        /// to -1, so the choice must be made from the dropped list.
        /// </summary>
        public long IdUS
        {
            get
            {
                if (this.skarbowyCB.SelectedIndex >= 0)
                    return ((XPKodus)this.skarbowyCB.SelectedItem).Oid;
                return 0L;
            }
        }

        /// <summary>
        /// Returns the picker's full value, day included. The query methods use only its year and
        /// month.
        /// </summary>
        public DateTime Okres => this.okresDTP.Value;

        /// <summary>
        /// Derived from the correction radio alone. It agrees with Deklaracja as long as the Click
        /// handlers keep the two radios exclusive.
        /// </summary>
        public CelZlozeniaFormularza CelZlorzenia
        {
            get
            {
                if (!this.korektaDeklaracjiRaBT.Checked)
                    return CelZlozeniaFormularza.Zlozenie_deklaracji;
                return CelZlozeniaFormularza.Korekta_deklaracji;
            }
        }

        public PCCNewDialog()
        {
            this.InitializeComponent();
            // The notary list is read once, at construction. Notaries added later appear only in a
            // new dialog.
            var uslugodawcaList = new UslugodawcaListLite();
            uslugodawcaList.Read();
            // With no notaries the combo stays disabled and empty, so UpdateSaveBT never enables
            // the save button.
            if (((List<UslugodawcaDaneLite>)uslugodawcaList).Count < 1)
            {
                int num = (int)MessageBox.Show("Nie zostały podane\tdane kancelarii\tnotarialnej. Nie będzie\tmożna przypisać\tdanych notariusza do danej czynności notarialnej", "Brak danych\tkancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The message box result is discarded; the box only informs the user.
                this.pccNotariuszCB.Enabled = false;
            }
            else
                uslugodawcaList.Populate((ListControl)this.pccNotariuszCB, false);
        }

        /// <summary>
        /// Each radio's Click clears the other one and records the choice in deklaracja.
        /// </summary>
        private void zlozenieDeklaracjiRaBT_Click(object sender, EventArgs e)
        {
            this.korektaDeklaracjiRaBT.Checked = false;
            this.deklaracja = true;
        }

        private void korektaDeklaracjiRaBT_Click(object sender, EventArgs e)
        {
            this.zlozenieDeklaracjiRaBT.Checked = false;
            this.deklaracja = false;
        }

        /// <summary>
        /// Handles TextChanged of all five amount boxes. Setting Value here can raise it again, but
        /// the values are already rounded, so the second pass changes nothing. Example: tax 1234.4
        /// becomes 1234; at rate 1, withheld is Round(12.34) = 12 and due is 1222. Math.Round
        /// rounds halves to even, so 12.5 becomes 12.
        /// </summary>
        private void kwotaPodatkuPriceTB_TextChanged(object sender, EventArgs e)
        {
            // Rounds the tax to whole units before the withheld amount is derived from it.
            double num = System.Math.Round(this.kwotaPodatkuPriceTB.Value);
            this.kwotaPodatkuPriceTB.Value = num;
            // With a zero rate, the withheld amount keeps whatever the user typed.
            if (this.stawkaProcentPriceTB.Value > 0.0)
                this.kwotaPotraconaPriceTB.Value = System.Math.Round(num * this.stawkaProcentPriceTB.Value / 100.0);
            // The amount due is recomputed from the current box values on every change. Example:
            // tax 500, rate 0, typed withheld 15, so due is 485.
            this.kwotaDoWplatyPriceTB.Value = this.kwotaPodatkuPriceTB.Value - this.kwotaPotraconaPriceTB.Value;
            this.kwotaDoWplatyPriceTB.Value = System.Math.Round(this.kwotaDoWplatyPriceTB.Value);
            // The capital-company amount is only rounded here. It takes no part in the due
            // calculation.
            this.kwotaPotraconaOdSKapTB.Value = System.Math.Round(this.kwotaPotraconaOdSKapTB.Value);
        }

        private void skarbowyCB_DropDown(object sender, EventArgs e)
        {
        }

        private void skarbowyCB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Deselecting the current item changes Text. fromKey is false around that change so
            // the change does not trigger a query; it is set back so the typed character does.
            var comboBox = (ComboBox)sender;
            this.fromKey = true;
            // Closes any open list before the key is applied; a successful query in
            // skarbowyCB_TextChanged reopens it.
            comboBox.DroppedDown = false;
            // With nothing selected, fromKey stays true, so the TextChanged this key causes may
            // run a query.
            if (comboBox.SelectedIndex <= -1)
                return;
            this.fromKey = false;
            comboBox.SelectedIndex = -1;
            this.fromKey = true;
        }

        private void skarbowyCB_TextChanged(object sender, EventArgs e)
        {
            var comboBox = (ComboBox)sender;
            // Unhooked so the DataSource and Text assignments below do not re-enter this handler.
            // It is rehooked at the end on every path.
            comboBox.TextChanged -= new EventHandler(this.skarbowyCB_TextChanged);
            // The caret position is put back after BeginUpdate. Once the typed text is restored,
            // the caret is moved to its end.
            int selectionStart = comboBox.SelectionStart;
            // Queries start only from the third typed character, which keeps short prefixes from
            // loading large lists.
            if (this.fromKey && comboBox.Text.Length > 2)
            {
                this.fromKey = false;
                this.Cursor = Cursors.WaitCursor;
                comboBox.BeginUpdate();
                comboBox.SelectionStart = selectionStart;
                // Only offices active on the current date are offered.
                this.usy = XPKodus.GetActive(comboBox.Text, DateTime.Now, NotarisXDB.Session);
                comboBox.DataSource = null;
                // Rebinding the DataSource replaces Text with the first item, so the typed text is
                // saved, the selection cleared and the text restored.
                string text = comboBox.Text;
                comboBox.DataSource = (object)this.usy;
                // IdUS casts SelectedItem directly, so ValueMember does not affect it. NazwaId is
                // the text shown for each office.
                comboBox.ValueMember = "Oid";
                comboBox.DisplayMember = "NazwaId";
                comboBox.SelectedIndex = -1;
                comboBox.Text = text;
                if (comboBox.Text.Length > 0)
                {
                    comboBox.SelectionStart = comboBox.Text.Length;
                    comboBox.SelectionLength = 0;
                }
                comboBox.EndUpdate();
                // Opens the list of matches so the user can pick an office. Only a picked office
                // enables saving.
                comboBox.DroppedDown = true;
                comboBox.Cursor = Cursors.Default;
                this.Cursor = Cursors.Default;
            }
            comboBox.TextChanged += new EventHandler(this.skarbowyCB_TextChanged);
            // Runs on every text change. Typing over a chosen office clears the selection in
            // KeyPress and so disables saving again.
            this.UpdateSaveBT();
            // Cleared on every path so the next non-typed change does not query.
            this.fromKey = false;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
        }

        private void przeliczBT_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // With no notary, IdUslugodawcy is 0 and all three queries filter on id_uslugodawcy =
            // 0.
            this.KwotaPotraconaOsSpKap = PCCNewDialog.GetPCCSKapSum(this.Okres, this.IdUslugodawcy);
            this.KwotaPodatku = this.GetPCCSum(this.Okres, this.IdUslugodawcy);
            // Any TextChanged raised by these setters runs kwotaPodatkuPriceTB_TextChanged, which
            // recomputes the due amount from tax, rate and withheld amount.
            this.KwotaDoWplaty = this.KwotaPodatku;
            // Queried once. The rows are then walked twice: once to build the grid and once to
            // collect the deeds to fix.
            DataTable pcc = this.GetPCC(this.Okres, this.IdUslugodawcy);
            string str = "";
            var listK = new GminyK();
            foreach (DataRow row in (InternalDataCollectionBase)pcc.Rows)
            {
                // Columns are read by position and follow the SELECT order in GetPCC: 0
                // id_uslugodawcy, 1 sum, 2 id_edgminy_pcc, 3 numer_repertorium, 4 data.
                long int64 = Convert.ToInt64(row[2].ToString());
                if (int64 > 0L)
                {
                    // A code that does not resolve is left out of the grid here and reported in
                    // the second pass.
                    XPTerc objectByKeyLong = NotarisXDB.Session.GetObjectByKeyLong<XPTerc>(int64);
                    if (objectByKeyLong == null)
                        continue;
                    // The grid columns bind to Gmina, Kwota and NumeryRep of the objects added
                    // here.
                    listK.AddOrSum(new GminaK()
                    {
                        Kod = objectByKeyLong.Kod,
                        Gmina = objectByKeyLong.NazwaId,
                        NumeryRep = row[3].ToString(),
                        Kwota = Convert.ToDouble(row[1].ToString())
                    });
                }
            }
            // The grid is cleared first so a rebind always refreshes it. It stays empty when no
            // deed has a municipality code.
            this.gminyDGV.DataSource = (object)null;
            if (listK.Count > 0)
                this.gminyDGV.DataSource = (object)listK;
            // Second pass collects deeds to fix: a code that does not resolve, or a deed date
            // outside AktywneOd..AktywneDo. Deeds without a code add their repertory number on its
            // own line.
            foreach (DataRow row in (InternalDataCollectionBase)pcc.Rows)
            {
                long int64 = Convert.ToInt64(row[2].ToString());
                if (int64 > 0L)
                {
                    XPTerc objectByKeyLong = NotarisXDB.Session.GetObjectByKeyLong<XPTerc>(int64);
                    // The deed date is converted so it can be compared with the code's active
                    // range. Example: a code active until the last day of one month and a deed
                    // dated in the next month is listed for correction.
                    DateTime dateMToR = Convertions.DateMToR(row[4].ToString());
                    // The lifted comparison is false when the lookup returns null, so its negation
                    // catches both a missing object and an Oid of 0 or less.
                    if (!(objectByKeyLong?.Oid > 0L))
                        str = str + row[3].ToString() + ", ";
                    else if (dateMToR > objectByKeyLong.AktywneDo || dateMToR < objectByKeyLong.AktywneOd)
                        str = str + row[3].ToString() + ", ";
                }
                else
                    str = str + row[3].ToString() + "\r\n";
            }
            // Coded deeds are joined with commas, and each uncoded deed ends a line, so the
            // message can read "A, B, C\r\n".
            if (str.Length > 0)
                PreviewHelper.ShowMessage(str, "Numery czynnośći z błędnie powiązanymi kodami TERYT wymagające poprawy !!!");
            // Re-evaluated here because recalculation does not change the selections.
            this.UpdateSaveBT();
            this.Cursor = Cursors.Default;
        }

        private void skarbowyCB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void skarbowyCB_Enter(object sender, EventArgs e)
        {
            // Clearing the placeholder here lets the user's first key start the search text.
            var comboBox = sender as ComboBox;
            // Placeholder handling. Clearing the text raises TextChanged with fromKey false, so no
            // query runs.
            if (comboBox.Text != "wpisz nazwę urzędu skarbowego")
                return;
            comboBox.Text = "";
        }

        private void skarbowyCB_Leave(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            // Restoring the placeholder raises TextChanged with fromKey false. No query runs, but
            // UpdateSaveBT does.
            if (comboBox.Text != "")
                return;
            comboBox.Text = "wpisz nazwę urzędu skarbowego";
        }

        private void pccNotariuszCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The type check also covers a null SelectedItem, so only UpdateSaveBT runs in that
            // case.
            if (this.pccNotariuszCB.SelectedItem is UslugodawcaDaneLite)
            {
                // Preselects the notary's own tax office as the only list item. If it is not
                // found, the current list is kept.
                var uslugodawca = Uslugodawca.Create((this.pccNotariuszCB.SelectedItem as UslugodawcaDaneLite).IdUslugodawcy);
                // The notary's UrzadSkarbowy field is the key used to load the office.
                XPKodus objectByKeyLong = NotarisXDB.Session.GetObjectByKeyLong<XPKodus>(uslugodawca.UrzadSkarbowy);
                if (objectByKeyLong?.Oid > 0L)
                {
                    // The old binding is dropped before the list is swapped.
                    this.skarbowyCB.DataSource = (object)null;
                    this.usy = new List<XPKodus>(1)
                    {
            objectByKeyLong
          };
                    this.skarbowyCB.DataSource = (object)this.usy;
                    this.skarbowyCB.ValueMember = "Oid";
                    this.skarbowyCB.DisplayMember = "NazwaId";
                    // Selecting the single office makes SelectedItem an XPKodus, so UpdateSaveBT
                    // can enable saving without any typing. The resulting TextChanged has fromKey
                    // false and runs no query.
                    this.skarbowyCB.SelectedIndex = 0;
                }
            }
            this.UpdateSaveBT();
        }

        /// <summary>
        /// Called after every selection change and recalculation. The OK button starts disabled, so
        /// it is enabled only through here.
        /// </summary>
        private void UpdateSaveBT()
        {
            // A typed office name alone is not enough; an XPKodus has to be selected from the
            // list.
            if (this.skarbowyCB.SelectedItem != null && this.skarbowyCB.SelectedItem is XPKodus && this.pccNotariuszCB.SelectedItem != null)
                this.okButton.Enabled = true;
            else
                this.okButton.Enabled = false;
        }

        /// <summary>
        /// Hides only the box and its label. Recalculation still fills KwotaPotraconaOsSpKap.
        /// </summary>
        public void HideSkap()
        {
            this.kwotaPotraconaOdSKapTB.Visible = false;
            this.label5.Visible = false;
        }

        /// <summary>
        /// Returns the month's tax total for one notary as a double. Query errors are rethrown to
        /// przeliczBT_Click, which does not catch them.
        /// </summary>
        private double GetPCCSum(DateTime data, long idUslugodawcy)
        {
            try
            {
                // The month window runs from the 1st inclusive to the 1st of the next month
                // exclusive, whatever day okresDTP holds. For December, AddMonths moves into
                // January of the next year.
                string poczatekMiesiaca = Convertions.DateRToM(new DateTime(data.Year, data.Month, 1), Convertions.DateMode.DATA);
                string poczatekNastepnegoMiesiaca = Convertions.DateRToM(new DateTime(data.Year, data.Month, 1).AddMonths(1), Convertions.DateMode.DATA);
                // Counts only deeds in status DZISIEJSZY or ARCHIWUM that are marked
                // do_zestawienia_pcc. SUM over no rows yields an empty string, which maps to 0.
                string suma = BD.SExQueryS("SELECT SUM(podatek_od_czynnosci_cywilnoprawnych)FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') AND id_uslugodawcy = " + idUslugodawcy.ToString() + " AND data >= '" + poczatekMiesiaca + "' AND data < '" + poczatekNastepnegoMiesiaca + "' AND do_zestawienia_pcc='Y' ");
                // A non-empty result is parsed by Convertions.DoubleMToR.
                if (suma.Length > 0)
                    return Convertions.DoubleMToR(suma);
                return 0.0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Static, so the capital-company total can be computed without a dialog instance. It uses
        /// the same month window as GetPCCSum.
        /// </summary>
        public static double GetPCCSKapSum(DateTime data, long idUslugodawcy)
        {
            try
            {
                string poczatekMiesiaca = Convertions.DateRToM(new DateTime(data.Year, data.Month, 1), Convertions.DateMode.DATA);
                string poczatekNastepnegoMiesiaca = Convertions.DateRToM(new DateTime(data.Year, data.Month, 1).AddMonths(1), Convertions.DateMode.DATA);
                // Same filter as GetPCCSum plus pcc_od_s_kap, so the result is a subset of that
                // sum.
                string suma = BD.SExQueryS("SELECT SUM(podatek_od_czynnosci_cywilnoprawnych) FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') AND id_uslugodawcy = " + idUslugodawcy.ToString() + " AND data >= '" + poczatekMiesiaca + "' AND data < '" + poczatekNastepnegoMiesiaca + "' AND do_zestawienia_pcc='Y' AND pcc_od_s_kap='Y'");
                if (suma.Length > 0)
                    return Convertions.DoubleMToR(suma);
                return 0.0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the rows that przeliczBT_Click reads by column position. The ORDER BY keeps the
        /// rows for one municipality code together.
        /// </summary>
        private DataTable GetPCC(DateTime data, long idUslugodawcy)
        {
            try
            {
                string poczatekMiesiaca = Convertions.DateRToM(new DateTime(data.Year, data.Month, 1), Convertions.DateMode.DATA);
                string poczatekNastepnegoMiesiaca = Convertions.DateRToM(new DateTime(data.Year, data.Month, 1).AddMonths(1), Convertions.DateMode.DATA);
                // Grouped per notary, municipality code and repertory number, so each returned row
                // totals one deed number within one municipality.
                return BD.SExQueryDT("SELECT id_uslugodawcy, SUM(podatek_od_czynnosci_cywilnoprawnych), id_edgminy_pcc, numer_repertorium, czynnosc.data FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') AND id_uslugodawcy = " + idUslugodawcy.ToString() + " AND data >= '" + poczatekMiesiaca + "' AND data < '" + poczatekNastepnegoMiesiaca + "' AND do_zestawienia_pcc='Y' GROUP BY id_uslugodawcy, id_edgminy_pcc, numer_repertorium ORDER BY id_uslugodawcy, id_edgminy_pcc");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void gminyDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, then the form and its controls through the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires all five amount boxes to the same TextChanged handler. It sets okButton disabled
        /// as both AcceptButton and DialogResult.OK, so Enter can close the form only after
        /// UpdateSaveBT enables it. It gives skarbowyCB the placeholder text that the Enter and
        /// Leave handlers swap, and sets okresDTP to show only month and year.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FENLETEC.Repertorium.eDeklaracje.PCCNewDialog));
            this.gminyDGV = new DataGridView();
            this.pcc2Collp = new DataGridViewTextBoxColumn();
            this.pcc2ColOkres = new DataGridViewTextBoxColumn();
            this.pcc2ColPlatnik = new DataGridViewTextBoxColumn();
            this.pcc2ColStan = new DataGridViewTextBoxColumn();
            this.zlozenieDeklaracjiRaBT = new RadioButton();
            this.korektaDeklaracjiRaBT = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.pccNotariuszCB = new ComboBox();
            this.nazwaLabel = new Label();
            this.groupBox3 = new GroupBox();
            this.przeliczBT = new Button();
            this.kwotaPotraconaOdSKapTB = new PriceTextBox();
            this.label5 = new Label();
            this.kwotaPotraconaPriceTB = new PriceTextBox();
            this.kwotaDoWplatyPriceTB = new PriceTextBox();
            this.stawkaProcentPriceTB = new PriceTextBox();
            this.kwotaPodatkuPriceTB = new PriceTextBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.groupBox4 = new GroupBox();
            this.okresDTP = new DateTimePicker();
            this.groupBox5 = new GroupBox();
            this.skarbowyCB = new ComboBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.buttonsFLPanel = new FlowLayoutPanel();
            ((ISupportInitialize)this.gminyDGV).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.buttonsFLPanel.SuspendLayout();
            this.SuspendLayout();
            this.gminyDGV.AllowUserToAddRows = false;
            this.gminyDGV.AllowUserToDeleteRows = false;
            this.gminyDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.gminyDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gminyDGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.gminyDGV.BackgroundColor = SystemColors.ControlLightLight;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.gminyDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gminyDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gminyDGV.Columns.AddRange(this.pcc2Collp, this.pcc2ColOkres, this.pcc2ColPlatnik, this.pcc2ColStan);
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.gminyDGV.DefaultCellStyle = dataGridViewCellStyle3;
            this.gminyDGV.Dock = DockStyle.Fill;
            this.gminyDGV.Location = new Point(0, 326);
            this.gminyDGV.MultiSelect = false;
            this.gminyDGV.Name = "gminyDGV";
            this.gminyDGV.ReadOnly = true;
            this.gminyDGV.RowHeadersVisible = false;
            this.gminyDGV.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.gminyDGV.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gminyDGV.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.gminyDGV.RowTemplate.ReadOnly = true;
            this.gminyDGV.RowTemplate.Resizable = DataGridViewTriState.True;
            this.gminyDGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gminyDGV.Size = new Size(784, 109);
            this.gminyDGV.TabIndex = 24;
            this.gminyDGV.CellContentClick += new DataGridViewCellEventHandler(this.gminyDGV_CellContentClick);
            this.pcc2Collp.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.pcc2Collp.DataPropertyName = "Lp.";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.NullValue = "0";
            this.pcc2Collp.DefaultCellStyle = dataGridViewCellStyle5;
            this.pcc2Collp.HeaderText = "Lp.";
            this.pcc2Collp.MinimumWidth = 30;
            this.pcc2Collp.Name = "pcc2Collp";
            this.pcc2Collp.ReadOnly = true;
            this.pcc2Collp.Width = 30;
            this.pcc2ColOkres.DataPropertyName = "Gmina";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.pcc2ColOkres.DefaultCellStyle = dataGridViewCellStyle6;
            this.pcc2ColOkres.HeaderText = "Gmina";
            this.pcc2ColOkres.MinimumWidth = 240;
            this.pcc2ColOkres.Name = "pcc2ColOkres";
            this.pcc2ColOkres.ReadOnly = true;
            this.pcc2ColOkres.Width = 300;
            this.pcc2ColPlatnik.DataPropertyName = "Kwota";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.pcc2ColPlatnik.DefaultCellStyle = dataGridViewCellStyle7;
            this.pcc2ColPlatnik.HeaderText = "Kwota";
            this.pcc2ColPlatnik.MinimumWidth = 40;
            this.pcc2ColPlatnik.Name = "pcc2ColPlatnik";
            this.pcc2ColPlatnik.ReadOnly = true;
            this.pcc2ColPlatnik.Width = 80;
            this.pcc2ColStan.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.pcc2ColStan.DataPropertyName = "NumeryRep";
            this.pcc2ColStan.HeaderText = "Numery repertorium";
            this.pcc2ColStan.Name = "pcc2ColStan";
            this.pcc2ColStan.ReadOnly = true;
            this.zlozenieDeklaracjiRaBT.AutoSize = true;
            this.zlozenieDeklaracjiRaBT.Checked = true;
            this.zlozenieDeklaracjiRaBT.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.zlozenieDeklaracjiRaBT.ForeColor = Color.Black;
            this.zlozenieDeklaracjiRaBT.Location = new Point(12, 19);
            this.zlozenieDeklaracjiRaBT.Name = "zlozenieDeklaracjiRaBT";
            this.zlozenieDeklaracjiRaBT.Size = new Size(115, 17);
            this.zlozenieDeklaracjiRaBT.TabIndex = 0;
            this.zlozenieDeklaracjiRaBT.TabStop = true;
            this.zlozenieDeklaracjiRaBT.Text = "Złożenie deklaracji";
            this.zlozenieDeklaracjiRaBT.UseVisualStyleBackColor = true;
            this.zlozenieDeklaracjiRaBT.Click += new EventHandler(this.zlozenieDeklaracjiRaBT_Click);
            this.korektaDeklaracjiRaBT.AutoSize = true;
            this.korektaDeklaracjiRaBT.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.korektaDeklaracjiRaBT.ForeColor = Color.Black;
            this.korektaDeklaracjiRaBT.Location = new Point(136, 19);
            this.korektaDeklaracjiRaBT.Name = "korektaDeklaracjiRaBT";
            this.korektaDeklaracjiRaBT.Size = new Size(110, 17);
            this.korektaDeklaracjiRaBT.TabIndex = 1;
            this.korektaDeklaracjiRaBT.Text = "Korekta deklaracji";
            this.korektaDeklaracjiRaBT.UseVisualStyleBackColor = true;
            this.korektaDeklaracjiRaBT.Click += new EventHandler(this.korektaDeklaracjiRaBT_Click);
            this.groupBox1.Controls.Add((Control)this.zlozenieDeklaracjiRaBT);
            this.groupBox1.Controls.Add((Control)this.korektaDeklaracjiRaBT);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            this.groupBox1.ForeColor = Color.OrangeRed;
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(249, 40);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cel złożenia formularza";
            this.groupBox2.Controls.Add((Control)this.pccNotariuszCB);
            this.groupBox2.Controls.Add((Control)this.nazwaLabel);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            this.groupBox2.ForeColor = Color.OrangeRed;
            this.groupBox2.Location = new Point(3, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(491, 60);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dane płatnika";
            this.pccNotariuszCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pccNotariuszCB.Location = new Point(9, 18);
            this.pccNotariuszCB.Name = "pccNotariuszCB";
            this.pccNotariuszCB.Size = new Size(470, 21);
            this.pccNotariuszCB.TabIndex = 10;
            this.pccNotariuszCB.SelectedIndexChanged += new EventHandler(this.pccNotariuszCB_SelectedIndexChanged);
            this.nazwaLabel.AutoSize = true;
            this.nazwaLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.nazwaLabel.ForeColor = Color.Black;
            this.nazwaLabel.Location = new Point(9, 43);
            this.nazwaLabel.Name = "nazwaLabel";
            this.nazwaLabel.Size = new Size(82, 13);
            this.nazwaLabel.TabIndex = 0;
            this.nazwaLabel.Text = "Nazwa płatnika";
            this.groupBox3.Controls.Add((Control)this.przeliczBT);
            this.groupBox3.Controls.Add((Control)this.kwotaPotraconaOdSKapTB);
            this.groupBox3.Controls.Add((Control)this.label5);
            this.groupBox3.Controls.Add((Control)this.kwotaPotraconaPriceTB);
            this.groupBox3.Controls.Add((Control)this.kwotaDoWplatyPriceTB);
            this.groupBox3.Controls.Add((Control)this.stawkaProcentPriceTB);
            this.groupBox3.Controls.Add((Control)this.kwotaPodatkuPriceTB);
            this.groupBox3.Controls.Add((Control)this.label4);
            this.groupBox3.Controls.Add((Control)this.label3);
            this.groupBox3.Controls.Add((Control)this.label2);
            this.groupBox3.Controls.Add((Control)this.label1);
            this.groupBox3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            this.groupBox3.ForeColor = Color.OrangeRed;
            this.groupBox3.Location = new Point(3, 164);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(491, 157);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dane dotyczące należności";
            this.przeliczBT.ForeColor = Color.Black;
            this.przeliczBT.Location = new Point(9, 17);
            this.przeliczBT.Name = "przeliczBT";
            this.przeliczBT.Size = new Size(470, 23);
            this.przeliczBT.TabIndex = 1;
            this.przeliczBT.Text = "Przelicz dane do eDeklarqacji";
            this.przeliczBT.UseVisualStyleBackColor = true;
            this.przeliczBT.Click += new EventHandler(this.przeliczBT_Click);
            this.kwotaPotraconaOdSKapTB.In = true;
            this.kwotaPotraconaOdSKapTB.Location = new Point(326, 111);
            this.kwotaPotraconaOdSKapTB.Name = "kwotaPotraconaOdSKapTB";
            this.kwotaPotraconaOdSKapTB.ReadOnly = true;
            this.kwotaPotraconaOdSKapTB.ShowZero = PriceTextBox.ControlShowZeroEnum.With_Zero;
            this.kwotaPotraconaOdSKapTB.Size = new Size(75, 20);
            this.kwotaPotraconaOdSKapTB.TabIndex = 9;
            this.kwotaPotraconaOdSKapTB.TextAlign = HorizontalAlignment.Right;
            this.kwotaPotraconaOdSKapTB.Value = 0.0;
            this.kwotaPotraconaOdSKapTB.TextChanged += new EventHandler(this.kwotaPodatkuPriceTB_TextChanged);
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(6, 115);
            this.label5.Name = "label5";
            this.label5.Size = new Size(293, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Kwota podatku pobranego od umowy spółki kap. i jej zmiany";
            this.kwotaPotraconaPriceTB.In = true;
            this.kwotaPotraconaPriceTB.Location = new Point(326, 89);
            this.kwotaPotraconaPriceTB.Name = "kwotaPotraconaPriceTB";
            this.kwotaPotraconaPriceTB.ShowZero = PriceTextBox.ControlShowZeroEnum.With_Zero;
            this.kwotaPotraconaPriceTB.Size = new Size(75, 20);
            this.kwotaPotraconaPriceTB.TabIndex = 5;
            this.kwotaPotraconaPriceTB.TextAlign = HorizontalAlignment.Right;
            this.kwotaPotraconaPriceTB.Value = 0.0;
            this.kwotaPotraconaPriceTB.TextChanged += new EventHandler(this.kwotaPodatkuPriceTB_TextChanged);
            this.kwotaDoWplatyPriceTB.In = true;
            this.kwotaDoWplatyPriceTB.Location = new Point(326, 133);
            this.kwotaDoWplatyPriceTB.Name = "kwotaDoWplatyPriceTB";
            this.kwotaDoWplatyPriceTB.ReadOnly = true;
            this.kwotaDoWplatyPriceTB.ShowZero = PriceTextBox.ControlShowZeroEnum.With_Zero;
            this.kwotaDoWplatyPriceTB.Size = new Size(75, 20);
            this.kwotaDoWplatyPriceTB.TabIndex = 7;
            this.kwotaDoWplatyPriceTB.TextAlign = HorizontalAlignment.Right;
            this.kwotaDoWplatyPriceTB.Value = 0.0;
            this.kwotaDoWplatyPriceTB.TextChanged += new EventHandler(this.kwotaPodatkuPriceTB_TextChanged);
            this.stawkaProcentPriceTB.In = true;
            this.stawkaProcentPriceTB.Location = new Point(326, 67);
            this.stawkaProcentPriceTB.Name = "stawkaProcentPriceTB";
            this.stawkaProcentPriceTB.ShowZero = PriceTextBox.ControlShowZeroEnum.With_Zero;
            this.stawkaProcentPriceTB.Size = new Size(75, 20);
            this.stawkaProcentPriceTB.TabIndex = 3;
            this.stawkaProcentPriceTB.TextAlign = HorizontalAlignment.Right;
            this.stawkaProcentPriceTB.Value = 0.0;
            this.stawkaProcentPriceTB.TextChanged += new EventHandler(this.kwotaPodatkuPriceTB_TextChanged);
            this.kwotaPodatkuPriceTB.In = true;
            this.kwotaPodatkuPriceTB.Location = new Point(326, 45);
            this.kwotaPodatkuPriceTB.Name = "kwotaPodatkuPriceTB";
            this.kwotaPodatkuPriceTB.ReadOnly = true;
            this.kwotaPodatkuPriceTB.ShowZero = PriceTextBox.ControlShowZeroEnum.With_Zero;
            this.kwotaPodatkuPriceTB.Size = new Size(75, 20);
            this.kwotaPodatkuPriceTB.TabIndex = 1;
            this.kwotaPodatkuPriceTB.TextAlign = HorizontalAlignment.Right;
            this.kwotaPodatkuPriceTB.Value = 0.0;
            this.kwotaPodatkuPriceTB.TextChanged += new EventHandler(this.kwotaPodatkuPriceTB_TextChanged);
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(6, 136);
            this.label4.Name = "label4";
            this.label4.Size = new Size(87, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Kwota do wpłaty";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(6, 71);
            this.label3.Name = "label3";
            this.label3.Size = new Size(170, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Stawka procentowa do potrącenia";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(6, 93);
            this.label2.Name = "label2";
            this.label2.Size = new Size(317, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Kwota potrąconego wynagrodzenia z tytułu potrąconego podatku";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(6, 49);
            this.label1.Name = "label1";
            this.label1.Size = new Size(282, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kwota pobranego podatku od czynności cywilnoprawnych";
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.BackColor = SystemColors.ButtonFace;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Enabled = false;
            this.okButton.Location = new Point(621, 6);
            this.okButton.Margin = new Padding(6);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(73, 24);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "Zapisz";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.BackColor = SystemColors.ButtonFace;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(706, 6);
            this.cancelButton.Margin = new Padding(6);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(72, 24);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Anuluj";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.groupBox4.Controls.Add((Control)this.okresDTP);
            this.groupBox4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            this.groupBox4.ForeColor = Color.OrangeRed;
            this.groupBox4.Location = new Point(258, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(107, 40);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Okres";
            this.okresDTP.CustomFormat = "MM-yyyy";
            this.okresDTP.Format = DateTimePickerFormat.Custom;
            this.okresDTP.Location = new Point(9, 16);
            this.okresDTP.Name = "okresDTP";
            this.okresDTP.Size = new Size(84, 20);
            this.okresDTP.TabIndex = 0;
            this.groupBox5.Controls.Add((Control)this.skarbowyCB);
            this.groupBox5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            this.groupBox5.ForeColor = Color.OrangeRed;
            this.groupBox5.Location = new Point(3, 115);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(491, 43);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Urząd Skarbowy";
            this.skarbowyCB.Location = new Point(9, 17);
            this.skarbowyCB.Name = "skarbowyCB";
            this.skarbowyCB.Size = new Size(470, 21);
            this.skarbowyCB.TabIndex = 10;
            this.skarbowyCB.Text = "wpisz nazwę urzędu skarbowego";
            this.skarbowyCB.TextChanged += new EventHandler(this.skarbowyCB_TextChanged);
            this.skarbowyCB.Enter += new EventHandler(this.skarbowyCB_Enter);
            this.skarbowyCB.KeyPress += new KeyPressEventHandler(this.skarbowyCB_KeyPress);
            this.skarbowyCB.Leave += new EventHandler(this.skarbowyCB_Leave);
            this.flowLayoutPanel1.Controls.Add((Control)this.groupBox1);
            this.flowLayoutPanel1.Controls.Add((Control)this.groupBox4);
            this.flowLayoutPanel1.Controls.Add((Control)this.groupBox2);
            this.flowLayoutPanel1.Controls.Add((Control)this.groupBox5);
            this.flowLayoutPanel1.Controls.Add((Control)this.groupBox3);
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Margin = new Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(784, 326);
            this.flowLayoutPanel1.TabIndex = 7;
            this.buttonsFLPanel.AutoSize = true;
            this.buttonsFLPanel.Controls.Add((Control)this.cancelButton);
            this.buttonsFLPanel.Controls.Add((Control)this.okButton);
            this.buttonsFLPanel.Dock = DockStyle.Bottom;
            this.buttonsFLPanel.FlowDirection = FlowDirection.RightToLeft;
            this.buttonsFLPanel.Location = new Point(0, 435);
            this.buttonsFLPanel.Margin = new Padding(6);
            this.buttonsFLPanel.Name = "buttonsFLPanel";
            this.buttonsFLPanel.RightToLeft = RightToLeft.No;
            this.buttonsFLPanel.Size = new Size(784, 36);
            this.buttonsFLPanel.TabIndex = 8;
            this.AcceptButton = (IButtonControl)this.okButton;
            this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(236, 242, 203);
            this.CancelButton = (IButtonControl)this.cancelButton;
            this.ClientSize = new Size(784, 471);
            this.Controls.Add((Control)this.gminyDGV);
            this.Controls.Add((Control)this.buttonsFLPanel);
            this.Controls.Add((Control)this.flowLayoutPanel1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(800, 1200);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(800, 500);
            this.Name = "PCCNewDialog";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "Deklaracja PCC2";
            ((ISupportInitialize)this.gminyDGV).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.buttonsFLPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
