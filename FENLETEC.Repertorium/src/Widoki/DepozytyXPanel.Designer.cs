using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    partial class DepozytyXPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepozytyXPanel));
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
            barManager = new DevExpress.XtraBars.BarManager();
            mainBar = new DevExpress.XtraBars.Bar();
            nowyBarBT = new DevExpress.XtraBars.BarButtonItem();
            editBarBT = new DevExpress.XtraBars.BarButtonItem();
            deleteBarBT = new DevExpress.XtraBars.BarButtonItem();
            refreshBarBT = new DevExpress.XtraBars.BarButtonItem();
            dataOdBarEdit = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            prodGiif2UrlText = new DevExpress.XtraBars.BarButtonItem();
            dataDoBarEdit = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            drukujBarBT = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            SharedImageCollMagenta = new DevExpress.Utils.SharedImageCollection();
            searchBarEditItem = new DevExpress.XtraBars.BarEditItem();
            searchRepEditItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            newBarBT = new DevExpress.XtraBars.BarButtonItem();
            newBarSubItem = new DevExpress.XtraBars.BarSubItem();
            newNotarialnaManualBT = new DevExpress.XtraBars.BarButtonItem();
            newNotarialnaImportBT = new DevExpress.XtraBars.BarButtonItem();
            newTransferManualBT = new DevExpress.XtraBars.BarButtonItem();
            newTransferImportBT = new DevExpress.XtraBars.BarButtonItem();
            validacjaBT = new DevExpress.XtraBars.BarButtonItem();
            uslugodawcaBarEdit = new DevExpress.XtraBars.BarEditItem();
            repositoryItemComboBox1 = new FENLETEC.Controls.Dex.Editors.UslugodawcaEditor();
            saveXmlFileBT = new DevExpress.XtraBars.BarButtonItem();
            refreschFileBT = new DevExpress.XtraBars.BarButtonItem();
            giifUrlBarItem = new DevExpress.XtraBars.BarStaticItem();
            saveUpoBSI = new DevExpress.XtraBars.BarSubItem();
            saveUpoXmlBTI = new DevExpress.XtraBars.BarButtonItem();
            saveUpoPdfBTI = new DevExpress.XtraBars.BarButtonItem();
            kartaTrShowBSI = new DevExpress.XtraBars.BarSubItem();
            kartaTrShowXmlBSI = new DevExpress.XtraBars.BarButtonItem();
            kartaTrShowPdfBSI = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            korektaBT = new DevExpress.XtraBars.BarButtonItem();
            depozytyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            dataZlozeniaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            numerRepertoriumGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            imieSkladajacejGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            oznaczenieGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            imieWydanyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            dataWydaniaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            pokwitowanieGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            uwagiGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            depozytyGrid = new DevExpress.XtraGrid.GridControl();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            searchBarEdit = new DevExpress.XtraBars.BarEditItem();
            bar1 = new DevExpress.XtraBars.Bar();
            barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            imageCollection = new DevExpress.Utils.ImageCollection();
            behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SharedImageCollMagenta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SharedImageCollMagenta.ImageSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchRepEditItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)depozytyGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)depozytyGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).BeginInit();
            SuspendLayout();
            // 
            // barManager
            // 
            barManager.AllowCustomization = false;
            barManager.AllowMoveBarOnToolbar = false;
            barManager.AllowQuickCustomization = false;
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { mainBar });
            barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] { new DevExpress.XtraBars.BarManagerCategory("Edit", new Guid("dad46a51-b2a0-401a-9c44-f5030380c90e")) });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Images = SharedImageCollMagenta;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { editBarBT, deleteBarBT, refreshBarBT, dataOdBarEdit, dataDoBarEdit, searchBarEditItem, newBarBT, newBarSubItem, newNotarialnaManualBT, newNotarialnaImportBT, newTransferManualBT, newTransferImportBT, validacjaBT, uslugodawcaBarEdit, saveXmlFileBT, refreschFileBT, prodGiif2UrlText, giifUrlBarItem, saveUpoBSI, saveUpoXmlBTI, saveUpoPdfBTI, kartaTrShowBSI, kartaTrShowXmlBSI, kartaTrShowPdfBSI, barButtonItem3, korektaBT, drukujBarBT, nowyBarBT });
            barManager.MaxItemId = 57;
            barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemComboBox1 });
            // 
            // mainBar
            // 
            mainBar.BarAppearance.Normal.BackColor = Color.FromArgb(236, 242, 203);
            mainBar.BarAppearance.Normal.BackColor2 = Color.FromArgb(236, 242, 203);
            mainBar.BarAppearance.Normal.BorderColor = Color.FromArgb(236, 242, 203);
            mainBar.BarAppearance.Normal.Options.UseBackColor = true;
            mainBar.BarAppearance.Normal.Options.UseBorderColor = true;
            mainBar.BarAppearance.Normal.Options.UseForeColor = true;
            mainBar.BarAppearance.Normal.Options.UseTextOptions = true;
            mainBar.BarAppearance.Normal.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            mainBar.BarName = "Kasa";
            mainBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            mainBar.DockCol = 0;
            mainBar.DockRow = 0;
            mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(nowyBarBT), new DevExpress.XtraBars.LinkPersistInfo(editBarBT), new DevExpress.XtraBars.LinkPersistInfo(deleteBarBT), new DevExpress.XtraBars.LinkPersistInfo(refreshBarBT), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, dataOdBarEdit, "Od"), new DevExpress.XtraBars.LinkPersistInfo(prodGiif2UrlText), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, dataDoBarEdit, "", false, true, true, 86), new DevExpress.XtraBars.LinkPersistInfo(drukujBarBT) });
            mainBar.OptionsBar.AllowQuickCustomization = false;
            mainBar.OptionsBar.DisableClose = true;
            mainBar.OptionsBar.DisableCustomization = true;
            mainBar.OptionsBar.DrawBorder = false;
            mainBar.OptionsBar.UseWholeRow = true;
            mainBar.Text = "GIIF";
            // 
            // nowyBarBT
            // 
            nowyBarBT.Caption = "Nowy";
            nowyBarBT.Hint = "Nowy depozyt";
            nowyBarBT.Id = 55;
            nowyBarBT.ImageOptions.Image = (Image)resources.GetObject("nowyBarBT.ImageOptions.Image");
            nowyBarBT.ImageOptions.LargeImage = (Image)resources.GetObject("nowyBarBT.ImageOptions.LargeImage");
            nowyBarBT.Name = "nowyBarBT";
            nowyBarBT.ItemClick += nowyBarBT_ItemClick;
            // 
            // editBarBT
            // 
            editBarBT.Caption = "Otwórz";
            editBarBT.CategoryGuid = new Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            editBarBT.Description = "Otwórz";
            editBarBT.Hint = "Otwórz";
            editBarBT.Id = 6;
            editBarBT.ImageOptions.Image = (Image)resources.GetObject("editBarBT.ImageOptions.Image");
            editBarBT.ImageOptions.ImageIndex = 1;
            editBarBT.ImageOptions.LargeImage = (Image)resources.GetObject("editBarBT.ImageOptions.LargeImage");
            editBarBT.Name = "editBarBT";
            editBarBT.ItemClick += editBarBT_ItemClick;
            // 
            // deleteBarBT
            // 
            deleteBarBT.Caption = "Usuń";
            deleteBarBT.CategoryGuid = new Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            deleteBarBT.Id = 7;
            deleteBarBT.ImageOptions.Image = (Image)resources.GetObject("deleteBarBT.ImageOptions.Image");
            deleteBarBT.ImageOptions.ImageIndex = 2;
            deleteBarBT.ImageOptions.LargeImage = (Image)resources.GetObject("deleteBarBT.ImageOptions.LargeImage");
            deleteBarBT.Name = "deleteBarBT";
            deleteBarBT.ItemClick += deleteBarBT_ItemClick;
            // 
            // refreshBarBT
            // 
            refreshBarBT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            refreshBarBT.Caption = "Odśwież";
            refreshBarBT.Description = "Odśwież";
            refreshBarBT.Hint = "Odśwież";
            refreshBarBT.Id = 16;
            refreshBarBT.ImageOptions.Image = (Image)resources.GetObject("refreshBarBT.ImageOptions.Image");
            refreshBarBT.ImageOptions.LargeImage = (Image)resources.GetObject("refreshBarBT.ImageOptions.LargeImage");
            refreshBarBT.Name = "refreshBarBT";
            refreshBarBT.ItemClick += refreshBarBT_ItemClick;
            // 
            // dataOdBarEdit
            // 
            dataOdBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            dataOdBarEdit.Caption = "Od";
            dataOdBarEdit.Edit = repositoryItemDateEdit1;
            dataOdBarEdit.EditValue = new DateTime(2019, 8, 9, 17, 34, 0, 127);
            dataOdBarEdit.Hint = "Od";
            dataOdBarEdit.Id = 17;
            dataOdBarEdit.Name = "dataOdBarEdit";
            dataOdBarEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            dataOdBarEdit.Size = new Size(110, 0);
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            repositoryItemDateEdit1.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit1.CalendarTimeProperties.EditFormat.FormatString = "yyyy-MM-dd";
            repositoryItemDateEdit1.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd";
            repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit1.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemDateEdit1.Mask.EditMask = "yyyy-MM-dd";
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            repositoryItemDateEdit1.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearsGroupView;
            // 
            // prodGiif2UrlText
            // 
            prodGiif2UrlText.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            prodGiif2UrlText.Description = "prodGiif2UrlText";
            prodGiif2UrlText.Hint = "prodGiif2UrlText";
            prodGiif2UrlText.Id = 44;
            prodGiif2UrlText.Name = "prodGiif2UrlText";
            // 
            // dataDoBarEdit
            // 
            dataDoBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            dataDoBarEdit.Caption = "Do";
            dataDoBarEdit.Edit = repositoryItemDateEdit2;
            dataDoBarEdit.EditValue = new DateTime(2019, 8, 9, 17, 34, 17, 734);
            dataDoBarEdit.Hint = "Do";
            dataDoBarEdit.Id = 18;
            dataDoBarEdit.Name = "dataDoBarEdit";
            dataDoBarEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            dataDoBarEdit.Size = new Size(110, 0);
            // 
            // repositoryItemDateEdit2
            // 
            repositoryItemDateEdit2.AutoHeight = false;
            repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit2.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            repositoryItemDateEdit2.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit2.CalendarTimeProperties.EditFormat.FormatString = "yyyy-MM-dd";
            repositoryItemDateEdit2.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit2.DisplayFormat.FormatString = "yyyy-MM-dd";
            repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit2.EditFormat.FormatString = "yyyy-MM-dd";
            repositoryItemDateEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit2.Mask.EditMask = "yyyy-MM-dd";
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // drukujBarBT
            // 
            drukujBarBT.Caption = "Drukuj";
            drukujBarBT.Id = 54;
            drukujBarBT.ImageOptions.Image = (Image)resources.GetObject("drukujBarBT.ImageOptions.Image");
            drukujBarBT.ImageOptions.LargeImage = (Image)resources.GetObject("drukujBarBT.ImageOptions.LargeImage");
            drukujBarBT.Name = "drukujBarBT";
            drukujBarBT.ItemClick += drukujBarBT_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.Appearance.BackColor = Color.FromArgb(236, 242, 203);
            barDockControlTop.Appearance.BackColor2 = Color.FromArgb(236, 242, 203);
            barDockControlTop.Appearance.BorderColor = Color.FromArgb(236, 242, 203);
            barDockControlTop.Appearance.ForeColor = Color.FromArgb(236, 242, 203);
            barDockControlTop.Appearance.Options.UseBackColor = true;
            barDockControlTop.Appearance.Options.UseBorderColor = true;
            barDockControlTop.Appearance.Options.UseForeColor = true;
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new Size(820, 31);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 477);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new Size(820, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 31);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new Size(0, 446);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(820, 31);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new Size(0, 446);
            // 
            // SharedImageCollMagenta
            // 
            SharedImageCollMagenta.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("SharedImageCollMagenta.ImageSource.ImageStream"));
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
            SharedImageCollMagenta.ImageSource.Images.SetKeyName(12, "arrow_refresh.png");
            SharedImageCollMagenta.ParentControl = this;
            // 
            // searchBarEditItem
            // 
            searchBarEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            searchBarEditItem.Caption = "Szukaj";
            searchBarEditItem.Edit = searchRepEditItem;
            searchBarEditItem.EditWidth = 150;
            searchBarEditItem.Hint = "Szukaj fraz minimum 3 znaki oddzielone spacją";
            searchBarEditItem.Id = 18;
            searchBarEditItem.Name = "searchBarEditItem";
            // 
            // searchRepEditItem
            // 
            searchRepEditItem.AutoHeight = false;
            searchRepEditItem.Name = "searchRepEditItem";
            // 
            // newBarBT
            // 
            newBarBT.Caption = "Nowa";
            newBarBT.Id = 28;
            newBarBT.ImageOptions.ImageIndex = 0;
            newBarBT.Name = "newBarBT";
            // 
            // newBarSubItem
            // 
            newBarSubItem.Caption = "Nowy";
            newBarSubItem.Description = "Nowy depozyt";
            newBarSubItem.Hint = "Nowy";
            newBarSubItem.Id = 29;
            newBarSubItem.ImageOptions.ImageIndex = 0;
            newBarSubItem.Name = "newBarSubItem";
            newBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem1.Text = "Utwórz depozyt";
            superToolTip1.Items.Add(toolTipItem1);
            newBarSubItem.SuperTip = superToolTip1;
            // 
            // newNotarialnaManualBT
            // 
            newNotarialnaManualBT.Caption = "Notarialna";
            newNotarialnaManualBT.Id = 30;
            newNotarialnaManualBT.ImageOptions.ImageIndex = 0;
            newNotarialnaManualBT.Name = "newNotarialnaManualBT";
            // 
            // newNotarialnaImportBT
            // 
            newNotarialnaImportBT.Caption = "Notarialna import";
            newNotarialnaImportBT.Id = 31;
            newNotarialnaImportBT.ImageOptions.ImageIndex = 0;
            newNotarialnaImportBT.Name = "newNotarialnaImportBT";
            // 
            // newTransferManualBT
            // 
            newTransferManualBT.Caption = "Transfer";
            newTransferManualBT.Description = "Transfer wprowadzanie ręczne";
            newTransferManualBT.Id = 32;
            newTransferManualBT.ImageOptions.ImageIndex = 0;
            newTransferManualBT.Name = "newTransferManualBT";
            // 
            // newTransferImportBT
            // 
            newTransferImportBT.Caption = "Transfer Import";
            newTransferImportBT.Id = 33;
            newTransferImportBT.ImageOptions.ImageIndex = 0;
            newTransferImportBT.Name = "newTransferImportBT";
            // 
            // validacjaBT
            // 
            validacjaBT.Caption = "Sprawdź";
            validacjaBT.Id = 35;
            validacjaBT.ImageOptions.ImageIndex = 5;
            validacjaBT.Name = "validacjaBT";
            toolTipItem2.Text = "Sprawdź XML";
            superToolTip2.Items.Add(toolTipItem2);
            validacjaBT.SuperTip = superToolTip2;
            // 
            // uslugodawcaBarEdit
            // 
            uslugodawcaBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            uslugodawcaBarEdit.Caption = "Wybór Notariusza";
            uslugodawcaBarEdit.Edit = repositoryItemComboBox1;
            uslugodawcaBarEdit.Id = 36;
            uslugodawcaBarEdit.Name = "uslugodawcaBarEdit";
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // saveXmlFileBT
            // 
            saveXmlFileBT.Caption = "Wyślij";
            saveXmlFileBT.Id = 37;
            saveXmlFileBT.ImageOptions.ImageIndex = 8;
            saveXmlFileBT.Name = "saveXmlFileBT";
            toolTipItem3.Text = "Podpisz i wyślij";
            superToolTip3.Items.Add(toolTipItem3);
            saveXmlFileBT.SuperTip = superToolTip3;
            // 
            // refreschFileBT
            // 
            refreschFileBT.Caption = "Statusy";
            refreschFileBT.Id = 38;
            refreschFileBT.ImageOptions.ImageIndex = 7;
            refreschFileBT.Name = "refreschFileBT";
            toolTipItem4.Text = "Sprawdź statusy i UPO";
            superToolTip4.Items.Add(toolTipItem4);
            refreschFileBT.SuperTip = superToolTip4;
            // 
            // giifUrlBarItem
            // 
            giifUrlBarItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            giifUrlBarItem.Caption = "URL";
            giifUrlBarItem.Id = 44;
            giifUrlBarItem.Name = "giifUrlBarItem";
            // 
            // saveUpoBSI
            // 
            saveUpoBSI.Id = 45;
            saveUpoBSI.ImageOptions.ImageIndex = 10;
            saveUpoBSI.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(saveUpoXmlBTI), new DevExpress.XtraBars.LinkPersistInfo(saveUpoPdfBTI) });
            saveUpoBSI.Name = "saveUpoBSI";
            saveUpoBSI.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem5.Text = "Zapisz UPO na dysk";
            superToolTip5.Items.Add(toolTipItem5);
            saveUpoBSI.SuperTip = superToolTip5;
            // 
            // saveUpoXmlBTI
            // 
            saveUpoXmlBTI.Caption = "Plik UPO XML";
            saveUpoXmlBTI.Id = 46;
            saveUpoXmlBTI.ImageOptions.ImageIndex = 11;
            saveUpoXmlBTI.Name = "saveUpoXmlBTI";
            toolTipItem6.Text = "Zapisz upo XML na dysku";
            superToolTip6.Items.Add(toolTipItem6);
            saveUpoXmlBTI.SuperTip = superToolTip6;
            // 
            // saveUpoPdfBTI
            // 
            saveUpoPdfBTI.Caption = "Plik UPO PDF";
            saveUpoPdfBTI.Id = 47;
            saveUpoPdfBTI.ImageOptions.Image = Properties.Resources.page_white_acrobat;
            saveUpoPdfBTI.Name = "saveUpoPdfBTI";
            toolTipItem7.Text = "Zapisz upo PDF na dysku";
            superToolTip7.Items.Add(toolTipItem7);
            saveUpoPdfBTI.SuperTip = superToolTip7;
            // 
            // kartaTrShowBSI
            // 
            kartaTrShowBSI.Id = 48;
            kartaTrShowBSI.ImageOptions.ImageIndex = 6;
            kartaTrShowBSI.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(kartaTrShowXmlBSI), new DevExpress.XtraBars.LinkPersistInfo(kartaTrShowPdfBSI) });
            kartaTrShowBSI.Name = "kartaTrShowBSI";
            kartaTrShowBSI.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem8.Text = "Zapisz karty transakcji";
            superToolTip8.Items.Add(toolTipItem8);
            kartaTrShowBSI.SuperTip = superToolTip8;
            // 
            // kartaTrShowXmlBSI
            // 
            kartaTrShowXmlBSI.Caption = "Plik karty XML";
            kartaTrShowXmlBSI.Id = 49;
            kartaTrShowXmlBSI.ImageOptions.ImageIndex = 11;
            kartaTrShowXmlBSI.Name = "kartaTrShowXmlBSI";
            // 
            // kartaTrShowPdfBSI
            // 
            kartaTrShowPdfBSI.Caption = "Plik karty PDF";
            kartaTrShowPdfBSI.Id = 50;
            kartaTrShowPdfBSI.ImageOptions.Image = Properties.Resources.page_white_acrobat;
            kartaTrShowPdfBSI.Name = "kartaTrShowPdfBSI";
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "GIIF www";
            barButtonItem3.Id = 51;
            barButtonItem3.ImageOptions.ImageUri.Uri = "NavigationBar";
            barButtonItem3.Name = "barButtonItem3";
            toolTipItem9.Text = "Przejdź do strony www.giif.mofnet.gov.pl";
            superToolTip9.Items.Add(toolTipItem9);
            barButtonItem3.SuperTip = superToolTip9;
            // 
            // korektaBT
            // 
            korektaBT.Id = 56;
            korektaBT.Name = "korektaBT";
            // 
            // depozytyGridView
            // 
            depozytyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { dataZlozeniaGridColumn, numerRepertoriumGridColumn, imieSkladajacejGridColumn, oznaczenieGridColumn, imieWydanyColumn, dataWydaniaGridColumn, pokwitowanieGridColumn, uwagiGridColumn });
            depozytyGridView.GridControl = depozytyGrid;
            depozytyGridView.Name = "depozytyGridView";
            depozytyGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            depozytyGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            depozytyGridView.OptionsBehavior.AutoPopulateColumns = false;
            depozytyGridView.OptionsBehavior.Editable = false;
            depozytyGridView.OptionsCustomization.AllowColumnMoving = false;
            depozytyGridView.OptionsCustomization.AllowGroup = false;
            depozytyGridView.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            depozytyGridView.OptionsDetail.EnableMasterViewMode = false;
            depozytyGridView.OptionsMenu.EnableGroupPanelMenu = false;
            depozytyGridView.OptionsSelection.MultiSelect = true;
            depozytyGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            depozytyGridView.OptionsView.AllowHtmlDrawGroups = false;
            depozytyGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            depozytyGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            depozytyGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            depozytyGridView.OptionsView.RowAutoHeight = true;
            depozytyGridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            depozytyGridView.OptionsView.ShowGroupPanel = false;
            // 
            // dataZlozeniaGridColumn
            // 
            dataZlozeniaGridColumn.Caption = "Data złożenia dokumentu";
            dataZlozeniaGridColumn.DisplayFormat.FormatString = "dd/MM/yyyy";
            dataZlozeniaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            dataZlozeniaGridColumn.FieldName = "DataZlozenia";
            dataZlozeniaGridColumn.GroupFormat.FormatString = "d";
            dataZlozeniaGridColumn.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dataZlozeniaGridColumn.Name = "dataZlozeniaGridColumn";
            dataZlozeniaGridColumn.Visible = true;
            dataZlozeniaGridColumn.VisibleIndex = 0;
            dataZlozeniaGridColumn.Width = 73;
            // 
            // numerRepertoriumGridColumn
            // 
            numerRepertoriumGridColumn.Caption = "Numer repertorium";
            numerRepertoriumGridColumn.ColumnEdit = repositoryItemMemoEdit1;
            numerRepertoriumGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            numerRepertoriumGridColumn.FieldName = "repertorium";
            numerRepertoriumGridColumn.MinWidth = 10;
            numerRepertoriumGridColumn.Name = "numerRepertoriumGridColumn";
            numerRepertoriumGridColumn.Visible = true;
            numerRepertoriumGridColumn.VisibleIndex = 1;
            numerRepertoriumGridColumn.Width = 124;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // imieSkladajacejGridColumn
            // 
            imieSkladajacejGridColumn.Caption = "Imię i nazwisko oraz miejsce zamieszkania osoby składającej dokument";
            imieSkladajacejGridColumn.FieldName = "imieSkladajacej";
            imieSkladajacejGridColumn.Name = "imieSkladajacejGridColumn";
            imieSkladajacejGridColumn.Visible = true;
            imieSkladajacejGridColumn.VisibleIndex = 2;
            imieSkladajacejGridColumn.Width = 115;
            // 
            // oznaczenieGridColumn
            // 
            oznaczenieGridColumn.Caption = "Krótkie oznaczenie dokumentu";
            oznaczenieGridColumn.FieldName = "oznaczenie";
            oznaczenieGridColumn.Name = "oznaczenieGridColumn";
            oznaczenieGridColumn.Visible = true;
            oznaczenieGridColumn.VisibleIndex = 3;
            oznaczenieGridColumn.Width = 115;
            // 
            // imieWydanyColumn
            // 
            imieWydanyColumn.Caption = "Imię i nazwisko oraz miejsce zamieszkania osoby, której dokument ma być wydany";
            imieWydanyColumn.FieldName = "imieWydany";
            imieWydanyColumn.Name = "imieWydanyColumn";
            imieWydanyColumn.Visible = true;
            imieWydanyColumn.VisibleIndex = 4;
            imieWydanyColumn.Width = 115;
            // 
            // dataWydaniaGridColumn
            // 
            dataWydaniaGridColumn.Caption = "Data wydania dokumentu";
            dataWydaniaGridColumn.DisplayFormat.FormatString = "dd/MM/yyyy";
            dataWydaniaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            dataWydaniaGridColumn.FieldName = "DataWydania";
            dataWydaniaGridColumn.GroupFormat.FormatString = "d";
            dataWydaniaGridColumn.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dataWydaniaGridColumn.Name = "dataWydaniaGridColumn";
            dataWydaniaGridColumn.Visible = true;
            dataWydaniaGridColumn.VisibleIndex = 5;
            dataWydaniaGridColumn.Width = 103;
            // 
            // pokwitowanieGridColumn
            // 
            pokwitowanieGridColumn.Caption = "Pokwitowanie z odbioru dokumentu";
            pokwitowanieGridColumn.FieldName = "pokwitowanie";
            pokwitowanieGridColumn.Name = "pokwitowanieGridColumn";
            pokwitowanieGridColumn.Visible = true;
            pokwitowanieGridColumn.VisibleIndex = 6;
            pokwitowanieGridColumn.Width = 77;
            // 
            // uwagiGridColumn
            // 
            uwagiGridColumn.Caption = "Uwagi";
            uwagiGridColumn.FieldName = "uwagi";
            uwagiGridColumn.Name = "uwagiGridColumn";
            uwagiGridColumn.Visible = true;
            uwagiGridColumn.VisibleIndex = 7;
            uwagiGridColumn.Width = 80;
            // 
            // depozytyGrid
            // 
            depozytyGrid.Dock = DockStyle.Fill;
            depozytyGrid.EmbeddedNavigator.Appearance.Options.UseTextOptions = true;
            depozytyGrid.EmbeddedNavigator.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            depozytyGrid.Location = new Point(0, 31);
            depozytyGrid.MainView = depozytyGridView;
            depozytyGrid.MenuManager = barManager;
            depozytyGrid.Name = "depozytyGrid";
            depozytyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit1 });
            depozytyGrid.Size = new Size(820, 446);
            depozytyGrid.TabIndex = 9;
            depozytyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { depozytyGridView });
            depozytyGrid.DoubleClick += depozytyGrid_DoubleClick;
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "Nowy KP";
            barButtonItem1.CategoryGuid = new Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            barButtonItem1.Id = 5;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "Nowy KP";
            barButtonItem2.CategoryGuid = new Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            barButtonItem2.Id = 5;
            barButtonItem2.Name = "barButtonItem2";
            // 
            // searchBarEdit
            // 
            searchBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            searchBarEdit.Caption = "Szukaj";
            searchBarEdit.Description = "Szukaj";
            searchBarEdit.Edit = null;
            searchBarEdit.EditWidth = 150;
            searchBarEdit.Hint = "Szukaj fraz minimum 3 znaki oddzielone spacją";
            searchBarEdit.Id = 20;
            searchBarEdit.Name = "searchBarEdit";
            // 
            // bar1
            // 
            bar1.BarAppearance.Normal.BackColor = Color.FromArgb(236, 242, 203);
            bar1.BarAppearance.Normal.BackColor2 = Color.FromArgb(236, 242, 203);
            bar1.BarAppearance.Normal.BorderColor = Color.FromArgb(236, 242, 203);
            bar1.BarAppearance.Normal.Options.UseBackColor = true;
            bar1.BarAppearance.Normal.Options.UseBorderColor = true;
            bar1.BarAppearance.Normal.Options.UseForeColor = true;
            bar1.BarAppearance.Normal.Options.UseTextOptions = true;
            bar1.BarAppearance.Normal.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            bar1.BarName = "Kasa";
            bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(editBarBT), new DevExpress.XtraBars.LinkPersistInfo(deleteBarBT), new DevExpress.XtraBars.LinkPersistInfo(refreshBarBT), new DevExpress.XtraBars.LinkPersistInfo(searchBarEditItem), new DevExpress.XtraBars.LinkPersistInfo(dataOdBarEdit), new DevExpress.XtraBars.LinkPersistInfo(dataDoBarEdit) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Kasa";
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = "Usuń";
            barButtonItem5.CategoryGuid = new Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            barButtonItem5.Id = 7;
            barButtonItem5.ImageOptions.ImageIndex = 2;
            barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            barButtonItem6.Caption = "Usuń";
            barButtonItem6.CategoryGuid = new Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            barButtonItem6.Id = 7;
            barButtonItem6.ImageOptions.ImageIndex = 2;
            barButtonItem6.Name = "barButtonItem6";
            // 
            // barSubItem1
            // 
            barSubItem1.Id = 45;
            barSubItem1.ImageOptions.ImageIndex = 10;
            barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(saveUpoXmlBTI), new DevExpress.XtraBars.LinkPersistInfo(saveUpoPdfBTI) });
            barSubItem1.Name = "barSubItem1";
            barSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem10.Text = "Zapisz UPO na dysk";
            superToolTip10.Items.Add(toolTipItem10);
            barSubItem1.SuperTip = superToolTip10;
            // 
            // barSubItem2
            // 
            barSubItem2.Id = 45;
            barSubItem2.ImageOptions.ImageIndex = 10;
            barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(saveUpoXmlBTI), new DevExpress.XtraBars.LinkPersistInfo(saveUpoPdfBTI) });
            barSubItem2.Name = "barSubItem2";
            barSubItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem11.Text = "Zapisz UPO na dysk";
            superToolTip11.Items.Add(toolTipItem11);
            barSubItem2.SuperTip = superToolTip11;
            // 
            // imageCollection
            // 
            imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection.ImageStream"));
            // 
            // DepozytyXPanel
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(depozytyGrid);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "DepozytyXPanel";
            Size = new Size(820, 477);
            Load += DepozytyXPanel_Load;
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)SharedImageCollMagenta.ImageSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)SharedImageCollMagenta).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchRepEditItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)depozytyGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)depozytyGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.Xpo.XPCollection<FENLETEC.Classes.XPO.Database.XPDepozyty> DepozytyList = new DevExpress.Xpo.XPCollection<FENLETEC.Classes.XPO.Database.XPDepozyty>(FENLETEC.Classes.XPO.XPDB.NotarisXDB.SesionNew(false, false));
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraGrid.GridControl depozytyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView depozytyGridView;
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
        private DevExpress.XtraGrid.Columns.GridColumn dataZlozeniaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn numerRepertoriumGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn imieSkladajacejGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn oznaczenieGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn imieWydanyColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dataWydaniaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn pokwitowanieGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn uwagiGridColumn;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    }
}
