/*
 * Shows the data of an ordering party that is a legal entity in a dialog with two navigation
 * pages. Assigning Zleceniodawca stores the object and calls InitValue, which hands the entity's
 * client data to the first page's control and its list of authorised persons to the second. In the
 * designer, both the constructor setup and the setter do nothing.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.GiiF.TrTransfer;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Extensions;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Giif
{
    /// <summary> 
    /// Formularz danych wyboru podmiotu zlecającego transakcję i wypadków czynności prawnych. 
    /// Informacje o zleceniodawcy - osobie prawnej
    /// </summary>
    public partial class PodmiotZlecPraTraDxForm : FENLETEC.Controls.Dex.Base.DialogOkCencelDxBase
    {
        public PodmiotZlecPraTraDxForm()
        {
            InitializeComponent();

            if (!this.IsDesignMode())
                MyInitialize();
        }

        private void MyInitialize()
        {
            this.daneNavPanel.PanelHideOnClickDisable(true);
            this.AcceptButtonEnable = false;
        }

        private object value;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ZleceniodawcaOsPrawna Zleceniodawca
        {
            get
            {
                return this.zleceniodawca;
            }

            set
            {
                if (this.IsDesignMode()) return;

                // DeInitValue runs only when a different, non-null object is replaced; the first
                // assignment skips it.
                if (this.value != (object)value && this.value != null)
                    DeInitValue();

                this.value = value;
                zleceniodawca = value;
                InitValue();
            }
        }

        /// <summary>
        /// Starts as an empty instance, so the getter returns a non-null object before any
        /// assignment.
        /// </summary>
        private ZleceniodawcaOsPrawna zleceniodawca = new ZleceniodawcaOsPrawna();


        public void DeInitValue()
        {
        }


        /// <summary>
        /// Sets the form caption from the DispAttribute on the member named by the lambda, after
        /// the dictionary updates it if one is given. Without the attribute, the caption is blank.
        /// </summary>
        private void UpdateHeader(Control ctrl, System.Linq.Expressions.Expression<Func<object>> fiedLambda, TypDictionary dict = null)
        {
            DispAttribute attr = FENLETEC.Classes.Attributes.AttributeUtils.From<DispAttribute>(fiedLambda);
            if (attr != null)
            {
                if (dict != null)
                    dict.UpdateDispAttribute(attr);
                Text = attr.Name;
            }
            else
                Text = "";
        }

        public void InitValue()
        {
            if (this.IsDesignMode()) return;
            // With a null value, the child controls keep whatever they showed before.
            if (this.zleceniodawca == null) return;

            zleceniodawcaPraDxControl.Osoba = zleceniodawca.OsPrawnaKlientIO;
            upowaznionaFizDxControl.OsobyList = zleceniodawca.OsPrawnaOsobaUpowazniona;
        }
    }
}
