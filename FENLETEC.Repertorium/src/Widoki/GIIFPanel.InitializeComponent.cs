/*
 * Builds the panel's card list, activity list, filter boxes and toolbar, and wires their events to
 * handlers.
 */
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    public partial class GIIFPanel : WindowPanel
    {
        /// <summary>
        /// Layout is suspended during setup and resumed at the end, so the controls are laid out
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GIIFPanel));
            KartyFiltrToolTip = new System.Windows.Forms.ToolTip(components);
            liczKartlabel = new System.Windows.Forms.Label();
            KartyContextMenu = new System.Windows.Forms.ContextMenu();
            ZaznaczMenuItem = new System.Windows.Forms.MenuItem();
            OdznaczMenuItem = new System.Windows.Forms.MenuItem();
            OtworzFolderMenuItem = new System.Windows.Forms.MenuItem();
            preview = new System.Windows.Forms.PrintPreviewDialog();
            print = new System.Drawing.Printing.PrintDocument();
            printer = new System.Windows.Forms.PrintDialog();
            CzynnosciPanel = new System.Windows.Forms.Panel();
            CzynnosciListView = new System.Windows.Forms.ListView();
            CzynnosciNrRepertoriumColumnHeader = new System.Windows.Forms.ColumnHeader();
            CzynnosciDataRepertoriumColumnHeader = new System.Windows.Forms.ColumnHeader();
            CzynnosciWartoscColumnHeader = new System.Windows.Forms.ColumnHeader();
            CzynnosciRodzajColumnHeader = new System.Windows.Forms.ColumnHeader();
            CzynnosciNotariuszColumnHeader = new System.Windows.Forms.ColumnHeader();
            CzynnosciLpKartyColumnHeader = new System.Windows.Forms.ColumnHeader();
            CzynnosciLabel = new System.Windows.Forms.Label();
            KartyPanel = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            KartyListView = new System.Windows.Forms.ListView();
            KartyNrKartyColumnHeader = new System.Windows.Forms.ColumnHeader();
            KratyNumerKartyColumnHeader = new System.Windows.Forms.ColumnHeader();
            KartyDataKartyColumnHeader = new System.Windows.Forms.ColumnHeader();
            NumerRejestracjiColumnHeader = new System.Windows.Forms.ColumnHeader();
            KartyStatusColumnHeader = new System.Windows.Forms.ColumnHeader();
            KartyBladColumnHeader = new System.Windows.Forms.ColumnHeader();
            KartyNrRepertoriumColumnHeader = new System.Windows.Forms.ColumnHeader();
            KartyWartoscColumnHeader = new System.Windows.Forms.ColumnHeader();
            KartyPodejrzanaColumnHeader = new System.Windows.Forms.ColumnHeader();
            KartyPowiazanieColumnHeader = new System.Windows.Forms.ColumnHeader();
            KartyNotariuszColumnHeader = new System.Windows.Forms.ColumnHeader();
            KartyStatusTransmisjiColumnHeader = new System.Windows.Forms.ColumnHeader();
            KartyStatusDrukowania = new System.Windows.Forms.ColumnHeader();
            KartyStatusPliku = new System.Windows.Forms.ColumnHeader();
            GiifmenuStrip1 = new System.Windows.Forms.MenuStrip();
            dokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            nowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            otwórzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            usuńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            drukujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            anulujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            odswiezToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            powielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            wystFakturyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            znajdźToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            blokujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zapiszXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            podglądToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            KartyLabel = new System.Windows.Forms.Label();
            OpcjePanel = new System.Windows.Forms.Panel();
            CzynnosciFiltrGroupBox = new System.Windows.Forms.GroupBox();
            CzynnosciOdDateTimePicker = new System.Windows.Forms.DateTimePicker();
            CzynnosciDoDateTimePicker = new System.Windows.Forms.DateTimePicker();
            CzynnosciZastosujButton = new System.Windows.Forms.Button();
            CzynnosciPokazWartoscLabel = new System.Windows.Forms.Label();
            CzynnosciOdLabel = new System.Windows.Forms.Label();
            CzynnosciDoLabel = new System.Windows.Forms.Label();
            CzynnosciWartoscComboBox = new System.Windows.Forms.ComboBox();
            CzynnosciPokazKartyLabel = new System.Windows.Forms.Label();
            CzynnosciPokazKartyComboBox = new System.Windows.Forms.ComboBox();
            CzynnosciJednostkaComboBox = new System.Windows.Forms.ComboBox();
            KartyFiltrGroupBox = new System.Windows.Forms.GroupBox();
            KartyKategorieLabel = new System.Windows.Forms.Label();
            KartyZastosujButton = new System.Windows.Forms.Button();
            KartyPowiazaneComboBox = new System.Windows.Forms.ComboBox();
            KartyOdDateTimePicker = new System.Windows.Forms.DateTimePicker();
            KartyDoDateTimePicker = new System.Windows.Forms.DateTimePicker();
            KartyPodejrzaneComboBox = new System.Windows.Forms.ComboBox();
            KartyStatusComboBox = new System.Windows.Forms.ComboBox();
            KartyKategorieComboBox = new System.Windows.Forms.ComboBox();
            KartyTytulyComboBox = new System.Windows.Forms.ComboBox();
            KartyTytulLabel = new System.Windows.Forms.Label();
            AutoFiltrComboBox = new System.Windows.Forms.ComboBox();
            KartyZablokowaneComboBox = new System.Windows.Forms.ComboBox();
            UwzglednijCheckBox = new System.Windows.Forms.CheckBox();
            giifToolStrip = new System.Windows.Forms.ToolStrip();
            nowaTSButton = new System.Windows.Forms.ToolStripButton();
            edytujTSButton = new System.Windows.Forms.ToolStripButton();
            korygujTSButton = new System.Windows.Forms.ToolStripButton();
            usunTSButton = new System.Windows.Forms.ToolStripButton();
            zablokojTSButton = new System.Windows.Forms.ToolStripButton();
            drukujTSButton = new System.Windows.Forms.ToolStripButton();
            przypiszKarteTSButton = new System.Windows.Forms.ToolStripButton();
            zapiszXmlPodpisziWyslijTSButton = new System.Windows.Forms.ToolStripButton();
            zapiszXMLTSButton = new System.Windows.Forms.ToolStripButton();
            wyborNotariuszaTSCombo = new System.Windows.Forms.ToolStripComboBox();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            plikiGiifTSButton = new System.Windows.Forms.ToolStripButton();
            pospisziSzyfrujTSButton = new System.Windows.Forms.ToolStripButton();
            wyslijGiiFTSButton = new System.Windows.Forms.ToolStripButton();
            podpisziSzyfrujWskazanyPlikTSButton = new System.Windows.Forms.ToolStripButton();
            wyslijwskazanyPlikDoGiifTSButton = new System.Windows.Forms.ToolStripButton();
            giifTSButton = new System.Windows.Forms.ToolStripButton();
            CzynnosciPanel.SuspendLayout();
            KartyPanel.SuspendLayout();
            GiifmenuStrip1.SuspendLayout();
            OpcjePanel.SuspendLayout();
            CzynnosciFiltrGroupBox.SuspendLayout();
            KartyFiltrGroupBox.SuspendLayout();
            giifToolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // KartyFiltrToolTip
            // 
            KartyFiltrToolTip.AutoPopDelay = 10000;
            KartyFiltrToolTip.InitialDelay = 500;
            KartyFiltrToolTip.ReshowDelay = 100;
            KartyFiltrToolTip.ShowAlways = true;
            // 
            // liczKartlabel
            // 
            liczKartlabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            liczKartlabel.Location = new System.Drawing.Point(421, 0);
            liczKartlabel.Name = "liczKartlabel";
            liczKartlabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            liczKartlabel.Size = new System.Drawing.Size(167, 13);
            liczKartlabel.TabIndex = 20;
            liczKartlabel.Text = "label1";
            liczKartlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            KartyFiltrToolTip.SetToolTip(liczKartlabel, "Ilość kart: łącznie ; zaznaczonych ; bez korekt");
            // 
            // KartyContextMenu
            // 
            KartyContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { ZaznaczMenuItem, OdznaczMenuItem, OtworzFolderMenuItem });
            // 
            // ZaznaczMenuItem
            // 
            ZaznaczMenuItem.Index = 0;
            ZaznaczMenuItem.Text = "Zaznacz wszystkie";
            ZaznaczMenuItem.Click += new System.EventHandler(ZaznaczMenuItem_Click);
            // 
            // OdznaczMenuItem
            // 
            OdznaczMenuItem.Index = 1;
            OdznaczMenuItem.Text = "Odznacz wszystkie";
            OdznaczMenuItem.Click += new System.EventHandler(OdznaczMenuItem_Click);
            // 
            // OtworzFolderMenuItem
            // 
            OtworzFolderMenuItem.Index = 2;
            OtworzFolderMenuItem.Text = "Otwórz folder zawierający plik";
            OtworzFolderMenuItem.Click += new System.EventHandler(OtworzFolderMenuItem_Click);
            // 
            // preview
            // 
            preview.AutoScrollMargin = new System.Drawing.Size(0, 0);
            preview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            preview.ClientSize = new System.Drawing.Size(400, 300);
            preview.Enabled = true;
            preview.Icon = ((System.Drawing.Icon)(resources.GetObject("preview.Icon")));
            preview.Name = "preview";
            preview.Visible = false;
            // 
            // print
            // 
            print.DocumentName = "GIIF";
            // 
            // printer
            // 
            printer.AllowPrintToFile = false;
            printer.Document = print;
            printer.ShowHelp = true;
            // 
            // CzynnosciPanel
            // 
            CzynnosciPanel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
            CzynnosciPanel.Controls.Add(CzynnosciListView);
            CzynnosciPanel.Controls.Add(CzynnosciLabel);
            CzynnosciPanel.Location = new System.Drawing.Point(3, 359);
            CzynnosciPanel.Name = "CzynnosciPanel";
            CzynnosciPanel.Size = new System.Drawing.Size(585, 182);
            CzynnosciPanel.TabIndex = 23;
            // 
            // CzynnosciListView
            // 
            CzynnosciListView.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            CzynnosciListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { CzynnosciNrRepertoriumColumnHeader, CzynnosciDataRepertoriumColumnHeader, CzynnosciWartoscColumnHeader, CzynnosciRodzajColumnHeader, CzynnosciNotariuszColumnHeader, CzynnosciLpKartyColumnHeader });
            CzynnosciListView.FullRowSelect = true;
            CzynnosciListView.GridLines = true;
            CzynnosciListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            CzynnosciListView.Location = new System.Drawing.Point(2, 16);
            CzynnosciListView.MultiSelect = false;
            CzynnosciListView.Name = "CzynnosciListView";
            CzynnosciListView.Size = new System.Drawing.Size(583, 163);
            CzynnosciListView.TabIndex = 21;
            CzynnosciListView.UseCompatibleStateImageBehavior = false;
            CzynnosciListView.View = System.Windows.Forms.View.Details;
            CzynnosciListView.SelectedIndexChanged += new System.EventHandler(CzynnosciListView_SelectedIndexChanged);
            CzynnosciListView.DoubleClick += new System.EventHandler(przypiszKarteTSButton_Click);
            // 
            // CzynnosciNrRepertoriumColumnHeader
            // 
            CzynnosciNrRepertoriumColumnHeader.Text = "Nr rep.";
            // 
            // CzynnosciDataRepertoriumColumnHeader
            // 
            CzynnosciDataRepertoriumColumnHeader.Text = "Data rep.";
            CzynnosciDataRepertoriumColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            CzynnosciDataRepertoriumColumnHeader.Width = 70;
            // 
            // CzynnosciWartoscColumnHeader
            // 
            CzynnosciWartoscColumnHeader.Text = "Suma wartości";
            CzynnosciWartoscColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            CzynnosciWartoscColumnHeader.Width = 90;
            // 
            // CzynnosciRodzajColumnHeader
            // 
            CzynnosciRodzajColumnHeader.Text = "Rodzaj umowy";
            CzynnosciRodzajColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            CzynnosciRodzajColumnHeader.Width = 150;
            // 
            // CzynnosciNotariuszColumnHeader
            // 
            CzynnosciNotariuszColumnHeader.Text = "Notariusz";
            CzynnosciNotariuszColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            CzynnosciNotariuszColumnHeader.Width = 100;
            // 
            // CzynnosciLpKartyColumnHeader
            // 
            CzynnosciLpKartyColumnHeader.Text = "Lp. karty";
            // 
            // CzynnosciLabel
            // 
            CzynnosciLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            CzynnosciLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            CzynnosciLabel.Location = new System.Drawing.Point(8, -1);
            CzynnosciLabel.Name = "CzynnosciLabel";
            CzynnosciLabel.Size = new System.Drawing.Size(577, 16);
            CzynnosciLabel.TabIndex = 1;
            CzynnosciLabel.Text = "Import danych - rejestr czynności";
            CzynnosciLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KartyPanel
            // 
            KartyPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            KartyPanel.Controls.Add(label1);
            KartyPanel.Controls.Add(KartyListView);
            KartyPanel.Controls.Add(liczKartlabel);
            KartyPanel.Controls.Add(GiifmenuStrip1);
            KartyPanel.Controls.Add(KartyLabel);
            KartyPanel.Location = new System.Drawing.Point(1, 26);
            KartyPanel.Name = "KartyPanel";
            KartyPanel.Size = new System.Drawing.Size(588, 328);
            KartyPanel.TabIndex = 22;
            // 
            // label1
            // 
            label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            label1.Location = new System.Drawing.Point(408, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(51, 13);
            label1.TabIndex = 23;
            label1.Text = "Licznik:";
            // 
            // KartyListView
            // 
            KartyListView.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            KartyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { KartyNrKartyColumnHeader, KratyNumerKartyColumnHeader, KartyDataKartyColumnHeader, NumerRejestracjiColumnHeader, KartyStatusColumnHeader, KartyBladColumnHeader, KartyNrRepertoriumColumnHeader, KartyWartoscColumnHeader, KartyPodejrzanaColumnHeader, KartyPowiazanieColumnHeader, KartyNotariuszColumnHeader, KartyStatusTransmisjiColumnHeader, KartyStatusDrukowania, KartyStatusPliku });
            KartyListView.ContextMenu = KartyContextMenu;
            KartyListView.FullRowSelect = true;
            KartyListView.GridLines = true;
            KartyListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            KartyListView.HideSelection = false;
            KartyListView.Location = new System.Drawing.Point(3, 16);
            KartyListView.Name = "KartyListView";
            KartyListView.Size = new System.Drawing.Size(583, 312);
            KartyListView.TabIndex = 18;
            KartyListView.UseCompatibleStateImageBehavior = false;
            KartyListView.View = System.Windows.Forms.View.Details;
            KartyListView.SelectedIndexChanged += new System.EventHandler(KartyListView_SelectedIndexChanged);
            KartyListView.DoubleClick += new System.EventHandler(KartyListView_DoubleClick);
            KartyListView.KeyDown += new System.Windows.Forms.KeyEventHandler(KartyListView_KeyDown);
            KartyListView.Leave += new System.EventHandler(KartyListView_Leave);
            // 
            // KartyNrKartyColumnHeader
            // 
            KartyNrKartyColumnHeader.Text = "Lp";
            KartyNrKartyColumnHeader.Width = 20;
            // 
            // KratyNumerKartyColumnHeader
            // 
            KratyNumerKartyColumnHeader.Text = "Numer karty";
            KratyNumerKartyColumnHeader.Width = 40;
            // 
            // KartyDataKartyColumnHeader
            // 
            KartyDataKartyColumnHeader.Text = "Data rejestracji transakcji";
            KartyDataKartyColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            KartyDataKartyColumnHeader.Width = 70;
            // 
            // NumerRejestracjiColumnHeader
            // 
            NumerRejestracjiColumnHeader.Text = "Nr rejestracji transakcji";
            NumerRejestracjiColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            NumerRejestracjiColumnHeader.Width = 30;
            // 
            // KartyStatusColumnHeader
            // 
            KartyStatusColumnHeader.Text = "Status";
            KartyStatusColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            KartyStatusColumnHeader.Width = 30;
            // 
            // KartyBladColumnHeader
            // 
            KartyBladColumnHeader.Text = "Błąd";
            KartyBladColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            KartyBladColumnHeader.Width = 26;
            // 
            // KartyNrRepertoriumColumnHeader
            // 
            KartyNrRepertoriumColumnHeader.Text = "Nr ewidencyjny transakcji";
            KartyNrRepertoriumColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            KartyNrRepertoriumColumnHeader.Width = 65;
            // 
            // KartyWartoscColumnHeader
            // 
            KartyWartoscColumnHeader.Text = "Wartość";
            KartyWartoscColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            KartyWartoscColumnHeader.Width = 90;
            // 
            // KartyPodejrzanaColumnHeader
            // 
            KartyPodejrzanaColumnHeader.Text = "Podejrzana";
            KartyPodejrzanaColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            KartyPodejrzanaColumnHeader.Width = 30;
            // 
            // KartyPowiazanieColumnHeader
            // 
            KartyPowiazanieColumnHeader.Text = "Powiązanie";
            KartyPowiazanieColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            KartyPowiazanieColumnHeader.Width = 30;
            // 
            // KartyNotariuszColumnHeader
            // 
            KartyNotariuszColumnHeader.Text = "Notariusz";
            KartyNotariuszColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            KartyNotariuszColumnHeader.Width = 80;
            // 
            // KartyStatusTransmisjiColumnHeader
            // 
            KartyStatusTransmisjiColumnHeader.Text = "Transmisja";
            KartyStatusTransmisjiColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            KartyStatusTransmisjiColumnHeader.Width = 50;
            // 
            // KartyStatusDrukowania
            // 
            KartyStatusDrukowania.Text = "Wydrukowane";
            KartyStatusDrukowania.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            KartyStatusDrukowania.Width = 20;
            // 
            // KartyStatusPliku
            // 
            KartyStatusPliku.Text = "Plik";
            KartyStatusPliku.Width = 30;
            // 
            // GiifmenuStrip1
            // 
            GiifmenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            GiifmenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { dokumentToolStripMenuItem });
            GiifmenuStrip1.Location = new System.Drawing.Point(123, 179);
            GiifmenuStrip1.Name = "GiifmenuStrip1";
            GiifmenuStrip1.Size = new System.Drawing.Size(86, 24);
            GiifmenuStrip1.TabIndex = 4;
            GiifmenuStrip1.Text = "menuStrip1";
            // 
            // dokumentToolStripMenuItem
            // 
            dokumentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { nowyToolStripMenuItem, otwórzToolStripMenuItem, usuńToolStripMenuItem, drukujToolStripMenuItem, zapiszToolStripMenuItem, anulujToolStripMenuItem, odswiezToolStripMenuItem, powielToolStripMenuItem, wystFakturyToolStripMenuItem, dataToolStripMenuItem, znajdźToolStripMenuItem, blokujToolStripMenuItem, zapiszXMLToolStripMenuItem, podglądToolStripMenuItem });
            dokumentToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            dokumentToolStripMenuItem.Name = "dokumentToolStripMenuItem";
            dokumentToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            dokumentToolStripMenuItem.Text = "Dokument";
            // 
            // nowyToolStripMenuItem
            // 
            nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
            nowyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            nowyToolStripMenuItem.Text = "Nowy";
            // 
            // otwórzToolStripMenuItem
            // 
            otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
            otwórzToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            otwórzToolStripMenuItem.Text = "Otwórz";
            // 
            // usuńToolStripMenuItem
            // 
            usuńToolStripMenuItem.Name = "usuńToolStripMenuItem";
            usuńToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            usuńToolStripMenuItem.Text = "Usuń";
            // 
            // drukujToolStripMenuItem
            // 
            drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
            drukujToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            drukujToolStripMenuItem.Text = "Drukuj";
            // 
            // zapiszToolStripMenuItem
            // 
            zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            zapiszToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            zapiszToolStripMenuItem.Text = "Zapisz";
            // 
            // anulujToolStripMenuItem
            // 
            anulujToolStripMenuItem.Enabled = false;
            anulujToolStripMenuItem.Name = "anulujToolStripMenuItem";
            anulujToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            anulujToolStripMenuItem.Text = "Anuluj";
            // 
            // odswiezToolStripMenuItem
            // 
            odswiezToolStripMenuItem.Enabled = false;
            odswiezToolStripMenuItem.Name = "odswiezToolStripMenuItem";
            odswiezToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            odswiezToolStripMenuItem.Text = "Odśwież";
            // 
            // powielToolStripMenuItem
            // 
            powielToolStripMenuItem.Enabled = false;
            powielToolStripMenuItem.Name = "powielToolStripMenuItem";
            powielToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            powielToolStripMenuItem.Text = "Powiel";
            // 
            // wystFakturyToolStripMenuItem
            // 
            wystFakturyToolStripMenuItem.Enabled = false;
            wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
            wystFakturyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            wystFakturyToolStripMenuItem.Text = "Wyst. Faktury";
            // 
            // dataToolStripMenuItem
            // 
            dataToolStripMenuItem.Enabled = false;
            dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            dataToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            dataToolStripMenuItem.Text = "Data";
            // 
            // znajdźToolStripMenuItem
            // 
            znajdźToolStripMenuItem.Enabled = false;
            znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
            znajdźToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            znajdźToolStripMenuItem.Text = "Znajdź";
            // 
            // blokujToolStripMenuItem
            // 
            blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
            blokujToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            blokujToolStripMenuItem.Text = "Blokuj";
            // 
            // zapiszXMLToolStripMenuItem
            // 
            zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
            zapiszXMLToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            zapiszXMLToolStripMenuItem.Text = "Zapisz XML";
            // 
            // podglądToolStripMenuItem
            // 
            podglądToolStripMenuItem.Enabled = false;
            podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
            podglądToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            podglądToolStripMenuItem.Text = "Podgląd";
            // 
            // KartyLabel
            // 
            KartyLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            KartyLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            KartyLabel.Location = new System.Drawing.Point(8, 0);
            KartyLabel.Name = "KartyLabel";
            KartyLabel.Size = new System.Drawing.Size(580, 16);
            KartyLabel.TabIndex = 1;
            KartyLabel.Text = "Rejestr kart transakcji";
            KartyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OpcjePanel
            // 
            OpcjePanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right)));
            OpcjePanel.Controls.Add(CzynnosciFiltrGroupBox);
            OpcjePanel.Controls.Add(KartyFiltrGroupBox);
            OpcjePanel.Location = new System.Drawing.Point(591, 24);
            OpcjePanel.Name = "OpcjePanel";
            OpcjePanel.Size = new System.Drawing.Size(215, 519);
            OpcjePanel.TabIndex = 21;
            // 
            // CzynnosciFiltrGroupBox
            // 
            CzynnosciFiltrGroupBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            CzynnosciFiltrGroupBox.Controls.Add(CzynnosciOdDateTimePicker);
            CzynnosciFiltrGroupBox.Controls.Add(CzynnosciDoDateTimePicker);
            CzynnosciFiltrGroupBox.Controls.Add(CzynnosciZastosujButton);
            CzynnosciFiltrGroupBox.Controls.Add(CzynnosciPokazWartoscLabel);
            CzynnosciFiltrGroupBox.Controls.Add(CzynnosciOdLabel);
            CzynnosciFiltrGroupBox.Controls.Add(CzynnosciDoLabel);
            CzynnosciFiltrGroupBox.Controls.Add(CzynnosciWartoscComboBox);
            CzynnosciFiltrGroupBox.Controls.Add(CzynnosciPokazKartyLabel);
            CzynnosciFiltrGroupBox.Controls.Add(CzynnosciPokazKartyComboBox);
            CzynnosciFiltrGroupBox.Controls.Add(CzynnosciJednostkaComboBox);
            CzynnosciFiltrGroupBox.Location = new System.Drawing.Point(2, 334);
            CzynnosciFiltrGroupBox.Name = "CzynnosciFiltrGroupBox";
            CzynnosciFiltrGroupBox.Size = new System.Drawing.Size(208, 150);
            CzynnosciFiltrGroupBox.TabIndex = 3;
            CzynnosciFiltrGroupBox.TabStop = false;
            CzynnosciFiltrGroupBox.Text = "Filtr czynności";
            // 
            // CzynnosciOdDateTimePicker
            // 
            CzynnosciOdDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            CzynnosciOdDateTimePicker.Location = new System.Drawing.Point(32, 16);
            CzynnosciOdDateTimePicker.Name = "CzynnosciOdDateTimePicker";
            CzynnosciOdDateTimePicker.Size = new System.Drawing.Size(74, 20);
            CzynnosciOdDateTimePicker.TabIndex = 12;
            CzynnosciOdDateTimePicker.Value = new System.DateTime(2004, 4, 1, 0, 0, 0, 0);
            // 
            // CzynnosciDoDateTimePicker
            // 
            CzynnosciDoDateTimePicker.Checked = false;
            CzynnosciDoDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            CzynnosciDoDateTimePicker.Location = new System.Drawing.Point(130, 16);
            CzynnosciDoDateTimePicker.Name = "CzynnosciDoDateTimePicker";
            CzynnosciDoDateTimePicker.Size = new System.Drawing.Size(74, 20);
            CzynnosciDoDateTimePicker.TabIndex = 13;
            // 
            // CzynnosciZastosujButton
            // 
            CzynnosciZastosujButton.Location = new System.Drawing.Point(64, 120);
            CzynnosciZastosujButton.Name = "CzynnosciZastosujButton";
            CzynnosciZastosujButton.Size = new System.Drawing.Size(75, 23);
            CzynnosciZastosujButton.TabIndex = 17;
            CzynnosciZastosujButton.Text = "Zastosuj";
            CzynnosciZastosujButton.UseVisualStyleBackColor = true;
            CzynnosciZastosujButton.Click += new System.EventHandler(CzynnosciZastosujButton_Click);
            // 
            // CzynnosciPokazWartoscLabel
            // 
            CzynnosciPokazWartoscLabel.Location = new System.Drawing.Point(11, 40);
            CzynnosciPokazWartoscLabel.Name = "CzynnosciPokazWartoscLabel";
            CzynnosciPokazWartoscLabel.Size = new System.Drawing.Size(186, 16);
            CzynnosciPokazWartoscLabel.TabIndex = 4;
            CzynnosciPokazWartoscLabel.Text = "Czynności z wartością powyżej";
            CzynnosciPokazWartoscLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CzynnosciOdLabel
            // 
            CzynnosciOdLabel.Location = new System.Drawing.Point(9, 16);
            CzynnosciOdLabel.Name = "CzynnosciOdLabel";
            CzynnosciOdLabel.Size = new System.Drawing.Size(24, 16);
            CzynnosciOdLabel.TabIndex = 1;
            CzynnosciOdLabel.Text = "Od:";
            CzynnosciOdLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // CzynnosciDoLabel
            // 
            CzynnosciDoLabel.Location = new System.Drawing.Point(107, 16);
            CzynnosciDoLabel.Name = "CzynnosciDoLabel";
            CzynnosciDoLabel.Size = new System.Drawing.Size(24, 16);
            CzynnosciDoLabel.TabIndex = 2;
            CzynnosciDoLabel.Text = "Do:";
            CzynnosciDoLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // CzynnosciWartoscComboBox
            // 
            CzynnosciWartoscComboBox.Items.AddRange(new object[] { "15000", "10000", "5000", "0" });
            CzynnosciWartoscComboBox.Location = new System.Drawing.Point(48, 56);
            CzynnosciWartoscComboBox.Name = "CzynnosciWartoscComboBox";
            CzynnosciWartoscComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CzynnosciWartoscComboBox.Size = new System.Drawing.Size(64, 21);
            CzynnosciWartoscComboBox.TabIndex = 14;
            CzynnosciWartoscComboBox.Text = "15000";
            // 
            // CzynnosciPokazKartyLabel
            // 
            CzynnosciPokazKartyLabel.Location = new System.Drawing.Point(7, 80);
            CzynnosciPokazKartyLabel.Name = "CzynnosciPokazKartyLabel";
            CzynnosciPokazKartyLabel.Size = new System.Drawing.Size(193, 16);
            CzynnosciPokazKartyLabel.TabIndex = 4;
            CzynnosciPokazKartyLabel.Text = "Czynności przypisane do kart transakcji";
            CzynnosciPokazKartyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CzynnosciPokazKartyComboBox
            // 
            CzynnosciPokazKartyComboBox.Items.AddRange(new object[] { "przypisane", "nieprzypisane", "wszystkie" });
            CzynnosciPokazKartyComboBox.Location = new System.Drawing.Point(48, 96);
            CzynnosciPokazKartyComboBox.Name = "CzynnosciPokazKartyComboBox";
            CzynnosciPokazKartyComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CzynnosciPokazKartyComboBox.Size = new System.Drawing.Size(112, 21);
            CzynnosciPokazKartyComboBox.TabIndex = 16;
            CzynnosciPokazKartyComboBox.Text = "przypisane";
            // 
            // CzynnosciJednostkaComboBox
            // 
            CzynnosciJednostkaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CzynnosciJednostkaComboBox.Items.AddRange(new object[] { "EUR", "PLN", "USD" });
            CzynnosciJednostkaComboBox.Location = new System.Drawing.Point(112, 56);
            CzynnosciJednostkaComboBox.Name = "CzynnosciJednostkaComboBox";
            CzynnosciJednostkaComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CzynnosciJednostkaComboBox.Size = new System.Drawing.Size(48, 21);
            CzynnosciJednostkaComboBox.TabIndex = 15;
            // 
            // KartyFiltrGroupBox
            // 
            KartyFiltrGroupBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            KartyFiltrGroupBox.Controls.Add(KartyKategorieLabel);
            KartyFiltrGroupBox.Controls.Add(KartyZastosujButton);
            KartyFiltrGroupBox.Controls.Add(KartyPowiazaneComboBox);
            KartyFiltrGroupBox.Controls.Add(KartyOdDateTimePicker);
            KartyFiltrGroupBox.Controls.Add(KartyDoDateTimePicker);
            KartyFiltrGroupBox.Controls.Add(KartyPodejrzaneComboBox);
            KartyFiltrGroupBox.Controls.Add(KartyStatusComboBox);
            KartyFiltrGroupBox.Controls.Add(KartyKategorieComboBox);
            KartyFiltrGroupBox.Controls.Add(KartyTytulyComboBox);
            KartyFiltrGroupBox.Controls.Add(KartyTytulLabel);
            KartyFiltrGroupBox.Controls.Add(AutoFiltrComboBox);
            KartyFiltrGroupBox.Controls.Add(KartyZablokowaneComboBox);
            KartyFiltrGroupBox.Controls.Add(UwzglednijCheckBox);
            KartyFiltrGroupBox.Location = new System.Drawing.Point(2, 5);
            KartyFiltrGroupBox.Name = "KartyFiltrGroupBox";
            KartyFiltrGroupBox.Size = new System.Drawing.Size(211, 323);
            KartyFiltrGroupBox.TabIndex = 2;
            KartyFiltrGroupBox.TabStop = false;
            KartyFiltrGroupBox.Text = "Filtr kart transakcji";
            // 
            // KartyKategorieLabel
            // 
            KartyKategorieLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            KartyKategorieLabel.Location = new System.Drawing.Point(40, 157);
            KartyKategorieLabel.Name = "KartyKategorieLabel";
            KartyKategorieLabel.Size = new System.Drawing.Size(128, 16);
            KartyKategorieLabel.TabIndex = 7;
            KartyKategorieLabel.Text = "Kategoria transakcji:";
            KartyKategorieLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // KartyZastosujButton
            // 
            KartyZastosujButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            KartyZastosujButton.Location = new System.Drawing.Point(62, 243);
            KartyZastosujButton.Name = "KartyZastosujButton";
            KartyZastosujButton.Size = new System.Drawing.Size(75, 24);
            KartyZastosujButton.TabIndex = 11;
            KartyZastosujButton.Text = "Zastosuj";
            KartyZastosujButton.UseVisualStyleBackColor = true;
            KartyZastosujButton.Click += new System.EventHandler(KartyZastosujButton_Click);
            // 
            // KartyPowiazaneComboBox
            // 
            KartyPowiazaneComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            KartyPowiazaneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            KartyPowiazaneComboBox.Items.AddRange(new object[] { "powiązanych", "pojedyńczych", "wszystkich" });
            KartyPowiazaneComboBox.Location = new System.Drawing.Point(4, 112);
            KartyPowiazaneComboBox.Name = "KartyPowiazaneComboBox";
            KartyPowiazaneComboBox.Size = new System.Drawing.Size(202, 21);
            KartyPowiazaneComboBox.TabIndex = 7;
            KartyPowiazaneComboBox.SelectionChangeCommitted += new System.EventHandler(KartyFiltrComboBoxes_SelectionChangeCommitted);
            // 
            // KartyOdDateTimePicker
            // 
            KartyOdDateTimePicker.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            KartyOdDateTimePicker.Enabled = false;
            KartyOdDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            KartyOdDateTimePicker.Location = new System.Drawing.Point(49, 16);
            KartyOdDateTimePicker.Name = "KartyOdDateTimePicker";
            KartyOdDateTimePicker.Size = new System.Drawing.Size(75, 20);
            KartyOdDateTimePicker.TabIndex = 2;
            KartyOdDateTimePicker.Value = new System.DateTime(2004, 3, 15, 0, 0, 0, 0);
            // 
            // KartyDoDateTimePicker
            // 
            KartyDoDateTimePicker.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            KartyDoDateTimePicker.Enabled = false;
            KartyDoDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            KartyDoDateTimePicker.Location = new System.Drawing.Point(129, 16);
            KartyDoDateTimePicker.Name = "KartyDoDateTimePicker";
            KartyDoDateTimePicker.Size = new System.Drawing.Size(76, 20);
            KartyDoDateTimePicker.TabIndex = 3;
            // 
            // KartyPodejrzaneComboBox
            // 
            KartyPodejrzaneComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            KartyPodejrzaneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            KartyPodejrzaneComboBox.Items.AddRange(new object[] { "podejrzanych", "niepodejrzanych", "wszystkich" });
            KartyPodejrzaneComboBox.Location = new System.Drawing.Point(4, 88);
            KartyPodejrzaneComboBox.Name = "KartyPodejrzaneComboBox";
            KartyPodejrzaneComboBox.Size = new System.Drawing.Size(202, 21);
            KartyPodejrzaneComboBox.TabIndex = 6;
            KartyPodejrzaneComboBox.SelectionChangeCommitted += new System.EventHandler(KartyFiltrComboBoxes_SelectionChangeCommitted);
            // 
            // KartyStatusComboBox
            // 
            KartyStatusComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            KartyStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            KartyStatusComboBox.Items.AddRange(new object[] { "korygujących", "nowych", "wszystkich" });
            KartyStatusComboBox.Location = new System.Drawing.Point(4, 64);
            KartyStatusComboBox.Name = "KartyStatusComboBox";
            KartyStatusComboBox.Size = new System.Drawing.Size(202, 21);
            KartyStatusComboBox.TabIndex = 5;
            KartyStatusComboBox.SelectionChangeCommitted += new System.EventHandler(KartyFiltrComboBoxes_SelectionChangeCommitted);
            // 
            // KartyKategorieComboBox
            // 
            KartyKategorieComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            KartyKategorieComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            KartyKategorieComboBox.DropDownWidth = 134;
            KartyKategorieComboBox.Items.AddRange(new object[] { "01 wypłata gotówkowa", "02 wpłata gotówkowa", "06 zakup/sprzedaż waluty obcej", "03, 04, 05, 07 bezgotówkowa", "wszystkie" });
            KartyKategorieComboBox.Location = new System.Drawing.Point(4, 176);
            KartyKategorieComboBox.Name = "KartyKategorieComboBox";
            KartyKategorieComboBox.Size = new System.Drawing.Size(202, 21);
            KartyKategorieComboBox.TabIndex = 9;
            KartyKategorieComboBox.SelectionChangeCommitted += new System.EventHandler(KartyFiltrComboBoxes_SelectionChangeCommitted);
            // 
            // KartyTytulyComboBox
            // 
            KartyTytulyComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            KartyTytulyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            KartyTytulyComboBox.DropDownWidth = 134;
            KartyTytulyComboBox.Items.AddRange(new object[] { "wszystkie", "01 Umowa rachunku", "02 Realizacja czeków gotówkowych", "03 Realizacja czeków rozrachunkowych", "04 Polecenie zapłaty", "05 Zlecenie wypłaty, w przypadkach wypłat gotówkowych", "06 Obrót czekami podróżnymi", "07 Obrót walutą obcą", "08 Umowa kredytowa", "09 Realizacja (wykonanie) zabezpieczenia kredytu", "10 Umowa pożyczki", "11 Realizacja (wykonanie) zabezpieczenia pożyczki", "12 Realizacja gwarancji", "13 Realizacja poręczenia", "14 Akredytywa", "15 Inkaso dokumentowe", "16 Inkaso finansowe", "17 Operacje wekslowe", "18 Transakcja realizowana kartą płatniczą", "19 Terminowe operacje finansowe", "20 Kupno akcji", "21 Sprzedaż akcji", "22 Kupno obligacji", "23 Sprzedaż obligacji", "24 Kupno innych papierów wartościowych", "25 Sprzedaż innych papierów wartościowych", "26 Obrót udziałami", "27 Obrót jednostkami uczestnictwa w funduszach inwestycyjnych", "28 Obrót wkładami/udziałami w spółdzielczych kasach oszczędnościowo-kredytowych", "29 Zamiana wierzytelności na akcje", "30 Zamiana wierzytelności na udziały", "31 Zamiana papierów wartościowych", "32 Umowa pzenosząca własność nieruchomości, zakończona aktem notarialnym", "33 Umowa przenosząca własność rzeczy ruchomej", "34 Umowa przenosząca posiadanie nieruchomości", "35 Umowa przenoząca posiadanie rzeczy ruchomej", "36 Zamiana nieruchomości", "37 Umowa leasingu", "38 Umowa factoringu", "39 Umowa komisu", "40 Składka z tytułu ubezpieczenia osobowego", "41 Realizacja polisy z tytułu ubezpieczenia osobowego", "42 Składka z tytułu ubezpieczeniea majątkowego", "43 Realizacja polisy z tytułu ubezpieczenia majątkowego", "44 Przepływy wartości majątkowych związanych z grami losowymi", "45 Przepływy wartości majątkowych związanych z zakładami wzajemnymi", "46 Przepływy wartości majątkowych związanych z grą na automatach", "00 Inne" });
            KartyTytulyComboBox.Location = new System.Drawing.Point(4, 216);
            KartyTytulyComboBox.MaxDropDownItems = 12;
            KartyTytulyComboBox.Name = "KartyTytulyComboBox";
            KartyTytulyComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            KartyTytulyComboBox.Size = new System.Drawing.Size(202, 21);
            KartyTytulyComboBox.TabIndex = 10;
            KartyTytulyComboBox.SelectionChangeCommitted += new System.EventHandler(KartyFiltrComboBoxes_SelectionChangeCommitted);
            // 
            // KartyTytulLabel
            // 
            KartyTytulLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            KartyTytulLabel.Location = new System.Drawing.Point(40, 200);
            KartyTytulLabel.Name = "KartyTytulLabel";
            KartyTytulLabel.Size = new System.Drawing.Size(128, 16);
            KartyTytulLabel.TabIndex = 7;
            KartyTytulLabel.Text = "Tytuł transakcji:";
            KartyTytulLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // AutoFiltrComboBox
            // 
            AutoFiltrComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            AutoFiltrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            AutoFiltrComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            AutoFiltrComboBox.Items.AddRange(new object[] { "Korygujące", "Podejrzane", "powiąZane", "wpłata Gotówkowa", "Wypłata gotówkowa", "D waluta obca", "Bezgotówkowe", "wszystkie", "ręcznie" });
            AutoFiltrComboBox.Location = new System.Drawing.Point(4, 40);
            AutoFiltrComboBox.MaxDropDownItems = 9;
            AutoFiltrComboBox.Name = "AutoFiltrComboBox";
            AutoFiltrComboBox.Size = new System.Drawing.Size(202, 21);
            AutoFiltrComboBox.TabIndex = 4;
            AutoFiltrComboBox.SelectionChangeCommitted += new System.EventHandler(AutoFiltrComboBox_SelectionChangeCommitted);
            // 
            // KartyZablokowaneComboBox
            // 
            KartyZablokowaneComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            KartyZablokowaneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            KartyZablokowaneComboBox.Items.AddRange(new object[] { "niegenerowanych", "wygenerowanych", "wszystkich" });
            KartyZablokowaneComboBox.Location = new System.Drawing.Point(4, 136);
            KartyZablokowaneComboBox.Name = "KartyZablokowaneComboBox";
            KartyZablokowaneComboBox.Size = new System.Drawing.Size(202, 21);
            KartyZablokowaneComboBox.TabIndex = 8;
            KartyZablokowaneComboBox.SelectionChangeCommitted += new System.EventHandler(KartyFiltrComboBoxes_SelectionChangeCommitted);
            // 
            // UwzglednijCheckBox
            // 
            UwzglednijCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            UwzglednijCheckBox.Location = new System.Drawing.Point(10, 16);
            UwzglednijCheckBox.Name = "UwzglednijCheckBox";
            UwzglednijCheckBox.Size = new System.Drawing.Size(46, 16);
            UwzglednijCheckBox.TabIndex = 3;
            UwzglednijCheckBox.Text = "data";
            UwzglednijCheckBox.CheckedChanged += new System.EventHandler(UwzglednijCheckBox_CheckedChanged);
            // 
            // giifToolStrip
            // 
            giifToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)((byte)236)), ((int)((byte)242)), ((int)((byte)203)));
            giifToolStrip.BackgroundImage = Properties.Resources.tlo_menu;
            giifToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            giifToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { nowaTSButton, edytujTSButton, korygujTSButton, usunTSButton, zablokojTSButton, drukujTSButton, przypiszKarteTSButton, zapiszXmlPodpisziWyslijTSButton, zapiszXMLTSButton, wyborNotariuszaTSCombo, toolStripLabel1, toolStripSeparator1, plikiGiifTSButton, pospisziSzyfrujTSButton, wyslijGiiFTSButton, podpisziSzyfrujWskazanyPlikTSButton, wyslijwskazanyPlikDoGiifTSButton, giifTSButton });
            giifToolStrip.Location = new System.Drawing.Point(0, 0);
            giifToolStrip.Name = "giifToolStrip";
            giifToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            giifToolStrip.Size = new System.Drawing.Size(808, 25);
            giifToolStrip.TabIndex = 20;
            giifToolStrip.Text = "Giif";
            // 
            // nowaTSButton
            // 
            nowaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            nowaTSButton.Image = Properties.Resources.ikona_nowy;
            nowaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            nowaTSButton.Name = "nowaTSButton";
            nowaTSButton.Size = new System.Drawing.Size(23, 22);
            nowaTSButton.Text = "Nowa";
            nowaTSButton.ToolTipText = "Nowa";
            nowaTSButton.Click += new System.EventHandler(KartyNowaButton_Click);
            // 
            // edytujTSButton
            // 
            edytujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            edytujTSButton.Image = Properties.Resources.ikona_otworz;
            edytujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            edytujTSButton.Name = "edytujTSButton";
            edytujTSButton.Size = new System.Drawing.Size(23, 22);
            edytujTSButton.Text = "Otwórz";
            edytujTSButton.ToolTipText = "Edytuj";
            edytujTSButton.Click += new System.EventHandler(edytujTSButton_Click);
            // 
            // korygujTSButton
            // 
            korygujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            korygujTSButton.Image = Properties.Resources.korekta;
            korygujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            korygujTSButton.Name = "korygujTSButton";
            korygujTSButton.Size = new System.Drawing.Size(23, 22);
            korygujTSButton.Text = "Koryguj";
            korygujTSButton.ToolTipText = "Koryguj";
            korygujTSButton.Click += new System.EventHandler(korygujTSButton_Click);
            // 
            // usunTSButton
            // 
            usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            usunTSButton.Image = Properties.Resources.ikona_usun;
            usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            usunTSButton.Name = "usunTSButton";
            usunTSButton.Size = new System.Drawing.Size(23, 22);
            usunTSButton.Text = "Usuń";
            usunTSButton.ToolTipText = "Usuń";
            usunTSButton.Click += new System.EventHandler(usunTSButton_Click);
            // 
            // zablokojTSButton
            // 
            zablokojTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            zablokojTSButton.Image = Properties.Resources.blokoj;
            zablokojTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            zablokojTSButton.Name = "zablokojTSButton";
            zablokojTSButton.Size = new System.Drawing.Size(23, 22);
            zablokojTSButton.Text = "Zablokuj";
            zablokojTSButton.ToolTipText = "Zablokuj kartę";
            zablokojTSButton.Click += new System.EventHandler(zablokojTSButton_Click);
            // 
            // drukujTSButton
            // 
            drukujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            drukujTSButton.Image = Properties.Resources.ikona_drukuj;
            drukujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            drukujTSButton.Name = "drukujTSButton";
            drukujTSButton.Size = new System.Drawing.Size(23, 22);
            drukujTSButton.Text = "Drukuj";
            drukujTSButton.ToolTipText = "Drukuj kartę";
            drukujTSButton.Click += new System.EventHandler(drukujTSButton_Click);
            // 
            // przypiszKarteTSButton
            // 
            przypiszKarteTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            przypiszKarteTSButton.Image = Properties.Resources.przypisz;
            przypiszKarteTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            przypiszKarteTSButton.Name = "przypiszKarteTSButton";
            przypiszKarteTSButton.Size = new System.Drawing.Size(23, 22);
            przypiszKarteTSButton.Text = "Przypisz kartę";
            przypiszKarteTSButton.ToolTipText = "Przypisz kartę do czynności";
            przypiszKarteTSButton.Click += new System.EventHandler(przypiszKarteTSButton_Click);
            // 
            // zapiszXmlPodpisziWyslijTSButton
            // 
            zapiszXmlPodpisziWyslijTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            zapiszXmlPodpisziWyslijTSButton.Image = Properties.Resources.xml;
            zapiszXmlPodpisziWyslijTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            zapiszXmlPodpisziWyslijTSButton.Name = "zapiszXmlPodpisziWyslijTSButton";
            zapiszXmlPodpisziWyslijTSButton.Size = new System.Drawing.Size(23, 22);
            zapiszXmlPodpisziWyslijTSButton.Text = "Zapisz do xml";
            zapiszXmlPodpisziWyslijTSButton.ToolTipText = "Podpisz, szyfruj i wyślij do GIIF";
            zapiszXmlPodpisziWyslijTSButton.Click += new System.EventHandler(zapiszXmlPodpiszIWyslijTSButton_Click);
            // 
            // zapiszXMLTSButton
            // 
            zapiszXMLTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            zapiszXMLTSButton.Image = Properties.Resources.xml_16x16;
            zapiszXMLTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            zapiszXMLTSButton.Name = "zapiszXMLTSButton";
            zapiszXMLTSButton.Size = new System.Drawing.Size(23, 22);
            zapiszXMLTSButton.Text = "Zapisz do XML";
            zapiszXMLTSButton.ToolTipText = "Zapisz do pliku XML";
            zapiszXMLTSButton.Click += new System.EventHandler(zapiszXMLTSButton_Click);
            // 
            // wyborNotariuszaTSCombo
            // 
            wyborNotariuszaTSCombo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            wyborNotariuszaTSCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            wyborNotariuszaTSCombo.Name = "wyborNotariuszaTSCombo";
            wyborNotariuszaTSCombo.Size = new System.Drawing.Size(215, 25);
            wyborNotariuszaTSCombo.SelectedIndexChanged += new System.EventHandler(wyborNotariuszaTSCombo_SelectionChangeCommitted);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            toolStripLabel1.Size = new System.Drawing.Size(129, 22);
            toolStripLabel1.Text = "Instytucja Obowiązana:";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // plikiGiifTSButton
            // 
            plikiGiifTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            plikiGiifTSButton.Image = ((System.Drawing.Image)(resources.GetObject("plikiGiifTSButton.Image")));
            plikiGiifTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            plikiGiifTSButton.Name = "plikiGiifTSButton";
            plikiGiifTSButton.Size = new System.Drawing.Size(23, 22);
            plikiGiifTSButton.Text = "Pliki GIIF";
            plikiGiifTSButton.ToolTipText = "Zarządzanie plikami do giif";
            plikiGiifTSButton.Visible = false;
            plikiGiifTSButton.Click += new System.EventHandler(plikiGiifTSButton_Click);
            // 
            // pospisziSzyfrujTSButton
            // 
            pospisziSzyfrujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            pospisziSzyfrujTSButton.Image = ((System.Drawing.Image)(resources.GetObject("pospisziSzyfrujTSButton.Image")));
            pospisziSzyfrujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            pospisziSzyfrujTSButton.Name = "pospisziSzyfrujTSButton";
            pospisziSzyfrujTSButton.Size = new System.Drawing.Size(23, 22);
            pospisziSzyfrujTSButton.Text = "Podpisz i szyfruj";
            pospisziSzyfrujTSButton.ToolTipText = "Podpisuje i szyfruje wybrane pliki xml z kartai transakcji. lub zapisuje trwybrane karty transakcji do xml i następnie spodpisuje i szyfruje.";
            pospisziSzyfrujTSButton.Visible = false;
            pospisziSzyfrujTSButton.Click += new System.EventHandler(pospisziSzyfrujTSButton_Click);
            // 
            // wyslijGiiFTSButton
            // 
            wyslijGiiFTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            wyslijGiiFTSButton.Image = ((System.Drawing.Image)(resources.GetObject("wyslijGiiFTSButton.Image")));
            wyslijGiiFTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            wyslijGiiFTSButton.Name = "wyslijGiiFTSButton";
            wyslijGiiFTSButton.Size = new System.Drawing.Size(23, 22);
            wyslijGiiFTSButton.Text = "Wyślij podpisane";
            wyslijGiiFTSButton.ToolTipText = "Wysyła podpisane i zaszyfrowane pliki  z zaznaczonymi kartami transakcji do giif.";
            wyslijGiiFTSButton.Visible = false;
            wyslijGiiFTSButton.Click += new System.EventHandler(wyslijGiiFTSButton_Click);
            // 
            // podpisziSzyfrujWskazanyPlikTSButton
            // 
            podpisziSzyfrujWskazanyPlikTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            podpisziSzyfrujWskazanyPlikTSButton.Image = Properties.Resources.podpis;
            podpisziSzyfrujWskazanyPlikTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            podpisziSzyfrujWskazanyPlikTSButton.Name = "podpisziSzyfrujWskazanyPlikTSButton";
            podpisziSzyfrujWskazanyPlikTSButton.Size = new System.Drawing.Size(23, 22);
            podpisziSzyfrujWskazanyPlikTSButton.Text = "Podpisz i szyfrój dowolny plik";
            podpisziSzyfrujWskazanyPlikTSButton.ToolTipText = "Podpisz i szyfruj wskazany plik";
            podpisziSzyfrujWskazanyPlikTSButton.Click += new System.EventHandler(podpisziSzyfrujWskazanyPlikTSButton_Click);
            // 
            // wyslijwskazanyPlikDoGiifTSButton
            // 
            wyslijwskazanyPlikDoGiifTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            wyslijwskazanyPlikDoGiifTSButton.Image = Properties.Resources.wysylaniepliku;
            wyslijwskazanyPlikDoGiifTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            wyslijwskazanyPlikDoGiifTSButton.Name = "wyslijwskazanyPlikDoGiifTSButton";
            wyslijwskazanyPlikDoGiifTSButton.Size = new System.Drawing.Size(23, 22);
            wyslijwskazanyPlikDoGiifTSButton.Text = "Wyslij wskazany plik do GIIF";
            wyslijwskazanyPlikDoGiifTSButton.ToolTipText = "Wyślij wskazany plik do GIIF";
            wyslijwskazanyPlikDoGiifTSButton.Click += new System.EventHandler(wyslijwskazanyPlikDoGiifTSButton_Click);
            // 
            // giifTSButton
            // 
            giifTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            giifTSButton.Image = Properties.Resources.giif;
            giifTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            giifTSButton.Name = "giifTSButton";
            giifTSButton.Size = new System.Drawing.Size(23, 22);
            giifTSButton.Text = "Strona www GIIF";
            giifTSButton.Click += new System.EventHandler(GIIFButton_Click);
            // 
            // GIIFPanel
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            BackColor = System.Drawing.Color.FromArgb(((int)((byte)236)), ((int)((byte)242)), ((int)((byte)203)));
            Controls.Add(CzynnosciPanel);
            Controls.Add(KartyPanel);
            Controls.Add(OpcjePanel);
            Controls.Add(giifToolStrip);
            Name = "GIIFPanel";
            Size = new System.Drawing.Size(808, 544);
            Load += new System.EventHandler(GIIFPanel_Load);
            CzynnosciPanel.ResumeLayout(false);
            KartyPanel.ResumeLayout(false);
            KartyPanel.PerformLayout();
            GiifmenuStrip1.ResumeLayout(false);
            GiifmenuStrip1.PerformLayout();
            OpcjePanel.ResumeLayout(false);
            CzynnosciFiltrGroupBox.ResumeLayout(false);
            KartyFiltrGroupBox.ResumeLayout(false);
            giifToolStrip.ResumeLayout(false);
            giifToolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
