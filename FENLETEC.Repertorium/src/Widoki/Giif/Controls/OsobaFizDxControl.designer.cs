namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
    partial class OsobaFizDxControl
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
            this.peselRB = new System.Windows.Forms.RadioButton();
            this.noPeselRB = new System.Windows.Forms.RadioButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dzialalnoscGospDxControl1 = new FENLETEC.Repertorium.Widoki.Giif.Controls.DzialalnoscGospDxControl();
            this.adresDxControl1 = new FENLETEC.Repertorium.Widoki.Giif.Controls.AdresDxControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.imie1LCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.nazwiskoLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.obywatelstwoLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.peselDateGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.peselLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.peselRBLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.krajUrLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataUrLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.rodzajDokumentuLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.imie2LCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.seriaNrDokumentuLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.krajUrodzeniaOsobyLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imie1LCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwiskoLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obywatelstwoLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselDateGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselRBLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajUrLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataUrLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajDokumentuLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imie2LCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriaNrDokumentuLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajUrodzeniaOsobyLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // peselRB
            // 
            this.peselRB.Location = new System.Drawing.Point(9, 102);
            this.peselRB.Name = "peselRB";
            this.peselRB.Size = new System.Drawing.Size(316, 25);
            this.peselRB.TabIndex = 0;
            this.peselRB.Text = "PESEL";
            this.peselRB.UseVisualStyleBackColor = true;
            this.peselRB.CheckedChanged += new System.EventHandler(this.peselRB_CheckedChanged);
            // 
            // noPeselRB
            // 
            this.noPeselRB.Checked = true;
            this.noPeselRB.Location = new System.Drawing.Point(329, 102);
            this.noPeselRB.Name = "noPeselRB";
            this.noPeselRB.Size = new System.Drawing.Size(317, 25);
            this.noPeselRB.TabIndex = 1;
            this.noPeselRB.TabStop = true;
            this.noPeselRB.Text = "Brak PESEL";
            this.noPeselRB.UseVisualStyleBackColor = true;
            this.noPeselRB.CheckedChanged += new System.EventHandler(this.noPeselRB_CheckedChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(dzialalnoscGospDxControl1);
            this.layoutControl1.Controls.Add(adresDxControl1);
            this.layoutControl1.Controls.Add(this.peselRB);
            this.layoutControl1.Controls.Add(this.noPeselRB);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.layoutControl1.Controls.Add(this.textEdit3);
            this.layoutControl1.Controls.Add(this.textEdit4);
            this.layoutControl1.Controls.Add(this.textEdit5);
            this.layoutControl1.Controls.Add(this.textEdit6);
            this.layoutControl1.Controls.Add(this.textEdit7);
            this.layoutControl1.Controls.Add(this.textEdit8);
            this.layoutControl1.Controls.Add(this.textEdit9);
            this.layoutControl1.Controls.Add(this.textEdit10);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1016, 38, 889, 895);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(672, 631);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dzialalnoscGospDxControl1
            // 
            this.dzialalnoscGospDxControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.dzialalnoscGospDxControl1.Appearance.Options.UseBackColor = true;
            this.dzialalnoscGospDxControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dzialalnoscGospDxControl1.DzialalnoscGosp = null;
            this.dzialalnoscGospDxControl1.GiifTransakcja = null;
            this.dzialalnoscGospDxControl1.Location = new System.Drawing.Point(4, 369);
            this.dzialalnoscGospDxControl1.Name = "dzialalnoscGospDxControl1";
            this.dzialalnoscGospDxControl1.Size = new System.Drawing.Size(647, 294);
            this.dzialalnoscGospDxControl1.TabIndex = 15;
            // 
            // adresDxControl1
            // 
            this.adresDxControl1.Adres = null;
            this.adresDxControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.adresDxControl1.Location = new System.Drawing.Point(4, 208);
            this.adresDxControl1.Name = "adresDxControl1";
            this.adresDxControl1.Size = new System.Drawing.Size(647, 157);
            this.adresDxControl1.TabIndex = 14;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(55, 131);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(163, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 4;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(561, 131);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(85, 20);
            this.textEdit2.StyleController = this.layoutControl1;
            this.textEdit2.TabIndex = 5;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(347, 131);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(85, 20);
            this.textEdit3.StyleController = this.layoutControl1;
            this.textEdit3.TabIndex = 6;
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(129, 4);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(196, 20);
            this.textEdit4.StyleController = this.layoutControl1;
            this.textEdit4.TabIndex = 7;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(454, 4);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(197, 20);
            this.textEdit5.StyleController = this.layoutControl1;
            this.textEdit5.TabIndex = 8;
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(129, 28);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(522, 20);
            this.textEdit6.StyleController = this.layoutControl1;
            this.textEdit6.TabIndex = 9;
            // 
            // textEdit7
            // 
            this.textEdit7.Location = new System.Drawing.Point(129, 52);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Size = new System.Drawing.Size(522, 20);
            this.textEdit7.StyleController = this.layoutControl1;
            this.textEdit7.TabIndex = 10;
            // 
            // textEdit8
            // 
            this.textEdit8.Location = new System.Drawing.Point(129, 160);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(196, 20);
            this.textEdit8.StyleController = this.layoutControl1;
            this.textEdit8.TabIndex = 11;
            // 
            // textEdit9
            // 
            this.textEdit9.Location = new System.Drawing.Point(454, 160);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Size = new System.Drawing.Size(197, 20);
            this.textEdit9.StyleController = this.layoutControl1;
            this.textEdit9.TabIndex = 12;
            // 
            // textEdit10
            // 
            this.textEdit10.Location = new System.Drawing.Point(129, 184);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Size = new System.Drawing.Size(522, 20);
            this.textEdit10.StyleController = this.layoutControl1;
            this.textEdit10.TabIndex = 13;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.imie1LCI,
            this.nazwiskoLCI,
            this.obywatelstwoLCI,
            this.peselDateGroup,
            this.rodzajDokumentuLCI,
            this.imie2LCI,
            this.seriaNrDokumentuLCI,
            this.krajUrodzeniaOsobyLCI,
            this.layoutControlItem3,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(655, 667);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // imie1LCI
            // 
            this.imie1LCI.Control = this.textEdit4;
            this.imie1LCI.Location = new System.Drawing.Point(0, 0);
            this.imie1LCI.Name = "imie1LCI";
            this.imie1LCI.Size = new System.Drawing.Size(325, 24);
            this.imie1LCI.Text = "Imie pierwsze";
            this.imie1LCI.TextSize = new System.Drawing.Size(113, 13);
            // 
            // nazwiskoLCI
            // 
            this.nazwiskoLCI.Control = this.textEdit6;
            this.nazwiskoLCI.Location = new System.Drawing.Point(0, 24);
            this.nazwiskoLCI.Name = "nazwiskoLCI";
            this.nazwiskoLCI.Size = new System.Drawing.Size(651, 24);
            this.nazwiskoLCI.Text = "Nazwisko";
            this.nazwiskoLCI.TextSize = new System.Drawing.Size(113, 13);
            // 
            // obywatelstwoLCI
            // 
            this.obywatelstwoLCI.Control = this.textEdit7;
            this.obywatelstwoLCI.Location = new System.Drawing.Point(0, 48);
            this.obywatelstwoLCI.Name = "obywatelstwoLCI";
            this.obywatelstwoLCI.Size = new System.Drawing.Size(651, 24);
            this.obywatelstwoLCI.Text = "Obywatelstwo";
            this.obywatelstwoLCI.TextSize = new System.Drawing.Size(113, 13);
            // 
            // peselDateGroup
            // 
            this.peselDateGroup.CustomizationFormText = "Dane identyfikacyjne";
            this.peselDateGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.peselLCI,
            this.peselRBLCI,
            this.layoutControlItem2,
            this.krajUrLCI,
            this.dataUrLCI});
            this.peselDateGroup.Location = new System.Drawing.Point(0, 72);
            this.peselDateGroup.Name = "peselDateGroup";
            this.peselDateGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.peselDateGroup.Size = new System.Drawing.Size(651, 84);
            this.peselDateGroup.Text = "Dane identyfikacyjne";
            // 
            // peselLCI
            // 
            this.peselLCI.Control = this.textEdit1;
            this.peselLCI.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.peselLCI.Location = new System.Drawing.Point(0, 29);
            this.peselLCI.Name = "peselLCI";
            this.peselLCI.Size = new System.Drawing.Size(213, 24);
            this.peselLCI.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.peselLCI.TextSize = new System.Drawing.Size(41, 13);
            this.peselLCI.TextToControlDistance = 5;
            // 
            // peselRBLCI
            // 
            this.peselRBLCI.Control = this.peselRB;
            this.peselRBLCI.Location = new System.Drawing.Point(0, 0);
            this.peselRBLCI.Name = "peselRBLCI";
            this.peselRBLCI.Size = new System.Drawing.Size(320, 29);
            this.peselRBLCI.TextSize = new System.Drawing.Size(0, 0);
            this.peselRBLCI.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.noPeselRB;
            this.layoutControlItem2.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(321, 29);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // krajUrLCI
            // 
            this.krajUrLCI.Control = this.textEdit3;
            this.krajUrLCI.Location = new System.Drawing.Point(213, 29);
            this.krajUrLCI.Name = "krajUrLCI";
            this.krajUrLCI.Size = new System.Drawing.Size(214, 24);
            this.krajUrLCI.TextSize = new System.Drawing.Size(113, 13);
            // 
            // dataUrLCI
            // 
            this.dataUrLCI.Control = this.textEdit2;
            this.dataUrLCI.Location = new System.Drawing.Point(427, 29);
            this.dataUrLCI.Name = "dataUrLCI";
            this.dataUrLCI.Size = new System.Drawing.Size(214, 24);
            this.dataUrLCI.TextSize = new System.Drawing.Size(113, 13);
            // 
            // rodzajDokumentuLCI
            // 
            this.rodzajDokumentuLCI.Control = this.textEdit8;
            this.rodzajDokumentuLCI.Location = new System.Drawing.Point(0, 156);
            this.rodzajDokumentuLCI.Name = "rodzajDokumentuLCI";
            this.rodzajDokumentuLCI.Size = new System.Drawing.Size(325, 24);
            this.rodzajDokumentuLCI.TextSize = new System.Drawing.Size(113, 13);
            // 
            // imie2LCI
            // 
            this.imie2LCI.Control = this.textEdit5;
            this.imie2LCI.CustomizationFormText = "imie2LCI";
            this.imie2LCI.Location = new System.Drawing.Point(325, 0);
            this.imie2LCI.Name = "imie2LCI";
            this.imie2LCI.Size = new System.Drawing.Size(326, 24);
            this.imie2LCI.Text = "Imie drugie";
            this.imie2LCI.TextSize = new System.Drawing.Size(113, 13);
            // 
            // seriaNrDokumentuLCI
            // 
            this.seriaNrDokumentuLCI.Control = this.textEdit9;
            this.seriaNrDokumentuLCI.Location = new System.Drawing.Point(325, 156);
            this.seriaNrDokumentuLCI.Name = "seriaNrDokumentuLCI";
            this.seriaNrDokumentuLCI.Size = new System.Drawing.Size(326, 24);
            this.seriaNrDokumentuLCI.Text = "Seria Nr Dokumentu";
            this.seriaNrDokumentuLCI.TextSize = new System.Drawing.Size(113, 13);
            // 
            // krajUrodzeniaOsobyLCI
            // 
            this.krajUrodzeniaOsobyLCI.Control = this.textEdit10;
            this.krajUrodzeniaOsobyLCI.Location = new System.Drawing.Point(0, 180);
            this.krajUrodzeniaOsobyLCI.Name = "krajUrodzeniaOsobyLCI";
            this.krajUrodzeniaOsobyLCI.Size = new System.Drawing.Size(651, 24);
            this.krajUrodzeniaOsobyLCI.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.adresDxControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(651, 161);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dzialalnoscGospDxControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 365);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(651, 298);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // OsobaFizDxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "OsobaFizDxControl";
            this.Size = new System.Drawing.Size(672, 631);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imie1LCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwiskoLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obywatelstwoLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselDateGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselRBLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajUrLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataUrLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajDokumentuLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imie2LCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriaNrDokumentuLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajUrodzeniaOsobyLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton peselRB;
        private System.Windows.Forms.RadioButton noPeselRB;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem peselRBLCI;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem peselLCI;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem dataUrLCI;
        private DevExpress.XtraLayout.LayoutControlItem krajUrLCI;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraLayout.LayoutControlItem imie1LCI;
        private DevExpress.XtraLayout.LayoutControlItem imie2LCI;
        private DevExpress.XtraLayout.LayoutControlItem nazwiskoLCI;
        private DevExpress.XtraLayout.LayoutControlItem obywatelstwoLCI;
        private DevExpress.XtraLayout.LayoutControlGroup peselDateGroup;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraLayout.LayoutControlItem rodzajDokumentuLCI;
        private DevExpress.XtraLayout.LayoutControlItem seriaNrDokumentuLCI;
        private DevExpress.XtraLayout.LayoutControlItem krajUrodzeniaOsobyLCI;
        private AdresDxControl adresDxControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DzialalnoscGospDxControl dzialalnoscGospDxControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
