#region Using Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Net.NetworkInformation;
using Message = System.String;
using DevExpress.XtraEditors.Controls;
using NHibernate.Criterion;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows;
using System.Security.Cryptography;
using System.Security.Policy;

#endregion

namespace FENLETEC.Repertorium.Widoki
{
    public sealed partial class KonfiguracjaXPanel : WindowPanel
    {
        /// <summary>
        /// Wywoływane w klasie InitilaizeComponent
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // PamietajSadYN
            // 
            this.PamietajSadYN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PamietajSadYN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PamietajSadYN.Size = new System.Drawing.Size(48, 20);
            this.PamietajSadYN.TabIndex = 50;
            this.PamietajSadYN.Value = false;
            // 
            // WylaczJakWyzejWZestawieniuDoUGCBYesNo
            // 
            this.WylaczJakWyzejWZestawieniuDoUGCBYesNo.Location = new System.Drawing.Point(269, 231);
            this.WylaczJakWyzejWZestawieniuDoUGCBYesNo.Name = "WylaczJakWyzejWZestawieniuDoUGCBYesNo";
            this.WylaczJakWyzejWZestawieniuDoUGCBYesNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WylaczJakWyzejWZestawieniuDoUGCBYesNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.WylaczJakWyzejWZestawieniuDoUGCBYesNo.Size = new System.Drawing.Size(48, 20);
            this.WylaczJakWyzejWZestawieniuDoUGCBYesNo.TabIndex = 49;
            this.WylaczJakWyzejWZestawieniuDoUGCBYesNo.Value = false;
            // 
            // ostrzegajBrakDanychCBYesNo
            // 
            this.ostrzegajBrakDanychCBYesNo.Location = new System.Drawing.Point(269, 255);
            this.ostrzegajBrakDanychCBYesNo.Name = "ostrzegajBrakDanychCBYesNo";
            this.ostrzegajBrakDanychCBYesNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ostrzegajBrakDanychCBYesNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ostrzegajBrakDanychCBYesNo.Size = new System.Drawing.Size(48, 20);
            this.ostrzegajBrakDanychCBYesNo.TabIndex = 48;
            this.ostrzegajBrakDanychCBYesNo.Value = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox9);
            this.groupBox8.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox8.Location = new System.Drawing.Point(3, 609);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(553, 109);
            this.groupBox8.TabIndex = 47;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "XML MSNOT24";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.folderRejNETXMLLabel);
            this.groupBox9.Controls.Add(this.zmienFolderRejNETXMLBT);
            this.groupBox9.Controls.Add(this.rejNetXMLFolderWskazanyCheckB);
            this.groupBox9.Controls.Add(this.rejNetXMLFolderPulpitRejnetCheckB);
            this.groupBox9.Controls.Add(this.rejNetXMLFolderPulpitCheckB);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox9.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox9.Location = new System.Drawing.Point(0, 16);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(543, 89);
            this.groupBox9.TabIndex = 47;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Folder zapisywania plików XML";
            // 
            // folderRejNETXMLLabel
            // 
            this.folderRejNETXMLLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.folderRejNETXMLLabel.ForeColor = System.Drawing.Color.Black;
            this.folderRejNETXMLLabel.Location = new System.Drawing.Point(129, 63);
            this.folderRejNETXMLLabel.Name = "folderRejNETXMLLabel";
            this.folderRejNETXMLLabel.Size = new System.Drawing.Size(408, 20);
            this.folderRejNETXMLLabel.TabIndex = 47;
            this.folderRejNETXMLLabel.Text = "C:\\notaris\\zestawienia";
            this.folderRejNETXMLLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // zmienFolderRejNETXMLBT
            // 
            this.zmienFolderRejNETXMLBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienFolderRejNETXMLBT.ForeColor = System.Drawing.Color.Black;
            this.zmienFolderRejNETXMLBT.Location = new System.Drawing.Point(78, 62);
            this.zmienFolderRejNETXMLBT.Name = "zmienFolderRejNETXMLBT";
            this.zmienFolderRejNETXMLBT.Size = new System.Drawing.Size(45, 23);
            this.zmienFolderRejNETXMLBT.TabIndex = 45;
            this.zmienFolderRejNETXMLBT.Text = "Zmień";
            this.zmienFolderRejNETXMLBT.UseVisualStyleBackColor = true;
            this.zmienFolderRejNETXMLBT.Click += new System.EventHandler(this.zmienFolderRejNETXMLBT_Click);
            // 
            // rejNetXMLFolderWskazanyCheckB
            // 
            this.rejNetXMLFolderWskazanyCheckB.AutoSize = true;
            this.rejNetXMLFolderWskazanyCheckB.ForeColor = System.Drawing.Color.Black;
            this.rejNetXMLFolderWskazanyCheckB.Location = new System.Drawing.Point(6, 65);
            this.rejNetXMLFolderWskazanyCheckB.Name = "rejNetXMLFolderWskazanyCheckB";
            this.rejNetXMLFolderWskazanyCheckB.Size = new System.Drawing.Size(66, 17);
            this.rejNetXMLFolderWskazanyCheckB.TabIndex = 2;
            this.rejNetXMLFolderWskazanyCheckB.TabStop = true;
            this.rejNetXMLFolderWskazanyCheckB.Text = "Dowolny";
            this.rejNetXMLFolderWskazanyCheckB.UseVisualStyleBackColor = true;
            this.rejNetXMLFolderWskazanyCheckB.CheckedChanged += new System.EventHandler(this.rejNetXMLFolderWskazanyCheckB_CheckedChanged);
            // 
            // rejNetXMLFolderPulpitRejnetCheckB
            // 
            this.rejNetXMLFolderPulpitRejnetCheckB.AutoSize = true;
            this.rejNetXMLFolderPulpitRejnetCheckB.ForeColor = System.Drawing.Color.Black;
            this.rejNetXMLFolderPulpitRejnetCheckB.Location = new System.Drawing.Point(6, 42);
            this.rejNetXMLFolderPulpitRejnetCheckB.Name = "rejNetXMLFolderPulpitRejnetCheckB";
            this.rejNetXMLFolderPulpitRejnetCheckB.Size = new System.Drawing.Size(125, 17);
            this.rejNetXMLFolderPulpitRejnetCheckB.TabIndex = 1;
            this.rejNetXMLFolderPulpitRejnetCheckB.TabStop = true;
            this.rejNetXMLFolderPulpitRejnetCheckB.Text = "Pulpit\\RejNET Office";
            this.rejNetXMLFolderPulpitRejnetCheckB.UseVisualStyleBackColor = true;
            this.rejNetXMLFolderPulpitRejnetCheckB.CheckedChanged += new System.EventHandler(this.rejNetXMLFolderPulpitRejnetCheckB_CheckedChanged);
            // 
            // rejNetXMLFolderPulpitCheckB
            // 
            this.rejNetXMLFolderPulpitCheckB.AutoSize = true;
            this.rejNetXMLFolderPulpitCheckB.ForeColor = System.Drawing.Color.Black;
            this.rejNetXMLFolderPulpitCheckB.Location = new System.Drawing.Point(6, 19);
            this.rejNetXMLFolderPulpitCheckB.Name = "rejNetXMLFolderPulpitCheckB";
            this.rejNetXMLFolderPulpitCheckB.Size = new System.Drawing.Size(51, 17);
            this.rejNetXMLFolderPulpitCheckB.TabIndex = 0;
            this.rejNetXMLFolderPulpitCheckB.TabStop = true;
            this.rejNetXMLFolderPulpitCheckB.Text = "Pulpit";
            this.rejNetXMLFolderPulpitCheckB.UseVisualStyleBackColor = true;
            this.rejNetXMLFolderPulpitCheckB.CheckedChanged += new System.EventHandler(this.rejNetXMLFolderPulpitCheckB_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.skladkaWBilansieMiesiecznymCHB);
            this.groupBox7.Controls.Add(this.label42);
            this.groupBox7.Controls.Add(this.label41);
            this.groupBox7.Controls.Add(this.minSkladkaPriceTB);
            this.groupBox7.Controls.Add(this.stawkaSkladkiPriceTB);
            this.groupBox7.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox7.Location = new System.Drawing.Point(5, 539);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(553, 68);
            this.groupBox7.TabIndex = 46;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Składka notarialna";
            // 
            // skladkaWBilansieMiesiecznymCHB
            // 
            this.skladkaWBilansieMiesiecznymCHB.AutoSize = true;
            this.skladkaWBilansieMiesiecznymCHB.ForeColor = System.Drawing.Color.Black;
            this.skladkaWBilansieMiesiecznymCHB.Location = new System.Drawing.Point(264, 18);
            this.skladkaWBilansieMiesiecznymCHB.Name = "skladkaWBilansieMiesiecznymCHB";
            this.skladkaWBilansieMiesiecznymCHB.Size = new System.Drawing.Size(237, 17);
            this.skladkaWBilansieMiesiecznymCHB.TabIndex = 6;
            this.skladkaWBilansieMiesiecznymCHB.Text = "Informacja o składce w bilansie miesięcznym";
            this.skladkaWBilansieMiesiecznymCHB.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(10, 41);
            this.label42.Name = "label42";
            this.label42.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label42.Size = new System.Drawing.Size(97, 19);
            this.label42.TabIndex = 5;
            this.label42.Text = "Kwota minimalna";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(10, 16);
            this.label41.Name = "label41";
            this.label41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label41.Size = new System.Drawing.Size(97, 19);
            this.label41.TabIndex = 4;
            this.label41.Text = "Stawka (%)";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // minSkladkaPriceTB
            // 
            this.minSkladkaPriceTB.In = true;
            this.minSkladkaPriceTB.Location = new System.Drawing.Point(113, 41);
            this.minSkladkaPriceTB.Name = "minSkladkaPriceTB";
            this.minSkladkaPriceTB.Size = new System.Drawing.Size(100, 20);
            this.minSkladkaPriceTB.TabIndex = 1;
            this.minSkladkaPriceTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.minSkladkaPriceTB.Value = 0D;
            // 
            // stawkaSkladkiPriceTB
            // 
            this.stawkaSkladkiPriceTB.In = true;
            this.stawkaSkladkiPriceTB.Location = new System.Drawing.Point(113, 16);
            this.stawkaSkladkiPriceTB.Name = "stawkaSkladkiPriceTB";
            this.stawkaSkladkiPriceTB.Size = new System.Drawing.Size(100, 20);
            this.stawkaSkladkiPriceTB.TabIndex = 0;
            this.stawkaSkladkiPriceTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.stawkaSkladkiPriceTB.Value = 0D;
            // 
            // zmienFolderXlsBT
            // 
            this.zmienFolderXlsBT.Location = new System.Drawing.Point(152, 285);
            this.zmienFolderXlsBT.Name = "zmienFolderXlsBT";
            this.zmienFolderXlsBT.Size = new System.Drawing.Size(45, 23);
            this.zmienFolderXlsBT.TabIndex = 30;
            this.zmienFolderXlsBT.Text = "Zmień";
            this.zmienFolderXlsBT.UseVisualStyleBackColor = true;
            this.zmienFolderXlsBT.Click += new System.EventHandler(this.zmienFolderXlsBT_Click);
            // 
            // dodajOpisDoOsobyOSLabel
            // 
            this.dodajOpisDoOsobyOSLabel.Location = new System.Drawing.Point(9, 133);
            this.dodajOpisDoOsobyOSLabel.Name = "dodajOpisDoOsobyOSLabel";
            this.dodajOpisDoOsobyOSLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dodajOpisDoOsobyOSLabel.Size = new System.Drawing.Size(257, 23);
            this.dodajOpisDoOsobyOSLabel.TabIndex = 45;
            this.dodajOpisDoOsobyOSLabel.Text = "Dodaj opis osoby do osoby w zestawieniu OS";
            this.dodajOpisDoOsobyOSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // krotkaTrescCzGB
            // 
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescPCC);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescSDPCC);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescOS);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescUG);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescSD);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescSDLabel);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescPCCLabel);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescSDPCCLabel);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescUGLabel);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescOSLabel);
            this.krotkaTrescCzGB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.krotkaTrescCzGB.ForeColor = System.Drawing.Color.DarkOrange;
            this.krotkaTrescCzGB.Location = new System.Drawing.Point(7, 11);
            this.krotkaTrescCzGB.Name = "krotkaTrescCzGB";
            this.krotkaTrescCzGB.Size = new System.Drawing.Size(311, 66);
            this.krotkaTrescCzGB.TabIndex = 43;
            this.krotkaTrescCzGB.TabStop = false;
            this.krotkaTrescCzGB.Text = "Krótka treść czynności w zestawieniach:";
            // 
            // KrotkaTrescPCC
            // 
            this.KrotkaTrescPCC.Location = new System.Drawing.Point(257, 16);
            this.KrotkaTrescPCC.Name = "KrotkaTrescPCC";
            this.KrotkaTrescPCC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KrotkaTrescPCC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.KrotkaTrescPCC.Size = new System.Drawing.Size(48, 20);
            this.KrotkaTrescPCC.TabIndex = 60;
            this.KrotkaTrescPCC.Value = false;
            // 
            // KrotkaTrescSDPCC
            // 
            this.KrotkaTrescSDPCC.Location = new System.Drawing.Point(152, 38);
            this.KrotkaTrescSDPCC.Name = "KrotkaTrescSDPCC";
            this.KrotkaTrescSDPCC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KrotkaTrescSDPCC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.KrotkaTrescSDPCC.Size = new System.Drawing.Size(48, 20);
            this.KrotkaTrescSDPCC.TabIndex = 58;
            this.KrotkaTrescSDPCC.Value = false;
            // 
            // KrotkaTrescOS
            // 
            this.KrotkaTrescOS.Location = new System.Drawing.Point(32, 38);
            this.KrotkaTrescOS.Name = "KrotkaTrescOS";
            this.KrotkaTrescOS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KrotkaTrescOS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.KrotkaTrescOS.Size = new System.Drawing.Size(48, 20);
            this.KrotkaTrescOS.TabIndex = 56;
            this.KrotkaTrescOS.Value = false;
            // 
            // KrotkaTrescUG
            // 
            this.KrotkaTrescUG.Location = new System.Drawing.Point(152, 15);
            this.KrotkaTrescUG.Name = "KrotkaTrescUG";
            this.KrotkaTrescUG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KrotkaTrescUG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.KrotkaTrescUG.Size = new System.Drawing.Size(48, 20);
            this.KrotkaTrescUG.TabIndex = 59;
            this.KrotkaTrescUG.Value = false;
            // 
            // KrotkaTrescSD
            // 
            this.KrotkaTrescSD.Location = new System.Drawing.Point(32, 15);
            this.KrotkaTrescSD.Name = "KrotkaTrescSD";
            this.KrotkaTrescSD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KrotkaTrescSD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.KrotkaTrescSD.Size = new System.Drawing.Size(48, 20);
            this.KrotkaTrescSD.TabIndex = 57;
            this.KrotkaTrescSD.Value = false;
            // 
            // KrotkaTrescSDLabel
            // 
            this.KrotkaTrescSDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescSDLabel.ForeColor = System.Drawing.Color.Black;
            this.KrotkaTrescSDLabel.Location = new System.Drawing.Point(1, 14);
            this.KrotkaTrescSDLabel.Name = "KrotkaTrescSDLabel";
            this.KrotkaTrescSDLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescSDLabel.Size = new System.Drawing.Size(37, 20);
            this.KrotkaTrescSDLabel.TabIndex = 1;
            this.KrotkaTrescSDLabel.Text = "SD1";
            this.KrotkaTrescSDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KrotkaTrescPCCLabel
            // 
            this.KrotkaTrescPCCLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescPCCLabel.ForeColor = System.Drawing.Color.Black;
            this.KrotkaTrescPCCLabel.Location = new System.Drawing.Point(214, 15);
            this.KrotkaTrescPCCLabel.Name = "KrotkaTrescPCCLabel";
            this.KrotkaTrescPCCLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescPCCLabel.Size = new System.Drawing.Size(40, 20);
            this.KrotkaTrescPCCLabel.TabIndex = 3;
            this.KrotkaTrescPCCLabel.Text = "PCC2";
            this.KrotkaTrescPCCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KrotkaTrescSDPCCLabel
            // 
            this.KrotkaTrescSDPCCLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescSDPCCLabel.ForeColor = System.Drawing.Color.Black;
            this.KrotkaTrescSDPCCLabel.Location = new System.Drawing.Point(86, 37);
            this.KrotkaTrescSDPCCLabel.Name = "KrotkaTrescSDPCCLabel";
            this.KrotkaTrescSDPCCLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescSDPCCLabel.Size = new System.Drawing.Size(96, 20);
            this.KrotkaTrescSDPCCLabel.TabIndex = 5;
            this.KrotkaTrescSDPCCLabel.Text = "SD1/PCC2";
            this.KrotkaTrescSDPCCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KrotkaTrescUGLabel
            // 
            this.KrotkaTrescUGLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescUGLabel.ForeColor = System.Drawing.Color.Black;
            this.KrotkaTrescUGLabel.Location = new System.Drawing.Point(121, 14);
            this.KrotkaTrescUGLabel.Name = "KrotkaTrescUGLabel";
            this.KrotkaTrescUGLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescUGLabel.Size = new System.Drawing.Size(25, 20);
            this.KrotkaTrescUGLabel.TabIndex = 7;
            this.KrotkaTrescUGLabel.Text = "UG";
            this.KrotkaTrescUGLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KrotkaTrescOSLabel
            // 
            this.KrotkaTrescOSLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescOSLabel.ForeColor = System.Drawing.Color.Black;
            this.KrotkaTrescOSLabel.Location = new System.Drawing.Point(1, 35);
            this.KrotkaTrescOSLabel.Name = "KrotkaTrescOSLabel";
            this.KrotkaTrescOSLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescOSLabel.Size = new System.Drawing.Size(25, 24);
            this.KrotkaTrescOSLabel.TabIndex = 20;
            this.KrotkaTrescOSLabel.Text = "OS";
            this.KrotkaTrescOSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.zmienSzablonAnkieta1Button);
            this.groupBox6.Controls.Add(this.szablonAnkietaPodsumowanie1Label);
            this.groupBox6.Controls.Add(this.label67);
            this.groupBox6.Controls.Add(this.szablonDepozytyLabel);
            this.groupBox6.Controls.Add(this.zmienSzablonDepozytowButton);
            this.groupBox6.Controls.Add(this.label55);
            this.groupBox6.Controls.Add(this.zmienSzablonAnkietaButton);
            this.groupBox6.Controls.Add(this.szablonAnkietaPodsumowanieLabel);
            this.groupBox6.Controls.Add(this.label56);
            this.groupBox6.Controls.Add(this.zmienSzablonSkorowidzXlsBT);
            this.groupBox6.Controls.Add(this.szablonSkorowidzLabel);
            this.groupBox6.Controls.Add(this.srokLabel);
            this.groupBox6.Controls.Add(this.setDefSzabZestBT);
            this.groupBox6.Controls.Add(this.zmienSzablonGrupSDXlsBT);
            this.groupBox6.Controls.Add(this.zmienSzablonGrupPCCXlsBT);
            this.groupBox6.Controls.Add(this.szablonGrupSDLabel);
            this.groupBox6.Controls.Add(this.szablonGrupPCCLabel);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.zmienSzablonSDXlsBT);
            this.groupBox6.Controls.Add(this.zmienSzablonOSXlsBT);
            this.groupBox6.Controls.Add(this.zmienSzablonPCCXlsBT);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.szablonSDLabel);
            this.groupBox6.Controls.Add(this.szablonPCCLabel);
            this.groupBox6.Controls.Add(this.szablonOSLabel);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox6.ForeColor = System.Drawing.Color.DarkOrange;
            this.groupBox6.Location = new System.Drawing.Point(3, 305);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(744, 233);
            this.groupBox6.TabIndex = 42;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Pliki szablonów";
            // 
            // zmienSzablonAnkieta1Button
            // 
            this.zmienSzablonAnkieta1Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonAnkieta1Button.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonAnkieta1Button.Location = new System.Drawing.Point(145, 181);
            this.zmienSzablonAnkieta1Button.Name = "zmienSzablonAnkieta1Button";
            this.zmienSzablonAnkieta1Button.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonAnkieta1Button.TabIndex = 58;
            this.zmienSzablonAnkieta1Button.Text = "Zmień";
            this.toolTip1.SetToolTip(this.zmienSzablonAnkieta1Button, "Szablon od 1.10.2025");
            this.zmienSzablonAnkieta1Button.UseVisualStyleBackColor = true;
            this.zmienSzablonAnkieta1Button.Click += new System.EventHandler(this.zmienSzablonAnkieta1Button_Click);
            // 
            // szablonAnkietaPodsumowanie1Label
            // 
            this.szablonAnkietaPodsumowanie1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonAnkietaPodsumowanie1Label.ForeColor = System.Drawing.Color.Black;
            this.szablonAnkietaPodsumowanie1Label.Location = new System.Drawing.Point(196, 182);
            this.szablonAnkietaPodsumowanie1Label.Name = "szablonAnkietaPodsumowanie1Label";
            this.szablonAnkietaPodsumowanie1Label.Size = new System.Drawing.Size(424, 20);
            this.szablonAnkietaPodsumowanie1Label.TabIndex = 59;
            this.szablonAnkietaPodsumowanie1Label.Text = "C:\\notaris\\zestawienia";
            this.szablonAnkietaPodsumowanie1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label67
            // 
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(-5, 181);
            this.label67.Name = "label67";
            this.label67.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label67.Size = new System.Drawing.Size(145, 20);
            this.label67.TabIndex = 57;
            this.label67.Text = "Ocena ryzyka od 1.10.2025";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // szablonDepozytyLabel
            // 
            this.szablonDepozytyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonDepozytyLabel.ForeColor = System.Drawing.Color.Black;
            this.szablonDepozytyLabel.Location = new System.Drawing.Point(196, 206);
            this.szablonDepozytyLabel.Name = "szablonDepozytyLabel";
            this.szablonDepozytyLabel.Size = new System.Drawing.Size(424, 20);
            this.szablonDepozytyLabel.TabIndex = 56;
            this.szablonDepozytyLabel.Text = "C:\\notaris\\zestawienia";
            this.szablonDepozytyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // zmienSzablonDepozytowButton
            // 
            this.zmienSzablonDepozytowButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonDepozytowButton.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonDepozytowButton.Location = new System.Drawing.Point(146, 205);
            this.zmienSzablonDepozytowButton.Name = "zmienSzablonDepozytowButton";
            this.zmienSzablonDepozytowButton.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonDepozytowButton.TabIndex = 55;
            this.zmienSzablonDepozytowButton.Text = "Zmień";
            this.zmienSzablonDepozytowButton.UseVisualStyleBackColor = true;
            this.zmienSzablonDepozytowButton.Click += new System.EventHandler(this.zmienSzablonDepozytowButton_Click);
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(22, 205);
            this.label55.Name = "label55";
            this.label55.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label55.Size = new System.Drawing.Size(121, 20);
            this.label55.TabIndex = 54;
            this.label55.Text = "Depozyty";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // zmienSzablonAnkietaButton
            // 
            this.zmienSzablonAnkietaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonAnkietaButton.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonAnkietaButton.Location = new System.Drawing.Point(146, 157);
            this.zmienSzablonAnkietaButton.Name = "zmienSzablonAnkietaButton";
            this.zmienSzablonAnkietaButton.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonAnkietaButton.TabIndex = 52;
            this.zmienSzablonAnkietaButton.Text = "Zmień";
            this.toolTip1.SetToolTip(this.zmienSzablonAnkietaButton, "Szablon do 30.9.2025");
            this.zmienSzablonAnkietaButton.UseVisualStyleBackColor = true;
            this.zmienSzablonAnkietaButton.Click += new System.EventHandler(this.zmienSzablonAnkietaButton_Click);
            // 
            // szablonAnkietaPodsumowanieLabel
            // 
            this.szablonAnkietaPodsumowanieLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonAnkietaPodsumowanieLabel.ForeColor = System.Drawing.Color.Black;
            this.szablonAnkietaPodsumowanieLabel.Location = new System.Drawing.Point(196, 158);
            this.szablonAnkietaPodsumowanieLabel.Name = "szablonAnkietaPodsumowanieLabel";
            this.szablonAnkietaPodsumowanieLabel.Size = new System.Drawing.Size(424, 20);
            this.szablonAnkietaPodsumowanieLabel.TabIndex = 53;
            this.szablonAnkietaPodsumowanieLabel.Text = "C:\\notaris\\zestawienia";
            this.szablonAnkietaPodsumowanieLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(16, 157);
            this.label56.Name = "label56";
            this.label56.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label56.Size = new System.Drawing.Size(128, 20);
            this.label56.TabIndex = 51;
            this.label56.Text = "Ocena ryzyka";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // zmienSzablonSkorowidzXlsBT
            // 
            this.zmienSzablonSkorowidzXlsBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonSkorowidzXlsBT.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonSkorowidzXlsBT.Location = new System.Drawing.Point(146, 133);
            this.zmienSzablonSkorowidzXlsBT.Name = "zmienSzablonSkorowidzXlsBT";
            this.zmienSzablonSkorowidzXlsBT.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonSkorowidzXlsBT.TabIndex = 49;
            this.zmienSzablonSkorowidzXlsBT.Text = "Zmień";
            this.zmienSzablonSkorowidzXlsBT.UseVisualStyleBackColor = true;
            this.zmienSzablonSkorowidzXlsBT.Click += new System.EventHandler(this.zmienSzablonSkorowidzXlsBT_Click);
            // 
            // szablonSkorowidzLabel
            // 
            this.szablonSkorowidzLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonSkorowidzLabel.ForeColor = System.Drawing.Color.Black;
            this.szablonSkorowidzLabel.Location = new System.Drawing.Point(196, 134);
            this.szablonSkorowidzLabel.Name = "szablonSkorowidzLabel";
            this.szablonSkorowidzLabel.Size = new System.Drawing.Size(424, 20);
            this.szablonSkorowidzLabel.TabIndex = 50;
            this.szablonSkorowidzLabel.Text = "C:\\notaris\\zestawienia";
            this.szablonSkorowidzLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // srokLabel
            // 
            this.srokLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.srokLabel.ForeColor = System.Drawing.Color.Black;
            this.srokLabel.Location = new System.Drawing.Point(27, 133);
            this.srokLabel.Name = "srokLabel";
            this.srokLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.srokLabel.Size = new System.Drawing.Size(117, 20);
            this.srokLabel.TabIndex = 48;
            this.srokLabel.Text = "Skorowidz";
            this.srokLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // setDefSzabZestBT
            // 
            this.setDefSzabZestBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.setDefSzabZestBT.ForeColor = System.Drawing.Color.Black;
            this.setDefSzabZestBT.Location = new System.Drawing.Point(626, 17);
            this.setDefSzabZestBT.Name = "setDefSzabZestBT";
            this.setDefSzabZestBT.Size = new System.Drawing.Size(107, 212);
            this.setDefSzabZestBT.TabIndex = 47;
            this.setDefSzabZestBT.Text = "Ustaw domyślne";
            this.setDefSzabZestBT.UseVisualStyleBackColor = true;
            this.setDefSzabZestBT.Click += new System.EventHandler(this.setDefSzabZestBT_Click);
            // 
            // zmienSzablonGrupSDXlsBT
            // 
            this.zmienSzablonGrupSDXlsBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonGrupSDXlsBT.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonGrupSDXlsBT.Location = new System.Drawing.Point(146, 87);
            this.zmienSzablonGrupSDXlsBT.Name = "zmienSzablonGrupSDXlsBT";
            this.zmienSzablonGrupSDXlsBT.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonGrupSDXlsBT.TabIndex = 43;
            this.zmienSzablonGrupSDXlsBT.Text = "Zmień";
            this.zmienSzablonGrupSDXlsBT.UseVisualStyleBackColor = true;
            this.zmienSzablonGrupSDXlsBT.Click += new System.EventHandler(this.zmienSzablonGrupSDXlsBT_Click);
            // 
            // zmienSzablonGrupPCCXlsBT
            // 
            this.zmienSzablonGrupPCCXlsBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonGrupPCCXlsBT.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonGrupPCCXlsBT.Location = new System.Drawing.Point(146, 110);
            this.zmienSzablonGrupPCCXlsBT.Name = "zmienSzablonGrupPCCXlsBT";
            this.zmienSzablonGrupPCCXlsBT.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonGrupPCCXlsBT.TabIndex = 44;
            this.zmienSzablonGrupPCCXlsBT.Text = "Zmień";
            this.zmienSzablonGrupPCCXlsBT.UseVisualStyleBackColor = true;
            this.zmienSzablonGrupPCCXlsBT.Click += new System.EventHandler(this.zmienSzablonGrupPCCXlsBT_Click);
            // 
            // szablonGrupSDLabel
            // 
            this.szablonGrupSDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonGrupSDLabel.ForeColor = System.Drawing.Color.Black;
            this.szablonGrupSDLabel.Location = new System.Drawing.Point(196, 88);
            this.szablonGrupSDLabel.Name = "szablonGrupSDLabel";
            this.szablonGrupSDLabel.Size = new System.Drawing.Size(424, 20);
            this.szablonGrupSDLabel.TabIndex = 45;
            this.szablonGrupSDLabel.Text = "C:\\notaris\\zestawienia";
            this.szablonGrupSDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // szablonGrupPCCLabel
            // 
            this.szablonGrupPCCLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonGrupPCCLabel.ForeColor = System.Drawing.Color.Black;
            this.szablonGrupPCCLabel.Location = new System.Drawing.Point(196, 111);
            this.szablonGrupPCCLabel.Name = "szablonGrupPCCLabel";
            this.szablonGrupPCCLabel.Size = new System.Drawing.Size(424, 20);
            this.szablonGrupPCCLabel.TabIndex = 46;
            this.szablonGrupPCCLabel.Text = "C:\\notaris\\zestawienia";
            this.szablonGrupPCCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(27, 110);
            this.label29.Name = "label29";
            this.label29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label29.Size = new System.Drawing.Size(117, 20);
            this.label29.TabIndex = 42;
            this.label29.Text = "PCC grupowe";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(26, 87);
            this.label28.Name = "label28";
            this.label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label28.Size = new System.Drawing.Size(118, 20);
            this.label28.TabIndex = 41;
            this.label28.Text = "SD grupowe";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // zmienSzablonSDXlsBT
            // 
            this.zmienSzablonSDXlsBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonSDXlsBT.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonSDXlsBT.Location = new System.Drawing.Point(146, 18);
            this.zmienSzablonSDXlsBT.Name = "zmienSzablonSDXlsBT";
            this.zmienSzablonSDXlsBT.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonSDXlsBT.TabIndex = 38;
            this.zmienSzablonSDXlsBT.Text = "Zmień";
            this.zmienSzablonSDXlsBT.UseVisualStyleBackColor = true;
            this.zmienSzablonSDXlsBT.Click += new System.EventHandler(this.zmienSzablonSDXlsBT_Click);
            // 
            // zmienSzablonOSXlsBT
            // 
            this.zmienSzablonOSXlsBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonOSXlsBT.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonOSXlsBT.Location = new System.Drawing.Point(146, 64);
            this.zmienSzablonOSXlsBT.Name = "zmienSzablonOSXlsBT";
            this.zmienSzablonOSXlsBT.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonOSXlsBT.TabIndex = 40;
            this.zmienSzablonOSXlsBT.Text = "Zmień";
            this.zmienSzablonOSXlsBT.UseVisualStyleBackColor = true;
            this.zmienSzablonOSXlsBT.Click += new System.EventHandler(this.button6_Click);
            // 
            // zmienSzablonPCCXlsBT
            // 
            this.zmienSzablonPCCXlsBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonPCCXlsBT.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonPCCXlsBT.Location = new System.Drawing.Point(146, 41);
            this.zmienSzablonPCCXlsBT.Name = "zmienSzablonPCCXlsBT";
            this.zmienSzablonPCCXlsBT.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonPCCXlsBT.TabIndex = 39;
            this.zmienSzablonPCCXlsBT.Text = "Zmień";
            this.zmienSzablonPCCXlsBT.UseVisualStyleBackColor = true;
            this.zmienSzablonPCCXlsBT.Click += new System.EventHandler(this.zmienSzablonPCCXlsBT_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(30, 69);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(114, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "OS";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(30, 46);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(114, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "PCC";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(30, 24);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(114, 13);
            this.label7.TabIndex = 34;
            this.label7.Text = "SD";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // szablonSDLabel
            // 
            this.szablonSDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonSDLabel.ForeColor = System.Drawing.Color.Black;
            this.szablonSDLabel.Location = new System.Drawing.Point(196, 17);
            this.szablonSDLabel.Name = "szablonSDLabel";
            this.szablonSDLabel.Size = new System.Drawing.Size(424, 20);
            this.szablonSDLabel.TabIndex = 35;
            this.szablonSDLabel.Text = "C:\\notaris\\zestawienia";
            this.szablonSDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // szablonPCCLabel
            // 
            this.szablonPCCLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonPCCLabel.ForeColor = System.Drawing.Color.Black;
            this.szablonPCCLabel.Location = new System.Drawing.Point(196, 40);
            this.szablonPCCLabel.Name = "szablonPCCLabel";
            this.szablonPCCLabel.Size = new System.Drawing.Size(424, 20);
            this.szablonPCCLabel.TabIndex = 36;
            this.szablonPCCLabel.Text = "C:\\notaris\\zestawienia";
            this.szablonPCCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // szablonOSLabel
            // 
            this.szablonOSLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonOSLabel.ForeColor = System.Drawing.Color.Black;
            this.szablonOSLabel.Location = new System.Drawing.Point(196, 63);
            this.szablonOSLabel.Name = "szablonOSLabel";
            this.szablonOSLabel.Size = new System.Drawing.Size(424, 20);
            this.szablonOSLabel.TabIndex = 37;
            this.szablonOSLabel.Text = "C:\\notaris\\zestawienia";
            this.szablonOSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // poborcyGBox
            // 
            this.poborcyGBox.Controls.Add(this.label14);
            this.poborcyGBox.Controls.Add(this.rodzajKlientaComboBox);
            this.poborcyGBox.Controls.Add(this.domyslnyPoborcaODKWCBox);
            this.poborcyGBox.Controls.Add(this.domyslnyPoborcaOSCBox);
            this.poborcyGBox.Controls.Add(this.domyslnyPoborcaUGCBox);
            this.poborcyGBox.Controls.Add(this.domyslnyPoborcaPCCCBox);
            this.poborcyGBox.Controls.Add(this.domyslnyPoborcaSDCBox);
            this.poborcyGBox.Controls.Add(this.label13);
            this.poborcyGBox.Controls.Add(this.label12);
            this.poborcyGBox.Controls.Add(this.label11);
            this.poborcyGBox.Controls.Add(this.label10);
            this.poborcyGBox.Controls.Add(this.label8);
            this.poborcyGBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.poborcyGBox.ForeColor = System.Drawing.Color.DarkOrange;
            this.poborcyGBox.Location = new System.Drawing.Point(321, 11);
            this.poborcyGBox.Name = "poborcyGBox";
            this.poborcyGBox.Size = new System.Drawing.Size(235, 183);
            this.poborcyGBox.TabIndex = 41;
            this.poborcyGBox.TabStop = false;
            this.poborcyGBox.Text = "Domyślni poborcy opłat:";
            this.poborcyGBox.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(4, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "Typ";
            // 
            // rodzajKlientaComboBox
            // 
            this.rodzajKlientaComboBox.FormattingEnabled = true;
            this.rodzajKlientaComboBox.Location = new System.Drawing.Point(46, 19);
            this.rodzajKlientaComboBox.Name = "rodzajKlientaComboBox";
            this.rodzajKlientaComboBox.Size = new System.Drawing.Size(183, 21);
            this.rodzajKlientaComboBox.TabIndex = 10;
            this.rodzajKlientaComboBox.SelectedIndexChanged += new System.EventHandler(this.rodzajKlientaComboBox_SelectedIndexChanged);
            // 
            // domyslnyPoborcaODKWCBox
            // 
            this.domyslnyPoborcaODKWCBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.domyslnyPoborcaODKWCBox.FormattingEnabled = true;
            this.domyslnyPoborcaODKWCBox.Location = new System.Drawing.Point(46, 151);
            this.domyslnyPoborcaODKWCBox.Name = "domyslnyPoborcaODKWCBox";
            this.domyslnyPoborcaODKWCBox.Size = new System.Drawing.Size(183, 21);
            this.domyslnyPoborcaODKWCBox.TabIndex = 9;
            this.domyslnyPoborcaODKWCBox.SelectedIndexChanged += new System.EventHandler(this.domyslnyPoborcaODKWCBox_SelectedIndexChanged);
            // 
            // domyslnyPoborcaOSCBox
            // 
            this.domyslnyPoborcaOSCBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.domyslnyPoborcaOSCBox.FormattingEnabled = true;
            this.domyslnyPoborcaOSCBox.Location = new System.Drawing.Point(46, 129);
            this.domyslnyPoborcaOSCBox.Name = "domyslnyPoborcaOSCBox";
            this.domyslnyPoborcaOSCBox.Size = new System.Drawing.Size(183, 21);
            this.domyslnyPoborcaOSCBox.TabIndex = 8;
            this.domyslnyPoborcaOSCBox.SelectedIndexChanged += new System.EventHandler(this.domyslnyPoborcaOSCBox_SelectedIndexChanged);
            // 
            // domyslnyPoborcaUGCBox
            // 
            this.domyslnyPoborcaUGCBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.domyslnyPoborcaUGCBox.FormattingEnabled = true;
            this.domyslnyPoborcaUGCBox.Location = new System.Drawing.Point(46, 107);
            this.domyslnyPoborcaUGCBox.Name = "domyslnyPoborcaUGCBox";
            this.domyslnyPoborcaUGCBox.Size = new System.Drawing.Size(183, 21);
            this.domyslnyPoborcaUGCBox.TabIndex = 7;
            this.domyslnyPoborcaUGCBox.SelectedIndexChanged += new System.EventHandler(this.domyslnyPoborcaUGCBox_SelectedIndexChanged);
            // 
            // domyslnyPoborcaPCCCBox
            // 
            this.domyslnyPoborcaPCCCBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.domyslnyPoborcaPCCCBox.FormattingEnabled = true;
            this.domyslnyPoborcaPCCCBox.Location = new System.Drawing.Point(46, 85);
            this.domyslnyPoborcaPCCCBox.Name = "domyslnyPoborcaPCCCBox";
            this.domyslnyPoborcaPCCCBox.Size = new System.Drawing.Size(183, 21);
            this.domyslnyPoborcaPCCCBox.TabIndex = 6;
            this.domyslnyPoborcaPCCCBox.SelectedIndexChanged += new System.EventHandler(this.domyslnyPoborcaPCCCBox_SelectedIndexChanged);
            // 
            // domyslnyPoborcaSDCBox
            // 
            this.domyslnyPoborcaSDCBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.domyslnyPoborcaSDCBox.FormattingEnabled = true;
            this.domyslnyPoborcaSDCBox.Location = new System.Drawing.Point(46, 63);
            this.domyslnyPoborcaSDCBox.Name = "domyslnyPoborcaSDCBox";
            this.domyslnyPoborcaSDCBox.Size = new System.Drawing.Size(183, 21);
            this.domyslnyPoborcaSDCBox.TabIndex = 5;
            this.domyslnyPoborcaSDCBox.SelectedIndexChanged += new System.EventHandler(this.domyslnyPoborcaSDCBox_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(4, 110);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "UG";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(4, 154);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "ODKW";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(4, 132);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "OS";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(4, 88);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "PCC";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(4, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "SD";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 290);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(136, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Miejsce zapisywania plików";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // katZestXlsLabel
            // 
            this.katZestXlsLabel.Location = new System.Drawing.Point(203, 286);
            this.katZestXlsLabel.Name = "katZestXlsLabel";
            this.katZestXlsLabel.Size = new System.Drawing.Size(338, 20);
            this.katZestXlsLabel.TabIndex = 29;
            this.katZestXlsLabel.Text = "C:\\notaris\\zestawienia";
            this.katZestXlsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pamietajSadLabel
            // 
            this.pamietajSadLabel.Location = new System.Drawing.Point(9, 85);
            this.pamietajSadLabel.Name = "pamietajSadLabel";
            this.pamietajSadLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pamietajSadLabel.Size = new System.Drawing.Size(257, 23);
            this.pamietajSadLabel.TabIndex = 26;
            this.pamietajSadLabel.Text = "Pamiętaj ostatnio wybrany sąd w opłacie OS";
            this.pamietajSadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tylkoNrKsiegiWZestOSLabel
            // 
            this.tylkoNrKsiegiWZestOSLabel.Location = new System.Drawing.Point(9, 109);
            this.tylkoNrKsiegiWZestOSLabel.Name = "tylkoNrKsiegiWZestOSLabel";
            this.tylkoNrKsiegiWZestOSLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tylkoNrKsiegiWZestOSLabel.Size = new System.Drawing.Size(257, 23);
            this.tylkoNrKsiegiWZestOSLabel.TabIndex = 24;
            this.tylkoNrKsiegiWZestOSLabel.Text = "Tylko numer księgi wieczystej w zestawieniu OS";
            this.tylkoNrKsiegiWZestOSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KrotkaTrescODKWLabel
            // 
            this.KrotkaTrescODKWLabel.Location = new System.Drawing.Point(9, 157);
            this.KrotkaTrescODKWLabel.Name = "KrotkaTrescODKWLabel";
            this.KrotkaTrescODKWLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescODKWLabel.Size = new System.Drawing.Size(257, 23);
            this.KrotkaTrescODKWLabel.TabIndex = 21;
            this.KrotkaTrescODKWLabel.Text = "Krótka treść czynności w zestawieniu ODKW";
            this.KrotkaTrescODKWLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 229);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(257, 23);
            this.label1.TabIndex = 15;
            this.label1.Text = "Wyłącz \'jak wyżej\' w zestawieniu UG";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SprawdzNumeryStatystyczneLabel
            // 
            this.SprawdzNumeryStatystyczneLabel.Location = new System.Drawing.Point(9, 205);
            this.SprawdzNumeryStatystyczneLabel.Name = "SprawdzNumeryStatystyczneLabel";
            this.SprawdzNumeryStatystyczneLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SprawdzNumeryStatystyczneLabel.Size = new System.Drawing.Size(257, 23);
            this.SprawdzNumeryStatystyczneLabel.TabIndex = 13;
            this.SprawdzNumeryStatystyczneLabel.Text = "Sprawdź czy zostały nadane numery statystyczne";
            this.SprawdzNumeryStatystyczneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KrotkaTrescGIIFLabel
            // 
            this.KrotkaTrescGIIFLabel.Location = new System.Drawing.Point(9, 181);
            this.KrotkaTrescGIIFLabel.Name = "KrotkaTrescGIIFLabel";
            this.KrotkaTrescGIIFLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescGIIFLabel.Size = new System.Drawing.Size(257, 23);
            this.KrotkaTrescGIIFLabel.TabIndex = 9;
            this.KrotkaTrescGIIFLabel.Text = "Krotka treść czynności w zestawieniach GIIF";
            this.KrotkaTrescGIIFLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ostrzegajBrakDanychDoDeklaracjiLabel
            // 
            this.ostrzegajBrakDanychDoDeklaracjiLabel.Location = new System.Drawing.Point(9, 253);
            this.ostrzegajBrakDanychDoDeklaracjiLabel.Name = "ostrzegajBrakDanychDoDeklaracjiLabel";
            this.ostrzegajBrakDanychDoDeklaracjiLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ostrzegajBrakDanychDoDeklaracjiLabel.Size = new System.Drawing.Size(257, 23);
            this.ostrzegajBrakDanychDoDeklaracjiLabel.TabIndex = 18;
            this.ostrzegajBrakDanychDoDeklaracjiLabel.Text = "Ostrzegaj o braku danych do deklaracji";
            this.ostrzegajBrakDanychDoDeklaracjiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RepertoriumTabPage
            // 
            this.RepertoriumTabPage.AutoScroll = true;
            this.RepertoriumTabPage.AutoScrollMargin = new System.Drawing.Size(2, 2);
            this.RepertoriumTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.RepertoriumTabPage.Controls.Add(this.repASizeTextPTB);
            this.RepertoriumTabPage.Controls.Add(this.label64);
            this.RepertoriumTabPage.Controls.Add(this.repASizeNaglowekPTB);
            this.RepertoriumTabPage.Controls.Add(this.label63);
            this.RepertoriumTabPage.Controls.Add(this.szczegoluOsobWrepA_CBYN);
            this.RepertoriumTabPage.Controls.Add(this.podsOplatWrepA_CBYN);
            this.RepertoriumTabPage.Controls.Add(this.podsOplatMiesWrepA_CBYN);
            this.RepertoriumTabPage.Controls.Add(this.repAonOnePageCBYN);
        }
    }
}
