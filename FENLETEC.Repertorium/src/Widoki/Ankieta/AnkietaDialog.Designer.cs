using System.ComponentModel;

namespace FENLETEC.Repertorium.Widoki.Ankieta
{
    partial class AnkietaDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnkietaDialog));
            czynnoscLookUp = new DevExpress.XtraEditors.SearchLookUpEdit();
            czynnoscLookUpView = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            pytaniaGrid = new DevExpress.XtraGrid.GridControl();
            pytaniaGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            dataZlozeniaDE = new DevExpress.XtraEditors.DateEdit();
            oplatyCB = new FENLETEC.Controls.Dex.Base.OplataAnkietyComboEdit();
            uslugodawcaCB = new FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            numerRepertoriumLCI = new DevExpress.XtraLayout.LayoutControlItem();
            uslugodawcaLCI = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            oplataLCI = new DevExpress.XtraLayout.LayoutControlItem();
            dataCzasAnkietyLCI = new DevExpress.XtraLayout.LayoutControlItem();
            ocenaLabel = new System.Windows.Forms.Label();
            labelUwagi = new System.Windows.Forms.Label();
            uwagiTB = new DevExpress.XtraEditors.MemoEdit();
            ((ISupportInitialize)czynnoscLookUp.Properties).BeginInit();
            ((ISupportInitialize)czynnoscLookUpView).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)pytaniaGrid).BeginInit();
            ((ISupportInitialize)pytaniaGridView).BeginInit();
            ((ISupportInitialize)dataZlozeniaDE.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dataZlozeniaDE.Properties).BeginInit();
            ((ISupportInitialize)oplatyCB.Properties).BeginInit();
            ((ISupportInitialize)uslugodawcaCB.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)numerRepertoriumLCI).BeginInit();
            ((ISupportInitialize)uslugodawcaLCI).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)oplataLCI).BeginInit();
            ((ISupportInitialize)dataCzasAnkietyLCI).BeginInit();
            ((ISupportInitialize)uwagiTB.Properties).BeginInit();
            SuspendLayout();
            // 
            // czynnoscLookUp
            // 
            czynnoscLookUp.EditValue = "Brak";
            czynnoscLookUp.Location = new System.Drawing.Point(114, 2);
            czynnoscLookUp.Name = "czynnoscLookUp";
            czynnoscLookUp.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            czynnoscLookUp.Properties.Appearance.Options.UseTextOptions = true;
            czynnoscLookUp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            czynnoscLookUp.Properties.AutoHeight = false;
            czynnoscLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            czynnoscLookUp.Properties.NullText = "Brak";
            czynnoscLookUp.Properties.PopupFindMode = DevExpress.XtraEditors.FindMode.FindClick;
            czynnoscLookUp.Properties.PopupView = czynnoscLookUpView;
            czynnoscLookUp.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            czynnoscLookUp.Size = new System.Drawing.Size(124, 20);
            czynnoscLookUp.StyleController = layoutControl1;
            czynnoscLookUp.TabIndex = 24;
            czynnoscLookUp.EditValueChanged += czynnoscLookUp_EditValueChanged;
            // 
            // czynnoscLookUpView
            // 
            czynnoscLookUpView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            czynnoscLookUpView.Name = "czynnoscLookUpView";
            czynnoscLookUpView.OptionsSelection.EnableAppearanceFocusedCell = false;
            czynnoscLookUpView.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl1
            // 
            layoutControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            layoutControl1.Controls.Add(pytaniaGrid);
            layoutControl1.Controls.Add(dataZlozeniaDE);
            layoutControl1.Controls.Add(oplatyCB);
            layoutControl1.Controls.Add(czynnoscLookUp);
            layoutControl1.Controls.Add(uslugodawcaCB);
            layoutControl1.Location = new System.Drawing.Point(0, 1);
            layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(65, 314, 650, 400);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1064, 721);
            layoutControl1.TabIndex = 35;
            layoutControl1.Text = "layoutControl1";
            // 
            // pytaniaGrid
            // 
            pytaniaGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pytaniaGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            pytaniaGrid.Location = new System.Drawing.Point(2, 50);
            pytaniaGrid.MainView = pytaniaGridView;
            pytaniaGrid.Name = "pytaniaGrid";
            pytaniaGrid.Size = new System.Drawing.Size(1060, 669);
            pytaniaGrid.TabIndex = 33;
            pytaniaGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { pytaniaGridView });
            // 
            // pytaniaGridView
            // 
            pytaniaGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            pytaniaGridView.Appearance.Row.Options.UseFont = true;
            pytaniaGridView.GridControl = pytaniaGrid;
            pytaniaGridView.Name = "pytaniaGridView";
            // 
            // dataZlozeniaDE
            // 
            dataZlozeniaDE.EditValue = null;
            dataZlozeniaDE.Location = new System.Drawing.Point(878, 26);
            dataZlozeniaDE.Name = "dataZlozeniaDE";
            dataZlozeniaDE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataZlozeniaDE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataZlozeniaDE.Properties.MaxValue = new System.DateTime(9998, 12, 31, 23, 59, 0, 0);
            dataZlozeniaDE.Size = new System.Drawing.Size(184, 20);
            dataZlozeniaDE.StyleController = layoutControl1;
            dataZlozeniaDE.TabIndex = 34;
            // 
            // oplatyCB
            // 
            oplatyCB.Location = new System.Drawing.Point(354, 2);
            oplatyCB.Name = "oplatyCB";
            oplatyCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            oplatyCB.Size = new System.Drawing.Size(708, 20);
            oplatyCB.StyleController = layoutControl1;
            oplatyCB.TabIndex = 31;
            oplatyCB.SelectedIndexChanged += oplatyCB_SelectedIndexChanged;
            // 
            // uslugodawcaCB
            // 
            uslugodawcaCB.Location = new System.Drawing.Point(114, 26);
            uslugodawcaCB.Name = "uslugodawcaCB";
            uslugodawcaCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            uslugodawcaCB.Size = new System.Drawing.Size(648, 20);
            uslugodawcaCB.StyleController = layoutControl1;
            uslugodawcaCB.TabIndex = 27;
            uslugodawcaCB.SelectedIndexChanged += uslugodawcaCB_SelectedIndexChanged;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { numerRepertoriumLCI, uslugodawcaLCI, layoutControlItem1, oplataLCI, dataCzasAnkietyLCI });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1064, 721);
            layoutControlGroup1.TextVisible = false;
            // 
            // numerRepertoriumLCI
            // 
            numerRepertoriumLCI.Control = czynnoscLookUp;
            numerRepertoriumLCI.Location = new System.Drawing.Point(0, 0);
            numerRepertoriumLCI.MaxSize = new System.Drawing.Size(240, 24);
            numerRepertoriumLCI.MinSize = new System.Drawing.Size(240, 24);
            numerRepertoriumLCI.Name = "numerRepertoriumLCI";
            numerRepertoriumLCI.Size = new System.Drawing.Size(240, 24);
            numerRepertoriumLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            numerRepertoriumLCI.Text = "Numer repertorium A";
            numerRepertoriumLCI.TextSize = new System.Drawing.Size(100, 13);
            // 
            // uslugodawcaLCI
            // 
            uslugodawcaLCI.Control = uslugodawcaCB;
            uslugodawcaLCI.Location = new System.Drawing.Point(0, 24);
            uslugodawcaLCI.Name = "uslugodawcaLCI";
            uslugodawcaLCI.Size = new System.Drawing.Size(764, 24);
            uslugodawcaLCI.Text = "Ankietę sporządził";
            uslugodawcaLCI.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = pytaniaGrid;
            layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1064, 673);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // oplataLCI
            // 
            oplataLCI.Control = oplatyCB;
            oplataLCI.CustomizationFormText = "Do opłaty";
            oplataLCI.Location = new System.Drawing.Point(240, 0);
            oplataLCI.Name = "oplataLCI";
            oplataLCI.Size = new System.Drawing.Size(824, 24);
            oplataLCI.Text = "Do opłaty";
            oplataLCI.TextSize = new System.Drawing.Size(100, 13);
            // 
            // dataCzasAnkietyLCI
            // 
            dataCzasAnkietyLCI.Control = dataZlozeniaDE;
            dataCzasAnkietyLCI.Location = new System.Drawing.Point(764, 24);
            dataCzasAnkietyLCI.Name = "dataCzasAnkietyLCI";
            dataCzasAnkietyLCI.Size = new System.Drawing.Size(300, 24);
            dataCzasAnkietyLCI.Text = "W dniu";
            dataCzasAnkietyLCI.TextSize = new System.Drawing.Size(100, 13);
            // 
            // ocenaLabel
            // 
            ocenaLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ocenaLabel.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            ocenaLabel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            ocenaLabel.Location = new System.Drawing.Point(874, 726);
            ocenaLabel.Name = "ocenaLabel";
            ocenaLabel.Size = new System.Drawing.Size(188, 25);
            ocenaLabel.TabIndex = 25;
            ocenaLabel.Text = "ocena ryzyka";
            ocenaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelUwagi
            // 
            labelUwagi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            labelUwagi.AutoSize = true;
            labelUwagi.Location = new System.Drawing.Point(12, 728);
            labelUwagi.Name = "labelUwagi";
            labelUwagi.Size = new System.Drawing.Size(36, 13);
            labelUwagi.TabIndex = 29;
            labelUwagi.Text = "Uwagi";
            // 
            // uwagiTB
            // 
            uwagiTB.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uwagiTB.Location = new System.Drawing.Point(49, 725);
            uwagiTB.Name = "uwagiTB";
            uwagiTB.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            uwagiTB.Size = new System.Drawing.Size(819, 52);
            uwagiTB.TabIndex = 30;
            // 
            // AnkietaDialog
            // 
            Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1064, 780);
            Controls.Add(layoutControl1);
            Controls.Add(uwagiTB);
            Controls.Add(labelUwagi);
            Controls.Add(ocenaLabel);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("AnkietaDialog.IconOptions.Icon");
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(786, 473);
            Name = "AnkietaDialog";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Controls.SetChildIndex(ocenaLabel, 0);
            Controls.SetChildIndex(labelUwagi, 0);
            Controls.SetChildIndex(uwagiTB, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((ISupportInitialize)czynnoscLookUp.Properties).EndInit();
            ((ISupportInitialize)czynnoscLookUpView).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)pytaniaGrid).EndInit();
            ((ISupportInitialize)pytaniaGridView).EndInit();
            ((ISupportInitialize)dataZlozeniaDE.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dataZlozeniaDE.Properties).EndInit();
            ((ISupportInitialize)oplatyCB.Properties).EndInit();
            ((ISupportInitialize)uslugodawcaCB.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)numerRepertoriumLCI).EndInit();
            ((ISupportInitialize)uslugodawcaLCI).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)oplataLCI).EndInit();
            ((ISupportInitialize)dataCzasAnkietyLCI).EndInit();
            ((ISupportInitialize)uwagiTB.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        DevExpress.XtraEditors.SearchLookUpEdit czynnoscLookUp;
        DevExpress.XtraGrid.Views.Grid.GridView czynnoscLookUpView;
        System.Windows.Forms.Label ocenaLabel;
        private FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit uslugodawcaCB;
        System.Windows.Forms.Label labelUwagi;
        DevExpress.XtraEditors.MemoEdit uwagiTB;
        private FENLETEC.Controls.Dex.Base.OplataAnkietyComboEdit oplatyCB;
        private DevExpress.XtraGrid.GridControl pytaniaGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView pytaniaGridView;
        private DevExpress.XtraEditors.DateEdit dataZlozeniaDE;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem numerRepertoriumLCI;
        private DevExpress.XtraLayout.LayoutControlItem oplataLCI;
        private DevExpress.XtraLayout.LayoutControlItem uslugodawcaLCI;
        private DevExpress.XtraLayout.LayoutControlItem dataCzasAnkietyLCI;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
