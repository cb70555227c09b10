using FENLETEC.Controls.Dex.Helpers;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Repertorium.Forms;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.SimpleLogger;
using System.Linq;
using FENLETEC.Repertorium.Widoki.Ankieta;

namespace FENLETEC.Repertorium.Widoki
{
    public sealed partial class KonfiguracjaXPanel
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void domyslnaAnkieta1Button_Click(object sender, EventArgs e)
        {
            var uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false);
            var form = new AnkietaDialog(null, uow, PanelType.Default, new DateTime(2025, 10, 1));

            try
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    form.Unbind();
                    uow.CommitChanges();
                }            
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void zmodyfikowanaAnkieta1Button_Click(object sender, EventArgs e)
        {
            var uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false);
            var form = new AnkietaDialog(null, uow, PanelType.DefaultChanged, new DateTime(2025, 10, 1));

            try
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    form.Unbind();
                    uow.CommitChanges();
                }            
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void editRemarksTextButton_Click(object sender, EventArgs e)
        {
            RemarksOSForm form = new RemarksOSForm(textOS);
            if (form.ShowDialog() == DialogResult.OK)
            {
                textOS = form.text;
            }
        }

        private void DaneOtwarciaTabPage_Enter(object sender, EventArgs e)
        {
            InitializeOpenData();
        }

        private void OsobaZmieniajaca_Validating(object sender, CancelEventArgs e)
        {
            if (OsobaZmieniajaca.Text.Split(" ".ToArray()).Length < 2)
            {
                ControlHelper.SetError(ref components, OsobaZmieniajaca, "Podaj imię i nazwisko osoby wprowadzającej zmiany", true);
                return;
            }

            ControlHelper.SetError(ref components, OsobaZmieniajaca, "");
        }
    }
}
