namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
    partial class AdresTerytDxControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.adresTerytLC = new DevExpress.XtraLayout.LayoutControl();
            this.terytUlicRodzajRG = new DevExpress.XtraEditors.RadioGroup();
            this.terytUlicLUE = new DevExpress.XtraEditors.LookUpEdit();
            this.terytSimcLUE = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.terytWojLUE = new DevExpress.XtraEditors.LookUpEdit();
            this.terytPowLUE = new DevExpress.XtraEditors.LookUpEdit();
            this.terytGmiLUE = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.kodPlLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.nrDomuLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.nrMieszkaniaLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.nrObrebuLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.nrDzialkiLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.terytSimcLCI3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.terytUlicLCI3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.terytUlicRodzajLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.terytWojLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.terytPowLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.terytGmiLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.adresLC = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.kodLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.miejscowoscLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.ulicaLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.krajCB = new FENLETEC.Controls.Dex.Base.ValueDescComboEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.adresLGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.krajLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adresTerytLC)).BeginInit();
            this.adresTerytLC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.terytUlicRodzajRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytUlicLUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytSimcLUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytWojLUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytPowLUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytGmiLUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodPlLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDomuLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMieszkaniaLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrObrebuLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDzialkiLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytSimcLCI3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytUlicLCI3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytUlicRodzajLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytWojLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytPowLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytGmiLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresLC)).BeginInit();
            this.adresLC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresLGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.adresTerytLC);
            this.layoutControl1.Controls.Add(this.adresLC);
            this.layoutControl1.Controls.Add(this.krajCB);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(583, 389, 889, 895);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(627, 555);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // adresTerytLC
            // 
            this.adresTerytLC.Controls.Add(this.terytUlicRodzajRG);
            this.adresTerytLC.Controls.Add(this.terytUlicLUE);
            this.adresTerytLC.Controls.Add(this.terytSimcLUE);
            this.adresTerytLC.Controls.Add(this.textEdit3);
            this.adresTerytLC.Controls.Add(this.textEdit9);
            this.adresTerytLC.Controls.Add(this.textEdit10);
            this.adresTerytLC.Controls.Add(this.textEdit11);
            this.adresTerytLC.Controls.Add(this.textEdit12);
            this.adresTerytLC.Controls.Add(this.terytWojLUE);
            this.adresTerytLC.Controls.Add(this.terytPowLUE);
            this.adresTerytLC.Controls.Add(this.terytGmiLUE);
            this.adresTerytLC.Location = new System.Drawing.Point(9, 173);
            this.adresTerytLC.Name = "adresTerytLC";
            this.adresTerytLC.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(959, 72, 650, 400);
            this.adresTerytLC.Root = this.layoutControlGroup2;
            this.adresTerytLC.Size = new System.Drawing.Size(609, 373);
            this.adresTerytLC.TabIndex = 14;
            this.adresTerytLC.Text = "layoutControl3";
            // 
            // terytUlicRodzajRG
            // 
            this.terytUlicRodzajRG.Location = new System.Drawing.Point(117, 122);
            this.terytUlicRodzajRG.Margin = new System.Windows.Forms.Padding(0);
            this.terytUlicRodzajRG.Name = "terytUlicRodzajRG";
            this.terytUlicRodzajRG.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Miejsce nie posiada ulic"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Znana jest nazwa ulicy lub osiedla"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Nazwa ulicy jest nieznana (ustaw wartość \"00000\")")});
            this.terytUlicRodzajRG.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
            this.terytUlicRodzajRG.Properties.Padding = new System.Windows.Forms.Padding(0);
            this.terytUlicRodzajRG.Size = new System.Drawing.Size(490, 74);
            this.terytUlicRodzajRG.StyleController = this.adresTerytLC;
            this.terytUlicRodzajRG.TabIndex = 15;
            this.terytUlicRodzajRG.SelectedIndexChanged += new System.EventHandler(this.terytUlicRodzajRG_SelectedIndexChanged);
            // 
            // terytUlicLUE
            // 
            this.terytUlicLUE.Location = new System.Drawing.Point(117, 200);
            this.terytUlicLUE.Name = "terytUlicLUE";
            this.terytUlicLUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.terytUlicLUE.Size = new System.Drawing.Size(490, 20);
            this.terytUlicLUE.StyleController = this.adresTerytLC;
            this.terytUlicLUE.TabIndex = 14;
            // 
            // terytSimcLUE
            // 
            this.terytSimcLUE.Location = new System.Drawing.Point(117, 98);
            this.terytSimcLUE.Name = "terytSimcLUE";
            this.terytSimcLUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.terytSimcLUE.Size = new System.Drawing.Size(490, 20);
            this.terytSimcLUE.StyleController = this.adresTerytLC;
            this.terytSimcLUE.TabIndex = 13;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(117, 2);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(490, 20);
            this.textEdit3.StyleController = this.adresTerytLC;
            this.textEdit3.TabIndex = 6;
            // 
            // textEdit9
            // 
            this.textEdit9.Location = new System.Drawing.Point(117, 224);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Size = new System.Drawing.Size(490, 20);
            this.textEdit9.StyleController = this.adresTerytLC;
            this.textEdit9.TabIndex = 11;
            // 
            // textEdit10
            // 
            this.textEdit10.Location = new System.Drawing.Point(117, 248);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Size = new System.Drawing.Size(490, 20);
            this.textEdit10.StyleController = this.adresTerytLC;
            this.textEdit10.TabIndex = 11;
            // 
            // textEdit11
            // 
            this.textEdit11.Location = new System.Drawing.Point(117, 272);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Size = new System.Drawing.Size(490, 20);
            this.textEdit11.StyleController = this.adresTerytLC;
            this.textEdit11.TabIndex = 11;
            // 
            // textEdit12
            // 
            this.textEdit12.Location = new System.Drawing.Point(117, 296);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Size = new System.Drawing.Size(490, 20);
            this.textEdit12.StyleController = this.adresTerytLC;
            this.textEdit12.TabIndex = 11;
            // 
            // terytWojLUE
            // 
            this.terytWojLUE.Location = new System.Drawing.Point(117, 26);
            this.terytWojLUE.Name = "terytWojLUE";
            this.terytWojLUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.terytWojLUE.Size = new System.Drawing.Size(490, 20);
            this.terytWojLUE.StyleController = this.adresTerytLC;
            this.terytWojLUE.TabIndex = 13;
            // 
            // terytPowLUE
            // 
            this.terytPowLUE.Location = new System.Drawing.Point(117, 50);
            this.terytPowLUE.Name = "terytPowLUE";
            this.terytPowLUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.terytPowLUE.Size = new System.Drawing.Size(490, 20);
            this.terytPowLUE.StyleController = this.adresTerytLC;
            this.terytPowLUE.TabIndex = 13;
            // 
            // terytGmiLUE
            // 
            this.terytGmiLUE.Location = new System.Drawing.Point(117, 74);
            this.terytGmiLUE.Name = "terytGmiLUE";
            this.terytGmiLUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.terytGmiLUE.Size = new System.Drawing.Size(490, 20);
            this.terytGmiLUE.StyleController = this.adresTerytLC;
            this.terytGmiLUE.TabIndex = 13;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.kodPlLCI,
            this.nrDomuLCI,
            this.nrMieszkaniaLCI,
            this.nrObrebuLCI,
            this.nrDzialkiLCI,
            this.terytSimcLCI3,
            this.terytUlicLCI3,
            this.emptySpaceItem1,
            this.terytUlicRodzajLCI,
            this.terytWojLCI,
            this.terytPowLCI,
            this.terytGmiLCI});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(609, 373);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // kodPlLCI
            // 
            this.kodPlLCI.Control = this.textEdit3;
            this.kodPlLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.kodPlLCI.CustomizationFormText = "kodPlLCI";
            this.kodPlLCI.Location = new System.Drawing.Point(0, 0);
            this.kodPlLCI.MaxSize = new System.Drawing.Size(0, 24);
            this.kodPlLCI.MinSize = new System.Drawing.Size(143, 24);
            this.kodPlLCI.Name = "kodPlLCI";
            this.kodPlLCI.Size = new System.Drawing.Size(609, 24);
            this.kodPlLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.kodPlLCI.TextSize = new System.Drawing.Size(103, 13);
            // 
            // nrDomuLCI
            // 
            this.nrDomuLCI.Control = this.textEdit9;
            this.nrDomuLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.nrDomuLCI.CustomizationFormText = "nrDomuLCI";
            this.nrDomuLCI.Location = new System.Drawing.Point(0, 222);
            this.nrDomuLCI.MaxSize = new System.Drawing.Size(0, 24);
            this.nrDomuLCI.MinSize = new System.Drawing.Size(143, 24);
            this.nrDomuLCI.Name = "nrDomuLCI";
            this.nrDomuLCI.Size = new System.Drawing.Size(609, 24);
            this.nrDomuLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.nrDomuLCI.TextSize = new System.Drawing.Size(103, 13);
            // 
            // nrMieszkaniaLCI
            // 
            this.nrMieszkaniaLCI.Control = this.textEdit10;
            this.nrMieszkaniaLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.nrMieszkaniaLCI.CustomizationFormText = "nrMieszkaniaLCI";
            this.nrMieszkaniaLCI.Location = new System.Drawing.Point(0, 246);
            this.nrMieszkaniaLCI.MaxSize = new System.Drawing.Size(0, 24);
            this.nrMieszkaniaLCI.MinSize = new System.Drawing.Size(143, 24);
            this.nrMieszkaniaLCI.Name = "nrMieszkaniaLCI";
            this.nrMieszkaniaLCI.Size = new System.Drawing.Size(609, 24);
            this.nrMieszkaniaLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.nrMieszkaniaLCI.TextSize = new System.Drawing.Size(103, 13);
            // 
            // nrObrebuLCI
            // 
            this.nrObrebuLCI.Control = this.textEdit11;
            this.nrObrebuLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.nrObrebuLCI.CustomizationFormText = "nrObrebuLCI";
            this.nrObrebuLCI.Location = new System.Drawing.Point(0, 270);
            this.nrObrebuLCI.MaxSize = new System.Drawing.Size(0, 24);
            this.nrObrebuLCI.MinSize = new System.Drawing.Size(143, 24);
            this.nrObrebuLCI.Name = "nrObrebuLCI";
            this.nrObrebuLCI.Size = new System.Drawing.Size(609, 24);
            this.nrObrebuLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.nrObrebuLCI.TextSize = new System.Drawing.Size(103, 13);
            // 
            // nrDzialkiLCI
            // 
            this.nrDzialkiLCI.Control = this.textEdit12;
            this.nrDzialkiLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.nrDzialkiLCI.CustomizationFormText = "nrDzialkiLCI";
            this.nrDzialkiLCI.Location = new System.Drawing.Point(0, 294);
            this.nrDzialkiLCI.MaxSize = new System.Drawing.Size(0, 24);
            this.nrDzialkiLCI.MinSize = new System.Drawing.Size(143, 24);
            this.nrDzialkiLCI.Name = "nrDzialkiLCI";
            this.nrDzialkiLCI.Size = new System.Drawing.Size(609, 24);
            this.nrDzialkiLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.nrDzialkiLCI.TextSize = new System.Drawing.Size(103, 13);
            // 
            // terytSimcLCI3
            // 
            this.terytSimcLCI3.Control = this.terytSimcLUE;
            this.terytSimcLCI3.Location = new System.Drawing.Point(0, 96);
            this.terytSimcLCI3.MaxSize = new System.Drawing.Size(0, 24);
            this.terytSimcLCI3.MinSize = new System.Drawing.Size(143, 24);
            this.terytSimcLCI3.Name = "terytSimcLCI3";
            this.terytSimcLCI3.Size = new System.Drawing.Size(609, 24);
            this.terytSimcLCI3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.terytSimcLCI3.Text = "Miejscowość (SIMC)";
            this.terytSimcLCI3.TextSize = new System.Drawing.Size(103, 13);
            // 
            // terytUlicLCI3
            // 
            this.terytUlicLCI3.Control = this.terytUlicLUE;
            this.terytUlicLCI3.Location = new System.Drawing.Point(0, 198);
            this.terytUlicLCI3.MaxSize = new System.Drawing.Size(0, 24);
            this.terytUlicLCI3.MinSize = new System.Drawing.Size(143, 24);
            this.terytUlicLCI3.Name = "terytUlicLCI3";
            this.terytUlicLCI3.Size = new System.Drawing.Size(609, 24);
            this.terytUlicLCI3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.terytUlicLCI3.Text = "Ulica / Osiedle (ULIC)";
            this.terytUlicLCI3.TextSize = new System.Drawing.Size(103, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 318);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(609, 55);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // terytUlicRodzajLCI
            // 
            this.terytUlicRodzajLCI.Control = this.terytUlicRodzajRG;
            this.terytUlicRodzajLCI.Location = new System.Drawing.Point(0, 120);
            this.terytUlicRodzajLCI.MaxSize = new System.Drawing.Size(0, 78);
            this.terytUlicRodzajLCI.MinSize = new System.Drawing.Size(169, 78);
            this.terytUlicRodzajLCI.Name = "terytUlicRodzajLCI";
            this.terytUlicRodzajLCI.Size = new System.Drawing.Size(609, 78);
            this.terytUlicRodzajLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.terytUlicRodzajLCI.Text = "Rodzaj Ulicy / Osiedla";
            this.terytUlicRodzajLCI.TextSize = new System.Drawing.Size(103, 13);
            // 
            // terytWojLCI
            // 
            this.terytWojLCI.Control = this.terytWojLUE;
            this.terytWojLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.terytWojLCI.CustomizationFormText = "Województwo (TERYT)";
            this.terytWojLCI.Location = new System.Drawing.Point(0, 24);
            this.terytWojLCI.MaxSize = new System.Drawing.Size(0, 24);
            this.terytWojLCI.MinSize = new System.Drawing.Size(143, 24);
            this.terytWojLCI.Name = "terytWojLCI";
            this.terytWojLCI.Size = new System.Drawing.Size(609, 24);
            this.terytWojLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.terytWojLCI.Text = "Województwo (TERYT)";
            this.terytWojLCI.TextSize = new System.Drawing.Size(103, 13);
            // 
            // terytPowLCI
            // 
            this.terytPowLCI.Control = this.terytPowLUE;
            this.terytPowLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.terytPowLCI.CustomizationFormText = "Powiat (TERYT)";
            this.terytPowLCI.Location = new System.Drawing.Point(0, 48);
            this.terytPowLCI.MaxSize = new System.Drawing.Size(0, 24);
            this.terytPowLCI.MinSize = new System.Drawing.Size(143, 24);
            this.terytPowLCI.Name = "terytPowLCI";
            this.terytPowLCI.Size = new System.Drawing.Size(609, 24);
            this.terytPowLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.terytPowLCI.Text = "Powiat (TERYT)";
            this.terytPowLCI.TextSize = new System.Drawing.Size(103, 13);
            // 
            // terytGmiLCI
            // 
            this.terytGmiLCI.Control = this.terytGmiLUE;
            this.terytGmiLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.terytGmiLCI.CustomizationFormText = "Gmina (TERYT)";
            this.terytGmiLCI.Location = new System.Drawing.Point(0, 72);
            this.terytGmiLCI.MaxSize = new System.Drawing.Size(0, 24);
            this.terytGmiLCI.MinSize = new System.Drawing.Size(143, 24);
            this.terytGmiLCI.Name = "terytGmiLCI";
            this.terytGmiLCI.Size = new System.Drawing.Size(609, 24);
            this.terytGmiLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.terytGmiLCI.Text = "Gmina (TERYT)";
            this.terytGmiLCI.TextSize = new System.Drawing.Size(103, 13);
            // 
            // adresLC
            // 
            this.adresLC.Controls.Add(this.textEdit2);
            this.adresLC.Controls.Add(this.textEdit5);
            this.adresLC.Controls.Add(this.textEdit8);
            this.adresLC.Location = new System.Drawing.Point(9, 54);
            this.adresLC.Name = "adresLC";
            this.adresLC.Root = this.Root;
            this.adresLC.Size = new System.Drawing.Size(609, 115);
            this.adresLC.TabIndex = 13;
            this.adresLC.Text = "adresLC";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(89, 2);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(518, 20);
            this.textEdit2.StyleController = this.adresLC;
            this.textEdit2.TabIndex = 5;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(89, 26);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(518, 20);
            this.textEdit5.StyleController = this.adresLC;
            this.textEdit5.TabIndex = 8;
            // 
            // textEdit8
            // 
            this.textEdit8.Location = new System.Drawing.Point(89, 50);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(518, 20);
            this.textEdit8.StyleController = this.adresLC;
            this.textEdit8.TabIndex = 11;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.kodLCI,
            this.miejscowoscLCI,
            this.ulicaLCI,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(609, 115);
            this.Root.TextVisible = false;
            // 
            // kodLCI
            // 
            this.kodLCI.Control = this.textEdit2;
            this.kodLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.kodLCI.CustomizationFormText = "kodLCI";
            this.kodLCI.Location = new System.Drawing.Point(0, 0);
            this.kodLCI.MaxSize = new System.Drawing.Size(0, 24);
            this.kodLCI.MinSize = new System.Drawing.Size(141, 24);
            this.kodLCI.Name = "kodLCI";
            this.kodLCI.Size = new System.Drawing.Size(609, 24);
            this.kodLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.kodLCI.TextSize = new System.Drawing.Size(75, 13);
            // 
            // miejscowoscLCI
            // 
            this.miejscowoscLCI.Control = this.textEdit5;
            this.miejscowoscLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.miejscowoscLCI.CustomizationFormText = "miejscowoscLCI";
            this.miejscowoscLCI.Location = new System.Drawing.Point(0, 24);
            this.miejscowoscLCI.MaxSize = new System.Drawing.Size(0, 24);
            this.miejscowoscLCI.MinSize = new System.Drawing.Size(141, 24);
            this.miejscowoscLCI.Name = "miejscowoscLCI";
            this.miejscowoscLCI.Size = new System.Drawing.Size(609, 24);
            this.miejscowoscLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.miejscowoscLCI.TextSize = new System.Drawing.Size(75, 13);
            // 
            // ulicaLCI
            // 
            this.ulicaLCI.Control = this.textEdit8;
            this.ulicaLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ulicaLCI.CustomizationFormText = "ulicaLCI";
            this.ulicaLCI.Location = new System.Drawing.Point(0, 48);
            this.ulicaLCI.MaxSize = new System.Drawing.Size(0, 24);
            this.ulicaLCI.MinSize = new System.Drawing.Size(141, 24);
            this.ulicaLCI.Name = "ulicaLCI";
            this.ulicaLCI.Size = new System.Drawing.Size(609, 24);
            this.ulicaLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ulicaLCI.TextSize = new System.Drawing.Size(75, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(609, 43);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // krajCB
            // 
            this.krajCB.Filter = "";
            this.krajCB.Location = new System.Drawing.Point(55, 30);
            this.krajCB.Name = "krajCB";
            this.krajCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.krajCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.krajCB.Size = new System.Drawing.Size(563, 20);
            this.krajCB.StyleController = this.layoutControl1;
            this.krajCB.TabIndex = 12;
            this.krajCB.SelectedValueChanged += new System.EventHandler(this.krajCB_SelectedValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlGroup1.CaptionImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.adresLGroup});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.layoutControlGroup1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControlGroup1.OptionsPrint.AppearanceItem.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.layoutControlGroup1.OptionsPrint.AppearanceItem.Options.UseBackColor = true;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(627, 555);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // adresLGroup
            // 
            this.adresLGroup.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.adresLGroup.AppearanceGroup.Options.UseBackColor = true;
            this.adresLGroup.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.adresLGroup.AppearanceItemCaption.Options.UseBackColor = true;
            this.adresLGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.krajLCI,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.adresLGroup.Location = new System.Drawing.Point(0, 0);
            this.adresLGroup.Name = "adresLGroup";
            this.adresLGroup.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.adresLGroup.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.adresLGroup.OptionsPrint.AppearanceItem.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.adresLGroup.OptionsPrint.AppearanceItem.Options.UseBackColor = true;
            this.adresLGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.adresLGroup.Size = new System.Drawing.Size(623, 551);
            this.adresLGroup.Text = "Adres TERYT";
            // 
            // krajLCI
            // 
            this.krajLCI.Control = this.krajCB;
            this.krajLCI.Location = new System.Drawing.Point(0, 0);
            this.krajLCI.Name = "krajLCI";
            this.krajLCI.Size = new System.Drawing.Size(613, 24);
            this.krajLCI.TextSize = new System.Drawing.Size(34, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.adresLC;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(613, 119);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.adresTerytLC;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(613, 377);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // AdresTerytDxControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AdresTerytDxControl";
            this.Size = new System.Drawing.Size(627, 555);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.adresTerytLC)).EndInit();
            this.adresTerytLC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.terytUlicRodzajRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytUlicLUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytSimcLUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytWojLUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytPowLUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytGmiLUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodPlLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDomuLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMieszkaniaLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrObrebuLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDzialkiLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytSimcLCI3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytUlicLCI3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytUlicRodzajLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytWojLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytPowLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terytGmiLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresLC)).EndInit();
            this.adresLC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresLGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup adresLGroup;
        private FENLETEC.Controls.Dex.Base.ValueDescComboEdit krajCB;
        private DevExpress.XtraLayout.LayoutControlItem krajLCI;
        private DevExpress.XtraLayout.LayoutControl adresTerytLC;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl adresLC;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem kodLCI;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlItem miejscowoscLCI;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraLayout.LayoutControlItem ulicaLCI;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem kodPlLCI;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraLayout.LayoutControlItem nrDomuLCI;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraLayout.LayoutControlItem nrMieszkaniaLCI;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraLayout.LayoutControlItem nrObrebuLCI;
        private DevExpress.XtraLayout.LayoutControlItem nrDzialkiLCI;
        private DevExpress.XtraEditors.LookUpEdit terytSimcLUE;
        private DevExpress.XtraLayout.LayoutControlItem terytSimcLCI3;
        private DevExpress.XtraEditors.LookUpEdit terytUlicLUE;
        private DevExpress.XtraLayout.LayoutControlItem terytUlicLCI3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.RadioGroup terytUlicRodzajRG;
        private DevExpress.XtraLayout.LayoutControlItem terytUlicRodzajLCI;
        private DevExpress.XtraEditors.LookUpEdit terytWojLUE;
        private DevExpress.XtraLayout.LayoutControlItem terytWojLCI;
        private DevExpress.XtraEditors.LookUpEdit terytPowLUE;
        private DevExpress.XtraEditors.LookUpEdit terytGmiLUE;
        private DevExpress.XtraLayout.LayoutControlItem terytPowLCI;
        private DevExpress.XtraLayout.LayoutControlItem terytGmiLCI;
    }
}
