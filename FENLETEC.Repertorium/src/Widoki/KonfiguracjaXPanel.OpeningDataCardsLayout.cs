/*
 * Lays out the opening-data, transaction-card and summaries tabs of the configuration panel,
 * placing controls and wiring their event handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
	/// <summary>
	/// Panel zawierający okno konfiguracyjne, w którym można zmieniać ustawienia
	/// możliwe do wystawienia na zewnątrz
	/// </summary>
	public sealed partial class KonfiguracjaXPanel : WindowPanel
	{
		#region Designer created code

		/// <summary>
		/// Only assigns properties to existing control fields, so those controls must be
		/// constructed before this runs.
		/// </summary>
		private void InitializeComponentPart2()
		{
			// DomyslneDaneUslugodawcyFakturyLabel
			//
			this.DomyslneDaneUslugodawcyFakturyLabel.TabIndex = 1;
			this.DomyslneDaneUslugodawcyFakturyLabel.Text = "Domyślne dane firmy na fakturze";
			this.DomyslneDaneUslugodawcyFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// DaneOtwarciaTabPage
			//
			this.DaneOtwarciaTabPage.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(242)), ((System.Byte)(203)));
			this.DaneOtwarciaTabPage.Controls.Add(this.groupBox1);
			this.DaneOtwarciaTabPage.Controls.Add(this.daneOperacjiGroupBox);
			this.DaneOtwarciaTabPage.Controls.Add(this.ZapiszDaneOtwarciaButton);
			this.DaneOtwarciaTabPage.Controls.Add(this.UwagaLabel);
			this.DaneOtwarciaTabPage.Location = new System.Drawing.Point(4, 22);
			this.DaneOtwarciaTabPage.Name = "DaneOtwarciaTabPage";
			this.DaneOtwarciaTabPage.Size = new System.Drawing.Size(776, 505);
			this.DaneOtwarciaTabPage.TabIndex = 5;
			this.DaneOtwarciaTabPage.Text = "Dane otwarcia";
			this.DaneOtwarciaTabPage.Enter += new System.EventHandler(this.DaneOtwarciaTabPage_Enter);
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.label62);
			this.groupBox1.Controls.Add(this.NumerFakturyKorekty);
			this.groupBox1.Controls.Add(this.label53);
			this.groupBox1.Controls.Add(this.korespondencjaTB);
			this.groupBox1.Controls.Add(this.label52);
			this.groupBox1.Controls.Add(this.dokumentTB);
			this.groupBox1.Controls.Add(this.label51);
			this.groupBox1.Controls.Add(this.kwTB);
			this.groupBox1.Controls.Add(this.label50);
			this.groupBox1.Controls.Add(this.kpTB);
			this.groupBox1.Controls.Add(this.NumerRepertoriumLabel);
			this.groupBox1.Controls.Add(this.NumerAktuLabel);
			this.groupBox1.Controls.Add(this.DataRepertorium);
			this.groupBox1.Controls.Add(this.NumerFakturyLabel);
			this.groupBox1.Controls.Add(this.DataRepertoriumLabel);
			this.groupBox1.Controls.Add(this.NumerFaktury);
			this.groupBox1.Controls.Add(this.NumerRepertorium);
			this.groupBox1.Controls.Add(this.NumerAktu);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
			this.groupBox1.Location = new System.Drawing.Point(3, 238);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(572, 146);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Kolejne numery";
			//
			// label62
			//
			this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label62.ForeColor = System.Drawing.Color.Black;
			this.label62.Location = new System.Drawing.Point(6, 95);
			this.label62.Name = "label62";
			this.label62.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label62.Size = new System.Drawing.Size(152, 20);
			this.label62.TabIndex = 23;
			this.label62.Text = "Numer faktury korygującej";
			this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// NumerFakturyKorekty
			//
			this.NumerFakturyKorekty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NumerFakturyKorekty.Location = new System.Drawing.Point(164, 96);
			this.NumerFakturyKorekty.Name = "NumerFakturyKorekty";
			this.NumerFakturyKorekty.Size = new System.Drawing.Size(96, 20);
			this.NumerFakturyKorekty.TabIndex = 24;
			//
			// label53
			//
			this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label53.ForeColor = System.Drawing.Color.Black;
			this.label53.Location = new System.Drawing.Point(286, 96);
			this.label53.Name = "label53";
			this.label53.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label53.Size = new System.Drawing.Size(104, 20);
			this.label53.TabIndex = 21;
			this.label53.Text = "DK";
			this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.label53, "Dziennik korespondencji");
			//
			// korespondencjaTB
			//
			this.korespondencjaTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.korespondencjaTB.Location = new System.Drawing.Point(399, 97);
			this.korespondencjaTB.Name = "korespondencjaTB";
			this.korespondencjaTB.Size = new System.Drawing.Size(96, 20);
			this.korespondencjaTB.TabIndex = 22;
			this.toolTip1.SetToolTip(this.korespondencjaTB, "Dziennik korespondencji");
			//
			// label52
			//
			this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label52.ForeColor = System.Drawing.Color.Black;
			this.label52.Location = new System.Drawing.Point(286, 71);
			this.label52.Name = "label52";
			this.label52.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label52.Size = new System.Drawing.Size(104, 20);
			this.label52.TabIndex = 19;
			this.label52.Text = "DPD";
			this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.label52, "Dziennik przesłanych dokumentów");
			//
			// dokumentTB
			//
			this.dokumentTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.dokumentTB.Location = new System.Drawing.Point(399, 72);
			this.dokumentTB.Name = "dokumentTB";
			this.dokumentTB.Size = new System.Drawing.Size(96, 20);
			this.dokumentTB.TabIndex = 20;
			this.toolTip1.SetToolTip(this.dokumentTB, "Dziennik przesłanych dokumentów");
			//
			// label51
			//
			this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label51.ForeColor = System.Drawing.Color.Black;
			this.label51.Location = new System.Drawing.Point(286, 44);
			this.label51.Name = "label51";
			this.label51.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label51.Size = new System.Drawing.Size(104, 20);
			this.label51.TabIndex = 17;
			this.label51.Text = "KW";
			this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// kwTB
			//
			this.kwTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.kwTB.Location = new System.Drawing.Point(399, 45);
			this.kwTB.Name = "kwTB";
			this.kwTB.Size = new System.Drawing.Size(96, 20);
			this.kwTB.TabIndex = 18;
			//
			// label50
			//
			this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label50.ForeColor = System.Drawing.Color.Black;
			this.label50.Location = new System.Drawing.Point(286, 18);
			this.label50.Name = "label50";
			this.label50.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label50.Size = new System.Drawing.Size(104, 20);
			this.label50.TabIndex = 15;
			this.label50.Text = "KP";
			this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// kpTB
			//
			this.kpTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.kpTB.Location = new System.Drawing.Point(399, 19);
			this.kpTB.Name = "kpTB";
			this.kpTB.Size = new System.Drawing.Size(96, 20);
			this.kpTB.TabIndex = 16;
			//
			// NumerRepertoriumLabel
			//
			this.NumerRepertoriumLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NumerRepertoriumLabel.ForeColor = System.Drawing.Color.Black;
			this.NumerRepertoriumLabel.Location = new System.Drawing.Point(6, 18);
			this.NumerRepertoriumLabel.Name = "NumerRepertoriumLabel";
			this.NumerRepertoriumLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.NumerRepertoriumLabel.Size = new System.Drawing.Size(152, 20);
			this.NumerRepertoriumLabel.TabIndex = 7;
			this.NumerRepertoriumLabel.Text = "Numer repertorium";
			this.NumerRepertoriumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// NumerAktuLabel
			//
			this.NumerAktuLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NumerAktuLabel.ForeColor = System.Drawing.Color.Black;
			this.NumerAktuLabel.Location = new System.Drawing.Point(6, 44);
			this.NumerAktuLabel.Name = "NumerAktuLabel";
			this.NumerAktuLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.NumerAktuLabel.Size = new System.Drawing.Size(152, 20);
			this.NumerAktuLabel.TabIndex = 9;
			this.NumerAktuLabel.Text = "Numer aktu";
			this.NumerAktuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// DataRepertorium
			//
			this.DataRepertorium.CustomFormat = "dd-MM-yyyy";
			this.DataRepertorium.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DataRepertorium.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DataRepertorium.Location = new System.Drawing.Point(164, 121);
			this.DataRepertorium.Name = "DataRepertorium";
			this.DataRepertorium.Size = new System.Drawing.Size(96, 20);
			this.DataRepertorium.TabIndex = 14;
			//
			// NumerFakturyLabel
			//
			this.NumerFakturyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NumerFakturyLabel.ForeColor = System.Drawing.Color.Black;
			this.NumerFakturyLabel.Location = new System.Drawing.Point(6, 70);
			this.NumerFakturyLabel.Name = "NumerFakturyLabel";
			this.NumerFakturyLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.NumerFakturyLabel.Size = new System.Drawing.Size(152, 20);
			this.NumerFakturyLabel.TabIndex = 11;
			this.NumerFakturyLabel.Text = "Numer faktury";
			this.NumerFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// DataRepertoriumLabel
			//
			this.DataRepertoriumLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DataRepertoriumLabel.ForeColor = System.Drawing.Color.Black;
			this.DataRepertoriumLabel.Location = new System.Drawing.Point(6, 120);
			this.DataRepertoriumLabel.Name = "DataRepertoriumLabel";
			this.DataRepertoriumLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.DataRepertoriumLabel.Size = new System.Drawing.Size(152, 20);
			this.DataRepertoriumLabel.TabIndex = 13;
			this.DataRepertoriumLabel.Text = "Data repertorium";
			this.DataRepertoriumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// NumerFaktury
			//
			this.NumerFaktury.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NumerFaktury.Location = new System.Drawing.Point(164, 71);
			this.NumerFaktury.Name = "NumerFaktury";
			this.NumerFaktury.Size = new System.Drawing.Size(96, 20);
			this.NumerFaktury.TabIndex = 12;
			//
			// NumerRepertorium
			//
			this.NumerRepertorium.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NumerRepertorium.Location = new System.Drawing.Point(164, 19);
			this.NumerRepertorium.Name = "NumerRepertorium";
			this.NumerRepertorium.Size = new System.Drawing.Size(96, 20);
			this.NumerRepertorium.TabIndex = 8;
			//
			// NumerAktu
			//
			this.NumerAktu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NumerAktu.Location = new System.Drawing.Point(164, 45);
			this.NumerAktu.Name = "NumerAktu";
			this.NumerAktu.Size = new System.Drawing.Size(96, 20);
			this.NumerAktu.TabIndex = 10;
			//
			// daneOperacjiGroupBox
			//
			this.daneOperacjiGroupBox.Controls.Add(this.OsobaZmieniajacaDaneLabel);
			this.daneOperacjiGroupBox.Controls.Add(this.SzczegolyWykonywanejOperacji);
			this.daneOperacjiGroupBox.Controls.Add(this.SzczegolyWykonywanejOperacjiLabel);
			this.daneOperacjiGroupBox.Controls.Add(this.OsobaZmieniajaca);
			this.daneOperacjiGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.daneOperacjiGroupBox.ForeColor = System.Drawing.Color.OrangeRed;
			this.daneOperacjiGroupBox.Location = new System.Drawing.Point(3, 87);
			this.daneOperacjiGroupBox.Name = "daneOperacjiGroupBox";
			this.daneOperacjiGroupBox.Size = new System.Drawing.Size(572, 145);
			this.daneOperacjiGroupBox.TabIndex = 16;
			this.daneOperacjiGroupBox.TabStop = false;
			this.daneOperacjiGroupBox.Text = "Dane operacji";
			//
			// OsobaZmieniajacaDaneLabel
			//
			this.OsobaZmieniajacaDaneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.OsobaZmieniajacaDaneLabel.ForeColor = System.Drawing.Color.Black;
			this.OsobaZmieniajacaDaneLabel.Location = new System.Drawing.Point(6, 16);
			this.OsobaZmieniajacaDaneLabel.Name = "OsobaZmieniajacaDaneLabel";
			this.OsobaZmieniajacaDaneLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.OsobaZmieniajacaDaneLabel.Size = new System.Drawing.Size(176, 20);
			this.OsobaZmieniajacaDaneLabel.TabIndex = 2;
			this.OsobaZmieniajacaDaneLabel.Text = "Osoba zmieniająca dane";
			this.OsobaZmieniajacaDaneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// SzczegolyWykonywanejOperacji
			//
			this.SzczegolyWykonywanejOperacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.SzczegolyWykonywanejOperacji.Location = new System.Drawing.Point(220, 41);
			this.SzczegolyWykonywanejOperacji.Name = "SzczegolyWykonywanejOperacji";
			this.SzczegolyWykonywanejOperacji.Size = new System.Drawing.Size(288, 96);
			this.SzczegolyWykonywanejOperacji.TabIndex = 5;
			this.SzczegolyWykonywanejOperacji.Text = "Zmiana danych otwarcia";
			//
			// SzczegolyWykonywanejOperacjiLabel
			//
			this.SzczegolyWykonywanejOperacjiLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.SzczegolyWykonywanejOperacjiLabel.ForeColor = System.Drawing.Color.Black;
			this.SzczegolyWykonywanejOperacjiLabel.Location = new System.Drawing.Point(6, 42);
			this.SzczegolyWykonywanejOperacjiLabel.Name = "SzczegolyWykonywanejOperacjiLabel";
			this.SzczegolyWykonywanejOperacjiLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.SzczegolyWykonywanejOperacjiLabel.Size = new System.Drawing.Size(176, 20);
			this.SzczegolyWykonywanejOperacjiLabel.TabIndex = 4;
			this.SzczegolyWykonywanejOperacjiLabel.Text = "Szczegóły wykonywanej operacji";
			this.SzczegolyWykonywanejOperacjiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// OsobaZmieniajaca
			//
			this.OsobaZmieniajaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.OsobaZmieniajaca.Location = new System.Drawing.Point(220, 15);
			this.OsobaZmieniajaca.Name = "OsobaZmieniajaca";
			this.OsobaZmieniajaca.Size = new System.Drawing.Size(288, 20);
			this.OsobaZmieniajaca.TabIndex = 3;
			this.OsobaZmieniajaca.Validating += new System.ComponentModel.CancelEventHandler(this.OsobaZmieniajaca_Validating);
			//
			// ZapiszDaneOtwarciaButton
			//
			this.ZapiszDaneOtwarciaButton.Location = new System.Drawing.Point(178, 399);
			this.ZapiszDaneOtwarciaButton.Name = "ZapiszDaneOtwarciaButton";
			this.ZapiszDaneOtwarciaButton.Size = new System.Drawing.Size(235, 26);
			this.ZapiszDaneOtwarciaButton.TabIndex = 15;
			this.ZapiszDaneOtwarciaButton.Text = "Zapisz dane otwarcia";
			this.ZapiszDaneOtwarciaButton.Click += new System.EventHandler(this.ZapiszDaneOtwarciaButton_Click);
			//
			// UwagaLabel
			//
			this.UwagaLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.UwagaLabel.ForeColor = System.Drawing.Color.Red;
			this.UwagaLabel.Location = new System.Drawing.Point(3, 8);
			this.UwagaLabel.Name = "UwagaLabel";
			this.UwagaLabel.Size = new System.Drawing.Size(578, 88);
			this.UwagaLabel.TabIndex = 0;
			this.UwagaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// KartyTransakcjiTabPage
			//
			this.KartyTransakcjiTabPage.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(242)), ((System.Byte)(203)));
			this.KartyTransakcjiTabPage.Controls.Add(this.groupBox10);
			this.KartyTransakcjiTabPage.Controls.Add(this.PrzypominajOKursieDnia);
			this.KartyTransakcjiTabPage.Controls.Add(this.WstawKursPoUruchomieniu);
			this.KartyTransakcjiTabPage.Controls.Add(this.wstawiajKodyDoUwagCBTN);
			this.KartyTransakcjiTabPage.Controls.Add(this.importDanych);
			this.KartyTransakcjiTabPage.Controls.Add(this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji);
			this.KartyTransakcjiTabPage.Controls.Add(this.SprawdzWystawienieKartTransakcji);
			this.KartyTransakcjiTabPage.Controls.Add(this.AutomatycznePrzeliczanie);
			this.KartyTransakcjiTabPage.Controls.Add(this.kursZInternetuComboBoxYesNo);
			this.KartyTransakcjiTabPage.Controls.Add(this.tylkoGiif2);
			this.KartyTransakcjiTabPage.Controls.Add(this.giff2Rest);
			this.KartyTransakcjiTabPage.Controls.Add(this.label49);
			this.KartyTransakcjiTabPage.Controls.Add(this.label48);
			this.KartyTransakcjiTabPage.Controls.Add(this.label43);
			this.KartyTransakcjiTabPage.Controls.Add(this.OstrzezenieLabel);
			this.KartyTransakcjiTabPage.Controls.Add(this.WalutaWartosciPrzedmiotuLabel);
			this.KartyTransakcjiTabPage.Controls.Add(this.WalutaKartyTransakcji);
			this.KartyTransakcjiTabPage.Controls.Add(this.LiczbaDniDoWystawieniaKartyTransakcji);
			this.KartyTransakcjiTabPage.Controls.Add(this.KursEuro);
			this.KartyTransakcjiTabPage.Controls.Add(this.WartoscPrzedmiotuKartyTransakcji);
			this.KartyTransakcjiTabPage.Controls.Add(this.CzasSprawdzaniaNumTextBox);
			this.KartyTransakcjiTabPage.Controls.Add(this.importDanychLabel);
			this.KartyTransakcjiTabPage.Controls.Add(this.SprawdzWystawienieKartTransakcjiLabel);
			this.KartyTransakcjiTabPage.Controls.Add(this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel);
			this.KartyTransakcjiTabPage.Controls.Add(this.LiczbaDniDoWystawieniaKartyTransakcjiLabel);
			this.KartyTransakcjiTabPage.Controls.Add(this.WstawKursDniaPoUruchomieniuLabel);
			this.KartyTransakcjiTabPage.Controls.Add(this.PrzypominajOWstawieniuKursuDniaLabel);
			this.KartyTransakcjiTabPage.Controls.Add(this.KursEuroLabel);
			this.KartyTransakcjiTabPage.Controls.Add(this.AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel);
			this.KartyTransakcjiTabPage.Controls.Add(this.WalutaKartyTransakcjiLabel);
			this.KartyTransakcjiTabPage.Controls.Add(this.WartoscPrzedmiotuKartyTransakcjiLabel);
			this.KartyTransakcjiTabPage.Controls.Add(this.CzasSprawdzaniaLabel);
			this.KartyTransakcjiTabPage.Controls.Add(this.kursZInternetuLabel);
			this.KartyTransakcjiTabPage.Location = new System.Drawing.Point(4, 22);
			this.KartyTransakcjiTabPage.Margin = new System.Windows.Forms.Padding(1);
			this.KartyTransakcjiTabPage.Name = "KartyTransakcjiTabPage";
			this.KartyTransakcjiTabPage.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.KartyTransakcjiTabPage.Size = new System.Drawing.Size(878, 670);
			this.KartyTransakcjiTabPage.TabIndex = 4;
			this.KartyTransakcjiTabPage.Text = "Karty transakcji";
			//
			// groupBox10
			//
			this.groupBox10.Controls.Add(this.zmodyfikowanaAnkieta1Button);
			this.groupBox10.Controls.Add(this.domyslnaAnkieta1Button);
			this.groupBox10.Controls.Add(this.label57);
			this.groupBox10.Controls.Add(this.poziomSredniTB);
			this.groupBox10.Controls.Add(this.poziomKrytycznyTB);
			this.groupBox10.Controls.Add(this.label61);
			this.groupBox10.Controls.Add(this.label60);
			this.groupBox10.Controls.Add(this.label59);
			this.groupBox10.Controls.Add(this.domyslnaAnkietaButton);
			this.groupBox10.Location = new System.Drawing.Point(6, 399);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(756, 239);
			this.groupBox10.TabIndex = 60;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Analiza GIIF";
			//
			// zmodyfikowanaAnkieta1Button
			//
			this.zmodyfikowanaAnkieta1Button.Location = new System.Drawing.Point(9, 91);
			this.zmodyfikowanaAnkieta1Button.Name = "zmodyfikowanaAnkieta1Button";
			this.zmodyfikowanaAnkieta1Button.Size = new System.Drawing.Size(382, 24);
			this.zmodyfikowanaAnkieta1Button.TabIndex = 48;
			this.zmodyfikowanaAnkieta1Button.Text = "Zmodyfikowana analiza GIIF od 10.2025";
			this.zmodyfikowanaAnkieta1Button.UseVisualStyleBackColor = true;
			this.zmodyfikowanaAnkieta1Button.Click += new System.EventHandler(this.zmodyfikowanaAnkieta1Button_Click);
			//
			// domyslnaAnkieta1Button
			//
			this.domyslnaAnkieta1Button.Location = new System.Drawing.Point(9, 64);
			this.domyslnaAnkieta1Button.Name = "domyslnaAnkieta1Button";
			this.domyslnaAnkieta1Button.Size = new System.Drawing.Size(382, 24);
			this.domyslnaAnkieta1Button.TabIndex = 47;
			this.domyslnaAnkieta1Button.Text = "Domyślna analiza GIIF od 10.2025";
			this.domyslnaAnkieta1Button.UseVisualStyleBackColor = true;
			this.domyslnaAnkieta1Button.Click += new System.EventHandler(this.domyslnaAnkieta1Button_Click);
			//
			// label57
			//
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(6, 17);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(149, 13);
			this.label57.TabIndex = 46;
			this.label57.Text = "Poziomy wartośći analizy GIIF:";
			//
			// poziomSredniTB
			//
			this.poziomSredniTB.Location = new System.Drawing.Point(317, 13);
			this.poziomSredniTB.Name = "poziomSredniTB";
			this.poziomSredniTB.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
			this.poziomSredniTB.Properties.MaskSettings.Set("allowBlankInput", true);
			this.poziomSredniTB.Properties.MaskSettings.Set("mask", "-?\\d+");
			this.poziomSredniTB.Size = new System.Drawing.Size(19, 20);
			this.poziomSredniTB.TabIndex = 45;
			//
			// poziomKrytycznyTB
			//
			this.poziomKrytycznyTB.Location = new System.Drawing.Point(236, 13);
			this.poziomKrytycznyTB.Name = "poziomKrytycznyTB";
			this.poziomKrytycznyTB.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
			this.poziomKrytycznyTB.Properties.MaskSettings.Set("allowBlankInput", true);
			this.poziomKrytycznyTB.Properties.MaskSettings.Set("mask", "-?\\d+");
			this.poziomKrytycznyTB.Size = new System.Drawing.Size(19, 20);
			this.poziomKrytycznyTB.TabIndex = 44;
			//
			// label61
			//
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(339, 16);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(41, 13);
			this.label61.TabIndex = 43;
			this.label61.Text = "> niska";
			//
			// label60
			//
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(258, 16);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(56, 13);
			this.label60.TabIndex = 42;
			this.label60.Text = "> śednia ≥";
			//
			// label59
			//
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(181, 16);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(52, 13);
			this.label59.TabIndex = 41;
			this.label59.Text = "wysoka ≥";
			//
			// domyslnaAnkietaButton
			//
			this.domyslnaAnkietaButton.Location = new System.Drawing.Point(9, 37);
			this.domyslnaAnkietaButton.Name = "domyslnaAnkietaButton";
			this.domyslnaAnkietaButton.Size = new System.Drawing.Size(382, 24);
			this.domyslnaAnkietaButton.TabIndex = 27;
			this.domyslnaAnkietaButton.Text = "Domyślna analiza GIIF do 9.2025";
			this.domyslnaAnkietaButton.UseVisualStyleBackColor = true;
			this.domyslnaAnkietaButton.Click += new System.EventHandler(this.domyslnaAnkietaButon_Click);
			//
			// PrzypominajOKursieDnia
			//
			this.PrzypominajOKursieDnia.Location = new System.Drawing.Point(349, 139);
			this.PrzypominajOKursieDnia.Name = "PrzypominajOKursieDnia";
			this.PrzypominajOKursieDnia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.PrzypominajOKursieDnia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.PrzypominajOKursieDnia.Size = new System.Drawing.Size(48, 20);
			this.PrzypominajOKursieDnia.TabIndex = 59;
			this.PrzypominajOKursieDnia.Value = false;
			//
			// WstawKursPoUruchomieniu
			//
			this.WstawKursPoUruchomieniu.Location = new System.Drawing.Point(349, 165);
			this.WstawKursPoUruchomieniu.Name = "WstawKursPoUruchomieniu";
			this.WstawKursPoUruchomieniu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.WstawKursPoUruchomieniu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.WstawKursPoUruchomieniu.Size = new System.Drawing.Size(48, 20);
			this.WstawKursPoUruchomieniu.TabIndex = 58;
			this.WstawKursPoUruchomieniu.Value = false;
			//
			// wstawiajKodyDoUwagCBTN
			//
			this.wstawiajKodyDoUwagCBTN.Location = new System.Drawing.Point(349, 295);
			this.wstawiajKodyDoUwagCBTN.Name = "wstawiajKodyDoUwagCBTN";
			this.wstawiajKodyDoUwagCBTN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.wstawiajKodyDoUwagCBTN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.wstawiajKodyDoUwagCBTN.Size = new System.Drawing.Size(48, 20);
			this.wstawiajKodyDoUwagCBTN.TabIndex = 57;
			this.wstawiajKodyDoUwagCBTN.Value = false;
			//
			// importDanych
			//
			this.importDanych.Location = new System.Drawing.Point(349, 321);
			this.importDanych.Name = "importDanych";
			this.importDanych.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.importDanych.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.importDanych.Size = new System.Drawing.Size(48, 20);
			this.importDanych.TabIndex = 56;
			this.importDanych.Value = false;
			//
			// DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji
			//
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Location = new System.Drawing.Point(349, 217);
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Name = "DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji";
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Size = new System.Drawing.Size(48, 20);
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.TabIndex = 55;
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Value = false;
			//
			// SprawdzWystawienieKartTransakcji
			//
			this.SprawdzWystawienieKartTransakcji.Location = new System.Drawing.Point(349, 243);
			this.SprawdzWystawienieKartTransakcji.Name = "SprawdzWystawienieKartTransakcji";
			this.SprawdzWystawienieKartTransakcji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.SprawdzWystawienieKartTransakcji.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.SprawdzWystawienieKartTransakcji.Size = new System.Drawing.Size(48, 20);
			this.SprawdzWystawienieKartTransakcji.TabIndex = 54;
			this.SprawdzWystawienieKartTransakcji.Value = false;
			//
			// AutomatycznePrzeliczanie
			//
			this.AutomatycznePrzeliczanie.Location = new System.Drawing.Point(349, 61);
			this.AutomatycznePrzeliczanie.Name = "AutomatycznePrzeliczanie";
			this.AutomatycznePrzeliczanie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.AutomatycznePrzeliczanie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.AutomatycznePrzeliczanie.Size = new System.Drawing.Size(48, 20);
			this.AutomatycznePrzeliczanie.TabIndex = 53;
			this.AutomatycznePrzeliczanie.Value = false;
			//
			// kursZInternetuComboBoxYesNo
			//
			this.kursZInternetuComboBoxYesNo.Location = new System.Drawing.Point(349, 87);
			this.kursZInternetuComboBoxYesNo.Name = "kursZInternetuComboBoxYesNo";
			this.kursZInternetuComboBoxYesNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.kursZInternetuComboBoxYesNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.kursZInternetuComboBoxYesNo.Size = new System.Drawing.Size(48, 20);
			this.kursZInternetuComboBoxYesNo.TabIndex = 52;
			this.kursZInternetuComboBoxYesNo.Value = false;
			//
			// tylkoGiif2
			//
			this.tylkoGiif2.Location = new System.Drawing.Point(349, 348);
			this.tylkoGiif2.Name = "tylkoGiif2";
			this.tylkoGiif2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tylkoGiif2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.tylkoGiif2.Size = new System.Drawing.Size(48, 20);
			this.tylkoGiif2.TabIndex = 51;
			this.tylkoGiif2.Value = false;
			//
			// giff2Rest
			//
			this.giff2Rest.Location = new System.Drawing.Point(275, 373);
			this.giff2Rest.Name = "giff2Rest";
			this.giff2Rest.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.giff2Rest.Size = new System.Drawing.Size(122, 20);
			this.giff2Rest.TabIndex = 28;
			//
			// label49
			//
			this.label49.ForeColor = System.Drawing.Color.Black;
			this.label49.Location = new System.Drawing.Point(3, 372);
			this.label49.Name = "label49";
			this.label49.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label49.Size = new System.Drawing.Size(266, 20);
			this.label49.TabIndex = 27;
			this.label49.Text = "Wybierz instancje GIIF2";
			this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label48
			//
			this.label48.ForeColor = System.Drawing.Color.Red;
			this.label48.Location = new System.Drawing.Point(3, 347);
			this.label48.Name = "label48";
			this.label48.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label48.Size = new System.Drawing.Size(266, 20);
			this.label48.TabIndex = 25;
			this.label48.Text = "Tylko GIIF2";
			this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label43
			//
			this.label43.Location = new System.Drawing.Point(3, 294);
			this.label43.Name = "label43";
			this.label43.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label43.Size = new System.Drawing.Size(320, 20);
			this.label43.TabIndex = 23;
			this.label43.Text = "Wstawiaj nowe kody transakcji (numery 70-80) do uwag.";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// OstrzezenieLabel
			//
			this.OstrzezenieLabel.Location = new System.Drawing.Point(405, 324);
			this.OstrzezenieLabel.Name = "OstrzezenieLabel";
			this.OstrzezenieLabel.Size = new System.Drawing.Size(160, 72);
			this.OstrzezenieLabel.TabIndex = 22;
			this.OstrzezenieLabel.Text = "UWAGA! Praca w trybie wyłączonego importu danych nie gwarantuje prawidłowego zarz" +
    "ądzania numerami repertorium.";
			//
			// WalutaWartosciPrzedmiotuLabel
			//
			this.WalutaWartosciPrzedmiotuLabel.Location = new System.Drawing.Point(407, 9);
			this.WalutaWartosciPrzedmiotuLabel.Name = "WalutaWartosciPrzedmiotuLabel";
			this.WalutaWartosciPrzedmiotuLabel.Size = new System.Drawing.Size(104, 20);
			this.WalutaWartosciPrzedmiotuLabel.TabIndex = 3;
			this.WalutaWartosciPrzedmiotuLabel.Text = "EURO";
			this.WalutaWartosciPrzedmiotuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// WalutaKartyTransakcji
			//
			this.WalutaKartyTransakcji.Location = new System.Drawing.Point(309, 35);
			this.WalutaKartyTransakcji.Name = "WalutaKartyTransakcji";
			this.WalutaKartyTransakcji.Size = new System.Drawing.Size(88, 20);
			this.WalutaKartyTransakcji.TabIndex = 5;
			this.WalutaKartyTransakcji.Text = "EURO";
			this.WalutaKartyTransakcji.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LiczbaDniDoWystawieniaKartyTransakcji
			//
			this.LiczbaDniDoWystawieniaKartyTransakcji.In = true;
			this.LiczbaDniDoWystawieniaKartyTransakcji.Location = new System.Drawing.Point(309, 191);
			this.LiczbaDniDoWystawieniaKartyTransakcji.Multiline = true;
			this.LiczbaDniDoWystawieniaKartyTransakcji.Name = "LiczbaDniDoWystawieniaKartyTransakcji";
			this.LiczbaDniDoWystawieniaKartyTransakcji.Size = new System.Drawing.Size(88, 20);
			this.LiczbaDniDoWystawieniaKartyTransakcji.TabIndex = 15;
			this.LiczbaDniDoWystawieniaKartyTransakcji.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.LiczbaDniDoWystawieniaKartyTransakcji.Value = 0;
			//
			// KursEuro
			//
			this.KursEuro.In = true;
			this.KursEuro.Location = new System.Drawing.Point(309, 113);
			this.KursEuro.Multiline = true;
			this.KursEuro.Name = "KursEuro";
			this.KursEuro.Size = new System.Drawing.Size(88, 20);
			this.KursEuro.TabIndex = 9;
			this.KursEuro.Text = "4,95";
			this.KursEuro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.KursEuro.Value = 4.95;
			//
			// WartoscPrzedmiotuKartyTransakcji
			//
			this.WartoscPrzedmiotuKartyTransakcji.In = true;
			this.WartoscPrzedmiotuKartyTransakcji.Location = new System.Drawing.Point(309, 9);
			this.WartoscPrzedmiotuKartyTransakcji.Multiline = true;
			this.WartoscPrzedmiotuKartyTransakcji.Name = "WartoscPrzedmiotuKartyTransakcji";
			this.WartoscPrzedmiotuKartyTransakcji.Size = new System.Drawing.Size(88, 20);
			this.WartoscPrzedmiotuKartyTransakcji.TabIndex = 2;
			this.WartoscPrzedmiotuKartyTransakcji.Text = "15 000,00";
			this.WartoscPrzedmiotuKartyTransakcji.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.WartoscPrzedmiotuKartyTransakcji.Value = 15000d;
			//
			// CzasSprawdzaniaNumTextBox
			//
			this.CzasSprawdzaniaNumTextBox.In = true;
			this.CzasSprawdzaniaNumTextBox.Location = new System.Drawing.Point(309, 269);
			this.CzasSprawdzaniaNumTextBox.MaxLength = 4;
			this.CzasSprawdzaniaNumTextBox.Multiline = true;
			this.CzasSprawdzaniaNumTextBox.Name = "CzasSprawdzaniaNumTextBox";
			this.CzasSprawdzaniaNumTextBox.Size = new System.Drawing.Size(88, 20);
			this.CzasSprawdzaniaNumTextBox.TabIndex = 15;
			this.CzasSprawdzaniaNumTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.CzasSprawdzaniaNumTextBox.Value = 0;
			//
			// importDanychLabel
			//
			this.importDanychLabel.ForeColor = System.Drawing.Color.Red;
			this.importDanychLabel.Location = new System.Drawing.Point(3, 320);
			this.importDanychLabel.Name = "importDanychLabel";
			this.importDanychLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.importDanychLabel.Size = new System.Drawing.Size(320, 20);
			this.importDanychLabel.TabIndex = 20;
			this.importDanychLabel.Text = "Włącz import danych";
			this.importDanychLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// SprawdzWystawienieKartTransakcjiLabel
			//
			this.SprawdzWystawienieKartTransakcjiLabel.Location = new System.Drawing.Point(3, 242);
			this.SprawdzWystawienieKartTransakcjiLabel.Name = "SprawdzWystawienieKartTransakcjiLabel";
			this.SprawdzWystawienieKartTransakcjiLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.SprawdzWystawienieKartTransakcjiLabel.Size = new System.Drawing.Size(320, 20);
			this.SprawdzWystawienieKartTransakcjiLabel.TabIndex = 18;
			this.SprawdzWystawienieKartTransakcjiLabel.Text = "Sprawdź czy zostały wystawione karty transakcji";
			this.SprawdzWystawienieKartTransakcjiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel
			//
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel.Location = new System.Drawing.Point(3, 216);
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel.Name = "DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel";
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel.Size = new System.Drawing.Size(320, 20);
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel.TabIndex = 16;
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel.Text = "Dodaj krótką treść czynności do uwag karty transakcji";
			this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// LiczbaDniDoWystawieniaKartyTransakcjiLabel
			//
			this.LiczbaDniDoWystawieniaKartyTransakcjiLabel.Location = new System.Drawing.Point(3, 190);
			this.LiczbaDniDoWystawieniaKartyTransakcjiLabel.Name = "LiczbaDniDoWystawieniaKartyTransakcjiLabel";
			this.LiczbaDniDoWystawieniaKartyTransakcjiLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LiczbaDniDoWystawieniaKartyTransakcjiLabel.Size = new System.Drawing.Size(320, 20);
			this.LiczbaDniDoWystawieniaKartyTransakcjiLabel.TabIndex = 14;
			this.LiczbaDniDoWystawieniaKartyTransakcjiLabel.Text = "Liczba dni do wystawienia karty transakcji";
			this.LiczbaDniDoWystawieniaKartyTransakcjiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// WstawKursDniaPoUruchomieniuLabel
			//
			this.WstawKursDniaPoUruchomieniuLabel.Location = new System.Drawing.Point(3, 164);
			this.WstawKursDniaPoUruchomieniuLabel.Name = "WstawKursDniaPoUruchomieniuLabel";
			this.WstawKursDniaPoUruchomieniuLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.WstawKursDniaPoUruchomieniuLabel.Size = new System.Drawing.Size(320, 20);
			this.WstawKursDniaPoUruchomieniuLabel.TabIndex = 12;
			this.WstawKursDniaPoUruchomieniuLabel.Text = "Wstaw kurs dnia po uruchomieniu aplikacji";
			this.WstawKursDniaPoUruchomieniuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// PrzypominajOWstawieniuKursuDniaLabel
			//
			this.PrzypominajOWstawieniuKursuDniaLabel.Location = new System.Drawing.Point(3, 138);
			this.PrzypominajOWstawieniuKursuDniaLabel.Name = "PrzypominajOWstawieniuKursuDniaLabel";
			this.PrzypominajOWstawieniuKursuDniaLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PrzypominajOWstawieniuKursuDniaLabel.Size = new System.Drawing.Size(320, 20);
			this.PrzypominajOWstawieniuKursuDniaLabel.TabIndex = 10;
			this.PrzypominajOWstawieniuKursuDniaLabel.Text = "Przypominaj o wstawieniu kursu dnia";
			this.PrzypominajOWstawieniuKursuDniaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// KursEuroLabel
			//
			this.KursEuroLabel.Location = new System.Drawing.Point(3, 112);
			this.KursEuroLabel.Name = "KursEuroLabel";
			this.KursEuroLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.KursEuroLabel.Size = new System.Drawing.Size(320, 20);
			this.KursEuroLabel.TabIndex = 8;
			this.KursEuroLabel.Text = "Domyślna wartość EURO";
			this.KursEuroLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel
			//
			this.AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel.Location = new System.Drawing.Point(3, 60);
			this.AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel.Name = "AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel";
			this.AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel.Size = new System.Drawing.Size(320, 20);
			this.AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel.TabIndex = 6;
			this.AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel.Text = "Automatyczne przeliczanie wartości przedmiotu";
			this.AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// WalutaKartyTransakcjiLabel
			//
			this.WalutaKartyTransakcjiLabel.Location = new System.Drawing.Point(3, 34);
			this.WalutaKartyTransakcjiLabel.Name = "WalutaKartyTransakcjiLabel";
			this.WalutaKartyTransakcjiLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.WalutaKartyTransakcjiLabel.Size = new System.Drawing.Size(320, 20);
			this.WalutaKartyTransakcjiLabel.TabIndex = 4;
			this.WalutaKartyTransakcjiLabel.Text = "Waluta używana do rejestracji (dotyczy tylko wydruków)";
			this.WalutaKartyTransakcjiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// WartoscPrzedmiotuKartyTransakcjiLabel
			//
			this.WartoscPrzedmiotuKartyTransakcjiLabel.Location = new System.Drawing.Point(3, 8);
			this.WartoscPrzedmiotuKartyTransakcjiLabel.Name = "WartoscPrzedmiotuKartyTransakcjiLabel";
			this.WartoscPrzedmiotuKartyTransakcjiLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.WartoscPrzedmiotuKartyTransakcjiLabel.Size = new System.Drawing.Size(320, 20);
			this.WartoscPrzedmiotuKartyTransakcjiLabel.TabIndex = 1;
			this.WartoscPrzedmiotuKartyTransakcjiLabel.Text = "Wartość przedmiotu, od której rejestrowane są karty transakcji";
			this.WartoscPrzedmiotuKartyTransakcjiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// CzasSprawdzaniaLabel
			//
			this.CzasSprawdzaniaLabel.Location = new System.Drawing.Point(3, 268);
			this.CzasSprawdzaniaLabel.Name = "CzasSprawdzaniaLabel";
			this.CzasSprawdzaniaLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CzasSprawdzaniaLabel.Size = new System.Drawing.Size(320, 20);
			this.CzasSprawdzaniaLabel.TabIndex = 14;
			this.CzasSprawdzaniaLabel.Text = "Czas po którym czynność nie jest sprawdzana (dni)";
			this.CzasSprawdzaniaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// kursZInternetuLabel
			//
			this.kursZInternetuLabel.Location = new System.Drawing.Point(3, 86);
			this.kursZInternetuLabel.Name = "kursZInternetuLabel";
			this.kursZInternetuLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.kursZInternetuLabel.Size = new System.Drawing.Size(320, 20);
			this.kursZInternetuLabel.TabIndex = 6;
			this.kursZInternetuLabel.Text = "Pobieraj kurs EURO z internetu";
			this.kursZInternetuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// ZestawieniaTabPage
			//
			this.ZestawieniaTabPage.AutoScroll = true;
			this.ZestawieniaTabPage.AutoScrollMargin = new System.Drawing.Size(2, 4);
			this.ZestawieniaTabPage.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(242)), ((System.Byte)(203)));
			this.ZestawieniaTabPage.Controls.Add(this.KrotkaTrescGIIF);
			this.ZestawieniaTabPage.Controls.Add(this.SprawdzNumeryStatystyczne);
			this.ZestawieniaTabPage.Controls.Add(this.KrotkaTrescODKW);
			this.ZestawieniaTabPage.Controls.Add(this.dodajOpisDoOsobyOSYN);
			this.ZestawieniaTabPage.Controls.Add(this.tylkoNumerKWwOSYN);
			this.ZestawieniaTabPage.Controls.Add(this.PamietajSadYN);
			this.ZestawieniaTabPage.Controls.Add(this.WylaczJakWyzejWZestawieniuDoUGCBYesNo);
			this.ZestawieniaTabPage.Controls.Add(this.ostrzegajBrakDanychCBYesNo);
			this.ZestawieniaTabPage.Controls.Add(this.groupBox8);
			this.ZestawieniaTabPage.Controls.Add(this.groupBox7);
			this.ZestawieniaTabPage.Controls.Add(this.zmienFolderXlsBT);
			this.ZestawieniaTabPage.Controls.Add(this.dodajOpisDoOsobyOSLabel);
			this.ZestawieniaTabPage.Controls.Add(this.krotkaTrescCzGB);
			this.ZestawieniaTabPage.Controls.Add(this.groupBox6);
			this.ZestawieniaTabPage.Controls.Add(this.poborcyGBox);
			this.ZestawieniaTabPage.Controls.Add(this.label3);
			this.ZestawieniaTabPage.Controls.Add(this.katZestXlsLabel);
			this.ZestawieniaTabPage.Controls.Add(this.pamietajSadLabel);
			this.ZestawieniaTabPage.Controls.Add(this.tylkoNrKsiegiWZestOSLabel);
			this.ZestawieniaTabPage.Controls.Add(this.KrotkaTrescODKWLabel);
			this.ZestawieniaTabPage.Controls.Add(this.label1);
			this.ZestawieniaTabPage.Controls.Add(this.SprawdzNumeryStatystyczneLabel);
			this.ZestawieniaTabPage.Controls.Add(this.KrotkaTrescGIIFLabel);
			this.ZestawieniaTabPage.Controls.Add(this.ostrzegajBrakDanychDoDeklaracjiLabel);
			this.ZestawieniaTabPage.Location = new System.Drawing.Point(4, 22);
			this.ZestawieniaTabPage.Margin = new System.Windows.Forms.Padding(1);
			this.ZestawieniaTabPage.Name = "ZestawieniaTabPage";
			this.ZestawieniaTabPage.Size = new System.Drawing.Size(776, 505);
			this.ZestawieniaTabPage.TabIndex = 2;
			this.ZestawieniaTabPage.Text = "Zestawienia";
			//
			// KrotkaTrescGIIF
			//
			this.KrotkaTrescGIIF.Location = new System.Drawing.Point(269, 183);
			this.KrotkaTrescGIIF.Name = "KrotkaTrescGIIF";
			this.KrotkaTrescGIIF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.KrotkaTrescGIIF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.KrotkaTrescGIIF.Size = new System.Drawing.Size(48, 20);
			this.KrotkaTrescGIIF.TabIndex = 55;
			this.KrotkaTrescGIIF.Value = false;
			//
			// SprawdzNumeryStatystyczne
			//
			this.SprawdzNumeryStatystyczne.Location = new System.Drawing.Point(269, 207);
			this.SprawdzNumeryStatystyczne.Name = "SprawdzNumeryStatystyczne";
			this.SprawdzNumeryStatystyczne.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.SprawdzNumeryStatystyczne.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.SprawdzNumeryStatystyczne.Size = new System.Drawing.Size(48, 20);
			this.SprawdzNumeryStatystyczne.TabIndex = 54;
			this.SprawdzNumeryStatystyczne.Value = false;
			//
			// KrotkaTrescODKW
			//
			this.KrotkaTrescODKW.Location = new System.Drawing.Point(269, 159);
			this.KrotkaTrescODKW.Name = "KrotkaTrescODKW";
			this.KrotkaTrescODKW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.KrotkaTrescODKW.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.KrotkaTrescODKW.Size = new System.Drawing.Size(48, 20);
			this.KrotkaTrescODKW.TabIndex = 53;
			this.KrotkaTrescODKW.Value = false;
			//
			// dodajOpisDoOsobyOSYN
			//
			this.dodajOpisDoOsobyOSYN.Location = new System.Drawing.Point(269, 135);
			this.dodajOpisDoOsobyOSYN.Name = "dodajOpisDoOsobyOSYN";
			this.dodajOpisDoOsobyOSYN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dodajOpisDoOsobyOSYN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.dodajOpisDoOsobyOSYN.Size = new System.Drawing.Size(48, 20);
			this.dodajOpisDoOsobyOSYN.TabIndex = 52;
			this.dodajOpisDoOsobyOSYN.Value = false;
			//
			// tylkoNumerKWwOSYN
			//
			this.tylkoNumerKWwOSYN.Location = new System.Drawing.Point(269, 111);
			this.tylkoNumerKWwOSYN.Name = "tylkoNumerKWwOSYN";
			this.tylkoNumerKWwOSYN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tylkoNumerKWwOSYN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.tylkoNumerKWwOSYN.Size = new System.Drawing.Size(48, 20);
			this.tylkoNumerKWwOSYN.TabIndex = 51;
			this.tylkoNumerKWwOSYN.Value = false;
			//
			// PamietajSadYN
			//
			this.PamietajSadYN.Location = new System.Drawing.Point(269, 87);
			this.PamietajSadYN.Name = "PamietajSadYN";
		}

		#endregion
	}
}
