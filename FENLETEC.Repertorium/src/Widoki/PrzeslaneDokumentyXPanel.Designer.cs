namespace FENLETEC.Repertorium.Widoki {
    partial class PrzeslaneDokumentyXPanel {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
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
        private void InitializeComponent() {
            this.dokumentyNavBar = new DevExpress.XtraNavBar.NavBarControl();
            this.dokumentyNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.dokumentyWszystkieNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.dokumentyOczekujaceNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.dokumentyWyslaneNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.dokumentyDoreczoneNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.korespondencjaNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.korespondencjaWszystkieNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.korespondencjaOczekujaceNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.korespondencjaWyslaneNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.korespondencjaDoreczoneNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.dokumentyNavFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.dokumentyNavPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.dokumentyNavBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dokumentyNavFrame)).BeginInit();
            this.dokumentyNavFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // dokumentyNavBar
            // 
            this.dokumentyNavBar.ActiveGroup = this.dokumentyNavGroup;
            this.dokumentyNavBar.AllowDrop = false;
            this.dokumentyNavBar.Appearance.Background.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dokumentyNavBar.Appearance.Background.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dokumentyNavBar.Appearance.Background.Options.UseBackColor = true;
            this.dokumentyNavBar.Appearance.Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dokumentyNavBar.Appearance.Button.Options.UseBackColor = true;
            this.dokumentyNavBar.Appearance.GroupBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dokumentyNavBar.Appearance.GroupBackground.Options.UseBackColor = true;
            this.dokumentyNavBar.Appearance.GroupHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dokumentyNavBar.Appearance.GroupHeader.Options.UseBackColor = true;
            this.dokumentyNavBar.Appearance.Item.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dokumentyNavBar.Appearance.Item.Options.UseBackColor = true;
            this.dokumentyNavBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.dokumentyNavBar.ForeColor = System.Drawing.Color.Black;
            this.dokumentyNavBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.dokumentyNavGroup,
            this.korespondencjaNavGroup});
            this.dokumentyNavBar.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.dokumentyWszystkieNavItem,
            this.dokumentyOczekujaceNavItem,
            this.dokumentyWyslaneNavItem,
            this.dokumentyDoreczoneNavItem,
            this.korespondencjaWszystkieNavItem,
            this.korespondencjaOczekujaceNavItem,
            this.korespondencjaWyslaneNavItem,
            this.korespondencjaDoreczoneNavItem});
            this.dokumentyNavBar.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
            this.dokumentyNavBar.Location = new System.Drawing.Point(0, 0);
            this.dokumentyNavBar.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dokumentyNavBar.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dokumentyNavBar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dokumentyNavBar.Name = "dokumentyNavBar";
            this.dokumentyNavBar.OptionsNavPane.ExpandedWidth = 174;
            this.dokumentyNavBar.Size = new System.Drawing.Size(174, 439);
            this.dokumentyNavBar.StoreDefaultPaintStyleName = true;
            this.dokumentyNavBar.TabIndex = 0;
            this.dokumentyNavBar.Text = "navBarControl1";
            // 
            // dokumentyNavGroup
            // 
            this.dokumentyNavGroup.Caption = "Dziennik przesłanych dokumentów";
            this.dokumentyNavGroup.Expanded = true;
            this.dokumentyNavGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.dokumentyWszystkieNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.dokumentyOczekujaceNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.dokumentyWyslaneNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.dokumentyDoreczoneNavItem)});
            this.dokumentyNavGroup.Name = "dokumentyNavGroup";
            this.dokumentyNavGroup.SelectedLinkIndex = 0;
            // 
            // dokumentyWszystkieNavItem
            // 
            this.dokumentyWszystkieNavItem.Caption = "Wszystkie";
            this.dokumentyWszystkieNavItem.Name = "dokumentyWszystkieNavItem";
            this.dokumentyWszystkieNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.dokumentyWszystkieNavItem_LinkClicked);
            // 
            // dokumentyOczekujaceNavItem
            // 
            this.dokumentyOczekujaceNavItem.Caption = "Oczekujące";
            this.dokumentyOczekujaceNavItem.Name = "dokumentyOczekujaceNavItem";
            this.dokumentyOczekujaceNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.dokumentyOczekujaceNavItem_LinkClicked);
            // 
            // dokumentyWyslaneNavItem
            // 
            this.dokumentyWyslaneNavItem.Caption = "Wysłane";
            this.dokumentyWyslaneNavItem.Name = "dokumentyWyslaneNavItem";
            this.dokumentyWyslaneNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.dokumentyWyslaneNavItem_LinkClicked);
            // 
            // dokumentyDoreczoneNavItem
            // 
            this.dokumentyDoreczoneNavItem.Caption = "Doręczone";
            this.dokumentyDoreczoneNavItem.Name = "dokumentyDoreczoneNavItem";
            this.dokumentyDoreczoneNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.dokumentyDoreczoneNavItem_LinkClicked);
            // 
            // korespondencjaNavGroup
            // 
            this.korespondencjaNavGroup.Caption = "Dziennik korespondencji";
            this.korespondencjaNavGroup.Expanded = true;
            this.korespondencjaNavGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.korespondencjaWszystkieNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.korespondencjaOczekujaceNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.korespondencjaWyslaneNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.korespondencjaDoreczoneNavItem)});
            this.korespondencjaNavGroup.Name = "korespondencjaNavGroup";
            this.korespondencjaNavGroup.SelectedLinkIndex = 3;
            // 
            // korespondencjaWszystkieNavItem
            // 
            this.korespondencjaWszystkieNavItem.Caption = "Wszystkie";
            this.korespondencjaWszystkieNavItem.Name = "korespondencjaWszystkieNavItem";
            this.korespondencjaWszystkieNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.korespondencjaWszystkieNavItem_LinkClicked);
            // 
            // korespondencjaOczekujaceNavItem
            // 
            this.korespondencjaOczekujaceNavItem.Caption = "Oczekujące";
            this.korespondencjaOczekujaceNavItem.Name = "korespondencjaOczekujaceNavItem";
            this.korespondencjaOczekujaceNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.korespondencjaOczekujaceNavItem_LinkClicked);
            // 
            // korespondencjaWyslaneNavItem
            // 
            this.korespondencjaWyslaneNavItem.Caption = "Wysłane";
            this.korespondencjaWyslaneNavItem.Name = "korespondencjaWyslaneNavItem";
            this.korespondencjaWyslaneNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.korespondencjaWyslaneNavItem_LinkClicked);
            // 
            // korespondencjaDoreczoneNavItem
            // 
            this.korespondencjaDoreczoneNavItem.Caption = "Doręczone";
            this.korespondencjaDoreczoneNavItem.Name = "korespondencjaDoreczoneNavItem";
            this.korespondencjaDoreczoneNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.korespondencjaDoreczoneNavItem_LinkClicked);
            // 
            // dokumentyNavFrame
            // 
            this.dokumentyNavFrame.Controls.Add(this.dokumentyNavPage);
            this.dokumentyNavFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dokumentyNavFrame.Location = new System.Drawing.Point(174, 0);
            this.dokumentyNavFrame.Name = "dokumentyNavFrame";
            this.dokumentyNavFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.dokumentyNavPage});
            this.dokumentyNavFrame.SelectedPage = this.dokumentyNavPage;
            this.dokumentyNavFrame.Size = new System.Drawing.Size(614, 439);
            this.dokumentyNavFrame.TabIndex = 2;
            this.dokumentyNavFrame.Text = "Finanse";
            // 
            // dokumentyNavPage
            // 
            this.dokumentyNavPage.Caption = "dokumentyNavPage";
            this.dokumentyNavPage.Name = "dokumentyNavPage";
            this.dokumentyNavPage.Size = new System.Drawing.Size(614, 439);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.AppearanceBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.navBarGroup1.AppearanceBackground.Options.UseBackColor = true;
            this.navBarGroup1.AppearanceHotTracked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.navBarGroup1.AppearanceHotTracked.Options.UseBackColor = true;
            this.navBarGroup1.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.navBarGroup1.AppearancePressed.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Dokumenty";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.dokumentyWszystkieNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.dokumentyOczekujaceNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.dokumentyWyslaneNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.dokumentyDoreczoneNavItem)});
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.SelectedLinkIndex = 3;
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.navBarGroup2.Appearance.Options.UseBackColor = true;
            this.navBarGroup2.AppearanceBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.navBarGroup2.AppearanceBackground.Options.UseBackColor = true;
            this.navBarGroup2.AppearanceHotTracked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.navBarGroup2.AppearanceHotTracked.Options.UseBackColor = true;
            this.navBarGroup2.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.navBarGroup2.AppearancePressed.Options.UseBackColor = true;
            this.navBarGroup2.Caption = "Dokumenty";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.dokumentyWszystkieNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.dokumentyOczekujaceNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.dokumentyWyslaneNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.dokumentyDoreczoneNavItem)});
            this.navBarGroup2.Name = "navBarGroup2";
            this.navBarGroup2.SelectedLinkIndex = 3;
            // 
            // PrzeslaneDokumentyXPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dokumentyNavFrame);
            this.Controls.Add(this.dokumentyNavBar);
            this.Name = "PrzeslaneDokumentyXPanel";
            this.Size = new System.Drawing.Size(788, 439);
            this.Load += new System.EventHandler(this.PrzeslaneDokumentyXPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dokumentyNavBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dokumentyNavFrame)).EndInit();
            this.dokumentyNavFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl dokumentyNavBar;
        private DevExpress.XtraNavBar.NavBarGroup dokumentyNavGroup;
        private DevExpress.XtraNavBar.NavBarItem dokumentyWszystkieNavItem;
        private DevExpress.XtraNavBar.NavBarItem dokumentyOczekujaceNavItem;
        private DevExpress.XtraNavBar.NavBarItem dokumentyWyslaneNavItem;
        private DevExpress.XtraNavBar.NavBarItem dokumentyDoreczoneNavItem;
        private DevExpress.XtraBars.Navigation.NavigationFrame dokumentyNavFrame;
        private DevExpress.XtraBars.Navigation.NavigationPage dokumentyNavPage;
        private DevExpress.XtraNavBar.NavBarGroup korespondencjaNavGroup;
        private DevExpress.XtraNavBar.NavBarItem korespondencjaWszystkieNavItem;
        private DevExpress.XtraNavBar.NavBarItem korespondencjaOczekujaceNavItem;
        private DevExpress.XtraNavBar.NavBarItem korespondencjaWyslaneNavItem;
        private DevExpress.XtraNavBar.NavBarItem korespondencjaDoreczoneNavItem;
        private Widoki.PrzeslaneDokumenty.DokumentyXPanel dokumentyPanel = new PrzeslaneDokumenty.DokumentyXPanel();
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
    }
}
