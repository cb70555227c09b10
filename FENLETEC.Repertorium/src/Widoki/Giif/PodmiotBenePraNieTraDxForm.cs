/*
 * Dialog for editing a BeneficjentOsPrawnaNie across two navigation pages. Assigning Zleceniodawca
 * stores the object, InitValue hands its parts to the child controls, and SkonsolidowaneCHK then
 * shows either the consolidated-data panel or the full-data panel. The checkbox's CheckedChanged
 * event repeats that toggle whenever the user flips it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENLETEC.Controls.Dex.Base;
using DevExpress.XtraLayout;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Classes.GiiF;
using FENLETEC.Controls.Common;
using FENLETEC.Repertorium.Widoki.Giif.Controls;
using System.Linq.Expressions;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.GiiF.TrTransfer;
using FENLETEC.Controls.Extensions;

namespace FENLETEC.Repertorium.Widoki.Giif
{
    public partial class PodmiotBenePraNieTraDxForm : DialogOkCencelDxBase
    { 
        /// <summary>
        /// Last object given to the setter; it is compared with the next value to decide whether
        /// DeInitValue runs first.
        /// </summary>
        object value;

        BeneficjentOsPrawnaNie zleceniodawca = new BeneficjentOsPrawnaNie();

        public PodmiotBenePraNieTraDxForm()
        {
            InitializeComponent();
           
            // The setup runs only at run time, so the designer can open the form without its
            // extension calls.
            if (!this.IsDesignMode())
            {
                MyInitialize();
            }
        }

        void MyInitialize()
        {
            daneNavPanel.PanelHideOnClickDisable(true);
            this.AcceptButtonEnable = false;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public BeneficjentOsPrawnaNie Zleceniodawca
        {
            get { return zleceniodawca; }
            set
            {               
                // In the designer, only the panel visibility is refreshed and nothing is stored.
                if (this.IsDesignMode())
                {
                    SkonsolidowaneCHK();
                    return;
                }

                // DeInitValue runs only when a different object replaces a non-null one, so the
                // first assignment skips it.
                if (this.value != value && this.value != null)
                {
                    DeInitValue();
                }

                this.value = value;
                zleceniodawca = value;

                InitValue();

                // Called directly because CheckedChanged does not fire when the checked state
                // stays the same, which would leave the layout unset.
                SkonsolidowaneCHK();
            }
        }        

        public void DeInitValue()
        {

        }

        void UpdateHeader(Control ctrl, Expression<Func<object>> fiedLambda, TypDictionary dict = null)
        {
            var da = AttributeUtils.From<DispAttribute>(fiedLambda);

            // With a DispAttribute, the form caption becomes its Name; without one, the caption is
            // cleared.
            if (da != null)
            {
                dict.UpdateDispAttribute(da);             
                Text = da.Name;
            }
            else
            {
                Text = "";
            }
        }

        public void InitValue()
        {
            if (this.IsDesignMode())
                return;

            // A null beneficiary leaves the child controls bound to whatever they held before.
            if (zleceniodawca == null)
                return;

            skonsolicowaneChBLCI.InitField(() => zleceniodawca.DaneUproszczone, GiiFDict.Transfer);
            daneIOPraDxControl.Osoba = zleceniodawca.OsPrawnaDaneIO;
            daneSkonsolidowaneDxControl1.DaneSkonsolidowane = zleceniodawca.OsPrawnaDaneUproszczone;
            pierwotneOsPraDxControl.Osoba = zleceniodawca.OsPrawnaDanePelne;
        }

        private void skonsolidowaneChB_CheckedChanged(object sender, EventArgs e)
        {
            SkonsolidowaneCHK();
        }

        void SkonsolidowaneCHK()
        {
            // Exactly one of the two panels is visible: checked shows the consolidated data,
            // unchecked shows the full data.
            if (skonsolidowaneChB.Checked)
            {
                skonsolidowaneDaneLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                danePierwotneLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                skonsolidowaneDaneLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                danePierwotneLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }          
        }
    }
}
