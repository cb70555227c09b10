/*
 * Dialog showing a DaneSkonsolidowane object in a DaneSkonsolidowaneDxControl that fills its small
 * client area. The property passes straight through to the control, so a null assignment leaves
 * the fields uninitialized, and reading returns what was last assigned.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Repertorium.Widoki.Giif.Controls;

namespace FENLETEC.Repertorium.Widoki.Giif
{
    /// <summary>Okno edycji strony transferu podanej danymi uproszczonymi.</summary>
    public class PodmiotDaneUproszczoneTraDxForm : DialogOkCencelDxBase
    {
        private readonly DaneSkonsolidowaneDxControl daneSkonsolidowaneDxControl1 = new DaneSkonsolidowaneDxControl { Dock = DockStyle.Fill };

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DaneSkonsolidowane DaneSkonsolidowane
        {
            get => daneSkonsolidowaneDxControl1.DaneSkonsolidowane;
            set => daneSkonsolidowaneDxControl1.DaneSkonsolidowane = value;
        }

        public PodmiotDaneUproszczoneTraDxForm()
        {
            Text = "Dane uproszczone";
            ClientSize = new System.Drawing.Size(600, 130);
            Controls.Add(daneSkonsolidowaneDxControl1);
            AcceptButtonEnable = false;
        }
    }
}
