namespace FENLETEC.Repertorium.Widoki.Giif.Controls {
    partial class RachunekDxControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            groupBox1 = new System.Windows.Forms.GroupBox();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            ibanRB = new System.Windows.Forms.RadioButton();
            numerRB = new System.Windows.Forms.RadioButton();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ibanRBLCI = new DevExpress.XtraLayout.LayoutControlItem();
            ibanLCI = new DevExpress.XtraLayout.LayoutControlItem();
            krajLCI = new DevExpress.XtraLayout.LayoutControlItem();
            numerRachunkuLCI = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            numerRachunkuItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ibanRBLCI).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ibanLCI).BeginInit();
            ((System.ComponentModel.ISupportInitialize)krajLCI).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numerRachunkuLCI).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numerRachunkuItem).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.AutoScroll = false;
            layoutControl1.Controls.Add(groupBox1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1016, 38, 889, 895);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(580, 107);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(layoutControl2);
            groupBox1.Location = new System.Drawing.Point(4, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(572, 99);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = "Numer rachunku";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(ibanRB);
            layoutControl2.Controls.Add(numerRB);
            layoutControl2.Controls.Add(textEdit1);
            layoutControl2.Controls.Add(textEdit2);
            layoutControl2.Controls.Add(textEdit3);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2 });
            layoutControl2.Location = new System.Drawing.Point(3, 17);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new System.Drawing.Size(566, 79);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // ibanRB
            // 
            ibanRB.Location = new System.Drawing.Point(4, 4);
            ibanRB.Name = "ibanRB";
            ibanRB.Size = new System.Drawing.Size(55, 25);
            ibanRB.TabIndex = 6;
            ibanRB.Text = "IBAN";
            ibanRB.UseVisualStyleBackColor = true;
            ibanRB.CheckedChanged += ibanRB_CheckedChanged;
            // 
            // numerRB
            // 
            numerRB.Location = new System.Drawing.Point(63, 4);
            numerRB.Name = "numerRB";
            numerRB.Size = new System.Drawing.Size(58, 25);
            numerRB.TabIndex = 5;
            numerRB.Text = "Numer";
            numerRB.UseVisualStyleBackColor = true;
            // 
            // textEdit1
            // 
            textEdit1.Location = new System.Drawing.Point(100, 33);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new System.Drawing.Size(445, 20);
            textEdit1.StyleController = layoutControl2;
            textEdit1.TabIndex = 7;
            // 
            // textEdit2
            // 
            textEdit2.Location = new System.Drawing.Point(100, 57);
            textEdit2.Name = "textEdit2";
            textEdit2.Size = new System.Drawing.Size(445, 20);
            textEdit2.StyleController = layoutControl2;
            textEdit2.TabIndex = 8;
            // 
            // textEdit3
            // 
            textEdit3.Location = new System.Drawing.Point(100, 81);
            textEdit3.Name = "textEdit3";
            textEdit3.Size = new System.Drawing.Size(445, 20);
            textEdit3.StyleController = layoutControl2;
            textEdit3.TabIndex = 9;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(198, 29);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, emptySpaceItem2, ibanRBLCI, ibanLCI, krajLCI, numerRachunkuLCI });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup2.Size = new System.Drawing.Size(549, 105);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = numerRB;
            layoutControlItem3.Location = new System.Drawing.Point(59, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(62, 29);
            layoutControlItem3.MinSize = new System.Drawing.Size(62, 29);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(62, 29);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(121, 0);
            emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(424, 29);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ibanRBLCI
            // 
            ibanRBLCI.Control = ibanRB;
            ibanRBLCI.Location = new System.Drawing.Point(0, 0);
            ibanRBLCI.MaxSize = new System.Drawing.Size(59, 29);
            ibanRBLCI.MinSize = new System.Drawing.Size(59, 29);
            ibanRBLCI.Name = "ibanRBLCI";
            ibanRBLCI.Size = new System.Drawing.Size(59, 29);
            ibanRBLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ibanRBLCI.TextSize = new System.Drawing.Size(0, 0);
            ibanRBLCI.TextVisible = false;
            // 
            // ibanLCI
            // 
            ibanLCI.Control = textEdit1;
            ibanLCI.Location = new System.Drawing.Point(0, 29);
            ibanLCI.Name = "ibanLCI";
            ibanLCI.Size = new System.Drawing.Size(545, 24);
            ibanLCI.TextSize = new System.Drawing.Size(93, 13);
            // 
            // krajLCI
            // 
            krajLCI.Control = textEdit2;
            krajLCI.Location = new System.Drawing.Point(0, 53);
            krajLCI.Name = "krajLCI";
            krajLCI.Size = new System.Drawing.Size(545, 24);
            krajLCI.TextSize = new System.Drawing.Size(93, 13);
            // 
            // numerRachunkuLCI
            // 
            numerRachunkuLCI.Control = textEdit3;
            numerRachunkuLCI.Location = new System.Drawing.Point(0, 77);
            numerRachunkuLCI.Name = "numerRachunkuLCI";
            numerRachunkuLCI.Size = new System.Drawing.Size(545, 24);
            numerRachunkuLCI.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            layoutControlGroup1.AppearanceItemCaption.Options.UseBackColor = true;
            layoutControlGroup1.CaptionImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { numerRachunkuItem });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            layoutControlGroup1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            layoutControlGroup1.OptionsPrint.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            layoutControlGroup1.OptionsPrint.AppearanceItemCaption.Options.UseBackColor = true;
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup1.Size = new System.Drawing.Size(580, 107);
            layoutControlGroup1.TextVisible = false;
            // 
            // numerRachunkuItem
            // 
            numerRachunkuItem.Control = groupBox1;
            numerRachunkuItem.Location = new System.Drawing.Point(0, 0);
            numerRachunkuItem.Name = "numerRachunkuItem";
            numerRachunkuItem.Size = new System.Drawing.Size(576, 103);
            numerRachunkuItem.TextSize = new System.Drawing.Size(0, 0);
            numerRachunkuItem.TextVisible = false;
            // 
            // RachunekDxControl
            // 
            Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Controls.Add(layoutControl1);
            Name = "RachunekDxControl";
            Size = new System.Drawing.Size(580, 107);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ibanRBLCI).EndInit();
            ((System.ComponentModel.ISupportInitialize)ibanLCI).EndInit();
            ((System.ComponentModel.ISupportInitialize)krajLCI).EndInit();
            ((System.ComponentModel.ISupportInitialize)numerRachunkuLCI).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)numerRachunkuItem).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraLayout.LayoutControlItem numerRachunkuItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.RadioButton numerRB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.RadioButton ibanRB;
        private DevExpress.XtraLayout.LayoutControlItem ibanRBLCI;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem ibanLCI;
        private DevExpress.XtraLayout.LayoutControlItem krajLCI;
        private DevExpress.XtraLayout.LayoutControlItem numerRachunkuLCI;
    }
}
