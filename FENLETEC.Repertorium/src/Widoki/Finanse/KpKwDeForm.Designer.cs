namespace FENLETEC.Repertorium.Widoki.Finanse
{
    partial class KpKwDeForm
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.kasaWierszeGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Rodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Faktura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.uwagiMEdit = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.numerTEdit = new DevExpress.XtraEditors.TextEdit();
            this.mainGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.uwagiTEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.kasaWierszGrideItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.platnikTypCB = new DevExpress.XtraEditors.DropDownButton();
            this.platnikTypItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.numerTEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataDEdit = new DevExpress.XtraEditors.DateEdit();
            this.dataDEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.platnikCBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.platnikCBEItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.kasaWierszeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiMEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numerTEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiTEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaWierszGrideItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.platnikTypItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.platnikCBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.platnikCBEItem)).BeginInit();
            this.SuspendLayout();
            // 
            // kasaWierszeGrid
            // 
            this.kasaWierszeGrid.Location = new System.Drawing.Point(2, 173);
            this.kasaWierszeGrid.MainView = this.gridView1;
            this.kasaWierszeGrid.Name = "kasaWierszeGrid";
            this.kasaWierszeGrid.Size = new System.Drawing.Size(592, 292);
            this.kasaWierszeGrid.TabIndex = 0;
            this.kasaWierszeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.Rodzaj,
            this.Faktura,
            this.Opis,
            this.Kwota});
            this.gridView1.GridControl = this.kasaWierszeGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ID
            // 
            this.ID.Caption = "iDCol1";
            this.ID.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ID.FieldName = "Oid";
            this.ID.MinWidth = 30;
            this.ID.Name = "ID";
            this.ID.Visible = true;
            this.ID.VisibleIndex = 0;
            this.ID.Width = 30;
            // 
            // Rodzaj
            // 
            this.Rodzaj.Caption = "rodzajCol2";
            this.Rodzaj.Name = "Rodzaj";
            this.Rodzaj.Visible = true;
            this.Rodzaj.VisibleIndex = 1;
            this.Rodzaj.Width = 175;
            // 
            // Faktura
            // 
            this.Faktura.Caption = "fakturaCol3";
            this.Faktura.Name = "Faktura";
            this.Faktura.Visible = true;
            this.Faktura.VisibleIndex = 2;
            this.Faktura.Width = 175;
            // 
            // Opis
            // 
            this.Opis.Caption = "opisCol4";
            this.Opis.Name = "Opis";
            this.Opis.Visible = true;
            this.Opis.VisibleIndex = 3;
            this.Opis.Width = 179;
            // 
            // Kwota
            // 
            this.Kwota.Caption = "kwotaCol5";
            this.Kwota.DisplayFormat.FormatString = "F2";
            this.Kwota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Kwota.GroupFormat.FormatString = "F2";
            this.Kwota.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Kwota.Name = "Kwota";
            this.Kwota.Visible = true;
            this.Kwota.VisibleIndex = 4;
            // 
            // uwagiMEdit
            // 
            this.uwagiMEdit.EditValue = "ghghff";
            this.uwagiMEdit.Location = new System.Drawing.Point(2, 68);
            this.uwagiMEdit.Name = "uwagiMEdit";
            this.uwagiMEdit.Size = new System.Drawing.Size(592, 101);
            this.uwagiMEdit.StyleController = this.layoutControl1;
            this.uwagiMEdit.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.platnikCBE);
            this.layoutControl1.Controls.Add(this.dataDEdit);
            this.layoutControl1.Controls.Add(this.platnikTypCB);
            this.layoutControl1.Controls.Add(this.kasaWierszeGrid);
            this.layoutControl1.Controls.Add(this.numerTEdit);
            this.layoutControl1.Controls.Add(this.uwagiMEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(435, 260, 650, 400);
            this.layoutControl1.Root = this.mainGroup;
            this.layoutControl1.Size = new System.Drawing.Size(596, 467);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // numerTEdit
            // 
            this.numerTEdit.Location = new System.Drawing.Point(79, 2);
            this.numerTEdit.Name = "numerTEdit";
            this.numerTEdit.Size = new System.Drawing.Size(217, 20);
            this.numerTEdit.StyleController = this.layoutControl1;
            this.numerTEdit.TabIndex = 4;
            // 
            // mainGroup
            // 
            this.mainGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.mainGroup.GroupBordersVisible = false;
            this.mainGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.kasaWierszGrideItem,
            this.numerTEditItem,
            this.platnikTypItem,
            this.dataDEditItem,
            this.uwagiTEditItem,
            this.platnikCBEItem});
            this.mainGroup.Name = "mainGroup";
            this.mainGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.mainGroup.Size = new System.Drawing.Size(596, 467);
            this.mainGroup.TextVisible = false;
            // 
            // uwagiTEditItem
            // 
            this.uwagiTEditItem.Control = this.uwagiMEdit;
            this.uwagiTEditItem.Location = new System.Drawing.Point(0, 50);
            this.uwagiTEditItem.Name = "uwagiTEditItem";
            this.uwagiTEditItem.Size = new System.Drawing.Size(596, 121);
            this.uwagiTEditItem.Text = "Uwagi";
            this.uwagiTEditItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.uwagiTEditItem.TextSize = new System.Drawing.Size(74, 13);
            // 
            // kasaWierszGrideItem
            // 
            this.kasaWierszGrideItem.Control = this.kasaWierszeGrid;
            this.kasaWierszGrideItem.Location = new System.Drawing.Point(0, 171);
            this.kasaWierszGrideItem.Name = "kasaWierszGrideItem";
            this.kasaWierszGrideItem.Size = new System.Drawing.Size(596, 296);
            this.kasaWierszGrideItem.TextSize = new System.Drawing.Size(0, 0);
            this.kasaWierszGrideItem.TextVisible = false;
            // 
            // platnikTypCB
            // 
            this.platnikTypCB.Location = new System.Drawing.Point(79, 26);
            this.platnikTypCB.Name = "platnikTypCB";
            this.platnikTypCB.Size = new System.Drawing.Size(217, 22);
            this.platnikTypCB.StyleController = this.layoutControl1;
            this.platnikTypCB.TabIndex = 5;
            this.platnikTypCB.Text = "dropDownButton1";
            // 
            // platnikTypItem
            // 
            this.platnikTypItem.Control = this.platnikTypCB;
            this.platnikTypItem.Location = new System.Drawing.Point(0, 24);
            this.platnikTypItem.Name = "platnikTypItem";
            this.platnikTypItem.Size = new System.Drawing.Size(298, 26);
            this.platnikTypItem.Text = "Rodzaj płatnika";
            this.platnikTypItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.platnikTypItem.TextSize = new System.Drawing.Size(74, 13);
            // 
            // numerTEditItem
            // 
            this.numerTEditItem.Control = this.numerTEdit;
            this.numerTEditItem.Location = new System.Drawing.Point(0, 0);
            this.numerTEditItem.Name = "numerTEditItem";
            this.numerTEditItem.Size = new System.Drawing.Size(298, 24);
            this.numerTEditItem.Text = "Numer";
            this.numerTEditItem.TextSize = new System.Drawing.Size(74, 13);
            // 
            // dataDEdit
            // 
            this.dataDEdit.EditValue = null;
            this.dataDEdit.Location = new System.Drawing.Point(377, 2);
            this.dataDEdit.Name = "dataDEdit";
            this.dataDEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDEdit.Size = new System.Drawing.Size(217, 20);
            this.dataDEdit.StyleController = this.layoutControl1;
            this.dataDEdit.TabIndex = 6;
            // 
            // dataDEditItem
            // 
            this.dataDEditItem.Control = this.dataDEdit;
            this.dataDEditItem.Location = new System.Drawing.Point(298, 0);
            this.dataDEditItem.Name = "dataDEditItem";
            this.dataDEditItem.Size = new System.Drawing.Size(298, 24);
            this.dataDEditItem.Text = "Data";
            this.dataDEditItem.TextSize = new System.Drawing.Size(74, 13);
            // 
            // platnikCBE
            // 
            this.platnikCBE.Location = new System.Drawing.Point(377, 26);
            this.platnikCBE.Name = "platnikCBE";
            this.platnikCBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.platnikCBE.Size = new System.Drawing.Size(217, 20);
            this.platnikCBE.StyleController = this.layoutControl1;
            this.platnikCBE.TabIndex = 7;
            // 
            // platnikCBEItem
            // 
            this.platnikCBEItem.Control = this.platnikCBE;
            this.platnikCBEItem.Location = new System.Drawing.Point(298, 24);
            this.platnikCBEItem.Name = "platnikCBEItem";
            this.platnikCBEItem.Size = new System.Drawing.Size(298, 26);
            this.platnikCBEItem.Text = "Płatnik";
            this.platnikCBEItem.TextSize = new System.Drawing.Size(74, 13);
            // 
            // KpKwDeForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 467);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KpKwDeForm";
            this.Text = "Nagłówek w kodzie";
            ((System.ComponentModel.ISupportInitialize)(this.kasaWierszeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiMEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numerTEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiTEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaWierszGrideItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.platnikTypItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.platnikCBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.platnikCBEItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl kasaWierszeGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn Rodzaj;
        private DevExpress.XtraGrid.Columns.GridColumn Faktura;
        private DevExpress.XtraGrid.Columns.GridColumn Opis;
        private DevExpress.XtraGrid.Columns.GridColumn Kwota;
        private DevExpress.XtraEditors.MemoEdit uwagiMEdit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup mainGroup;
        private DevExpress.XtraLayout.LayoutControlItem uwagiTEditItem;
        private DevExpress.XtraEditors.TextEdit numerTEdit;
        private DevExpress.XtraLayout.LayoutControlItem kasaWierszGrideItem;
        private DevExpress.XtraEditors.DropDownButton platnikTypCB;
        private DevExpress.XtraEditors.DateEdit dataDEdit;
        private DevExpress.XtraLayout.LayoutControlItem numerTEditItem;
        private DevExpress.XtraLayout.LayoutControlItem platnikTypItem;
        private DevExpress.XtraLayout.LayoutControlItem dataDEditItem;
        private DevExpress.XtraEditors.ComboBoxEdit platnikCBE;
        private DevExpress.XtraLayout.LayoutControlItem platnikCBEItem;
    }
}
