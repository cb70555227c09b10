namespace FENLETEC.Repertorium.Widoki
{
    partial class FakturyXPanel
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FakturyXPanel));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.nowaFakturaBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.edytujFakturaBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.usunFakturaBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.rozliczBarBt = new DevExpress.XtraBars.BarButtonItem();
            this.drukujFakturaBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.searchBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.searchRepEditItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dataOdBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.dataDoBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SharedImageCollMagenta = new DevExpress.Utils.SharedImageCollection(this.components);
            this.newKpBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.platnosciBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.newBar = new DevExpress.XtraBars.BarSubItem();
            this.newKwBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.fakturyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fakturyGrid = new DevExpress.XtraGrid.GridControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchRepEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar});
            this.barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Edit", new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e"))});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.SharedImageCollMagenta;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.newKpBarBT,
            this.platnosciBarBT,
            this.deleteBarBT,
            this.newBar,
            this.newKwBarBT,
            this.rozliczBarBt,
            this.barButtonItem3,
            this.dataDoBarEdit,
            this.refreshBarBT,
            this.nowaFakturaBarBT,
            this.edytujFakturaBarBT,
            this.usunFakturaBarBT,
            this.drukujFakturaBarBT,
            this.searchBarEdit,
            this.dataOdBarEdit});
            this.barManager.MaxItemId = 23;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit2,
            this.searchRepEditItem,
            this.repositoryItemDateEdit1});
            // 
            // mainBar
            // 
            this.mainBar.BarAppearance.Disabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Disabled.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Disabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Disabled.Options.UseBackColor = true;
            this.mainBar.BarAppearance.Disabled.Options.UseBorderColor = true;
            this.mainBar.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseBorderColor = true;
            this.mainBar.BarName = "Faktury";
            this.mainBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.HideWhenMerging = DevExpress.Utils.DefaultBoolean.False;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.nowaFakturaBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.edytujFakturaBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.usunFakturaBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.rozliczBarBt, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(this.drukujFakturaBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.searchBarEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.dataOdBarEdit),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.dataDoBarEdit, "", false, true, true, 88)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DisableClose = true;
            this.mainBar.OptionsBar.DisableCustomization = true;
            this.mainBar.OptionsBar.DrawBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "Faktury";
            // 
            // nowaFakturaBarBT
            // 
            this.nowaFakturaBarBT.Caption = "Nowy";
            this.nowaFakturaBarBT.Description = "Nowa faktura";
            this.nowaFakturaBarBT.Enabled = false;
            this.nowaFakturaBarBT.Hint = "Nowa faktura";
            this.nowaFakturaBarBT.Id = 16;
            this.nowaFakturaBarBT.ImageOptions.ImageIndex = 0;
            this.nowaFakturaBarBT.Name = "nowaFakturaBarBT";
            // 
            // edytujFakturaBarBT
            // 
            this.edytujFakturaBarBT.Caption = "Otwórz";
            this.edytujFakturaBarBT.Description = "Otwieranie faktury";
            this.edytujFakturaBarBT.Hint = "Otwieranie faktury";
            this.edytujFakturaBarBT.Id = 17;
            this.edytujFakturaBarBT.ImageOptions.ImageIndex = 1;
            this.edytujFakturaBarBT.Name = "edytujFakturaBarBT";
            this.edytujFakturaBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.platnosciBarBT_ItemClick);
            // 
            // usunFakturaBarBT
            // 
            this.usunFakturaBarBT.Caption = "Usuń";
            this.usunFakturaBarBT.Description = "Usuń";
            this.usunFakturaBarBT.Enabled = false;
            this.usunFakturaBarBT.Hint = "Usuń fakturę";
            this.usunFakturaBarBT.Id = 18;
            this.usunFakturaBarBT.ImageOptions.ImageIndex = 2;
            this.usunFakturaBarBT.Name = "usunFakturaBarBT";
            // 
            // rozliczBarBt
            // 
            this.rozliczBarBt.Caption = "Rozlicz";
            this.rozliczBarBt.Hint = "Rozliczenie faktury";
            this.rozliczBarBt.Id = 12;
            this.rozliczBarBt.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("rozliczBarBt.ImageOptions.DisabledImage")));
            this.rozliczBarBt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("rozliczBarBt.ImageOptions.Image")));
            this.rozliczBarBt.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("rozliczBarBt.ImageOptions.LargeImage")));
            this.rozliczBarBt.Name = "rozliczBarBt";
            this.rozliczBarBt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rozliczBarBt_ItemClick);
            // 
            // drukujFakturaBarBT
            // 
            this.drukujFakturaBarBT.Caption = "Drukuj";
            this.drukujFakturaBarBT.Description = "Drukuj";
            this.drukujFakturaBarBT.Enabled = false;
            this.drukujFakturaBarBT.Hint = "Drukuj";
            this.drukujFakturaBarBT.Id = 19;
            this.drukujFakturaBarBT.ImageOptions.ImageIndex = 3;
            this.drukujFakturaBarBT.Name = "drukujFakturaBarBT";
            this.drukujFakturaBarBT.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // refreshBarBT
            // 
            this.refreshBarBT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.refreshBarBT.Caption = "Odśwież";
            this.refreshBarBT.Hint = "Odświeża listę";
            this.refreshBarBT.Id = 15;
            this.refreshBarBT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshBarBT.ImageOptions.Image")));
            this.refreshBarBT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("refreshBarBT.ImageOptions.LargeImage")));
            this.refreshBarBT.Name = "refreshBarBT";
            this.refreshBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarBT_ItemClick);
            // 
            // searchBarEdit
            // 
            this.searchBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.searchBarEdit.Caption = "Szukaj";
            this.searchBarEdit.Description = "Szukaj";
            this.searchBarEdit.Edit = this.searchRepEditItem;
            this.searchBarEdit.EditWidth = 150;
            this.searchBarEdit.Hint = "Szukaj fraz minimum 3 znaki oddzielone spacją";
            this.searchBarEdit.Id = 20;
            this.searchBarEdit.Name = "searchBarEdit";
            // 
            // searchRepEditItem
            // 
            this.searchRepEditItem.AutoHeight = false;
            this.searchRepEditItem.Name = "searchRepEditItem";
            this.searchRepEditItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.searchRepEditItem_KeyUp);
            // 
            // dataOdBarEdit
            // 
            this.dataOdBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.dataOdBarEdit.Caption = "Od";
            this.dataOdBarEdit.Edit = this.repositoryItemDateEdit1;
            this.dataOdBarEdit.EditValue = new System.DateTime(2019, 8, 9, 17, 34, 0, 127);
            this.dataOdBarEdit.Hint = "Zakres Od";
            this.dataOdBarEdit.Id = 17;
            this.dataOdBarEdit.Name = "dataOdBarEdit";
            this.dataOdBarEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.dataOdBarEdit.Size = new System.Drawing.Size(110, 0);
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.CalendarTimeProperties.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit1.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearsGroupView;
            // 
            // dataDoBarEdit
            // 
            this.dataDoBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.dataDoBarEdit.Caption = "Do";
            this.dataDoBarEdit.Edit = this.repositoryItemDateEdit2;
            this.dataDoBarEdit.EditValue = new System.DateTime(2019, 8, 9, 17, 34, 17, 734);
            this.dataDoBarEdit.Hint = "Zakres Do";
            this.dataDoBarEdit.Id = 18;
            this.dataDoBarEdit.Name = "dataDoBarEdit";
            this.dataDoBarEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.dataDoBarEdit.Size = new System.Drawing.Size(110, 0);
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.CalendarTimeProperties.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.barDockControlTop.Appearance.Options.UseBackColor = true;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(720, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 633);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 602);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(720, 31);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 602);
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
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(12, "ikona_korekta.png");
            this.SharedImageCollMagenta.ParentControl = this;
            // 
            // newKpBarBT
            // 
            this.newKpBarBT.Caption = "KP";
            this.newKpBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.newKpBarBT.Id = 5;
            this.newKpBarBT.Name = "newKpBarBT";
            // 
            // platnosciBarBT
            // 
            this.platnosciBarBT.Caption = "Płatności";
            this.platnosciBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.platnosciBarBT.Hint = "Edycja płatnosci faktury";
            this.platnosciBarBT.Id = 6;
            this.platnosciBarBT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("platnosciBarBT.ImageOptions.Image")));
            this.platnosciBarBT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("platnosciBarBT.ImageOptions.LargeImage")));
            this.platnosciBarBT.Name = "platnosciBarBT";
            this.platnosciBarBT.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.platnosciBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.platnosciBarBT_ItemClick);
            // 
            // deleteBarBT
            // 
            this.deleteBarBT.Caption = "Usuń";
            this.deleteBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.deleteBarBT.Id = 7;
            this.deleteBarBT.Name = "deleteBarBT";
            this.deleteBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarBT_ItemClick);
            // 
            // newBar
            // 
            this.newBar.Caption = "Nowy";
            this.newBar.Id = 9;
            this.newBar.Name = "newBar";
            // 
            // newKwBarBT
            // 
            this.newKwBarBT.Caption = "KW";
            this.newKwBarBT.Id = 10;
            this.newKwBarBT.Name = "newKwBarBT";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 13;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // fakturyGridView
            // 
            this.fakturyGridView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(252)))), ((int)(((byte)(203)))));
            this.fakturyGridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.fakturyGridView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(252)))), ((int)(((byte)(203)))));
            this.fakturyGridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.fakturyGridView.GridControl = this.fakturyGrid;
            this.fakturyGridView.Name = "fakturyGridView";
            this.fakturyGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.fakturyGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.fakturyGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.fakturyGridView.OptionsBehavior.Editable = false;
            this.fakturyGridView.OptionsCustomization.AllowColumnMoving = false;
            this.fakturyGridView.OptionsCustomization.AllowGroup = false;
            this.fakturyGridView.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.fakturyGridView.OptionsDetail.EnableMasterViewMode = false;
            this.fakturyGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.fakturyGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.fakturyGridView.OptionsView.AllowHtmlDrawGroups = false;
            this.fakturyGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.fakturyGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.fakturyGridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.fakturyGridView.OptionsView.ShowGroupPanel = false;
            // 
            // fakturyGrid
            // 
            this.fakturyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fakturyGrid.Location = new System.Drawing.Point(0, 31);
            this.fakturyGrid.MainView = this.fakturyGridView;
            this.fakturyGrid.MenuManager = this.barManager;
            this.fakturyGrid.Name = "fakturyGrid";
            this.fakturyGrid.Size = new System.Drawing.Size(720, 602);
            this.fakturyGrid.TabIndex = 9;
            this.fakturyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fakturyGridView});
            this.fakturyGrid.DoubleClick += new System.EventHandler(this.kasaGrid_DoubleClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Nowy KP";
            this.barButtonItem1.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Nowy KP";
            this.barButtonItem2.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // FakturyXPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fakturyGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FakturyXPanel";
            this.Size = new System.Drawing.Size(720, 633);
            this.Load += new System.EventHandler(this.FakturyXPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchRepEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraGrid.GridControl fakturyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView fakturyGridView;
        private DevExpress.XtraBars.BarButtonItem newKpBarBT;
        private DevExpress.XtraBars.BarButtonItem platnosciBarBT;
        private DevExpress.XtraBars.BarButtonItem deleteBarBT;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem newBar;
        private DevExpress.XtraBars.BarButtonItem newKwBarBT;
        private DevExpress.Utils.SharedImageCollection SharedImageCollMagenta;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem rozliczBarBt;
        private DevExpress.XtraBars.BarEditItem dataDoBarEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem refreshBarBT;
        private DevExpress.XtraBars.BarButtonItem nowaFakturaBarBT;
        private DevExpress.XtraBars.BarButtonItem edytujFakturaBarBT;
        private DevExpress.XtraBars.BarButtonItem usunFakturaBarBT;
        private DevExpress.XtraBars.BarButtonItem drukujFakturaBarBT;
        private DevExpress.XtraBars.BarEditItem searchBarEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit searchRepEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem dataOdBarEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
    }
}
