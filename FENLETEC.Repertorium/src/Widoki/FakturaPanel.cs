/*
 * Shows invoices joined to their archived clients in a list, filtered by an optional date range
 * and by search words, and shows the selected invoice's line items and fee totals below it.
 * getFaktury builds and runs the SQL list query and stores each invoice id in its row's Tag. The
 * edit, correct, delete, print and detail handlers all read that Tag to find the invoice. Line
 * items are read through the XPO session slCzy, and its identity map is dropped before rereads. On
 * Load the panel sets the date range, fills the list, sets the buttons, clears the details and
 * then selects the first row. kolumnaSortujaca and rosnaco carry the header-click sort state into
 * the next query.
 */
#define faktura
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Repertorium.Widoki.Faktura;
using System.IO;
using System.Data;
using DevExpress.Office.Utils;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.DB;
using DevExpress.Xpo;

namespace FENLETEC.Repertorium.Widoki
{
	/// <summary>
	/// The panel hands its hidden menu strip to the host through MenuPanelu. Its toolbar covers the
	/// invoice commands, and the menu repeats some of them with the same handlers.
	/// </summary>
	public class FakturaPanel : WindowPanel
	{
		#region Properties

		/// <summary>
		/// Created in Initialize. The print handlers below build their own RodzajFaktury for each
		/// click.
		/// </summary>
		private RodzajFaktury rodzajFvat;
	    private string odNumer, doNumer;
	    /// <summary>
	    /// False until a column header sets it; while false, getFaktury appends DESC to its ORDER
	    /// BY.
	    /// </summary>
	    private bool rosnaco;

	    /// <summary>
	    /// Starts as an empty list, and getNazwaNotariusza replaces it with the full provider list
	    /// on its first call.
	    /// </summary>
	    private FENLETEC.Classes.BasicData.ListaUslugodawcow listaNotariuszy;
	    #endregion

		#region Designer stuff
        private System.Windows.Forms.ListView listaFakrur;
        private System.Windows.Forms.ColumnHeader numerFaktury;
        private System.Windows.Forms.ColumnHeader dataFaktury;
        private System.Windows.Forms.ColumnHeader imieINazwisko;
        private System.Windows.Forms.ColumnHeader nazwa;
        private System.Windows.Forms.ColumnHeader formaPlatnosci;
        private System.Windows.Forms.ColumnHeader dataPlatnosci;
        private System.Windows.Forms.ColumnHeader numerRepertorium;
        private System.Windows.Forms.ColumnHeader tytul;
        private System.Windows.Forms.ColumnHeader ilosc;
        private System.Windows.Forms.ColumnHeader cenaJednostkowa;
        private System.Windows.Forms.ColumnHeader wartoscNetto;
        private System.Windows.Forms.ColumnHeader vatProcent;
        private System.Windows.Forms.ColumnHeader kwotaVat;
        private System.Windows.Forms.ColumnHeader kwotaBrutto;
        private System.Windows.Forms.GroupBox czynnosci;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListView listaCzynnosci;
        private System.Windows.Forms.Label razem;
        private System.Windows.Forms.Label sadowa;
        private System.Windows.Forms.Label skarbowa;
        private System.Windows.Forms.Label spadek;
        private System.Windows.Forms.Label cywilna;
        private System.Windows.Forms.ColumnHeader notariusz;
        private System.Windows.Forms.Label zaKW;
        private System.Windows.Forms.Label label6;

        private string sortOrder = "";
        /// <summary>
        /// Index of the listaFakrur column that was clicked last; -1 means no header has been
        /// clicked yet and sorting falls back to id_faktury.
        /// </summary>
        private int kolumnaSortujaca = -1;
        private System.Windows.Forms.ColumnHeader SkorygowanaPrzezColumnHeader;
        private System.Windows.Forms.ColumnHeader KorygujacaColumnHeader;
        private System.Windows.Forms.ToolStrip fakturaToolStrip;
        private System.Windows.Forms.ToolStripButton nowyTSButton;
        private System.Windows.Forms.ToolStripButton edytujTSButton;
        private System.Windows.Forms.ToolStripButton korygujTSButton;
        private System.Windows.Forms.ToolStripButton drukujTSButton;
        private System.Windows.Forms.ToolStripButton podgladTSButton;
        private System.Windows.Forms.ToolStripButton usunTSButton;
        private System.Windows.Forms.ToolStripSeparator pierwszyTSSeparator;
        private System.Windows.Forms.ToolStripSeparator drugiTSSeparator;
        private System.Windows.Forms.ToolStripButton anulujTSButton;
        private System.Windows.Forms.ToolStripButton OKTSButton;
        private System.Windows.Forms.MenuStrip FakturaPanelmenuStrip;
        private System.Windows.Forms.ToolStripMenuItem dokumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nowyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otwórzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuńToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drukujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anulujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odswiezToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powielToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wystFakturyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem znajdźToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blokujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszXMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem podglądToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox szukajParTSComboBox;
        private System.Windows.Forms.ToolStripTextBox szukajTSTextBox;
        private System.Windows.Forms.ToolStripSplitButton drukujTSSButton;
        private FENLETEC.Controls.ToolStripData.CheckBoxToolStripItem oryginalFVATCBTSItem;
        private FENLETEC.Controls.ToolStripData.CheckBoxToolStripItem kopiaFVATCBTSItem;
        private FENLETEC.Controls.ToolStripData.CheckBoxToolStripItem duplikatFVATCBTSItem;
        private System.Windows.Forms.ToolStripMenuItem oryginalFVATPrintTSMI;
        private System.Windows.Forms.ToolStripMenuItem kopiaFVATPrintTSMI;
        private System.Windows.Forms.ToolStripMenuItem duplikatFVATPrintTSMI;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private FENLETEC.Controls.ToolStripData.DoubleDataToolStripItem zakresDatTSI;
        private ToolStripButton odswiezTSButton;
        private TableLayoutPanel tableLayoutPanel1;
        private Label zaRS;
        private Label label5;
        private System.ComponentModel.IContainer components;

#endregion

        /// <summary>
        /// A single session opened when the panel is constructed and kept for its lifetime. The
        /// delete handler and the detail view read invoices through it, and the refresh handler
        /// drops its identity map.
        /// </summary>
        private DevExpress.Xpo.Session slCzy = XPDB.NotarisXDB.SesionNew();

        #region Constructor/Destructor

        /// <summary>
        /// InitializeComponent must run before Initialize, because Initialize writes to
        /// zakresDatTSI, which only exists after the designer code has run.
        /// </summary>
        public FakturaPanel()
		{
            // This call is required by the Windows.Forms Designer
			InitializeComponent();
            Initialize();
            // Passes the hidden menu strip to the base panel so the host window can show the
            // Dokument menu.
            MenuPanelu = FakturaPanelmenuStrip;
            // An empty list with Count 0 makes getNazwaNotariusza load the providers on first use
            // instead of here.
            listaNotariuszy = new FENLETEC.Classes.BasicData.ListaUslugodawcow();
        }
		private void Initialize()
		{
            rodzajFvat = new RodzajFaktury();
            // The range ends now and starts on the first day of the same month, so a call on the
            // 17th covers the 1st to the 17th. FakturaPanel_Load repeats this before the first
            // query.
            zakresDatTSI.DataDo = DateTime.Now;
            zakresDatTSI.DataOd = new DateTime(zakresDatTSI.DataDo.Year, zakresDatTSI.DataDo.Month, 1);
        }
        #endregion

