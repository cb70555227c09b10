/*
 * Shows one month of average euro rates in a grid and lets the user edit a rate, fetch missing
 * rates, fill gaps or refetch everything. LoadKursy reads the month from the date picker and asks
 * KursEuro for a table. It makes that table the only one in dse, binds it to the grid with a
 * column style built on the table's column names, and then subscribes to the table's ColumnChanged
 * event. Editing the rate column writes the new rate to the database at once and recomputes the
 * row's three PLN amounts. Each toolbar or menu path that changes stored rates ends with
 * LoadKursy, so the grid matches the database.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using FENLETEC.Classes.DataBase;
using KursEuro = FENLETEC.Classes.DataBase.KursEuro;

using FENLETEC.Repertorium.GIIF;
using FENLETEC.Classes.NPB;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Repertorium.Widoki
{
	//------------------------------------------------------------------------------------------------------------
	public sealed class KursyEuroPanel : WindowPanel
	{
        /// <summary>
        /// Holds at most one table, the one the grid is bound to. LoadKursy and SetColumnProporties
        /// both clear it before adding, so the current data is always Tables[0].
        /// </summary>
        private DataSet dse;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGrid DGkursyEuro;
        /// <summary>
        /// The picker shows only month and year, but LoadKursy passes on its full Value, day
        /// included.
        /// </summary>
        private System.Windows.Forms.DateTimePicker DTEuroDate;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip kursEuroToolStrip;
        private System.Windows.Forms.ToolStripButton pobierzTSButton;
        private System.Windows.Forms.ToolStripButton pobierzAllTSButton;
        private System.Windows.Forms.ToolStripButton wstawPusteTSButton;
        private System.Windows.Forms.MenuStrip kursyEuroMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem dokumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nowyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otworzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drukujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anulToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odswiezToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powielToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wystFakturyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem znajdźToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blokujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszXMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem podglądToolStripMenuItem;
        /// <summary>
        /// Owns toolTip1 and is disposed with the panel in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
		//------------------------------------------------------------------------------------------------------------
		public KursyEuroPanel()
		{
			// InitializeComponent must run first because it creates kursyEuroMenuStrip. Assigning
			// MenuPanelu before it would hand over null.
			InitializeComponent();

            // The host window uses this menu strip for the panel's menu. The strip itself stays
            // hidden on the panel.
            MenuPanelu = kursyEuroMenuStrip;

            // The set starts empty and the constructor loads nothing. Tables[0] does not exist
            // until LoadKursy runs, either after a picker change or when it is called from
            // outside.
            dse = new DataSet();
		}
        //------------------------------------------------------------------------------------------------------------
        private void SetColumnProporties()
        {
            // Builds an empty seven-column table, using the same column names that LoadKursy's
            // styles map to, and binds the grid to it. Only the rate column is writable.
            DataTable tmp = new DataTable();
            // Removing the tables first makes the new table land at Tables[0], the index the grid
            // binding uses.
            dse.Tables.Clear();
            dse.Clear();
            tmp.Clear();
            tmp.Columns.Add("Lp.");
            tmp.Columns.Add("Nr. Tabeli NBP");
            tmp.Columns.Add("Data");
            tmp.Columns.Add("Kurs EURO");
            tmp.Columns.Add(" 5000 EU w PLN");
            tmp.Columns.Add("10000 EU w PLN");
            tmp.Columns.Add("15000 EU w PLN");

                // Type.GetType with these names yields int, DateTime and double. DataType may only
                // be changed while a column holds no data, so it is set here, before any row is
                // added.
                tmp.Columns[0].DataType = System.Type.GetType("System.Int32");
                tmp.Columns[0].ReadOnly = true;

                tmp.Columns[1].DataType = System.Type.GetType("System.Int32");
                tmp.Columns[1].ReadOnly = true;

                tmp.Columns[2].DataType = System.Type.GetType("System.DateTime");
                tmp.Columns[2].ReadOnly = true;

                tmp.Columns[3].DataType = System.Type.GetType("System.Double");
                tmp.Columns[3].ReadOnly = false;

                tmp.Columns[4].DataType = System.Type.GetType("System.Double");
                tmp.Columns[4].ReadOnly = true;

                tmp.Columns[5].DataType = System.Type.GetType("System.Double");
                tmp.Columns[5].ReadOnly = true;

                tmp.Columns[6].DataType = System.Type.GetType("System.Double");
                tmp.Columns[6].ReadOnly = true;

            dse.Tables.Add(tmp);
            DGkursyEuro.DataSource = dse.Tables[0];
        }
        //------------------------------------------------------------------------------------------------------------
        public void LoadKursy()
        {
            // The grid always binds to Tables[0], so the previous month's table is removed before
            // the new one is added.
            dse.Tables.Clear();
            // The picker's value decides which month's rates are loaded. Every change of the
            // picker reloads the grid through DTEuroDate_ValueChanged.
            dse.Tables.Add(KursEuro.LoadKursy(DTEuroDate.Value));
            // The table is bound before the style is built so that MappingName below can be read
            // back from the bound table.
            DGkursyEuro.DataSource = dse.Tables[0];
                        
            // Each load adds one new style, so the old ones are cleared first. The table styles
            // collection rejects a second style with the same MappingName by throwing
            // ArgumentException.
            DataGridTableStyle myGridStyle = new DataGridTableStyle();
            myGridStyle.GridColumnStyles.Clear();
            DGkursyEuro.TableStyles.Clear();
            // The style only applies when MappingName equals the bound table's name. It is
            // therefore read from the table that was just bound, not set to a fixed string.
            myGridStyle.MappingName = ((DataTable)DGkursyEuro.DataSource).TableName;

            // The suffixes skip 4, so they do not match the table ordinals. ColumnStyle5 shows
            // column 4, ColumnStyle6 shows column 5 and ColumnStyle7 shows column 6.
            DataGridTextBoxColumn ColumnStyle0 = new DataGridTextBoxColumn();
            DataGridTextBoxColumn ColumnStyle1 = new DataGridTextBoxColumn();
            DataGridTextBoxColumn ColumnStyle2 = new DataGridTextBoxColumn();
            DataGridTextBoxColumn ColumnStyle3 = new DataGridTextBoxColumn();
            DataGridTextBoxColumn ColumnStyle5 = new DataGridTextBoxColumn();
            DataGridTextBoxColumn ColumnStyle6 = new DataGridTextBoxColumn();
            DataGridTextBoxColumn ColumnStyle7 = new DataGridTextBoxColumn();

            // Each column style's MappingName must match a column name in the table from
            // KursEuro.LoadKursy exactly. A column with no matching style is not shown.
            ColumnStyle0.MappingName = "Lp.";
            ColumnStyle0.HeaderText = "Lp.";
            ColumnStyle0.Width = 40;
            ColumnStyle0.ReadOnly = true;
            myGridStyle.GridColumnStyles.Add(ColumnStyle0);
            
            ColumnStyle1.MappingName = "Nr. Tabeli NBP";
            ColumnStyle1.HeaderText = "Nr. Tabeli NBP";
            ColumnStyle1.Width = 30;
            ColumnStyle1.ReadOnly = true;
            myGridStyle.GridColumnStyles.Add(ColumnStyle1);

            ColumnStyle2.MappingName = "Data";
            ColumnStyle2.HeaderText = "Data";
            ColumnStyle2.Width = 100;
            ColumnStyle2.ReadOnly = true;
            myGridStyle.GridColumnStyles.Add(ColumnStyle2);

            ColumnStyle3.MappingName = "Kurs EURO";
            ColumnStyle3.HeaderText = "Kurs EURO";
            ColumnStyle3.Alignment = HorizontalAlignment.Right;
            ColumnStyle3.Width = 75;
            // The "n4" format shows four decimal places with group separators. For example, 4.3125
            // is shown as 4.3125.
            ColumnStyle3.Format = "n4";
            // No ReadOnly is set on this style, while the other six styles are read-only. The grid
            // therefore leaves only the rate open to editing, and that edit is what raises
            // ColumnChanged.
            myGridStyle.GridColumnStyles.Add(ColumnStyle3);

            // The leading space is part of the column name and must match the table column
            // exactly. It lines the header up with the five-digit amounts below it.
            ColumnStyle5.MappingName = " 5000 EU w PLN";
            ColumnStyle5.HeaderText = " 5000 EU w PLN";
            ColumnStyle5.Alignment = HorizontalAlignment.Right;
            // When the cell is null, the grid shows this placeholder instead of an amount.
            ColumnStyle5.NullText = "<kwota>";
            ColumnStyle5.Width = 90;
            ColumnStyle5.ReadOnly = true;
            // The amounts use the same format. A rate of 4.3125 gives 21562.5 for 5000 EUR, which
            // is shown as 21,562.5000 under an en-US culture; separators follow the current
            // culture.
            ColumnStyle5.Format = "n4";
            myGridStyle.GridColumnStyles.Add(ColumnStyle5);

            ColumnStyle6.MappingName = "10000 EU w PLN";
            ColumnStyle6.HeaderText = "10000 EU w PLN";
            ColumnStyle6.Alignment = HorizontalAlignment.Right;
            ColumnStyle6.NullText = "<kwota>";
            ColumnStyle6.Width = 90;
            ColumnStyle6.ReadOnly = true;
            ColumnStyle6.Format = "n4";
            myGridStyle.GridColumnStyles.Add(ColumnStyle6);

            ColumnStyle7.MappingName = "15000 EU w PLN";
            ColumnStyle7.HeaderText = "15000 EU w PLN";
            ColumnStyle7.Alignment = HorizontalAlignment.Right;
            ColumnStyle7.NullText = "<kwota>";
            ColumnStyle7.ReadOnly = true;
            ColumnStyle7.Format = "n4";
            ColumnStyle7.Width = 90;
            myGridStyle.GridColumnStyles.Add(ColumnStyle7);
            
            // With row headers and sorting turned off, rows stay in the order the table from
            // KursEuro.LoadKursy holds them.
            myGridStyle.RowHeadersVisible = false;
            myGridStyle.AllowSorting = false;
            DGkursyEuro.TableStyles.Add(myGridStyle);

            // The handler is attached only after the table is loaded and styled, so the load
            // itself never triggers it. Each reload binds a fresh table, which gets its own single
            // subscription.
            dse.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(KursyEuroPanel_ColumnChanged);
        }
        //------------------------------------------------------------------------------------------------------------
        public void SaveKursy()
        {
            // Sends the whole current table, edits included, to KursEuro.SaveKursy. If LoadKursy
            // has never run, Tables[0] throws IndexOutOfRangeException.
            KursEuro.SaveKursy(dse.Tables[0]); 
        }
        //------------------------------------------------------------------------------------------------------------
        private void DTEuroDate_ValueChanged(object sender, EventArgs e)
        {
            // ValueChanged fires when the user picks a date and also on any change of Value made
            // from code, so setting the picker from code reloads the grid too.
            LoadKursy();
        }
        
        //------------------------------------------------------------------------------------------------------------
		private void DGkursyEuro_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        //------------------------------------------------------------------------------------------------------------
        private void pobierzTSButton_Click(object sender, EventArgs e)
        {
            PobieranieKursow pk = new PobieranieKursow();
            // ShowDialog blocks here until the dialog closes, whatever its result. The reload
            // below runs in every case.
            pk.ShowDialog();
            // The grid is reloaded after the modal dialog closes, so any rates it fetched become
            // visible.
            LoadKursy();
        }

        //------------------------------------------------------------------------------------------------------------
        private void BT_zapisz_Click(object sender, EventArgs e)
        {
            SaveKursy();
        }

        //------------------------------------------------------------------------------------------------------------
        private void BTuzupelnijPustymi_Click(object sender, EventArgs e)
        {
            // No month is passed to WypelnijPustymi. The reload then shows whatever month the
            // picker currently holds.
            KursEuro.WypelnijPustymi();
            // The grid is reloaded so the entries just inserted into empty slots appear.
            LoadKursy();
        }

        //------------------------------------------------------------------------------------------------------------
        private void BTpobiezOdNowa_Click(object sender, EventArgs e)
        {
            // This instance is used here only for the online check.
            KursyWalutNBP kwb = new KursyWalutNBP();
            // Because of short-circuit evaluation, the online check runs only when the
            // configuration option is enabled.
            if (RepertoriumConfiguration2.Repertorium.KartaTransakcji.PobierajKursZInternetu
                && kwb.IsServiceOnline())
            {
                // All stored rates are deleted only after both conditions pass. Otherwise the
                // register could be emptied with no way to fetch the rates again.
                FENLETEC.Classes.DataBase.KursEuro.UsunWszystko();
                // This reuses the fetch handler, which also reloads the grid.
                pobierzTSButton_Click(sender, e);
            }
            else
                MessageBox.Show("Brak połączenia z internetem, lub opcja wyłączona");
        }

        //------------------------------------------------------------------------------------------------------------
        private void KursyEuroPanel_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // A change of the rate is sent to the database straight away, keyed by the row's date,
            // and the row's amounts are recomputed (a row may not be written while it changes, so
            // this runs on the column; the amounts written raise it again for their own columns).
            // The casts require both the date and the rate to be non-null, or they throw
            // InvalidCastException.
            if (e.Column.Ordinal != 3) return;
            // The database write comes before the amounts are recomputed. If ZmienKurs throws, the
            // row keeps its new rate but still shows the old amounts.
            FENLETEC.Classes.DataBase.KursEuro.ZmienKurs((DateTime)e.Row.ItemArray[2], (double)e.Row.ItemArray[3]);

            // For a rate of 4.3125 the three amounts become 21562.5, 43125 and 64687.5.
            e.Row[4] = (double)e.Row.ItemArray[3] * 5000;
            e.Row[5] = (double)e.Row.ItemArray[3] * 10000;
            e.Row[6] = (double)e.Row.ItemArray[3] * 15000;
        }

        //------------------------------------------------------------------------------------------------------------
        #region Kod wygenerowany przez Projektanta składników

		protected override void Dispose( bool disposing )
		{
			// components owns toolTip1. The grid, the picker and the strips are child controls and
			// are disposed through base.Dispose.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

        /// <summary>
        /// Only two menu items are enabled: Nowy (Ctrl+N) runs the delete-and-refetch handler, and
        /// Odśwież (Ctrl+F5) runs the fetch handler. Every other item is disabled, and both the
        /// Dokument item and its strip are hidden. The three toolbar buttons map to filling empty
        /// slots, refetching everything and fetching missing rates. The grid's CurrentCellChanged
        /// event is wired to DGkursyEuro_CurrentCellChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DGkursyEuro = new System.Windows.Forms.DataGrid();
            this.DTEuroDate = new System.Windows.Forms.DateTimePicker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.kursyEuroMenuStrip = new System.Windows.Forms.MenuStrip();
            this.dokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otworzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drukujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anulToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odswiezToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wystFakturyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.znajdźToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blokujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.podglądToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kursEuroToolStrip = new System.Windows.Forms.ToolStrip();
            this.wstawPusteTSButton = new System.Windows.Forms.ToolStripButton();
            this.pobierzAllTSButton = new System.Windows.Forms.ToolStripButton();
            this.pobierzTSButton = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGkursyEuro)).BeginInit();
            this.kursyEuroMenuStrip.SuspendLayout();
            this.kursEuroToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Bottom 
                | System.Windows.Forms.AnchorStyles.Left;
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.groupBox1.Controls.Add(this.DGkursyEuro);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox1.Location = new System.Drawing.Point(8, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 489);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Średnie kursy euro";
            // 
            // DGkursyEuro
            // 
            this.DGkursyEuro.AllowNavigation = false;
            this.DGkursyEuro.AllowSorting = false;
            this.DGkursyEuro.Anchor = System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Bottom 
                | System.Windows.Forms.AnchorStyles.Left;
            this.DGkursyEuro.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.DGkursyEuro.CaptionVisible = false;
            this.DGkursyEuro.DataMember = "";
            this.DGkursyEuro.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.DGkursyEuro.Location = new System.Drawing.Point(8, 16);
            this.DGkursyEuro.Name = "DGkursyEuro";
            this.DGkursyEuro.ParentRowsVisible = false;
            this.DGkursyEuro.RowHeadersVisible = false;
            this.DGkursyEuro.Size = new System.Drawing.Size(536, 465);
            this.DGkursyEuro.TabIndex = 11;
            this.DGkursyEuro.CurrentCellChanged += new System.EventHandler(this.DGkursyEuro_CurrentCellChanged);
            // 
            // DTEuroDate
            // 
            this.DTEuroDate.Anchor = System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Right;
            this.DTEuroDate.CustomFormat = "MM-yyyy";
            this.DTEuroDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTEuroDate.Location = new System.Drawing.Point(319, 2);
            this.DTEuroDate.Name = "DTEuroDate";
            this.DTEuroDate.Size = new System.Drawing.Size(144, 20);
            this.DTEuroDate.TabIndex = 14;
            this.DTEuroDate.ValueChanged += new System.EventHandler(this.DTEuroDate_ValueChanged);
            // 
            // kursyEuroMenuStrip
            // 
            this.kursyEuroMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dokumentToolStripMenuItem});
            this.kursyEuroMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.kursyEuroMenuStrip.Name = "kursyEuroMenuStrip";
            this.kursyEuroMenuStrip.Size = new System.Drawing.Size(528, 24);
            this.kursyEuroMenuStrip.TabIndex = 15;
            this.kursyEuroMenuStrip.Text = "menuStrip1";
            this.kursyEuroMenuStrip.Visible = false;
            // 
            // dokumentToolStripMenuItem
            // 
            this.dokumentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyToolStripMenuItem,
            this.otworzToolStripMenuItem,
            this.usunToolStripMenuItem,
            this.drukujToolStripMenuItem,
            this.zapiszToolStripMenuItem,
            this.anulToolStripMenuItem,
            this.odswiezToolStripMenuItem,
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
            this.nowyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.nowyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.nowyToolStripMenuItem.Text = "Nowy";
            this.nowyToolStripMenuItem.Click += new System.EventHandler(this.BTpobiezOdNowa_Click);
            // 
            // otworzToolStripMenuItem
            // 
            this.otworzToolStripMenuItem.Enabled = false;
            this.otworzToolStripMenuItem.Name = "otworzToolStripMenuItem";
            this.otworzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.otworzToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.otworzToolStripMenuItem.Text = "Otwórz";
            // 
            // usunToolStripMenuItem
            // 
            this.usunToolStripMenuItem.Enabled = false;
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
            // zapiszToolStripMenuItem
            // 
            this.zapiszToolStripMenuItem.Enabled = false;
            this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            this.zapiszToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
            this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.zapiszToolStripMenuItem.Text = "Zapisz";
            // 
            // anulToolStripMenuItem
            // 
            this.anulToolStripMenuItem.Enabled = false;
            this.anulToolStripMenuItem.Name = "anulToolStripMenuItem";
            this.anulToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.anulToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.anulToolStripMenuItem.Text = "Anuluj";
            // 
            // odswiezToolStripMenuItem
            // 
            this.odswiezToolStripMenuItem.Name = "odswiezToolStripMenuItem";
            this.odswiezToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
            this.odswiezToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.odswiezToolStripMenuItem.Text = "Odśwież";
            this.odswiezToolStripMenuItem.Click += new System.EventHandler(this.pobierzTSButton_Click);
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
            // znajdźToolStripMenuItem
            // 
            this.znajdźToolStripMenuItem.Enabled = false;
            this.znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
            this.znajdźToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control)));
            this.znajdźToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.znajdźToolStripMenuItem.Text = "Znajdź";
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
            // 
            // kursEuroToolStrip
            // 
            this.kursEuroToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.kursEuroToolStrip.BackgroundImage = global::FENLETEC.Repertorium.Properties.Resources.tlo_menu;
            this.kursEuroToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.kursEuroToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wstawPusteTSButton,
            this.pobierzAllTSButton,
            this.pobierzTSButton});
            this.kursEuroToolStrip.Location = new System.Drawing.Point(0, 0);
            this.kursEuroToolStrip.Name = "kursEuroToolStrip";
            this.kursEuroToolStrip.Size = new System.Drawing.Size(629, 25);
            this.kursEuroToolStrip.TabIndex = 14;
            this.kursEuroToolStrip.Text = "toolStrip1";
            // 
            // wstawPusteTSButton
            // 
            this.wstawPusteTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.wstawPusteTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wstawPusteTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_nowy;
            this.wstawPusteTSButton.Name = "wstawPusteTSButton";
            this.wstawPusteTSButton.Size = new System.Drawing.Size(23, 22);
            this.wstawPusteTSButton.Text = "Uzupełnij pustymi";
            this.wstawPusteTSButton.ToolTipText = "Uzupełnij pustymi brakujące kursy";
            this.wstawPusteTSButton.Click += new System.EventHandler(this.BTuzupelnijPustymi_Click);
            // 
            // pobierzAllTSButton
            // 
            this.pobierzAllTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pobierzAllTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pobierzAllTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_odswiez_b;
            this.pobierzAllTSButton.Name = "pobierzAllTSButton";
            this.pobierzAllTSButton.Size = new System.Drawing.Size(23, 22);
            this.pobierzAllTSButton.Text = "Pobierz";
            this.pobierzAllTSButton.ToolTipText = "Pobierz od nowa wszystkie kursy";
            this.pobierzAllTSButton.Click += new System.EventHandler(this.BTpobiezOdNowa_Click);
            // 
            // pobierzTSButton
            // 
            this.pobierzTSButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.pobierzTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pobierzTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pobierzTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_odswiez_a;
            this.pobierzTSButton.Margin = new System.Windows.Forms.Padding(0, 1, 311, 2);
            this.pobierzTSButton.Name = "pobierzTSButton";
            this.pobierzTSButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pobierzTSButton.Size = new System.Drawing.Size(23, 22);
            this.pobierzTSButton.Text = "Aktualizuj ";
            this.pobierzTSButton.ToolTipText = "Aktualizuj brakujące kursy";
            this.pobierzTSButton.Click += new System.EventHandler(this.pobierzTSButton_Click);
            // 
            // KursyEuroPanel
            // 
            this.Controls.Add(this.DTEuroDate);
            this.Controls.Add(this.kursEuroToolStrip);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.kursyEuroMenuStrip);
            this.Name = "KursyEuroPanel";
            this.Size = new System.Drawing.Size(629, 525);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGkursyEuro)).EndInit();
            this.kursyEuroMenuStrip.ResumeLayout(false);
            this.kursyEuroMenuStrip.PerformLayout();
            this.kursEuroToolStrip.ResumeLayout(false);
            this.kursEuroToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
    //------------------------------------------------------------------------------------------------------------
}
