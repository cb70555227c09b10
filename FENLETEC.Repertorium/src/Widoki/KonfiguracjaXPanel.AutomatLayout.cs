namespace FENLETEC.Repertorium.Widoki {
    partial class KonfiguracjaXPanel {

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5() 
        {
            NumerujParagrafyAKT2003Label.Location = new System.Drawing.Point(9, 120);
            NumerujParagrafyAKT2003Label.Name = "NumerujParagrafyAKT2003Label";
            NumerujParagrafyAKT2003Label.RightToLeft = System.Windows.Forms.RightToLeft.No;
            NumerujParagrafyAKT2003Label.Size = new System.Drawing.Size(318, 20);
            NumerujParagrafyAKT2003Label.TabIndex = 7;
            NumerujParagrafyAKT2003Label.Text = "Numeruj paragrafy (Edytor AKT2003)";
            NumerujParagrafyAKT2003Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            WstawZeroLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            WstawZeroLabel.ForeColor = System.Drawing.Color.Black;
            WstawZeroLabel.Location = new System.Drawing.Point(9, 99);
            WstawZeroLabel.Name = "WstawZeroLabel";
            WstawZeroLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            WstawZeroLabel.Size = new System.Drawing.Size(318, 20);
            WstawZeroLabel.TabIndex = 5;
            WstawZeroLabel.Text = "Wstaw wartość '0,00' w niewypełnione pola opłat";
            WstawZeroLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            PierwszaPustaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            PierwszaPustaLabel.ForeColor = System.Drawing.Color.Black;
            PierwszaPustaLabel.Location = new System.Drawing.Point(9, 55);
            PierwszaPustaLabel.Name = "PierwszaPustaLabel";
            PierwszaPustaLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            PierwszaPustaLabel.Size = new System.Drawing.Size(318, 20);
            PierwszaPustaLabel.TabIndex = 3;
            PierwszaPustaLabel.Text = "Pierwsza strona wydruku";
            PierwszaPustaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            SortowanieLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            SortowanieLabel.ForeColor = System.Drawing.Color.Black;
            SortowanieLabel.Location = new System.Drawing.Point(9, 207);
            SortowanieLabel.Name = "SortowanieLabel";
            SortowanieLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SortowanieLabel.Size = new System.Drawing.Size(318, 20);
            SortowanieLabel.TabIndex = 11;
            SortowanieLabel.Text = "Sortowanie rosnące w widoku 'Dodawanie czynności'";
            SortowanieLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            StronaRepertoriumALabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            StronaRepertoriumALabel.ForeColor = System.Drawing.Color.Black;
            StronaRepertoriumALabel.Location = new System.Drawing.Point(9, 77);
            StronaRepertoriumALabel.Name = "StronaRepertoriumALabel";
            StronaRepertoriumALabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            StronaRepertoriumALabel.Size = new System.Drawing.Size(318, 20);
            StronaRepertoriumALabel.TabIndex = 3;
            StronaRepertoriumALabel.Text = "Numer strony kolejnego wydruku Repertorium A";
            StronaRepertoriumALabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            KlasyfikujWypisyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            KlasyfikujWypisyLabel.ForeColor = System.Drawing.Color.Black;
            KlasyfikujWypisyLabel.Location = new System.Drawing.Point(9, 186);
            KlasyfikujWypisyLabel.Name = "KlasyfikujWypisyLabel";
            KlasyfikujWypisyLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            KlasyfikujWypisyLabel.Size = new System.Drawing.Size(318, 20);
            KlasyfikujWypisyLabel.TabIndex = 11;
            KlasyfikujWypisyLabel.Text = "Klasyfikuj tworzone wypisy pod numer statystyczny";
            KlasyfikujWypisyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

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
            this.automatTabPage.Size = new System.Drawing.Size(776, 505);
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
            this.frazyNrDowoduT.Name = "frazyNrDowoduT";
            this.frazyNrDowoduT.Size = new System.Drawing.Size(439, 20);
            this.frazyNrDowoduT.TabIndex = 11;
            this.frazyNrDowoduT.Text = "\"1asas\",\"fdf\"";
            // 
            // frazyRegonT
            // 
            this.frazyRegonT.Location = new System.Drawing.Point(126, 156);
            this.frazyRegonT.Name = "frazyRegonT";
            this.frazyRegonT.Size = new System.Drawing.Size(439, 20);
            this.frazyRegonT.TabIndex = 12;
            this.frazyRegonT.Text = "\"1asas\",\"fdf\"";
            // 
            // frazyNipT
            // 
            this.frazyNipT.Location = new System.Drawing.Point(126, 180);
            this.frazyNipT.Name = "frazyNipT";
            this.frazyNipT.Size = new System.Drawing.Size(439, 20);
            this.frazyNipT.TabIndex = 13;
            this.frazyNipT.Text = "\"1asas\",\"fdf\"";
            // 
            // AutomatDomyslneButton
            // 
            this.AutomatDomyslneButton.Location = new System.Drawing.Point(396, 344);
            this.AutomatDomyslneButton.Name = "AutomatDomyslneButton";
            this.AutomatDomyslneButton.Size = new System.Drawing.Size(172, 24);
            this.AutomatDomyslneButton.TabIndex = 14;
            this.AutomatDomyslneButton.Text = "Wstaw domyślne frazy";
            this.AutomatDomyslneButton.UseVisualStyleBackColor = true;
            this.AutomatDomyslneButton.VisibleChanged += new System.EventHandler(this.KonfiguracjaPanel_VisibleChanged);
            this.AutomatDomyslneButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.ForeColor = System.Drawing.Color.OrangeRed;
            this.label22.Location = new System.Drawing.Point(128, 8);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(112, 16);
            this.label22.TabIndex = 7;
            this.label22.Text = "Kluczowe frazy:";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.OrangeRed;
            this.label15.Location = new System.Drawing.Point(8, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(112, 16);
            this.label15.TabIndex = 0;
            this.label15.Text = "Szukanie:";
            // 
            // ustawieniaWBDTabPage
            // 
            this.ustawieniaWBDTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ustawieniaWBDTabPage.Controls.Add(this.ustawieniaLoader1);
            this.ustawieniaWBDTabPage.Location = new System.Drawing.Point(4, 22);
            this.ustawieniaWBDTabPage.Name = "ustawieniaWBDTabPage";
            this.ustawieniaWBDTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ustawieniaWBDTabPage.Size = new System.Drawing.Size(776, 505);
            this.ustawieniaWBDTabPage.TabIndex = 7;
            this.ustawieniaWBDTabPage.Text = "Ustawienia w bazie";
            // 
            // ustawieniaLoader1
            // 
            this.ustawieniaLoader1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ustawieniaLoader1.Location = new System.Drawing.Point(3, 3);
            this.ustawieniaLoader1.Name = "ustawieniaLoader1";
            this.ustawieniaLoader1.Size = new System.Drawing.Size(770, 499);
            this.ustawieniaLoader1.TabIndex = 0;
            // 
            // ustawieniaKalendarzaTabPage
            // 
            this.ustawieniaKalendarzaTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ustawieniaKalendarzaTabPage.Controls.Add(this.kalendarzEnableCHB);
            this.ustawieniaKalendarzaTabPage.Location = new System.Drawing.Point(4, 22);
            this.ustawieniaKalendarzaTabPage.Name = "ustawieniaKalendarzaTabPage";
            this.ustawieniaKalendarzaTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ustawieniaKalendarzaTabPage.Size = new System.Drawing.Size(776, 505);
            this.ustawieniaKalendarzaTabPage.TabIndex = 8;
            this.ustawieniaKalendarzaTabPage.Text = "Kalendarz";
            // 
            // kalendarzEnableCHB
            // 
            this.kalendarzEnableCHB.AutoSize = true;
            this.kalendarzEnableCHB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.kalendarzEnableCHB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kalendarzEnableCHB.ForeColor = System.Drawing.Color.Black;
            this.kalendarzEnableCHB.Location = new System.Drawing.Point(6, 6);
            this.kalendarzEnableCHB.Name = "kalendarzEnableCHB";
            this.kalendarzEnableCHB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.kalendarzEnableCHB.Size = new System.Drawing.Size(107, 17);
            this.kalendarzEnableCHB.TabIndex = 53;
            this.kalendarzEnableCHB.Text = "Włącz kalendarz";
            this.kalendarzEnableCHB.UseVisualStyleBackColor = true;
            // 
            // finanseTabPage
            // 
            this.finanseTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.finanseTabPage.Controls.Add(this.finanseEnableCHB);
            this.finanseTabPage.Location = new System.Drawing.Point(4, 22);
            this.finanseTabPage.Name = "finanseTabPage";
            this.finanseTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.finanseTabPage.Size = new System.Drawing.Size(776, 505);
            this.finanseTabPage.TabIndex = 9;
            this.finanseTabPage.Text = "Finanse";
            // 
            // finanseEnableCHB
            // 
            this.finanseEnableCHB.AutoSize = true;
            this.finanseEnableCHB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.finanseEnableCHB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.finanseEnableCHB.ForeColor = System.Drawing.Color.Black;
            this.finanseEnableCHB.Location = new System.Drawing.Point(6, 6);
            this.finanseEnableCHB.Name = "finanseEnableCHB";
            this.finanseEnableCHB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.finanseEnableCHB.Size = new System.Drawing.Size(95, 17);
            this.finanseEnableCHB.TabIndex = 54;
            this.finanseEnableCHB.Text = "Włącz finanse";
            this.finanseEnableCHB.UseVisualStyleBackColor = true;
            // 
            // PotwierdzButton
            // 
            this.PotwierdzButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PotwierdzButton.Location = new System.Drawing.Point(742, 729);
            this.PotwierdzButton.Name = "PotwierdzButton";
            this.PotwierdzButton.Size = new System.Drawing.Size(75, 23);
            this.PotwierdzButton.TabIndex = 1;
            this.PotwierdzButton.Text = "Zapisz";
            this.PotwierdzButton.Click += new System.EventHandler(this.PotwierdzButton_Click);
            // 
            // AnulujButton
            // 
            this.AnulujButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AnulujButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AnulujButton.Location = new System.Drawing.Point(820, 729);
            this.AnulujButton.Name = "AnulujButton";
            this.AnulujButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujButton.TabIndex = 2;
            this.AnulujButton.Text = "Anuluj";
            this.AnulujButton.Click += new System.EventHandler(this.AnulujButton_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(1);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(894, 722);
            this.tabControl2.TabIndex = 3;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.tabPage6.Controls.Add(this.uslugodawcaEditListDxPanel);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(1);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(1);
            this.tabPage6.Size = new System.Drawing.Size(784, 531);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Tag = "0";
            this.tabPage6.Text = "Użytkownicy";
            // 
            // uslugodawcaEditListDxPanel
            // 
            this.uslugodawcaEditListDxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uslugodawcaEditListDxPanel.Location = new System.Drawing.Point(1, 1);
            this.uslugodawcaEditListDxPanel.Name = "uslugodawcaEditListDxPanel";
            this.uslugodawcaEditListDxPanel.Size = new System.Drawing.Size(782, 529);
            this.uslugodawcaEditListDxPanel.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.tabPage7.Controls.Add(this.ConfigurationTabControl);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Margin = new System.Windows.Forms.Padding(1);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(886, 696);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Tag = "1";
            this.tabPage7.Text = "Parametry aplikacji";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.tabPage8.Controls.Add(this.katalogEdytoraBT);
            this.tabPage8.Controls.Add(this.chBoxNoBazaImport);
            this.tabPage8.Controls.Add(this.label26);
            this.tabPage8.Controls.Add(this.pathTextBox);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Margin = new System.Windows.Forms.Padding(1);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(784, 531);
            this.tabPage8.TabIndex = 2;
            this.tabPage8.Tag = "2";
            this.tabPage8.Text = "Parametry bazy danych";
            this.tabPage8.Enter += new System.EventHandler(this.tabPage8_Enter);
            // 
            // katalogEdytoraBT
            // 
            this.katalogEdytoraBT.Location = new System.Drawing.Point(537, 35);
            this.katalogEdytoraBT.Name = "katalogEdytoraBT";
            this.katalogEdytoraBT.Size = new System.Drawing.Size(42, 23);
            this.katalogEdytoraBT.TabIndex = 13;
            this.katalogEdytoraBT.Text = "zmień";
            this.katalogEdytoraBT.UseVisualStyleBackColor = true;
            this.katalogEdytoraBT.Click += new System.EventHandler(this.katalogEdytoraBT_Click);
            // 
            // chBoxNoBazaImport
            // 
            this.chBoxNoBazaImport.Location = new System.Drawing.Point(3, 57);
            this.chBoxNoBazaImport.Name = "chBoxNoBazaImport";
            this.chBoxNoBazaImport.Size = new System.Drawing.Size(576, 24);
            this.chBoxNoBazaImport.TabIndex = 11;
            this.chBoxNoBazaImport.Text = "Importuj dokumenty Edytora AKT zapisane do repertorium (shift F2)";
            this.chBoxNoBazaImport.CheckedChanged += new System.EventHandler(this.chBoxNoBazaImport_CheckedChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(4, 11);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(572, 23);
            this.label26.TabIndex = 9;
            this.label26.Text = "Wpisanie znaku \'.\' (kropki) wyłączy odczytywanie dokumentów z edytora AKT.";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pathTextBox
            // 
            this.pathTextBox.Location = new System.Drawing.Point(3, 37);
            this.pathTextBox.Name = "pathTextBox";
            this.pathTextBox.Size = new System.Drawing.Size(528, 20);
            this.pathTextBox.TabIndex = 6;
            this.pathTextBox.Text = ".";
            // 
            // KonfiguracjamenuStrip
            // 
            this.KonfiguracjamenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dokumentToolStripMenuItem});
            this.KonfiguracjamenuStrip.Location = new System.Drawing.Point(0, 0);
            this.KonfiguracjamenuStrip.Name = "KonfiguracjamenuStrip";
            this.KonfiguracjamenuStrip.Size = new System.Drawing.Size(796, 24);
            this.KonfiguracjamenuStrip.TabIndex = 4;
            this.KonfiguracjamenuStrip.Text = "menuStrip1";
            this.KonfiguracjamenuStrip.Visible = false;
            // 
            // dokumentToolStripMenuItem
            // 
            this.dokumentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyToolStripMenuItem,
            this.otworzToolStripMenuItem,
            this.usunToolStripMenuItem,
            this.drukujToolStripMenuItem,
            this.zaoiszToolStripMenuItem,
            this.anulujToolStripMenuItem,
            this.odswiezToolStripMenuItem,
            this.powielToolStripMenuItem,
            this.wystFakturyToolStripMenuItem,
            this.dataToolStripMenuItem,
            this.znajdzToolStripMenuItem,
            this.blokujToolStripMenuItem,
            this.zapiszXMLToolStripMenuItem,
            this.podglądToolStripMenuItem});
            this.dokumentToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dokumentToolStripMenuItem.Name = "dokumentToolStripMenuItem";
            this.dokumentToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.dokumentToolStripMenuItem.Text = "Dokument";
            this.dokumentToolStripMenuItem.Visible = false;
            // 
            // nowyToolStripMenuItem
            // 
            this.nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
            this.nowyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.nowyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.nowyToolStripMenuItem.Text = "Nowy";
            // 
            // otworzToolStripMenuItem
            // 
            this.otworzToolStripMenuItem.Name = "otworzToolStripMenuItem";
            this.otworzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.otworzToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.otworzToolStripMenuItem.Text = "Otwórz";
            // 
            // usunToolStripMenuItem
            // 
            this.usunToolStripMenuItem.Name = "usunToolStripMenuItem";
            this.usunToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control)));
            this.usunToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.usunToolStripMenuItem.Text = "Usuń";
            // 
            // drukujToolStripMenuItem
            // 
            this.drukujToolStripMenuItem.Enabled = false;
            this.drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
            this.drukujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.drukujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.drukujToolStripMenuItem.Text = "Drukuj";
            // 
            // zaoiszToolStripMenuItem
            // 
            this.zaoiszToolStripMenuItem.Name = "zaoiszToolStripMenuItem";
            this.zaoiszToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
            this.zaoiszToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.zaoiszToolStripMenuItem.Text = "Zapisz";
            // 
            // anulujToolStripMenuItem
            // 
            this.anulujToolStripMenuItem.Enabled = false;
            this.anulujToolStripMenuItem.Name = "anulujToolStripMenuItem";
            this.anulujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.anulujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.anulujToolStripMenuItem.Text = "Anuluj";
            // 
            // odswiezToolStripMenuItem
            // 
            this.odswiezToolStripMenuItem.Enabled = false;
            this.odswiezToolStripMenuItem.Name = "odswiezToolStripMenuItem";
            this.odswiezToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
            this.odswiezToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.odswiezToolStripMenuItem.Text = "Odśwież";
            // 
            // powielToolStripMenuItem
            // 
            this.powielToolStripMenuItem.Enabled = false;
            this.powielToolStripMenuItem.Name = "powielToolStripMenuItem";
            this.powielToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.powielToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.powielToolStripMenuItem.Text = "Powiel";
            // 
            // wystFakturyToolStripMenuItem
            // 
            this.wystFakturyToolStripMenuItem.Enabled = false;
            this.wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
            this.wystFakturyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.wystFakturyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.wystFakturyToolStripMenuItem.Text = "Wyst. Faktury";
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.Enabled = false;
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.dataToolStripMenuItem.Text = "Data";
            // 
            // znajdzToolStripMenuItem
            // 
            this.znajdzToolStripMenuItem.Enabled = false;
            this.znajdzToolStripMenuItem.Name = "znajdzToolStripMenuItem";
            this.znajdzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control)));
            this.znajdzToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.znajdzToolStripMenuItem.Text = "Znajdź";
            // 
            // blokujToolStripMenuItem
            // 
            this.blokujToolStripMenuItem.Enabled = false;
            this.blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
            this.blokujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.blokujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.blokujToolStripMenuItem.Text = "Blokuj";
            // 
            // zapiszXMLToolStripMenuItem
            // 
            this.zapiszXMLToolStripMenuItem.Enabled = false;
            this.zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
            this.zapiszXMLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.zapiszXMLToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.zapiszXMLToolStripMenuItem.Text = "Zapisz XML";
            // 
            // podglądToolStripMenuItem
            // 
            this.podglądToolStripMenuItem.Enabled = false;
            this.podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
            this.podglądToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.podglądToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.podglądToolStripMenuItem.Text = "Podgląd";


            this.comboBoxYesNo1.Location = new System.Drawing.Point(315, 147);
            this.comboBoxYesNo1.Name = "comboBoxYesNo1";
            this.comboBoxYesNo1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxYesNo1.Size = new System.Drawing.Size(48, 20);
            this.comboBoxYesNo1.TabIndex = 25;
            this.comboBoxYesNo1.Value = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(194, 357);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(330, 23);
            this.label4.TabIndex = 29;
            this.label4.Text = "C:\\akt_win\\fenletec\\zestawienia";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(244, 357);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(331, 20);
            this.label9.TabIndex = 36;
            this.label9.Text = "C:\\akt_win\\fenletec\\zestawienia";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(193, 356);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(45, 23);
            this.button5.TabIndex = 39;
            this.button5.Text = "Zmień";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(193, 379);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(45, 23);
            this.button6.TabIndex = 40;
            this.button6.Text = "Zmień";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(50, 46);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(190, 21);
            this.comboBox1.TabIndex = 5;

            this.comboBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(50, 68);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(190, 21);
            this.comboBox2.TabIndex = 6;

            this.comboBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(50, 112);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(190, 21);
            this.comboBox4.TabIndex = 8;

            this.comboBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(50, 134);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(190, 21);
            this.comboBox5.TabIndex = 9;


            this.Controls.Add(this.KonfiguracjamenuStrip);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.AnulujButton);
            this.Controls.Add(this.PotwierdzButton);
            this.MenuPanelu = this.KonfiguracjamenuStrip;
            this.Name = "KonfiguracjaXPanel";
            this.Size = new System.Drawing.Size(898, 755);
            this.Load += new System.EventHandler(this.KonfiguracjaPanel_Load);
            this.VisibleChanged += new System.EventHandler(this.KonfiguracjaPanel_VisibleChanged);
            this.ConfigurationTabControl.ResumeLayout(false);
            this.FakturaTabPage.ResumeLayout(false);
            this.FakturaTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataCzynnosciWPozycjiYNCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataCzynnosciFaktury.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodpisPoIICzesciFaktury.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutozapisPrzyWydruku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzytajCzynnoscZWypisami.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerujStronyFaktury.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrugaCzescFakturyNaOsobnejStronie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PokazujIICzescFakturyGdyRownaZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodpisPoICzesciFaktury.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodpisPodFaktury.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FakturaSprawdzOplaty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FakturaOryginalKopia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupujWypisyNaFakturze.Properties)).EndInit();
            this.DaneOtwarciaTabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.daneOperacjiGroupBox.ResumeLayout(false);
            this.daneOperacjiGroupBox.PerformLayout();
            this.KartyTransakcjiTabPage.ResumeLayout(false);
            this.KartyTransakcjiTabPage.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.poziomSredniTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poziomKrytycznyTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzypominajOKursieDnia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WstawKursPoUruchomieniu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wstawiajKodyDoUwagCBTN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importDanych.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzWystawienieKartTransakcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutomatycznePrzeliczanie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kursZInternetuComboBoxYesNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tylkoGiif2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.giff2Rest.Properties)).EndInit();
            this.ZestawieniaTabPage.ResumeLayout(false);
            this.ZestawieniaTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KrotkaTrescGIIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzNumeryStatystyczne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KrotkaTrescODKW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dodajOpisDoOsobyOSYN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tylkoNumerKWwOSYN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PamietajSadYN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WylaczJakWyzejWZestawieniuDoUGCBYesNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ostrzegajBrakDanychCBYesNo.Properties)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.krotkaTrescCzGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KrotkaTrescPCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KrotkaTrescSDPCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KrotkaTrescOS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KrotkaTrescUG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KrotkaTrescSD.Properties)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.poborcyGBox.ResumeLayout(false);
            this.poborcyGBox.PerformLayout();
            this.RepertoriumTabPage.ResumeLayout(false);
            this.RepertoriumTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.szczegoluOsobWrepA_CBYN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podsOplatWrepA_CBYN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podsOplatMiesWrepA_CBYN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAonOnePageCBYN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrukZeroWRepCBYN.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CzytajZAktu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PokazLiczbeStron.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupujWypisy.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NrAktuWRepACBYN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZastepcaNotWDodCzyCBYN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZastepcaNotWRepACBYN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotariuszWDodCzyCBYN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotariuszWRepAComboBoxYesNo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyscOczekujace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PokazAktNotarialny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOSCBYN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortowanieComboBoxYesNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerujParagrafyAKT2003.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WstawZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzelaczWidok.Properties)).EndInit();
            this.automatTabPage.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ustawieniaWBDTabPage.ResumeLayout(false);
            this.ustawieniaKalendarzaTabPage.ResumeLayout(false);
            this.ustawieniaKalendarzaTabPage.PerformLayout();
            this.finanseTabPage.ResumeLayout(false);
            this.finanseTabPage.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.KonfiguracjamenuStrip.ResumeLayout(false);
            this.KonfiguracjamenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxYesNo1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
