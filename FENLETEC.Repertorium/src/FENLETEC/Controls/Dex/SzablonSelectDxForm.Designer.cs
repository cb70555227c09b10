namespace FENLETEC.Controls.Dex
{
    partial class SzablonSelectDxForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SzablonSelectDxForm));
            this.mainLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.szablonyGrid = new DevExpress.XtraGrid.GridControl();
            this.szablonyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.szukajTB = new DevExpress.XtraEditors.TextEdit();
            this.detailsMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.mainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.detailsLCI = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutControl)).BeginInit();
            this.mainLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szukajTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsLCI)).BeginInit();
            this.SuspendLayout();
            // 
            // mainLayoutControl
            // 
            this.mainLayoutControl.Controls.Add(this.szablonyGrid);
            this.mainLayoutControl.Controls.Add(this.szukajTB);
            this.mainLayoutControl.Controls.Add(this.detailsMemoEdit);
            this.mainLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.mainLayoutControl.Name = "mainLayoutControl";
            this.mainLayoutControl.Root = this.mainLayoutGroup;
            this.mainLayoutControl.Size = new System.Drawing.Size(1183, 557);
            this.mainLayoutControl.TabIndex = 2;
            this.mainLayoutControl.Text = "layoutControl1";
            // 
            // szablonyGrid
            // 
            this.szablonyGrid.Location = new System.Drawing.Point(2, 26);
            this.szablonyGrid.MainView = this.szablonyGridView;
            this.szablonyGrid.Name = "szablonyGrid";
            this.szablonyGrid.Size = new System.Drawing.Size(573, 529);
            this.szablonyGrid.TabIndex = 6;
            this.szablonyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.szablonyGridView});
            this.szablonyGrid.DoubleClick += new System.EventHandler(this.szablonyGrid_DoubleClick);
            // 
            // szablonyGridView
            // 
            this.szablonyGridView.GridControl = this.szablonyGrid;
            this.szablonyGridView.Name = "szablonyGridView";
            this.szablonyGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.szablonyGridView_SelectionChanged);
            this.szablonyGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FakturaSelectDxForm_KeyDown);
            // 
            // szukajTB
            // 
            this.szukajTB.EditValue = "";
            this.szukajTB.Location = new System.Drawing.Point(62, 2);
            this.szukajTB.Name = "szukajTB";
            this.szukajTB.Size = new System.Drawing.Size(513, 20);
            this.szukajTB.StyleController = this.mainLayoutControl;
            this.szukajTB.TabIndex = 4;
            this.szukajTB.Enter += new System.EventHandler(this.szukajTB_Enter);
            this.szukajTB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FakturaSelectDxForm_KeyDown);
            this.szukajTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.szukajTB_KeyPress);
            this.szukajTB.Leave += new System.EventHandler(this.szukajTB_Leave);
            // 
            // detailsMemoEdit
            // 
            this.detailsMemoEdit.EditValue = "Opis czynnosci";
            this.detailsMemoEdit.Location = new System.Drawing.Point(579, 18);
            this.detailsMemoEdit.Name = "detailsMemoEdit";
            this.detailsMemoEdit.Properties.HideSelection = false;
            this.detailsMemoEdit.Properties.ReadOnly = true;
            this.detailsMemoEdit.Size = new System.Drawing.Size(602, 537);
            this.detailsMemoEdit.StyleController = this.mainLayoutControl;
            this.detailsMemoEdit.TabIndex = 4;
            // 
            // mainLayoutGroup
            // 
            this.mainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.mainLayoutGroup.GroupBordersVisible = false;
            this.mainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.detailsLCI});
            this.mainLayoutGroup.Name = "mainLayoutGroup";
            this.mainLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.mainLayoutGroup.Size = new System.Drawing.Size(1183, 557);
            this.mainLayoutGroup.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.szukajTB;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(577, 24);
            this.layoutControlItem1.Text = "Szukaj";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.szablonyGrid;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(577, 533);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // detailsLCI
            // 
            this.detailsLCI.Control = this.detailsMemoEdit;
            this.detailsLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.detailsLCI.CustomizationFormText = "Szczegóły";
            this.detailsLCI.Location = new System.Drawing.Point(577, 0);
            this.detailsLCI.MaxSize = new System.Drawing.Size(606, 0);
            this.detailsLCI.MinSize = new System.Drawing.Size(606, 36);
            this.detailsLCI.Name = "detailsLCI";
            this.detailsLCI.Size = new System.Drawing.Size(606, 557);
            this.detailsLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.detailsLCI.Text = "Szczegóły";
            this.detailsLCI.TextLocation = DevExpress.Utils.Locations.Top;
            this.detailsLCI.TextSize = new System.Drawing.Size(48, 13);
            // 
            // SzablonSelectDxForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 583);
            this.Controls.Add(this.mainLayoutControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SzablonSelectDxForm.IconOptions.Icon")));
            this.Name = "SzablonSelectDxForm";
            this.Text = "FakturaSelectDxForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FakturaSelectDxForm_FormClosing);
            this.Load += new System.EventHandler(this.SzablonSelectDxForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FakturaSelectDxForm_KeyDown);
            this.Controls.SetChildIndex(this.mainLayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutControl)).EndInit();
            this.mainLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.szablonyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szukajTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsLCI)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion
        private DevExpress.XtraLayout.LayoutControl mainLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup mainLayoutGroup;
        private DevExpress.XtraEditors.TextEdit szukajTB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl szablonyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView szablonyGridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.MemoEdit detailsMemoEdit;
        private DevExpress.XtraLayout.LayoutControlItem detailsLCI;
    }
}
