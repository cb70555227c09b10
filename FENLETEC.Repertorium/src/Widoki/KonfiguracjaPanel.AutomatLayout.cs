namespace FENLETEC.Repertorium.Widoki {
    partial class KonfiguracjaPanel {
        private void InitializeComponentPart5() {
            this.frazyNrDowoduT.Name = "frazyNrDowoduT";
            this.frazyNrDowoduT.Size = new System.Drawing.Size(439, 20);
            this.frazyNrDowoduT.TabIndex = 11;
            this.frazyNrDowoduT.Text = "\"1asas\",\"fdf\"";
            this.frazyRegonT.Location = new System.Drawing.Point(126, 156);
            this.frazyRegonT.Name = "frazyRegonT";
            this.frazyRegonT.Size = new System.Drawing.Size(439, 20);
            this.frazyRegonT.TabIndex = 12;
            this.frazyRegonT.Text = "\"1asas\",\"fdf\"";
            this.frazyNipT.Location = new System.Drawing.Point(126, 180);
            this.frazyNipT.Name = "frazyNipT";
            this.frazyNipT.Size = new System.Drawing.Size(439, 20);
            this.frazyNipT.TabIndex = 13;
            this.frazyNipT.Text = "\"1asas\",\"fdf\"";
            // 
            // AutomatDomyslneButton
            // 
            this.AutomatDomyslneButton.Location = new System.Drawing.Point(312, 344);
            this.AutomatDomyslneButton.Name = "AutomatDomyslneButton";
            this.AutomatDomyslneButton.Size = new System.Drawing.Size(256, 24);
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
            this.ustawieniaWBDTabPage.Size = new System.Drawing.Size(578, 428);
            this.ustawieniaWBDTabPage.TabIndex = 7;
            this.ustawieniaWBDTabPage.Text = "Ustawienia w bazie";
            // 
            // ustawieniaLoader1
            // 
            this.ustawieniaLoader1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ustawieniaLoader1.Location = new System.Drawing.Point(3, 3);
            this.ustawieniaLoader1.Name = "ustawieniaLoader1";
            this.ustawieniaLoader1.Size = new System.Drawing.Size(572, 422);
            this.ustawieniaLoader1.TabIndex = 0;
            // 
            // ustawieniaKalendarzaTabPage
            // 
            this.ustawieniaKalendarzaTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ustawieniaKalendarzaTabPage.Controls.Add(this.kalendarzEnableCHB);
            this.ustawieniaKalendarzaTabPage.Location = new System.Drawing.Point(4, 22);
            this.ustawieniaKalendarzaTabPage.Name = "ustawieniaKalendarzaTabPage";
            this.ustawieniaKalendarzaTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ustawieniaKalendarzaTabPage.Size = new System.Drawing.Size(578, 428);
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
            this.finanseTabPage.Size = new System.Drawing.Size(578, 428);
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
            this.PotwierdzButton.Location = new System.Drawing.Point(441, 487);
            this.PotwierdzButton.Name = "PotwierdzButton";
            this.PotwierdzButton.Size = new System.Drawing.Size(75, 23);
            this.PotwierdzButton.TabIndex = 1;
            this.PotwierdzButton.Text = "Potwierdź";
            this.PotwierdzButton.Click += new System.EventHandler(this.PotwierdzButton_Click);
            // 
            // AnulujButton
            // 
            this.AnulujButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AnulujButton.Location = new System.Drawing.Point(519, 487);
            this.AnulujButton.Name = "AnulujButton";
            this.AnulujButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujButton.TabIndex = 2;
            this.AnulujButton.Text = "Anuluj";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(1);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(594, 480);
            this.tabControl2.TabIndex = 3;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.tabPage6.Controls.Add(this.uslugodawcyDGV);
            this.tabPage6.Controls.Add(this.ParametryFirmyToolStrip);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(1);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(1);
            this.tabPage6.Size = new System.Drawing.Size(586, 454);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Tag = "0";
            this.tabPage6.Text = "Użytkownicy";
            // 
            // uslugodawcyDGV
            // 
            this.uslugodawcyDGV.AllowUserToAddRows = false;
            this.uslugodawcyDGV.AllowUserToDeleteRows = false;
            this.uslugodawcyDGV.AllowUserToResizeRows = false;
            this.uslugodawcyDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.uslugodawcyDGV.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.uslugodawcyDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uslugodawcyDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdUslugodawcy,
            this.Imie,
            this.Nazwisko,
            this.Nazwa,
            this.Typ,
            this.Aktywny});
            this.uslugodawcyDGV.Location = new System.Drawing.Point(4, 29);
            this.uslugodawcyDGV.MultiSelect = false;
            this.uslugodawcyDGV.Name = "uslugodawcyDGV";
            this.uslugodawcyDGV.ReadOnly = true;
            this.uslugodawcyDGV.RowHeadersVisible = false;
            this.uslugodawcyDGV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.uslugodawcyDGV.RowTemplate.ReadOnly = true;
            this.uslugodawcyDGV.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.uslugodawcyDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.uslugodawcyDGV.Size = new System.Drawing.Size(578, 342);
            this.uslugodawcyDGV.TabIndex = 7;
            this.uslugodawcyDGV.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.uslugodawcyDGV_CellMouseDoubleClick);
            this.uslugodawcyDGV.SelectionChanged += new System.EventHandler(this.uslugodawcyDGV_SelectionChanged);
            // 
            // IdUslugodawcy
            // 
            this.IdUslugodawcy.DataPropertyName = "IdUslugodawcy";
            this.IdUslugodawcy.HeaderText = "ID";
            this.IdUslugodawcy.Name = "IdUslugodawcy";
            this.IdUslugodawcy.ReadOnly = true;
            this.IdUslugodawcy.Width = 25;
            // 
            // Imie
            // 
            this.Imie.DataPropertyName = "Imie";
            this.Imie.HeaderText = "Imie";
            this.Imie.Name = "Imie";
            this.Imie.ReadOnly = true;
            // 
            // Nazwisko
            // 
            this.Nazwisko.DataPropertyName = "Nazwisko";
            this.Nazwisko.HeaderText = "Nazwisko";
            this.Nazwisko.Name = "Nazwisko";
            this.Nazwisko.ReadOnly = true;
            // 
            // Nazwa
            // 
            this.Nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Nazwa.DataPropertyName = "Nazwa";
            this.Nazwa.HeaderText = "Nazwa";
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.ReadOnly = true;
            this.Nazwa.Width = 65;
            // 
            // Typ
            // 
            this.Typ.DataPropertyName = "Typ";
            this.Typ.HeaderText = "Typ";
            this.Typ.Name = "Typ";
            this.Typ.ReadOnly = true;
            this.Typ.Visible = false;
            // 
            // Aktywny
            // 
            this.Aktywny.DataPropertyName = "Aktywny";
            this.Aktywny.HeaderText = "Aktywny";
            this.Aktywny.Name = "Aktywny";
            this.Aktywny.ReadOnly = true;
            this.Aktywny.Visible = false;
            // 
            // ParametryFirmyToolStrip
            // 
            this.ParametryFirmyToolStrip.BackgroundImage = global::FENLETEC.Repertorium.Properties.Resources.tlo_menu;
            this.ParametryFirmyToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ParametryFirmyToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyTSButton,
            this.edycjaTSButton,
            this.usunTSButton,
            this.drukujTSButton});
            this.ParametryFirmyToolStrip.Location = new System.Drawing.Point(1, 1);
            this.ParametryFirmyToolStrip.Name = "ParametryFirmyToolStrip";
            this.ParametryFirmyToolStrip.Size = new System.Drawing.Size(584, 25);
            this.ParametryFirmyToolStrip.TabIndex = 5;
            this.ParametryFirmyToolStrip.Text = "toolStrip1";
            // 
            // nowyTSButton
            // 
            this.nowyTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nowyTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_nowy;
            this.nowyTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nowyTSButton.Name = "nowyTSButton";
            this.nowyTSButton.Size = new System.Drawing.Size(23, 22);
            this.nowyTSButton.Text = "Nowy";
            this.nowyTSButton.Click += new System.EventHandler(this.NowyUslugodawcaButton_Click);
            // 
            // edycjaTSButton
            // 
            this.edycjaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.edycjaTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_otworz;
            this.edycjaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.edycjaTSButton.Name = "edycjaTSButton";
            this.edycjaTSButton.Size = new System.Drawing.Size(23, 22);
            this.edycjaTSButton.Text = "Edytuj";
            this.edycjaTSButton.Click += new System.EventHandler(this.EdytujUslugodawceButton_Click);
            // 
            // usunTSButton
            // 
            this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.usunTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_usun;
            this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.usunTSButton.Name = "usunTSButton";
            this.usunTSButton.Size = new System.Drawing.Size(23, 22);
            this.usunTSButton.Text = "Usuń";
            this.usunTSButton.Click += new System.EventHandler(this.UsunUslugodawceButton_Click);
            // 
            // drukujTSButton
            // 
            this.drukujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.drukujTSButton.Enabled = false;
            this.drukujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.drukujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.drukujTSButton.Name = "drukujTSButton";
            this.drukujTSButton.Size = new System.Drawing.Size(23, 22);
            this.drukujTSButton.Text = "Drukuj";
            this.drukujTSButton.ToolTipText = "Drukuj";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.tabPage7.Controls.Add(this.ConfigurationTabControl);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Margin = new System.Windows.Forms.Padding(1);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(586, 454);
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
            this.tabPage8.Size = new System.Drawing.Size(586, 454);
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
            this.KonfiguracjamenuStrip.Size = new System.Drawing.Size(605, 24);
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
            this.odświerzToolStripMenuItem,
            this.powielToolStripMenuItem,
            this.wystFakturyToolStripMenuItem,
            this.dataToolStripMenuItem,
            this.znajdźToolStripMenuItem,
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
            this.nowyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.nowyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.nowyToolStripMenuItem.Text = "Nowy";
            this.nowyToolStripMenuItem.Click += new System.EventHandler(this.NowyUslugodawcaButton_Click);
            // 
            // otworzToolStripMenuItem
            // 
            this.otworzToolStripMenuItem.Name = "otworzToolStripMenuItem";
            this.otworzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.otworzToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.otworzToolStripMenuItem.Text = "Otwórz";
            this.otworzToolStripMenuItem.Click += new System.EventHandler(this.EdytujUslugodawceButton_Click);
            // 
            // usunToolStripMenuItem
            // 
            this.usunToolStripMenuItem.Name = "usunToolStripMenuItem";
            this.usunToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.usunToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.usunToolStripMenuItem.Text = "Usuń";
            this.usunToolStripMenuItem.Click += new System.EventHandler(this.UsunUslugodawceButton_Click);
            // 
            // drukujToolStripMenuItem
            // 
            this.drukujToolStripMenuItem.Enabled = false;
            this.drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
            this.drukujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.drukujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.drukujToolStripMenuItem.Text = "Drukuj";
            // 
            // zaoiszToolStripMenuItem
            // 
            this.zaoiszToolStripMenuItem.Name = "zaoiszToolStripMenuItem";
            this.zaoiszToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.zaoiszToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.zaoiszToolStripMenuItem.Text = "Zapisz";
            this.zaoiszToolStripMenuItem.Click += new System.EventHandler(this.ZapiszTSButton_Click);
            // 
            // anulujToolStripMenuItem
            // 
            this.anulujToolStripMenuItem.Enabled = false;
            this.anulujToolStripMenuItem.Name = "anulujToolStripMenuItem";
            this.anulujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.anulujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.anulujToolStripMenuItem.Text = "Anuluj";
            // 
            // odświerzToolStripMenuItem
            // 
            this.odświerzToolStripMenuItem.Enabled = false;
            this.odświerzToolStripMenuItem.Name = "odświerzToolStripMenuItem";
            this.odświerzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
            this.odświerzToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.odświerzToolStripMenuItem.Text = "Odświerz";
            // 
            // powielToolStripMenuItem
            // 
            this.powielToolStripMenuItem.Enabled = false;
            this.powielToolStripMenuItem.Name = "powielToolStripMenuItem";
            this.powielToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.powielToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.powielToolStripMenuItem.Text = "Powiel";
            // 
            // wystFakturyToolStripMenuItem
            // 
            this.wystFakturyToolStripMenuItem.Enabled = false;
            this.wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
            this.wystFakturyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.wystFakturyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.wystFakturyToolStripMenuItem.Text = "Wyst. Faktury";
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.Enabled = false;
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.dataToolStripMenuItem.Text = "Data";
            // 
            // znajdźToolStripMenuItem
            // 
            this.znajdźToolStripMenuItem.Enabled = false;
            this.znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
            this.znajdźToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J)));
            this.znajdźToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.znajdźToolStripMenuItem.Text = "Znajdź";
            // 
            // blokujToolStripMenuItem
            // 
            this.blokujToolStripMenuItem.Enabled = false;
            this.blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
            this.blokujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.blokujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.blokujToolStripMenuItem.Text = "Blokuj";
            // 
            // zapiszXMLToolStripMenuItem
            // 
            this.zapiszXMLToolStripMenuItem.Enabled = false;
            this.zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
            this.zapiszXMLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.zapiszXMLToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.zapiszXMLToolStripMenuItem.Text = "Zapisz XML";
            // 
            // podglądToolStripMenuItem
            // 
            this.podglądToolStripMenuItem.Enabled = false;
            this.podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
            this.podglądToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.podglądToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.podglądToolStripMenuItem.Text = "Podgląd";
            // 
            // comboBoxYesNo1
            // 
            this.comboBoxYesNo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYesNo1.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.comboBoxYesNo1.Location = new System.Drawing.Point(315, 147);
            this.comboBoxYesNo1.MaxDropDownItems = 2;
            this.comboBoxYesNo1.Name = "comboBoxYesNo1";
            this.comboBoxYesNo1.Size = new System.Drawing.Size(48, 21);
            this.comboBoxYesNo1.TabIndex = 25;
            this.comboBoxYesNo1.Value = true;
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
            // 
            // comboBox2
            // 
            this.comboBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(50, 68);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(190, 21);
            this.comboBox2.TabIndex = 6;
            // 
            // comboBox4
            // 
            this.comboBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(50, 112);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(190, 21);
            this.comboBox4.TabIndex = 8;
            // 
            // comboBox5
            // 
            this.comboBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(50, 134);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(190, 21);
            this.comboBox5.TabIndex = 9;
            // 
            // szczegoluOsobWrepA_CBYN
            // 
            this.szczegoluOsobWrepA_CBYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.szczegoluOsobWrepA_CBYN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szczegoluOsobWrepA_CBYN.ForeColor = System.Drawing.Color.Black;
            this.szczegoluOsobWrepA_CBYN.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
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
            this.szczegoluOsobWrepA_CBYN.Location = new System.Drawing.Point(515, 517);
            this.szczegoluOsobWrepA_CBYN.MaxDropDownItems = 2;
            this.szczegoluOsobWrepA_CBYN.Name = "szczegoluOsobWrepA_CBYN";
            this.szczegoluOsobWrepA_CBYN.Size = new System.Drawing.Size(42, 21);
            this.szczegoluOsobWrepA_CBYN.TabIndex = 39;
            this.szczegoluOsobWrepA_CBYN.Value = true;
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(297, 517);
            this.label47.Name = "label47";
            this.label47.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label47.Size = new System.Drawing.Size(212, 20);
            this.label47.TabIndex = 38;
            this.label47.Text = "Tylko dane szczegółowe  osób  Rep. A";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label47.UseMnemonic = false;

            // 
            // KonfiguracjaPanel
            // 
            this.Controls.Add(this.KonfiguracjamenuStrip);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.AnulujButton);
            this.Controls.Add(this.PotwierdzButton);
            this.MenuPanelu = this.KonfiguracjamenuStrip;
            this.Name = "KonfiguracjaPanel";
            this.Size = new System.Drawing.Size(605, 520);
            this.Load += new System.EventHandler(this.KonfiguracjaPanel_Load);
            this.VisibleChanged += new System.EventHandler(this.KonfiguracjaPanel_VisibleChanged);
            this.ConfigurationTabControl.ResumeLayout(false);
            this.FakturaTabPage.ResumeLayout(false);
            this.FakturaTabPage.PerformLayout();
            this.DaneOtwarciaTabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.daneOperacjiGroupBox.ResumeLayout(false);
            this.daneOperacjiGroupBox.PerformLayout();
            this.KartyTransakcjiTabPage.ResumeLayout(false);
            this.KartyTransakcjiTabPage.PerformLayout();
            this.ZestawieniaTabPage.ResumeLayout(false);
            this.ZestawieniaTabPage.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.krotkaTrescCzGB.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.poborcyGBox.ResumeLayout(false);
            this.poborcyGBox.PerformLayout();
            this.RepertoriumTabPage.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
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
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uslugodawcyDGV)).EndInit();
            this.ParametryFirmyToolStrip.ResumeLayout(false);
            this.ParametryFirmyToolStrip.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.KonfiguracjamenuStrip.ResumeLayout(false);
            this.KonfiguracjamenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
