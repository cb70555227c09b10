namespace FENLETEC.Repertorium.Widoki.Controls
{
    partial class PrzedmiotyNotDxControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrzedmiotyNotDxControl));
            barManager = new DevExpress.XtraBars.BarManager(components);
            mainBar = new DevExpress.XtraBars.Bar();
            nowyPrzedmiotBT = new DevExpress.XtraBars.BarButtonItem();
            editBarBT = new DevExpress.XtraBars.BarButtonItem();
            deleteBarBT = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            SharedImageCollMagenta = new DevExpress.Utils.SharedImageCollection(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            kasaGrid = new DevExpress.XtraGrid.GridControl();
            duplicateBarBT = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SharedImageCollMagenta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SharedImageCollMagenta.ImageSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kasaGrid).BeginInit();
            SuspendLayout();
            //
            // barManager
            //
            barManager.AllowCustomization = false;
            barManager.AllowMoveBarOnToolbar = false;
            barManager.AllowQuickCustomization = false;
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { mainBar });
            barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] { new DevExpress.XtraBars.BarManagerCategory("Edit", new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e")) });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Images = SharedImageCollMagenta;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { editBarBT, deleteBarBT, nowyPrzedmiotBT, duplicateBarBT });
            barManager.MaxItemId = 33;
            //
            // mainBar
            //
            mainBar.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            mainBar.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(236, 242, 203);
            mainBar.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(236, 242, 203);
            mainBar.BarAppearance.Normal.Options.UseBackColor = true;
            mainBar.BarAppearance.Normal.Options.UseBorderColor = true;
            mainBar.BarAppearance.Normal.Options.UseForeColor = true;
            mainBar.BarName = "Przedmioty";
            mainBar.DockCol = 0;
            mainBar.DockRow = 0;
            mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            mainBar.FloatLocation = new System.Drawing.Point(26, 412);
            mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(nowyPrzedmiotBT), new DevExpress.XtraBars.LinkPersistInfo(duplicateBarBT), new DevExpress.XtraBars.LinkPersistInfo(editBarBT), new DevExpress.XtraBars.LinkPersistInfo(deleteBarBT) });
            mainBar.OptionsBar.AllowQuickCustomization = false;
            mainBar.OptionsBar.DisableClose = true;
            mainBar.OptionsBar.DisableCustomization = true;
            mainBar.OptionsBar.DrawBorder = false;
            mainBar.OptionsBar.UseWholeRow = true;
            mainBar.Text = "Przedmioty";
            //
            // nowyPrzedmiotBT
            //
            nowyPrzedmiotBT.Caption = "Przedmiot";
            nowyPrzedmiotBT.Id = 29;
            nowyPrzedmiotBT.ImageOptions.ImageIndex = 0;
            nowyPrzedmiotBT.Name = "nowyPrzedmiotBT";
            nowyPrzedmiotBT.ItemClick += nowyPrzedmiotBT_ItemClick;
            //
            // editBarBT
            //
            editBarBT.Caption = "Otwórz";
            editBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            editBarBT.Description = "Otwórz";
            editBarBT.Hint = "Otwórz";
            editBarBT.Id = 6;
            editBarBT.ImageOptions.ImageIndex = 1;
            editBarBT.Name = "editBarBT";
            editBarBT.ItemClick += editBarBT_ItemClick;
            //
            // deleteBarBT
            //
            deleteBarBT.Caption = "Usuń";
            deleteBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            deleteBarBT.Id = 7;
            deleteBarBT.ImageOptions.ImageIndex = 2;
            deleteBarBT.Name = "deleteBarBT";
            deleteBarBT.ItemClick += deleteBarBT_ItemClick;
            //
            // barDockControlTop
            //
            barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            barDockControlTop.Appearance.BackColor2 = System.Drawing.Color.FromArgb(236, 242, 203);
            barDockControlTop.Appearance.BorderColor = System.Drawing.Color.FromArgb(236, 242, 203);
            barDockControlTop.Appearance.ForeColor = System.Drawing.Color.FromArgb(236, 242, 203);
            barDockControlTop.Appearance.Options.UseBackColor = true;
            barDockControlTop.Appearance.Options.UseBorderColor = true;
            barDockControlTop.Appearance.Options.UseForeColor = true;
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(720, 24);
            //
            // barDockControlBottom
            //
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 633);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(720, 0);
            //
            // barDockControlLeft
            //
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 609);
            //
            // barDockControlRight
            //
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(720, 24);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 609);
            //
            // SharedImageCollMagenta
            //
            SharedImageCollMagenta.ImageSource.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("SharedImageCollMagenta.ImageSource.ImageStream");
            SharedImageCollMagenta.ImageSource.Images.SetKeyName(0, "ikona_nowy.bmp");
            SharedImageCollMagenta.ImageSource.Images.SetKeyName(1, "ikona_otworz.bmp");
            SharedImageCollMagenta.ImageSource.Images.SetKeyName(2, "ikona_usun.bmp");
            SharedImageCollMagenta.ImageSource.Images.SetKeyName(3, "ikona_drukuj.bmp");
            SharedImageCollMagenta.ImageSource.Images.SetKeyName(4, "email_go.png");
            SharedImageCollMagenta.ImageSource.Images.SetKeyName(5, "page_error.png");
            SharedImageCollMagenta.ImageSource.Images.SetKeyName(6, "page_code.png");
            SharedImageCollMagenta.ImageSource.Images.SetKeyName(7, "page_refresh.png");
            SharedImageCollMagenta.ImageSource.Images.SetKeyName(8, "key_go.png");
            SharedImageCollMagenta.ImageSource.Images.SetKeyName(9, "page_white.png");
            SharedImageCollMagenta.ImageSource.Images.SetKeyName(10, "page_white_get.png");
            SharedImageCollMagenta.ImageSource.Images.SetKeyName(11, "xml.png");
            SharedImageCollMagenta.ParentControl = this;
            //
            // gridView1
            //
            gridView1.GridControl = kasaGrid;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsView.AllowHtmlDrawGroups = false;
            gridView1.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            //
            // kasaGrid
            //
            kasaGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            kasaGrid.Location = new System.Drawing.Point(0, 24);
            kasaGrid.MainView = gridView1;
            kasaGrid.MenuManager = barManager;
            kasaGrid.Name = "kasaGrid";
            kasaGrid.Size = new System.Drawing.Size(720, 609);
            kasaGrid.TabIndex = 9;
            kasaGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            kasaGrid.DoubleClick += kasaGrid_DoubleClick;
            //
            // duplicateBarBT
            //
            duplicateBarBT.Caption = "Powiel";
            duplicateBarBT.Id = 32;
            duplicateBarBT.ImageOptions.Image = FENLETEC.Repertorium.Properties.Resources.page_copy;
            duplicateBarBT.Name = "duplicateBarBT";
            duplicateBarBT.ItemClick += duplicateBarBT_ItemClick;
            //
            // PrzedmiotyNotDxControl
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(kasaGrid);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "PrzedmiotyNotDxControl";
            Size = new System.Drawing.Size(720, 633);
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)SharedImageCollMagenta.ImageSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)SharedImageCollMagenta).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)kasaGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }



        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraGrid.GridControl kasaGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarButtonItem editBarBT;
        private DevExpress.XtraBars.BarButtonItem deleteBarBT;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.Utils.SharedImageCollection SharedImageCollMagenta;
        private DevExpress.XtraBars.BarButtonItem nowyPrzedmiotBT;
        private DevExpress.XtraBars.BarButtonItem duplicateBarBT;
    }
}
