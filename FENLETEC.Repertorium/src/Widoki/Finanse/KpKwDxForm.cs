/*
 * Edits one cash slip object (XPKpkw) in a dialog whose controls bind straight to that object's
 * properties. The data constructor stores the slip, fills a default issuer for a new slip, and
 * calls MyInitialize, which binds the header editors, loads the issuer list, and rebuilds the line
 * grid's columns according to the slip's Rodzaj. Event handlers then write back to the same
 * object: the payer kind combo reconfigures the payer editor, its button picks a client, the
 * invoice cell button fills a row's payment, and new rows get a cash payment on the slip's date.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Dex.Internal;
using FENLETEC.Controls.Repertorium.KpKw;
using FENLETEC.Controls.Shared;
using DevExpress.Data;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Finanse
{
    public partial class KpKwDxForm : DialogOkCencelDxBase
    {
        /// <summary>
        /// The slip being edited; every binding, lookup and new payment uses this object and its
        /// Session.
        /// </summary>
        private XPKpkw fKpKw;
        private Binding platnikInnyBindings;
        private Binding platnikUslugodawcaBindings;
        private Binding platnikUslugodawcaIDBindings;
        private Binding platnikKlientBindings;
        private Binding wystawcaUslugodawcaBindings;

        public XPKpkw KpKw { get { return fKpKw; } }

        /// <summary>
        /// This constructor leaves fKpKw null and skips MyInitialize, so nothing is bound and the
        /// title marks the dialog as having no data.
        /// </summary>
        public KpKwDxForm()
            : base()
        {
            InitializeComponent();
            Text += "KPKW - Błędne okno dialogowe bez danych !!!";
        }

        public KpKwDxForm(XPKpkw kpkw)
            : base()
        {
            InitializeComponent();
            fKpKw = kpkw;
            // A positive Oid is taken to mean a stored slip; otherwise the issuer defaults to the
            // configured service provider id.
            if (fKpKw.Oid > 0)
            {
                Text += "Edycja";
            }
            else
            {
                Text += "Nowy";
                fKpKw.WystawcaId = RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy;
            }
            MyInitialize();
            this.Text = fKpKw.Rodzaj.ToStringName() + " - " + Text;
        }

        /// <summary>
        /// Must run after fKpKw is set, because every binding and column here reads it.
        /// </summary>
        private void MyInitialize()
        {

            kasaWierszeGrid.DataSource = fKpKw.Wiersze;

            // Simple bindings push edits into the slip's properties as the user changes them, so
            // the slip object is the only place the form's values end up.
            numerTEdit.DataBindings.Add("EditValue", fKpKw, "Numer");
            dataDEdit.DataBindings.Add("EditValue", fKpKw, "Data");
            platnikRodzajCBEnum.DataBindings.Add("SelectedValue", fKpKw, "PlatnikTyp");
            // The payer editor is bound through its Text to Platnik, so a typed name or a name
            // picked by the button is kept as plain text on the slip.
            platnikInnyBindings = new Binding("Text", fKpKw, "Platnik");
            platnikUslugodawcaBindings = new Binding("EditValue", fKpKw, "PlatnikId");
            platnikKlientBindings = new Binding("EditValue", fKpKw, "PlatnikKlient");
            platnikCBE.DataBindings.Add(platnikInnyBindings);
            uwagiMEdit.DataBindings.Add("EditValue", fKpKw, "Uwagi");
            platnikCBE.ButtonClick += new ButtonPressedEventHandler(platnikCBE_ButtonClick);

            // The issuer list is loaded from the slip's Session before the current issuer is
            // selected, so the selected object comes from the same list.
            wystawcaCBE.LoadValues(fKpKw.Session);
            wystawcaCBE.SelectedValue = fKpKw.Wystawca;

            // Clearing the collection's sort makes the grid show lines in collection order, which
            // the Lp column numbers.
            fKpKw.Wiersze.Sorting.Clear();

            GridHelper.Configure(gridView1);
            GridHelper.ShowFiler(gridView1);

            // Drops the designer's placeholder column so only the columns added below remain.
            gridView1.Columns.Clear();

            GridHelper.AddColumnLp(gridView1);

            // For KwPlusMinus the type column uses the KW line kinds. Any other kind is switched
            // to KpPlus and uses the KP line kinds, so the amount check below sees only these two
            // values.
            if (KpKw.Rodzaj == PlatnoscKwKpEnum.KwPlusMinus)
            {
                GridHelper.AddColumn(gridView1, "rodzajCol1", "Rodzaj", typeof(KwWierszRodzajEnum), FieldType.Enum, "RodzajKW", SummaryItemType.None, 100, true, true, true);
            }
            else
            {
                KpKw.Rodzaj = PlatnoscKwKpEnum.KpPlus;
                GridHelper.AddColumn(gridView1, "rodzajCol1", "Rodzaj", typeof(KpWierszRodzajEnum), FieldType.Enum, "RodzajKP", SummaryItemType.None, 100, true, true, true);
            }

            GridHelper.AddColumnButtonEditDialog(gridView1, fakturaCellBTEdit_ButtonClick, "fakturaCol2", "Faktura", "Platnosc.Faktura.Numer", 100);
            GridHelper.AddColumn(gridView1, "opisCol3", "Opis", null, FieldType.Text, "Opis", SummaryItemType.None, 203, false, true, true);
            // KpPlus shows and sums Kwota, and KwPlusMinus shows and sums KwotaNeg. For example, a
            // KW slip whose lines are 100 and 50 shows the KwotaNeg values in the column and their
            // total in the footer.
            if (KpKw.Rodzaj == PlatnoscKwKpEnum.KpPlus)
            {
                GridHelper.AddColumn(gridView1, "kwotaCol4", "Kwota", null, FieldType.Float, "Kwota", SummaryItemType.Sum, 84, true, true, true);
            }
            else
            {
                GridHelper.AddColumn(gridView1, "kwotaCol4", "Kwota", null, FieldType.Float, "KwotaNeg", SummaryItemType.Sum, 84, true, true, true);
            }

            GridHelper.AddColumnDeleteButton(gridView1);

            // The title is rebuilt here from Rodzaj after the line above may have changed it to
            // KpPlus.
            if (KpKw != null)
            {
                Text = KpKw.Rodzaj.ToStringName();

                if (KpKw.Oid < 0)
                {
                    Text += " Nowy";
                }
                else
                {
                    Text += " Edycja";
                }
            }
        }

        /// <summary>
        /// Only the Inny payer kind acts on the button. It opens the client picker with an empty
        /// client and, on OK, looks the chosen client up by key in the slip's Session.
        /// </summary>
        private void platnikCBE_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (platnikRodzajCBEnum.EditValue != null &&
                platnikRodzajCBEnum.EditValue is StringValuePair<KwKpPlatnikRodzajEnum>)
            {
                KwKpPlatnikRodzajEnum rodzaj = (platnikRodzajCBEnum.EditValue as StringValuePair<KwKpPlatnikRodzajEnum>).Value;

                switch (rodzaj)
                {
                    case KwKpPlatnikRodzajEnum.Nie:
                        break;

                    case KwKpPlatnikRodzajEnum.Inny:

                        KlientForm26 klientFrm = new KlientForm26(true);
                        klientFrm.Klient = new Klient();

                        if (klientFrm.ShowDialog() == DialogResult.OK)
                        {
                            // An id below 1 means the picker returned no stored client, so the
                            // slip is left unchanged.
                            if (klientFrm.Klient.IdKlienta < 1)
                            {
                                MessageBox.Show("Nie wybrano kontrahenta z bazy !");
                                return;
                            }
                            KpKw.PlatnikKlient = (XPKlient)KpKw.Session.GetObjectByKey(typeof(XPKlient), klientFrm.Klient.IdKlienta);
                            // The client's IdString is copied into Platnik as well, so the bound
                            // payer text shows the chosen client.
                            KpKw.Platnik = KpKw.PlatnikKlient.IdString;
                        }
                        break;
                    case KwKpPlatnikRodzajEnum.Uslugodawca:
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// After an invoice is chosen, the first selected grid row receives it. If that handle has
        /// no row object yet, as on the new item row, a row is added and read again under the same
        /// handle.
        /// </summary>
        private void fakturaCellBTEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FakturaSelectDxForm frm = new FakturaSelectDxForm();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                int[] selectedRows = gridView1.GetSelectedRows();
                if (selectedRows != null && selectedRows.Length > 0)
                {
                    object obj = gridView1.GetRow(selectedRows[0]);

                    if (obj == null)
                    {
                        gridView1.AddNewRow();
                        obj = gridView1.GetRow(selectedRows[0]);
                    }

                    if (obj is XPKpkw_wiersz)
                    {
                        XPKpkw_wiersz kwWiersz = (XPKpkw_wiersz)obj;
                        // The invoice is loaded by key in the row's own Session so it belongs to
                        // the same unit of work as the line.
                        kwWiersz.Platnosc.Faktura = (XPFaktura)kwWiersz.Session.GetObjectByKey(typeof(XPFaktura), frm.Faktura.IdFaktury);
                        // The payment amount is the invoice's unpaid balance. For example, charges
                        // of 500 and earlier payments of 200 give 300.
                        kwWiersz.Platnosc.Kwota = kwWiersz.Platnosc.Faktura.OplatySum - kwWiersz.Platnosc.Faktura.PlatnosciSum;

                        gridView1.RefreshRow(selectedRows[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Reshapes the payer editor for the chosen kind. Nie allows free typing with the current
        /// Platnik (or "") as the only item and disables the buttons. Inny hides typing and enables
        /// the button that opens the client picker. Uslugodawca lists every service provider from
        /// the session.
        /// </summary>
        private void platnikRodzajCBEnum_SelectedValueChanged(object sender, EventArgs e)
        {
            if (platnikRodzajCBEnum.EditValue != null &&
                platnikRodzajCBEnum.EditValue is StringValuePair<KwKpPlatnikRodzajEnum>)
            {
                KwKpPlatnikRodzajEnum rodzaj = (platnikRodzajCBEnum.EditValue as StringValuePair<KwKpPlatnikRodzajEnum>).Value;

                switch (rodzaj)
                {
                    case KwKpPlatnikRodzajEnum.Nie:
                        platnikCBE.Properties.TextEditStyle = TextEditStyles.Standard;
                        platnikCBE.Properties.Items.Clear();
                        platnikCBE.Properties.Items.Add(KpKw.Platnik != null ? KpKw.Platnik : "");

                        foreach (EditorButton item in platnikCBE.Properties.Buttons)
                        {
                            item.Enabled = false;
                        }
                        break;

                    case KwKpPlatnikRodzajEnum.Inny:
                        platnikCBE.Properties.Items.Clear();
                        platnikCBE.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

                        foreach (EditorButton item in platnikCBE.Properties.Buttons)
                        {
                            item.Enabled = true;
                        }

                        break;
                    case KwKpPlatnikRodzajEnum.Uslugodawca:

                        platnikCBE.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                        foreach (EditorButton item in platnikCBE.Properties.Buttons)
                        {
                            item.Enabled = true;
                        }

                        platnikCBE.Properties.Items.Clear();

                        XPCollection<XPUslugodawca> uslugodawcy = new XPCollection<XPUslugodawca>(KpKw.Session);
                        uslugodawcy.Load();

                        foreach (XPUslugodawca item in uslugodawcy)
                        {
                            // Each provider is wrapped so the list displays its IdString while the
                            // item keeps the provider object.
                            platnikCBE.Properties.Items.Add(new StringValuePair<XPUslugodawca>()
                            {
                                Value = item,
                                ValueToStringFunc = (x) => x.IdString
                            });
                        }

                        break;
                    default:
                        break;
                }
            }
        }

        private void platnikCBE_EditValueChanging(object sender, ChangingEventArgs e)
        {
            object value = e.NewValue;
            object oldVlaue = e.OldValue;
        }

        /// <summary>
        /// The designer wires this to the issuer combo's SelectedIndexChanged, so each change of
        /// selection is copied into the slip's Wystawca.
        /// </summary>
        private void wystawcaCBE_SelectedValueChanged(object sender, EventArgs e)
        {
            fKpKw.Wystawca = wystawcaCBE.SelectedValue;
        }

        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // A new row is a cash payment of the slip's day; its amount and invoice are kept there.
            ((XPKpkw_wiersz)gridView1.GetRow(e.RowHandle)).Platnosc = new XPPlatnosc(fKpKw.Session) { Data = fKpKw.Data, MetodaPlatnosci = PlatnoscRodzajEnum.Gotowka };
        }
    }
}
