using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    public class FinansePanel : WindowPanel
    {
        private System.ComponentModel.IContainer components;
        FinanseXPanel xPanel = new FinanseXPanel();

        public FinansePanel()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.Controls.Add(xPanel);
            xPanel.Dock = DockStyle.Fill;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
