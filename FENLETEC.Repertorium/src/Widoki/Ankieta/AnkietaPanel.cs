/*
 * A window panel that fills its parent and hosts one AnkietaXPanel, also docked to fill, so the
 * child takes up the panel's whole area.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Ankieta
{
    public class AnkietaPanel : WindowPanel
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created together with the panel, before the constructor body runs.
        /// </summary>
        AnkietaXPanel ankietaXPanel = new AnkietaXPanel();

        public AnkietaPanel()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            //dodajemy ankietaXPanel do Controlsów panelu
            this.Controls.Add(ankietaXPanel);
            ankietaXPanel.Dock = DockStyle.Fill;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components .Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
