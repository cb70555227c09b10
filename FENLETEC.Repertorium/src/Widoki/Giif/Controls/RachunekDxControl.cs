/*
 * Edits a bank account number shown either as one IBAN field or as a country field plus an account
 * number field. Assigning Rachunek binds the layout items to the account's properties and then
 * calls IBAN, which shows the field set matching the IBAN radio button. Each later change of that
 * radio button calls IBAN again. In design mode the editors are bound to a placeholder account
 * instead.
 */
using System;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.GiiF;
using FENLETEC.Controls.Extensions;
using FENLETEC.Controls.Dex.Helpers;

namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
    public partial class RachunekDxControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set while IBAN runs, so the CheckedChanged raised by its own change of numerRB, which
        /// can in turn toggle ibanRB, does not re-enter it.
        /// </summary>
        bool checkAction = false;
        public RachunekDxControl()
        {
            InitializeComponent();
            if (this.IsDesignMode())
            {
                var rachunekD = new NumerRachunkuDesign();
                ibanLCI.InitField(() => rachunekD.IBAN, GiiFDict.Transfer);
                krajLCI.InitField(() => rachunekD.Kraj, GiiFDict.Transfer);
                numerRachunkuLCI.InitField(() => rachunekD.Numer, GiiFDict.Transfer);
            }
            MyInitialize();
        }

        NumerRachunkuBase rachunek;
        public NumerRachunkuBase Rachunek
        {
            get
            {
                return rachunek;
            }
            set
            {
                // Stored even in design mode or when null; a null value leaves the previous
                // bindings and field visibility unchanged.
                rachunek = value;
                if (this.IsDesignMode() == true)
                    return;
                if (rachunek != null)
                {
                    // ibanRBLCI holds the IBAN radio button, so HasIBAN is passed to it before
                    // IBAN reads that button's state.
                    ibanRBLCI.InitField(() => rachunek.HasIBAN, GiiFDict.Notarialny);
                    ibanLCI.InitField(() => rachunek.IBAN, GiiFDict.Transfer);
                    krajLCI.InitField(() => rachunek.Kraj, GiiFDict.Transfer);
                    numerRachunkuLCI.InitField(() => rachunek.Numer, GiiFDict.Transfer);
                    IBAN();
                }
            }
        }
        void IBAN()
        {
            if (!checkAction)
            {
                checkAction = true;

                if (ibanRB.Checked)
                {
                    krajLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    numerRachunkuLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    ibanLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    krajLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    numerRachunkuLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    ibanLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                // Keeps numerRB opposite to ibanRB, e.g. ibanRB unchecked leaves numerRB checked.
                numerRB.Checked = !ibanRB.Checked;

                checkAction = false;
            }
        }
        /// <summary>
        /// Empty; the constructor calls it after the designer setup.
        /// </summary>
        public void MyInitialize()
        {
        }
        private void ibanRB_CheckedChanged(object sender, EventArgs e)
        {
            IBAN();
        }
    }
}
