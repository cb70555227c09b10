/*
 * Sets fonts, positions, sizes, tab order and starting values for the panel's copy-fee and
 * Repertorium settings controls, adds them to groupBox2, then begins laying out the Automat tab's
 * phrase boxes.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using FENLETEC.Repertorium.Kontrolki;
using FENLETEC.Repertorium.Klasy;
using FENLETEC.Tool;
using MySql.Data.MySqlClient;									
using FENLETEC.Repertorium.Interfejs;
using DevExpress.XtraReports.UI;
using FENLETEC.Repertorium.Raporty;
using System.Xml.Serialization;
using System.Xml.XPath;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Handler;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo.DB;
using NHibernate;
namespace FENLETEC.Repertorium.Widoki
{
    public sealed partial class KonfiguracjaPanel : WindowPanel
    {				
		/// <summary>
		/// Only assigns properties to existing fields, so those controls must already be
		/// constructed before this runs.
		/// </summary>
		private void InitializeComponentPart4()
		{
			CzytajWypisyZAktuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			PokazLiczbeStron.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			PokazLiczbeStron.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			PokazLiczbeStron.ForeColor = System.Drawing.Color.Black;
			PokazLiczbeStron.Items.AddRange(new object[] {
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie"});
			PokazLiczbeStron.Location = new System.Drawing.Point(228, 51);
			PokazLiczbeStron.MaxDropDownItems = 2;
			PokazLiczbeStron.Name = "PokazLiczbeStron";
			PokazLiczbeStron.Size = new System.Drawing.Size(48, 21);
			PokazLiczbeStron.TabIndex = 21;
			PokazLiczbeStron.Value = true;
			PokazLiczbeStronWypisuLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			PokazLiczbeStronWypisuLabel.ForeColor = System.Drawing.Color.Black;
			PokazLiczbeStronWypisuLabel.Location = new System.Drawing.Point(9, 52);
			PokazLiczbeStronWypisuLabel.Name = "PokazLiczbeStronWypisuLabel";
			PokazLiczbeStronWypisuLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			PokazLiczbeStronWypisuLabel.Size = new System.Drawing.Size(208, 20);
			PokazLiczbeStronWypisuLabel.TabIndex = 20;
			PokazLiczbeStronWypisuLabel.Text = "Pokaż liczbę stron wypisu aktu";
			PokazLiczbeStronWypisuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			CzytajZAktu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			CzytajZAktu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			CzytajZAktu.ForeColor = System.Drawing.Color.Black;
			CzytajZAktu.Items.AddRange(new object[] {
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie"});
			CzytajZAktu.Location = new System.Drawing.Point(228, 73);
			CzytajZAktu.MaxDropDownItems = 2;
			CzytajZAktu.Name = "CzytajZAktu";
			CzytajZAktu.Size = new System.Drawing.Size(48, 21);
			CzytajZAktu.TabIndex = 23;
			CzytajZAktu.Value = true;
			OplataZaWypis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			OplataZaWypis.ForeColor = System.Drawing.Color.Black;
			OplataZaWypis.In = true;
			OplataZaWypis.Location = new System.Drawing.Point(228, 8);
			OplataZaWypis.Multiline = true;
			OplataZaWypis.Name = "OplataZaWypis";
			OplataZaWypis.Size = new System.Drawing.Size(48, 20);
			OplataZaWypis.TabIndex = 15;
			OplataZaWypis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			OplataZaWypis.Value = 0D;
			GrupujWypisyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			GrupujWypisyLabel.ForeColor = System.Drawing.Color.Black;
			GrupujWypisyLabel.Location = new System.Drawing.Point(9, 30);
			GrupujWypisyLabel.Name = "GrupujWypisyLabel";
			GrupujWypisyLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			GrupujWypisyLabel.Size = new System.Drawing.Size(208, 19);
			GrupujWypisyLabel.TabIndex = 16;
			GrupujWypisyLabel.Text = "Grupuj wypisy";
			GrupujWypisyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			OplataZaStroneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			OplataZaStroneLabel.ForeColor = System.Drawing.Color.Black;
			OplataZaStroneLabel.Location = new System.Drawing.Point(9, 13);
			OplataZaStroneLabel.Name = "OplataZaStroneLabel";
			OplataZaStroneLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			OplataZaStroneLabel.Size = new System.Drawing.Size(208, 16);
			OplataZaStroneLabel.TabIndex = 14;
			OplataZaStroneLabel.Text = "Opłata za stronę wypisu";
			OplataZaStroneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.groupBox2.Controls.Add(this.oplataRSDefaultPTB);
			this.groupBox2.Controls.Add(this.label46);
			this.groupBox2.Controls.Add(this.oplataRSWuwagachCHB);
			this.groupBox2.Controls.Add(this.oplataRSTextTB);
			this.groupBox2.Controls.Add(this.PierwszaStronaCB);
			this.groupBox2.Controls.Add(this.statystykaWypisowCB);
			this.groupBox2.Controls.Add(this.CzyscCzynnosciDniNumBox);
			this.groupBox2.Controls.Add(this.label45);
			this.groupBox2.Controls.Add(this.label44);
			this.groupBox2.Controls.Add(this.ZastepcaNotWDodCzyCBYN);
			this.groupBox2.Controls.Add(this.ZastepcaNotWRepACBYN);
			this.groupBox2.Controls.Add(this.label37);
			this.groupBox2.Controls.Add(this.label38);
			this.groupBox2.Controls.Add(this.stylNumerowaniaCB);
			this.groupBox2.Controls.Add(this.edycjaStawekRBT);
			this.groupBox2.Controls.Add(this.NotariuszWDodCzyCBYN);
			this.groupBox2.Controls.Add(this.stawkaWynagNotDefCB);
			this.groupBox2.Controls.Add(this.NotariuszWRepAComboBoxYesNo2);
			this.groupBox2.Controls.Add(this.TBstatJakoAkt);
			this.groupBox2.Controls.Add(this.PrzelaczWidok);
			this.groupBox2.Controls.Add(this.PokazAktNotarialny);
			this.groupBox2.Controls.Add(this.CzyscOczekujace);
			this.groupBox2.Controls.Add(this.label33);
			this.groupBox2.Controls.Add(this.notariuszDomyslnyCB);
			this.groupBox2.Controls.Add(this.SortowanieComboBoxYesNo);
			this.groupBox2.Controls.Add(this.StronaRepertoriumA);
			this.groupBox2.Controls.Add(this.PamietajNumerStronyCheckBox);
			this.groupBox2.Controls.Add(this.WstawZero);
			this.groupBox2.Controls.Add(this.NumerujParagrafyAKT2003);
			this.groupBox2.Controls.Add(this.label31);
			this.groupBox2.Controls.Add(this.label30);
			this.groupBox2.Controls.Add(this.label27);
			this.groupBox2.Controls.Add(this.PrzelaczWidokLabel);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.CzyscOczekujaceLabel);
			this.groupBox2.Controls.Add(this.PokazAktNotarialnyLabel);
			this.groupBox2.Controls.Add(this.NumerujParagrafyAKT2003Label);
			this.groupBox2.Controls.Add(this.WstawZeroLabel);
			this.groupBox2.Controls.Add(this.PierwszaPustaLabel);
            this.groupBox2.Controls.Add(this.SortowanieLabel);
			this.groupBox2.Controls.Add(this.StronaRepertoriumALabel);
			this.groupBox2.Controls.Add(this.KlasyfikujWypisyLabel);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.groupBox2.ForeColor = System.Drawing.Color.OrangeRed;
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(554, 432);
			this.groupBox2.TabIndex = 29;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Repertorium";
			// 
			// oplataRSDefaultPTB
			// 
			this.oplataRSDefaultPTB.In = true;
			this.oplataRSDefaultPTB.Location = new System.Drawing.Point(304, 384);
			this.oplataRSDefaultPTB.Name = "oplataRSDefaultPTB";
			this.oplataRSDefaultPTB.Size = new System.Drawing.Size(100, 20);
			this.oplataRSDefaultPTB.TabIndex = 54;
			this.oplataRSDefaultPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.oplataRSDefaultPTB.Value = 0D;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.label46.ForeColor = System.Drawing.Color.Black;
			this.label46.Location = new System.Drawing.Point(9, 387);
			this.label46.Name = "label46";
			this.label46.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label46.Size = new System.Drawing.Size(285, 13);
			this.label46.TabIndex = 53;
			this.label46.Text = "Domyslna wartość opłaty za wpis do Rejestru spadkowego";
			this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// oplataRSWuwagachCHB
			// 
			this.oplataRSWuwagachCHB.AutoSize = true;
			this.oplataRSWuwagachCHB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.oplataRSWuwagachCHB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.oplataRSWuwagachCHB.ForeColor = System.Drawing.Color.Black;
			this.oplataRSWuwagachCHB.Location = new System.Drawing.Point(9, 363);
			this.oplataRSWuwagachCHB.Name = "oplataRSWuwagachCHB";
			this.oplataRSWuwagachCHB.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.oplataRSWuwagachCHB.Size = new System.Drawing.Size(280, 17);
			this.oplataRSWuwagachCHB.TabIndex = 52;
			this.oplataRSWuwagachCHB.Text = "Opłata za wpis do Rejestru Spadkowego w Uwagach";
			this.oplataRSWuwagachCHB.UseVisualStyleBackColor = true;
			// 
			// oplataRSTextTB
			// 
			this.oplataRSTextTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.oplataRSTextTB.ForeColor = System.Drawing.Color.Black;
			this.oplataRSTextTB.Location = new System.Drawing.Point(304, 361);
			this.oplataRSTextTB.Name = "oplataRSTextTB";
			this.oplataRSTextTB.Size = new System.Drawing.Size(247, 20);
			this.oplataRSTextTB.TabIndex = 51;
			// 
			// PierwszaStronaCB
			// 
			this.PierwszaStronaCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PierwszaStronaCB.FormattingEnabled = true;
			this.PierwszaStronaCB.Items.AddRange(new object[] {
            "Pusta",
            "Repertorium",
            "Tytułowa"});
			this.PierwszaStronaCB.Location = new System.Drawing.Point(304, 54);
			this.PierwszaStronaCB.Name = "PierwszaStronaCB";
			this.PierwszaStronaCB.Size = new System.Drawing.Size(89, 21);
			this.PierwszaStronaCB.TabIndex = 49;
			// 
			// statystykaWypisowCB
			// 
			this.statystykaWypisowCB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.statystykaWypisowCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.statystykaWypisowCB.FormattingEnabled = true;
			this.statystykaWypisowCB.Location = new System.Drawing.Point(304, 185);
			this.statystykaWypisowCB.Name = "statystykaWypisowCB";
			this.statystykaWypisowCB.Size = new System.Drawing.Size(247, 21);
			this.statystykaWypisowCB.TabIndex = 48;
			// 
			// CzyscCzynnosciDniNumBox
			// 
			this.CzyscCzynnosciDniNumBox.BackTextColor = System.Drawing.SystemColors.Window;
			this.CzyscCzynnosciDniNumBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.CzyscCzynnosciDniNumBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.CzyscCzynnosciDniNumBox.Location = new System.Drawing.Point(416, 161);
			this.CzyscCzynnosciDniNumBox.Name = "CzyscCzynnosciDniNumBox";
			this.CzyscCzynnosciDniNumBox.Size = new System.Drawing.Size(44, 24);
			this.CzyscCzynnosciDniNumBox.TabIndex = 47;
			this.CzyscCzynnosciDniNumBox.Value = 30;
			// 
			// label45
			// 
			this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.label45.ForeColor = System.Drawing.Color.Black;
			this.label45.Location = new System.Drawing.Point(465, 164);
			this.label45.Name = "label45";
			this.label45.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label45.Size = new System.Drawing.Size(61, 20);
			this.label45.TabIndex = 46;
			this.label45.Text = "dni";
			this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label44
			// 
			this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.label44.ForeColor = System.Drawing.Color.Black;
			this.label44.Location = new System.Drawing.Point(358, 164);
			this.label44.Name = "label44";
			this.label44.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label44.Size = new System.Drawing.Size(61, 20);
			this.label44.TabIndex = 45;
			this.label44.Text = "starsze niż";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ZastepcaNotWDodCzyCBYN
			// 
			this.ZastepcaNotWDodCzyCBYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ZastepcaNotWDodCzyCBYN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.ZastepcaNotWDodCzyCBYN.ForeColor = System.Drawing.Color.Black;
			this.ZastepcaNotWDodCzyCBYN.Items.AddRange(new object[] {
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie"});
			this.ZastepcaNotWDodCzyCBYN.Location = new System.Drawing.Point(304, 338);
			this.ZastepcaNotWDodCzyCBYN.MaxDropDownItems = 2;
			this.ZastepcaNotWDodCzyCBYN.Name = "ZastepcaNotWDodCzyCBYN";
			this.ZastepcaNotWDodCzyCBYN.Size = new System.Drawing.Size(48, 21);
			this.ZastepcaNotWDodCzyCBYN.TabIndex = 44;
			this.ZastepcaNotWDodCzyCBYN.Value = true;
			// 
			// ZastepcaNotWRepACBYN
			// 
			this.ZastepcaNotWRepACBYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ZastepcaNotWRepACBYN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.ZastepcaNotWRepACBYN.ForeColor = System.Drawing.Color.Black;
			this.ZastepcaNotWRepACBYN.Items.AddRange(new object[] {
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie"});
			this.ZastepcaNotWRepACBYN.Location = new System.Drawing.Point(304, 316);
			this.ZastepcaNotWRepACBYN.MaxDropDownItems = 2;
			this.ZastepcaNotWRepACBYN.Name = "ZastepcaNotWRepACBYN";
			this.ZastepcaNotWRepACBYN.Size = new System.Drawing.Size(48, 21);
			this.ZastepcaNotWRepACBYN.TabIndex = 42;
			this.ZastepcaNotWRepACBYN.Value = true;
			// 
			// label37
			// 
			this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.label37.ForeColor = System.Drawing.Color.Black;
			this.label37.Location = new System.Drawing.Point(9, 341);
			this.label37.Name = "label37";
			this.label37.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label37.Size = new System.Drawing.Size(318, 19);
			this.label37.TabIndex = 43;
			this.label37.Text = "Imię i nazwisko zast. not. w widoku dodawania czynnosci";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label38
			// 
			this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.label38.ForeColor = System.Drawing.Color.Black;
			this.label38.Location = new System.Drawing.Point(9, 315);
			this.label38.Name = "label38";
			this.label38.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label38.Size = new System.Drawing.Size(318, 24);
			this.label38.TabIndex = 41;
			this.label38.Text = "Imię i nazwisko zast. not. w treści czynnosci Rep A";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// stylNumerowaniaCB
			// 
			this.stylNumerowaniaCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.stylNumerowaniaCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.stylNumerowaniaCB.FormattingEnabled = true;
			this.stylNumerowaniaCB.Location = new System.Drawing.Point(484, 75);
			this.stylNumerowaniaCB.MaxDropDownItems = 10;
			this.stylNumerowaniaCB.Name = "stylNumerowaniaCB";
			this.stylNumerowaniaCB.Size = new System.Drawing.Size(65, 21);
			this.stylNumerowaniaCB.TabIndex = 40;
			// 
			// edycjaStawekRBT
			// 
			this.edycjaStawekRBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.edycjaStawekRBT.ForeColor = System.Drawing.Color.Black;
			this.edycjaStawekRBT.Location = new System.Drawing.Point(399, 291);
			this.edycjaStawekRBT.Name = "edycjaStawekRBT";
			this.edycjaStawekRBT.Size = new System.Drawing.Size(130, 23);
			this.edycjaStawekRBT.TabIndex = 38;
			this.edycjaStawekRBT.Text = "Edycja Stawek";
			this.edycjaStawekRBT.UseVisualStyleBackColor = true;
			this.edycjaStawekRBT.Click += new System.EventHandler(this.edycjaStawekBT_Click);
			// 
			// NotariuszWDodCzyCBYN
			// 
			this.NotariuszWDodCzyCBYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NotariuszWDodCzyCBYN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.NotariuszWDodCzyCBYN.ForeColor = System.Drawing.Color.Black;
			this.NotariuszWDodCzyCBYN.Items.AddRange(new object[] {
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie"});
			this.NotariuszWDodCzyCBYN.Location = new System.Drawing.Point(304, 271);
			this.NotariuszWDodCzyCBYN.MaxDropDownItems = 2;
			this.NotariuszWDodCzyCBYN.Name = "NotariuszWDodCzyCBYN";
			this.NotariuszWDodCzyCBYN.Size = new System.Drawing.Size(48, 21);
			this.NotariuszWDodCzyCBYN.TabIndex = 34;
			this.NotariuszWDodCzyCBYN.Value = true;
			// 
			// stawkaWynagNotDefCB
			// 
			this.stawkaWynagNotDefCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.stawkaWynagNotDefCB.FormattingEnabled = true;
			this.stawkaWynagNotDefCB.Location = new System.Drawing.Point(304, 293);
			this.stawkaWynagNotDefCB.Name = "stawkaWynagNotDefCB";
			this.stawkaWynagNotDefCB.Size = new System.Drawing.Size(89, 21);
			this.stawkaWynagNotDefCB.TabIndex = 34;
			// 
			// NotariuszWRepAComboBoxYesNo2
			// 
			this.NotariuszWRepAComboBoxYesNo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NotariuszWRepAComboBoxYesNo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.NotariuszWRepAComboBoxYesNo2.ForeColor = System.Drawing.Color.Black;
			this.NotariuszWRepAComboBoxYesNo2.Items.AddRange(new object[] {
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie"});
			this.NotariuszWRepAComboBoxYesNo2.Location = new System.Drawing.Point(304, 249);
			this.NotariuszWRepAComboBoxYesNo2.MaxDropDownItems = 2;
			this.NotariuszWRepAComboBoxYesNo2.Name = "NotariuszWRepAComboBoxYesNo2";
			this.NotariuszWRepAComboBoxYesNo2.Size = new System.Drawing.Size(48, 21);
			this.NotariuszWRepAComboBoxYesNo2.TabIndex = 32;
			this.NotariuszWRepAComboBoxYesNo2.Value = true;
			// 
			// TBstatJakoAkt
			// 
			this.TBstatJakoAkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.TBstatJakoAkt.ForeColor = System.Drawing.Color.Black;
			this.TBstatJakoAkt.Location = new System.Drawing.Point(304, 228);
			this.TBstatJakoAkt.Name = "TBstatJakoAkt";
			this.TBstatJakoAkt.Size = new System.Drawing.Size(244, 20);
			this.TBstatJakoAkt.TabIndex = 28;
			// 
			// PrzelaczWidok
			// 
			this.PrzelaczWidok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PrzelaczWidok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.PrzelaczWidok.ForeColor = System.Drawing.Color.Black;
			this.PrzelaczWidok.Items.AddRange(new object[] {
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie"});
			this.PrzelaczWidok.Location = new System.Drawing.Point(304, 32);
			this.PrzelaczWidok.MaxDropDownItems = 2;
			this.PrzelaczWidok.Name = "PrzelaczWidok";
			this.PrzelaczWidok.Size = new System.Drawing.Size(48, 21);
			this.PrzelaczWidok.TabIndex = 2;
			this.PrzelaczWidok.Value = true;
			// 
			// PokazAktNotarialny
			// 
			this.PokazAktNotarialny.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PokazAktNotarialny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.PokazAktNotarialny.ForeColor = System.Drawing.Color.Black;
			this.PokazAktNotarialny.Items.AddRange(new object[] {
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie"});
			this.PokazAktNotarialny.Location = new System.Drawing.Point(304, 141);
			this.PokazAktNotarialny.MaxDropDownItems = 2;
			this.PokazAktNotarialny.Name = "PokazAktNotarialny";
			this.PokazAktNotarialny.Size = new System.Drawing.Size(48, 21);
			this.PokazAktNotarialny.TabIndex = 10;
			this.PokazAktNotarialny.Value = true;
			// 
			// CzyscOczekujace
			// 
			this.CzyscOczekujace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CzyscOczekujace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.CzyscOczekujace.ForeColor = System.Drawing.Color.Black;
			this.CzyscOczekujace.Items.AddRange(new object[] {
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie"});
			this.CzyscOczekujace.Location = new System.Drawing.Point(304, 163);
			this.CzyscOczekujace.MaxDropDownItems = 2;
			this.CzyscOczekujace.Name = "CzyscOczekujace";
			this.CzyscOczekujace.Size = new System.Drawing.Size(48, 21);
			this.CzyscOczekujace.TabIndex = 12;
			this.CzyscOczekujace.Value = true;
			// 
			// label33
			// 
			this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.label33.ForeColor = System.Drawing.Color.Black;
			this.label33.Location = new System.Drawing.Point(12, 294);
			this.label33.Name = "label33";
			this.label33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label33.Size = new System.Drawing.Size(209, 20);
			this.label33.TabIndex = 33;
			this.label33.Text = "Stawka podatku VAT opłaty notarialnej";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// notariuszDomyslnyCB
			// 
			this.notariuszDomyslnyCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.notariuszDomyslnyCB.FormattingEnabled = true;
			this.notariuszDomyslnyCB.Location = new System.Drawing.Point(304, 10);
			this.notariuszDomyslnyCB.Name = "notariuszDomyslnyCB";
			this.notariuszDomyslnyCB.Size = new System.Drawing.Size(245, 21);
			this.notariuszDomyslnyCB.TabIndex = 30;
			// 
			// SortowanieComboBoxYesNo
			// 
			this.SortowanieComboBoxYesNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SortowanieComboBoxYesNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.SortowanieComboBoxYesNo.ForeColor = System.Drawing.Color.Black;
			this.SortowanieComboBoxYesNo.Items.AddRange(new object[] {
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie"});
			this.SortowanieComboBoxYesNo.Location = new System.Drawing.Point(304, 206);
			this.SortowanieComboBoxYesNo.MaxDropDownItems = 2;
			this.SortowanieComboBoxYesNo.Name = "SortowanieComboBoxYesNo";
			this.SortowanieComboBoxYesNo.Size = new System.Drawing.Size(48, 21);
			this.SortowanieComboBoxYesNo.TabIndex = 12;
			this.SortowanieComboBoxYesNo.Value = true;
			// 
			// StronaRepertoriumA
			// 
			this.StronaRepertoriumA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.StronaRepertoriumA.ForeColor = System.Drawing.Color.Black;
			this.StronaRepertoriumA.In = true;
			this.StronaRepertoriumA.Location = new System.Drawing.Point(304, 76);
			this.StronaRepertoriumA.Multiline = true;
			this.StronaRepertoriumA.Name = "StronaRepertoriumA";
			this.StronaRepertoriumA.Size = new System.Drawing.Size(48, 20);
			this.StronaRepertoriumA.TabIndex = 24;
			this.StronaRepertoriumA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.StronaRepertoriumA.Value = 0;
			// 
			// PamietajNumerStronyCheckBox
			// 
			this.PamietajNumerStronyCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.PamietajNumerStronyCheckBox.ForeColor = System.Drawing.Color.Black;
			this.PamietajNumerStronyCheckBox.Location = new System.Drawing.Point(360, 70);
			this.PamietajNumerStronyCheckBox.Name = "PamietajNumerStronyCheckBox";
			this.PamietajNumerStronyCheckBox.Size = new System.Drawing.Size(136, 32);
			this.PamietajNumerStronyCheckBox.TabIndex = 26;
			this.PamietajNumerStronyCheckBox.Text = "pamiętaj numer strony po drukowaniu";
			// 
			// WstawZero
			// 
			this.WstawZero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.WstawZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.WstawZero.ForeColor = System.Drawing.Color.Black;
			this.WstawZero.Items.AddRange(new object[] {
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie"});
			this.WstawZero.Location = new System.Drawing.Point(304, 97);
			this.WstawZero.MaxDropDownItems = 2;
			this.WstawZero.Name = "WstawZero";
			this.WstawZero.Size = new System.Drawing.Size(48, 21);
			this.WstawZero.TabIndex = 6;
			this.WstawZero.Value = true;
			// 
			// NumerujParagrafyAKT2003
			// 
			this.NumerujParagrafyAKT2003.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NumerujParagrafyAKT2003.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.NumerujParagrafyAKT2003.ForeColor = System.Drawing.Color.Black;
			this.NumerujParagrafyAKT2003.Items.AddRange(new object[] {
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie",
			"Tak",
			"Nie"});
			this.NumerujParagrafyAKT2003.Location = new System.Drawing.Point(304, 119);
			this.NumerujParagrafyAKT2003.MaxDropDownItems = 2;
			this.NumerujParagrafyAKT2003.Name = "NumerujParagrafyAKT2003";
			this.NumerujParagrafyAKT2003.Size = new System.Drawing.Size(48, 21);
			this.NumerujParagrafyAKT2003.TabIndex = 8;
			this.NumerujParagrafyAKT2003.Value = true;
			// 
			// label31
			// 
			this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.label31.ForeColor = System.Drawing.Color.Black;
			this.label31.Location = new System.Drawing.Point(9, 274);
			this.label31.Name = "label31";
			this.label31.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label31.Size = new System.Drawing.Size(318, 19);
			this.label31.TabIndex = 33;
			this.label31.Text = "Imię i nazwisko notariusza w widoku dodawania czynnosci";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label30
			// 
			this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.label30.ForeColor = System.Drawing.Color.Black;
			this.label30.Location = new System.Drawing.Point(9, 248);
			this.label30.Name = "label30";
			this.label30.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label30.Size = new System.Drawing.Size(318, 24);
			this.label30.TabIndex = 31;
			this.label30.Text = "Imię i nazwisko notariusza w treści czynnosci Rep A";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label27
			// 
			this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.label27.ForeColor = System.Drawing.Color.Black;
			this.label27.Location = new System.Drawing.Point(9, 13);
			this.label27.Name = "label27";
			this.label27.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label27.Size = new System.Drawing.Size(318, 18);
			this.label27.TabIndex = 29;
			this.label27.Text = "Domyślny notariusz dla czynności";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PrzelaczWidokLabel
			// 
			this.PrzelaczWidokLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.PrzelaczWidokLabel.ForeColor = System.Drawing.Color.Black;
			this.PrzelaczWidokLabel.Location = new System.Drawing.Point(9, 33);
			this.PrzelaczWidokLabel.Name = "PrzelaczWidokLabel";
			this.PrzelaczWidokLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PrzelaczWidokLabel.Size = new System.Drawing.Size(318, 20);
			this.PrzelaczWidokLabel.TabIndex = 1;
			this.PrzelaczWidokLabel.Text = "Po dodaniu nowej czynności przełącz na widok repertorium";
			this.PrzelaczWidokLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label25
			// 
			this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.label25.ForeColor = System.Drawing.Color.Black;
			this.label25.Location = new System.Drawing.Point(9, 227);
			this.label25.Name = "label25";
			this.label25.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label25.Size = new System.Drawing.Size(318, 24);
			this.label25.TabIndex = 27;
			this.label25.Text = "Oznacz jako AKT jesli statystyka różna od:";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CzyscOczekujaceLabel
			// 
			this.CzyscOczekujaceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.CzyscOczekujaceLabel.ForeColor = System.Drawing.Color.Black;
			this.CzyscOczekujaceLabel.Location = new System.Drawing.Point(9, 164);
			this.CzyscOczekujaceLabel.Name = "CzyscOczekujaceLabel";
			this.CzyscOczekujaceLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CzyscOczekujaceLabel.Size = new System.Drawing.Size(318, 20);
			this.CzyscOczekujaceLabel.TabIndex = 11;
			this.CzyscOczekujaceLabel.Text = "Czyść oczekujące czynności notarialne";
			this.CzyscOczekujaceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PokazAktNotarialnyLabel
			// 
			this.PokazAktNotarialnyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.PokazAktNotarialnyLabel.ForeColor = System.Drawing.Color.Black;
			this.PokazAktNotarialnyLabel.Location = new System.Drawing.Point(9, 142);
			this.PokazAktNotarialnyLabel.Name = "PokazAktNotarialnyLabel";
			this.PokazAktNotarialnyLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PokazAktNotarialnyLabel.Size = new System.Drawing.Size(318, 20);
			this.PokazAktNotarialnyLabel.TabIndex = 9;
			this.PokazAktNotarialnyLabel.Text = "Pokaż napis \'AKT NOTARIALNY\' w krótkiej treści czynności";
			this.PokazAktNotarialnyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NumerujParagrafyAKT2003Label
			// 
			this.NumerujParagrafyAKT2003Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.NumerujParagrafyAKT2003Label.ForeColor = System.Drawing.Color.Black;
			this.NumerujParagrafyAKT2003Label.Location = new System.Drawing.Point(9, 120);
			this.NumerujParagrafyAKT2003Label.Name = "NumerujParagrafyAKT2003Label";
			this.NumerujParagrafyAKT2003Label.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.NumerujParagrafyAKT2003Label.Size = new System.Drawing.Size(318, 20);
			this.NumerujParagrafyAKT2003Label.TabIndex = 7;
			this.NumerujParagrafyAKT2003Label.Text = "Numeruj paragrafy (Edytor AKT2003)";
			this.NumerujParagrafyAKT2003Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WstawZeroLabel
			// 
			this.WstawZeroLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.WstawZeroLabel.ForeColor = System.Drawing.Color.Black;
			this.WstawZeroLabel.Location = new System.Drawing.Point(9, 99);
			this.WstawZeroLabel.Name = "WstawZeroLabel";
			this.WstawZeroLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.WstawZeroLabel.Size = new System.Drawing.Size(318, 20);
			this.WstawZeroLabel.TabIndex = 5;
			this.WstawZeroLabel.Text = "Wstaw wartość \'0,00\' w niewypełnione pola opłat";
			this.WstawZeroLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PierwszaPustaLabel
			// 
			this.PierwszaPustaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.PierwszaPustaLabel.ForeColor = System.Drawing.Color.Black;
			this.PierwszaPustaLabel.Location = new System.Drawing.Point(9, 55);
			this.PierwszaPustaLabel.Name = "PierwszaPustaLabel";
			this.PierwszaPustaLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PierwszaPustaLabel.Size = new System.Drawing.Size(318, 20);
			this.PierwszaPustaLabel.TabIndex = 3;
			this.PierwszaPustaLabel.Text = "Pierwsza strona wydruku";
			this.PierwszaPustaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SortowanieLabel
			// 
			this.SortowanieLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.SortowanieLabel.ForeColor = System.Drawing.Color.Black;
			this.SortowanieLabel.Location = new System.Drawing.Point(9, 207);
			this.SortowanieLabel.Name = "SortowanieLabel";
			this.SortowanieLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.SortowanieLabel.Size = new System.Drawing.Size(318, 20);
			this.SortowanieLabel.TabIndex = 11;
			this.SortowanieLabel.Text = "Sortowanie rosnące w widoku \'Dodawanie czynności\'";
			this.SortowanieLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// StronaRepertoriumALabel
			// 
			this.StronaRepertoriumALabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.StronaRepertoriumALabel.ForeColor = System.Drawing.Color.Black;
			this.StronaRepertoriumALabel.Location = new System.Drawing.Point(9, 77);
			this.StronaRepertoriumALabel.Name = "StronaRepertoriumALabel";
			this.StronaRepertoriumALabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.StronaRepertoriumALabel.Size = new System.Drawing.Size(318, 20);
			this.StronaRepertoriumALabel.TabIndex = 3;
			this.StronaRepertoriumALabel.Text = "Numer strony kolejnego wydruku Repertorium A";
			this.StronaRepertoriumALabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// KlasyfikujWypisyLabel
			// 
			this.KlasyfikujWypisyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(238)));
			this.KlasyfikujWypisyLabel.ForeColor = System.Drawing.Color.Black;
			this.KlasyfikujWypisyLabel.Location = new System.Drawing.Point(9, 186);
			this.KlasyfikujWypisyLabel.Name = "KlasyfikujWypisyLabel";
			this.KlasyfikujWypisyLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.KlasyfikujWypisyLabel.Size = new System.Drawing.Size(318, 20);
			this.KlasyfikujWypisyLabel.TabIndex = 11;
			this.KlasyfikujWypisyLabel.Text = "Klasyfikuj tworzone wypisy pod numer statystyczny";
			this.KlasyfikujWypisyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// automatTabPage
			// 
			this.automatTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
			this.automatTabPage.Controls.Add(this.groupBox5);
			this.automatTabPage.Controls.Add(this.groupBox4);
			this.automatTabPage.Controls.Add(this.AutomatDomyslneButton);
			this.automatTabPage.Controls.Add(this.label22);
			this.automatTabPage.Controls.Add(this.label15);
			this.automatTabPage.Location = new System.Drawing.Point(4, 22);
			this.automatTabPage.Name = "automatTabPage";
			this.automatTabPage.Size = new System.Drawing.Size(578, 428);
			this.automatTabPage.TabIndex = 6;
			this.automatTabPage.Text = "Automat";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.frazyNrKsieWieT);
			this.groupBox5.Location = new System.Drawing.Point(3, 298);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(572, 40);
			this.groupBox5.TabIndex = 26;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Dla zestawienia OS";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(6, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 20);
			this.label2.TabIndex = 23;
			this.label2.Text = "Nr księgi wieczystej";
			// 
			// frazyNrKsieWieT
			// 
			this.frazyNrKsieWieT.Location = new System.Drawing.Point(126, 13);
			this.frazyNrKsieWieT.Name = "frazyNrKsieWieT";
			this.frazyNrKsieWieT.Size = new System.Drawing.Size(439, 20);
			this.frazyNrKsieWieT.TabIndex = 24;
			this.frazyNrKsieWieT.Text = "\"1asas\",\"fdf\"";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.frazyUlicaT);
			this.groupBox4.Controls.Add(this.label16);
			this.groupBox4.Controls.Add(this.label17);
			this.groupBox4.Controls.Add(this.TylkoPusteCHB);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.AutoPusteCHB);
			this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.AutoCHB);
            this.groupBox4.Controls.Add(this.label23);
			this.groupBox4.Controls.Add(this.label19);
			this.groupBox4.Controls.Add(this.frazyNrLokaluT);
			this.groupBox4.Controls.Add(this.label20);
			this.groupBox4.Controls.Add(this.frazyNrDomuT);
			this.groupBox4.Controls.Add(this.label21);
			this.groupBox4.Controls.Add(this.frazyMiejscowoscT);
			this.groupBox4.Controls.Add(this.frazyPeselT);
			this.groupBox4.Controls.Add(this.frazyNrDowoduT);
			this.groupBox4.Controls.Add(this.frazyRegonT);
			this.groupBox4.Controls.Add(this.frazyNipT);
			this.groupBox4.Location = new System.Drawing.Point(3, 27);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(572, 270);
			this.groupBox4.TabIndex = 25;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Dla opisu osoby";
			// 
			// frazyUlicaT
			// 
			this.frazyUlicaT.Location = new System.Drawing.Point(126, 12);
			this.frazyUlicaT.Name = "frazyUlicaT";
			this.frazyUlicaT.Size = new System.Drawing.Size(439, 20);
			this.frazyUlicaT.TabIndex = 8;
			this.frazyUlicaT.Text = "\"1asas\",\"fdf\"";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(6, 16);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(120, 23);
			this.label16.TabIndex = 1;
			this.label16.Text = "Ulica";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(6, 112);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(100, 23);
			this.label17.TabIndex = 2;
			this.label17.Text = "Pesel";
			// 
			// TylkoPusteCHB
			// 
			this.TylkoPusteCHB.Location = new System.Drawing.Point(9, 244);
            this.TylkoPusteCHB.Name = "TylkoPusteCHB";
			this.TylkoPusteCHB.Size = new System.Drawing.Size(543, 24);
			this.TylkoPusteCHB.TabIndex = 18;
            this.TylkoPusteCHB.Text = "Przy manualnym uruchomieniu podmieniaj tylko puste pola";
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(6, 64);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(120, 23);
			this.label24.TabIndex = 22;
			this.label24.Text = "Nr lokalu";
			// 
			// AutoPusteCHB
			// 
			this.AutoPusteCHB.Location = new System.Drawing.Point(9, 225);
			this.AutoPusteCHB.Name = "AutoPusteCHB";
			this.AutoPusteCHB.Size = new System.Drawing.Size(556, 24);
			this.AutoPusteCHB.TabIndex = 17;
            this.AutoPusteCHB.Text = "Przy automatycznym uruchomieniu podmieniaj tylko puste pola";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(6, 183);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(100, 23);
			this.label18.TabIndex = 3;
			this.label18.Text = "NIP";
			// 
			// AutoCHB
			// 
			this.AutoCHB.Location = new System.Drawing.Point(9, 206);
            this.AutoCHB.Name = "AutoCHB";
			this.AutoCHB.Size = new System.Drawing.Size(413, 24);
			this.AutoCHB.TabIndex = 16;
            this.AutoCHB.Text = "Automatycznie uruchamiaj szukanie pól";
            this.AutoCHB.CheckedChanged += new System.EventHandler(this.AutoCHB_CheckedChanged);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(6, 40);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(120, 23);
			this.label23.TabIndex = 21;
			this.label23.Text = "Nr domu";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(6, 160);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(100, 23);
			this.label19.TabIndex = 4;
			this.label19.Text = "Regon";
			// 
			// frazyNrLokaluT
			// 
			this.frazyNrLokaluT.Location = new System.Drawing.Point(126, 60);
			this.frazyNrLokaluT.Name = "frazyNrLokaluT";
			this.frazyNrLokaluT.Size = new System.Drawing.Size(439, 20);
			this.frazyNrLokaluT.TabIndex = 20;
			this.frazyNrLokaluT.Text = "\"1asas\",\"fdf\"";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(6, 136);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(120, 23);
			this.label20.TabIndex = 5;
			this.label20.Text = "Nr dowodu tożsamości";
			// 
			// frazyNrDomuT
			// 
			this.frazyNrDomuT.Location = new System.Drawing.Point(126, 36);
			this.frazyNrDomuT.Name = "frazyNrDomuT";
			this.frazyNrDomuT.Size = new System.Drawing.Size(439, 20);
			this.frazyNrDomuT.TabIndex = 19;
			this.frazyNrDomuT.Text = "\"1asas\",\"fdf\"";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(6, 88);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(112, 23);
			this.label21.TabIndex = 6;
			this.label21.Text = "Miejscowość";
			// 
			// frazyMiejscowoscT
			// 
			this.frazyMiejscowoscT.Location = new System.Drawing.Point(126, 84);
			this.frazyMiejscowoscT.Name = "frazyMiejscowoscT";
			this.frazyMiejscowoscT.Size = new System.Drawing.Size(439, 20);
			this.frazyMiejscowoscT.TabIndex = 9;
			this.frazyMiejscowoscT.Text = "\"1asas\",\"fdf\"";
			// 
			// frazyPeselT
			// 
			this.frazyPeselT.Location = new System.Drawing.Point(126, 108);
			this.frazyPeselT.Name = "frazyPeselT";
			this.frazyPeselT.Size = new System.Drawing.Size(439, 20);
			this.frazyPeselT.TabIndex = 10;
			this.frazyPeselT.Text = "\"1asas\",\"fdf\"";
			// 
			// frazyNrDowoduT
			// 
			this.frazyNrDowoduT.Location = new System.Drawing.Point(126, 132);
        }
    }
}
