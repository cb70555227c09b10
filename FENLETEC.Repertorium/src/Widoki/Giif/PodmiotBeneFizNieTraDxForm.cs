/*
 * Edits a BeneficjentOsFizycznaNie in a dialog. Assigning Zleceniodawca hands its three
 * sub-objects to two person-data controls and a consolidated-data control, and passes the
 * checkbox's layout item with an expression for DaneUproszczone to LayoutControlHelper.InitField.
 * The checkbox picks which panel is shown: the consolidated data or the full original data.
 * SkonsolidowaneCHK runs after every assignment and on every check change, so the visibility
 * always follows the checkbox.
 */
using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.GiiF.TrTransfer;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Extensions;
using FENLETEC.Repertorium.Widoki.Giif.Controls;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Giif
{
    public partial class PodmiotBeneFizNieTraDxForm : FENLETEC.Controls.Dex.Base.DialogOkCencelDxBase
    {
        /// <summary>
        /// Holds the last assigned object only to detect when it is replaced; it stays null until
        /// the first assignment, so that assignment skips DeInitValue.
        /// </summary>
        private object value;

        /// <summary>
        /// Starts as an empty instance, so the getter returns a non-null object before any
        /// assignment.
        /// </summary>
        private BeneficjentOsFizycznaNie zleceniodawca = new BeneficjentOsFizycznaNie();
        public PodmiotBeneFizNieTraDxForm()
        {
            InitializeComponent();
            // Data setup runs only at runtime, not in the designer.
            if(!ControlExtension.IsDesignMode(this))
            {
                MyInitialize();
            }
        }

        private void MyInitialize()
        {
            NavigationPaneHelper.PanelHideOnClickDisable(daneNavPanel, true);
            AcceptButtonEnable = false;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public BeneficjentOsFizycznaNie Zleceniodawca
        {
            get { return this.zleceniodawca; }
            set
            {
                // In the designer only the visibility toggle runs, and the stored object is left
                // unchanged.
                if (ControlExtension.IsDesignMode(this))
                {
                    SkonsolidowaneCHK();
                    return;
                }

                // DeInitValue runs only when a different object replaces a non-null one; assigning
                // the same reference again still reruns InitValue.
                if ((this.value != value) && (this.value != null))
                {
                    this.DeInitValue();
                }
                this.value = value;
                this.zleceniodawca = value;
                this.InitValue();
                SkonsolidowaneCHK();
            }
        }

        public void DeInitValue()
        {
          

        }

        /// <summary>
        /// Sets the form caption from the DispAttribute found through the lambda, or clears the
        /// caption when none is found.
        /// </summary>
        private void UpdateHeader(Control ctrl, Expression<Func<object>> fiedLambda, TypDictionary dict = null)
        {
            DispAttribute disp = AttributeUtils.From<DispAttribute>(fiedLambda);

            if(disp != null)
            {
                dict.UpdateDispAttribute(disp);
                this.Text = disp.Name;
            }
            else
            {
                this.Text = "";
            }
        }

        public void InitValue()
        {
            if (ControlExtension.IsDesignMode(this)) return;
            // A null assignment leaves the controls showing the previous object's data.
            if (zleceniodawca == null) return;

            LayoutControlHelper.InitField(skonsolicowaneChBLCI, () => zleceniodawca.DaneUproszczone, GiiFDict.Transfer);
            daneIOFizDxControl.Osoba = zleceniodawca.OsFizDaneIO;
            daneSkonsolidowaneDxControl1.DaneSkonsolidowane = zleceniodawca.OsFizycznaDaneUproszczone;
            pierwotneOsFizDxControl.Osoba = zleceniodawca.OsFizycznaDanePelne;

        }

        private void skonsolidowaneChB_CheckedChanged(object sender, EventArgs e)
        {
            SkonsolidowaneCHK();
        }

        /// <summary>
        /// Exactly one of the two layout items is visible at a time: checked shows the consolidated
        /// panel, unchecked shows the original-data panel.
        /// </summary>
        private void SkonsolidowaneCHK()
        {
            if(skonsolidowaneChB.Checked)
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
