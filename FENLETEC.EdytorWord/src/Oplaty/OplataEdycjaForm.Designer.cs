namespace FENLETEC.EdytorWord.Oplaty
{
	partial class OplataEdycjaForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.Container components;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OplataEdycjaForm));
			this.rodzajOplatlabel = new System.Windows.Forms.Label();
			this.UwagiLabel = new System.Windows.Forms.Label();
			this.uwagiTextBox = new System.Windows.Forms.TextBox();
			this.kwotaTextBox = new FENLETEC.Controls.Common.PriceTextBox();
			this.rodzajOplatyComboBox = new System.Windows.Forms.ComboBox();
			this.PotwierdzButton = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.oplataSkarbowaG = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.wartSkarbT = new FENLETEC.Controls.Common.PriceTextBox();
			this.skarbT = new FENLETEC.Controls.Common.PriceTextBox();
			this.oplataSadowaG = new System.Windows.Forms.GroupBox();
			this.sadT = new FENLETEC.Controls.Common.PriceTextBox();
			this.stSadR = new System.Windows.Forms.RadioButton();
			this.progSadR = new System.Windows.Forms.RadioButton();
			this.label6 = new System.Windows.Forms.Label();
			this.wartSadT = new FENLETEC.Controls.Common.PriceTextBox();
			this.jpSadR = new System.Windows.Forms.CheckBox();
			this.jdzSadR = new System.Windows.Forms.CheckBox();
			this.jdwSadR = new System.Windows.Forms.CheckBox();
			this.darowiznaG = new System.Windows.Forms.GroupBox();
			this.kwWolnaSDCheckBox = new System.Windows.Forms.CheckBox();
			this.kwWolnaSDPTextBox = new FENLETEC.Controls.Common.PriceTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tgDarowiznaR = new System.Windows.Forms.RadioButton();
			this.dgDarowiznaR = new System.Windows.Forms.RadioButton();
			this.pgDarowiznaR = new System.Windows.Forms.RadioButton();
			this.label8 = new System.Windows.Forms.Label();
			this.wartDarowiznaT = new FENLETEC.Controls.Common.PriceTextBox();
			this.vatG = new System.Windows.Forms.GroupBox();
			this.dw2VATR = new System.Windows.Forms.RadioButton();
			this.wartVatT = new FENLETEC.Controls.Common.PriceTextBox();
			this.dwVatR = new System.Windows.Forms.RadioButton();
			this.sVatR = new System.Windows.Forms.RadioButton();
			this.zrVatR = new System.Windows.Forms.RadioButton();
			this.zwVatR = new System.Windows.Forms.RadioButton();
			this.taksaG = new System.Windows.Forms.GroupBox();
			this.p10TaksaR = new System.Windows.Forms.RadioButton();
			this.p4TaksaR = new System.Windows.Forms.RadioButton();
			this.p2TaksaR = new System.Windows.Forms.RadioButton();
			this.normTaksaR = new System.Windows.Forms.RadioButton();
			this.label12 = new System.Windows.Forms.Label();
			this.wartTaksaT = new FENLETEC.Controls.Common.PriceTextBox();
			this.podatekCCG = new System.Windows.Forms.GroupBox();
			this.stalaPCCR = new System.Windows.Forms.RadioButton();
			this.label13 = new System.Windows.Forms.Label();
			this.innaPCCT = new FENLETEC.Controls.Common.PriceTextBox();
			this.innaPCCR = new System.Windows.Forms.RadioButton();
			this.dwPCCR = new System.Windows.Forms.RadioButton();
			this.jPCCR = new System.Windows.Forms.RadioButton();
			this.label7 = new System.Windows.Forms.Label();
			this.wartPodatekCCT = new FENLETEC.Controls.Common.PriceTextBox();
			this.oplataZaKWG = new System.Windows.Forms.GroupBox();
			this.stKWT = new FENLETEC.Controls.Common.NumericTextBox();
			this.stKWR = new System.Windows.Forms.RadioButton();
			this.innaKWR = new System.Windows.Forms.RadioButton();
			this.innaKWT = new FENLETEC.Controls.Common.NumericTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.wartKWT = new FENLETEC.Controls.Common.PriceTextBox();
			this.calculateB = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.button3 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.oplataSkarbowaG.SuspendLayout();
			this.oplataSadowaG.SuspendLayout();
			this.darowiznaG.SuspendLayout();
			this.vatG.SuspendLayout();
			this.taksaG.SuspendLayout();
			this.podatekCCG.SuspendLayout();
			this.oplataZaKWG.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.SuspendLayout();
			// 
			// rodzajOplatlabel
			// 
			this.rodzajOplatlabel.Location = new System.Drawing.Point(16, 16);
			this.rodzajOplatlabel.Name = "rodzajOplatlabel";
			this.rodzajOplatlabel.Size = new System.Drawing.Size(100, 16);
			this.rodzajOplatlabel.TabIndex = 0;
			this.rodzajOplatlabel.Text = "Rodzaj opłat";
			// 
			// UwagiLabel
			// 
			this.UwagiLabel.Location = new System.Drawing.Point(232, 16);
			this.UwagiLabel.Name = "UwagiLabel";
			this.UwagiLabel.Size = new System.Drawing.Size(328, 16);
			this.UwagiLabel.TabIndex = 2;
			this.UwagiLabel.Text = "Uwagi";
			// 
			// uwagiTextBox
			// 
			this.uwagiTextBox.Location = new System.Drawing.Point(232, 32);
			this.uwagiTextBox.Name = "uwagiTextBox";
			this.uwagiTextBox.Size = new System.Drawing.Size(480, 20);
			this.uwagiTextBox.TabIndex = 3;
			// 
			// kwotaTextBox
			// 
			this.kwotaTextBox.In = true;
			this.kwotaTextBox.Location = new System.Drawing.Point(8, 24);
			this.kwotaTextBox.Name = "kwotaTextBox";
			this.kwotaTextBox.Size = new System.Drawing.Size(168, 20);
			this.kwotaTextBox.TabIndex = 4;
			this.kwotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.kwotaTextBox.Value = 0D;
			// 
			// rodzajOplatyComboBox
			// 
			this.rodzajOplatyComboBox.Location = new System.Drawing.Point(16, 32);
			this.rodzajOplatyComboBox.Name = "rodzajOplatyComboBox";
			this.rodzajOplatyComboBox.Size = new System.Drawing.Size(200, 21);
			this.rodzajOplatyComboBox.TabIndex = 5;
			this.rodzajOplatyComboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// PotwierdzButton
			// 
			this.PotwierdzButton.BackColor = System.Drawing.SystemColors.Control;
			this.PotwierdzButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.PotwierdzButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PotwierdzButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.PotwierdzButton.Location = new System.Drawing.Point(16, 64);
			this.PotwierdzButton.Name = "PotwierdzButton";
			this.PotwierdzButton.Size = new System.Drawing.Size(72, 23);
			this.PotwierdzButton.TabIndex = 8;
			this.PotwierdzButton.Text = "Potwierdź";
			this.PotwierdzButton.UseVisualStyleBackColor = false;
			this.PotwierdzButton.Click += new System.EventHandler(this.Potwierdz_Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.SystemColors.Control;
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.button2.Location = new System.Drawing.Point(96, 64);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(72, 23);
			this.button2.TabIndex = 9;
			this.button2.Text = "Anuluj";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// oplataSkarbowaG
			// 
			this.oplataSkarbowaG.Controls.Add(this.label5);
			this.oplataSkarbowaG.Controls.Add(this.label4);
			this.oplataSkarbowaG.Controls.Add(this.wartSkarbT);
			this.oplataSkarbowaG.Controls.Add(this.skarbT);
			this.oplataSkarbowaG.Location = new System.Drawing.Point(8, 72);
			this.oplataSkarbowaG.Name = "oplataSkarbowaG";
			this.oplataSkarbowaG.Size = new System.Drawing.Size(635, 88);
			this.oplataSkarbowaG.TabIndex = 10;
			this.oplataSkarbowaG.TabStop = false;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 56);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 16);
			this.label5.TabIndex = 3;
			this.label5.Text = "Stała";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(144, 16);
			this.label4.TabIndex = 2;
			this.label4.Text = "Wartosć przedmiotu";
			// 
			// wartSkarbT
			// 
			this.wartSkarbT.In = true;
			this.wartSkarbT.Location = new System.Drawing.Point(152, 24);
			this.wartSkarbT.Name = "wartSkarbT";
			this.wartSkarbT.Size = new System.Drawing.Size(100, 20);
			this.wartSkarbT.TabIndex = 1;
			this.wartSkarbT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.wartSkarbT.Value = 0D;
			// 
			// skarbT
			// 
			this.skarbT.In = true;
			this.skarbT.Location = new System.Drawing.Point(152, 56);
			this.skarbT.Name = "skarbT";
			this.skarbT.Size = new System.Drawing.Size(100, 20);
			this.skarbT.TabIndex = 0;
			this.skarbT.Text = "15,00";
			this.skarbT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.skarbT.Value = 15D;
			// 
			// oplataSadowaG
			// 
			this.oplataSadowaG.Controls.Add(this.sadT);
			this.oplataSadowaG.Controls.Add(this.stSadR);
			this.oplataSadowaG.Controls.Add(this.progSadR);
			this.oplataSadowaG.Controls.Add(this.label6);
			this.oplataSadowaG.Controls.Add(this.wartSadT);
			this.oplataSadowaG.Controls.Add(this.jpSadR);
			this.oplataSadowaG.Controls.Add(this.jdzSadR);
			this.oplataSadowaG.Controls.Add(this.jdwSadR);
			this.oplataSadowaG.Location = new System.Drawing.Point(8, 72);
			this.oplataSadowaG.Name = "oplataSadowaG";
			this.oplataSadowaG.Size = new System.Drawing.Size(635, 88);
			this.oplataSadowaG.TabIndex = 11;
			this.oplataSadowaG.TabStop = false;
			// 
			// sadT
			// 
			this.sadT.In = true;
			this.sadT.Location = new System.Drawing.Point(152, 56);
			this.sadT.Name = "sadT";
			this.sadT.Size = new System.Drawing.Size(100, 20);
			this.sadT.TabIndex = 10;
			this.sadT.Text = "15,00";
			this.sadT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sadT.Value = 15D;
			// 
			// stSadR
			// 
			this.stSadR.Checked = true;
			this.stSadR.Location = new System.Drawing.Point(8, 56);
			this.stSadR.Name = "stSadR";
			this.stSadR.Size = new System.Drawing.Size(72, 24);
			this.stSadR.TabIndex = 9;
			this.stSadR.TabStop = true;
			this.stSadR.Text = "Stała";
			// 
			// progSadR
			// 
			this.progSadR.Location = new System.Drawing.Point(320, 24);
			this.progSadR.Name = "progSadR";
			this.progSadR.Size = new System.Drawing.Size(72, 24);
			this.progSadR.TabIndex = 5;
			this.progSadR.Text = "Progowo";
			this.progSadR.CheckedChanged += new System.EventHandler(this.progSadR_CheckedChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(144, 16);
			this.label6.TabIndex = 4;
			this.label6.Text = "Wartosć przedmiotu";
			// 
			// wartSadT
			// 
			this.wartSadT.In = true;
			this.wartSadT.Location = new System.Drawing.Point(152, 24);
			this.wartSadT.Name = "wartSadT";
			this.wartSadT.Size = new System.Drawing.Size(100, 20);
			this.wartSadT.TabIndex = 3;
			this.wartSadT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.wartSadT.Value = 0D;
			// 
			// jpSadR
			// 
			this.jpSadR.Enabled = false;
			this.jpSadR.Location = new System.Drawing.Point(320, 56);
			this.jpSadR.Name = "jpSadR";
			this.jpSadR.Size = new System.Drawing.Size(40, 24);
			this.jpSadR.TabIndex = 6;
			this.jpSadR.Text = "1/5";
			this.jpSadR.Click += new System.EventHandler(this.jpSadR_CheckedChanged);
			// 
			// jdzSadR
			// 
			this.jdzSadR.Enabled = false;
			this.jdzSadR.Location = new System.Drawing.Point(376, 56);
			this.jdzSadR.Name = "jdzSadR";
			this.jdzSadR.Size = new System.Drawing.Size(48, 24);
			this.jdzSadR.TabIndex = 7;
			this.jdzSadR.Text = "1/10";
			this.jdzSadR.Click += new System.EventHandler(this.jdzSadR_CheckedChanged);
			// 
			// jdwSadR
			// 
			this.jdwSadR.Enabled = false;
			this.jdwSadR.Location = new System.Drawing.Point(440, 56);
			this.jdwSadR.Name = "jdwSadR";
			this.jdwSadR.Size = new System.Drawing.Size(48, 24);
			this.jdwSadR.TabIndex = 8;
			this.jdwSadR.Text = "1/20";
			this.jdwSadR.Click += new System.EventHandler(this.jdwSadR_CheckedChanged);
			// 
			// darowiznaG
			// 
			this.darowiznaG.Controls.Add(this.kwWolnaSDCheckBox);
			this.darowiznaG.Controls.Add(this.kwWolnaSDPTextBox);
			this.darowiznaG.Controls.Add(this.label9);
			this.darowiznaG.Controls.Add(this.tgDarowiznaR);
			this.darowiznaG.Controls.Add(this.dgDarowiznaR);
			this.darowiznaG.Controls.Add(this.pgDarowiznaR);
			this.darowiznaG.Controls.Add(this.label8);
			this.darowiznaG.Controls.Add(this.wartDarowiznaT);
			this.darowiznaG.Location = new System.Drawing.Point(8, 71);
			this.darowiznaG.Name = "darowiznaG";
			this.darowiznaG.Size = new System.Drawing.Size(635, 88);
			this.darowiznaG.TabIndex = 14;
			this.darowiznaG.TabStop = false;
			// 
			// kwWolnaSDCheckBox
			// 
			this.kwWolnaSDCheckBox.AutoSize = true;
			this.kwWolnaSDCheckBox.Location = new System.Drawing.Point(337, 26);
			this.kwWolnaSDCheckBox.Name = "kwWolnaSDCheckBox";
			this.kwWolnaSDCheckBox.Size = new System.Drawing.Size(163, 17);
			this.kwWolnaSDCheckBox.TabIndex = 19;
			this.kwWolnaSDCheckBox.Text = "Kwota zwolniona od podatku";
			this.kwWolnaSDCheckBox.UseVisualStyleBackColor = true;
			this.kwWolnaSDCheckBox.CheckedChanged += new System.EventHandler(this.kwWolnaSDCheckBox_CheckedChanged);
			// 
			// kwWolnaSDPTextBox
			// 
			this.kwWolnaSDPTextBox.In = true;
			this.kwWolnaSDPTextBox.Location = new System.Drawing.Point(506, 24);
			this.kwWolnaSDPTextBox.Name = "kwWolnaSDPTextBox";
			this.kwWolnaSDPTextBox.Size = new System.Drawing.Size(100, 20);
			this.kwWolnaSDPTextBox.TabIndex = 18;
			this.kwWolnaSDPTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.kwWolnaSDPTextBox.Value = 0D;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 56);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(100, 16);
			this.label9.TabIndex = 17;
			this.label9.Text = "Grupy podatkowe";
			// 
			// tgDarowiznaR
			// 
			this.tgDarowiznaR.Location = new System.Drawing.Point(224, 56);
			this.tgDarowiznaR.Name = "tgDarowiznaR";
			this.tgDarowiznaR.Size = new System.Drawing.Size(32, 24);
			this.tgDarowiznaR.TabIndex = 16;
			this.tgDarowiznaR.Text = "III";
			this.tgDarowiznaR.CheckedChanged += new System.EventHandler(this.tgDarowiznaR_CheckedChanged);
			// 
			// dgDarowiznaR
			// 
			this.dgDarowiznaR.Location = new System.Drawing.Point(176, 56);
			this.dgDarowiznaR.Name = "dgDarowiznaR";
			this.dgDarowiznaR.Size = new System.Drawing.Size(32, 24);
			this.dgDarowiznaR.TabIndex = 15;
			this.dgDarowiznaR.Text = "II";
			this.dgDarowiznaR.CheckedChanged += new System.EventHandler(this.dgDarowiznaR_CheckedChanged);
			// 
			// pgDarowiznaR
			// 
			this.pgDarowiznaR.Checked = true;
			this.pgDarowiznaR.Location = new System.Drawing.Point(128, 56);
			this.pgDarowiznaR.Name = "pgDarowiznaR";
			this.pgDarowiznaR.Size = new System.Drawing.Size(32, 24);
			this.pgDarowiznaR.TabIndex = 14;
			this.pgDarowiznaR.TabStop = true;
			this.pgDarowiznaR.Text = "I";
			this.pgDarowiznaR.CheckedChanged += new System.EventHandler(this.pgDarowiznaR_CheckedChanged);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 24);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(144, 16);
			this.label8.TabIndex = 8;
			this.label8.Text = "Wartosć przedmiotu";
			// 
			// wartDarowiznaT
			// 
			this.wartDarowiznaT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.wartDarowiznaT.In = true;
			this.wartDarowiznaT.Location = new System.Drawing.Point(152, 24);
			this.wartDarowiznaT.Name = "wartDarowiznaT";
			this.wartDarowiznaT.Size = new System.Drawing.Size(100, 20);
			this.wartDarowiznaT.TabIndex = 7;
			this.wartDarowiznaT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.wartDarowiznaT.Value = 0D;
			// 
			// vatG
			// 
			this.vatG.Controls.Add(this.dw2VATR);
			this.vatG.Controls.Add(this.wartVatT);
			this.vatG.Controls.Add(this.dwVatR);
			this.vatG.Controls.Add(this.sVatR);
			this.vatG.Controls.Add(this.zrVatR);
			this.vatG.Controls.Add(this.zwVatR);
			this.vatG.Location = new System.Drawing.Point(7, 72);
			this.vatG.Name = "vatG";
			this.vatG.Size = new System.Drawing.Size(635, 88);
			this.vatG.TabIndex = 13;
			this.vatG.TabStop = false;
			// 
			// dw2VATR
			// 
			this.dw2VATR.Checked = true;
			this.dw2VATR.Location = new System.Drawing.Point(267, 57);
			this.dw2VATR.Name = "dw2VATR";
			this.dw2VATR.Size = new System.Drawing.Size(48, 24);
			this.dw2VATR.TabIndex = 15;
			this.dw2VATR.TabStop = true;
			this.dw2VATR.Text = "23%";
			// 
			// wartVatT
			// 
			this.wartVatT.In = true;
			this.wartVatT.Location = new System.Drawing.Point(152, 24);
			this.wartVatT.Name = "wartVatT";
			this.wartVatT.Size = new System.Drawing.Size(100, 20);
			this.wartVatT.TabIndex = 14;
			this.wartVatT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.wartVatT.Value = 0D;
			// 
			// dwVatR
			// 
			this.dwVatR.Location = new System.Drawing.Point(208, 56);
			this.dwVatR.Name = "dwVatR";
			this.dwVatR.Size = new System.Drawing.Size(48, 24);
			this.dwVatR.TabIndex = 13;
			this.dwVatR.Text = "22%";
			this.dwVatR.CheckedChanged += new System.EventHandler(this.dwVatR_CheckedChanged);
			// 
			// sVatR
			// 
			this.sVatR.Location = new System.Drawing.Point(152, 56);
			this.sVatR.Name = "sVatR";
			this.sVatR.Size = new System.Drawing.Size(48, 24);
			this.sVatR.TabIndex = 11;
			this.sVatR.Text = "7%";
			this.sVatR.CheckedChanged += new System.EventHandler(this.sVatR_CheckedChanged);
			// 
			// zrVatR
			// 
			this.zrVatR.Location = new System.Drawing.Point(96, 56);
			this.zrVatR.Name = "zrVatR";
			this.zrVatR.Size = new System.Drawing.Size(48, 24);
			this.zrVatR.TabIndex = 10;
			this.zrVatR.Text = "0%";
			this.zrVatR.CheckedChanged += new System.EventHandler(this.zrVatR_CheckedChanged);
			// 
			// zwVatR
			// 
			this.zwVatR.Location = new System.Drawing.Point(48, 56);
			this.zwVatR.Name = "zwVatR";
			this.zwVatR.Size = new System.Drawing.Size(40, 24);
			this.zwVatR.TabIndex = 9;
			this.zwVatR.Text = "zw";
			this.zwVatR.CheckedChanged += new System.EventHandler(this.zwVatR_CheckedChanged);
			// 
			// taksaG
			// 
			this.taksaG.Controls.Add(this.p10TaksaR);
			this.taksaG.Controls.Add(this.p4TaksaR);
			this.taksaG.Controls.Add(this.p2TaksaR);
			this.taksaG.Controls.Add(this.normTaksaR);
			this.taksaG.Controls.Add(this.label12);
			this.taksaG.Controls.Add(this.wartTaksaT);
			this.taksaG.Location = new System.Drawing.Point(7, 70);
			this.taksaG.Name = "taksaG";
			this.taksaG.Size = new System.Drawing.Size(635, 88);
			this.taksaG.TabIndex = 15;
			this.taksaG.TabStop = false;
			// 
			// p10TaksaR
			// 
			this.p10TaksaR.Location = new System.Drawing.Point(232, 56);
			this.p10TaksaR.Name = "p10TaksaR";
			this.p10TaksaR.Size = new System.Drawing.Size(72, 24);
			this.p10TaksaR.TabIndex = 23;
			this.p10TaksaR.Text = "przez 10";
			// 
			// p4TaksaR
			// 
			this.p4TaksaR.Location = new System.Drawing.Point(160, 56);
			this.p4TaksaR.Name = "p4TaksaR";
			this.p4TaksaR.Size = new System.Drawing.Size(64, 24);
			this.p4TaksaR.TabIndex = 22;
			this.p4TaksaR.Text = "przez 4";
			// 
			// p2TaksaR
			// 
			this.p2TaksaR.Location = new System.Drawing.Point(88, 56);
			this.p2TaksaR.Name = "p2TaksaR";
			this.p2TaksaR.Size = new System.Drawing.Size(64, 24);
			this.p2TaksaR.TabIndex = 21;
			this.p2TaksaR.Text = "przez 2";
			// 
			// normTaksaR
			// 
			this.normTaksaR.Checked = true;
			this.normTaksaR.Location = new System.Drawing.Point(8, 56);
			this.normTaksaR.Name = "normTaksaR";
			this.normTaksaR.Size = new System.Drawing.Size(72, 24);
			this.normTaksaR.TabIndex = 20;
			this.normTaksaR.TabStop = true;
			this.normTaksaR.Text = "normalnie";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 24);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(144, 16);
			this.label12.TabIndex = 19;
			this.label12.Text = "Wartosć przedmiotu";
			// 
			// wartTaksaT
			// 
			this.wartTaksaT.In = true;
			this.wartTaksaT.Location = new System.Drawing.Point(152, 24);
			this.wartTaksaT.Name = "wartTaksaT";
			this.wartTaksaT.Size = new System.Drawing.Size(100, 20);
			this.wartTaksaT.TabIndex = 18;
			this.wartTaksaT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.wartTaksaT.Value = 0D;
			// 
			// podatekCCG
			// 
			this.podatekCCG.Controls.Add(this.stalaPCCR);
			this.podatekCCG.Controls.Add(this.label13);
			this.podatekCCG.Controls.Add(this.innaPCCT);
			this.podatekCCG.Controls.Add(this.innaPCCR);
			this.podatekCCG.Controls.Add(this.dwPCCR);
			this.podatekCCG.Controls.Add(this.jPCCR);
			this.podatekCCG.Controls.Add(this.label7);
			this.podatekCCG.Controls.Add(this.wartPodatekCCT);
			this.podatekCCG.Location = new System.Drawing.Point(8, 72);
			this.podatekCCG.Name = "podatekCCG";
			this.podatekCCG.Size = new System.Drawing.Size(635, 88);
			this.podatekCCG.TabIndex = 12;
			this.podatekCCG.TabStop = false;
			// 
			// stalaPCCR
			// 
			this.stalaPCCR.Location = new System.Drawing.Point(104, 64);
			this.stalaPCCR.Name = "stalaPCCR";
			this.stalaPCCR.Size = new System.Drawing.Size(80, 16);
			this.stalaPCCR.TabIndex = 12;
			this.stalaPCCR.Text = "stała opłata";
			this.stalaPCCR.CheckedChanged += new System.EventHandler(this.stalaPCCR_CheckedChanged);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(288, 56);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(16, 16);
			this.label13.TabIndex = 11;
			this.label13.Text = "%";
			// 
			// innaPCCT
			// 
			this.innaPCCT.Enabled = false;
			this.innaPCCT.In = true;
			this.innaPCCT.Location = new System.Drawing.Point(184, 56);
			this.innaPCCT.Name = "innaPCCT";
			this.innaPCCT.Size = new System.Drawing.Size(100, 20);
			this.innaPCCT.TabIndex = 10;
			this.innaPCCT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.innaPCCT.Value = 0D;
			// 
			// innaPCCR
			// 
			this.innaPCCR.Location = new System.Drawing.Point(104, 48);
			this.innaPCCR.Name = "innaPCCR";
			this.innaPCCR.Size = new System.Drawing.Size(88, 16);
			this.innaPCCR.TabIndex = 9;
			this.innaPCCR.Text = "inna stawka";
			this.innaPCCR.CheckedChanged += new System.EventHandler(this.innaPCCR_CheckedChanged);
			// 
			// dwPCCR
			// 
			this.dwPCCR.Checked = true;
			this.dwPCCR.Location = new System.Drawing.Point(64, 56);
			this.dwPCCR.Name = "dwPCCR";
			this.dwPCCR.Size = new System.Drawing.Size(40, 16);
			this.dwPCCR.TabIndex = 8;
			this.dwPCCR.TabStop = true;
			this.dwPCCR.Text = "2%";
			this.dwPCCR.CheckedChanged += new System.EventHandler(this.dwPCCR_CheckedChanged);
			// 
			// jPCCR
			// 
			this.jPCCR.Location = new System.Drawing.Point(8, 56);
			this.jPCCR.Name = "jPCCR";
			this.jPCCR.Size = new System.Drawing.Size(40, 16);
			this.jPCCR.TabIndex = 7;
			this.jPCCR.Text = "1%";
			this.jPCCR.CheckedChanged += new System.EventHandler(this.jPCCR_CheckedChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 24);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(144, 16);
			this.label7.TabIndex = 6;
			this.label7.Text = "Wartosć przedmiotu";
			// 
			// wartPodatekCCT
			// 
			this.wartPodatekCCT.In = true;
			this.wartPodatekCCT.Location = new System.Drawing.Point(184, 24);
			this.wartPodatekCCT.Name = "wartPodatekCCT";
			this.wartPodatekCCT.Size = new System.Drawing.Size(100, 20);
			this.wartPodatekCCT.TabIndex = 5;
			this.wartPodatekCCT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.wartPodatekCCT.Value = 0D;
			// 
			// oplataZaKWG
			// 
			this.oplataZaKWG.Controls.Add(this.stKWT);
			this.oplataZaKWG.Controls.Add(this.stKWR);
			this.oplataZaKWG.Controls.Add(this.innaKWR);
			this.oplataZaKWG.Controls.Add(this.innaKWT);
			this.oplataZaKWG.Controls.Add(this.label11);
			this.oplataZaKWG.Controls.Add(this.wartKWT);
			this.oplataZaKWG.Location = new System.Drawing.Point(8, 72);
			this.oplataZaKWG.Name = "oplataZaKWG";
			this.oplataZaKWG.Size = new System.Drawing.Size(635, 88);
			this.oplataZaKWG.TabIndex = 16;
			this.oplataZaKWG.TabStop = false;
			// 
			// stKWT
			// 
			this.stKWT.In = true;
			this.stKWT.Location = new System.Drawing.Point(376, 24);
			this.stKWT.Name = "stKWT";
			this.stKWT.Size = new System.Drawing.Size(100, 20);
			this.stKWT.TabIndex = 26;
			this.stKWT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.stKWT.Value = 0;
			// 
			// stKWR
			// 
			this.stKWR.Checked = true;
			this.stKWR.Location = new System.Drawing.Point(280, 24);
			this.stKWR.Name = "stKWR";
			this.stKWR.Size = new System.Drawing.Size(56, 24);
			this.stKWR.TabIndex = 25;
			this.stKWR.TabStop = true;
			this.stKWR.Text = "Stała";
			this.stKWR.CheckedChanged += new System.EventHandler(this.stKWR_CheckedChanged);
			// 
			// innaKWR
			// 
			this.innaKWR.Location = new System.Drawing.Point(280, 48);
			this.innaKWR.Name = "innaKWR";
			this.innaKWR.Size = new System.Drawing.Size(56, 24);
			this.innaKWR.TabIndex = 24;
			this.innaKWR.Text = "Inna";
			// 
			// innaKWT
			// 
			this.innaKWT.Enabled = false;
			this.innaKWT.In = true;
			this.innaKWT.Location = new System.Drawing.Point(376, 56);
			this.innaKWT.Name = "innaKWT";
			this.innaKWT.Size = new System.Drawing.Size(100, 20);
			this.innaKWT.TabIndex = 22;
			this.innaKWT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.innaKWT.Value = 0;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 24);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(144, 16);
			this.label11.TabIndex = 21;
			this.label11.Text = "Wartosć przedmiotu";
			// 
			// wartKWT
			// 
			this.wartKWT.In = true;
			this.wartKWT.Location = new System.Drawing.Point(152, 24);
			this.wartKWT.Name = "wartKWT";
			this.wartKWT.Size = new System.Drawing.Size(100, 20);
			this.wartKWT.TabIndex = 20;
			this.wartKWT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.wartKWT.Value = 0D;
			// 
			// calculateB
			// 
			this.calculateB.BackColor = System.Drawing.SystemColors.Control;
			this.calculateB.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.calculateB.Location = new System.Drawing.Point(648, 136);
			this.calculateB.Name = "calculateB";
			this.calculateB.Size = new System.Drawing.Size(72, 23);
			this.calculateB.TabIndex = 27;
			this.calculateB.Text = "Oblicz";
			this.calculateB.UseVisualStyleBackColor = false;
			this.calculateB.Click += new System.EventHandler(this.calculateB_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rodzajOplatyComboBox);
			this.groupBox1.Controls.Add(this.UwagiLabel);
			this.groupBox1.Controls.Add(this.uwagiTextBox);
			this.groupBox1.Controls.Add(this.rodzajOplatlabel);
			this.groupBox1.Location = new System.Drawing.Point(5, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(720, 64);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.kwotaTextBox);
			this.groupBox8.Controls.Add(this.button2);
			this.groupBox8.Controls.Add(this.PotwierdzButton);
			this.groupBox8.ForeColor = System.Drawing.Color.OrangeRed;
			this.groupBox8.Location = new System.Drawing.Point(536, 299);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(184, 100);
			this.groupBox8.TabIndex = 18;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "KWOTA";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.richTextBox1);
			this.groupBox9.Location = new System.Drawing.Point(5, 160);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(523, 240);
			this.groupBox9.TabIndex = 19;
			this.groupBox9.TabStop = false;
			// 
			// richTextBox1
			// 
			this.richTextBox1.AcceptsTab = true;
			this.richTextBox1.Location = new System.Drawing.Point(8, 16);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(504, 216);
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.TabStop = false;
			this.richTextBox1.Text = "";
			this.richTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBox1_KeyPress);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.SystemColors.Control;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button3.Location = new System.Drawing.Point(536, 168);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(80, 23);
			this.button3.TabIndex = 20;
			this.button3.Text = "Czcionka";
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button11
			// 
			this.button11.BackColor = System.Drawing.SystemColors.Control;
			this.button11.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button11.Location = new System.Drawing.Point(536, 200);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(80, 23);
			this.button11.TabIndex = 21;
			this.button11.Text = "Cofnij";
			this.button11.UseVisualStyleBackColor = false;
			this.button11.Click += new System.EventHandler(this.button11_Click);
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.SystemColors.Control;
			this.button4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button4.Location = new System.Drawing.Point(536, 232);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(78, 23);
			this.button4.TabIndex = 28;
			this.button4.Text = "Paragraf";
			this.button4.UseVisualStyleBackColor = false;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// OplataEdycjaForm
			// 
			this.AcceptButton = this.PotwierdzButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(730, 407);
			this.Controls.Add(this.taksaG);
			this.Controls.Add(this.oplataSadowaG);
			this.Controls.Add(this.vatG);
			this.Controls.Add(this.darowiznaG);
			this.Controls.Add(this.oplataSkarbowaG);
			this.Controls.Add(this.podatekCCG);
			this.Controls.Add(this.oplataZaKWG);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button11);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.calculateB);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OplataEdycjaForm";
			this.Text = "Edycja opłaty";
			this.Load += new System.EventHandler(this.OplataEdycjaForm_Load);
			this.oplataSkarbowaG.ResumeLayout(false);
			this.oplataSkarbowaG.PerformLayout();
			this.oplataSadowaG.ResumeLayout(false);
			this.oplataSadowaG.PerformLayout();
			this.darowiznaG.ResumeLayout(false);
			this.darowiznaG.PerformLayout();
			this.vatG.ResumeLayout(false);
			this.vatG.PerformLayout();
			this.taksaG.ResumeLayout(false);
			this.taksaG.PerformLayout();
			this.podatekCCG.ResumeLayout(false);
			this.podatekCCG.PerformLayout();
			this.oplataZaKWG.ResumeLayout(false);
			this.oplataZaKWG.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox oplataSkarbowaG;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.GroupBox oplataSadowaG;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox podatekCCG;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox vatG;
		private System.Windows.Forms.GroupBox darowiznaG;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox taksaG;
		private System.Windows.Forms.GroupBox oplataZaKWG;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button button11;
		private FENLETEC.Controls.Common.PriceTextBox wartSkarbT;
		private FENLETEC.Controls.Common.PriceTextBox skarbT;
		private FENLETEC.Controls.Common.PriceTextBox sadT;
		private System.Windows.Forms.RadioButton stSadR;
		private System.Windows.Forms.RadioButton progSadR;
		private FENLETEC.Controls.Common.PriceTextBox wartSadT;
		private FENLETEC.Controls.Common.PriceTextBox wartPodatekCCT;
		private FENLETEC.Controls.Common.PriceTextBox wartVatT;
		private System.Windows.Forms.RadioButton dwVatR;
		private System.Windows.Forms.RadioButton sVatR;
		private System.Windows.Forms.RadioButton zrVatR;
		private System.Windows.Forms.RadioButton zwVatR;
		private System.Windows.Forms.RadioButton tgDarowiznaR;
		private System.Windows.Forms.RadioButton dgDarowiznaR;
		private System.Windows.Forms.RadioButton pgDarowiznaR;
		private FENLETEC.Controls.Common.PriceTextBox wartDarowiznaT;
		private System.Windows.Forms.RadioButton p10TaksaR;
		private System.Windows.Forms.RadioButton p4TaksaR;
		private System.Windows.Forms.RadioButton p2TaksaR;
		private System.Windows.Forms.RadioButton normTaksaR;
		private FENLETEC.Controls.Common.PriceTextBox wartTaksaT;
		private FENLETEC.Controls.Common.NumericTextBox stKWT;
		private System.Windows.Forms.RadioButton stKWR;
		private System.Windows.Forms.RadioButton innaKWR;
		private FENLETEC.Controls.Common.NumericTextBox innaKWT;
		private FENLETEC.Controls.Common.PriceTextBox wartKWT;
		private System.Windows.Forms.Button calculateB;
		private System.Windows.Forms.RadioButton jPCCR;
		private System.Windows.Forms.RadioButton dwPCCR;
		private System.Windows.Forms.RadioButton innaPCCR;
		private FENLETEC.Controls.Common.PriceTextBox innaPCCT;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label rodzajOplatlabel;
		private System.Windows.Forms.Label UwagiLabel;
		private System.Windows.Forms.TextBox uwagiTextBox;
		private System.Windows.Forms.ComboBox rodzajOplatyComboBox;
		private FENLETEC.Controls.Common.PriceTextBox kwotaTextBox;
		private System.Windows.Forms.Button PotwierdzButton;
		private System.Windows.Forms.CheckBox jpSadR;
		private System.Windows.Forms.CheckBox jdwSadR;
		private System.Windows.Forms.CheckBox jdzSadR;
		private System.Windows.Forms.RadioButton stalaPCCR;
		private System.Windows.Forms.CheckBox kwWolnaSDCheckBox;
		private FENLETEC.Controls.Common.PriceTextBox kwWolnaSDPTextBox;
		private System.Windows.Forms.RadioButton dw2VATR;
	}
}
