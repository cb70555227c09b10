namespace FENLETEC.Repertorium.Widoki
{
    partial class AnkietaXPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarButtonItem editBarBT;
        private DevExpress.XtraBars.BarButtonItem deleteBarBT;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem refreshBarBT;
        private DevExpress.XtraBars.BarEditItem dataOdBarEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem dataDoBarEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.Utils.SharedImageCollection SharedImageCollMagenta;
        private DevExpress.XtraBars.BarEditItem searchBarEditItem;
        private DevExpress.XtraBars.BarEditItem searchBarEdit;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem newBarBT;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit searchRepEditItem;
        private DevExpress.XtraBars.BarSubItem newBarSubItem;
        private DevExpress.XtraBars.BarButtonItem newNotarialnaManualBT;
        private DevExpress.XtraBars.BarButtonItem newNotarialnaImportBT;
        private DevExpress.XtraBars.BarButtonItem newTransferManualBT;
        private DevExpress.XtraBars.BarButtonItem newTransferImportBT;
        private DevExpress.XtraBars.BarButtonItem validacjaBT;
        private DevExpress.XtraBars.BarEditItem uslugodawcaBarEdit;
        private FENLETEC.Controls.Dex.Editors.UslugodawcaEditor repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem saveXmlFileBT;
        private DevExpress.XtraBars.BarButtonItem refreschFileBT;
        private DevExpress.XtraBars.BarButtonItem prodGiif2UrlText;
        private DevExpress.XtraBars.BarStaticItem giifUrlBarItem;
        private DevExpress.XtraBars.BarSubItem saveUpoBSI;
        private DevExpress.XtraBars.BarButtonItem saveUpoXmlBTI;
        private DevExpress.XtraBars.BarButtonItem saveUpoPdfBTI;
        private DevExpress.XtraBars.BarSubItem kartaTrShowBSI;
        private DevExpress.XtraBars.BarButtonItem kartaTrShowXmlBSI;
        private DevExpress.XtraBars.BarButtonItem kartaTrShowPdfBSI;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem korektaBT;
        private DevExpress.XtraBars.BarButtonItem drukujBarBT;
        private DevExpress.XtraBars.BarButtonItem nowyBarBT;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraBars.BarButtonItem DrukujZalacznikBarBT;
        private DevExpress.XtraGrid.GridControl ankietyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ankietyGridView;
        private DevExpress.Xpo.XPServerCollectionSource AnkietyListServer;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarSubItem nowaAnkietaGroupMI;
        private DevExpress.XtraBars.BarSubItem newDefaultAnkietaBT;
        private DevExpress.XtraBars.BarSubItem newModifiedAnkietaBT;
        private DevExpress.XtraBars.BarSubItem barSubItem3;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnkietaXPanel));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.refreshBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.dataOdBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.prodGiif2UrlText = new DevExpress.XtraBars.BarButtonItem();
            this.dataDoBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.nowaAnkietaGroupMI = new DevExpress.XtraBars.BarSubItem();
            this.newDefaultAnkietaBT = new DevExpress.XtraBars.BarSubItem();
            this.newModifiedAnkietaBT = new DevExpress.XtraBars.BarSubItem();
            this.editBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.DrukujZalacznikBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SharedImageCollMagenta = new DevExpress.Utils.SharedImageCollection(this.components);
            this.searchBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.searchRepEditItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.newBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.newBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.newNotarialnaManualBT = new DevExpress.XtraBars.BarButtonItem();
            this.newNotarialnaImportBT = new DevExpress.XtraBars.BarButtonItem();
            this.newTransferManualBT = new DevExpress.XtraBars.BarButtonItem();
            this.newTransferImportBT = new DevExpress.XtraBars.BarButtonItem();
            this.validacjaBT = new DevExpress.XtraBars.BarButtonItem();
            this.uslugodawcaBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new FENLETEC.Controls.Dex.Editors.UslugodawcaEditor();
            this.saveXmlFileBT = new DevExpress.XtraBars.BarButtonItem();
            this.refreschFileBT = new DevExpress.XtraBars.BarButtonItem();
            this.giifUrlBarItem = new DevExpress.XtraBars.BarStaticItem();
            this.saveUpoBSI = new DevExpress.XtraBars.BarSubItem();
            this.saveUpoXmlBTI = new DevExpress.XtraBars.BarButtonItem();
            this.saveUpoPdfBTI = new DevExpress.XtraBars.BarButtonItem();
            this.kartaTrShowBSI = new DevExpress.XtraBars.BarSubItem();
            this.kartaTrShowXmlBSI = new DevExpress.XtraBars.BarButtonItem();
            this.kartaTrShowPdfBSI = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.korektaBT = new DevExpress.XtraBars.BarButtonItem();
            this.drukujBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.searchBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.ankietyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ankietyGrid = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchRepEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ankietyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ankietyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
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
            this.editBarBT,
            this.deleteBarBT,
            this.refreshBarBT,
            this.dataOdBarEdit,
            this.dataDoBarEdit,
            this.searchBarEditItem,
            this.newBarBT,
            this.newBarSubItem,
            this.newNotarialnaManualBT,
            this.newNotarialnaImportBT,
            this.newTransferManualBT,
            this.newTransferImportBT,
            this.validacjaBT,
            this.uslugodawcaBarEdit,
            this.saveXmlFileBT,
            this.refreschFileBT,
            this.prodGiif2UrlText,
            this.giifUrlBarItem,
            this.saveUpoBSI,
            this.saveUpoXmlBTI,
            this.saveUpoPdfBTI,
            this.kartaTrShowBSI,
            this.kartaTrShowXmlBSI,
            this.kartaTrShowPdfBSI,
            this.barButtonItem3,
            this.korektaBT,
            this.drukujBarBT,
            this.DrukujZalacznikBarBT,
            this.nowaAnkietaGroupMI,
            this.newDefaultAnkietaBT,
            this.newModifiedAnkietaBT});
            this.barManager.MaxItemId = 65;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemComboBox1});
            // 
            // mainBar
            // 
            this.mainBar.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseBorderColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseForeColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseTextOptions = true;
            this.mainBar.BarAppearance.Normal.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.mainBar.BarName = "Kasa";
            this.mainBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.dataOdBarEdit, "Od"),
            new DevExpress.XtraBars.LinkPersistInfo(this.prodGiif2UrlText),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.dataDoBarEdit, "", false, true, true, 86),
            new DevExpress.XtraBars.LinkPersistInfo(this.nowaAnkietaGroupMI),
            new DevExpress.XtraBars.LinkPersistInfo(this.editBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.DrukujZalacznikBarBT)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DisableClose = true;
            this.mainBar.OptionsBar.DisableCustomization = true;
            this.mainBar.OptionsBar.DrawBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "GIIF";
            // 
            // refreshBarBT
            // 
            this.refreshBarBT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.refreshBarBT.Caption = "Odśwież";
            this.refreshBarBT.Description = "Odśwież";
            this.refreshBarBT.Hint = "Odśwież";
            this.refreshBarBT.Id = 16;
            this.refreshBarBT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshBarBT.ImageOptions.Image")));
            this.refreshBarBT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("refreshBarBT.ImageOptions.LargeImage")));
            this.refreshBarBT.Name = "refreshBarBT";
            this.refreshBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarBT_ItemClick);
            // 
            // dataOdBarEdit
            // 
            this.dataOdBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.dataOdBarEdit.Caption = "Od";
            this.dataOdBarEdit.Edit = this.repositoryItemDateEdit1;
            this.dataOdBarEdit.EditValue = new System.DateTime(2019, 8, 9, 17, 34, 0, 127);
            this.dataOdBarEdit.Hint = "Od";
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
            this.repositoryItemDateEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            this.repositoryItemDateEdit1.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.MonthView;
            // 
            // prodGiif2UrlText
            // 
            this.prodGiif2UrlText.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.prodGiif2UrlText.Description = "prodGiif2UrlText";
            this.prodGiif2UrlText.Hint = "prodGiif2UrlText";
            this.prodGiif2UrlText.Id = 44;
            this.prodGiif2UrlText.Name = "prodGiif2UrlText";
            // 
            // dataDoBarEdit
            // 
            this.dataDoBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.dataDoBarEdit.Caption = "Do";
            this.dataDoBarEdit.Edit = this.repositoryItemDateEdit2;
            this.dataDoBarEdit.EditValue = new System.DateTime(2019, 8, 9, 17, 34, 17, 734);
            this.dataDoBarEdit.Hint = "Do";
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
            this.repositoryItemDateEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            // nowaAnkietaGroupMI
            // 
            this.nowaAnkietaGroupMI.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.nowaAnkietaGroupMI.Caption = "Nowa Ankieta";
            this.nowaAnkietaGroupMI.ContentHorizontalAlignment = DevExpress.XtraBars.BarItemContentAlignment.Far;
            this.nowaAnkietaGroupMI.Id = 62;
            this.nowaAnkietaGroupMI.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.nowaAnkietaGroupMI.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("nowaAnkietaGroupMI.ImageOptions.Image")));
            this.nowaAnkietaGroupMI.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nowaAnkietaGroupMI.ImageOptions.LargeImage")));
            this.nowaAnkietaGroupMI.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newDefaultAnkietaBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.newModifiedAnkietaBT)});
            this.nowaAnkietaGroupMI.Name = "nowaAnkietaGroupMI";
            this.nowaAnkietaGroupMI.OptionsMultiColumn.ShowItemText = DevExpress.Utils.DefaultBoolean.True;
            this.nowaAnkietaGroupMI.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // newDefaultAnkietaBT
            // 
            this.newDefaultAnkietaBT.Caption = "Domyślna";
            this.newDefaultAnkietaBT.Id = 63;
            this.newDefaultAnkietaBT.Name = "newDefaultAnkietaBT";
            this.newDefaultAnkietaBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newDefaultAnkietaBT_ItemClick);
            // 
            // newModifiedAnkietaBT
            // 
            this.newModifiedAnkietaBT.Caption = "Zmodyfikowana";
            this.newModifiedAnkietaBT.Id = 64;
            this.newModifiedAnkietaBT.Name = "newModifiedAnkietaBT";
            this.newModifiedAnkietaBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newModifiedAnkietaBT_ItemClick);
            // 
            // editBarBT
            // 
            this.editBarBT.Caption = "Otwórz";
            this.editBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.editBarBT.Description = "Otwórz";
            this.editBarBT.Hint = "Otwórz";
            this.editBarBT.Id = 6;
            this.editBarBT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("editBarBT.ImageOptions.Image")));
            this.editBarBT.ImageOptions.ImageIndex = 1;
            this.editBarBT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("editBarBT.ImageOptions.LargeImage")));
            this.editBarBT.Name = "editBarBT";
            this.editBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editAnkietaBarBT_ItemClick);
            // 
            // deleteBarBT
            // 
            this.deleteBarBT.Caption = "Usuń";
            this.deleteBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.deleteBarBT.Id = 7;
            this.deleteBarBT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteBarBT.ImageOptions.Image")));
            this.deleteBarBT.ImageOptions.ImageIndex = 2;
            this.deleteBarBT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("deleteBarBT.ImageOptions.LargeImage")));
            this.deleteBarBT.Name = "deleteBarBT";
            this.deleteBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteAnkietaBarBT_ItemClick);
            // 
            // DrukujZalacznikBarBT
            // 
            this.DrukujZalacznikBarBT.Caption = "Wygeneruj raport";
            this.DrukujZalacznikBarBT.Id = 56;
            this.DrukujZalacznikBarBT.ImageOptions.Image = global::FENLETEC.Repertorium.Properties.Resources.page_word;
            this.DrukujZalacznikBarBT.ImageOptions.LargeImage = global::FENLETEC.Repertorium.Properties.Resources.page_word;
            this.DrukujZalacznikBarBT.Name = "DrukujZalacznikBarBT";
            this.DrukujZalacznikBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DrukujZalacznikBarBT_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(820, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 477);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(820, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 453);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(820, 24);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 453);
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
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(12, "arrow_refresh.png");
            this.SharedImageCollMagenta.ParentControl = this;
            // 
            // searchBarEditItem
            // 
            this.searchBarEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.searchBarEditItem.Caption = "Szukaj";
            this.searchBarEditItem.Edit = this.searchRepEditItem;
            this.searchBarEditItem.EditWidth = 150;
            this.searchBarEditItem.Hint = "Szukaj fraz minimum 3 znaki oddzielone spacją";
            this.searchBarEditItem.Id = 18;
            this.searchBarEditItem.Name = "searchBarEditItem";
            // 
            // searchRepEditItem
            // 
            this.searchRepEditItem.AutoHeight = false;
            this.searchRepEditItem.Name = "searchRepEditItem";
            // 
            // newBarBT
            // 
            this.newBarBT.Caption = "Nowa";
            this.newBarBT.Id = 28;
            this.newBarBT.ImageOptions.ImageIndex = 0;
            this.newBarBT.Name = "newBarBT";
            // 
            // newBarSubItem
            // 
            this.newBarSubItem.Caption = "Nowy";
            this.newBarSubItem.Description = "Nowy depozyt";
            this.newBarSubItem.Hint = "Nowy";
            this.newBarSubItem.Id = 29;
            this.newBarSubItem.ImageOptions.ImageIndex = 0;
            this.newBarSubItem.Name = "newBarSubItem";
            this.newBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem1.Text = "Utwórz depozyt";
            superToolTip1.Items.Add(toolTipItem1);
            this.newBarSubItem.SuperTip = superToolTip1;
            // 
            // newNotarialnaManualBT
            // 
            this.newNotarialnaManualBT.Caption = "Notarialna";
            this.newNotarialnaManualBT.Id = 30;
            this.newNotarialnaManualBT.ImageOptions.ImageIndex = 0;
            this.newNotarialnaManualBT.Name = "newNotarialnaManualBT";
            // 
            // newNotarialnaImportBT
            // 
            this.newNotarialnaImportBT.Caption = "Notarialna import";
            this.newNotarialnaImportBT.Id = 31;
            this.newNotarialnaImportBT.ImageOptions.ImageIndex = 0;
            this.newNotarialnaImportBT.Name = "newNotarialnaImportBT";
            // 
            // newTransferManualBT
            // 
            this.newTransferManualBT.Caption = "Transfer";
            this.newTransferManualBT.Description = "Transfer wprowadzanie ręczne";
            this.newTransferManualBT.Id = 32;
            this.newTransferManualBT.ImageOptions.ImageIndex = 0;
            this.newTransferManualBT.Name = "newTransferManualBT";
            // 
            // newTransferImportBT
            // 
            this.newTransferImportBT.Caption = "Transfer Import";
            this.newTransferImportBT.Id = 33;
            this.newTransferImportBT.ImageOptions.ImageIndex = 0;
            this.newTransferImportBT.Name = "newTransferImportBT";
            // 
            // validacjaBT
            // 
            this.validacjaBT.Caption = "Sprawdź";
            this.validacjaBT.Id = 35;
            this.validacjaBT.ImageOptions.ImageIndex = 5;
            this.validacjaBT.Name = "validacjaBT";
            toolTipItem2.Text = "Sprawdź XML";
            superToolTip2.Items.Add(toolTipItem2);
            this.validacjaBT.SuperTip = superToolTip2;
            // 
            // uslugodawcaBarEdit
            // 
            this.uslugodawcaBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.uslugodawcaBarEdit.Caption = "Wybór Notariusza";
            this.uslugodawcaBarEdit.Edit = this.repositoryItemComboBox1;
            this.uslugodawcaBarEdit.Id = 36;
            this.uslugodawcaBarEdit.Name = "uslugodawcaBarEdit";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // saveXmlFileBT
            // 
            this.saveXmlFileBT.Caption = "Wyślij";
            this.saveXmlFileBT.Id = 37;
            this.saveXmlFileBT.ImageOptions.ImageIndex = 8;
            this.saveXmlFileBT.Name = "saveXmlFileBT";
            toolTipItem3.Text = "Podpisz i wyślij";
            superToolTip3.Items.Add(toolTipItem3);
            this.saveXmlFileBT.SuperTip = superToolTip3;
            // 
            // refreschFileBT
            // 
            this.refreschFileBT.Caption = "Statusy";
            this.refreschFileBT.Id = 38;
            this.refreschFileBT.ImageOptions.ImageIndex = 7;
            this.refreschFileBT.Name = "refreschFileBT";
            toolTipItem4.Text = "Sprawdź statusy i UPO";
            superToolTip4.Items.Add(toolTipItem4);
            this.refreschFileBT.SuperTip = superToolTip4;
            // 
            // giifUrlBarItem
            // 
            this.giifUrlBarItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.giifUrlBarItem.Caption = "URL";
            this.giifUrlBarItem.Id = 44;
            this.giifUrlBarItem.Name = "giifUrlBarItem";
            // 
            // saveUpoBSI
            // 
            this.saveUpoBSI.Id = 45;
            this.saveUpoBSI.ImageOptions.ImageIndex = 10;
            this.saveUpoBSI.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.saveUpoXmlBTI),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveUpoPdfBTI)});
            this.saveUpoBSI.Name = "saveUpoBSI";
            this.saveUpoBSI.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem5.Text = "Zapisz UPO na dysk";
            superToolTip5.Items.Add(toolTipItem5);
            this.saveUpoBSI.SuperTip = superToolTip5;
            // 
            // saveUpoXmlBTI
            // 
            this.saveUpoXmlBTI.Caption = "Plik UPO XML";
            this.saveUpoXmlBTI.Id = 46;
            this.saveUpoXmlBTI.ImageOptions.ImageIndex = 11;
            this.saveUpoXmlBTI.Name = "saveUpoXmlBTI";
            toolTipItem6.Text = "Zapisz upo XML na dysku";
            superToolTip6.Items.Add(toolTipItem6);
            this.saveUpoXmlBTI.SuperTip = superToolTip6;
            // 
            // saveUpoPdfBTI
            // 
            this.saveUpoPdfBTI.Caption = "Plik UPO PDF";
            this.saveUpoPdfBTI.Id = 47;
            this.saveUpoPdfBTI.ImageOptions.Image = global::FENLETEC.Repertorium.Properties.Resources.page_white_acrobat;
            this.saveUpoPdfBTI.Name = "saveUpoPdfBTI";
            toolTipItem7.Text = "Zapisz upo PDF na dysku";
            superToolTip7.Items.Add(toolTipItem7);
            this.saveUpoPdfBTI.SuperTip = superToolTip7;
            // 
            // kartaTrShowBSI
            // 
            this.kartaTrShowBSI.Id = 48;
            this.kartaTrShowBSI.ImageOptions.ImageIndex = 6;
            this.kartaTrShowBSI.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.kartaTrShowXmlBSI),
            new DevExpress.XtraBars.LinkPersistInfo(this.kartaTrShowPdfBSI)});
            this.kartaTrShowBSI.Name = "kartaTrShowBSI";
            this.kartaTrShowBSI.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem8.Text = "Zapisz karty transakcji";
            superToolTip8.Items.Add(toolTipItem8);
            this.kartaTrShowBSI.SuperTip = superToolTip8;
            // 
            // kartaTrShowXmlBSI
            // 
            this.kartaTrShowXmlBSI.Caption = "Plik karty XML";
            this.kartaTrShowXmlBSI.Id = 49;
            this.kartaTrShowXmlBSI.ImageOptions.ImageIndex = 11;
            this.kartaTrShowXmlBSI.Name = "kartaTrShowXmlBSI";
            // 
            // kartaTrShowPdfBSI
            // 
            this.kartaTrShowPdfBSI.Caption = "Plik karty PDF";
            this.kartaTrShowPdfBSI.Id = 50;
            this.kartaTrShowPdfBSI.ImageOptions.Image = global::FENLETEC.Repertorium.Properties.Resources.page_white_acrobat;
            this.kartaTrShowPdfBSI.Name = "kartaTrShowPdfBSI";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "GIIF www";
            this.barButtonItem3.Id = 51;
            this.barButtonItem3.ImageOptions.ImageUri.Uri = "NavigationBar";
            this.barButtonItem3.Name = "barButtonItem3";
            toolTipItem9.Text = "Przejdź do strony www.giif.mofnet.gov.pl";
            superToolTip9.Items.Add(toolTipItem9);
            this.barButtonItem3.SuperTip = superToolTip9;
            // 
            // korektaBT
            // 
            this.korektaBT.Caption = "Korekta";
            this.korektaBT.Id = 52;
            this.korektaBT.ImageOptions.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_korekta;
            this.korektaBT.Name = "korektaBT";
            toolTipItem10.Text = "Korekta";
            superToolTip10.Items.Add(toolTipItem10);
            this.korektaBT.SuperTip = superToolTip10;
            // 
            // drukujBarBT
            // 
            this.drukujBarBT.Id = 57;
            this.drukujBarBT.Name = "drukujBarBT";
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
            // searchBarEdit
            // 
            this.searchBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.searchBarEdit.Caption = "Szukaj";
            this.searchBarEdit.Description = "Szukaj";
            this.searchBarEdit.Edit = null;
            this.searchBarEdit.EditWidth = 150;
            this.searchBarEdit.Hint = "Szukaj fraz minimum 3 znaki oddzielone spacją";
            this.searchBarEdit.Id = 20;
            this.searchBarEdit.Name = "searchBarEdit";
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar1.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar1.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar1.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar1.BarAppearance.Normal.Options.UseBorderColor = true;
            this.bar1.BarAppearance.Normal.Options.UseForeColor = true;
            this.bar1.BarAppearance.Normal.Options.UseTextOptions = true;
            this.bar1.BarAppearance.Normal.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.bar1.BarName = "Kasa";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.searchBarEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.dataOdBarEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.dataDoBarEdit)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Kasa";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Usuń";
            this.barButtonItem5.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.barButtonItem5.Id = 7;
            this.barButtonItem5.ImageOptions.ImageIndex = 2;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Usuń";
            this.barButtonItem6.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.barButtonItem6.Id = 7;
            this.barButtonItem6.ImageOptions.ImageIndex = 2;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Id = 45;
            this.barSubItem1.ImageOptions.ImageIndex = 10;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.saveUpoXmlBTI),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveUpoPdfBTI)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem11.Text = "Zapisz UPO na dysk";
            superToolTip11.Items.Add(toolTipItem11);
            this.barSubItem1.SuperTip = superToolTip11;
            // 
            // barSubItem2
            // 
            this.barSubItem2.Id = 45;
            this.barSubItem2.ImageOptions.ImageIndex = 10;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.saveUpoXmlBTI),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveUpoPdfBTI)});
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem12.Text = "Zapisz UPO na dysk";
            superToolTip12.Items.Add(toolTipItem12);
            this.barSubItem2.SuperTip = superToolTip12;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // ankietyGridView
            // 
            this.ankietyGridView.GridControl = this.ankietyGrid;
            this.ankietyGridView.Name = "ankietyGridView";
            this.ankietyGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.ankietyGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ankietyGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.ankietyGridView.OptionsBehavior.Editable = false;
            this.ankietyGridView.OptionsCustomization.AllowColumnMoving = false;
            this.ankietyGridView.OptionsCustomization.AllowGroup = false;
            this.ankietyGridView.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.ankietyGridView.OptionsDetail.EnableMasterViewMode = false;
            this.ankietyGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.ankietyGridView.OptionsSelection.MultiSelect = true;
            this.ankietyGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.ankietyGridView.OptionsView.AllowHtmlDrawGroups = false;
            this.ankietyGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.ankietyGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.ankietyGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.ankietyGridView.OptionsView.RowAutoHeight = true;
            this.ankietyGridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.ankietyGridView.OptionsView.ShowGroupPanel = false;
            this.ankietyGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.ankietyGridView_RowCellStyle);
            this.ankietyGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.ankietyGridView_SelectionChanged);
            // 
            // ankietyGrid
            // 
            this.ankietyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ankietyGrid.EmbeddedNavigator.Appearance.Options.UseTextOptions = true;
            this.ankietyGrid.EmbeddedNavigator.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ankietyGrid.EmbeddedNavigator.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.ankietyGrid.Location = new System.Drawing.Point(0, 24);
            this.ankietyGrid.MainView = this.ankietyGridView;
            this.ankietyGrid.MenuManager = this.barManager;
            this.ankietyGrid.Name = "ankietyGrid";
            this.ankietyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.ankietyGrid.Size = new System.Drawing.Size(820, 453);
            this.ankietyGrid.TabIndex = 9;
            this.ankietyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ankietyGridView});
            this.ankietyGrid.DoubleClick += new System.EventHandler(this.ankietyGrid_DoubleClick);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barSubItem3.Caption = "Nowa Ankieta";
            this.barSubItem3.ContentHorizontalAlignment = DevExpress.XtraBars.BarItemContentAlignment.Far;
            this.barSubItem3.Id = 62;
            this.barSubItem3.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.barSubItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem3.ImageOptions.Image")));
            this.barSubItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem3.ImageOptions.LargeImage")));
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newDefaultAnkietaBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.newModifiedAnkietaBT)});
            this.barSubItem3.Name = "barSubItem3";
            this.barSubItem3.OptionsMultiColumn.ShowItemText = DevExpress.Utils.DefaultBoolean.True;
            this.barSubItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // AnkietaXPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ankietyGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AnkietaXPanel";
            this.Size = new System.Drawing.Size(820, 477);
            this.Load += new System.EventHandler(this.AnkietaXPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchRepEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ankietyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ankietyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