        /// <summary>
        /// Only the designer's components container is released here, before the base class
        /// disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENLETEC.Repertorium.Widoki.FakturaPanel));
            this.listaFakrur = new System.Windows.Forms.ListView();
            this.numerFaktury = new System.Windows.Forms.ColumnHeader();
            this.dataFaktury = new System.Windows.Forms.ColumnHeader();
            this.imieINazwisko = new System.Windows.Forms.ColumnHeader();
            this.nazwa = new System.Windows.Forms.ColumnHeader();
            this.formaPlatnosci = new System.Windows.Forms.ColumnHeader();
            this.dataPlatnosci = new System.Windows.Forms.ColumnHeader();
            this.notariusz = new System.Windows.Forms.ColumnHeader();
            this.SkorygowanaPrzezColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.KorygujacaColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.listaCzynnosci = new System.Windows.Forms.ListView();
            this.numerRepertorium = new System.Windows.Forms.ColumnHeader();
            this.tytul = new System.Windows.Forms.ColumnHeader();
            this.ilosc = new System.Windows.Forms.ColumnHeader();
            this.cenaJednostkowa = new System.Windows.Forms.ColumnHeader();
            this.wartoscNetto = new System.Windows.Forms.ColumnHeader();
            this.vatProcent = new System.Windows.Forms.ColumnHeader();
            this.kwotaVat = new System.Windows.Forms.ColumnHeader();
            this.kwotaBrutto = new System.Windows.Forms.ColumnHeader();
            this.czynnosci = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.zaRS = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.razem = new System.Windows.Forms.Label();
            this.zaKW = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.skarbowa = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.sadowa = new System.Windows.Forms.Label();
            this.spadek = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cywilna = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.fakturaToolStrip = new System.Windows.Forms.ToolStrip();
            this.nowyTSButton = new System.Windows.Forms.ToolStripButton();
            this.edytujTSButton = new System.Windows.Forms.ToolStripButton();
            this.usunTSButton = new System.Windows.Forms.ToolStripButton();
            this.drukujTSButton = new System.Windows.Forms.ToolStripButton();
            this.drukujTSSButton = new System.Windows.Forms.ToolStripSplitButton();
            this.oryginalFVATPrintTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.kopiaFVATPrintTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.duplikatFVATPrintTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.oryginalFVATCBTSItem = new FENLETEC.Controls.ToolStripData.CheckBoxToolStripItem();
            this.kopiaFVATCBTSItem = new FENLETEC.Controls.ToolStripData.CheckBoxToolStripItem();
            this.duplikatFVATCBTSItem = new FENLETEC.Controls.ToolStripData.CheckBoxToolStripItem();
            this.pierwszyTSSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.podgladTSButton = new System.Windows.Forms.ToolStripButton();
            this.korygujTSButton = new System.Windows.Forms.ToolStripButton();
            this.drugiTSSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.anulujTSButton = new System.Windows.Forms.ToolStripButton();
            this.OKTSButton = new System.Windows.Forms.ToolStripButton();
            this.szukajParTSComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.szukajTSTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.zakresDatTSI = new FENLETEC.Controls.ToolStripData.DoubleDataToolStripItem();
            this.odswiezTSButton = new System.Windows.Forms.ToolStripButton();
            this.FakturaPanelmenuStrip = new System.Windows.Forms.MenuStrip();
            this.dokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otwórzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drukujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anulujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odswiezToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wystFakturyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.znajdźToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blokujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.podglądToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.czynnosci.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.fakturaToolStrip.SuspendLayout();
            this.FakturaPanelmenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // listaFakrur
            // 
            this.listaFakrur.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listaFakrur.CausesValidation = false;
            this.listaFakrur.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.numerFaktury,
            this.dataFaktury,
            this.imieINazwisko,
            this.nazwa,
            this.formaPlatnosci,
            this.dataPlatnosci,
            this.notariusz,
            this.SkorygowanaPrzezColumnHeader,
            this.KorygujacaColumnHeader});
            this.listaFakrur.FullRowSelect = true;
            this.listaFakrur.GridLines = true;
            this.listaFakrur.HideSelection = false;
            this.listaFakrur.Location = new System.Drawing.Point(3, 32);
            this.listaFakrur.MultiSelect = false;
            this.listaFakrur.Name = "listaFakrur";
            this.listaFakrur.ShowItemToolTips = true;
            this.listaFakrur.Size = new System.Drawing.Size(794, 274);
            this.listaFakrur.TabIndex = 0;
            this.listaFakrur.UseCompatibleStateImageBehavior = false;
            this.listaFakrur.View = System.Windows.Forms.View.Details;
            this.listaFakrur.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listaFakrur_ColumnClick);
            this.listaFakrur.SelectedIndexChanged += new System.EventHandler(this.listaFakrur_SelectedIndexChanged);
            this.listaFakrur.DoubleClick += new System.EventHandler(this.listaFakrur_DoubleClick);
            // 
            // numerFaktury
            // 
            this.numerFaktury.Text = "Numer Faktury";
            this.numerFaktury.Width = 81;
            // 
            // dataFaktury
            // 
            this.dataFaktury.Text = "Data Faktury";
            this.dataFaktury.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dataFaktury.Width = 73;
            // 
            // imieINazwisko
            // 
            this.imieINazwisko.Text = "Imię i Nazwisko";
            this.imieINazwisko.Width = 146;
            // 
            // nazwa
            // 
            this.nazwa.Text = "Nazwa";
            this.nazwa.Width = 146;
            // 
            // formaPlatnosci
            // 
            this.formaPlatnosci.Text = "Forma Płatności";
            this.formaPlatnosci.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formaPlatnosci.Width = 89;
            // 
            // dataPlatnosci
            // 
            this.dataPlatnosci.Text = "Data Płatności";
            this.dataPlatnosci.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dataPlatnosci.Width = 83;
            // 
            // notariusz
            // 
            this.notariusz.Text = "Notariusz";
            this.notariusz.Width = 137;
            // 
            // SkorygowanaPrzezColumnHeader
            // 
            this.SkorygowanaPrzezColumnHeader.Text = "Skorygowana przez:";
            this.SkorygowanaPrzezColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // KorygujacaColumnHeader
            // 
            this.KorygujacaColumnHeader.Text = "Nr Korygowanej:";
            this.KorygujacaColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // listaCzynnosci
            // 
            this.listaCzynnosci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listaCzynnosci.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.numerRepertorium,
            this.tytul,
            this.ilosc,
            this.cenaJednostkowa,
            this.wartoscNetto,
            this.vatProcent,
            this.kwotaVat,
            this.kwotaBrutto});
            this.listaCzynnosci.FullRowSelect = true;
            this.listaCzynnosci.GridLines = true;
            this.listaCzynnosci.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaCzynnosci.Location = new System.Drawing.Point(8, 16);
            this.listaCzynnosci.MultiSelect = false;
            this.listaCzynnosci.Name = "listaCzynnosci";
            this.listaCzynnosci.ShowItemToolTips = true;
            this.listaCzynnosci.Size = new System.Drawing.Size(773, 221);
            this.listaCzynnosci.TabIndex = 1;
            this.listaCzynnosci.UseCompatibleStateImageBehavior = false;
            this.listaCzynnosci.View = System.Windows.Forms.View.Details;
            this.listaCzynnosci.SelectedIndexChanged += new System.EventHandler(this.listaCzynnosci_SelectedIndexChanged);
            this.listaCzynnosci.Leave += new System.EventHandler(this.listaCzynnosci_SelectedIndexChanged);
            // 
            // numerRepertorium
            // 
            this.numerRepertorium.Text = "Numer Repertorium";
            this.numerRepertorium.Width = 120;
            // 
            // tytul
            // 
            this.tytul.Text = "Tytul";
            this.tytul.Width = 300;
            // 
            // ilosc
            // 
            this.ilosc.Text = "Ilość";
            this.ilosc.Width = 50;
            // 
            // cenaJednostkowa
            // 
            this.cenaJednostkowa.Text = "Cena Jednostkowa";
            this.cenaJednostkowa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cenaJednostkowa.Width = 120;
            // 
            // wartoscNetto
            // 
            this.wartoscNetto.Text = "Wartość Netto";
            this.wartoscNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wartoscNetto.Width = 120;
            // 
            // vatProcent
            // 
            this.vatProcent.Text = "VAT %";
            this.vatProcent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.vatProcent.Width = 50;
            // 
            // kwotaVat
            // 
            this.kwotaVat.Text = "Kwota Vat";
            this.kwotaVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kwotaVat.Width = 120;
            // 
            // kwotaBrutto
            // 
            this.kwotaBrutto.Text = "Kwota Brutto";
            this.kwotaBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kwotaBrutto.Width = 120;
            // 
            // czynnosci
            // 
            this.czynnosci.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.czynnosci.Controls.Add(this.listaCzynnosci);
            this.czynnosci.Controls.Add(this.groupBox1);
            this.czynnosci.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.czynnosci.Location = new System.Drawing.Point(3, 312);
            this.czynnosci.Name = "czynnosci";
            this.czynnosci.Size = new System.Drawing.Size(789, 285);
            this.czynnosci.TabIndex = 1;
            this.czynnosci.TabStop = false;
            this.czynnosci.Text = "Czynności";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(8, 237);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(773, 40);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 14;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel1.Controls.Add(this.zaRS, 11, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.razem, 13, 0);
            this.tableLayoutPanel1.Controls.Add(this.zaKW, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.label10, 12, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.skarbowa, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.sadowa, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.spadek, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.cywilna, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 4, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(767, 21);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // zaRS
            // 
            this.zaRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.zaRS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.zaRS.ForeColor = System.Drawing.Color.Black;
            this.zaRS.Location = new System.Drawing.Point(564, 2);
            this.zaRS.Name = "zaRS";
            this.zaRS.Size = new System.Drawing.Size(59, 16);
            this.zaRS.TabIndex = 24;
            this.zaRS.Text = "0,00";
            this.zaRS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(523, 4);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "Za RS";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // razem
            // 
            this.razem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.razem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.razem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.razem.ForeColor = System.Drawing.Color.Black;
            this.razem.Location = new System.Drawing.Point(694, 0);
            this.razem.Name = "razem";
            this.razem.Size = new System.Drawing.Size(70, 20);
            this.razem.TabIndex = 20;
            this.razem.Text = "0,00";
            this.razem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // zaKW
            // 
            this.zaKW.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.zaKW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.zaKW.ForeColor = System.Drawing.Color.Black;
            this.zaKW.Location = new System.Drawing.Point(456, 2);
            this.zaKW.Name = "zaKW";
            this.zaKW.Size = new System.Drawing.Size(60, 16);
            this.zaKW.TabIndex = 22;
            this.zaKW.Text = "0,00";
            this.zaKW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(631, 2);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 16);
            this.label10.TabIndex = 11;
            this.label10.Text = "RAZEM";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(0, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "OS";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(412, 4);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Za KW";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skarbowa
            // 
            this.skarbowa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.skarbowa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.skarbowa.ForeColor = System.Drawing.Color.Black;
            this.skarbowa.Location = new System.Drawing.Point(25, 2);
            this.skarbowa.Name = "skarbowa";
            this.skarbowa.Size = new System.Drawing.Size(60, 16);
            this.skarbowa.TabIndex = 18;
            this.skarbowa.Text = "0,00";
            this.skarbowa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(92, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "SD";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sadowa
            // 
            this.sadowa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sadowa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.sadowa.ForeColor = System.Drawing.Color.Black;
            this.sadowa.Location = new System.Drawing.Point(345, 2);
            this.sadowa.Name = "sadowa";
            this.sadowa.Size = new System.Drawing.Size(60, 16);
            this.sadowa.TabIndex = 19;
            this.sadowa.Text = "0,00";
            this.sadowa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // spadek
            // 
            this.spadek.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.spadek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.spadek.ForeColor = System.Drawing.Color.Black;
            this.spadek.Location = new System.Drawing.Point(117, 2);
            this.spadek.Name = "spadek";
            this.spadek.Size = new System.Drawing.Size(60, 16);
            this.spadek.TabIndex = 17;
            this.spadek.Text = "0,00";
            this.spadek.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(286, 2);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 14;
            this.label3.Text = "Opł. sąd.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cywilna
            // 
            this.cywilna.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cywilna.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.cywilna.ForeColor = System.Drawing.Color.Black;
            this.cywilna.Location = new System.Drawing.Point(219, 2);
            this.cywilna.Name = "cywilna";
            this.cywilna.Size = new System.Drawing.Size(60, 16);
            this.cywilna.TabIndex = 16;
            this.cywilna.Text = "0,00";
            this.cywilna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(184, 2);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 16);
            this.label4.TabIndex = 15;
            this.label4.Text = "PCC";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fakturaToolStrip
            // 
            this.fakturaToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.fakturaToolStrip.BackgroundImage = global::FENLETEC.Repertorium.Properties.Resources.tlo_menu;
            this.fakturaToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.fakturaToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyTSButton,
            this.edytujTSButton,
            this.usunTSButton,
            this.drukujTSButton,
            this.drukujTSSButton,
            this.pierwszyTSSeparator,
            this.podgladTSButton,
            this.korygujTSButton,
            this.drugiTSSeparator,
            this.anulujTSButton,
            this.OKTSButton,
            this.szukajParTSComboBox,
            this.szukajTSTextBox,
            this.zakresDatTSI,
            this.odswiezTSButton});
            this.fakturaToolStrip.Location = new System.Drawing.Point(0, 0);
            this.fakturaToolStrip.Name = "fakturaToolStrip";
            this.fakturaToolStrip.Size = new System.Drawing.Size(800, 29);
            this.fakturaToolStrip.TabIndex = 18;
            this.fakturaToolStrip.Text = "fakturaToolStrip";
            // 
            // nowyTSButton
            // 
            this.nowyTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nowyTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_nowy;
            this.nowyTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nowyTSButton.Name = "nowyTSButton";
            this.nowyTSButton.Size = new System.Drawing.Size(23, 26);
            this.nowyTSButton.Text = "nowy";
            this.nowyTSButton.ToolTipText = "Nowy";
            this.nowyTSButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // edytujTSButton
            // 
            this.edytujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.edytujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_otworz;
            this.edytujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.edytujTSButton.Name = "edytujTSButton";
            this.edytujTSButton.Size = new System.Drawing.Size(23, 26);
            this.edytujTSButton.Text = "Otwórz";
            this.edytujTSButton.Click += new System.EventHandler(this.edit_Click);
            // 
            // usunTSButton
            // 
            this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.usunTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_usun;
            this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.usunTSButton.Name = "usunTSButton";
            this.usunTSButton.Size = new System.Drawing.Size(23, 26);
            this.usunTSButton.Text = "Usuń";
            this.usunTSButton.Click += new System.EventHandler(this.usunLastFaktura_Click);
            // 
            // drukujTSButton
            // 
            this.drukujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.drukujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.drukujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.drukujTSButton.Name = "drukujTSButton";
            this.drukujTSButton.Size = new System.Drawing.Size(23, 26);
            this.drukujTSButton.Text = "Drukuj";
            this.drukujTSButton.Visible = false;
            this.drukujTSButton.Click += new System.EventHandler(this.wydruk_Click);
            // 
            // drukujTSSButton
            // 
            this.drukujTSSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.drukujTSSButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oryginalFVATPrintTSMI,
            this.kopiaFVATPrintTSMI,
            this.duplikatFVATPrintTSMI,
            this.toolStripSeparator1,
            this.oryginalFVATCBTSItem,
            this.kopiaFVATCBTSItem,
            this.duplikatFVATCBTSItem});
            this.drukujTSSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.drukujTSSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.drukujTSSButton.Name = "drukujTSSButton";
            this.drukujTSSButton.Size = new System.Drawing.Size(32, 26);
            this.drukujTSSButton.Text = "Drukuj";
            this.drukujTSSButton.ToolTipText = "Drukuj";
            this.drukujTSSButton.ButtonClick += new System.EventHandler(this.wydruk_Click);
            this.drukujTSSButton.DropDownOpened += new System.EventHandler(this.drukujTSSButton_DropDownOpened);
            // 
            // oryginalFVATPrintTSMI
            // 
            this.oryginalFVATPrintTSMI.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.oryginalFVATPrintTSMI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.oryginalFVATPrintTSMI.Name = "oryginalFVATPrintTSMI";
            this.oryginalFVATPrintTSMI.Size = new System.Drawing.Size(160, 22);
            this.oryginalFVATPrintTSMI.Text = "Oryginał";
            this.oryginalFVATPrintTSMI.ToolTipText = "Drukuj oryginał faktury VAT";
            this.oryginalFVATPrintTSMI.Click += new System.EventHandler(this.oryginalFVATPrintTSMI_Click);
            // 
            // kopiaFVATPrintTSMI
            // 
            this.kopiaFVATPrintTSMI.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.kopiaFVATPrintTSMI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.kopiaFVATPrintTSMI.Name = "kopiaFVATPrintTSMI";
            this.kopiaFVATPrintTSMI.Size = new System.Drawing.Size(160, 22);
            this.kopiaFVATPrintTSMI.Text = "Kopia";
            this.kopiaFVATPrintTSMI.ToolTipText = "Drukuj kopię faktury VAT";
            this.kopiaFVATPrintTSMI.Click += new System.EventHandler(this.kopiaFVATPrintTSMI_Click);
            // 
            // duplikatFVATPrintTSMI
            // 
            this.duplikatFVATPrintTSMI.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.duplikatFVATPrintTSMI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.duplikatFVATPrintTSMI.Name = "duplikatFVATPrintTSMI";
            this.duplikatFVATPrintTSMI.Size = new System.Drawing.Size(160, 22);
            this.duplikatFVATPrintTSMI.Text = "Duplikat";
            this.duplikatFVATPrintTSMI.ToolTipText = "Drukuj duplikat faktury VAT";
            this.duplikatFVATPrintTSMI.Click += new System.EventHandler(this.duplikatFVATPrintTSMI_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // oryginalFVATCBTSItem
            // 
            this.oryginalFVATCBTSItem.AutoSize = false;
            this.oryginalFVATCBTSItem.Name = "oryginalFVATCBTSItem";
            this.oryginalFVATCBTSItem.Size = new System.Drawing.Size(100, 19);
            this.oryginalFVATCBTSItem.Text = "Oryginał";
            this.oryginalFVATCBTSItem.ToolTipText = "Domyślne drukowanie oryginału faktury VAT";
            this.oryginalFVATCBTSItem.Click += new System.EventHandler(this.oryginalFVATCBTSItem_Click);
            // 
            // kopiaFVATCBTSItem
            // 
            this.kopiaFVATCBTSItem.AutoSize = false;
            this.kopiaFVATCBTSItem.Name = "kopiaFVATCBTSItem";
            this.kopiaFVATCBTSItem.Size = new System.Drawing.Size(100, 19);
            this.kopiaFVATCBTSItem.Text = "Kopia";
            this.kopiaFVATCBTSItem.ToolTipText = "Domyślne drukowanie kopii faktury VAT";
            this.kopiaFVATCBTSItem.Click += new System.EventHandler(this.kopiaFVATCBTSItem_Click);
            // 
            // duplikatFVATCBTSItem
            // 
            this.duplikatFVATCBTSItem.AutoSize = false;
            this.duplikatFVATCBTSItem.Name = "duplikatFVATCBTSItem";
            this.duplikatFVATCBTSItem.Size = new System.Drawing.Size(100, 19);
            this.duplikatFVATCBTSItem.Text = "Duplikat";
            this.duplikatFVATCBTSItem.ToolTipText = "Domyślne drukowanie duplikatu faktury VAT";
            this.duplikatFVATCBTSItem.Click += new System.EventHandler(this.duplikatFVATCBTSItem_Click);
            // 
            // pierwszyTSSeparator
            // 
            this.pierwszyTSSeparator.Name = "pierwszyTSSeparator";
            this.pierwszyTSSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // podgladTSButton
            // 
            this.podgladTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.podgladTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_podglad;
            this.podgladTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.podgladTSButton.Name = "podgladTSButton";
            this.podgladTSButton.Size = new System.Drawing.Size(23, 26);
            this.podgladTSButton.Text = "Podgląd";
            this.podgladTSButton.Click += new System.EventHandler(this.podglad_Click);
            // 
            // korygujTSButton
            // 
            this.korygujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.korygujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.faktura_korygujaca;
            this.korygujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.korygujTSButton.Name = "korygujTSButton";
            this.korygujTSButton.Size = new System.Drawing.Size(23, 26);
            this.korygujTSButton.Text = "toolStripButton1";
            this.korygujTSButton.ToolTipText = "Koryguj";
            this.korygujTSButton.Click += new System.EventHandler(this.korygujButton_Click);
            // 
            // drugiTSSeparator
            // 
            this.drugiTSSeparator.Name = "drugiTSSeparator";
            this.drugiTSSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // anulujTSButton
            // 
            this.anulujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.anulujTSButton.Enabled = false;
            this.anulujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_anuluje;
            this.anulujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.anulujTSButton.Name = "anulujTSButton";
            this.anulujTSButton.Size = new System.Drawing.Size(23, 26);
            this.anulujTSButton.Text = "toolStripButton1";
            this.anulujTSButton.ToolTipText = "Anuluj";
            // 
            // OKTSButton
            // 
            this.OKTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OKTSButton.Enabled = false;
            this.OKTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_akceptuje;
            this.OKTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OKTSButton.Name = "OKTSButton";
            this.OKTSButton.Size = new System.Drawing.Size(23, 26);
            this.OKTSButton.Text = "Ok - zapisz";
            this.OKTSButton.ToolTipText = "Potwierdź";
            // 
            // szukajParTSComboBox
            // 
            this.szukajParTSComboBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.szukajParTSComboBox.Enabled = false;
            this.szukajParTSComboBox.Items.AddRange(new object[] {
            "ogólne",
            "nazwisko",
            "imie",
            "nazwa",
            "NIP",
            "Pesel",
            "Tytuł",
            "Nr czynnosci",
            "Nr aktu",
            "Nr statystyczny"});
            this.szukajParTSComboBox.Name = "szukajParTSComboBox";
            this.szukajParTSComboBox.Size = new System.Drawing.Size(121, 29);
            this.szukajParTSComboBox.ToolTipText = "Pole do przeszukania";
            // 
            // szukajTSTextBox
            // 
            this.szukajTSTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.szukajTSTextBox.Name = "szukajTSTextBox";
            this.szukajTSTextBox.Size = new System.Drawing.Size(100, 29);
            this.szukajTSTextBox.ToolTipText = "Pole szukania, szukanie po: numerze faktury, imieniu, nazwisku, nazwie, nipie, pes" +
    "elu ";
            this.szukajTSTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.szukajTSTextBox_KeyUp);
            // 
            // zakresDatTSI
            // 
            this.zakresDatTSI.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.zakresDatTSI.BackColor = System.Drawing.Color.Transparent;
            this.zakresDatTSI.Name = "zakresDatTSI";
            this.zakresDatTSI.Size = new System.Drawing.Size(194, 26);
            this.zakresDatTSI.Text = "doubleDataToolStripItem1";
            // 
            // odswiezTSButton
            // 
            this.odswiezTSButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.odswiezTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.odswiezTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_odswiez_a;
            this.odswiezTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.odswiezTSButton.Name = "odswiezTSButton";
            this.odswiezTSButton.Size = new System.Drawing.Size(23, 26);
            this.odswiezTSButton.Text = "Odśwież";
            this.odswiezTSButton.Click += new System.EventHandler(this.odswiezTSSplitButton_ButtonClick);
            // 
            // FakturaPanelmenuStrip
            // 
            this.FakturaPanelmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dokumentToolStripMenuItem});
            this.FakturaPanelmenuStrip.Location = new System.Drawing.Point(0, 0);
            this.FakturaPanelmenuStrip.Name = "FakturaPanelmenuStrip";
            this.FakturaPanelmenuStrip.Size = new System.Drawing.Size(800, 24);
            this.FakturaPanelmenuStrip.TabIndex = 19;
            this.FakturaPanelmenuStrip.Text = "menuStrip1";
            this.FakturaPanelmenuStrip.Visible = false;
            // 
            // dokumentToolStripMenuItem
            // 
            this.dokumentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyToolStripMenuItem,
            this.otwórzToolStripMenuItem,
            this.usuńToolStripMenuItem,
            this.drukujToolStripMenuItem,
            this.zapiszToolStripMenuItem,
            this.anulujToolStripMenuItem,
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
            // 
            // nowyToolStripMenuItem
            // 
            this.nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
            this.nowyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.nowyToolStripMenuItem.Text = "Nowy";
            this.nowyToolStripMenuItem.Click += new System.EventHandler(this.button1_Click);
            // 
            // otwórzToolStripMenuItem
            // 
            this.otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
            this.otwórzToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.otwórzToolStripMenuItem.Text = "Otwórz";
            // 
            // usuńToolStripMenuItem
            // 
            this.usuńToolStripMenuItem.Name = "usuńToolStripMenuItem";
            this.usuńToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.usuńToolStripMenuItem.Text = "Usuń";
            this.usuńToolStripMenuItem.Click += new System.EventHandler(this.usunLastFaktura_Click);
            // 
            // drukujToolStripMenuItem
            // 
            this.drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
            this.drukujToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.drukujToolStripMenuItem.Text = "Drukuj";
            this.drukujToolStripMenuItem.Click += new System.EventHandler(this.wydruk_Click);
            // 
            // zapiszToolStripMenuItem
            // 
            this.zapiszToolStripMenuItem.Enabled = false;
            this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.zapiszToolStripMenuItem.Text = "Zapisz";
            // 
            // anulujToolStripMenuItem
            // 
            this.anulujToolStripMenuItem.Enabled = false;
            this.anulujToolStripMenuItem.Name = "anulujToolStripMenuItem";
            this.anulujToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.anulujToolStripMenuItem.Text = "Anuluj";
            // 
            // odswiezToolStripMenuItem
            // 
            this.odswiezToolStripMenuItem.Enabled = false;
            this.odswiezToolStripMenuItem.Name = "odswiezToolStripMenuItem";
            this.odswiezToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.odswiezToolStripMenuItem.Text = "Odśwież";
            // 
            // powielToolStripMenuItem
            // 
            this.powielToolStripMenuItem.Enabled = false;
            this.powielToolStripMenuItem.Name = "powielToolStripMenuItem";
            this.powielToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.powielToolStripMenuItem.Text = "Powiel";
            // 
            // wystFakturyToolStripMenuItem
            // 
            this.wystFakturyToolStripMenuItem.Enabled = false;
            this.wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
            this.wystFakturyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.wystFakturyToolStripMenuItem.Text = "Wyst. Faktury";
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.Enabled = false;
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.dataToolStripMenuItem.Text = "Data";
            // 
            // znajdźToolStripMenuItem
            // 
            this.znajdźToolStripMenuItem.Enabled = false;
            this.znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
            this.znajdźToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.znajdźToolStripMenuItem.Text = "Znajdź";
            // 
            // blokujToolStripMenuItem
            // 
            this.blokujToolStripMenuItem.Enabled = false;
            this.blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
            this.blokujToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.blokujToolStripMenuItem.Text = "Blokuj";
            // 
            // zapiszXMLToolStripMenuItem
            // 
            this.zapiszXMLToolStripMenuItem.Enabled = false;
            this.zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
            this.zapiszXMLToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.zapiszXMLToolStripMenuItem.Text = "Zapisz XML";
            // 
            // podglądToolStripMenuItem
            // 
            this.podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
            this.podglądToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.podglądToolStripMenuItem.Text = "Podgląd";
            this.podglądToolStripMenuItem.Click += new System.EventHandler(this.podglad_Click);
            // 
            // FakturaPanel
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.fakturaToolStrip);
            this.Controls.Add(this.listaFakrur);
            this.Controls.Add(this.FakturaPanelmenuStrip);
            this.Controls.Add(this.czynnosci);
            this.Name = "FakturaPanel";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.FakturaPanel_Load);
            this.czynnosci.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.fakturaToolStrip.ResumeLayout(false);
            this.fakturaToolStrip.PerformLayout();
            this.FakturaPanelmenuStrip.ResumeLayout(false);
            this.FakturaPanelmenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// pobiera listę faktur z bazy danych i wypełnia listaFakrur
        /// </summary>
        public void getFaktury()
        {
            // Lists one row per invoice joined to its archived client; the date filter, one AND
            // block per search word, grouping and ORDER BY are appended below in that order, so
            // the GROUP BY must stay ahead of the ORDER BY.
            string query = "SELECT faktura.numer_faktury, faktura.data_faktury, klient_archiwum.imie, klient_archiwum.nazwisko, klient_archiwum.nazwa, faktura.forma_zaplaty, faktura.data_platnosci, faktura.id_notariusza, id_korygujacej, id_korygowanej, id_faktury FROM faktura, klient_archiwum WHERE faktura.id_klienta = klient_archiwum.id_klienta";
            // The range is applied only while the date item is enabled. Both ends are converted by
            // DateRToM and quoted, and BETWEEN includes both ends.
            if (zakresDatTSI.DataEnabled) query += " AND faktura.data_faktury BETWEEN '" + zakresDatTSI.DataOd.DateRToM() + "' AND '" + zakresDatTSI.DataDo.DateRToM() + "'";
            string szukaj = szukajTSTextBox.Text.Trim();
            if (szukaj.Length > 0)
            {
                // Every space-separated word must match somewhere (AND between words, OR between
                // columns), so "Nowak 2023" keeps only invoices whose fields contain both words.
                // Repeated spaces yield empty words, which become '%%' and match any non-null
                // value.
                string[] sz = szukaj.Split(' ');
                if (sz.Length > 0)
                {
                    foreach (string s in sz)
                    {
                        // Each word is passed through StringToMysqlString before it is placed
                        // inside the six LIKE patterns.
                        string szukLi = s.StringToMysqlString();
                        query += " AND (faktura.numer_faktury LIKE('%" + szukLi + "%') OR klient_archiwum.imie LIKE('%" + szukLi + "%') OR klient_archiwum.nazwisko LIKE('%" + szukLi + "%') OR klient_archiwum.nazwa LIKE('%" + szukLi + "%') OR klient_archiwum.nip LIKE('%" + szukLi + "%') OR klient_archiwum.pesel LIKE('%" + szukLi + "%'))";
                    }
                }
            }
            // The DESC here only orders the grouping; the final order comes from the ORDER BY
            // appended next.
            query += " GROUP BY faktura.id_faktury DESC";

            query += " ORDER BY ";
            // Cases follow the listaFakrur column indexes; columns 5 to 8 and the initial -1 fall
            // back to sorting by id_faktury.
            switch (kolumnaSortujaca)
            {
                case 0:
                    query += "faktura.id_faktury ";
                    break;
                case 1:
                    query += "faktura.data_faktury ";
                    break;
                case 2:
                    query += "CONCAT(klient_archiwum.imie,' ',klient_archiwum.nazwisko) ";
                    break;
                case 3:
                    query += "klient_archiwum.nazwa ";
                    break;
                case 4:
                    query += "faktura.forma_zaplaty ";
                    break;
                default:
                    query += "faktura.id_faktury ";
                    break;
            }
            // rosnaco starts false, so the first load sorts by id_faktury descending, newest
            // first.
            if(!rosnaco)
            {
                query += "DESC";
            }
            
            // Runs the assembled query and reads only the first table of the returned set.
            DataSet dshelp = DataBaseEx.QueryDs(query);

            // Clearing the items also drops the selection. Callers select a row again afterwards,
            // through setListaFakturFocus or the search loops in the edit and correct handlers.
            listaFakrur.Items.Clear();
            foreach (DataRow drhelp in dshelp.Tables[0].Rows)
            {
                // Column order here must match the listaFakrur headers; slots 7 and 8 stay null
                // unless a correcting or corrected invoice is linked below.
                string[] staub ={ drhelp[0].ToString(), drhelp[1].ToString().DateMToR().ToString("yyyy-MM-dd"), drhelp[2].ToString() + " " + drhelp[3].ToString(), drhelp[4].ToString(), drhelp[5].ToString(), drhelp[6].ToString().DateMToR().ToString("yyyy-MM-dd"), getNazwaNotariusza(drhelp["id_notariusza"].ToString()), null, null };
                // Both an empty value and "0" mean no linked invoice.
                if (!string.IsNullOrWhiteSpace(drhelp["id_korygujacej"].ToString()) && drhelp["id_korygujacej"].ToString() != "0")
                    staub[7] = getNrFaktury(Convert.ToInt64(drhelp["id_korygujacej"].ToString()));
                if (!string.IsNullOrWhiteSpace(drhelp["id_korygowanej"].ToString()) && drhelp["id_korygowanej"].ToString() != "0")
                    staub[8] = getNrFaktury(Convert.ToInt64(drhelp["id_korygowanej"].ToString()));
                
                ListViewItem helplvi = new ListViewItem(staub);
                long idx = -1;
                // If id_faktury does not parse, the Tag is left at 0 and later lookups by key find
                // no invoice.
                long.TryParse(drhelp["id_faktury"].ToString(), out idx);
                helplvi.Tag = idx;
                // A correcting invoice (one that has a corrected invoice) is painted wholly red; a
                // corrected invoice only gets its "Skorygowana przez" cell red, which needs
                // UseItemStyleForSubItems switched off.
                if (staub[8] != null)
                    helplvi.ForeColor=Color.Red;
                else if (staub[7] != null)
                {
                    helplvi.SubItems[7].ForeColor = Color.Red;
                    helplvi.UseItemStyleForSubItems = false;
                }
                // Rows are added in the order the query returned them, so the list shows the ORDER
                // BY built above.
                listaFakrur.Items.Add(helplvi);
            }
        }

        /// <summary>
        /// Returns the number of the invoice with this id, used for the correction link columns.
        /// </summary>
        private string getNrFaktury(long idFaktury)
        {
            // The id is a long, so only digits go into the quoted value. The number comes back as
            // whatever BD.SExQueryS returns for the first result.
            string qs = "SELECT numer_faktury FROM faktura WHERE id_faktury='" + idFaktury.ToString() + "'";
            return BD.SExQueryS(qs);
        }

        
        /// <summary>
        /// Loads the provider list lazily on first use. An id that does not parse becomes 0 and is
        /// looked up as such.
        /// </summary>
        public string getNazwaNotariusza(string id_uslugodawcy)
        {
            if (listaNotariuszy.Count < 1)
            {
                listaNotariuszy = FENLETEC.Classes.BasicData.ListaUslugodawcow.Create();
            }
            long id = 0;
            long.TryParse(id_uslugodawcy, out id);
            return listaNotariuszy.GetByID(id).Nazwa;
        }

        #region Faktury cz

        /// <summary>
        /// Selects the first row and reloads its line items; with an empty list nothing is selected
        /// and the detail area keeps whatever it showed.
        /// </summary>
        private void setListaFakturFocus()
        {
            // The first row is the newest invoice under the default id-descending sort, or the
            // first row of the current sort order otherwise.
            if (listaFakrur.Items.Count > 0)
            {
                listaFakrur.Items[0].Selected = true;
                listaFakrur.Items[0].Focused = true;
                // The details are reloaded explicitly here, so they match the selected row without
                // relying on the selection event.
                updateListaCzynnosci();
            }
        }
        /// <summary>
        /// The default date range is from the first day of the current month to now, set again here
        /// before the first load.
        /// </summary>
        private void FakturaPanel_Load(object sender, System.EventArgs e)
        {
            zakresDatTSI.DataDo = DateTime.Now;
            zakresDatTSI.DataOd = new DateTime(zakresDatTSI.DataDo.Year, zakresDatTSI.DataDo.Month, 1);
            // The order matters. The list is filled first, the buttons are set while nothing is
            // selected yet, init empties the detail area, and only then is the first row selected
            // and its lines shown.
            getFaktury();
            setFakturaButtons();
            init();
            setListaFakturFocus();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Id 0 opens the form for a new invoice; the list is reloaded only when the dialog
            // returns OK.
            FakturaXForm fxf = new FakturaXForm(0, false);
            // Cancelling the dialog leaves the list as it is, with no reload.
            if (fxf.ShowDialog() == DialogResult.OK)
            {
                getFaktury();
            }
        }

        private System.Data.DataSet getIdCzynnosciDataSet(string id_faktury)
        {
            // LIKE without wildcards acts as an equality test; a null id is sent as an empty
            // string.
            string qs = "SELECT id_czynnosci FROM powiazanie_czynnosc_faktura WHERE id_faktury LIKE '" + (id_faktury ?? "").StringToMysqlString() + "'";
            return DataBaseEx.QueryDs(qs);
        }

        /// <summary>
        /// Looks up the id by exact invoice number; a null number is sent as an empty string.
        /// </summary>
        private string getIdFaktury(string numer_faktury)
        {
            string qs = "SELECT id_faktury FROM faktura WHERE numer_faktury LIKE '" + (numer_faktury ?? "").StringToMysqlString() + "'";
            return BD.SExQueryS(qs);
        }

        /// <summary>
        /// Returns null when the invoice has no linked actions, so callers must check for null
        /// before reading Tables.
        /// </summary>
        private System.Data.DataSet getDatyCzynnosci(string numer_faktury)
        {
            // Number to id, id to linked action ids, then the distinct dates of those actions.
            string id_faktury = getIdFaktury(numer_faktury);
            DataSet dscz = getIdCzynnosciDataSet(id_faktury);
            if (dscz.Tables[0].Rows.Count > 0)
            {
                // Builds one OR chain over all linked ids. For ids 5 and 9 the query ends "WHERE
                // id_czynnosci LIKE '5'  OR id_czynnosci LIKE '9' ".
                string qs = "SELECT DISTINCT data FROM Czynnosc WHERE ";
                bool first = true;
                foreach (DataRow dr in dscz.Tables[0].Rows)
                {
                    if (first)
                    {
                        qs += " id_czynnosci LIKE '" + dr["id_czynnosci"].ToString() + "' ";
                        first = false;
                    }
                    else
                        qs += " OR id_czynnosci LIKE '" + dr["id_czynnosci"].ToString() + "' ";
                }
                return DataBaseEx.QueryDs(qs);
            }
            return null;
        }

        private void wydruk_Click(object sender, System.EventArgs e)
        {
            // The default print set (original, copy, duplicate) is read from the stored
            // configuration at click time.
            printFVat(new RodzajFaktury(RepertoriumConfiguration2.Repertorium.Faktura.Oryginal, RepertoriumConfiguration2.Repertorium.Faktura.Kopia, RepertoriumConfiguration2.Repertorium.Faktura.Duplikat), false);
        }

        private void printFVat(RodzajFaktury rodz, bool preview)
        {
            // With no row selected, neither printing nor preview does anything.
            if (listaFakrur.SelectedItems.Count < 1) return;
            try
            {
                // The identity map is dropped so the invoice is reread from the database instead
                // of served from objects cached by earlier edits.
                DevExpress.Xpo.Session s = XPDB.NotarisXDB.Sesion("EdycjaFaktury");
                s.DropIdentityMap();
                XPFaktura helpfaktura = s.GetObjectByKeyLong<XPFaktura>(Convert.ToInt64(listaFakrur.SelectedItems[0].Tag));
                // A missing invoice or an id below 1 ends without printing or showing a message.
                if (helpfaktura == null || helpfaktura.IdFaktury < 1) return;
                // init runs before the kinds are set, and the invoice data is loaded before Print.
                // Print with preview true shows the preview instead of printing.
                FakturaXPrint fprint = new FakturaXPrint();
                fprint.init();
                fprint.RodzajDoDruku.Oryginal = rodz.Oryginal;
                fprint.RodzajDoDruku.Kopia = rodz.Kopia;
                fprint.RodzajDoDruku.Duplikat = rodz.Duplikat;
                fprint.InitDane(helpfaktura);
                fprint.Print(preview);
            }
            catch
            {
                // Any exception from loading or printing ends here and shows the same warning.
                MessageBox.Show("Nie mozna wydrukować faktury", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void podglad_Click(object sender, System.EventArgs e)
        {
            printFVat(new RodzajFaktury(RepertoriumConfiguration2.Repertorium.Faktura.Oryginal, RepertoriumConfiguration2.Repertorium.Faktura.Kopia, RepertoriumConfiguration2.Repertorium.Faktura.Duplikat), true);
        }

        /// <summary>
        /// Only the most recently numbered invoice may be deleted, and a corrected invoice only
        /// after its correcting invoice is gone, so numbering keeps no gaps.
        /// </summary>
        private void usunLastFaktura_Click(object sender, System.EventArgs e)
        {
            if (listaFakrur.SelectedItems.Count > 0)
            {
                // If the Tag is not a long, the lookup uses key 0.
                long id_fak = 0;
                if (listaFakrur.SelectedItems[0].Tag is long)
                    id_fak = (long)listaFakrur.SelectedItems[0].Tag;
                XPFaktura obj = slCzy.GetObjectByKeyLong<XPFaktura>(id_fak);

                // The newest number is read as a string and compared as text with the selected
                // invoice's number below.
                string numerOstatniejFaktury = XPOstatnie_id.NumerFakturaLast();
                string numerFaktury = obj.Numer;
                // Each of these calls runs before the checks below, regardless of the outcome.
                OstatnieId.OstatniNumerFaktury();
                if (obj.FKorygujaca == null || obj.FKorygujaca.IdFaktury == 0)//można usunąć fakture i faktury korekty
                {
                    // Deletion is allowed only when the selected number equals the last issued
                    // number.
                    if (obj.Numer == numerOstatniejFaktury)
                    {
                        // The default button is No (Button2), so pressing Enter does not delete.
                        if (MessageBox.Show("Jesteś pewien że chcesz usunąć fakturę o numerze " + numerFaktury, "Potwierdzenie usunięcia faktury", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            obj.Delete();
                            // The counters are loaded after the delete and saved straight after
                            // one of them is decremented.
                            var ostatnieid = XPOstatnie_id.Load();
                            // Numbers containing "K" belong to the correction sequence; the
                            // matching counter is stepped back once, never below zero, so the next
                            // invoice of that kind reuses the freed number.
                            if (obj.Numer.IndexOf("K") > -1)
                            {
                                if (ostatnieid.NumerFakturaKorekta > 0) ostatnieid.NumerFakturaKorekta--;
                            }
                            else if (ostatnieid.NumerFaktura > 0) ostatnieid.NumerFaktura--;
                            ostatnieid.Save();
                            // Only the list row is removed; the list is not reloaded from the
                            // database.
                            listaFakrur.Items.RemoveAt(listaFakrur.SelectedIndices[0]);
                            // Clears the "Skorygowana przez" cell of the invoice that the deleted
                            // correction pointed to, with no reload from the database.
                            foreach (ListViewItem lvi in listaFakrur.Items)
                            {
                                if (lvi.SubItems[7].Text == numerFaktury) lvi.SubItems[7].Text = "";
                            }
                        }
                    }
                    else
                        MessageBox.Show("Usuwana faktura musi być ostatnio utworzoną. Ostatnio utworzona faktura ma numer " + numerOstatniejFaktury);
                    // Runs after either branch so the first row is selected again and the details
                    // are refreshed.
                    setListaFakturFocus();
                    return;
                }
                // Reached only when the selected invoice has a correcting invoice with a non-zero
                // id, and the message names that invoice.
                MessageBox.Show("Przed usunięciem faktury korygowanej należy usunąć jej fakturę korygującą " + obj.FKorygujaca.Numer + " .");
            }
        }

        public void setFakturaButtons()
        {
            // With no selection, every action that needs a row is disabled, and the fee labels and
            // line list are emptied.
            if (listaFakrur.SelectedItems.Count == 0)
            {
                edytujTSButton.Enabled = false;
                korygujTSButton.Enabled = false;
                drukujTSButton.Enabled = false;
                drukujTSSButton.Enabled = false;
                podgladTSButton.Enabled = false;
                zerujDodatkoweOplaty();
                listaCzynnosci.Items.Clear();
            }
            else
            {
                edytujTSButton.Enabled = true;
                // An invoice already corrected by another one (column 7 filled) can be neither
                // edited nor corrected again.
                if (listaFakrur.SelectedItems[0].SubItems[7].Text.Trim() == "")
                {
                    korygujTSButton.Enabled = true;
                    edytujTSButton.Enabled = true;
                }
                else
                {
                    korygujTSButton.Enabled = false;
                    edytujTSButton.Enabled = false;
                }
                // Printing and preview stay enabled for corrected invoices as well, unlike edit
                // and correct.
                drukujTSButton.Enabled = true;
                drukujTSSButton.Enabled = true;
                podgladTSButton.Enabled = true;
            }

        }

        /// <summary>
        /// Buttons are set first, then the lines of the newly selected invoice are loaded.
        /// </summary>
        private void listaFakrur_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            setFakturaButtons();
            updateListaCzynnosci();
        }

        /// <summary>
        /// Selecting a line, or leaving the line list, refreshes only the buttons, which depend on
        /// listaFakrur alone.
        /// </summary>
        private void listaCzynnosci_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            setFakturaButtons();
        }

        private void listaFakrur_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click opens the editor only when the edit button is enabled, so corrected
            // invoices are not opened this way.
            if (edytujTSButton.Enabled) edit_Click(null, null);

        }

        private void edit_Click(object sender, System.EventArgs e)
        {
            long id_fakIt = 0;
            // This expects a selected row; the handler is also reached by double-click, which
            // checks edytujTSButton.Enabled first.
            if (listaFakrur.SelectedItems[0].Tag is long)
                id_fakIt = (long)listaFakrur.SelectedItems[0].Tag;


            // The second argument false opens the form for a normal edit of the existing invoice.
            FakturaXForm helpform = new FakturaXForm(id_fakIt, false);
            if (helpform.ShowDialog() == DialogResult.OK)
            {
                getFaktury();
            }
            int i;
            // Finds the edited invoice again after the reload; if the filter now hides it, the
            // last row is selected.
            for (i = 0; i < listaFakrur.Items.Count; i++)
            {
                if (id_fakIt.CompareTo(listaFakrur.Items[i].Tag) == 0) break;
            }
            // With an empty list, updateListaCzynnosci only clears the detail area and the fee
            // labels.
            if (listaFakrur.Items.Count == 0)
                updateListaCzynnosci();
            else if (i == listaFakrur.Items.Count)
            {
                listaFakrur.Items[listaFakrur.Items.Count - 1].Selected = true;
                listaFakrur.Items[listaFakrur.Items.Count - 1].Focused = true;
                updateListaCzynnosci();
            }
            else
            {
                listaFakrur.Items[i].Selected = true;
                listaFakrur.Items[i].Focused = true;
                updateListaCzynnosci();
            }
            // Focus goes back to the list so the selection is visibly highlighted.
            listaFakrur.Focus();
        }

        private void korygujButton_Click(object sender, System.EventArgs e)
        {
            long id_fakIt = 0;
            // The type check uses the selected item, but the id is taken from the focused one;
            // both are kept on the same row by the code in this panel.
            if (listaFakrur.SelectedItems[0].Tag is long)
                id_fakIt = (long)listaFakrur.FocusedItem.Tag;


            // The second argument true opens the form in correction mode for the chosen invoice.
            FakturaXForm helpform = new FakturaXForm(id_fakIt, true);
            if (helpform.ShowDialog() == DialogResult.OK)
            {
                getFaktury();
            }
            int i;
            for (i = 0; i < listaFakrur.Items.Count; i++)
            {
                if (id_fakIt.CompareTo(listaFakrur.Items[i].Tag) == 0) break;
            }
            // If the reloaded list no longer contains the original invoice, the last row is
            // selected instead.
            if (i == listaFakrur.Items.Count)
            {
                listaFakrur.Items[listaFakrur.Items.Count - 1].Selected = true;
                listaFakrur.Items[listaFakrur.Items.Count - 1].Focused = true;
                updateListaCzynnosci();
            }
            else
            {
                listaFakrur.Items[i].Selected = true;
                listaFakrur.Items[i].Focused = true;
                updateListaCzynnosci();
            }
            listaFakrur.Focus();
        }

        private void zerujDodatkoweOplaty()
        {
            // "F" formats with the current culture, giving for example "0,00" under a Polish
            // locale.
            string zero = 0.0.ToString("F");
            skarbowa.Text = zero;
            sadowa.Text = zero;
            cywilna.Text = zero;
            spadek.Text = zero;
            razem.Text = zero;
            zaKW.Text = zero;
            zaRS.Text = zero;
        }

        /// <summary>
        /// Resets the detail area to an empty line list with all fee totals at zero.
        /// </summary>
        private void init()
        {
            listaCzynnosci.Items.Clear();
            zerujDodatkoweOplaty();
        }

        public void updateListaCzynnosci()
        {
            // Layout is suspended while the line rows and fee labels are rebuilt, and resumed at
            // the end in reverse order.
            SuspendLayout(); //| suspend layout
            // The invoice list is suspended too, because selection changes can redraw it during
            // the rebuild.
            listaFakrur.SuspendLayout();
            listaCzynnosci.Items.Clear();
            zerujDodatkoweOplaty();
            // With nothing selected, the method only leaves the cleared list and zeroed labels.
            if (listaFakrur.SelectedItems.Count != 0)
            {
                long id_fak = 0;
                if (listaFakrur.SelectedItems[0].Tag is long)
                    id_fak = (long)listaFakrur.SelectedItems[0].Tag;

                // The map is dropped so the shared slCzy session rereads the invoice instead of
                // returning a stale cached copy.
                slCzy.DropIdentityMap();
                XPFaktura faktura = slCzy.GetObjectByKeyLong<XPFaktura>(id_fak);
                // ToWierszeEdit is called only when the selected id resolves to an existing
                // invoice.
                if (faktura != null) faktura.ToWierszeEdit();

                if (faktura != null && faktura.WierszeEdit.Wiersze.Count > 0)
                {
                    foreach (WierszFaktury wf in faktura.WierszeEdit.Wiersze)
                    {
                        // Column 0 is left empty here and filled once the linked actions have been
                        // joined; the amounts use "F", which gives two decimals in the current
                        // culture.
                        string[] wierszFData = { "", wf.Opis, wf.Ilosc.ToString(), wf.NettoJednostkowoEdit.ToString("F"), wf.Netto.ToString("F"), wf.StawkaVat.ToString("F"), wf.KwotaVat.ToString("F"), wf.Brutto.ToString("F") };

                        string nrder = "";
                        foreach (CzynnoscWierszaFaktury cwf in wf.Czynnosci)
                        {
                            // The first column lists all linked repertorium numbers, e.g.
                            // "12/2024,15/2024"; Trim removes the trailing comma.
                            nrder += cwf.NumerRepertorium + ",";
                        }
                        wierszFData[0] = nrder.Trim(", ".ToCharArray());
                        listaCzynnosci.Items.Add(new ListViewItem(wierszFData));
                    }
                    // Fee totals are filled in only when the invoice has at least one line;
                    // otherwise the labels stay at zero.
                    skarbowa.Text = faktura.Oplata_skarbowa.ToString("F");
                    sadowa.Text = faktura.Oplata_sadowa.ToString("F");
                    spadek.Text = faktura.Oplata_sd.ToString("F");
                    cywilna.Text = faktura.Oplata_pcc.ToString("F");
                    zaKW.Text = faktura.Oplata_za_ksiege.ToString("F");
                    zaRS.Text = faktura.Oplata_za_wpis_rs.ToString("F");
                    razem.Text = faktura.OplatySum.ToString("F");
                }
            }
            listaFakrur.ResumeLayout();//| resume layout
            ResumeLayout();
        }

        #endregion

        /// <summary>
        /// Dropping the identity map makes the next detail load reread from the database. Then the
        /// list is reloaded, the first row is selected and the buttons are set.
        /// </summary>
        private void odswiezTSSplitButton_ButtonClick(object sender, System.EventArgs e)
        {
            slCzy.DropIdentityMap();
            getFaktury();
            setListaFakturFocus();
            setFakturaButtons();
        }

        private void oryginalFVATCBTSItem_Click(object sender, System.EventArgs e)
        {
            // Each check box writes the configuration straight away, so the default print set is
            // saved at once.
            RepertoriumConfiguration2.Repertorium.Faktura.Oryginal = oryginalFVATCBTSItem.Checked;
            RepertoriumConfiguration2.WriteConfiguration(true);
        }

        private void kopiaFVATCBTSItem_Click(object sender, System.EventArgs e)
        {
            RepertoriumConfiguration2.Repertorium.Faktura.Kopia = kopiaFVATCBTSItem.Checked;
            RepertoriumConfiguration2.WriteConfiguration(true);
        }

        private void duplikatFVATCBTSItem_Click(object sender, System.EventArgs e)
        {
            RepertoriumConfiguration2.Repertorium.Faktura.Duplikat = duplikatFVATCBTSItem.Checked;
            RepertoriumConfiguration2.WriteConfiguration(true);
        }

        /// <summary>
        /// The check boxes are resynchronised with the stored configuration each time the menu
        /// opens.
        /// </summary>
        private void drukujTSSButton_DropDownOpened(object sender, System.EventArgs e)
        {
            oryginalFVATCBTSItem.Checked = RepertoriumConfiguration2.Repertorium.Faktura.Oryginal;
            kopiaFVATCBTSItem.Checked = RepertoriumConfiguration2.Repertorium.Faktura.Kopia;
            duplikatFVATCBTSItem.Checked = RepertoriumConfiguration2.Repertorium.Faktura.Duplikat;
        }

        /// <summary>
        /// The three menu items print a single kind without changing the saved defaults.
        /// </summary>
        private void oryginalFVATPrintTSMI_Click(object sender, System.EventArgs e)
        {
            printFVat(new RodzajFaktury(true, false, false), false);
        }

        private void kopiaFVATPrintTSMI_Click(object sender, System.EventArgs e)
        {
            printFVat(new RodzajFaktury(false, true, false), false);
        }

        private void duplikatFVATPrintTSMI_Click(object sender, System.EventArgs e)
        {
            printFVat(new RodzajFaktury(false, false, true), false);
        }

        private void szukajTSTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box reloads the list using the current text and date range.
                odswiezTSSplitButton_ButtonClick(this, null);
            }
        }

        private void listaFakrur_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A second click on the same column reverses the direction; a new column starts
            // ascending. The arrow prefix in the header text is stripped before the new one is
            // added, so prefixes never pile up.
            if (e.Column == kolumnaSortujaca)
            {
                rosnaco = !rosnaco;
                // Strips either arrow prefix, so "/\ Data Faktury" becomes "Data Faktury" before
                // the new arrow is added.
                string tekst = listaFakrur.Columns[kolumnaSortujaca].Text.Replace("\\/ ", "").Replace("/\\ ", "");
                // For example, clicking "Data Faktury" twice gives "\/ Data Faktury" sorted
                // ascending by data_faktury, then "/\ Data Faktury" sorted descending.
                if (rosnaco) listaFakrur.Columns[kolumnaSortujaca].Text = "\\/ " + tekst;
                else listaFakrur.Columns[kolumnaSortujaca].Text = "/\\ " + tekst;
            }
            else
            {
                rosnaco = true;
                // The arrow is removed from the previously sorted header, which is skipped when no
                // header has been clicked yet.
                if (kolumnaSortujaca != -1) listaFakrur.Columns[kolumnaSortujaca].Text = listaFakrur.Columns[kolumnaSortujaca].Text.Replace("\\/ ", "").Replace("/\\ ", "");
                string tekst = listaFakrur.Columns[e.Column].Text;
                listaFakrur.Columns[e.Column].Text = "\\/ " + tekst;
            }
            // The clicked index is stored before the reload, because getFaktury reads it to choose
            // the ORDER BY column.
            kolumnaSortujaca = e.Column;
            // sortOrder is only appended to here; the query reads rosnaco instead.
            if (!rosnaco) sortOrder += "DESC ";
            // Sorting is done by a new database query, not by ListView sorting, so any selection
            // is cleared and no row is selected afterwards.
            getFaktury();
        }

    }
}
