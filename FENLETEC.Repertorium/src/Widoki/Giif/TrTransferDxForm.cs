/*
 * Shows a transfer transaction in a dialog. Assigning Transakcja passes its parties to
 * podmiotyDxControl2 and then calls InitValue, which binds the header, amount, account and notes
 * fields to the designer's layout items through LayoutControlHelper, all keyed by
 * GiiFDict.Transfer. Both constructors run InitializeComponent before MyInitialize; the one taking
 * a transfer then assigns it and sets KlientIO. The two checkbox handlers show or hide each
 * account editor, and the kind-code combo switches the parties control's KlientIO mode.
 */
using FENLETEC.Classes.GiiF;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Extensions;
using FENLETEC.Classes.GiiF.TrTransfer;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Giif
{
    public partial class TrTransferDxForm : DialogOkCencelDxBase
    {
        /// <summary>
        /// Last assigned object, compared by reference in the setter to decide whether DeInitValue
        /// must run before rebinding.
        /// </summary>
        private object value;

        private TrTransfer transakcja;
        /// <summary>
        /// Correction-date item added to titleLayout only for corrections; kept so the next
        /// InitValue call can remove it before adding a new one.
        /// </summary>
        private LayoutControlItem dataKorektyItem;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TrTransfer Transakcja
        {
            get => transakcja;
            set
            {                
                // In design mode nothing is stored or bound.
                if (this.IsDesignMode()) return;
                // DeInitValue runs only when an earlier non-null value differs by reference from
                // the new one, so the first assignment skips it.
                if (((this.value != null) && (this.value != value))) DeInitValue();
                this.value = value;
                transakcja = value;

                // Both fields are set before InitValue, because every binding in InitValue reads
                // transakcja.
                podmiotyDxControl2.Podmioty = transakcja.Podmioty;
                InitValue();
            }
        }

        public TrTransferDxForm()
        {
            InitializeComponent();
            MyInitialize();
        }

        public TrTransferDxForm(TrTransfer tr)
        {
            InitializeComponent();
            MyInitialize();

            this.Transakcja = tr;
            // Set after the assignment, so this value holds once the form is built with a
            // transfer.
            podmiotyDxControl2.KlientIO = true;
        }

        public void MyInitialize()
        {
            NavigationPaneHelper.PanelHideOnClickDisable(daneNavPanel, true);
            // The base dialog's accept button starts disabled.
            base.AcceptButtonEnable = false;
        }

        public void DeInitValue()
        {            
        }

        public void InitValue()
        {
            ControlHelper.UpdateHeader(this, () => transakcja, GiiFDict.Transfer);

            // The suffix is appended after UpdateHeader has set the form's text.
            if (transakcja.Korekta)
            {
                this.Text = this.Text + " Korekta";
            }

            // Only the correction date field added by the previous call is removed; the designer
            // items of titleLayout stay.
            LayoutControlHelper.RemoveField(titleLayout, ref dataKorektyItem);


            LayoutControlHelper.InitField(ioLCI, () => transakcja.IO, GiiFDict.Transfer);
            LayoutControlHelper.InitField(identyfikatorLCI, () => transakcja.Identifikator, GiiFDict.Transfer);
            LayoutControlHelper.InitField(korektaLCI, () => transakcja.Korekta, GiiFDict.Transfer);
            LayoutControlHelper.InitField(dataLCI, () => transakcja.Data, GiiFDict.Transfer);
            // Added after the fixed title fields, so a correction shows its correction date as an
            // extra field in the title row.
            if (transakcja != null && transakcja.Korekta)
            {
                    dataKorektyItem = LayoutControlHelper.AddField(this.titleLayout, () => transakcja.DataKorekty, GiiFDict.Transfer);
            }

            LayoutControlHelper.InitField(kwotaCitem, () => transakcja.Kwota, GiiFDict.Transfer);
            LayoutControlHelper.InitField(kodWalutyLCI, () => transakcja.KodWaluty, GiiFDict.Transfer);
            LayoutControlHelper.InitField(kwotaPoLCI, () => transakcja.KwotaPoPrzewalutowaniu, GiiFDict.Transfer);
            LayoutControlHelper.InitField(kodWalutyPoLCI, () => transakcja.KodWalutyPoPrzewalutowaniu, GiiFDict.Transfer);
            LayoutControlHelper.InitField(kodRodzajuCItem, () => transakcja.KodRodzaju, GiiFDict.Transfer);
            LayoutControlHelper.InitField(tytulLCI, () => transakcja.Tytul, GiiFDict.Transfer);
            LayoutControlHelper.InitField(dyspozycjaCitem, () => transakcja.Dyspozycja, GiiFDict.Transfer);

            // AddField rather than InitField, since uwagiLayout has no designer item for the notes
            // field.
            LayoutControlHelper.AddField(uwagiLayout, () => transakcja.Uwagi, GiiFDict.Transfer);

            // The checkboxes bind to the presence flags, while the account controls receive the
            // account objects directly.
            LayoutControlHelper.InitField(rachunekZLCI, () => transakcja.RachunekZJest, GiiFDict.Transfer);
            LayoutControlHelper.InitField(rachunekNaLCI, () => transakcja.RachunekNaJest, GiiFDict.Transfer);
            rachunekNaDxControl.Rachunek = transakcja.RachunekNa;
            rachunekzDxControl.Rachunek = transakcja.RachunekZ;
        }

        private void tytulCBE_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void rachunekZChB_CheckedChanged(object sender, EventArgs e)
        {
            // A hidden item's space is given back to the layout, so the items below it move up.
            if (rachunekZChB.Checked)
            {
                rachunekZCLCI.Visibility = LayoutVisibility.Always;
            }
            else
            {
                rachunekZCLCI.Visibility = LayoutVisibility.Never;
            }
        }

        private void rachunekNaChB_CheckedChanged(object sender, EventArgs e)
        {
            if (rachunekNaChB.Checked)
            {
                rachunekNaCLCI.Visibility = LayoutVisibility.Always;   
            }
            else
            {
                rachunekNaCLCI.Visibility = LayoutVisibility.Never;
            }
        }

        private void kodRodzajuCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // KlientIO is true when no kind is selected, whatever the transfer says; otherwise it
            // follows transakcja.IsKlientIO().
            if (kodRodzajuCB.SelectedValue == null || transakcja.IsKlientIO())
            {
                podmiotyDxControl2.KlientIO = true;
            }
            else
            {
                podmiotyDxControl2.KlientIO = false;
            }
        }
    }
}
