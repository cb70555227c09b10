namespace FENLETEC.Repertorium.Widoki.Giif
{
    partial class PodmiotZlecPraTraDxForm
    {
        /// <summary> Wymagana zmienna projektanta. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Wyczyść wszystkie używane zasoby. </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PodmiotZlecPraTraDxForm));
            this.SharedImageCollMagenta = new DevExpress.Utils.SharedImageCollection();
            this.daneNavPanel = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.zleceniodawcaNavPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.zleceniodawcaPraDxControl = new FENLETEC.Repertorium.Widoki.Giif.Controls.OsobaPraDxControl();
            this.upowaznionaNavPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.upowaznionaFizDxControl = new FENLETEC.Repertorium.Widoki.Giif.Controls.OsobyFizUpowaznioneDxControl();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneNavPanel)).BeginInit();
            this.daneNavPanel.SuspendLayout();
            this.zleceniodawcaNavPage.SuspendLayout();
            this.upowaznionaNavPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // SharedImageCollMagenta
            // 
            this.SharedImageCollMagenta.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SharedImageCollMagenta.ImageSource.ImageStream")));
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(0, "ikona_nowy.bmp");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(1, "ikona_otworz.bmp");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(2, "ikona_usun.bmp");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(3, "ikona_drukuj.bmp");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(4, "email_go.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(5, "page_error.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(6, "page_code.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(7, "page_refresh.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(8, "key_go.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(9, "page_white.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(10, "page_white_get.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(11, "xml.png");
            this.SharedImageCollMagenta.ParentControl = this;
            // 
            // daneNavPanel
            // 
            this.daneNavPanel.Controls.Add(this.zleceniodawcaNavPage);
            this.daneNavPanel.Controls.Add(this.upowaznionaNavPage);
            this.daneNavPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daneNavPanel.Location = new System.Drawing.Point(0, 0);
            this.daneNavPanel.Name = "daneNavPanel";
            this.daneNavPanel.PageProperties.ShowCollapseButton = false;
            this.daneNavPanel.PageProperties.ShowExpandButton = false;
            this.daneNavPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.zleceniodawcaNavPage,
            this.upowaznionaNavPage});
            this.daneNavPanel.RegularSize = new System.Drawing.Size(742, 429);
            this.daneNavPanel.SelectedPage = this.zleceniodawcaNavPage;
            this.daneNavPanel.Size = new System.Drawing.Size(742, 429);
            this.daneNavPanel.TabIndex = 17;
            this.daneNavPanel.Text = "navigationPane1";
            // 
            // zleceniodawcaNavPage
            // 
            this.zleceniodawcaNavPage.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.zleceniodawcaNavPage.Caption = "Zleceniodawca";
            this.zleceniodawcaNavPage.Controls.Add(this.zleceniodawcaPraDxControl);
            this.zleceniodawcaNavPage.Margin = new System.Windows.Forms.Padding(0);
            this.zleceniodawcaNavPage.Name = "zleceniodawcaNavPage";
            this.zleceniodawcaNavPage.Size = new System.Drawing.Size(654, 399);
            // 
            // zleceniodawcaPraDxControl
            // 
            this.zleceniodawcaPraDxControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.zleceniodawcaPraDxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zleceniodawcaPraDxControl.Location = new System.Drawing.Point(0, 0);
            this.zleceniodawcaPraDxControl.Name = "zleceniodawcaPraDxControl";
            this.zleceniodawcaPraDxControl.Size = new System.Drawing.Size(654, 399);
            this.zleceniodawcaPraDxControl.TabIndex = 0;
            // 
            // upowaznionaNavPage
            // 
            this.upowaznionaNavPage.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.upowaznionaNavPage.Caption = "Upoważniona";
            this.upowaznionaNavPage.Controls.Add(this.upowaznionaFizDxControl);
            this.upowaznionaNavPage.Name = "upowaznionaNavPage";
            this.upowaznionaNavPage.Size = new System.Drawing.Size(654, 399);
            // 
            // upowaznionaFizDxControl
            // 
            this.upowaznionaFizDxControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.upowaznionaFizDxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upowaznionaFizDxControl.Location = new System.Drawing.Point(0, 0);
            this.upowaznionaFizDxControl.Name = "upowaznionaFizDxControl";
            this.upowaznionaFizDxControl.Size = new System.Drawing.Size(654, 399);
            this.upowaznionaFizDxControl.TabIndex = 0;
            // 
            // PodmiotZlecPraTraDxForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 455);
            this.Controls.Add(this.daneNavPanel);
            this.Name = "PodmiotZlecPraTraDxForm";
            this.Text = "Zleceniodawca osoba prawna";
            this.Controls.SetChildIndex(this.daneNavPanel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneNavPanel)).EndInit();
            this.daneNavPanel.ResumeLayout(false);
            this.zleceniodawcaNavPage.ResumeLayout(false);
            this.upowaznionaNavPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.SharedImageCollection SharedImageCollMagenta;
        private DevExpress.XtraBars.Navigation.NavigationPane daneNavPanel;
        private DevExpress.XtraBars.Navigation.NavigationPage zleceniodawcaNavPage;
        private DevExpress.XtraBars.Navigation.NavigationPage upowaznionaNavPage;
        private Controls.OsobaPraDxControl zleceniodawcaPraDxControl;
        private Controls.OsobyFizUpowaznioneDxControl upowaznionaFizDxControl;
    }
}
