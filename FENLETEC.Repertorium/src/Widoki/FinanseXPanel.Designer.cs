#pragma warning disable 1591

namespace FENLETEC.Repertorium.Widoki
{
    partial class FinanseXPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.finanseNavBar = new DevExpress.XtraNavBar.NavBarControl();
            this.fakturyNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.fakturyWszystkieNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.fakturyOplaconeNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.fakturyNieOplaconeNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.kasaNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.kasaWszystkieNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.kasaKPNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.kasaKWNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.platnosciNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.platnosciPrzychodyNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.platnosciWydatkiNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.przelewyNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.przelewyNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.finanseNavFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.kasaNavPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.platnosciNavPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.fakturyNavPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            ((System.ComponentModel.ISupportInitialize)(this.finanseNavBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finanseNavFrame)).BeginInit();
            this.finanseNavFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // finanseNavBar
            // 
            this.finanseNavBar.ActiveGroup = this.fakturyNavGroup;
            this.finanseNavBar.AllowDrop = false;
            this.finanseNavBar.Appearance.Background.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.finanseNavBar.Appearance.Background.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.finanseNavBar.Appearance.Background.Options.UseBackColor = true;
            this.finanseNavBar.Appearance.Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.finanseNavBar.Appearance.Button.Options.UseBackColor = true;
            this.finanseNavBar.Appearance.GroupBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.finanseNavBar.Appearance.GroupBackground.Options.UseBackColor = true;
            this.finanseNavBar.Appearance.GroupHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.finanseNavBar.Appearance.GroupHeader.Options.UseBackColor = true;
            this.finanseNavBar.Appearance.Item.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.finanseNavBar.Appearance.Item.Options.UseBackColor = true;
            this.finanseNavBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.finanseNavBar.ForeColor = System.Drawing.Color.Black;
            this.finanseNavBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.fakturyNavGroup,
            this.kasaNavGroup,
            this.platnosciNavGroup,
            this.przelewyNavGroup});
            this.finanseNavBar.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.fakturyWszystkieNavItem,
            this.fakturyOplaconeNavItem,
            this.fakturyNieOplaconeNavItem,
            this.przelewyNavItem,
            this.kasaWszystkieNavItem,
            this.kasaKPNavItem,
            this.kasaKWNavItem,
            this.platnosciPrzychodyNavItem,
            this.platnosciWydatkiNavItem});
            this.finanseNavBar.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
            this.finanseNavBar.Location = new System.Drawing.Point(0, 0);
            this.finanseNavBar.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.finanseNavBar.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.finanseNavBar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.finanseNavBar.Name = "finanseNavBar";
            this.finanseNavBar.OptionsNavPane.ExpandedWidth = 174;
            this.finanseNavBar.Size = new System.Drawing.Size(174, 439);
            this.finanseNavBar.StoreDefaultPaintStyleName = true;
            this.finanseNavBar.TabIndex = 0;
            this.finanseNavBar.Text = "navBarControl1";
            // 
            // fakturyNavGroup
            // 
            this.fakturyNavGroup.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.fakturyNavGroup.Appearance.Options.UseBackColor = true;
            this.fakturyNavGroup.AppearanceBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.fakturyNavGroup.AppearanceBackground.Options.UseBackColor = true;
            this.fakturyNavGroup.AppearanceHotTracked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.fakturyNavGroup.AppearanceHotTracked.Options.UseBackColor = true;
            this.fakturyNavGroup.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.fakturyNavGroup.AppearancePressed.Options.UseBackColor = true;
            this.fakturyNavGroup.Caption = "Faktury";
            this.fakturyNavGroup.Expanded = true;
            this.fakturyNavGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.fakturyWszystkieNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.fakturyOplaconeNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.fakturyNieOplaconeNavItem)});
            this.fakturyNavGroup.Name = "fakturyNavGroup";
            // 
            // fakturyWszystkieNavItem
            // 
            this.fakturyWszystkieNavItem.Caption = "Wszystkie";
            this.fakturyWszystkieNavItem.Name = "fakturyWszystkieNavItem";
            this.fakturyWszystkieNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.finanseNavItem_Clicked);
            // 
            // fakturyOplaconeNavItem
            // 
            this.fakturyOplaconeNavItem.Caption = "Rozliczone";
            this.fakturyOplaconeNavItem.Name = "fakturyOplaconeNavItem";
            this.fakturyOplaconeNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.finanseNavItem_Clicked);
            // 
            // fakturyNieOplaconeNavItem
            // 
            this.fakturyNieOplaconeNavItem.Caption = "Nierozliczone";
            this.fakturyNieOplaconeNavItem.Name = "fakturyNieOplaconeNavItem";
            this.fakturyNieOplaconeNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.finanseNavItem_Clicked);
            // 
            // kasaNavGroup
            // 
            this.kasaNavGroup.Caption = "Kasa";
            this.kasaNavGroup.Expanded = true;
            this.kasaNavGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.kasaWszystkieNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.kasaKPNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.kasaKWNavItem)});
            this.kasaNavGroup.Name = "kasaNavGroup";
            // 
            // kasaWszystkieNavItem
            // 
            this.kasaWszystkieNavItem.Caption = "Wszystkie";
            this.kasaWszystkieNavItem.Name = "kasaWszystkieNavItem";
            this.kasaWszystkieNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.finanseNavItem_Clicked);
            // 
            // kasaKPNavItem
            // 
            this.kasaKPNavItem.Caption = "KP";
            this.kasaKPNavItem.Name = "kasaKPNavItem";
            this.kasaKPNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.finanseNavItem_Clicked);
            // 
            // kasaKWNavItem
            // 
            this.kasaKWNavItem.Caption = "KW";
            this.kasaKWNavItem.Name = "kasaKWNavItem";
            this.kasaKWNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.finanseNavItem_Clicked);
            // 
            // platnosciNavGroup
            // 
            this.platnosciNavGroup.Caption = "Płatności";
            this.platnosciNavGroup.Expanded = true;
            this.platnosciNavGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.platnosciPrzychodyNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.platnosciWydatkiNavItem)});
            this.platnosciNavGroup.Name = "platnosciNavGroup";
            // 
            // platnosciPrzychodyNavItem
            // 
            this.platnosciPrzychodyNavItem.Caption = "Przychody";
            this.platnosciPrzychodyNavItem.Name = "platnosciPrzychodyNavItem";
            this.platnosciPrzychodyNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.finanseNavItem_Clicked);
            // 
            // platnosciWydatkiNavItem
            // 
            this.platnosciWydatkiNavItem.Caption = "Wydatki";
            this.platnosciWydatkiNavItem.Name = "platnosciWydatkiNavItem";
            this.platnosciWydatkiNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.finanseNavItem_Clicked);
            // 
            // przelewyNavGroup
            // 
            this.przelewyNavGroup.Caption = "Przelewy";
            this.przelewyNavGroup.Expanded = true;
            this.przelewyNavGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.przelewyNavItem)});
            this.przelewyNavGroup.Name = "przelewyNavGroup";
            this.przelewyNavGroup.Visible = false;
            // 
            // przelewyNavItem
            // 
            this.przelewyNavItem.Caption = "Wszystkie";
            this.przelewyNavItem.Name = "przelewyNavItem";
            // 
            // finanseNavFrame
            // 
            this.finanseNavFrame.Controls.Add(this.kasaNavPage);
            this.finanseNavFrame.Controls.Add(this.platnosciNavPage);
            this.finanseNavFrame.Controls.Add(this.fakturyNavPage);
            this.finanseNavFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.finanseNavFrame.Location = new System.Drawing.Point(174, 0);
            this.finanseNavFrame.Name = "finanseNavFrame";
            this.finanseNavFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.kasaNavPage,
            this.platnosciNavPage,
            this.fakturyNavPage});
            this.finanseNavFrame.SelectedPage = this.platnosciNavPage;
            this.finanseNavFrame.Size = new System.Drawing.Size(614, 439);
            this.finanseNavFrame.TabIndex = 1;
            this.finanseNavFrame.Text = "Finanse";
            // 
            // kasaNavPage
            // 
            this.kasaNavPage.Caption = "kasaNavPage";
            this.kasaNavPage.Name = "kasaNavPage";
            this.kasaNavPage.Size = new System.Drawing.Size(614, 439);
            // 
            // platnosciNavPage
            // 
            this.platnosciNavPage.Caption = "platnosciNavPage";
            this.platnosciNavPage.Name = "platnosciNavPage";
            this.platnosciNavPage.Size = new System.Drawing.Size(614, 439);
            // 
            // fakturyNavPage
            // 
            this.fakturyNavPage.Caption = "fakturyNavPage";
            this.fakturyNavPage.Name = "fakturyNavPage";
            this.fakturyNavPage.Size = new System.Drawing.Size(614, 439);
            // 
            // FinanseXPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.finanseNavFrame);
            this.Controls.Add(this.finanseNavBar);
            this.Name = "FinanseXPanel";
            this.Size = new System.Drawing.Size(788, 439);
            this.Load += new System.EventHandler(this.FinanseXPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.finanseNavBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finanseNavFrame)).EndInit();
            this.finanseNavFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl finanseNavBar;
        private DevExpress.XtraNavBar.NavBarGroup fakturyNavGroup;
        private DevExpress.XtraNavBar.NavBarItem fakturyWszystkieNavItem;
        private DevExpress.XtraNavBar.NavBarGroup kasaNavGroup;
        private DevExpress.XtraNavBar.NavBarItem kasaWszystkieNavItem;
        private DevExpress.XtraNavBar.NavBarItem kasaKPNavItem;
        private DevExpress.XtraNavBar.NavBarItem kasaKWNavItem;
        private DevExpress.XtraNavBar.NavBarGroup platnosciNavGroup;
        private DevExpress.XtraNavBar.NavBarItem platnosciPrzychodyNavItem;
        private DevExpress.XtraNavBar.NavBarItem platnosciWydatkiNavItem;
        private DevExpress.XtraBars.Navigation.NavigationFrame finanseNavFrame;
        private DevExpress.XtraBars.Navigation.NavigationPage kasaNavPage;
        private DevExpress.XtraBars.Navigation.NavigationPage platnosciNavPage;
        private DevExpress.XtraBars.Navigation.NavigationPage fakturyNavPage;
        private DevExpress.XtraNavBar.NavBarItem fakturyOplaconeNavItem;
        private DevExpress.XtraNavBar.NavBarItem fakturyNieOplaconeNavItem;
        private DevExpress.XtraNavBar.NavBarGroup przelewyNavGroup;
        private DevExpress.XtraNavBar.NavBarItem przelewyNavItem;

    }
}

#pragma warning restore 1591
