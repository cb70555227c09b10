/*
 * Builds a two-page tab control, Faktura then Przelewy, and frees the designer container on
 * dispose. PreInitializeComponent then docks a child panel into each page.
 * KasaTabControl_SelectedIndexChanged matches the exact Name strings set here, so renaming a page
 * leaves its tab unhandled.
 */
namespace FENLETEC.Repertorium.Widoki 
{
    partial class KasaPanel
    {
        #region Deklaracja pól

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabPage PrzelewyTabPage;
        /// <summary>
        /// Public, unlike the pages; SelectedIndexChanged is its only event handler wired here.
        /// </summary>
        public System.Windows.Forms.TabControl KasaTabControl;
        private System.Windows.Forms.TabPage FakturaTabPage;

        #endregion

        #region Zasoby składane

        /// <summary> 
        /// Zwolnij czynne zasoby.
        /// </summary>
        /// <param name="disposing">Prawda, jeżeli zarządzane zasoby mają zostać zwolnione; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Skipped when disposing is false or nothing was added to components.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            PrzelewyTabPage = new System.Windows.Forms.TabPage();
            KasaTabControl = new System.Windows.Forms.TabControl();
            FakturaTabPage = new System.Windows.Forms.TabPage();
            KasaTabControl.SuspendLayout();
            SuspendLayout();
            // 
            // PrzelewyTabPage
            // 
            PrzelewyTabPage.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            PrzelewyTabPage.Location = new System.Drawing.Point(4, 22);
            PrzelewyTabPage.Margin = new System.Windows.Forms.Padding(1);
            PrzelewyTabPage.Name = "PrzelewyTabPage";
            PrzelewyTabPage.Size = new System.Drawing.Size(723, 604);
            PrzelewyTabPage.TabIndex = 3;
            PrzelewyTabPage.Text = "Przelewy";
            // 
            // KasaTabControl
            // 
            KasaTabControl.Controls.Add(FakturaTabPage);
            KasaTabControl.Controls.Add(PrzelewyTabPage);
            KasaTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            KasaTabControl.Location = new System.Drawing.Point(0, 0);
            KasaTabControl.Margin = new System.Windows.Forms.Padding(0);
            KasaTabControl.Name = "KasaTabControl";
            KasaTabControl.SelectedIndex = 0;
            KasaTabControl.Size = new System.Drawing.Size(731, 630);
            KasaTabControl.TabIndex = 0;
            KasaTabControl.SelectedIndexChanged += KasaTabControl_SelectedIndexChanged;
            // 
            // FakturaTabPage
            // 
            FakturaTabPage.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            FakturaTabPage.Location = new System.Drawing.Point(4, 22);
            FakturaTabPage.Margin = new System.Windows.Forms.Padding(1);
            FakturaTabPage.Name = "FakturaTabPage";
            FakturaTabPage.Size = new System.Drawing.Size(723, 604);
            FakturaTabPage.TabIndex = 1;
            FakturaTabPage.Text = "Faktura";
            // 
            // KasaPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(KasaTabControl);
            Name = "KasaPanel";
            Size = new System.Drawing.Size(731, 630);
            KasaTabControl.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
