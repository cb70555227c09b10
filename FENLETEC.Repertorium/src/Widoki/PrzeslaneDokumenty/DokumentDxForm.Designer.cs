using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraGrid;

namespace FENLETEC.Repertorium.Widoki.PrzeslaneDokumenty
{
    partial class DokumentDxForm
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


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.czynnoscLookUp = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.czynnoscLookUpView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.poPocztaPanel = new PoPocztaXPanel();
            this.poPodpisPanel = new PoPodpisXPanel();
            this.daneKlientaPanel = new FENLETEC.Controls.Repertorium.DaneKlientaXPanel();
            this.statusCBEnum = new FENLETEC.Controls.Dex.Base.PrzeslanyDokumentStatusEnuComboEdit();
            this.sposobDoreczeniaCBEnum = new FENLETEC.Controls.Dex.Base.SposobDoreczeniaEnuComboEdit();
            this.dataDEdit = new DevExpress.XtraEditors.DateEdit();
            this.zalacznikiGrid = new DevExpress.XtraGrid.GridControl();
            this.zalacznikiView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.uwagiMEdit = new DevExpress.XtraEditors.MemoEdit();
            this.opisMEdit = new DevExpress.XtraEditors.MemoEdit();
            this.mainGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dataDEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.statusLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.kontrahentLCG = new DevExpress.XtraLayout.LayoutControlGroup();
            this.daneKlientaLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.mainTabGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.poswiadczenieTabLCG = new DevExpress.XtraLayout.LayoutControlGroup();
            this.poPodpisLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.poPocztaLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.opisTabLCG = new DevExpress.XtraLayout.LayoutControlGroup();
            this.opisTEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.zalacznikiTabLCG = new DevExpress.XtraLayout.LayoutControlGroup();
            this.zalacznikiLCG = new DevExpress.XtraLayout.LayoutControlGroup();
            this.zalacznikiGrideItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.uwagiTabLCG = new DevExpress.XtraLayout.LayoutControlGroup();
            this.uwagiTEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.sposobDoreczeniaLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.numerTEdit = new DevExpress.XtraEditors.TextEdit();
            this.numerLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.dzienikRodzajCBEnum = new FENLETEC.Controls.Dex.Base.DziennikRodzajEnuComboEdit();
            this.dziennikRodzajLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.czynnoscLookUpLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.czynnoscLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czynnoscLookUpView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusCBEnum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sposobDoreczeniaCBEnum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikiGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikiView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiMEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisMEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontrahentLCG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneKlientaLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poswiadczenieTabLCG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poPodpisLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poPocztaLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTabLCG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikiTabLCG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikiLCG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikiGrideItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiTabLCG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiTEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sposobDoreczeniaLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dzienikRodzajCBEnum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dziennikRodzajLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czynnoscLookUpLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl2.Controls.Add(this.czynnoscLookUp);
            this.layoutControl2.Controls.Add(this.poPocztaPanel);
            this.layoutControl2.Controls.Add(this.poPodpisPanel);
            this.layoutControl2.Controls.Add(this.daneKlientaPanel);
            this.layoutControl2.Controls.Add(this.statusCBEnum);
            this.layoutControl2.Controls.Add(this.sposobDoreczeniaCBEnum);
            this.layoutControl2.Controls.Add(this.dataDEdit);
            this.layoutControl2.Controls.Add(this.zalacznikiGrid);
            this.layoutControl2.Controls.Add(this.uwagiMEdit);
            this.layoutControl2.Controls.Add(this.opisMEdit);
            this.layoutControl2.Controls.Add(this.numerTEdit);
            this.layoutControl2.Controls.Add(this.dzienikRodzajCBEnum);
            this.layoutControl2.Location = new System.Drawing.Point(0, 1);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(211, 328, 650, 400);
            this.layoutControl2.Root = this.mainGroup;
            this.layoutControl2.Size = new System.Drawing.Size(680, 629);
            this.layoutControl2.TabIndex = 4;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // czynnoscLookUp
            // 
            this.czynnoscLookUp.Location = new System.Drawing.Point(566, 2);
            this.czynnoscLookUp.Name = "czynnoscLookUp";
            this.czynnoscLookUp.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.czynnoscLookUp.Properties.Appearance.Options.UseTextOptions = true;
            this.czynnoscLookUp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.czynnoscLookUp.Properties.AutoHeight = false;
            this.czynnoscLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.czynnoscLookUp.Properties.NullText = "Brak";
            this.czynnoscLookUp.Properties.PopupFindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.czynnoscLookUp.Properties.PopupView = this.czynnoscLookUpView;
            this.czynnoscLookUp.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.czynnoscLookUp.Size = new System.Drawing.Size(112, 20);
            this.czynnoscLookUp.StyleController = this.layoutControl2;
            this.czynnoscLookUp.TabIndex = 17;
            this.czynnoscLookUp.EditValueChanged += new System.EventHandler(this.czynnoscLookUp_EditValueChanged);
            // 
            // czynnoscLookUpView
            // 
            this.czynnoscLookUpView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.czynnoscLookUpView.Name = "czynnoscLookUpView";
            this.czynnoscLookUpView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.czynnoscLookUpView.OptionsView.ShowGroupPanel = false;
            // 
            // poPocztaPanel
            // 
            this.poPocztaPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.poPocztaPanel.Appearance.Options.UseBackColor = true;
            this.poPocztaPanel.Location = new System.Drawing.Point(341, 184);
            this.poPocztaPanel.Name = "poPocztaPanel";
            this.poPocztaPanel.Potwierdzenie = null;
            this.poPocztaPanel.Size = new System.Drawing.Size(334, 440);
            this.poPocztaPanel.TabIndex = 14;
            // 
            // poPodpisPanel
            // 
            this.poPodpisPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.poPodpisPanel.Appearance.Options.UseBackColor = true;
            this.poPodpisPanel.Location = new System.Drawing.Point(5, 184);
            this.poPodpisPanel.Name = "poPodpisPanel";
            this.poPodpisPanel.Potwierdzenie = null;
            this.poPodpisPanel.Size = new System.Drawing.Size(332, 440);
            this.poPodpisPanel.TabIndex = 13;
            // 
            // daneKlientaPanel
            // 
            this.daneKlientaPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.daneKlientaPanel.Appearance.Options.UseBackColor = true;
            this.daneKlientaPanel.Klient = null;
            this.daneKlientaPanel.Location = new System.Drawing.Point(5, 80);
            this.daneKlientaPanel.Name = "daneKlientaPanel";
            this.daneKlientaPanel.Size = new System.Drawing.Size(670, 72);
            this.daneKlientaPanel.TabIndex = 11;
            // 
            // statusCBEnum
            // 
            this.statusCBEnum.Location = new System.Drawing.Point(300, 2);
            this.statusCBEnum.Name = "statusCBEnum";
            this.statusCBEnum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusCBEnum.Size = new System.Drawing.Size(169, 20);
            this.statusCBEnum.StyleController = this.layoutControl2;
            this.statusCBEnum.TabIndex = 9;
            // 
            // sposobDoreczeniaCBEnum
            // 
            this.sposobDoreczeniaCBEnum.Location = new System.Drawing.Point(95, 26);
            this.sposobDoreczeniaCBEnum.Name = "sposobDoreczeniaCBEnum";
            this.sposobDoreczeniaCBEnum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sposobDoreczeniaCBEnum.Size = new System.Drawing.Size(243, 20);
            this.sposobDoreczeniaCBEnum.StyleController = this.layoutControl2;
            this.sposobDoreczeniaCBEnum.TabIndex = 12;
            this.sposobDoreczeniaCBEnum.SelectedValueChanged += new System.EventHandler(this.sposobDoreczeniaCBEnum_SelectedValueChanged);
            // 
            // dataDEdit
            // 
            this.dataDEdit.EditValue = null;
            this.dataDEdit.Location = new System.Drawing.Point(162, 2);
            this.dataDEdit.Name = "dataDEdit";
            this.dataDEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDEdit.Size = new System.Drawing.Size(98, 20);
            this.dataDEdit.StyleController = this.layoutControl2;
            this.dataDEdit.TabIndex = 6;
            // 
            // zalacznikiGrid
            // 
            this.zalacznikiGrid.EmbeddedNavigator.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.zalacznikiGrid.EmbeddedNavigator.Appearance.Options.UseForeColor = true;
            this.zalacznikiGrid.Location = new System.Drawing.Point(8, 214);
            this.zalacznikiGrid.MainView = this.zalacznikiView;
            this.zalacznikiGrid.Name = "zalacznikiGrid";
            this.zalacznikiGrid.Size = new System.Drawing.Size(664, 407);
            this.zalacznikiGrid.TabIndex = 0;
            this.zalacznikiGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zalacznikiView});
            // 
            // zalacznikiView
            // 
            this.zalacznikiView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.zalacznikiView.GridControl = this.zalacznikiGrid;
            this.zalacznikiView.Name = "zalacznikiView";
            this.zalacznikiView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.zalacznikiView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.zalacznikiView.OptionsBehavior.AutoPopulateColumns = false;
            this.zalacznikiView.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.zalacznikiView.OptionsCustomization.AllowGroup = false;
            this.zalacznikiView.OptionsCustomization.AllowSort = false;
            this.zalacznikiView.OptionsDetail.EnableMasterViewMode = false;
            this.zalacznikiView.OptionsLayout.Columns.AddNewColumns = false;
            this.zalacznikiView.OptionsMenu.EnableGroupPanelMenu = false;
            this.zalacznikiView.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.zalacznikiView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.zalacznikiView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.zalacznikiView.OptionsView.AllowHtmlDrawGroups = false;
            this.zalacznikiView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.zalacznikiView.OptionsView.ShowFooter = true;
            this.zalacznikiView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.zalacznikiView.OptionsView.ShowGroupPanel = false;
            this.zalacznikiView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.zalacznikiView_SelectionChanged);
            this.zalacznikiView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // uwagiMEdit
            // 
            this.uwagiMEdit.EditValue = "L1\r\nL2\r\nL3\r\nL4";
            this.uwagiMEdit.Location = new System.Drawing.Point(5, 184);
            this.uwagiMEdit.Name = "uwagiMEdit";
            this.uwagiMEdit.Size = new System.Drawing.Size(670, 440);
            this.uwagiMEdit.StyleController = this.layoutControl2;
            this.uwagiMEdit.TabIndex = 1;
            // 
            // opisMEdit
            // 
            this.opisMEdit.EditValue = "L1\r\nL2\r\nL3\r\nL4";
            this.opisMEdit.Location = new System.Drawing.Point(5, 184);
            this.opisMEdit.Name = "opisMEdit";
            this.opisMEdit.Size = new System.Drawing.Size(670, 440);
            this.opisMEdit.StyleController = this.layoutControl2;
            this.opisMEdit.TabIndex = 1;
            // 
            // mainGroup
            // 
            this.mainGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.mainGroup.GroupBordersVisible = false;
            this.mainGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.dataDEditItem,
            this.statusLCI,
            this.kontrahentLCG,
            this.mainTabGroup,
            this.sposobDoreczeniaLCI,
            this.numerLCI,
            this.dziennikRodzajLCI,
            this.czynnoscLookUpLCI});
            this.mainGroup.Name = "Root";
            this.mainGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.mainGroup.Size = new System.Drawing.Size(680, 629);
            this.mainGroup.TextVisible = false;
            // 
            // dataDEditItem
            // 
            this.dataDEditItem.Control = this.dataDEdit;
            this.dataDEditItem.Location = new System.Drawing.Point(132, 0);
            this.dataDEditItem.MaxSize = new System.Drawing.Size(130, 24);
            this.dataDEditItem.MinSize = new System.Drawing.Size(130, 24);
            this.dataDEditItem.Name = "dataDEditItem";
            this.dataDEditItem.Size = new System.Drawing.Size(130, 24);
            this.dataDEditItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.dataDEditItem.Text = "Data";
            this.dataDEditItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.dataDEditItem.TextSize = new System.Drawing.Size(23, 13);
            this.dataDEditItem.TextToControlDistance = 5;
            // 
            // statusLCI
            // 
            this.statusLCI.Control = this.statusCBEnum;
            this.statusLCI.Location = new System.Drawing.Point(262, 0);
            this.statusLCI.Name = "statusLCI";
            this.statusLCI.Size = new System.Drawing.Size(209, 24);
            this.statusLCI.Text = "Status";
            this.statusLCI.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.statusLCI.TextSize = new System.Drawing.Size(31, 13);
            this.statusLCI.TextToControlDistance = 5;
            // 
            // kontrahentLCG
            // 
            this.kontrahentLCG.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.kontrahentLCG.AppearanceGroup.Options.UseBackColor = true;
            this.kontrahentLCG.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.kontrahentLCG.AppearanceItemCaption.Options.UseBackColor = true;
            buttonImageOptions1.Image = global::FENLETEC.Repertorium.Properties.Resources.user_select;
            buttonImageOptions2.Image = global::FENLETEC.Repertorium.Properties.Resources.user_add_db;
            buttonImageOptions3.Image = global::FENLETEC.Repertorium.Properties.Resources.delete;
            buttonImageOptions3.Location = DevExpress.XtraEditors.ButtonPanel.ImageLocation.BeforeText;
            this.kontrahentLCG.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Z czynności", false, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Z czynności", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Z bazy", false, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Z bazy", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Wyczyść", false, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Wyczyść", -1, true, null, true, false, true, null, -1)});
            this.kontrahentLCG.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.kontrahentLCG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.daneKlientaLCI});
            this.kontrahentLCG.Location = new System.Drawing.Point(0, 48);
            this.kontrahentLCG.Name = "kontrahentLCG";
            this.kontrahentLCG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.kontrahentLCG.Size = new System.Drawing.Size(680, 109);
            this.kontrahentLCG.Text = "Kontrahent";
            this.kontrahentLCG.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.kontrahentLCG_CustomButtonClick);
            // 
            // daneKlientaLCI
            // 
            this.daneKlientaLCI.Control = this.daneKlientaPanel;
            this.daneKlientaLCI.Location = new System.Drawing.Point(0, 0);
            this.daneKlientaLCI.MaxSize = new System.Drawing.Size(0, 76);
            this.daneKlientaLCI.MinSize = new System.Drawing.Size(585, 76);
            this.daneKlientaLCI.Name = "daneKlientaLCI";
            this.daneKlientaLCI.Size = new System.Drawing.Size(674, 76);
            this.daneKlientaLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.daneKlientaLCI.TextSize = new System.Drawing.Size(0, 0);
            this.daneKlientaLCI.TextVisible = false;
            // 
            // mainTabGroup
            // 
            this.mainTabGroup.Location = new System.Drawing.Point(0, 157);
            this.mainTabGroup.Name = "mainTabGroup";
            this.mainTabGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.mainTabGroup.SelectedTabPage = this.zalacznikiTabLCG;
            this.mainTabGroup.SelectedTabPageIndex = 1;
            this.mainTabGroup.Size = new System.Drawing.Size(680, 472);
            this.mainTabGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.opisTabLCG,
            this.zalacznikiTabLCG,
            this.poswiadczenieTabLCG,
            this.uwagiTabLCG});
            this.mainTabGroup.Text = "Uwagi";
            // 
            // poswiadczenieTabLCG
            // 
            this.poswiadczenieTabLCG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.poPodpisLCI,
            this.poPocztaLCI});
            this.poswiadczenieTabLCG.Location = new System.Drawing.Point(0, 0);
            this.poswiadczenieTabLCG.Name = "poswiadczenieTabLCG";
            this.poswiadczenieTabLCG.Size = new System.Drawing.Size(674, 444);
            this.poswiadczenieTabLCG.Text = "Poświadczenia";
            // 
            // poPodpisLCI
            // 
            this.poPodpisLCI.Control = this.poPodpisPanel;
            this.poPodpisLCI.Location = new System.Drawing.Point(0, 0);
            this.poPodpisLCI.Name = "poPodpisLCI";
            this.poPodpisLCI.Size = new System.Drawing.Size(336, 444);
            this.poPodpisLCI.TextSize = new System.Drawing.Size(0, 0);
            this.poPodpisLCI.TextVisible = false;
            // 
            // poPocztaLCI
            // 
            this.poPocztaLCI.Control = this.poPocztaPanel;
            this.poPocztaLCI.Location = new System.Drawing.Point(336, 0);
            this.poPocztaLCI.Name = "poPocztaLCI";
            this.poPocztaLCI.Size = new System.Drawing.Size(338, 444);
            this.poPocztaLCI.TextSize = new System.Drawing.Size(0, 0);
            this.poPocztaLCI.TextVisible = false;
            // 
            // opisTabLCG
            // 
            this.opisTabLCG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.opisTEditItem});
            this.opisTabLCG.Location = new System.Drawing.Point(0, 0);
            this.opisTabLCG.Name = "opisTabLCG";
            this.opisTabLCG.Size = new System.Drawing.Size(674, 444);
            this.opisTabLCG.Text = "Opis";
            // 
            // opisTEditItem
            // 
            this.opisTEditItem.Control = this.opisMEdit;
            this.opisTEditItem.CustomizationFormText = "Uwagi";
            this.opisTEditItem.Location = new System.Drawing.Point(0, 0);
            this.opisTEditItem.Name = "opisTEditItem";
            this.opisTEditItem.Size = new System.Drawing.Size(674, 444);
            this.opisTEditItem.Text = "Opis";
            this.opisTEditItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.opisTEditItem.TextSize = new System.Drawing.Size(0, 0);
            this.opisTEditItem.TextVisible = false;
            // 
            // zalacznikiTabLCG
            // 
            this.zalacznikiTabLCG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.zalacznikiLCG});
            this.zalacznikiTabLCG.Location = new System.Drawing.Point(0, 0);
            this.zalacznikiTabLCG.Name = "zalacznikiTabLCG";
            this.zalacznikiTabLCG.Size = new System.Drawing.Size(674, 444);
            this.zalacznikiTabLCG.Text = "Załączniki";
            // 
            // zalacznikiLCG
            // 
            this.zalacznikiLCG.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.zalacznikiLCG.AppearanceGroup.Options.UseBackColor = true;
            buttonImageOptions4.Image = global::FENLETEC.Repertorium.Properties.Resources.add;
            buttonImageOptions5.Image = global::FENLETEC.Repertorium.Properties.Resources.delete;
            this.zalacznikiLCG.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Dodaj", false, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Dodaj plik dokumentu", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Usuń", false, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Usuń plik dokumentu", -1, true, null, true, false, true, null, -1)});
            this.zalacznikiLCG.CustomizationFormText = "zalacznikiLCG";
            this.zalacznikiLCG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.zalacznikiGrideItem});
            this.zalacznikiLCG.Location = new System.Drawing.Point(0, 0);
            this.zalacznikiLCG.Name = "zalacznikiLCG";
            this.zalacznikiLCG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.zalacznikiLCG.Size = new System.Drawing.Size(674, 444);
            this.zalacznikiLCG.Text = " ";
            this.zalacznikiLCG.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.zalacznikiLCG_CustomButtonClick);
            // 
            // zalacznikiGrideItem
            // 
            this.zalacznikiGrideItem.Control = this.zalacznikiGrid;
            this.zalacznikiGrideItem.Location = new System.Drawing.Point(0, 0);
            this.zalacznikiGrideItem.Name = "zalacznikiGrideItem";
            this.zalacznikiGrideItem.Size = new System.Drawing.Size(668, 411);
            this.zalacznikiGrideItem.TextSize = new System.Drawing.Size(0, 0);
            this.zalacznikiGrideItem.TextVisible = false;
            // 
            // uwagiTabLCG
            // 
            this.uwagiTabLCG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.uwagiTEditItem});
            this.uwagiTabLCG.Location = new System.Drawing.Point(0, 0);
            this.uwagiTabLCG.Name = "uwagiTabLCG";
            this.uwagiTabLCG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.uwagiTabLCG.Size = new System.Drawing.Size(674, 444);
            this.uwagiTabLCG.Text = "Uwagi";
            // 
            // uwagiTEditItem
            // 
            this.uwagiTEditItem.Control = this.uwagiMEdit;
            this.uwagiTEditItem.Location = new System.Drawing.Point(0, 0);
            this.uwagiTEditItem.Name = "uwagiTEditItem";
            this.uwagiTEditItem.Size = new System.Drawing.Size(674, 444);
            this.uwagiTEditItem.Text = "Uwagi";
            this.uwagiTEditItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.uwagiTEditItem.TextSize = new System.Drawing.Size(0, 0);
            this.uwagiTEditItem.TextVisible = false;
            // 
            // sposobDoreczeniaLCI
            // 
            this.sposobDoreczeniaLCI.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.sposobDoreczeniaLCI.AppearanceItemCaption.Options.UseBackColor = true;
            this.sposobDoreczeniaLCI.Control = this.sposobDoreczeniaCBEnum;
            this.sposobDoreczeniaLCI.Location = new System.Drawing.Point(0, 24);
            this.sposobDoreczeniaLCI.Name = "sposobDoreczeniaLCI";
            this.sposobDoreczeniaLCI.OptionsPrint.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.sposobDoreczeniaLCI.OptionsPrint.AppearanceItemCaption.Options.UseBackColor = true;
            this.sposobDoreczeniaLCI.Size = new System.Drawing.Size(340, 24);
            this.sposobDoreczeniaLCI.Text = "Sposób doręczenia";
            this.sposobDoreczeniaLCI.TextSize = new System.Drawing.Size(90, 13);
            // 
            // numerTEdit
            // 
            this.numerTEdit.Location = new System.Drawing.Point(38, 2);
            this.numerTEdit.Name = "numerTEdit";
            this.numerTEdit.Size = new System.Drawing.Size(92, 20);
            this.numerTEdit.StyleController = this.layoutControl2;
            this.numerTEdit.TabIndex = 15;
            // 
            // numerLCI
            // 
            this.numerLCI.Control = this.numerTEdit;
            this.numerLCI.CustomizationFormText = "Numer";
            this.numerLCI.Location = new System.Drawing.Point(0, 0);
            this.numerLCI.Name = "numerLCI";
            this.numerLCI.Size = new System.Drawing.Size(132, 24);
            this.numerLCI.Text = "Numer";
            this.numerLCI.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.numerLCI.TextLocation = DevExpress.Utils.Locations.Left;
            this.numerLCI.TextSize = new System.Drawing.Size(31, 13);
            this.numerLCI.TextToControlDistance = 5;
            // 
            // dzienikRodzajCBEnum
            // 
            this.dzienikRodzajCBEnum.Location = new System.Drawing.Point(386, 26);
            this.dzienikRodzajCBEnum.Name = "dzienikRodzajCBEnum";
            this.dzienikRodzajCBEnum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dzienikRodzajCBEnum.Properties.ReadOnly = true;
            this.dzienikRodzajCBEnum.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dzienikRodzajCBEnum.Size = new System.Drawing.Size(292, 20);
            this.dzienikRodzajCBEnum.StyleController = this.layoutControl2;
            this.dzienikRodzajCBEnum.TabIndex = 16;
            // 
            // dziennikRodzajLCI
            // 
            this.dziennikRodzajLCI.Control = this.dzienikRodzajCBEnum;
            this.dziennikRodzajLCI.Location = new System.Drawing.Point(340, 24);
            this.dziennikRodzajLCI.Name = "dziennikRodzajLCI";
            this.dziennikRodzajLCI.Size = new System.Drawing.Size(340, 24);
            this.dziennikRodzajLCI.Text = "Dziennik";
            this.dziennikRodzajLCI.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.dziennikRodzajLCI.TextSize = new System.Drawing.Size(39, 13);
            this.dziennikRodzajLCI.TextToControlDistance = 5;
            // 
            // czynnoscLookUpLCI
            // 
            this.czynnoscLookUpLCI.Control = this.czynnoscLookUp;
            this.czynnoscLookUpLCI.Location = new System.Drawing.Point(471, 0);
            this.czynnoscLookUpLCI.Name = "czynnoscLookUpLCI";
            this.czynnoscLookUpLCI.Size = new System.Drawing.Size(209, 24);
            this.czynnoscLookUpLCI.Text = "Numer repertorium";
            this.czynnoscLookUpLCI.TextSize = new System.Drawing.Size(90, 13);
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
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DisableClose = true;
            this.mainBar.OptionsBar.DisableCustomization = true;
            this.mainBar.OptionsBar.DrawBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "Faktury";
            // 
            // DokumentDxForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 655);
            this.Controls.Add(this.layoutControl2);
            this.MinimumSize = new System.Drawing.Size(656, 656);
            this.Name = "DokumentDxForm";
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.czynnoscLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czynnoscLookUpView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusCBEnum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sposobDoreczeniaCBEnum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikiGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikiView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiMEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisMEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontrahentLCG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneKlientaLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poswiadczenieTabLCG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poPodpisLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poPocztaLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTabLCG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikiTabLCG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikiLCG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikiGrideItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiTabLCG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiTEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sposobDoreczeniaLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dzienikRodzajCBEnum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dziennikRodzajLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czynnoscLookUpLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.DateEdit dataDEdit;
        private GridControl zalacznikiGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView zalacznikiView;
        private MemoEdit uwagiMEdit;
        private DevExpress.XtraLayout.LayoutControlGroup mainGroup;
        private DevExpress.XtraLayout.LayoutControlItem dataDEditItem;
        private FENLETEC.Controls.Dex.Base.PrzeslanyDokumentStatusEnuComboEdit statusCBEnum;
        private DevExpress.XtraLayout.LayoutControlItem statusLCI;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private MemoEdit opisMEdit;
        private DevExpress.XtraLayout.LayoutControlGroup zalacznikiLCG;
        private DevExpress.XtraLayout.LayoutControlGroup kontrahentLCG;
        private FENLETEC.Controls.Repertorium.DaneKlientaXPanel daneKlientaPanel;
        private DevExpress.XtraLayout.LayoutControlItem daneKlientaLCI;
        private FENLETEC.Controls.Dex.Base.SposobDoreczeniaEnuComboEdit sposobDoreczeniaCBEnum;
        private DevExpress.XtraLayout.LayoutControlItem sposobDoreczeniaLCI;
        private PoPodpisXPanel poPodpisPanel;
        private DevExpress.XtraLayout.LayoutControlItem zalacznikiGrideItem;
        private DevExpress.XtraLayout.TabbedControlGroup mainTabGroup;
        private DevExpress.XtraLayout.LayoutControlGroup zalacznikiTabLCG;
        private DevExpress.XtraLayout.LayoutControlGroup poswiadczenieTabLCG;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private PoPocztaXPanel poPocztaPanel;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraLayout.LayoutControlItem poPodpisLCI;
        private DevExpress.XtraLayout.LayoutControlItem poPocztaLCI;
        private DevExpress.XtraLayout.LayoutControlGroup uwagiTabLCG;
        private DevExpress.XtraLayout.LayoutControlItem uwagiTEditItem;
        private DevExpress.XtraLayout.LayoutControlGroup opisTabLCG;
        private DevExpress.XtraLayout.LayoutControlItem opisTEditItem;
        private DevExpress.XtraEditors.TextEdit numerTEdit;
        private DevExpress.XtraLayout.LayoutControlItem numerLCI;
        private FENLETEC.Controls.Dex.Base.DziennikRodzajEnuComboEdit dzienikRodzajCBEnum;
        private DevExpress.XtraLayout.LayoutControlItem dziennikRodzajLCI;
        private SearchLookUpEdit czynnoscLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView czynnoscLookUpView;
        private DevExpress.XtraLayout.LayoutControlItem czynnoscLookUpLCI;
    }
}
