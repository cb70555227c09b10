namespace FENLETEC.Repertorium.Widoki.Giif.TrNotarialna
{
    partial class ImportTrNotDxForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl mainLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup mainLayoutGroup;
        private DevExpress.XtraGrid.GridControl fakturyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.LayoutControl buttonPanelRight;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton analizaBT;
        private DevExpress.XtraLayout.LayoutControlItem analizaBtCLI;
        private DevExpress.XtraEditors.SimpleButton readBT;
        private DevExpress.XtraLayout.LayoutControlItem personCsvBtLCI;
        private DevExpress.XtraEditors.SimpleButton editPreviewBT;
        private DevExpress.XtraLayout.LayoutControlItem editPreviewBtLCI;
        private DevExpress.XtraEditors.SimpleButton xmlPreviewBT;
        private DevExpress.XtraLayout.LayoutControlItem xmlPreviewBtLCI;
        private DevExpress.XtraEditors.SimpleButton exportBT;
        private DevExpress.XtraLayout.LayoutControlItem exportBtLCI;
        private FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit uslugodawcaCBE;
        private DevExpress.XtraLayout.LayoutControlItem uslugodawcaLCI;
        private DevExpress.XtraEditors.SimpleButton errLogBT;
        private DevExpress.XtraLayout.LayoutControlItem errLogBtLCI;
        private DevExpress.XtraEditors.DateEdit odDateDE;
        private DevExpress.XtraLayout.LayoutControlItem fromDateLCI;
        private DevExpress.XtraEditors.DateEdit doDateDE;
        private DevExpress.XtraLayout.LayoutControlItem toDateLCI;
        private DevExpress.XtraEditors.SimpleButton validateBT;
        private DevExpress.XtraLayout.LayoutControlItem validateBtLCI;
        private DevExpress.XtraEditors.SimpleButton exportAllBT;
        private DevExpress.XtraLayout.LayoutControlItem exportAllBtLCI;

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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.mainLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.buttonPanelRight = new DevExpress.XtraLayout.LayoutControl();
            this.uslugodawcaCBE = new FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit();
            this.analizaBT = new DevExpress.XtraEditors.SimpleButton();
            this.readBT = new DevExpress.XtraEditors.SimpleButton();
            this.editPreviewBT = new DevExpress.XtraEditors.SimpleButton();
            this.xmlPreviewBT = new DevExpress.XtraEditors.SimpleButton();
            this.validateBT = new DevExpress.XtraEditors.SimpleButton();
            this.exportBT = new DevExpress.XtraEditors.SimpleButton();
            this.exportAllBT = new DevExpress.XtraEditors.SimpleButton();
            this.errLogBT = new DevExpress.XtraEditors.SimpleButton();
            this.odDateDE = new DevExpress.XtraEditors.DateEdit();
            this.doDateDE = new DevExpress.XtraEditors.DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.analizaBtCLI = new DevExpress.XtraLayout.LayoutControlItem();
            this.personCsvBtLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.editPreviewBtLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.xmlPreviewBtLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.validateBtLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.uslugodawcaLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.exportAllBtLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.errLogBtLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.fromDateLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.toDateLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.exportBtLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.fakturyGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutControl)).BeginInit();
            this.mainLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanelRight)).BeginInit();
            this.buttonPanelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uslugodawcaCBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odDateDE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odDateDE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doDateDE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doDateDE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analizaBtCLI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personCsvBtLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPreviewBtLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xmlPreviewBtLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validateBtLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uslugodawcaLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportAllBtLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errLogBtLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toDateLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportBtLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // mainLayoutControl
            // 
            this.mainLayoutControl.Controls.Add(this.buttonPanelRight);
            this.mainLayoutControl.Controls.Add(this.fakturyGrid);
            this.mainLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.mainLayoutControl.Name = "mainLayoutControl";
            this.mainLayoutControl.Root = this.mainLayoutGroup;
            this.mainLayoutControl.Size = new System.Drawing.Size(1005, 473);
            this.mainLayoutControl.TabIndex = 2;
            this.mainLayoutControl.Text = "layoutControl1";
            // 
            // buttonPanelRight
            // 
            this.buttonPanelRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.buttonPanelRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonPanelRight.Controls.Add(this.uslugodawcaCBE);
            this.buttonPanelRight.Controls.Add(this.analizaBT);
            this.buttonPanelRight.Controls.Add(this.readBT);
            this.buttonPanelRight.Controls.Add(this.editPreviewBT);
            this.buttonPanelRight.Controls.Add(this.xmlPreviewBT);
            this.buttonPanelRight.Controls.Add(this.validateBT);
            this.buttonPanelRight.Controls.Add(this.exportBT);
            this.buttonPanelRight.Controls.Add(this.exportAllBT);
            this.buttonPanelRight.Controls.Add(this.errLogBT);
            this.buttonPanelRight.Controls.Add(this.odDateDE);
            this.buttonPanelRight.Controls.Add(this.doDateDE);
            this.buttonPanelRight.Location = new System.Drawing.Point(848, 2);
            this.buttonPanelRight.MaximumSize = new System.Drawing.Size(155, 0);
            this.buttonPanelRight.MinimumSize = new System.Drawing.Size(155, 0);
            this.buttonPanelRight.Name = "buttonPanelRight";
            this.buttonPanelRight.OptionsView.FitControlsToDisplayAreaWidth = false;
            this.buttonPanelRight.Root = this.Root;
            this.buttonPanelRight.Size = new System.Drawing.Size(155, 469);
            this.buttonPanelRight.TabIndex = 8;
            this.buttonPanelRight.Text = "layoutControl1";
            // 
            // uslugodawcaCBE
            // 
            this.uslugodawcaCBE.Location = new System.Drawing.Point(4, 4);
            this.uslugodawcaCBE.Name = "uslugodawcaCBE";
            this.uslugodawcaCBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.uslugodawcaCBE.Size = new System.Drawing.Size(147, 20);
            this.uslugodawcaCBE.StyleController = this.buttonPanelRight;
            this.uslugodawcaCBE.TabIndex = 15;
            this.uslugodawcaCBE.ToolTip = "Instytucja obowiązana";
            this.uslugodawcaCBE.SelectedValueChanged += new System.EventHandler(this.uslugodawcaCBE_SelectedValueChanged);
            // 
            // analizaBT
            // 
            this.analizaBT.Location = new System.Drawing.Point(4, 128);
            this.analizaBT.Name = "analizaBT";
            this.analizaBT.Size = new System.Drawing.Size(147, 22);
            this.analizaBT.StyleController = this.buttonPanelRight;
            this.analizaBT.TabIndex = 7;
            this.analizaBT.Text = "Analizuj wszystko";
            this.analizaBT.Visible = false;
            this.analizaBT.Click += new System.EventHandler(this.analizaBT_Click);
            // 
            // readBT
            // 
            this.readBT.Location = new System.Drawing.Point(4, 76);
            this.readBT.Name = "readBT";
            this.readBT.Size = new System.Drawing.Size(147, 22);
            this.readBT.StyleController = this.buttonPanelRight;
            this.readBT.TabIndex = 10;
            this.readBT.Text = "Wczytaj";
            this.readBT.Click += new System.EventHandler(this.personCsvBT_Click);
            // 
            // editPreviewBT
            // 
            this.editPreviewBT.Location = new System.Drawing.Point(4, 154);
            this.editPreviewBT.Name = "editPreviewBT";
            this.editPreviewBT.Size = new System.Drawing.Size(147, 22);
            this.editPreviewBT.StyleController = this.buttonPanelRight;
            this.editPreviewBT.TabIndex = 11;
            this.editPreviewBT.Text = "Podgląd edycji";
            this.editPreviewBT.Visible = false;
            this.editPreviewBT.Click += new System.EventHandler(this.editPreviewBT_Click);
            // 
            // xmlPreviewBT
            // 
            this.xmlPreviewBT.Location = new System.Drawing.Point(4, 180);
            this.xmlPreviewBT.Name = "xmlPreviewBT";
            this.xmlPreviewBT.Size = new System.Drawing.Size(147, 22);
            this.xmlPreviewBT.StyleController = this.buttonPanelRight;
            this.xmlPreviewBT.TabIndex = 12;
            this.xmlPreviewBT.Text = "Podgląd XML";
            this.xmlPreviewBT.Visible = false;
            this.xmlPreviewBT.Click += new System.EventHandler(this.xmlPreviewBT_Click);
            // 
            // validateBT
            // 
            this.validateBT.Location = new System.Drawing.Point(4, 206);
            this.validateBT.Name = "validateBT";
            this.validateBT.Size = new System.Drawing.Size(147, 22);
            this.validateBT.StyleController = this.buttonPanelRight;
            this.validateBT.TabIndex = 13;
            this.validateBT.Text = "Walidacja";
            this.validateBT.Visible = false;
            this.validateBT.Click += new System.EventHandler(this.validateBT_Click);
            // 
            // exportBT
            // 
            this.exportBT.Location = new System.Drawing.Point(4, 102);
            this.exportBT.Name = "exportBT";
            this.exportBT.Size = new System.Drawing.Size(147, 22);
            this.exportBT.StyleController = this.buttonPanelRight;
            this.exportBT.TabIndex = 14;
            this.exportBT.Text = "Import";
            this.exportBT.Click += new System.EventHandler(this.exportBT_Click);
            // 
            // exportAllBT
            // 
            this.exportAllBT.Location = new System.Drawing.Point(4, 232);
            this.exportAllBT.Name = "exportAllBT";
            this.exportAllBT.Size = new System.Drawing.Size(147, 22);
            this.exportAllBT.StyleController = this.buttonPanelRight;
            this.exportAllBT.TabIndex = 16;
            this.exportAllBT.Text = "Importuj wszystkie zielone";
            this.exportAllBT.Click += new System.EventHandler(this.exportAllBT_Click);
            // 
            // errLogBT
            // 
            this.errLogBT.Location = new System.Drawing.Point(4, 258);
            this.errLogBT.Name = "errLogBT";
            this.errLogBT.Size = new System.Drawing.Size(147, 22);
            this.errLogBT.StyleController = this.buttonPanelRight;
            this.errLogBT.TabIndex = 19;
            this.errLogBT.Text = "Err Log";
            this.errLogBT.Click += new System.EventHandler(this.errLogBT_Click);
            // 
            // odDateDE
            // 
            this.odDateDE.EditValue = null;
            this.odDateDE.Location = new System.Drawing.Point(21, 28);
            this.odDateDE.Name = "odDateDE";
            this.odDateDE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.odDateDE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.odDateDE.Size = new System.Drawing.Size(130, 20);
            this.odDateDE.StyleController = this.buttonPanelRight;
            this.odDateDE.TabIndex = 20;
            // 
            // doDateDE
            // 
            this.doDateDE.EditValue = null;
            this.doDateDE.Location = new System.Drawing.Point(21, 52);
            this.doDateDE.Name = "doDateDE";
            this.doDateDE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.doDateDE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.doDateDE.Size = new System.Drawing.Size(130, 20);
            this.doDateDE.StyleController = this.buttonPanelRight;
            this.doDateDE.TabIndex = 20;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.analizaBtCLI,
            this.personCsvBtLCI,
            this.editPreviewBtLCI,
            this.xmlPreviewBtLCI,
            this.validateBtLCI,
            this.uslugodawcaLCI,
            this.exportAllBtLCI,
            this.errLogBtLCI,
            this.fromDateLCI,
            this.toDateLCI,
            this.exportBtLCI});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(155, 469);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 280);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(151, 185);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // analizaBtCLI
            // 
            this.analizaBtCLI.Control = this.analizaBT;
            this.analizaBtCLI.Location = new System.Drawing.Point(0, 124);
            this.analizaBtCLI.MaxSize = new System.Drawing.Size(151, 26);
            this.analizaBtCLI.MinSize = new System.Drawing.Size(151, 26);
            this.analizaBtCLI.Name = "analizaBtCLI";
            this.analizaBtCLI.Size = new System.Drawing.Size(151, 26);
            this.analizaBtCLI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.analizaBtCLI.TextSize = new System.Drawing.Size(0, 0);
            this.analizaBtCLI.TextVisible = false;
            this.analizaBtCLI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // personCsvBtLCI
            // 
            this.personCsvBtLCI.Control = this.readBT;
            this.personCsvBtLCI.Location = new System.Drawing.Point(0, 72);
            this.personCsvBtLCI.MaxSize = new System.Drawing.Size(151, 26);
            this.personCsvBtLCI.MinSize = new System.Drawing.Size(151, 26);
            this.personCsvBtLCI.Name = "personCsvBtLCI";
            this.personCsvBtLCI.Size = new System.Drawing.Size(151, 26);
            this.personCsvBtLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.personCsvBtLCI.TextSize = new System.Drawing.Size(0, 0);
            this.personCsvBtLCI.TextVisible = false;
            // 
            // editPreviewBtLCI
            // 
            this.editPreviewBtLCI.Control = this.editPreviewBT;
            this.editPreviewBtLCI.Location = new System.Drawing.Point(0, 150);
            this.editPreviewBtLCI.Name = "editPreviewBtLCI";
            this.editPreviewBtLCI.Size = new System.Drawing.Size(151, 26);
            this.editPreviewBtLCI.TextSize = new System.Drawing.Size(0, 0);
            this.editPreviewBtLCI.TextVisible = false;
            // 
            // xmlPreviewBtLCI
            // 
            this.xmlPreviewBtLCI.Control = this.xmlPreviewBT;
            this.xmlPreviewBtLCI.Location = new System.Drawing.Point(0, 176);
            this.xmlPreviewBtLCI.Name = "xmlPreviewBtLCI";
            this.xmlPreviewBtLCI.Size = new System.Drawing.Size(151, 26);
            this.xmlPreviewBtLCI.TextSize = new System.Drawing.Size(0, 0);
            this.xmlPreviewBtLCI.TextVisible = false;
            this.xmlPreviewBtLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // validateBtLCI
            // 
            this.validateBtLCI.Control = this.validateBT;
            this.validateBtLCI.Location = new System.Drawing.Point(0, 202);
            this.validateBtLCI.Name = "validateBtLCI";
            this.validateBtLCI.Size = new System.Drawing.Size(151, 26);
            this.validateBtLCI.TextSize = new System.Drawing.Size(0, 0);
            this.validateBtLCI.TextVisible = false;
            // 
            // uslugodawcaLCI
            // 
            this.uslugodawcaLCI.Control = this.uslugodawcaCBE;
            this.uslugodawcaLCI.Location = new System.Drawing.Point(0, 0);
            this.uslugodawcaLCI.Name = "uslugodawcaLCI";
            this.uslugodawcaLCI.Size = new System.Drawing.Size(151, 24);
            this.uslugodawcaLCI.TextSize = new System.Drawing.Size(0, 0);
            this.uslugodawcaLCI.TextVisible = false;
            // 
            // exportAllBtLCI
            // 
            this.exportAllBtLCI.Control = this.exportAllBT;
            this.exportAllBtLCI.Location = new System.Drawing.Point(0, 228);
            this.exportAllBtLCI.Name = "exportAllBtLCI";
            this.exportAllBtLCI.Size = new System.Drawing.Size(151, 26);
            this.exportAllBtLCI.TextSize = new System.Drawing.Size(0, 0);
            this.exportAllBtLCI.TextVisible = false;
            // 
            // errLogBtLCI
            // 
            this.errLogBtLCI.Control = this.errLogBT;
            this.errLogBtLCI.Location = new System.Drawing.Point(0, 254);
            this.errLogBtLCI.Name = "errLogBtLCI";
            this.errLogBtLCI.Size = new System.Drawing.Size(151, 26);
            this.errLogBtLCI.TextSize = new System.Drawing.Size(0, 0);
            this.errLogBtLCI.TextVisible = false;
            this.errLogBtLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // fromDateLCI
            // 
            this.fromDateLCI.Control = this.odDateDE;
            this.fromDateLCI.Location = new System.Drawing.Point(0, 24);
            this.fromDateLCI.Name = "fromDateLCI";
            this.fromDateLCI.Size = new System.Drawing.Size(151, 24);
            this.fromDateLCI.Text = "Od";
            this.fromDateLCI.TextSize = new System.Drawing.Size(14, 13);
            // 
            // toDateLCI
            // 
            this.toDateLCI.Control = this.doDateDE;
            this.toDateLCI.CustomizationFormText = "Od";
            this.toDateLCI.Location = new System.Drawing.Point(0, 48);
            this.toDateLCI.Name = "toDateLCI";
            this.toDateLCI.Size = new System.Drawing.Size(151, 24);
            this.toDateLCI.Text = "Do";
            this.toDateLCI.TextSize = new System.Drawing.Size(14, 13);
            // 
            // exportBtLCI
            // 
            this.exportBtLCI.Control = this.exportBT;
            this.exportBtLCI.Location = new System.Drawing.Point(0, 98);
            this.exportBtLCI.Name = "exportBtLCI";
            this.exportBtLCI.Size = new System.Drawing.Size(151, 26);
            this.exportBtLCI.TextSize = new System.Drawing.Size(0, 0);
            this.exportBtLCI.TextVisible = false;
            // 
            // fakturyGrid
            // 
            this.fakturyGrid.Location = new System.Drawing.Point(2, 2);
            this.fakturyGrid.MainView = this.gridView1;
            this.fakturyGrid.Name = "fakturyGrid";
            gridLevelNode1.RelationName = "Level1";
            this.fakturyGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.fakturyGrid.Size = new System.Drawing.Size(842, 469);
            this.fakturyGrid.TabIndex = 6;
            this.fakturyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.GridControl = this.fakturyGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.AllowHtmlDrawGroups = false;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // mainLayoutGroup
            // 
            this.mainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.mainLayoutGroup.GroupBordersVisible = false;
            this.mainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2});
            this.mainLayoutGroup.Name = "mainLayoutGroup";
            this.mainLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.mainLayoutGroup.Size = new System.Drawing.Size(1005, 473);
            this.mainLayoutGroup.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.fakturyGrid;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(846, 473);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.buttonPanelRight;
            this.layoutControlItem2.Location = new System.Drawing.Point(846, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(159, 473);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ImportTrNotDxForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 499);
            this.Controls.Add(this.mainLayoutControl);
            this.Name = "ImportTrNotDxForm";
            this.Text = "Import czynności";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FakturaSelectDxForm_KeyDown);
            this.Controls.SetChildIndex(this.mainLayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutControl)).EndInit();
            this.mainLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanelRight)).EndInit();
            this.buttonPanelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uslugodawcaCBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odDateDE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odDateDE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doDateDE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doDateDE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analizaBtCLI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personCsvBtLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPreviewBtLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xmlPreviewBtLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validateBtLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uslugodawcaLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportAllBtLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errLogBtLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toDateLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportBtLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
