namespace FENLETEC.Repertorium.Widoki
{
    partial class PlatnosciXPanel
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraGrid.GridControl kasaGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn idCol1;
        private DevExpress.XtraGrid.Columns.GridColumn numerKpKwCol2;
        private DevExpress.XtraGrid.Columns.GridColumn rodzajCol3;
        private DevExpress.XtraGrid.Columns.GridColumn dataCol4;
        private DevExpress.XtraGrid.Columns.GridColumn rodzajPlatnikaCol5;
        private DevExpress.XtraGrid.Columns.GridColumn platnikCol6;
        private DevExpress.XtraGrid.Columns.GridColumn przychodCol7;
        private DevExpress.XtraGrid.Columns.GridColumn rozchodCol8;
        private DevExpress.XtraBars.BarButtonItem newKpBarBT;
        private DevExpress.XtraBars.BarButtonItem editBarBT;
        private DevExpress.XtraBars.BarButtonItem deleteBarBT;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.BarSubItem newBar;
        private DevExpress.XtraBars.BarButtonItem newKwBarBT;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.Columns.GridColumn uwagiCol6;
        private DevExpress.XtraBars.BarButtonItem newBarButton;
        private DevExpress.XtraBars.BarButtonItem rozliczBarBT;
        private DevExpress.XtraBars.BarButtonItem printBarBT;
        private DevExpress.XtraBars.BarSubItem printBarItem;
        private DevExpress.XtraBars.BarEditItem dataDoBarEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraBars.BarButtonItem rozliczAtrapaBarBT;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem refreschBarBT;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.Utils.SharedImageCollection SharedImageCollMagenta;
        private DevExpress.XtraBars.BarEditItem dataOdBarEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlatnosciXPanel));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.newBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.editBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.refreschBarBT = new DevExpress.XtraBars.BarButtonItem();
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
            this.newBar = new DevExpress.XtraBars.BarSubItem();
            this.newKwBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.rozliczBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.printBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.idCol1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numerKpKwCol2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rodzajCol3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataCol4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rodzajPlatnikaCol5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.platnikCol6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.uwagiCol6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.przychodCol7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rozchodCol8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kasaGrid = new DevExpress.XtraGrid.GridControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.printBarItem = new DevExpress.XtraBars.BarSubItem();
            this.rozliczAtrapaBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaGrid)).BeginInit();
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
            this.editBarBT,
            this.deleteBarBT,
            this.newBar,
            this.newKwBarBT,
            this.newBarButton,
            this.rozliczBarBT,
            this.printBarBT,
            this.barEditItem1,
            this.dataDoBarEdit,
            this.refreschBarBT,
            this.barButtonItem4,
            this.dataOdBarEdit});
            this.barManager.MaxItemId = 20;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            // 
            // mainBar
            // 
            this.mainBar.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseBorderColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseForeColor = true;
            this.mainBar.BarName = "Płatności";
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.editBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreschBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.dataOdBarEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.dataDoBarEdit)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DisableClose = true;
            this.mainBar.OptionsBar.DisableCustomization = true;
            this.mainBar.OptionsBar.DrawBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "Płatności";
            // 
            // newBarButton
            // 
            this.newBarButton.Caption = "Nowy";
            this.newBarButton.Id = 12;
            this.newBarButton.ImageOptions.ImageIndex = 0;
            this.newBarButton.Name = "newBarButton";
            this.newBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBT_ItemClick);
            // 
            // editBarBT
            // 
            this.editBarBT.Caption = "Otwórz";
            this.editBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.editBarBT.Description = "Otwórz";
            this.editBarBT.Hint = "Otwórz";
            this.editBarBT.Id = 6;
            this.editBarBT.ImageOptions.ImageIndex = 1;
            this.editBarBT.Name = "editBarBT";
            this.editBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editBarBT_ItemClick);
            // 
            // deleteBarBT
            // 
            this.deleteBarBT.Caption = "Usuń";
            this.deleteBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.deleteBarBT.Id = 7;
            this.deleteBarBT.ImageOptions.ImageIndex = 2;
            this.deleteBarBT.Name = "deleteBarBT";
            this.deleteBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarBT_ItemClick);
            // 
            // refreschBarBT
            // 
            this.refreschBarBT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.refreschBarBT.Caption = "Odśwież";
            this.refreschBarBT.Id = 17;
            this.refreschBarBT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreschBarBT.ImageOptions.Image")));
            this.refreschBarBT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("refreschBarBT.ImageOptions.LargeImage")));
            this.refreschBarBT.Name = "refreschBarBT";
            this.refreschBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreschBarBT_ItemClick);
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
            this.dataDoBarEdit.Id = 16;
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
            this.barDockControlTop.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.barDockControlTop.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.barDockControlTop.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.barDockControlTop.Appearance.Options.UseBackColor = true;
            this.barDockControlTop.Appearance.Options.UseBorderColor = true;
            this.barDockControlTop.Appearance.Options.UseForeColor = true;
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
            this.SharedImageCollMagenta.ParentControl = this;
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
            // 
            // newKpBarBT
            // 
            this.newKpBarBT.Caption = "KP";
            this.newKpBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.newKpBarBT.Id = 5;
            this.newKpBarBT.Name = "newKpBarBT";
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
            // rozliczBarBT
            // 
            this.rozliczBarBT.Caption = "Rozlicz";
            this.rozliczBarBT.Enabled = false;
            this.rozliczBarBT.Id = 13;
            this.rozliczBarBT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("rozliczBarBT.ImageOptions.Image")));
            this.rozliczBarBT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("rozliczBarBT.ImageOptions.LargeImage")));
            this.rozliczBarBT.Name = "rozliczBarBT";
            // 
            // printBarBT
            // 
            this.printBarBT.Caption = "Drukuj";
            this.printBarBT.Id = 14;
            this.printBarBT.ImageOptions.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.printBarBT.Name = "printBarBT";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Jednostka IO";
            this.barEditItem1.Edit = this.repositoryItemCalcEdit1;
            this.barEditItem1.Id = 15;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Płatności";
            this.barButtonItem4.Id = 18;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idCol1,
            this.numerKpKwCol2,
            this.rodzajCol3,
            this.dataCol4,
            this.rodzajPlatnikaCol5,
            this.platnikCol6,
            this.uwagiCol6,
            this.przychodCol7,
            this.rozchodCol8});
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
            // 
            // idCol1
            // 
            this.idCol1.Caption = "ID";
            this.idCol1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.idCol1.FieldName = "Oid";
            this.idCol1.Name = "idCol1";
            this.idCol1.Visible = true;
            this.idCol1.VisibleIndex = 0;
            this.idCol1.Width = 50;
            // 
            // numerKpKwCol2
            // 
            this.numerKpKwCol2.AppearanceCell.Options.UseTextOptions = true;
            this.numerKpKwCol2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.numerKpKwCol2.Caption = "Numer";
            this.numerKpKwCol2.FieldName = "Numer";
            this.numerKpKwCol2.Name = "numerKpKwCol2";
            this.numerKpKwCol2.Visible = true;
            this.numerKpKwCol2.VisibleIndex = 1;
            this.numerKpKwCol2.Width = 80;
            // 
            // rodzajCol3
            // 
            this.rodzajCol3.Caption = "Rodzaj";
            this.rodzajCol3.FieldName = "RodzajName";
            this.rodzajCol3.Name = "rodzajCol3";
            this.rodzajCol3.Visible = true;
            this.rodzajCol3.VisibleIndex = 2;
            this.rodzajCol3.Width = 50;
            // 
            // dataCol4
            // 
            this.dataCol4.Caption = "Data";
            this.dataCol4.DisplayFormat.FormatString = "d";
            this.dataCol4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dataCol4.FieldName = "Data";
            this.dataCol4.Name = "dataCol4";
            this.dataCol4.Visible = true;
            this.dataCol4.VisibleIndex = 3;
            this.dataCol4.Width = 80;
            // 
            // rodzajPlatnikaCol5
            // 
            this.rodzajPlatnikaCol5.Caption = "Rodzaj kontrahenta";
            this.rodzajPlatnikaCol5.FieldName = "PlatnikTypName";
            this.rodzajPlatnikaCol5.Name = "rodzajPlatnikaCol5";
            this.rodzajPlatnikaCol5.Visible = true;
            this.rodzajPlatnikaCol5.VisibleIndex = 4;
            this.rodzajPlatnikaCol5.Width = 80;
            // 
            // platnikCol6
            // 
            this.platnikCol6.Caption = "Kontrahent";
            this.platnikCol6.FieldName = "Platnik";
            this.platnikCol6.Name = "platnikCol6";
            this.platnikCol6.Visible = true;
            this.platnikCol6.VisibleIndex = 5;
            this.platnikCol6.Width = 362;
            // 
            // uwagiCol6
            // 
            this.uwagiCol6.Caption = "Uwagi";
            this.uwagiCol6.FieldName = "Uwagi";
            this.uwagiCol6.Name = "uwagiCol6";
            this.uwagiCol6.Visible = true;
            this.uwagiCol6.VisibleIndex = 6;
            // 
            // przychodCol7
            // 
            this.przychodCol7.AppearanceCell.Options.UseTextOptions = true;
            this.przychodCol7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.przychodCol7.Caption = "Przychód";
            this.przychodCol7.DisplayFormat.FormatString = "F2";
            this.przychodCol7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.przychodCol7.FieldName = "Przychod";
            this.przychodCol7.Name = "przychodCol7";
            this.przychodCol7.Visible = true;
            this.przychodCol7.VisibleIndex = 7;
            // 
            // rozchodCol8
            // 
            this.rozchodCol8.AppearanceCell.Options.UseTextOptions = true;
            this.rozchodCol8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rozchodCol8.Caption = "Rozchód";
            this.rozchodCol8.DisplayFormat.FormatString = "F2";
            this.rozchodCol8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.rozchodCol8.FieldName = "Rozchod";
            this.rozchodCol8.Name = "rozchodCol8";
            this.rozchodCol8.Visible = true;
            this.rozchodCol8.VisibleIndex = 8;
            // 
            // kasaGrid
            // 
            this.kasaGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kasaGrid.Location = new System.Drawing.Point(0, 31);
            this.kasaGrid.MainView = this.gridView1;
            this.kasaGrid.MenuManager = this.barManager;
            this.kasaGrid.Name = "kasaGrid";
            this.kasaGrid.Size = new System.Drawing.Size(720, 602);
            this.kasaGrid.TabIndex = 9;
            this.kasaGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.kasaGrid.DoubleClick += new System.EventHandler(this.kasaGrid_DoubleClick);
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
            // printBarItem
            // 
            this.printBarItem.Caption = "Drukuj";
            this.printBarItem.Hint = "Drukowanie";
            this.printBarItem.Id = 12;
            this.printBarItem.ImageOptions.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.printBarItem.MenuAppearance.MenuBar.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.printBarItem.Name = "printBarItem";
            this.printBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // rozliczAtrapaBarBT
            // 
            this.rozliczAtrapaBarBT.Caption = "Rozlicz";
            this.rozliczAtrapaBarBT.Description = "Rozlicz";
            this.rozliczAtrapaBarBT.Enabled = false;
            this.rozliczAtrapaBarBT.Hint = "Rozlicz";
            this.rozliczAtrapaBarBT.Id = 15;
            this.rozliczAtrapaBarBT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("rozliczAtrapaBarBT.ImageOptions.Image")));
            this.rozliczAtrapaBarBT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("rozliczAtrapaBarBT.ImageOptions.LargeImage")));
            this.rozliczAtrapaBarBT.Name = "rozliczAtrapaBarBT";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Rozlicz";
            this.barButtonItem5.Description = "Rozlicz";
            this.barButtonItem5.Enabled = false;
            this.barButtonItem5.Hint = "Rozlicz";
            this.barButtonItem5.Id = 15;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // PlatnosciXPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kasaGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PlatnosciXPanel";
            this.Size = new System.Drawing.Size(720, 633);
            this.Load += new System.EventHandler(this.PlatnosciXPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
