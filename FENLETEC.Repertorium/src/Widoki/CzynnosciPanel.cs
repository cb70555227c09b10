/*
 * Builds the tab control with four pages in the order Czynności, Szablony, Archiwum, Szukanie, and
 * releases the designer container on dispose. InitializeComponent must run before
 * PreInitializeComponent, which docks a child panel into each page. SelectedIndexChanged switches
 * on each page's Name string, so renaming a page would leave its tab unhandled.
 */
namespace FENLETEC.Repertorium.Widoki 
{
    partial class CzynnosciPanel
    {
        #region Deklaracja pól

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl CzynnosciTabControl;
        private System.Windows.Forms.TabPage dodawanieTabPage;
        private System.Windows.Forms.TabPage archiwumTabPage;
        /// <summary>
        /// The constructor removes this page from CzynnosciTabControl, so it stays filled but
        /// hidden.
        /// </summary>
        private System.Windows.Forms.TabPage szukanieTabPage;
        private System.Windows.Forms.TabPage szablonyTabPage;

        #endregion

        #region Zasoby składane

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed parts are freed only for an explicit Dispose call, when disposing is true.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            CzynnosciTabControl = new System.Windows.Forms.TabControl();
            dodawanieTabPage = new System.Windows.Forms.TabPage();
            archiwumTabPage = new System.Windows.Forms.TabPage();
            szukanieTabPage = new System.Windows.Forms.TabPage();
            szablonyTabPage = new System.Windows.Forms.TabPage();
            CzynnosciTabControl.SuspendLayout();
            SuspendLayout();
            // 
            // CzynnosciTabControl
            // 
            CzynnosciTabControl.Controls.Add(dodawanieTabPage);
            CzynnosciTabControl.Controls.Add(szablonyTabPage);
            CzynnosciTabControl.Controls.Add(archiwumTabPage);
            CzynnosciTabControl.Controls.Add(szukanieTabPage);
            CzynnosciTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            CzynnosciTabControl.Location = new System.Drawing.Point(0, 0);
            CzynnosciTabControl.Margin = new System.Windows.Forms.Padding(0);
            CzynnosciTabControl.Name = "CzynnosciTabControl";
            CzynnosciTabControl.SelectedIndex = 0;
            CzynnosciTabControl.Size = new System.Drawing.Size(654, 561);
            CzynnosciTabControl.TabIndex = 1;
            CzynnosciTabControl.Tag = "2";
            CzynnosciTabControl.SelectedIndexChanged += CzynnosciTabControl_SelectedIndexChanged;
            CzynnosciTabControl.TabIndexChanged += CzynnosciTabControl_TabIndexChanged;
            CzynnosciTabControl.VisibleChanged += CzynnosciTabControl_TabIndexChanged;
            // 
            // dodawanieTabPage
            // 
            dodawanieTabPage.BackColor = System.Drawing.Color.Transparent;
            dodawanieTabPage.Location = new System.Drawing.Point(4, 22);
            dodawanieTabPage.Name = "dodawanieTabPage";
            dodawanieTabPage.Size = new System.Drawing.Size(646, 535);
            dodawanieTabPage.TabIndex = 0;
            dodawanieTabPage.Tag = "1";
            dodawanieTabPage.Text = "Czynności";
            dodawanieTabPage.UseVisualStyleBackColor = true;
            // 
            // archiwumTabPage
            // 
            archiwumTabPage.BackColor = System.Drawing.Color.Transparent;
            archiwumTabPage.Location = new System.Drawing.Point(4, 22);
            archiwumTabPage.Name = "archiwumTabPage";
            archiwumTabPage.Size = new System.Drawing.Size(646, 535);
            archiwumTabPage.TabIndex = 1;
            archiwumTabPage.Text = "Archiwum";
            archiwumTabPage.UseVisualStyleBackColor = true;
            // 
            // szukanieTabPage
            // 
            szukanieTabPage.Location = new System.Drawing.Point(4, 22);
            szukanieTabPage.Name = "szukanieTabPage";
            szukanieTabPage.Padding = new System.Windows.Forms.Padding(3);
            szukanieTabPage.Size = new System.Drawing.Size(646, 535);
            szukanieTabPage.TabIndex = 2;
            szukanieTabPage.Text = "Szukanie";
            szukanieTabPage.UseVisualStyleBackColor = true;
            // 
            // szablonyTabPage
            // 
            szablonyTabPage.Location = new System.Drawing.Point(4, 22);
            szablonyTabPage.Name = "szablonyTabPage";
            szablonyTabPage.Padding = new System.Windows.Forms.Padding(3);
            szablonyTabPage.Size = new System.Drawing.Size(646, 535);
            szablonyTabPage.TabIndex = 3;
            szablonyTabPage.Text = "Szablony";
            szablonyTabPage.UseVisualStyleBackColor = true;
            // 
            // CzynnosciPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(CzynnosciTabControl);
            Name = "CzynnosciPanel";
            Size = new System.Drawing.Size(654, 561);
            CzynnosciTabControl.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
