/*
 * Shows a DaneSkonsolidowane object as two text fields, name and address data, in a LayoutControl
 * that fills the control. Assigning the property passes both items to InitField with
 * GiiFDict.Transfer.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Extensions;

namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
    /// <summary>Dane uproszczone podmiotu transakcji transferu: nazwa i dane adresowe.</summary>
    public class DaneSkonsolidowaneDxControl : XtraUserControl
    {
        private readonly LayoutControl layoutControl1 = new LayoutControl { Dock = DockStyle.Fill };
        private readonly LayoutControlItem nazwaLCI;
        private readonly LayoutControlItem daneAdresoweLCI;
        private DaneSkonsolidowane dane;

        public DaneSkonsolidowaneDxControl()
        {
            // Items are created once here, and the property setter only initializes them, so the
            // layout already exists before any data is assigned.
            nazwaLCI = layoutControl1.AddItem("Nazwa", new TextEdit());
            daneAdresoweLCI = layoutControl1.AddItem("Dane adresowe", new TextEdit());
            Controls.Add(layoutControl1);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DaneSkonsolidowane DaneSkonsolidowane
        {
            get => dane;
            set
            {
                // null (z projektanta) zostawia pola bez powiązania.
                dane = value;
                // The value is stored before this check, so the getter returns whatever was
                // assigned, even in design mode where no field is initialized.
                if (this.IsDesignMode() || dane == null) return;
                nazwaLCI.InitField(() => dane.Nazwa, GiiFDict.Transfer);
                daneAdresoweLCI.InitField(() => dane.DaneAdresowe, GiiFDict.Transfer);
            }
        }
    }
}
