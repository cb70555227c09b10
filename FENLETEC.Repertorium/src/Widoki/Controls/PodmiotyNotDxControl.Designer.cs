namespace FENLETEC.Repertorium.Widoki.Controls
{
	public partial class PodmiotyNotDxControl
	{
		private System.ComponentModel.IContainer components = null;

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

		private DevExpress.XtraBars.BarSubItem nowyPodmiotBT;

		private DevExpress.XtraBars.BarButtonItem nowyPodmiotFizBT;

		private DevExpress.XtraBars.BarButtonItem nowyPodmiotPraBT;

		private DevExpress.XtraBars.BarButtonItem duplicateBarBT;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENLETEC.Repertorium.Widoki.Controls.PodmiotyNotDxControl));
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.mainBar = new DevExpress.XtraBars.Bar();
			this.nowyPodmiotBT = new DevExpress.XtraBars.BarSubItem();
			this.nowyPodmiotFizBT = new DevExpress.XtraBars.BarButtonItem();
			this.nowyPodmiotPraBT = new DevExpress.XtraBars.BarButtonItem();
			this.duplicateBarBT = new DevExpress.XtraBars.BarButtonItem();
			this.editBarBT = new DevExpress.XtraBars.BarButtonItem();
			this.deleteBarBT = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.SharedImageCollMagenta = new DevExpress.Utils.SharedImageCollection(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.kasaGrid = new DevExpress.XtraGrid.GridControl();
			((System.ComponentModel.ISupportInitialize)this.barManager).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.SharedImageCollMagenta).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.SharedImageCollMagenta.ImageSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.kasaGrid).BeginInit();
			base.SuspendLayout();
			this.barManager.AllowCustomization = false;
			this.barManager.AllowMoveBarOnToolbar = false;
			this.barManager.AllowQuickCustomization = false;
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[1] { this.mainBar });
			this.barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[1]
			{
				new DevExpress.XtraBars.BarManagerCategory("Edit", new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e"))
			});
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.Images = this.SharedImageCollMagenta;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[6] { this.editBarBT, this.deleteBarBT, this.nowyPodmiotBT, this.nowyPodmiotFizBT, this.nowyPodmiotPraBT, this.duplicateBarBT });
			this.barManager.MaxItemId = 33;
			this.mainBar.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.mainBar.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(236, 242, 203);
			this.mainBar.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.mainBar.BarAppearance.Normal.Options.UseBackColor = true;
			this.mainBar.BarAppearance.Normal.Options.UseBorderColor = true;
			this.mainBar.BarAppearance.Normal.Options.UseForeColor = true;
			this.mainBar.BarName = "Płatności";
			this.mainBar.DockCol = 0;
			this.mainBar.DockRow = 0;
			this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.mainBar.FloatLocation = new System.Drawing.Point(26, 412);
			this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[4]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.nowyPodmiotBT),
				new DevExpress.XtraBars.LinkPersistInfo(this.duplicateBarBT),
				new DevExpress.XtraBars.LinkPersistInfo(this.editBarBT),
				new DevExpress.XtraBars.LinkPersistInfo(this.deleteBarBT)
			});
			this.mainBar.OptionsBar.AllowQuickCustomization = false;
			this.mainBar.OptionsBar.DisableClose = true;
			this.mainBar.OptionsBar.DisableCustomization = true;
			this.mainBar.OptionsBar.DrawBorder = false;
			this.mainBar.OptionsBar.UseWholeRow = true;
			this.mainBar.Text = "Płatności";
			this.nowyPodmiotBT.Id = 28;
			this.nowyPodmiotBT.ImageOptions.ImageIndex = 0;
			this.nowyPodmiotBT.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[2]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.nowyPodmiotFizBT),
				new DevExpress.XtraBars.LinkPersistInfo(this.nowyPodmiotPraBT)
			});
			this.nowyPodmiotBT.Name = "nowyPodmiotBT";
			this.nowyPodmiotBT.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
			this.nowyPodmiotFizBT.Caption = "Osoba fizyczna";
			this.nowyPodmiotFizBT.Id = 29;
			this.nowyPodmiotFizBT.ImageOptions.ImageIndex = 0;
			this.nowyPodmiotFizBT.Name = "nowyPodmiotFizBT";
			this.nowyPodmiotFizBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(nowyPodmiotFizBT_ItemClick);
			this.nowyPodmiotPraBT.Caption = "Osoba prawna";
			this.nowyPodmiotPraBT.Id = 30;
			this.nowyPodmiotPraBT.ImageOptions.ImageIndex = 0;
			this.nowyPodmiotPraBT.Name = "nowyPodmiotPraBT";
			this.nowyPodmiotPraBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(nowyPodmiotPraBT_ItemClick);
			this.duplicateBarBT.Caption = "Powiel";
			this.duplicateBarBT.Id = 32;
			this.duplicateBarBT.ImageOptions.Image = FENLETEC.Repertorium.Properties.Resources.page_copy;
			this.duplicateBarBT.Name = "duplicateBarBT";
			this.duplicateBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(duplicateBarBT_ItemClick);
			this.editBarBT.Caption = "Otwórz";
			this.editBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
			this.editBarBT.Description = "Otwórz";
			this.editBarBT.Hint = "Otwórz";
			this.editBarBT.Id = 6;
			this.editBarBT.ImageOptions.ImageIndex = 1;
			this.editBarBT.Name = "editBarBT";
			this.editBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(editBarBT_ItemClick);
			this.deleteBarBT.Caption = "Usuń";
			this.deleteBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
			this.deleteBarBT.Id = 7;
			this.deleteBarBT.ImageOptions.ImageIndex = 2;
			this.deleteBarBT.Name = "deleteBarBT";
			this.deleteBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(deleteBarBT_ItemClick);
			this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.barDockControlTop.Appearance.BackColor2 = System.Drawing.Color.FromArgb(236, 242, 203);
			this.barDockControlTop.Appearance.BorderColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.barDockControlTop.Appearance.ForeColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.barDockControlTop.Appearance.Options.UseBackColor = true;
			this.barDockControlTop.Appearance.Options.UseBorderColor = true;
			this.barDockControlTop.Appearance.Options.UseForeColor = true;
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager;
			this.barDockControlTop.Size = new System.Drawing.Size(720, 24);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 633);
			this.barDockControlBottom.Manager = this.barManager;
			this.barDockControlBottom.Size = new System.Drawing.Size(720, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Manager = this.barManager;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 609);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(720, 24);
			this.barDockControlRight.Manager = this.barManager;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 609);
			this.SharedImageCollMagenta.ImageSource.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("SharedImageCollMagenta.ImageSource.ImageStream");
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
			this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(12, "arrow_refresh.png");
			this.SharedImageCollMagenta.ParentControl = this;
			this.gridView1.GridControl = this.kasaGrid;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowColumnMoving = false;
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView1.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsView.AllowHtmlDrawGroups = false;
			this.gridView1.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
			this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
			this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.kasaGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kasaGrid.Location = new System.Drawing.Point(0, 24);
			this.kasaGrid.MainView = this.gridView1;
			this.kasaGrid.MenuManager = this.barManager;
			this.kasaGrid.Name = "kasaGrid";
			this.kasaGrid.Size = new System.Drawing.Size(720, 609);
			this.kasaGrid.TabIndex = 9;
			this.kasaGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { this.gridView1 });
			this.kasaGrid.DoubleClick += new System.EventHandler(kasaGrid_DoubleClick);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.kasaGrid);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.Name = "PodmiotyNotDxControl";
			base.Size = new System.Drawing.Size(720, 633);
			((System.ComponentModel.ISupportInitialize)this.barManager).EndInit();
			((System.ComponentModel.ISupportInitialize)this.SharedImageCollMagenta.ImageSource).EndInit();
			((System.ComponentModel.ISupportInitialize)this.SharedImageCollMagenta).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.kasaGrid).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
