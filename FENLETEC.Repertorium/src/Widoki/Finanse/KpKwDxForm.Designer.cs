namespace FENLETEC.Repertorium.Widoki.Finanse
{
    partial class KpKwDxForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.wystawcaCBE = new FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit();
            this.platnikRodzajCBEnum = new FENLETEC.Controls.Dex.Base.KwKpPlatnikRodzajEnuComboEdit();
            this.dataDEdit = new DevExpress.XtraEditors.DateEdit();
            this.kasaWierszeGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numerTEdit = new DevExpress.XtraEditors.TextEdit();
            this.uwagiMEdit = new DevExpress.XtraEditors.MemoEdit();
            this.platnikCBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mainGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.kasaWierszGrideItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.numerTEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataDEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.uwagiTEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.wystawcaCBEItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.platnikCBEItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wystawcaCBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.platnikRodzajCBEnum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaWierszeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiMEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.platnikCBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaWierszGrideItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiTEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wystawcaCBEItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.platnikCBEItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl2.Controls.Add(this.wystawcaCBE);
            this.layoutControl2.Controls.Add(this.platnikRodzajCBEnum);
            this.layoutControl2.Controls.Add(this.dataDEdit);
            this.layoutControl2.Controls.Add(this.kasaWierszeGrid);
            this.layoutControl2.Controls.Add(this.numerTEdit);
            this.layoutControl2.Controls.Add(this.uwagiMEdit);
            this.layoutControl2.Controls.Add(this.platnikCBE);
            this.layoutControl2.Location = new System.Drawing.Point(0, 1);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(435, 260, 650, 400);
            this.layoutControl2.Root = this.mainGroup;
            this.layoutControl2.Size = new System.Drawing.Size(733, 335);
            this.layoutControl2.TabIndex = 4;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // wystawcaCBE
            // 
            this.wystawcaCBE.Location = new System.Drawing.Point(57, 2);
            this.wystawcaCBE.Name = "wystawcaCBE";
            this.wystawcaCBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.wystawcaCBE.Size = new System.Drawing.Size(674, 20);
            this.wystawcaCBE.StyleController = this.layoutControl2;
            this.wystawcaCBE.TabIndex = 10;
            this.wystawcaCBE.SelectedIndexChanged += new System.EventHandler(this.wystawcaCBE_SelectedValueChanged);
            // 
            // platnikRodzajCBEnum
            // 
            this.platnikRodzajCBEnum.Location = new System.Drawing.Point(403, 26);
            this.platnikRodzajCBEnum.Name = "platnikRodzajCBEnum";
            this.platnikRodzajCBEnum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.platnikRodzajCBEnum.Size = new System.Drawing.Size(328, 20);
            this.platnikRodzajCBEnum.StyleController = this.layoutControl2;
            this.platnikRodzajCBEnum.TabIndex = 9;
            this.platnikRodzajCBEnum.SelectedValueChanged += new System.EventHandler(this.platnikRodzajCBEnum_SelectedValueChanged);
            // 
            // dataDEdit
            // 
            this.dataDEdit.EditValue = null;
            this.dataDEdit.Location = new System.Drawing.Point(192, 26);
            this.dataDEdit.Name = "dataDEdit";
            this.dataDEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDEdit.Size = new System.Drawing.Size(107, 20);
            this.dataDEdit.StyleController = this.layoutControl2;
            this.dataDEdit.TabIndex = 6;
            // 
            // kasaWierszeGrid
            // 
            this.kasaWierszeGrid.Location = new System.Drawing.Point(2, 74);
            this.kasaWierszeGrid.MainView = this.gridView1;
            this.kasaWierszeGrid.Name = "kasaWierszeGrid";
            this.kasaWierszeGrid.Size = new System.Drawing.Size(729, 153);
            this.kasaWierszeGrid.TabIndex = 0;
            this.kasaWierszeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.GridControl = this.kasaWierszeGrid;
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
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // numerTEdit
            // 
            this.numerTEdit.EditValue = "";
            this.numerTEdit.Location = new System.Drawing.Point(38, 26);
            this.numerTEdit.Name = "numerTEdit";
            this.numerTEdit.Properties.ReadOnly = true;
            this.numerTEdit.Size = new System.Drawing.Size(122, 20);
            this.numerTEdit.StyleController = this.layoutControl2;
            this.numerTEdit.TabIndex = 4;
            // 
            // uwagiMEdit
            // 
            this.uwagiMEdit.EditValue = "L1\r\nL2\r\nL3\r\nL4";
            this.uwagiMEdit.Location = new System.Drawing.Point(2, 247);
            this.uwagiMEdit.Name = "uwagiMEdit";
            this.uwagiMEdit.Size = new System.Drawing.Size(729, 86);
            this.uwagiMEdit.StyleController = this.layoutControl2;
            this.uwagiMEdit.TabIndex = 1;
            // 
            // platnikCBE
            // 
            this.platnikCBE.Location = new System.Drawing.Point(61, 50);
            this.platnikCBE.Name = "platnikCBE";
            this.platnikCBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.platnikCBE.Size = new System.Drawing.Size(670, 20);
            this.platnikCBE.StyleController = this.layoutControl2;
            this.platnikCBE.TabIndex = 7;
            this.platnikCBE.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.platnikCBE_EditValueChanging);
            // 
            // mainGroup
            // 
            this.mainGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.mainGroup.GroupBordersVisible = false;
            this.mainGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.kasaWierszGrideItem,
            this.numerTEditItem,
            this.dataDEditItem,
            this.uwagiTEditItem,
            this.wystawcaCBEItem,
            this.platnikCBEItem,
            this.layoutControlItem2});
            this.mainGroup.Name = "Root";
            this.mainGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.mainGroup.Size = new System.Drawing.Size(733, 335);
            this.mainGroup.TextVisible = false;
            // 
            // kasaWierszGrideItem
            // 
            this.kasaWierszGrideItem.Control = this.kasaWierszeGrid;
            this.kasaWierszGrideItem.Location = new System.Drawing.Point(0, 72);
            this.kasaWierszGrideItem.Name = "kasaWierszGrideItem";
            this.kasaWierszGrideItem.Size = new System.Drawing.Size(733, 157);
            this.kasaWierszGrideItem.TextSize = new System.Drawing.Size(0, 0);
            this.kasaWierszGrideItem.TextVisible = false;
            // 
            // numerTEditItem
            // 
            this.numerTEditItem.Control = this.numerTEdit;
            this.numerTEditItem.Location = new System.Drawing.Point(0, 24);
            this.numerTEditItem.Name = "numerTEditItem";
            this.numerTEditItem.Size = new System.Drawing.Size(162, 24);
            this.numerTEditItem.Text = "Numer";
            this.numerTEditItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.numerTEditItem.TextSize = new System.Drawing.Size(31, 13);
            this.numerTEditItem.TextToControlDistance = 5;
            // 
            // dataDEditItem
            // 
            this.dataDEditItem.Control = this.dataDEdit;
            this.dataDEditItem.Location = new System.Drawing.Point(162, 24);
            this.dataDEditItem.Name = "dataDEditItem";
            this.dataDEditItem.Size = new System.Drawing.Size(139, 24);
            this.dataDEditItem.Text = "Data";
            this.dataDEditItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.dataDEditItem.TextSize = new System.Drawing.Size(23, 13);
            this.dataDEditItem.TextToControlDistance = 5;
            // 
            // uwagiTEditItem
            // 
            this.uwagiTEditItem.Control = this.uwagiMEdit;
            this.uwagiTEditItem.Location = new System.Drawing.Point(0, 229);
            this.uwagiTEditItem.Name = "uwagiTEditItem";
            this.uwagiTEditItem.Size = new System.Drawing.Size(733, 106);
            this.uwagiTEditItem.Text = "Uwagi";
            this.uwagiTEditItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.uwagiTEditItem.TextSize = new System.Drawing.Size(29, 13);
            // 
            // wystawcaCBEItem
            // 
            this.wystawcaCBEItem.Control = this.wystawcaCBE;
            this.wystawcaCBEItem.Location = new System.Drawing.Point(0, 0);
            this.wystawcaCBEItem.Name = "wystawcaCBEItem";
            this.wystawcaCBEItem.Size = new System.Drawing.Size(733, 24);
            this.wystawcaCBEItem.Text = "Wystawca";
            this.wystawcaCBEItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.wystawcaCBEItem.TextSize = new System.Drawing.Size(50, 13);
            this.wystawcaCBEItem.TextToControlDistance = 5;
            // 
            // platnikCBEItem
            // 
            this.platnikCBEItem.Control = this.platnikCBE;
            this.platnikCBEItem.Location = new System.Drawing.Point(0, 48);
            this.platnikCBEItem.Name = "platnikCBEItem";
            this.platnikCBEItem.Size = new System.Drawing.Size(733, 24);
            this.platnikCBEItem.Text = "Kontrahent";
            this.platnikCBEItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.platnikCBEItem.TextSize = new System.Drawing.Size(54, 13);
            this.platnikCBEItem.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.platnikRodzajCBEnum;
            this.layoutControlItem2.Location = new System.Drawing.Point(301, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(432, 24);
            this.layoutControlItem2.Text = "Rodzaj kontrahenta";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // KpKwDxForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 361);
            this.Controls.Add(this.layoutControl2);
            this.MinimumSize = new System.Drawing.Size(450, 400);
            this.Name = "KpKwDxForm";
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wystawcaCBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.platnikRodzajCBEnum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaWierszeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiMEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.platnikCBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaWierszGrideItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiTEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wystawcaCBEItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.platnikCBEItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.DateEdit dataDEdit;
        private DevExpress.XtraGrid.GridControl kasaWierszeGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit numerTEdit;
        private DevExpress.XtraEditors.MemoEdit uwagiMEdit;
        private DevExpress.XtraLayout.LayoutControlGroup mainGroup;
        private DevExpress.XtraLayout.LayoutControlItem kasaWierszGrideItem;
        private DevExpress.XtraLayout.LayoutControlItem numerTEditItem;
        private DevExpress.XtraLayout.LayoutControlItem dataDEditItem;
        private DevExpress.XtraLayout.LayoutControlItem uwagiTEditItem;
        private DevExpress.XtraLayout.LayoutControlItem platnikCBEItem;
        private FENLETEC.Controls.Dex.Base.KwKpPlatnikRodzajEnuComboEdit platnikRodzajCBEnum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.ComboBoxEdit platnikCBE;
        private FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit wystawcaCBE;
        private DevExpress.XtraLayout.LayoutControlItem wystawcaCBEItem;
    }
}
