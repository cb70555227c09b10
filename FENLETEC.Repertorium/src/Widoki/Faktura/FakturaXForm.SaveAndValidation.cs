/*
 * Handles the invoice form's buttons and field checks. The preview handler checks that the invoice
 * has charges, a payer and a notary before it prepares a print object. The save handler runs the
 * form's validation and writes the invoice through the shared unit of work, and the cancel handler
 * leaves without committing. The Validating handlers set error texts that ValidateChildren
 * triggers before a save. The save and cancel paths both disconnect the unit of work and close the
 * form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using DevExpress.Xpo;
using NipPesel = FENLETEC.Classes.FluNH.Entities.NipPeselEnum;

namespace FENLETEC.Repertorium.Widoki.Faktura
{
    public partial class FakturaXForm : DevExpress.XtraEditors.XtraForm
    {
        private void podglFvatBT_Click(object sender, EventArgs e)
        {
            // The checks return at the first failure, so only one warning is shown even if several
            // pieces of data are missing.
            if (faktura == null || faktura.Oplaty == null || faktura.Oplaty.Count < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Musisz podać czynności do wystawienia faktury", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (faktura.Platnik == null || faktura.Platnik.IdString.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Musisz wpisać na kogo ma być wystawiona faktura", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (faktura.Notariusz == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Należy podać dane notariusza. Faktura nie została zapisana", "Błąd faktury", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            System.Windows.Forms.PrintPreviewDialog podgl = new PrintPreviewDialog();
            podgl.Width = 500;
            podgl.Height = 700;
            var faktPrint = new FakturaXPrint();
            faktPrint.init();
            // The invoice's edit rows are prepared before the print object receives the invoice.
            faktura.ToWierszeEdit();
            faktPrint.InitDane(faktura);

        }

        private void zapiszBT_Click(object sender, System.EventArgs e)
        {
            // ValidateChildren raises the Validating events of child controls, so the handlers
            // below set their error texts before the error dialog check.
            if (!this.Validate() || !this.ValidateChildren())
            {
                return;
            }
            // A true result stops the save and leaves the form open.
            if (ControlHelper.ListErrorDialog(ref components, this))
            {
                return;
            }
            try
            {
                faktura.FromWierszeEdit();
                faktura.Save();
                uow.CommitChanges();
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                // Changed objects are reloaded so the unit of work no longer holds the failed
                // edits. The form still closes below with Cancel.
                this.uow.ReloadChangedObjects();

                System.Windows.Forms.MessageBox.Show(ex.ToString(), "Problem z zapisem Faktury", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            // This runs after both success and failure, so a failed save also ends the form.
            uow.Disconnect();
            this.Close();
        }

        /// <summary>
        /// Nothing is committed here. Pending changes in the unit of work are dropped with the
        /// disconnect.
        /// </summary>
        private void simpleButton2_Click(object sender, System.EventArgs e)
        {
            uow.Disconnect();
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void notariusz_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This checks the service provider, not the notary field itself. The handler leaves
            // e.Cancel untouched, so focus can still leave the control.
            if (faktura.Uslugodawca == null || faktura.Uslugodawca.Id_uslugodawcy < 1)
            {
                notariusz.ErrorText = "Brak Usługodawcy !";
            }
            else
            {
                notariusz.ErrorText = "";
            }
        }

        private void danePlatnika_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each message ends with CRLF. Trimming CR, LF and spaces removes the final separator,
            // so a lone missing NIP leaves just that one line.
            string komunikat = "";
            if (faktura.KlientArchiwum.IdStringA.Length < 1)
            {
                komunikat += "Brak danych płatnika !" + "\r\n";
            }
            // NipPesel holds a single value, so at most one of these three identifier checks can
            // add a message.
            if (faktura.NipPesel == NipPesel.Nip && faktura.KlientArchiwum.Nip.Length < 1)
            {
                komunikat += "Brak NIP płatnika faktury !" + "\r\n";
            }
            if (faktura.NipPesel == NipPesel.Pesel && faktura.KlientArchiwum.Pesel.Length < 1)
            {
                komunikat += "Brak PESEL płatnika faktury !" + "\r\n";
            }
            if (faktura.NipPesel == NipPesel.Regon && faktura.KlientArchiwum.Regon.Length < 1)
            {
                komunikat += "Brak REGON płatnika faktury !" + "\r\n";
            }
            komunikat = komunikat.Trim("\r\n ".ToArray());
            if (komunikat.Length > 0)
            {
                ControlHelper.SetError(ref components, danePlatnika, komunikat, true);
            }
            else
            {
                ControlHelper.SetError(ref components, danePlatnika, "");
            }
        }

        private void daneOdbiorcy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // If faktura, Platnik or IdStringA is null, the lifted comparison null < 1 is false,
            // so no error is set. The error only appears for an empty string while the checkbox is
            // ticked.
            if (this.faktura?.Platnik?.IdStringA?.Length < 1 && odbiorcaJestCHB.Checked == true)
            {
                ControlHelper.SetError(ref components, daneOdbiorcy, "Brak danych odbiorcy !", true);
            }
            else
            {
                ControlHelper.SetError(ref components, daneOdbiorcy, "");
            }
        }

        private void setValuetBTE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // This handler is shared by several button editors. The pressed button's index chooses
            // the action, and other indexes do nothing.
            var te = sender as DevExpress.XtraEditors.ButtonEdit;
            var buttonIndex = te.Properties.Buttons.IndexOf(e.Button);
            switch (buttonIndex)
            {
                case 0:
                    // The other payment amounts are cleared so that this editor alone covers the
                    // whole sum.
                    faktura.GotowkaEdit = 0;
                    faktura.KartaEdit = 0;
                    faktura.PrzelewEdit = 0;
                    te.EditValue = faktura.OplatySumEdit;
                    break;
                case 1:
                    te.EditValue = 0.0m;
                    // Fill in the remainder only while the cash amount is below the total. For
                    // example, a sum of 100 with 30 already paid gives 70.
                    if (faktura.DoKasyEdit < faktura.OplatySumEdit)
                    {
                        te.EditValue = faktura.OplatySumEdit - faktura.ZaplaconoSum;
                    }
                    break;
                case 2:
                    te.EditValue = 0.0m;
                    break;
            }
        }


        /// <summary>
        /// WriteValue pushes the typed value into the data source at once instead of waiting for
        /// validation, so totals read from faktura stay current.
        /// </summary>
        private void update_EditValueChanged(object sender, EventArgs e)
        {
            (sender as DevExpress.XtraEditors.TextEdit).DataBindings[0].WriteValue();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
