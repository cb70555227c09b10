namespace FENLETEC.Repertorium.Widoki.Giif
{
    partial class PodmiotBeneFizNieTraDxForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PodmiotBeneFizNieTraDxForm));
            this.SharedImageCollMagenta = new DevExpress.Utils.SharedImageCollection();
            this.daneNavPanel = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.zleceniodawcaNavPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.daneIOFizDxControl = new FENLETEC.Repertorium.Widoki.Giif.Controls.OsobaFizDxControl();
            this.upowaznionaNavPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.daneSkonsolidowaneDxControl1 = new FENLETEC.Repertorium.Widoki.Giif.Controls.DaneSkonsolidowaneDxControl();
            this.skonsolidowaneChB = new DevExpress.XtraEditors.CheckEdit();
            this.pierwotneOsFizDxControl = new FENLETEC.Repertorium.Widoki.Giif.Controls.OsobaFizDxControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.danePierwotneLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.skonsolicowaneChBLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.skonsolidowaneDaneLCI = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneNavPanel)).BeginInit();
            this.daneNavPanel.SuspendLayout();
            this.zleceniodawcaNavPage.SuspendLayout();
            this.upowaznionaNavPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skonsolidowaneChB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.danePierwotneLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skonsolicowaneChBLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skonsolidowaneDaneLCI)).BeginInit();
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
            this.daneNavPanel.Padding = new System.Windows.Forms.Padding(2);
            this.daneNavPanel.PageProperties.ShowCollapseButton = false;
            this.daneNavPanel.PageProperties.ShowExpandButton = false;
            this.daneNavPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.zleceniodawcaNavPage,
            this.upowaznionaNavPage});
            this.daneNavPanel.RegularSize = new System.Drawing.Size(742, 468);
            this.daneNavPanel.SelectedPage = this.zleceniodawcaNavPage;
            this.daneNavPanel.Size = new System.Drawing.Size(742, 468);
            this.daneNavPanel.TabIndex = 17;
            this.daneNavPanel.Text = "navigationPane1";
            // 
            // zleceniodawcaNavPage
            // 
            this.zleceniodawcaNavPage.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.zleceniodawcaNavPage.Caption = "Dane IO";
            this.zleceniodawcaNavPage.Controls.Add(this.daneIOFizDxControl);
            this.zleceniodawcaNavPage.Margin = new System.Windows.Forms.Padding(0);
            this.zleceniodawcaNavPage.Name = "zleceniodawcaNavPage";
            this.zleceniodawcaNavPage.Size = new System.Drawing.Size(648, 438);
            // 
            // daneIOFizDxControl
            // 
            this.daneIOFizDxControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.daneIOFizDxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daneIOFizDxControl.Location = new System.Drawing.Point(0, 0);
            this.daneIOFizDxControl.Name = "daneIOFizDxControl";
            this.daneIOFizDxControl.Size = new System.Drawing.Size(648, 438);
            this.daneIOFizDxControl.TabIndex = 0;
            // 
            // upowaznionaNavPage
            // 
            this.upowaznionaNavPage.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.upowaznionaNavPage.Caption = "Dane pierwotne";
            this.upowaznionaNavPage.Controls.Add(this.layoutControl1);
            this.upowaznionaNavPage.Name = "upowaznionaNavPage";
            this.upowaznionaNavPage.Size = new System.Drawing.Size(648, 438);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.daneSkonsolidowaneDxControl1);
            this.layoutControl1.Controls.Add(this.skonsolidowaneChB);
            this.layoutControl1.Controls.Add(this.pierwotneOsFizDxControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(648, 438);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // daneSkonsolidowaneDxControl1
            // 
            this.daneSkonsolidowaneDxControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.daneSkonsolidowaneDxControl1.Appearance.Options.UseBackColor = true;
            this.daneSkonsolidowaneDxControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.daneSkonsolidowaneDxControl1.DaneSkonsolidowane = null;
            this.daneSkonsolidowaneDxControl1.Location = new System.Drawing.Point(2, 25);
            this.daneSkonsolidowaneDxControl1.Name = "daneSkonsolidowaneDxControl1";
            this.daneSkonsolidowaneDxControl1.Size = new System.Drawing.Size(644, 44);
            this.daneSkonsolidowaneDxControl1.TabIndex = 6;
            // 
            // skonsolidowaneChB
            // 
            this.skonsolidowaneChB.Location = new System.Drawing.Point(2, 2);
            this.skonsolidowaneChB.Name = "skonsolidowaneChB";
            this.skonsolidowaneChB.Properties.Caption = "Dane skonsolidowane";
            this.skonsolidowaneChB.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.skonsolidowaneChB.Size = new System.Drawing.Size(644, 19);
            this.skonsolidowaneChB.StyleController = this.layoutControl1;
            this.skonsolidowaneChB.TabIndex = 5;
            this.skonsolidowaneChB.CheckedChanged += new System.EventHandler(this.skonsolidowaneChB_CheckedChanged);
            // 
            // pierwotneOsFizDxControl
            // 
            this.pierwotneOsFizDxControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pierwotneOsFizDxControl.Location = new System.Drawing.Point(2, 73);
            this.pierwotneOsFizDxControl.Name = "pierwotneOsFizDxControl";
            this.pierwotneOsFizDxControl.Size = new System.Drawing.Size(644, 367);
            this.pierwotneOsFizDxControl.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.danePierwotneLCI,
            this.skonsolicowaneChBLCI,
            this.skonsolidowaneDaneLCI});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(648, 442);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // danePierwotneLCI
            // 
            this.danePierwotneLCI.Control = this.pierwotneOsFizDxControl;
            this.danePierwotneLCI.Location = new System.Drawing.Point(0, 71);
            this.danePierwotneLCI.Name = "danePierwotneLCI";
            this.danePierwotneLCI.Size = new System.Drawing.Size(648, 371);
            this.danePierwotneLCI.TextSize = new System.Drawing.Size(0, 0);
            this.danePierwotneLCI.TextVisible = false;
            // 
            // skonsolicowaneChBLCI
            // 
            this.skonsolicowaneChBLCI.Control = this.skonsolidowaneChB;
            this.skonsolicowaneChBLCI.Location = new System.Drawing.Point(0, 0);
            this.skonsolicowaneChBLCI.Name = "skonsolicowaneChBLCI";
            this.skonsolicowaneChBLCI.Size = new System.Drawing.Size(648, 23);
            this.skonsolicowaneChBLCI.TextSize = new System.Drawing.Size(0, 0);
            this.skonsolicowaneChBLCI.TextVisible = false;
            // 
            // skonsolidowaneDaneLCI
            // 
            this.skonsolidowaneDaneLCI.Control = this.daneSkonsolidowaneDxControl1;
            this.skonsolidowaneDaneLCI.Location = new System.Drawing.Point(0, 23);
            this.skonsolidowaneDaneLCI.Name = "skonsolidowaneDaneLCI";
            this.skonsolidowaneDaneLCI.Size = new System.Drawing.Size(648, 48);
            this.skonsolidowaneDaneLCI.TextSize = new System.Drawing.Size(0, 0);
            this.skonsolidowaneDaneLCI.TextVisible = false;
            // 
            // PodmiotBeneFizNieTraDxForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 494);
            this.Controls.Add(this.daneNavPanel);
            this.Name = "PodmiotBeneFizNieTraDxForm";
            this.Text = "Beneficjent osoba fizyczna";
            this.Controls.SetChildIndex(this.daneNavPanel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneNavPanel)).EndInit();
            this.daneNavPanel.ResumeLayout(false);
            this.zleceniodawcaNavPage.ResumeLayout(false);
            this.upowaznionaNavPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skonsolidowaneChB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.danePierwotneLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skonsolicowaneChBLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skonsolidowaneDaneLCI)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.SharedImageCollection SharedImageCollMagenta;
        private DevExpress.XtraBars.Navigation.NavigationPane daneNavPanel;
        private DevExpress.XtraBars.Navigation.NavigationPage zleceniodawcaNavPage;
        private DevExpress.XtraBars.Navigation.NavigationPage upowaznionaNavPage;
        private FENLETEC.Repertorium.Widoki.Giif.Controls.OsobaFizDxControl daneIOFizDxControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private FENLETEC.Repertorium.Widoki.Giif.Controls.OsobaFizDxControl pierwotneOsFizDxControl;
        private DevExpress.XtraLayout.LayoutControlItem danePierwotneLCI;
        private DevExpress.XtraEditors.CheckEdit skonsolidowaneChB;
        private DevExpress.XtraLayout.LayoutControlItem skonsolicowaneChBLCI;
        private FENLETEC.Repertorium.Widoki.Giif.Controls.DaneSkonsolidowaneDxControl daneSkonsolidowaneDxControl1;
        private DevExpress.XtraLayout.LayoutControlItem skonsolidowaneDaneLCI;
    }
}
