namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
	partial class DzialalnoscGospDxControl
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
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.adresDxControl1 = new AdresDxControl();
			this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
			this.DzialalnoscGosEnableChB = new DevExpress.XtraEditors.CheckEdit();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.adresLGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.nipLCI = new DevExpress.XtraLayout.LayoutControlItem();
			this.nazwaFirmyLCI = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.addKlientDbBT = new System.Windows.Forms.Button();
			this.addKlientCzyBT = new System.Windows.Forms.Button();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DzialalnoscGosEnableChB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.adresLGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nipLCI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaFirmyLCI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomization = false;
			this.layoutControl1.AutoScroll = false;
			this.layoutControl1.Controls.Add(this.addKlientDbBT);
			this.layoutControl1.Controls.Add(this.addKlientCzyBT);
			this.layoutControl1.Controls.Add(this.adresDxControl1);
			this.layoutControl1.Controls.Add(this.textEdit5);
			this.layoutControl1.Controls.Add(this.DzialalnoscGosEnableChB);
			this.layoutControl1.Controls.Add(this.textEdit1);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1016, 38, 889, 895);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(627, 286);
			this.layoutControl1.TabIndex = 2;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// adresDxControl1
			// 
			this.adresDxControl1.Adres = null;
			this.adresDxControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.adresDxControl1.Appearance.Options.UseBackColor = true;
			this.adresDxControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.adresDxControl1.Location = new System.Drawing.Point(9, 122);
			this.adresDxControl1.Name = "adresDxControl1";
			this.adresDxControl1.Size = new System.Drawing.Size(609, 155);
			this.adresDxControl1.TabIndex = 14;
			// 
			// textEdit5
			// 
			this.textEdit5.Location = new System.Drawing.Point(85, 98);
			this.textEdit5.Name = "textEdit5";
			this.textEdit5.Size = new System.Drawing.Size(533, 20);
			this.textEdit5.StyleController = this.layoutControl1;
			this.textEdit5.TabIndex = 8;
			// 
			// DzialalnoscGosEnableChB
			// 
			this.DzialalnoscGosEnableChB.EditValue = true;
			this.DzialalnoscGosEnableChB.Location = new System.Drawing.Point(4, 4);
			this.DzialalnoscGosEnableChB.Name = "DzialalnoscGosEnableChB";
			this.DzialalnoscGosEnableChB.Properties.Caption = "Osoba prowadząca działalność gospodarczą";
			this.DzialalnoscGosEnableChB.Size = new System.Drawing.Size(619, 19);
			this.DzialalnoscGosEnableChB.StyleController = this.layoutControl1;
			this.DzialalnoscGosEnableChB.TabIndex = 13;
			this.DzialalnoscGosEnableChB.CheckedChanged += new System.EventHandler(this.DzialalnoscGosEnableChB_CheckedChanged);
			// 
			// textEdit1
			// 
			this.textEdit1.Location = new System.Drawing.Point(85, 74);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Size = new System.Drawing.Size(533, 20);
			this.textEdit1.StyleController = this.layoutControl1;
			this.textEdit1.TabIndex = 8;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.layoutControlGroup1.AppearanceItemCaption.Options.UseBackColor = true;
			this.layoutControlGroup1.CaptionImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.adresLGroup,
			this.layoutControlItem1});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.layoutControlGroup1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
			this.layoutControlGroup1.OptionsPrint.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.layoutControlGroup1.OptionsPrint.AppearanceItemCaption.Options.UseBackColor = true;
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup1.Size = new System.Drawing.Size(627, 286);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// adresLGroup
			// 
			this.adresLGroup.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.adresLGroup.AppearanceGroup.Options.UseBackColor = true;
			this.adresLGroup.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.adresLGroup.AppearanceItemCaption.Options.UseBackColor = true;
			this.adresLGroup.CustomizationFormText = "Działalność gospodarcza";
			this.adresLGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem2,
			this.nipLCI,
			this.nazwaFirmyLCI,
			this.layoutControlItem3,
			this.layoutControlItem4});
			this.adresLGroup.Location = new System.Drawing.Point(0, 23);
			this.adresLGroup.Name = "adresLGroup";
			this.adresLGroup.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.adresLGroup.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
			this.adresLGroup.OptionsPrint.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.adresLGroup.OptionsPrint.AppearanceItemCaption.Options.UseBackColor = true;
			this.adresLGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.adresLGroup.Size = new System.Drawing.Size(623, 259);
			this.adresLGroup.Text = "Działalność gospodarcza";
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.adresDxControl1;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(613, 159);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// nipLCI
			// 
			this.nipLCI.Control = this.textEdit5;
			this.nipLCI.Location = new System.Drawing.Point(0, 48);
			this.nipLCI.Name = "nipLCI";
			this.nipLCI.Size = new System.Drawing.Size(613, 24);
			this.nipLCI.TextSize = new System.Drawing.Size(73, 13);
			// 
			// nazwaFirmyLCI
			// 
			this.nazwaFirmyLCI.Control = this.textEdit1;
			this.nazwaFirmyLCI.CustomizationFormText = "nipLCI";
			this.nazwaFirmyLCI.Location = new System.Drawing.Point(0, 24);
			this.nazwaFirmyLCI.Name = "nazwaFirmyLCI";
			this.nazwaFirmyLCI.Size = new System.Drawing.Size(613, 24);
			this.nazwaFirmyLCI.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.DzialalnoscGosEnableChB;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(623, 23);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// addKlientDbBT
			// 
			this.addKlientDbBT.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.addKlientDbBT.ForeColor = System.Drawing.Color.Transparent;
			this.addKlientDbBT.Image = global::FENLETEC.Repertorium.Properties.Resources.user_add_db;
			this.addKlientDbBT.Location = new System.Drawing.Point(315, 50);
			this.addKlientDbBT.Name = "addKlientDbBT";
			this.addKlientDbBT.Size = new System.Drawing.Size(303, 20);
			this.addKlientDbBT.TabIndex = 24;
			this.addKlientDbBT.UseVisualStyleBackColor = false;
			this.addKlientDbBT.Click += new System.EventHandler(this.addKlientDbBT_Click);
			// 
			// addKlientCzyBT
			// 
			this.addKlientCzyBT.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.addKlientCzyBT.ForeColor = System.Drawing.Color.Transparent;
			this.addKlientCzyBT.Image = global::FENLETEC.Repertorium.Properties.Resources.user_select;
			this.addKlientCzyBT.Location = new System.Drawing.Point(9, 50);
			this.addKlientCzyBT.Name = "addKlientCzyBT";
			this.addKlientCzyBT.Size = new System.Drawing.Size(302, 20);
			this.addKlientCzyBT.TabIndex = 25;
			this.addKlientCzyBT.UseVisualStyleBackColor = false;
			this.addKlientCzyBT.Click += new System.EventHandler(this.addKlientCzyBT_Click);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.addKlientCzyBT;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(306, 24);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.addKlientDbBT;
			this.layoutControlItem4.Location = new System.Drawing.Point(306, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(307, 24);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// DzialalnoscGospDxControl
			// 
			this.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.layoutControl1);
			this.Name = "DzialalnoscGospDxControl";
			this.Size = new System.Drawing.Size(627, 286);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DzialalnoscGosEnableChB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.adresLGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nipLCI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaFirmyLCI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.TextEdit textEdit5;
		private DevExpress.XtraLayout.LayoutControlItem nipLCI;
		private DevExpress.XtraLayout.LayoutControlGroup adresLGroup;
		private DevExpress.XtraEditors.CheckEdit DzialalnoscGosEnableChB;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraLayout.LayoutControlItem nazwaFirmyLCI;
		private AdresDxControl adresDxControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private System.Windows.Forms.Button addKlientDbBT;
		private System.Windows.Forms.Button addKlientCzyBT;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
	}
}
