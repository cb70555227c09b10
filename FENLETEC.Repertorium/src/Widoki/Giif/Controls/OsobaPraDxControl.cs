/*
 * Edits an OsobaPrawna: name, organizational form, a NIP checkbox and the NIP sit in a 110-pixel
 * layout at the top, with an AdresDxControl below filling the remaining space. Assigning Osoba
 * initializes each layout item from the object with GiiFDict.Transfer. It then hands the object's
 * AdresPodmiotu to the address control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.GiiF.TrTransfer;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Extensions;

namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
    /// <summary>Osoba prawna w transakcji transferu: nazwa, forma organizacyjna, NIP i adres.</summary>
    public class OsobaPraDxControl : XtraUserControl
    {
        private readonly LayoutControl layoutControl1 = new LayoutControl { Dock = DockStyle.Top, Height = 110 };
        private readonly AdresDxControl adresDxControl1 = new AdresDxControl { Dock = DockStyle.Fill };
        private readonly LayoutControlItem nazwaLCI;
        private readonly LayoutControlItem formaLCI;
        private readonly LayoutControlItem hasNipLCI;
        private readonly LayoutControlItem nipLCI;
        private OsobaPrawna osoba;

        public OsobaPraDxControl()
        {
            nazwaLCI = layoutControl1.AddItem("Nazwa", new TextEdit());
            formaLCI = layoutControl1.AddItem("Forma organizacyjna", new ValueDescComboEdit());
            hasNipLCI = layoutControl1.AddItem("", new CheckEdit());
            nipLCI = layoutControl1.AddItem("NIP", new TextEdit());
            // The Fill control is added before the Top one because WinForms docks the last-added
            // control first, so the layout claims the top strip and the address gets what remains.
            Controls.Add(adresDxControl1);
            Controls.Add(layoutControl1);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public OsobaPrawna Osoba
        {
            get => osoba;
            set
            {
                osoba = value;
                // A null value or design mode stores the value but leaves every item and the
                // address control as they were.
                if (this.IsDesignMode() || osoba == null) return;
                nazwaLCI.InitField(() => osoba.NazwaPodmiotu, GiiFDict.Transfer);
                formaLCI.InitField(() => osoba.FormaOrganizacyjna, GiiFDict.Transfer);
                hasNipLCI.InitField(() => osoba.HasNIP, GiiFDict.Transfer);
                // The caption is cleared after InitField so the checkbox item shows no label text,
                // whatever InitField set.
                hasNipLCI.Text = "";
                nipLCI.InitField(() => osoba.NIP, GiiFDict.Transfer);
                // The address control is the only part that receives the address, so its editing
                // works directly on AdresPodmiotu.
                adresDxControl1.Adres = osoba.AdresPodmiotu;
            }
        }
    }
}
