/*
 * Lays out the opening-data, transaction-card and summary tabs, setting their defaults and event
 * handlers.
 */
namespace FENLETEC.Repertorium.Widoki {
    sealed public partial class KonfiguracjaPanel : WindowPanel {
        /// <summary>
        /// Only sets properties, so every referenced control must already exist.
        /// </summary>
        void InitializeComponentPart2() { 
            this.DomyslneDaneUslugodawcyFakturyLabel.Text = "Domyślne dane firmy na fakturze";
            this.DomyslneDaneUslugodawcyFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // DaneOtwarciaTabPage
            // 
            this.DaneOtwarciaTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.DaneOtwarciaTabPage.Controls.Add(this.groupBox1);
            this.DaneOtwarciaTabPage.Controls.Add(this.daneOperacjiGroupBox);
            this.DaneOtwarciaTabPage.Controls.Add(this.ZapiszDaneOtwarciaButton);
            this.DaneOtwarciaTabPage.Controls.Add(this.UwagaLabel);
            this.DaneOtwarciaTabPage.Location = new System.Drawing.Point(4, 22);
            this.DaneOtwarciaTabPage.Name = "DaneOtwarciaTabPage";
            this.DaneOtwarciaTabPage.Size = new System.Drawing.Size(578, 428);
            this.DaneOtwarciaTabPage.TabIndex = 5;
            this.DaneOtwarciaTabPage.Text = "Dane otwarcia";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NumerRepertoriumLabel);
            this.groupBox1.Controls.Add(this.NumerAktuLabel);
            this.groupBox1.Controls.Add(this.DataRepertorium);
            this.groupBox1.Controls.Add(this.NumerFakturyLabel);
            this.groupBox1.Controls.Add(this.DataRepertoriumLabel);
            this.groupBox1.Controls.Add(this.NumerFaktury);
            this.groupBox1.Controls.Add(this.NumerRepertorium);
            this.groupBox1.Controls.Add(this.NumerAktu);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox1.Location = new System.Drawing.Point(3, 238);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 125);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kolejne numery";
            // 
            // NumerRepertoriumLabel
            // 
            this.NumerRepertoriumLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NumerRepertoriumLabel.ForeColor = System.Drawing.Color.Black;
            this.NumerRepertoriumLabel.Location = new System.Drawing.Point(6, 18);
            this.NumerRepertoriumLabel.Name = "NumerRepertoriumLabel";
            this.NumerRepertoriumLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NumerRepertoriumLabel.Size = new System.Drawing.Size(104, 20);
            this.NumerRepertoriumLabel.TabIndex = 7;
            this.NumerRepertoriumLabel.Text = "Numer repertorium";
            this.NumerRepertoriumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NumerAktuLabel
            // 
            this.NumerAktuLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NumerAktuLabel.ForeColor = System.Drawing.Color.Black;
            this.NumerAktuLabel.Location = new System.Drawing.Point(6, 44);
            this.NumerAktuLabel.Name = "NumerAktuLabel";
            this.NumerAktuLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NumerAktuLabel.Size = new System.Drawing.Size(104, 20);
            this.NumerAktuLabel.TabIndex = 9;
            this.NumerAktuLabel.Text = "Numer aktu";
            this.NumerAktuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DataRepertorium
            // 
            this.DataRepertorium.CustomFormat = "dd-MM-yyyy";
            this.DataRepertorium.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataRepertorium.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DataRepertorium.Location = new System.Drawing.Point(220, 97);
            this.DataRepertorium.Name = "DataRepertorium";
            this.DataRepertorium.Size = new System.Drawing.Size(96, 20);
            this.DataRepertorium.TabIndex = 14;
            // 
            // NumerFakturyLabel
            // 
            this.NumerFakturyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NumerFakturyLabel.ForeColor = System.Drawing.Color.Black;
            this.NumerFakturyLabel.Location = new System.Drawing.Point(6, 70);
            this.NumerFakturyLabel.Name = "NumerFakturyLabel";
            this.NumerFakturyLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NumerFakturyLabel.Size = new System.Drawing.Size(104, 20);
            this.NumerFakturyLabel.TabIndex = 11;
            this.NumerFakturyLabel.Text = "Numer faktury";
            this.NumerFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DataRepertoriumLabel
            // 
            this.DataRepertoriumLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataRepertoriumLabel.ForeColor = System.Drawing.Color.Black;
            this.DataRepertoriumLabel.Location = new System.Drawing.Point(6, 96);
            this.DataRepertoriumLabel.Name = "DataRepertoriumLabel";
            this.DataRepertoriumLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DataRepertoriumLabel.Size = new System.Drawing.Size(104, 20);
            this.DataRepertoriumLabel.TabIndex = 13;
            this.DataRepertoriumLabel.Text = "Data repertorium";
            this.DataRepertoriumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NumerFaktury
            // 
            this.NumerFaktury.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NumerFaktury.Location = new System.Drawing.Point(220, 71);
            this.NumerFaktury.Name = "NumerFaktury";
            this.NumerFaktury.Size = new System.Drawing.Size(96, 20);
            this.NumerFaktury.TabIndex = 12;
            // 
            // NumerRepertorium
            // 
            this.NumerRepertorium.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NumerRepertorium.Location = new System.Drawing.Point(220, 19);
            this.NumerRepertorium.Name = "NumerRepertorium";
            this.NumerRepertorium.Size = new System.Drawing.Size(96, 20);
            this.NumerRepertorium.TabIndex = 8;
            // 
            // NumerAktu
            // 
            this.NumerAktu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NumerAktu.Location = new System.Drawing.Point(220, 45);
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
            this.daneOperacjiGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.daneOperacjiGroupBox.ForeColor = System.Drawing.Color.OrangeRed;
            this.daneOperacjiGroupBox.Location = new System.Drawing.Point(3, 87);
            this.daneOperacjiGroupBox.Name = "daneOperacjiGroupBox";
            this.daneOperacjiGroupBox.Size = new System.Drawing.Size(572, 145);
            this.daneOperacjiGroupBox.TabIndex = 16;
            this.daneOperacjiGroupBox.TabStop = false;
            this.daneOperacjiGroupBox.Text = "Dane opracji";
            // 
            // OsobaZmieniajacaDaneLabel
            // 
            this.OsobaZmieniajacaDaneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            this.SzczegolyWykonywanejOperacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.SzczegolyWykonywanejOperacji.Location = new System.Drawing.Point(220, 41);
            this.SzczegolyWykonywanejOperacji.Name = "SzczegolyWykonywanejOperacji";
            this.SzczegolyWykonywanejOperacji.Size = new System.Drawing.Size(288, 96);
            this.SzczegolyWykonywanejOperacji.TabIndex = 5;
            this.SzczegolyWykonywanejOperacji.Text = "Operacje serwisowe";
            // 
            // SzczegolyWykonywanejOperacjiLabel
            // 
            this.SzczegolyWykonywanejOperacjiLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            this.OsobaZmieniajaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.OsobaZmieniajaca.Location = new System.Drawing.Point(220, 15);
            this.OsobaZmieniajaca.Name = "OsobaZmieniajaca";
            this.OsobaZmieniajaca.Size = new System.Drawing.Size(288, 20);
            this.OsobaZmieniajaca.TabIndex = 3;
            this.OsobaZmieniajaca.Text = "Administrator";
            // 
            // ZapiszDaneOtwarciaButton
            // 
            this.ZapiszDaneOtwarciaButton.Location = new System.Drawing.Point(500, 369);
            this.ZapiszDaneOtwarciaButton.Name = "ZapiszDaneOtwarciaButton";
            this.ZapiszDaneOtwarciaButton.Size = new System.Drawing.Size(75, 34);
            this.ZapiszDaneOtwarciaButton.TabIndex = 15;
            this.ZapiszDaneOtwarciaButton.Text = "Zapisz dane otwarcia";
            this.ZapiszDaneOtwarciaButton.Click += new System.EventHandler(this.ZapiszDaneOtwarciaButton_Click);
            // 
            // UwagaLabel
            // 
            this.UwagaLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.UwagaLabel.ForeColor = System.Drawing.Color.Red;
            this.UwagaLabel.Location = new System.Drawing.Point(3, 8);
            this.UwagaLabel.Name = "UwagaLabel";
            this.UwagaLabel.Size = new System.Drawing.Size(578, 88);
            this.UwagaLabel.TabIndex = 0;
            this.UwagaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KartyTransakcjiTabPage
            // 
            this.KartyTransakcjiTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.KartyTransakcjiTabPage.Controls.Add(this.wstawiajKodyDoUwagCBTN);
            this.KartyTransakcjiTabPage.Controls.Add(this.label43);
            this.KartyTransakcjiTabPage.Controls.Add(this.OstrzezenieLabel);
            this.KartyTransakcjiTabPage.Controls.Add(this.WalutaWartosciPrzedmiotuLabel);
            this.KartyTransakcjiTabPage.Controls.Add(this.WalutaKartyTransakcji);
            this.KartyTransakcjiTabPage.Controls.Add(this.importDanych);
            this.KartyTransakcjiTabPage.Controls.Add(this.SprawdzWystawienieKartTransakcji);
            this.KartyTransakcjiTabPage.Controls.Add(this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji);
            this.KartyTransakcjiTabPage.Controls.Add(this.LiczbaDniDoWystawieniaKartyTransakcji);
            this.KartyTransakcjiTabPage.Controls.Add(this.WstawKursPoUruchomieniu);
            this.KartyTransakcjiTabPage.Controls.Add(this.PrzypominajOKursieDnia);
            this.KartyTransakcjiTabPage.Controls.Add(this.KursEuro);
            this.KartyTransakcjiTabPage.Controls.Add(this.AutomatycznePrzeliczanie);
            this.KartyTransakcjiTabPage.Controls.Add(this.WartoscPrzedmiotuKartyTransakcji);
            this.KartyTransakcjiTabPage.Controls.Add(this.CzasSprawdzaniaNumTextBox);
            this.KartyTransakcjiTabPage.Controls.Add(this.kursZInternetuComboBoxYesNo);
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
            this.KartyTransakcjiTabPage.Size = new System.Drawing.Size(578, 428);
            this.KartyTransakcjiTabPage.TabIndex = 4;
            this.KartyTransakcjiTabPage.Text = "Karty transakcji";
            // 
            // wstawiajKodyDoUwagCBTN
            // 
            this.wstawiajKodyDoUwagCBTN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wstawiajKodyDoUwagCBTN.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.wstawiajKodyDoUwagCBTN.Location = new System.Drawing.Point(349, 295);
            this.wstawiajKodyDoUwagCBTN.MaxDropDownItems = 2;
            this.wstawiajKodyDoUwagCBTN.Name = "wstawiajKodyDoUwagCBTN";
            this.wstawiajKodyDoUwagCBTN.Size = new System.Drawing.Size(48, 21);
            this.wstawiajKodyDoUwagCBTN.TabIndex = 24;
            this.wstawiajKodyDoUwagCBTN.Value = true;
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
            this.OstrzezenieLabel.Text = "UWAGA! Praca w trybie wyłączonego importu danych nie gwarantuje prawidłowego zarza" +
    "dzania numerami repertorium.";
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
            // importDanych
            // 
            this.importDanych.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.importDanych.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.importDanych.Location = new System.Drawing.Point(349, 321);
            this.importDanych.MaxDropDownItems = 2;
            this.importDanych.Name = "importDanych";
            this.importDanych.Size = new System.Drawing.Size(48, 21);
            this.importDanych.TabIndex = 21;
            this.importDanych.Value = true;
            // 
            // SprawdzWystawienieKartTransakcji
            // 
            this.SprawdzWystawienieKartTransakcji.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzWystawienieKartTransakcji.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.SprawdzWystawienieKartTransakcji.Location = new System.Drawing.Point(349, 243);
            this.SprawdzWystawienieKartTransakcji.MaxDropDownItems = 2;
            this.SprawdzWystawienieKartTransakcji.Name = "SprawdzWystawienieKartTransakcji";
            this.SprawdzWystawienieKartTransakcji.Size = new System.Drawing.Size(48, 21);
            this.SprawdzWystawienieKartTransakcji.TabIndex = 19;
            this.SprawdzWystawienieKartTransakcji.Value = true;
            // 
            // DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji
            // 
            this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Location = new System.Drawing.Point(349, 217);
            this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.MaxDropDownItems = 2;
            this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Name = "DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji";
            this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Size = new System.Drawing.Size(48, 21);
            this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.TabIndex = 17;
            this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Value = true;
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
            // WstawKursPoUruchomieniu
            // 
            this.WstawKursPoUruchomieniu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WstawKursPoUruchomieniu.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.WstawKursPoUruchomieniu.Location = new System.Drawing.Point(349, 165);
            this.WstawKursPoUruchomieniu.MaxDropDownItems = 2;
            this.WstawKursPoUruchomieniu.Name = "WstawKursPoUruchomieniu";
            this.WstawKursPoUruchomieniu.Size = new System.Drawing.Size(48, 21);
            this.WstawKursPoUruchomieniu.TabIndex = 13;
            this.WstawKursPoUruchomieniu.Value = true;
            // 
            // PrzypominajOKursieDnia
            // 
            this.PrzypominajOKursieDnia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PrzypominajOKursieDnia.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.PrzypominajOKursieDnia.Location = new System.Drawing.Point(349, 139);
            this.PrzypominajOKursieDnia.MaxDropDownItems = 2;
            this.PrzypominajOKursieDnia.Name = "PrzypominajOKursieDnia";
            this.PrzypominajOKursieDnia.Size = new System.Drawing.Size(48, 21);
            this.PrzypominajOKursieDnia.TabIndex = 11;
            this.PrzypominajOKursieDnia.Value = true;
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
            // AutomatycznePrzeliczanie
            // 
            this.AutomatycznePrzeliczanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutomatycznePrzeliczanie.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.AutomatycznePrzeliczanie.Location = new System.Drawing.Point(349, 61);
            this.AutomatycznePrzeliczanie.MaxDropDownItems = 2;
            this.AutomatycznePrzeliczanie.Name = "AutomatycznePrzeliczanie";
            this.AutomatycznePrzeliczanie.Size = new System.Drawing.Size(48, 21);
            this.AutomatycznePrzeliczanie.TabIndex = 7;
            this.AutomatycznePrzeliczanie.Value = true;
            this.AutomatycznePrzeliczanie.SelectedIndexChanged += new System.EventHandler(this.AutomatycznePrzeliczanie_SelectedIndexChanged);
            // 
            // WartoscPrzedmiotuKartyTransakcji
            // 
            this.WartoscPrzedmiotuKartyTransakcji.In = true;
            this.WartoscPrzedmiotuKartyTransakcji.Location = new System.Drawing.Point(309, 9);
            this.WartoscPrzedmiotuKartyTransakcji.Multiline = true;
            this.WartoscPrzedmiotuKartyTransakcji.Name = "WartoscPrzedmiotuKartyTransakcji";
            this.WartoscPrzedmiotuKartyTransakcji.Size = new System.Drawing.Size(88, 20);
            this.WartoscPrzedmiotuKartyTransakcji.TabIndex = 2;
            this.WartoscPrzedmiotuKartyTransakcji.Text = "15000,00";
            this.WartoscPrzedmiotuKartyTransakcji.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.WartoscPrzedmiotuKartyTransakcji.Value = 15000D;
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
            // kursZInternetuComboBoxYesNo
            // 
            this.kursZInternetuComboBoxYesNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kursZInternetuComboBoxYesNo.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.kursZInternetuComboBoxYesNo.Location = new System.Drawing.Point(349, 87);
            this.kursZInternetuComboBoxYesNo.MaxDropDownItems = 2;
            this.kursZInternetuComboBoxYesNo.Name = "kursZInternetuComboBoxYesNo";
            this.kursZInternetuComboBoxYesNo.Size = new System.Drawing.Size(48, 21);
            this.kursZInternetuComboBoxYesNo.TabIndex = 7;
            this.kursZInternetuComboBoxYesNo.Value = true;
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
            this.ZestawieniaTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ZestawieniaTabPage.Controls.Add(this.groupBox8);
            this.ZestawieniaTabPage.Controls.Add(this.groupBox7);
            this.ZestawieniaTabPage.Controls.Add(this.zmienFolderXlsBT);
            this.ZestawieniaTabPage.Controls.Add(this.dodajOpisDoOsobyOSYN);
            this.ZestawieniaTabPage.Controls.Add(this.PamietajSadYN);
            this.ZestawieniaTabPage.Controls.Add(this.tylkoNumerKWwOSYN);
            this.ZestawieniaTabPage.Controls.Add(this.KrotkaTrescODKW);
            this.ZestawieniaTabPage.Controls.Add(this.WylaczJakWyzejWZestawieniuDoUG);
            this.ZestawieniaTabPage.Controls.Add(this.SprawdzNumeryStatystyczne);
            this.ZestawieniaTabPage.Controls.Add(this.KrotkaTrescGIIF);
            this.ZestawieniaTabPage.Controls.Add(this.ostrzegajBrakDanychComboBoxYesNo);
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
            this.ZestawieniaTabPage.Size = new System.Drawing.Size(578, 428);
            this.ZestawieniaTabPage.TabIndex = 2;
            this.ZestawieniaTabPage.Text = "Zestawienia";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox9);
            this.groupBox8.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox8.Location = new System.Drawing.Point(3, 571);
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
            this.folderRejNETXMLLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.folderRejNETXMLLabel.ForeColor = System.Drawing.Color.Black;
            this.folderRejNETXMLLabel.Location = new System.Drawing.Point(129, 63);
            this.folderRejNETXMLLabel.Name = "folderRejNETXMLLabel";
            this.folderRejNETXMLLabel.Size = new System.Drawing.Size(408, 20);
            this.folderRejNETXMLLabel.TabIndex = 47;
            this.folderRejNETXMLLabel.Text = "C:\\dravolia\\zestawienia";
            this.folderRejNETXMLLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // zmienFolderRejNETXMLBT
            // 
            this.zmienFolderRejNETXMLBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            this.groupBox7.Location = new System.Drawing.Point(3, 498);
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
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            // dodajOpisDoOsobyOSYN
            // 
            this.dodajOpisDoOsobyOSYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dodajOpisDoOsobyOSYN.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.dodajOpisDoOsobyOSYN.Location = new System.Drawing.Point(269, 135);
            this.dodajOpisDoOsobyOSYN.MaxDropDownItems = 2;
            this.dodajOpisDoOsobyOSYN.Name = "dodajOpisDoOsobyOSYN";
            this.dodajOpisDoOsobyOSYN.Size = new System.Drawing.Size(48, 21);
            this.dodajOpisDoOsobyOSYN.TabIndex = 44;
            this.dodajOpisDoOsobyOSYN.Value = false;
            // 
            // PamietajSadYN
            // 
            this.PamietajSadYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PamietajSadYN.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.PamietajSadYN.Location = new System.Drawing.Point(269, 85);
            this.PamietajSadYN.MaxDropDownItems = 2;
            this.PamietajSadYN.Name = "PamietajSadYN";
            this.PamietajSadYN.Size = new System.Drawing.Size(48, 21);
            this.PamietajSadYN.TabIndex = 27;
            this.PamietajSadYN.Value = false;
            // 
            // tylkoNumerKWwOSYN
            // 
            this.tylkoNumerKWwOSYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tylkoNumerKWwOSYN.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.tylkoNumerKWwOSYN.Location = new System.Drawing.Point(269, 110);
            this.tylkoNumerKWwOSYN.MaxDropDownItems = 2;
            this.tylkoNumerKWwOSYN.Name = "tylkoNumerKWwOSYN";
            this.tylkoNumerKWwOSYN.Size = new System.Drawing.Size(48, 21);
            this.tylkoNumerKWwOSYN.TabIndex = 25;
            this.tylkoNumerKWwOSYN.Value = false;
            // 
            // KrotkaTrescODKW
            // 
            this.KrotkaTrescODKW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KrotkaTrescODKW.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.KrotkaTrescODKW.Location = new System.Drawing.Point(269, 160);
            this.KrotkaTrescODKW.MaxDropDownItems = 2;
            this.KrotkaTrescODKW.Name = "KrotkaTrescODKW";
            this.KrotkaTrescODKW.Size = new System.Drawing.Size(48, 21);
            this.KrotkaTrescODKW.TabIndex = 23;
            this.KrotkaTrescODKW.Value = false;
            // 
            // WylaczJakWyzejWZestawieniuDoUG
            // 
            this.WylaczJakWyzejWZestawieniuDoUG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }
    }
}
