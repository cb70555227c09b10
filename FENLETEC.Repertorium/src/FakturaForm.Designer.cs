using System.Globalization;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Detail = FENLETEC.Classes.DataBase.Detail;
using Puste = FENLETEC.Classes.DataBase.Puste;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Faktura;
using FENLETEC.Classes;
using FENLETEC.Controls.Common;
using DevExpress.XtraGrid;
using System.Data;
using FENLETEC.Controls;
using FENLETEC.DodatkoweTypy;

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using Type = System.Type;
using FENLETEC.Classes.FluNH.Linqmethods;
using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Repertorium
{
	public partial class FakturaForm : System.Windows.Forms.Form
	{
		private System.Data.DataSet dataSet1;
		private System.Windows.Forms.DataGridView dataGrid1;
        private DataGridViewTextBoxColumn Lp;
        private DataGridViewTextBoxColumn Tytulem;
        private DataGridViewTextBoxColumn Ilosc;
        private DataGridViewTextBoxColumn CenaJednostkowa;
        private DataGridViewTextBoxColumn Netto;
        private DataGridViewComboBoxColumn IdStawki;
        private DataGridViewTextBoxColumn KwotaVat;
        private DataGridViewTextBoxColumn Brutto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox pobranoGB;
        private System.Windows.Forms.Button drukuj;
        private System.Windows.Forms.Button anuluj;
        private System.Windows.Forms.Button podglad;
        private System.Windows.Forms.Button button2;

        private FENLETEC.Classes.opis op;
        private System.Windows.Forms.Button addPlatnikFromCzyBT;
        private System.Windows.Forms.TextBox czynnosci;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox rodzaj;
        private System.Windows.Forms.Label label10;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ComboBox formaPlatnosci;
        private System.Windows.Forms.Label label11;
        private System.Data.DataSet ds;
        private System.Windows.Forms.Label l_razem;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label r_netto;
        private System.Windows.Forms.Label r_brutto;
        private System.Windows.Forms.Label r_podatek;



        private System.Windows.Forms.DateTimePicker dataFaktury;

        private System.Windows.Forms.Label label13;
        private System.Data.DataSet dataSet2;
        private System.Windows.Forms.Label numerFaktury;
        private System.Windows.Forms.Label numerFakturyLabel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dataPlatnosci;
        private System.Windows.Forms.CheckBox gWypisy;
        private System.Windows.Forms.PrintDialog pD;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lacznieLabel;
        private ComboBox notariusz;
        private Label label12;
        private Button dodaj;
        private Button usun;
        private Label label18;
        private Label label19;
        private Button DodajPustyButton;
        private Label label20;
        private Label label21;
        private Label label22;
        private FENLETEC.Controls.Common.PriceTextBox wieczysta_Pricetextbox;
        private FENLETEC.Controls.Common.PriceTextBox cywilny_Pricetextbox;
        private FENLETEC.Controls.Common.PriceTextBox sadowa_Pricetextbox;
        private FENLETEC.Controls.Common.PriceTextBox spadek_Pricetextbox;
        private FENLETEC.Controls.Common.PriceTextBox skarbowa_Pricetextbox;
        private FENLETEC.Controls.Common.PriceTextBox gotowkaPriceTextBox;
        private FENLETEC.Controls.Common.PriceTextBox resztaPriceTextBox;
        private Label label29;
        private Label label30;
        private FENLETEC.Controls.Common.PriceTextBox wplataDoKasyPriceTextBox;
        private FENLETEC.Controls.Common.PriceTextBox FakturaPriceTextBox;
        private FENLETEC.Controls.Common.PriceTextBox SaldoPriceTextBox;
        private Panel przyciskiPanel;
        private Panel fakturaPanel;
        private Panel korygowanaPanel;
        private TabControl kienciTab;
        private TabControl klienciKTab;
        private TabPage platnikTabPage;
        private TabPage odbiorcaTabPage;
        private TabPage uwagiTabPage;
        private TabPage platnikKTabpage;
        private TabPage odbiorcaKTabPage;
        private TabPage uwagiKTabPage;
        private GroupBox KorygowanaGroupBox;
        private GroupBox pobranoKorektaGB;
        private DaneKlientaFVatPanel danePlatnika;
        private DaneKlientaFVatPanel daneOdbiorcy;
        private DaneKlientaFVatPanel danePlatnikaK;
        private DaneKlientaFVatPanel daneOdbiorcyK;
        private PriceTextBox wieczystaKorygowanejPTB;
        private PriceTextBox cywilnyKorygowanejPTB;
        private PriceTextBox sadowaKorygowanejPTB;
        private PriceTextBox spadekKorygowanejPTB;
        private PriceTextBox skarbowaKorygowanejPTB;
        private Label label32;
        private Label label34;
        private Label label38;
        private Label label40;
        private Label label42;
        private Label label45;
        private Label r_nettoRoznicaLabel;
        private Label r_podatekRoznicaLabel;
        private Label r_bruttoRoznicaLabel;
        private Label roznicaKsiegaLabel;
        private Label roznicaSkarbowaLabel;
        private Label roznicaPCCLabel;
        private Label roznicaSadowaLabel;
        private Label roznicaSDLabel;
        private Label lacznieRoznicaLabel;
        private Label label23;
        private Label r_bruttoKorygowanej;
        private Label r_podatekKorygowanej;
        private Label l_razemKorygowanej;
        private Label label24;
        private Label r_nettoKorygowanej;
        private DataGridView dataGrid2;
        private DataGridViewTextBoxColumn LPK;
        private DataGridViewTextBoxColumn TytulemK;
        private DataGridViewTextBoxColumn IloscK;
        private DataGridViewTextBoxColumn CenaJednostkowaK;
        private DataGridViewTextBoxColumn NettoK;
        private DataGridViewComboBoxColumn IdStawkiK;
        private DataGridViewTextBoxColumn KwotaVatK;
        private DataGridViewTextBoxColumn BruttoK;
        private Label lacznieKorygowanejLabel;
        private Label IczescKorygowanejLabel;
        private Label IIczescKorygowanejLabel;
        private PriceTextBox priceTextBox5;
        private PriceTextBox zaWpisRS_PTB;
        private Label roznicaZaWpisRS_PTB;
        private Label label39;
        private DateTimePicker dataCzynnosciDTP;
        private Label label36;
        private Label label37;
        private ComboBox nipPeselCB;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox odbiorcaJestCHB;
        private CheckBox odbiorcaKJestCHB;
        private TableLayoutPanel tableLayoutPanel2;
        private PriceTextBox zaWpisRSKorgowanej_PTB;
        private Button addPlatnikFromDbBT;
        private TextBox uwagiTB;
        private TextBox uwagiKTB;
        private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FakturaForm));
            this.dataSet1 = new System.Data.DataSet();
            this.dataGrid1 = new System.Windows.Forms.DataGridView();
            this.Lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tytulem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ilosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CenaJednostkowa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Netto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdStawki = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.KwotaVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pobranoGB = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.zaWpisRS_PTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.roznicaKsiegaLabel = new System.Windows.Forms.Label();
            this.roznicaSkarbowaLabel = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.wieczysta_Pricetextbox = new FENLETEC.Controls.Common.PriceTextBox();
            this.skarbowa_Pricetextbox = new FENLETEC.Controls.Common.PriceTextBox();
            this.roznicaPCCLabel = new System.Windows.Forms.Label();
            this.cywilny_Pricetextbox = new FENLETEC.Controls.Common.PriceTextBox();
            this.sadowa_Pricetextbox = new FENLETEC.Controls.Common.PriceTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.roznicaSadowaLabel = new System.Windows.Forms.Label();
            this.spadek_Pricetextbox = new FENLETEC.Controls.Common.PriceTextBox();
            this.roznicaSDLabel = new System.Windows.Forms.Label();
            this.roznicaZaWpisRS_PTB = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.drukuj = new System.Windows.Forms.Button();
            this.anuluj = new System.Windows.Forms.Button();
            this.podglad = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.addPlatnikFromCzyBT = new System.Windows.Forms.Button();
            this.czynnosci = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.rodzaj = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.formaPlatnosci = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.l_razem = new System.Windows.Forms.Label();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.r_netto = new System.Windows.Forms.Label();
            this.r_brutto = new System.Windows.Forms.Label();
            this.r_podatek = new System.Windows.Forms.Label();
            this.dataFaktury = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dataSet2 = new System.Data.DataSet();
            this.numerFaktury = new System.Windows.Forms.Label();
            this.numerFakturyLabel = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.dataPlatnosci = new System.Windows.Forms.DateTimePicker();
            this.gWypisy = new System.Windows.Forms.CheckBox();
            this.pD = new System.Windows.Forms.PrintDialog();
            this.button6 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.lacznieLabel = new System.Windows.Forms.Label();
            this.notariusz = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dodaj = new System.Windows.Forms.Button();
            this.usun = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.DodajPustyButton = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.przyciskiPanel = new System.Windows.Forms.Panel();
            this.gotowkaPriceTextBox = new FENLETEC.Controls.Common.PriceTextBox();
            this.resztaPriceTextBox = new FENLETEC.Controls.Common.PriceTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lacznieRoznicaLabel = new System.Windows.Forms.Label();
            this.wplataDoKasyPriceTextBox = new FENLETEC.Controls.Common.PriceTextBox();
            this.FakturaPriceTextBox = new FENLETEC.Controls.Common.PriceTextBox();
            this.SaldoPriceTextBox = new FENLETEC.Controls.Common.PriceTextBox();
            this.fakturaPanel = new System.Windows.Forms.Panel();
            this.addPlatnikFromDbBT = new System.Windows.Forms.Button();
            this.odbiorcaJestCHB = new System.Windows.Forms.CheckBox();
            this.kienciTab = new System.Windows.Forms.TabControl();
            this.uwagiTabPage = new System.Windows.Forms.TabPage();
            this.uwagiTB = new System.Windows.Forms.TextBox();
            this.platnikTabPage = new System.Windows.Forms.TabPage();
            this.danePlatnika = new FENLETEC.Controls.DaneKlientaFVatPanel();
            this.odbiorcaTabPage = new System.Windows.Forms.TabPage();
            this.daneOdbiorcy = new FENLETEC.Controls.DaneKlientaFVatPanel();
            this.r_nettoRoznicaLabel = new System.Windows.Forms.Label();
            this.r_podatekRoznicaLabel = new System.Windows.Forms.Label();
            this.r_bruttoRoznicaLabel = new System.Windows.Forms.Label();
            this.pobranoKorektaGB = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.zaWpisRSKorgowanej_PTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.wieczystaKorygowanejPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.skarbowaKorygowanejPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.cywilnyKorygowanejPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.sadowaKorygowanejPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.spadekKorygowanejPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.korygowanaPanel = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.KorygowanaGroupBox = new System.Windows.Forms.GroupBox();
            this.odbiorcaKJestCHB = new System.Windows.Forms.CheckBox();
            this.klienciKTab = new System.Windows.Forms.TabControl();
            this.uwagiKTabPage = new System.Windows.Forms.TabPage();
            this.uwagiKTB = new System.Windows.Forms.TextBox();
            this.platnikKTabpage = new System.Windows.Forms.TabPage();
            this.danePlatnikaK = new FENLETEC.Controls.DaneKlientaFVatPanel();
            this.odbiorcaKTabPage = new System.Windows.Forms.TabPage();
            this.daneOdbiorcyK = new FENLETEC.Controls.DaneKlientaFVatPanel();
            this.r_bruttoKorygowanej = new System.Windows.Forms.Label();
            this.r_podatekKorygowanej = new System.Windows.Forms.Label();
            this.l_razemKorygowanej = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.r_nettoKorygowanej = new System.Windows.Forms.Label();
            this.dataGrid2 = new System.Windows.Forms.DataGridView();
            this.LPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TytulemK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IloscK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CenaJednostkowaK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NettoK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdStawkiK = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.KwotaVatK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BruttoK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lacznieKorygowanejLabel = new System.Windows.Forms.Label();
            this.IczescKorygowanejLabel = new System.Windows.Forms.Label();
            this.IIczescKorygowanejLabel = new System.Windows.Forms.Label();
            this.priceTextBox5 = new FENLETEC.Controls.Common.PriceTextBox();
            this.dataCzynnosciDTP = new System.Windows.Forms.DateTimePicker();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.nipPeselCB = new System.Windows.Forms.ComboBox();
            this.dataSet1.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.pobranoGB.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.ds.BeginInit();
            this.dataSet2.BeginInit();
            this.przyciskiPanel.SuspendLayout();
            this.fakturaPanel.SuspendLayout();
            this.kienciTab.SuspendLayout();
            this.uwagiTabPage.SuspendLayout();
            this.platnikTabPage.SuspendLayout();
            this.odbiorcaTabPage.SuspendLayout();
            this.pobranoKorektaGB.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.korygowanaPanel.SuspendLayout();
            this.KorygowanaGroupBox.SuspendLayout();
            this.klienciKTab.SuspendLayout();
            this.uwagiKTabPage.SuspendLayout();
            this.platnikKTabpage.SuspendLayout();
            this.odbiorcaKTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("pl-PL");
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowUserToAddRows = false;
            this.dataGrid1.AllowUserToDeleteRows = false;
            this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGrid1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Lp,
            this.Tytulem,
            this.Ilosc,
            this.CenaJednostkowa,
            this.Netto,
            this.IdStawki,
            this.KwotaVat,
            this.Brutto});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid1.Location = new System.Drawing.Point(0, 120);
            this.dataGrid1.Name = "dataGrid1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid1.RowHeadersVisible = false;
            this.dataGrid1.RowTemplate.Height = 18;
            this.dataGrid1.ShowCellErrors = false;
            this.dataGrid1.ShowRowErrors = false;
            this.dataGrid1.Size = new System.Drawing.Size(792, 133);
            this.dataGrid1.TabIndex = 9;
            this.dataGrid1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid1_CellValueChanged);
            // 
            // Lp
            // 
            this.Lp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.Lp.DataPropertyName = "Lp";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.Lp.DefaultCellStyle = dataGridViewCellStyle4;
            this.Lp.HeaderText = "Lp.";
            this.Lp.MinimumWidth = 15;
            this.Lp.Name = "Lp";
            this.Lp.ReadOnly = true;
            this.Lp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Lp.Width = 15;
            // 
            // Tytulem
            // 
            this.Tytulem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Tytulem.DataPropertyName = "Tytulem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.Tytulem.DefaultCellStyle = dataGridViewCellStyle5;
            this.Tytulem.HeaderText = "Czynność";
            this.Tytulem.Name = "Tytulem";
            // 
            // Ilosc
            // 
            this.Ilosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle6.Format = "N0";
            this.Ilosc.DefaultCellStyle = dataGridViewCellStyle6;
            this.Ilosc.HeaderText = "Ilość";
            this.Ilosc.Name = "Ilosc";
            this.Ilosc.Width = 30;
            // 
            // CenaJednostkowa
            // 
            this.CenaJednostkowa.DataPropertyName = "CenaJednostkowa";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle7.Format = "N2";
            this.CenaJednostkowa.DefaultCellStyle = dataGridViewCellStyle7;
            this.CenaJednostkowa.HeaderText = "Cena jednostkowa";
            this.CenaJednostkowa.Name = "CenaJednostkowa";
            this.CenaJednostkowa.Width = 60;
            // 
            // Netto
            // 
            this.Netto.DataPropertyName = "Netto";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle8.Format = "N2";
            this.Netto.DefaultCellStyle = dataGridViewCellStyle8;
            this.Netto.HeaderText = "Netto";
            this.Netto.Name = "Netto";
            this.Netto.ReadOnly = true;
            this.Netto.Width = 60;
            // 
            // IdStawki
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.IdStawki.DefaultCellStyle = dataGridViewCellStyle9;
            this.IdStawki.HeaderText = "VAT %";
            this.IdStawki.Name = "IdStawki";
            this.IdStawki.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IdStawki.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IdStawki.Width = 60;
            // 
            // KwotaVat
            // 
            this.KwotaVat.DataPropertyName = "KwotaVat";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle10.Format = "N2";
            this.KwotaVat.DefaultCellStyle = dataGridViewCellStyle10;
            this.KwotaVat.HeaderText = "Kwota VAT";
            this.KwotaVat.Name = "KwotaVat";
            this.KwotaVat.ReadOnly = true;
            this.KwotaVat.Width = 60;
            // 
            // Brutto
            // 
            this.Brutto.DataPropertyName = "Brutto";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle11.Format = "N2";
            this.Brutto.DefaultCellStyle = dataGridViewCellStyle11;
            this.Brutto.HeaderText = "Brutto";
            this.Brutto.Name = "Brutto";
            this.Brutto.ReadOnly = true;
            this.Brutto.Width = 60;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Oplatę skarbową";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(137, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 26);
            this.label2.TabIndex = 6;
            this.label2.Text = "Podatek od spadków i darowizn";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(395, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 26);
            this.label3.TabIndex = 7;
            this.label3.Text = "Podatek od czynności cywilnoprawnych";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pobranoGB
            // 
            this.pobranoGB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pobranoGB.Controls.Add(this.tableLayoutPanel1);
            this.pobranoGB.Location = new System.Drawing.Point(3, 288);
            this.pobranoGB.Name = "pobranoGB";
            this.pobranoGB.Size = new System.Drawing.Size(784, 88);
            this.pobranoGB.TabIndex = 10;
            this.pobranoGB.TabStop = false;
            this.pobranoGB.Text = "Ponadto Pobrano";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Controls.Add(this.roznicaKsiegaLabel, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.zaWpisRS_PTB, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.wieczysta_Pricetextbox, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.roznicaSkarbowaLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label17, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.skarbowa_Pricetextbox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.roznicaPCCLabel, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.cywilny_Pricetextbox, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.sadowa_Pricetextbox, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.roznicaSadowaLabel, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.spadek_Pricetextbox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.roznicaSDLabel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.roznicaZaWpisRS_PTB, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.label39, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(778, 69);
            this.tableLayoutPanel1.TabIndex = 50;
            // 
            // zaWpisRS_PTB
            // 
            this.zaWpisRS_PTB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.zaWpisRS_PTB.In = true;
            this.zaWpisRS_PTB.Location = new System.Drawing.Point(661, 28);
            this.zaWpisRS_PTB.Margin = new System.Windows.Forms.Padding(2);
            this.zaWpisRS_PTB.Multiline = true;
            this.zaWpisRS_PTB.Name = "zaWpisRS_PTB";
            this.zaWpisRS_PTB.Size = new System.Drawing.Size(100, 20);
            this.zaWpisRS_PTB.TabIndex = 13;
            this.zaWpisRS_PTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.zaWpisRS_PTB.Value = 0;
            this.zaWpisRS_PTB.TextChanged += new System.EventHandler(this.oplaty_TextChanged);
            // 
            // roznicaKsiegaLabel
            // 
            this.roznicaKsiegaLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roznicaKsiegaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.roznicaKsiegaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.roznicaKsiegaLabel.Location = new System.Drawing.Point(530, 52);
            this.roznicaKsiegaLabel.Name = "roznicaKsiegaLabel";
            this.roznicaKsiegaLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.roznicaKsiegaLabel.Size = new System.Drawing.Size(100, 14);
            this.roznicaKsiegaLabel.TabIndex = 12;
            this.roznicaKsiegaLabel.Text = "0";
            this.roznicaKsiegaLabel.Visible = false;
            // 
            // roznicaSkarbowaLabel
            // 
            this.roznicaSkarbowaLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roznicaSkarbowaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.roznicaSkarbowaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.roznicaSkarbowaLabel.Location = new System.Drawing.Point(14, 52);
            this.roznicaSkarbowaLabel.Margin = new System.Windows.Forms.Padding(0);
            this.roznicaSkarbowaLabel.Name = "roznicaSkarbowaLabel";
            this.roznicaSkarbowaLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.roznicaSkarbowaLabel.Size = new System.Drawing.Size(100, 14);
            this.roznicaSkarbowaLabel.TabIndex = 12;
            this.roznicaSkarbowaLabel.Text = "0";
            this.roznicaSkarbowaLabel.Visible = false;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(529, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(103, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "Za księgę wieczystą";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wieczysta_Pricetextbox
            // 
            this.wieczysta_Pricetextbox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.wieczysta_Pricetextbox.In = true;
            this.wieczysta_Pricetextbox.Location = new System.Drawing.Point(530, 28);
            this.wieczysta_Pricetextbox.Margin = new System.Windows.Forms.Padding(2);
            this.wieczysta_Pricetextbox.Multiline = true;
            this.wieczysta_Pricetextbox.Name = "wieczysta_Pricetextbox";
            this.wieczysta_Pricetextbox.Size = new System.Drawing.Size(100, 20);
            this.wieczysta_Pricetextbox.TabIndex = 4;
            this.wieczysta_Pricetextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wieczysta_Pricetextbox.Value = 0;
            this.wieczysta_Pricetextbox.TextChanged += new System.EventHandler(this.oplaty_TextChanged);
            // 
            // skarbowa_Pricetextbox
            // 
            this.skarbowa_Pricetextbox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skarbowa_Pricetextbox.In = true;
            this.skarbowa_Pricetextbox.Location = new System.Drawing.Point(14, 28);
            this.skarbowa_Pricetextbox.Margin = new System.Windows.Forms.Padding(2);
            this.skarbowa_Pricetextbox.Multiline = true;
            this.skarbowa_Pricetextbox.Name = "skarbowa_Pricetextbox";
            this.skarbowa_Pricetextbox.Size = new System.Drawing.Size(100, 20);
            this.skarbowa_Pricetextbox.TabIndex = 0;
            this.skarbowa_Pricetextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.skarbowa_Pricetextbox.Value = 0;
            this.skarbowa_Pricetextbox.TextChanged += new System.EventHandler(this.oplaty_TextChanged);
            this.skarbowa_Pricetextbox.Validated += new System.EventHandler(this.oplaty_TextChanged);
            // 
            // roznicaPCCLabel
            // 
            this.roznicaPCCLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roznicaPCCLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.roznicaPCCLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.roznicaPCCLabel.Location = new System.Drawing.Point(401, 52);
            this.roznicaPCCLabel.Name = "roznicaPCCLabel";
            this.roznicaPCCLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.roznicaPCCLabel.Size = new System.Drawing.Size(100, 14);
            this.roznicaPCCLabel.TabIndex = 12;
            this.roznicaPCCLabel.Text = "0";
            this.roznicaPCCLabel.Visible = false;
            // 
            // cywilny_Pricetextbox
            // 
            this.cywilny_Pricetextbox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cywilny_Pricetextbox.In = true;
            this.cywilny_Pricetextbox.Location = new System.Drawing.Point(401, 28);
            this.cywilny_Pricetextbox.Margin = new System.Windows.Forms.Padding(2);
            this.cywilny_Pricetextbox.Multiline = true;
            this.cywilny_Pricetextbox.Name = "cywilny_Pricetextbox";
            this.cywilny_Pricetextbox.Size = new System.Drawing.Size(100, 20);
            this.cywilny_Pricetextbox.TabIndex = 3;
            this.cywilny_Pricetextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cywilny_Pricetextbox.Value = 0;
            this.cywilny_Pricetextbox.TextChanged += new System.EventHandler(this.oplaty_TextChanged);
            this.cywilny_Pricetextbox.Validated += new System.EventHandler(this.oplaty_TextChanged);
            // 
            // sadowa_Pricetextbox
            // 
            this.sadowa_Pricetextbox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sadowa_Pricetextbox.In = true;
            this.sadowa_Pricetextbox.Location = new System.Drawing.Point(272, 28);
            this.sadowa_Pricetextbox.Margin = new System.Windows.Forms.Padding(2);
            this.sadowa_Pricetextbox.Multiline = true;
            this.sadowa_Pricetextbox.Name = "sadowa_Pricetextbox";
            this.sadowa_Pricetextbox.Size = new System.Drawing.Size(100, 20);
            this.sadowa_Pricetextbox.TabIndex = 2;
            this.sadowa_Pricetextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sadowa_Pricetextbox.Value = 0;
            this.sadowa_Pricetextbox.TextChanged += new System.EventHandler(this.oplaty_TextChanged);
            this.sadowa_Pricetextbox.Validated += new System.EventHandler(this.oplaty_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(283, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Oplatę sądową";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // roznicaSadowaLabel
            // 
            this.roznicaSadowaLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roznicaSadowaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.roznicaSadowaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.roznicaSadowaLabel.Location = new System.Drawing.Point(272, 52);
            this.roznicaSadowaLabel.Name = "roznicaSadowaLabel";
            this.roznicaSadowaLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.roznicaSadowaLabel.Size = new System.Drawing.Size(100, 14);
            this.roznicaSadowaLabel.TabIndex = 12;
            this.roznicaSadowaLabel.Text = "0";
            this.roznicaSadowaLabel.Visible = false;
            // 
            // spadek_Pricetextbox
            // 
            this.spadek_Pricetextbox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.spadek_Pricetextbox.In = true;
            this.spadek_Pricetextbox.Location = new System.Drawing.Point(143, 28);
            this.spadek_Pricetextbox.Margin = new System.Windows.Forms.Padding(2);
            this.spadek_Pricetextbox.Multiline = true;
            this.spadek_Pricetextbox.Name = "spadek_Pricetextbox";
            this.spadek_Pricetextbox.Size = new System.Drawing.Size(100, 20);
            this.spadek_Pricetextbox.TabIndex = 1;
            this.spadek_Pricetextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.spadek_Pricetextbox.Value = 0;
            this.spadek_Pricetextbox.TextChanged += new System.EventHandler(this.oplaty_TextChanged);
            this.spadek_Pricetextbox.Validated += new System.EventHandler(this.oplaty_TextChanged);
            // 
            // roznicaSDLabel
            // 
            this.roznicaSDLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roznicaSDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.roznicaSDLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.roznicaSDLabel.Location = new System.Drawing.Point(143, 52);
            this.roznicaSDLabel.Name = "roznicaSDLabel";
            this.roznicaSDLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.roznicaSDLabel.Size = new System.Drawing.Size(100, 14);
            this.roznicaSDLabel.TabIndex = 12;
            this.roznicaSDLabel.Text = "0";
            this.roznicaSDLabel.Visible = false;
            // 
            // roznicaZaWpisRS_PTB
            // 
            this.roznicaZaWpisRS_PTB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roznicaZaWpisRS_PTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.roznicaZaWpisRS_PTB.ForeColor = System.Drawing.SystemColors.GrayText;
            this.roznicaZaWpisRS_PTB.Location = new System.Drawing.Point(661, 52);
            this.roznicaZaWpisRS_PTB.Name = "roznicaZaWpisRS_PTB";
            this.roznicaZaWpisRS_PTB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.roznicaZaWpisRS_PTB.Size = new System.Drawing.Size(100, 14);
            this.roznicaZaWpisRS_PTB.TabIndex = 14;
            this.roznicaZaWpisRS_PTB.Text = "0";
            this.roznicaZaWpisRS_PTB.Visible = false;
            // 
            // label39
            // 
            this.label39.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(661, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(101, 26);
            this.label39.TabIndex = 15;
            this.label39.Text = "Za wpis do Rejestru Spadkowego";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // drukuj
            // 
            this.drukuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.drukuj.Enabled = false;
            this.drukuj.Location = new System.Drawing.Point(376, 56);
            this.drukuj.Name = "drukuj";
            this.drukuj.Size = new System.Drawing.Size(72, 24);
            this.drukuj.TabIndex = 7;
            this.drukuj.Text = "Drukuj KP";
            // 
            // anuluj
            // 
            this.anuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.anuluj.Location = new System.Drawing.Point(712, 56);
            this.anuluj.Name = "anuluj";
            this.anuluj.Size = new System.Drawing.Size(80, 24);
            this.anuluj.TabIndex = 11;
            this.anuluj.Text = "Anuluj";
            // 
            // podglad
            // 
            this.podglad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.podglad.Enabled = false;
            this.podglad.Location = new System.Drawing.Point(536, 56);
            this.podglad.Name = "podglad";
            this.podglad.Size = new System.Drawing.Size(80, 24);
            this.podglad.TabIndex = 9;
            this.podglad.Text = "Drukuj KW";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.Location = new System.Drawing.Point(168, 56);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(96, 24);
            this.button2.TabIndex = 5;
            this.button2.Text = "Drukuj fakturę";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // addPlatnikFromCzyBT
            // 
            this.addPlatnikFromCzyBT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.addPlatnikFromCzyBT.Enabled = false;
            this.addPlatnikFromCzyBT.ForeColor = System.Drawing.Color.Transparent;
            this.addPlatnikFromCzyBT.Image = global::FENLETEC.Repertorium.Properties.Resources.user_select;
            this.addPlatnikFromCzyBT.Location = new System.Drawing.Point(214, 0);
            this.addPlatnikFromCzyBT.Name = "addPlatnikFromCzyBT";
            this.addPlatnikFromCzyBT.Size = new System.Drawing.Size(24, 24);
            this.addPlatnikFromCzyBT.TabIndex = 21;
            this.addPlatnikFromCzyBT.UseVisualStyleBackColor = false;
            this.addPlatnikFromCzyBT.Click += new System.EventHandler(this.addPlatnikFromCzyBT_Click);
            // 
            // czynnosci
            // 
            this.czynnosci.Location = new System.Drawing.Point(8, 64);
            this.czynnosci.Name = "czynnosci";
            this.czynnosci.Size = new System.Drawing.Size(304, 20);
            this.czynnosci.TabIndex = 2;
            this.czynnosci.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(304, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "Numery repertorium";
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.Location = new System.Drawing.Point(48, 96);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(64, 24);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "Grupuj";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // rodzaj
            // 
            this.rodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rodzaj.Enabled = false;
            this.rodzaj.Items.AddRange(new object[] {
            "Faktura",
            "Faktura korygująca"});
            this.rodzaj.Location = new System.Drawing.Point(408, 24);
            this.rodzaj.Name = "rodzaj";
            this.rodzaj.Size = new System.Drawing.Size(136, 21);
            this.rodzaj.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(318, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 16);
            this.label10.TabIndex = 20;
            this.label10.Text = "Rodzaj faktury";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Faktura";
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // formaPlatnosci
            // 
            this.formaPlatnosci.Items.AddRange(new object[] {
            "przelew",
            "gotówka",
            "gotówka/przelew"});
            this.formaPlatnosci.Location = new System.Drawing.Point(408, 48);
            this.formaPlatnosci.Name = "formaPlatnosci";
            this.formaPlatnosci.Size = new System.Drawing.Size(136, 21);
            this.formaPlatnosci.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(318, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 16);
            this.label11.TabIndex = 22;
            this.label11.Text = "Forma płatności";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ds
            // 
            this.ds.DataSetName = "Faktura";
            this.ds.Locale = new System.Globalization.CultureInfo("pl-PL");
            // 
            // l_razem
            // 
            this.l_razem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.l_razem.Location = new System.Drawing.Point(448, 256);
            this.l_razem.Name = "l_razem";
            this.l_razem.Size = new System.Drawing.Size(64, 16);
            this.l_razem.TabIndex = 27;
            this.l_razem.Text = "Razem";
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(624, 56);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 24);
            this.button3.TabIndex = 10;
            this.button3.Text = "Podgląd KW";
            // 
            // button4
            // 
            this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(456, 56);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(72, 24);
            this.button4.TabIndex = 8;
            this.button4.Text = "Podgląd KP";
            // 
            // button5
            // 
            this.button5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button5.Location = new System.Drawing.Point(272, 56);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(96, 24);
            this.button5.TabIndex = 6;
            this.button5.Text = "Podgląd faktury";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox2.Location = new System.Drawing.Point(232, 96);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(96, 24);
            this.checkBox2.TabIndex = 5;
            this.checkBox2.Text = "Wył. opisy";
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // r_netto
            // 
            this.r_netto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.r_netto.Location = new System.Drawing.Point(528, 260);
            this.r_netto.Name = "r_netto";
            this.r_netto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r_netto.Size = new System.Drawing.Size(72, 16);
            this.r_netto.TabIndex = 33;
            // 
            // r_brutto
            // 
            this.r_brutto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.r_brutto.Location = new System.Drawing.Point(696, 260);
            this.r_brutto.Name = "r_brutto";
            this.r_brutto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r_brutto.Size = new System.Drawing.Size(80, 16);
            this.r_brutto.TabIndex = 34;
            // 
            // r_podatek
            // 
            this.r_podatek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.r_podatek.Location = new System.Drawing.Point(616, 260);
            this.r_podatek.Name = "r_podatek";
            this.r_podatek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r_podatek.Size = new System.Drawing.Size(64, 16);
            this.r_podatek.TabIndex = 35;
            // 
            // dataFaktury
            // 
            this.dataFaktury.Location = new System.Drawing.Point(632, 3);
            this.dataFaktury.Name = "dataFaktury";
            this.dataFaktury.Size = new System.Drawing.Size(160, 20);
            this.dataFaktury.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(550, 1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 24);
            this.label13.TabIndex = 37;
            this.label13.Text = "Data faktury";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "NewDataSet";
            this.dataSet2.Locale = new System.Globalization.CultureInfo("pl-PL");
            // 
            // numerFaktury
            // 
            this.numerFaktury.Location = new System.Drawing.Point(440, 0);
            this.numerFaktury.Name = "numerFaktury";
            this.numerFaktury.Size = new System.Drawing.Size(104, 16);
            this.numerFaktury.TabIndex = 38;
            // 
            // numerFakturyLabel
            // 
            this.numerFakturyLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.numerFakturyLabel.Location = new System.Drawing.Point(256, 0);
            this.numerFakturyLabel.Name = "numerFakturyLabel";
            this.numerFakturyLabel.Size = new System.Drawing.Size(184, 16);
            this.numerFakturyLabel.TabIndex = 39;
            this.numerFakturyLabel.Text = "Numer następnej faktury:";
            this.numerFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(550, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 24);
            this.label16.TabIndex = 40;
            this.label16.Text = "Data płatności";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataPlatnosci
            // 
            this.dataPlatnosci.Location = new System.Drawing.Point(632, 25);
            this.dataPlatnosci.Name = "dataPlatnosci";
            this.dataPlatnosci.Size = new System.Drawing.Size(160, 20);
            this.dataPlatnosci.TabIndex = 6;
            // 
            // gWypisy
            // 
            this.gWypisy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gWypisy.Location = new System.Drawing.Point(120, 96);
            this.gWypisy.Name = "gWypisy";
            this.gWypisy.Size = new System.Drawing.Size(104, 24);
            this.gWypisy.TabIndex = 4;
            this.gWypisy.Text = "Grupuj Wypisy";
            this.gWypisy.Click += new System.EventHandler(this.gWypisy_Click);
            // 
            // pD
            // 
            this.pD.Document = this.printDocument1;
            // 
            // button6
            // 
            this.button6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button6.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button6.Location = new System.Drawing.Point(8, 56);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(80, 24);
            this.button6.TabIndex = 4;
            this.button6.Text = "Zapisz";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(512, 474);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 23);
            this.label9.TabIndex = 43;
            this.label9.Text = "Łącznie I i II";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lacznieLabel
            // 
            this.lacznieLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lacznieLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lacznieLabel.Location = new System.Drawing.Point(635, 476);
            this.lacznieLabel.Name = "lacznieLabel";
            this.lacznieLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lacznieLabel.Size = new System.Drawing.Size(112, 18);
            this.lacznieLabel.TabIndex = 44;
            this.lacznieLabel.Text = "0";
            this.lacznieLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // notariusz
            // 
            this.notariusz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.notariusz.Location = new System.Drawing.Point(8, 24);
            this.notariusz.Name = "notariusz";
            this.notariusz.Size = new System.Drawing.Size(304, 21);
            this.notariusz.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(200, 16);
            this.label12.TabIndex = 46;
            this.label12.Text = "Dane kancelarii notarialnej";
            // 
            // dodaj
            // 
            this.dodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dodaj.Location = new System.Drawing.Point(592, 96);
            this.dodaj.Name = "dodaj";
            this.dodaj.Size = new System.Drawing.Size(112, 23);
            this.dodaj.TabIndex = 7;
            this.dodaj.Text = "Dodaj z repertorium";
            this.dodaj.Click += new System.EventHandler(this.dodaj_Click);
            // 
            // usun
            // 
            this.usun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usun.Location = new System.Drawing.Point(712, 96);
            this.usun.Name = "usun";
            this.usun.Size = new System.Drawing.Size(75, 23);
            this.usun.TabIndex = 8;
            this.usun.Text = "Usuń";
            this.usun.Click += new System.EventHandler(this.usun_Click);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(8, 88);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 32);
            this.label18.TabIndex = 48;
            this.label18.Text = "I.";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(8, 256);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 32);
            this.label19.TabIndex = 49;
            this.label19.Text = "II.";
            // 
            // DodajPustyButton
            // 
            this.DodajPustyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DodajPustyButton.Location = new System.Drawing.Point(504, 96);
            this.DodajPustyButton.Name = "DodajPustyButton";
            this.DodajPustyButton.Size = new System.Drawing.Size(80, 23);
            this.DodajPustyButton.TabIndex = 6;
            this.DodajPustyButton.Text = "Dodaj pusty..";
            this.DodajPustyButton.Click += new System.EventHandler(this.DodajPustyButton_Click);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label20.Location = new System.Drawing.Point(5, 27);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(95, 20);
            this.label20.TabIndex = 51;
            this.label20.Text = "Zapłacono kwotę";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label21.Location = new System.Drawing.Point(224, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 20);
            this.label21.TabIndex = 55;
            this.label21.Text = "Faktura";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label22.Location = new System.Drawing.Point(392, 27);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 20);
            this.label22.TabIndex = 56;
            this.label22.Text = "Saldo";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // przyciskiPanel
            // 
            this.przyciskiPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.przyciskiPanel.Controls.Add(this.gotowkaPriceTextBox);
            this.przyciskiPanel.Controls.Add(this.resztaPriceTextBox);
            this.przyciskiPanel.Controls.Add(this.label29);
            this.przyciskiPanel.Controls.Add(this.label30);
            this.przyciskiPanel.Controls.Add(this.lacznieRoznicaLabel);
            this.przyciskiPanel.Controls.Add(this.wplataDoKasyPriceTextBox);
            this.przyciskiPanel.Controls.Add(this.anuluj);
            this.przyciskiPanel.Controls.Add(this.FakturaPriceTextBox);
            this.przyciskiPanel.Controls.Add(this.button4);
            this.przyciskiPanel.Controls.Add(this.SaldoPriceTextBox);
            this.przyciskiPanel.Controls.Add(this.drukuj);
            this.przyciskiPanel.Controls.Add(this.label21);
            this.przyciskiPanel.Controls.Add(this.label22);
            this.przyciskiPanel.Controls.Add(this.button2);
            this.przyciskiPanel.Controls.Add(this.button6);
            this.przyciskiPanel.Controls.Add(this.button5);
            this.przyciskiPanel.Controls.Add(this.podglad);
            this.przyciskiPanel.Controls.Add(this.button3);
            this.przyciskiPanel.Controls.Add(this.label20);
            this.przyciskiPanel.Location = new System.Drawing.Point(0, 477);
            this.przyciskiPanel.Name = "przyciskiPanel";
            this.przyciskiPanel.Size = new System.Drawing.Size(792, 88);
            this.przyciskiPanel.TabIndex = 8;
            // 
            // gotowkaPriceTextBox
            // 
            this.gotowkaPriceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gotowkaPriceTextBox.In = true;
            this.gotowkaPriceTextBox.Location = new System.Drawing.Point(104, 3);
            this.gotowkaPriceTextBox.Multiline = true;
            this.gotowkaPriceTextBox.Name = "gotowkaPriceTextBox";
            this.gotowkaPriceTextBox.Size = new System.Drawing.Size(100, 20);
            this.gotowkaPriceTextBox.TabIndex = 57;
            this.gotowkaPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gotowkaPriceTextBox.Value = 0;
            this.gotowkaPriceTextBox.TextChanged += new System.EventHandler(this.gotowkaPriceTextBox_TextChanged);
            // 
            // resztaPriceTextBox
            // 
            this.resztaPriceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.resztaPriceTextBox.In = true;
            this.resztaPriceTextBox.Location = new System.Drawing.Point(272, 3);
            this.resztaPriceTextBox.Multiline = true;
            this.resztaPriceTextBox.Name = "resztaPriceTextBox";
            this.resztaPriceTextBox.ReadOnly = true;
            this.resztaPriceTextBox.Size = new System.Drawing.Size(100, 20);
            this.resztaPriceTextBox.TabIndex = 58;
            this.resztaPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.resztaPriceTextBox.Value = 0;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label29.Location = new System.Drawing.Point(224, 3);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(48, 20);
            this.label29.TabIndex = 60;
            this.label29.Text = "Reszta";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label30.Location = new System.Drawing.Point(8, 2);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(93, 20);
            this.label30.TabIndex = 59;
            this.label30.Text = "Gotówka";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lacznieRoznicaLabel
            // 
            this.lacznieRoznicaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lacznieRoznicaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lacznieRoznicaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lacznieRoznicaLabel.Location = new System.Drawing.Point(635, 27);
            this.lacznieRoznicaLabel.Name = "lacznieRoznicaLabel";
            this.lacznieRoznicaLabel.Size = new System.Drawing.Size(112, 16);
            this.lacznieRoznicaLabel.TabIndex = 44;
            this.lacznieRoznicaLabel.Text = "0";
            this.lacznieRoznicaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacznieRoznicaLabel.Visible = false;
            // 
            // wplataDoKasyPriceTextBox
            // 
            this.wplataDoKasyPriceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wplataDoKasyPriceTextBox.In = true;
            this.wplataDoKasyPriceTextBox.Location = new System.Drawing.Point(104, 27);
            this.wplataDoKasyPriceTextBox.Multiline = true;
            this.wplataDoKasyPriceTextBox.Name = "wplataDoKasyPriceTextBox";
            this.wplataDoKasyPriceTextBox.Size = new System.Drawing.Size(100, 20);
            this.wplataDoKasyPriceTextBox.TabIndex = 1;
            this.wplataDoKasyPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wplataDoKasyPriceTextBox.Value = 0;
            this.wplataDoKasyPriceTextBox.TextChanged += new System.EventHandler(this.wplataDoKasyPriceTextBox_TextChanged);
            // 
            // FakturaPriceTextBox
            // 
            this.FakturaPriceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FakturaPriceTextBox.In = true;
            this.FakturaPriceTextBox.Location = new System.Drawing.Point(272, 27);
            this.FakturaPriceTextBox.Multiline = true;
            this.FakturaPriceTextBox.Name = "FakturaPriceTextBox";
            this.FakturaPriceTextBox.Size = new System.Drawing.Size(100, 20);
            this.FakturaPriceTextBox.TabIndex = 2;
            this.FakturaPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FakturaPriceTextBox.Value = 0;
            this.FakturaPriceTextBox.TextChanged += new System.EventHandler(this.FakturaPriceTextBox_TextChanged);
            // 
            // SaldoPriceTextBox
            // 
            this.SaldoPriceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SaldoPriceTextBox.In = true;
            this.SaldoPriceTextBox.Location = new System.Drawing.Point(432, 27);
            this.SaldoPriceTextBox.Multiline = true;
            this.SaldoPriceTextBox.Name = "SaldoPriceTextBox";
            this.SaldoPriceTextBox.Size = new System.Drawing.Size(100, 20);
            this.SaldoPriceTextBox.TabIndex = 3;
            this.SaldoPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SaldoPriceTextBox.Value = 0;
            // 
            // fakturaPanel
            // 
            this.fakturaPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fakturaPanel.Controls.Add(this.odbiorcaJestCHB);
            this.fakturaPanel.Controls.Add(this.addPlatnikFromDbBT);
            this.fakturaPanel.Controls.Add(this.addPlatnikFromCzyBT);
            this.fakturaPanel.Controls.Add(this.kienciTab);
            this.fakturaPanel.Controls.Add(this.dodaj);
            this.fakturaPanel.Controls.Add(this.l_razem);
            this.fakturaPanel.Controls.Add(this.gWypisy);
            this.fakturaPanel.Controls.Add(this.checkBox2);
            this.fakturaPanel.Controls.Add(this.r_netto);
            this.fakturaPanel.Controls.Add(this.r_brutto);
            this.fakturaPanel.Controls.Add(this.r_podatek);
            this.fakturaPanel.Controls.Add(this.checkBox1);
            this.fakturaPanel.Controls.Add(this.pobranoGB);
            this.fakturaPanel.Controls.Add(this.dataGrid1);
            this.fakturaPanel.Controls.Add(this.label18);
            this.fakturaPanel.Controls.Add(this.label19);
            this.fakturaPanel.Controls.Add(this.DodajPustyButton);
            this.fakturaPanel.Controls.Add(this.usun);
            this.fakturaPanel.Controls.Add(this.r_nettoRoznicaLabel);
            this.fakturaPanel.Controls.Add(this.r_podatekRoznicaLabel);
            this.fakturaPanel.Controls.Add(this.r_bruttoRoznicaLabel);
            this.fakturaPanel.Location = new System.Drawing.Point(0, 95);
            this.fakturaPanel.Name = "fakturaPanel";
            this.fakturaPanel.Size = new System.Drawing.Size(792, 382);
            this.fakturaPanel.TabIndex = 7;
            // 
            // addPlatnikFromDbBT
            // 
            this.addPlatnikFromDbBT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.addPlatnikFromDbBT.ForeColor = System.Drawing.Color.Transparent;
            this.addPlatnikFromDbBT.Image = global::FENLETEC.Repertorium.Properties.Resources.user_add_db;
            this.addPlatnikFromDbBT.Location = new System.Drawing.Point(239, 0);
            this.addPlatnikFromDbBT.Name = "addPlatnikFromDbBT";
            this.addPlatnikFromDbBT.Size = new System.Drawing.Size(24, 24);
            this.addPlatnikFromDbBT.TabIndex = 0;
            this.addPlatnikFromDbBT.UseVisualStyleBackColor = false;
            this.addPlatnikFromDbBT.Click += new System.EventHandler(this.addPlatnikFromDbBT_Click);
            // 
            // odbiorcaJestCHB
            // 
            this.odbiorcaJestCHB.AutoSize = true;
            this.odbiorcaJestCHB.Location = new System.Drawing.Point(266, 2);
            this.odbiorcaJestCHB.Name = "odbiorcaJestCHB";
            this.odbiorcaJestCHB.Size = new System.Drawing.Size(125, 17);
            this.odbiorcaJestCHB.TabIndex = 51;
            this.odbiorcaJestCHB.Text = "Odbiorca na fakturze";
            this.odbiorcaJestCHB.UseVisualStyleBackColor = true;
            // 
            // kienciTab
            // 
            this.kienciTab.Controls.Add(this.uwagiTabPage);
            this.kienciTab.Controls.Add(this.platnikTabPage);
            this.kienciTab.Controls.Add(this.odbiorcaTabPage);
            this.kienciTab.Location = new System.Drawing.Point(2, 1);
            this.kienciTab.Name = "kienciTab";
            this.kienciTab.SelectedIndex = 1;
            this.kienciTab.Size = new System.Drawing.Size(787, 89);
            this.kienciTab.TabIndex = 50;
            this.kienciTab.SelectedIndexChanged += new System.EventHandler(this.kienciTab_SelectedIndexChanged);
            // 
            // uwagiTabPage
            // 
            this.uwagiTabPage.Controls.Add(this.uwagiTB);
            this.uwagiTabPage.Location = new System.Drawing.Point(4, 22);
            this.uwagiTabPage.Name = "uwagiTabPage";
            this.uwagiTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.uwagiTabPage.Size = new System.Drawing.Size(779, 63);
            this.uwagiTabPage.TabIndex = 2;
            this.uwagiTabPage.Text = "Uwagi";
            this.uwagiTabPage.UseVisualStyleBackColor = true;
            // 
            // uwagiTB
            // 
            this.uwagiTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwagiTB.Location = new System.Drawing.Point(3, 3);
            this.uwagiTB.MaxLength = 1024;
            this.uwagiTB.Multiline = true;
            this.uwagiTB.Name = "uwagiTB";
            this.uwagiTB.Size = new System.Drawing.Size(773, 57);
            this.uwagiTB.TabIndex = 51;
            // 
            // platnikTabPage
            // 
            this.platnikTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.platnikTabPage.Controls.Add(this.danePlatnika);
            this.platnikTabPage.Location = new System.Drawing.Point(4, 22);
            this.platnikTabPage.Name = "platnikTabPage";
            this.platnikTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.platnikTabPage.Size = new System.Drawing.Size(779, 63);
            this.platnikTabPage.TabIndex = 0;
            this.platnikTabPage.Text = "Dane nabywcy";
            // 
            // danePlatnika
            // 
            this.danePlatnika.KlientArchiwum =(new FENLETEC.Classes.DataBase.KlientArchiwum {DodatkoweInformacje="",Faxy="",IdKlienta=(long)(0),Imie="",Imie1="",Imie2="",KodPocztowy="",Komentarz="",Kraj="",KrajNazwa="",Krs="",Mail="",Miejscowosc="",Nazwa="",Nazwisko="",Nazwisko1="",Nazwisko2="",NIP="",NumerDokumentuTożsamości="",NumerDomu="",NumerKonta="",NumerLokalu="",NumerRejestruSadowego="",NumerSwift="",Obywatelstwo="",Opis="",Pesel="",Poczta="",Regon="",Rodzaj=(int)(0),RodzajDokumentuTożsamości="",RodzajOsoby=FENLETEC.Classes.FluNH.Entities.RodzajOsobyEnum.OsobaFizyczna,SiedzibaFirmy="",StronaCzynnosci=(bool)(false),Telefony="",Typ="",UczestnikPostepowania=(bool)(false),Ulica="",Walidacja="?",Wnioskodawca=(bool)(false)});
            this.danePlatnika.Location = new System.Drawing.Point(2, -2);
            this.danePlatnika.Margin = new System.Windows.Forms.Padding(0);
            this.danePlatnika.Name = "danePlatnika";
            this.danePlatnika.Size = new System.Drawing.Size(779, 69);
            this.danePlatnika.TabIndex = 0;
            // 
            // odbiorcaTabPage
            // 
            this.odbiorcaTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.odbiorcaTabPage.Controls.Add(this.daneOdbiorcy);
            this.odbiorcaTabPage.Location = new System.Drawing.Point(4, 22);
            this.odbiorcaTabPage.Name = "odbiorcaTabPage";
            this.odbiorcaTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.odbiorcaTabPage.Size = new System.Drawing.Size(779, 63);
            this.odbiorcaTabPage.TabIndex = 1;
            this.odbiorcaTabPage.Text = "Dane odbiorcy";
            // 
            // daneOdbiorcy
            // 
            this.daneOdbiorcy.KlientArchiwum =(new FENLETEC.Classes.DataBase.KlientArchiwum {DodatkoweInformacje="",Faxy="",IdKlienta=(long)(0),Imie="",Imie1="",Imie2="",KodPocztowy="",Komentarz="",Kraj="",KrajNazwa="",Krs="",Mail="",Miejscowosc="",Nazwa="",Nazwisko="",Nazwisko1="",Nazwisko2="",NIP="",NumerDokumentuTożsamości="",NumerDomu="",NumerKonta="",NumerLokalu="",NumerRejestruSadowego="",NumerSwift="",Obywatelstwo="",Opis="",Pesel="",Poczta="",Regon="",Rodzaj=(int)(0),RodzajDokumentuTożsamości="",RodzajOsoby=FENLETEC.Classes.FluNH.Entities.RodzajOsobyEnum.OsobaFizyczna,SiedzibaFirmy="",StronaCzynnosci=(bool)(false),Telefony="",Typ="",UczestnikPostepowania=(bool)(false),Ulica="",Walidacja="?",Wnioskodawca=(bool)(false)});
            this.daneOdbiorcy.Location = new System.Drawing.Point(2, -2);
            this.daneOdbiorcy.Margin = new System.Windows.Forms.Padding(0);
            this.daneOdbiorcy.Name = "daneOdbiorcy";
            this.daneOdbiorcy.Size = new System.Drawing.Size(779, 69);
            this.daneOdbiorcy.TabIndex = 1;
            // 
            // r_nettoRoznicaLabel
            // 
            this.r_nettoRoznicaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.r_nettoRoznicaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.r_nettoRoznicaLabel.Location = new System.Drawing.Point(528, 262);
            this.r_nettoRoznicaLabel.Name = "r_nettoRoznicaLabel";
            this.r_nettoRoznicaLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r_nettoRoznicaLabel.Size = new System.Drawing.Size(72, 16);
            this.r_nettoRoznicaLabel.TabIndex = 33;
            this.r_nettoRoznicaLabel.Visible = false;
            // 
            // r_podatekRoznicaLabel
            // 
            this.r_podatekRoznicaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.r_podatekRoznicaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.r_podatekRoznicaLabel.Location = new System.Drawing.Point(616, 262);
            this.r_podatekRoznicaLabel.Name = "r_podatekRoznicaLabel";
            this.r_podatekRoznicaLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r_podatekRoznicaLabel.Size = new System.Drawing.Size(64, 16);
            this.r_podatekRoznicaLabel.TabIndex = 33;
            this.r_podatekRoznicaLabel.Visible = false;
            // 
            // r_bruttoRoznicaLabel
            // 
            this.r_bruttoRoznicaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.r_bruttoRoznicaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.r_bruttoRoznicaLabel.Location = new System.Drawing.Point(696, 262);
            this.r_bruttoRoznicaLabel.Name = "r_bruttoRoznicaLabel";
            this.r_bruttoRoznicaLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r_bruttoRoznicaLabel.Size = new System.Drawing.Size(80, 16);
            this.r_bruttoRoznicaLabel.TabIndex = 33;
            this.r_bruttoRoznicaLabel.Visible = false;
            // 
            // pobranoKorektaGB
            // 
            this.pobranoKorektaGB.Controls.Add(this.tableLayoutPanel2);
            this.pobranoKorektaGB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pobranoKorektaGB.Location = new System.Drawing.Point(1, 291);
            this.pobranoKorektaGB.Name = "pobranoKorektaGB";
            this.pobranoKorektaGB.Size = new System.Drawing.Size(759, 76);
            this.pobranoKorektaGB.TabIndex = 7;
            this.pobranoKorektaGB.TabStop = false;
            this.pobranoKorektaGB.Text = "Ponadto Pobrano";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.Controls.Add(this.zaWpisRSKorgowanej_PTB, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.label32, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.wieczystaKorygowanejPTB, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.label34, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.skarbowaKorygowanejPTB, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cywilnyKorygowanejPTB, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.sadowaKorygowanejPTB, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label38, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label40, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label42, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.spadekKorygowanejPTB, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label45, 5, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(753, 57);
            this.tableLayoutPanel2.TabIndex = 51;
            // 
            // zaWpisRSKorgowanej_PTB
            // 
            this.zaWpisRSKorgowanej_PTB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.zaWpisRSKorgowanej_PTB.In = true;
            this.zaWpisRSKorgowanej_PTB.Location = new System.Drawing.Point(639, 35);
            this.zaWpisRSKorgowanej_PTB.Margin = new System.Windows.Forms.Padding(2);
            this.zaWpisRSKorgowanej_PTB.Multiline = true;
            this.zaWpisRSKorgowanej_PTB.Name = "zaWpisRSKorgowanej_PTB";
            this.zaWpisRSKorgowanej_PTB.Size = new System.Drawing.Size(100, 20);
            this.zaWpisRSKorgowanej_PTB.TabIndex = 13;
            this.zaWpisRSKorgowanej_PTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.zaWpisRSKorgowanej_PTB.Value = 0;
            // 
            // label32
            // 
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(19, 10);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(87, 13);
            this.label32.TabIndex = 5;
            this.label32.Text = "Oplatę skarbową";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wieczystaKorygowanejPTB
            // 
            this.wieczystaKorygowanejPTB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.wieczystaKorygowanejPTB.In = true;
            this.wieczystaKorygowanejPTB.Location = new System.Drawing.Point(512, 35);
            this.wieczystaKorygowanejPTB.Margin = new System.Windows.Forms.Padding(2);
            this.wieczystaKorygowanejPTB.Multiline = true;
            this.wieczystaKorygowanejPTB.Name = "wieczystaKorygowanejPTB";
            this.wieczystaKorygowanejPTB.Size = new System.Drawing.Size(100, 20);
            this.wieczystaKorygowanejPTB.TabIndex = 4;
            this.wieczystaKorygowanejPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wieczystaKorygowanejPTB.Value = 0;
            // 
            // label34
            // 
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(511, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(103, 13);
            this.label34.TabIndex = 10;
            this.label34.Text = "Za księgę wieczystą";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // skarbowaKorygowanejPTB
            // 
            this.skarbowaKorygowanejPTB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skarbowaKorygowanejPTB.In = true;
            this.skarbowaKorygowanejPTB.Location = new System.Drawing.Point(12, 35);
            this.skarbowaKorygowanejPTB.Margin = new System.Windows.Forms.Padding(2);
            this.skarbowaKorygowanejPTB.Multiline = true;
            this.skarbowaKorygowanejPTB.Name = "skarbowaKorygowanejPTB";
            this.skarbowaKorygowanejPTB.Size = new System.Drawing.Size(100, 20);
            this.skarbowaKorygowanejPTB.TabIndex = 0;
            this.skarbowaKorygowanejPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.skarbowaKorygowanejPTB.Value = 0;
            // 
            // cywilnyKorygowanejPTB
            // 
            this.cywilnyKorygowanejPTB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cywilnyKorygowanejPTB.In = true;
            this.cywilnyKorygowanejPTB.Location = new System.Drawing.Point(387, 35);
            this.cywilnyKorygowanejPTB.Margin = new System.Windows.Forms.Padding(2);
            this.cywilnyKorygowanejPTB.Multiline = true;
            this.cywilnyKorygowanejPTB.Name = "cywilnyKorygowanejPTB";
            this.cywilnyKorygowanejPTB.Size = new System.Drawing.Size(100, 20);
            this.cywilnyKorygowanejPTB.TabIndex = 3;
            this.cywilnyKorygowanejPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cywilnyKorygowanejPTB.Value = 0;
            // 
            // sadowaKorygowanejPTB
            // 
            this.sadowaKorygowanejPTB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sadowaKorygowanejPTB.In = true;
            this.sadowaKorygowanejPTB.Location = new System.Drawing.Point(262, 35);
            this.sadowaKorygowanejPTB.Margin = new System.Windows.Forms.Padding(2);
            this.sadowaKorygowanejPTB.Multiline = true;
            this.sadowaKorygowanejPTB.Name = "sadowaKorygowanejPTB";
            this.sadowaKorygowanejPTB.Size = new System.Drawing.Size(100, 20);
            this.sadowaKorygowanejPTB.TabIndex = 2;
            this.sadowaKorygowanejPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sadowaKorygowanejPTB.Value = 0;
            // 
            // label38
            // 
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(381, 3);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(112, 26);
            this.label38.TabIndex = 7;
            this.label38.Text = "Podatek od czynności cywilnoprawnych";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(273, 10);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(78, 13);
            this.label40.TabIndex = 9;
            this.label40.Text = "Oplatę sądową";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(131, 3);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(113, 26);
            this.label42.TabIndex = 6;
            this.label42.Text = "Podatek od spadków i darowizn";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // spadekKorygowanejPTB
            // 
            this.spadekKorygowanejPTB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.spadekKorygowanejPTB.In = true;
            this.spadekKorygowanejPTB.Location = new System.Drawing.Point(137, 35);
            this.spadekKorygowanejPTB.Margin = new System.Windows.Forms.Padding(2);
            this.spadekKorygowanejPTB.Multiline = true;
            this.spadekKorygowanejPTB.Name = "spadekKorygowanejPTB";
            this.spadekKorygowanejPTB.Size = new System.Drawing.Size(100, 20);
            this.spadekKorygowanejPTB.TabIndex = 1;
            this.spadekKorygowanejPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.spadekKorygowanejPTB.Value = 0;
            // 
            // label45
            // 
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(638, 3);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(101, 26);
            this.label45.TabIndex = 15;
            this.label45.Text = "Za wpis do Rejestru Spadkowego";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // korygowanaPanel
            // 
            this.korygowanaPanel.Controls.Add(this.label23);
            this.korygowanaPanel.Controls.Add(this.KorygowanaGroupBox);
            this.korygowanaPanel.Location = new System.Drawing.Point(0, 89);
            this.korygowanaPanel.Name = "korygowanaPanel";
            this.korygowanaPanel.Size = new System.Drawing.Size(792, 5);
            this.korygowanaPanel.TabIndex = 1;
            this.korygowanaPanel.Visible = false;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(24, 400);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(248, 24);
            this.label23.TabIndex = 51;
            this.label23.Text = "Dane faktury korygującej:";
            // 
            // KorygowanaGroupBox
            // 
            this.KorygowanaGroupBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.KorygowanaGroupBox.Controls.Add(this.odbiorcaKJestCHB);
            this.KorygowanaGroupBox.Controls.Add(this.klienciKTab);
            this.KorygowanaGroupBox.Controls.Add(this.pobranoKorektaGB);
            this.KorygowanaGroupBox.Controls.Add(this.r_bruttoKorygowanej);
            this.KorygowanaGroupBox.Controls.Add(this.r_podatekKorygowanej);
            this.KorygowanaGroupBox.Controls.Add(this.l_razemKorygowanej);
            this.KorygowanaGroupBox.Controls.Add(this.label24);
            this.KorygowanaGroupBox.Controls.Add(this.r_nettoKorygowanej);
            this.KorygowanaGroupBox.Controls.Add(this.dataGrid2);
            this.KorygowanaGroupBox.Controls.Add(this.lacznieKorygowanejLabel);
            this.KorygowanaGroupBox.Controls.Add(this.IczescKorygowanejLabel);
            this.KorygowanaGroupBox.Controls.Add(this.IIczescKorygowanejLabel);
            this.KorygowanaGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KorygowanaGroupBox.Location = new System.Drawing.Point(16, 8);
            this.KorygowanaGroupBox.Name = "KorygowanaGroupBox";
            this.KorygowanaGroupBox.Size = new System.Drawing.Size(760, 392);
            this.KorygowanaGroupBox.TabIndex = 50;
            this.KorygowanaGroupBox.TabStop = false;
            this.KorygowanaGroupBox.Text = "Dane faktury korygowanej";
            // 
            // odbiorcaKJestCHB
            // 
            this.odbiorcaKJestCHB.AutoSize = true;
            this.odbiorcaKJestCHB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.odbiorcaKJestCHB.Location = new System.Drawing.Point(169, 26);
            this.odbiorcaKJestCHB.Name = "odbiorcaKJestCHB";
            this.odbiorcaKJestCHB.Size = new System.Drawing.Size(125, 17);
            this.odbiorcaKJestCHB.TabIndex = 53;
            this.odbiorcaKJestCHB.Text = "Odbiorca na fakturze";
            this.odbiorcaKJestCHB.UseVisualStyleBackColor = true;
            // 
            // klienciKTab
            // 
            this.klienciKTab.Controls.Add(this.uwagiKTabPage);
            this.klienciKTab.Controls.Add(this.platnikKTabpage);
            this.klienciKTab.Controls.Add(this.odbiorcaKTabPage);
            this.klienciKTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.klienciKTab.Location = new System.Drawing.Point(0, 23);
            this.klienciKTab.Name = "klienciKTab";
            this.klienciKTab.SelectedIndex = 1;
            this.klienciKTab.Size = new System.Drawing.Size(760, 89);
            this.klienciKTab.TabIndex = 52;
            // 
            // uwagiKTabPage
            // 
            this.uwagiKTabPage.Controls.Add(this.uwagiKTB);
            this.uwagiKTabPage.Location = new System.Drawing.Point(4, 22);
            this.uwagiKTabPage.Name = "uwagiKTabPage";
            this.uwagiKTabPage.Size = new System.Drawing.Size(752, 63);
            this.uwagiKTabPage.TabIndex = 2;
            this.uwagiKTabPage.UseVisualStyleBackColor = true;
            // 
            // uwagiKTB
            // 
            this.uwagiKTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwagiKTB.Location = new System.Drawing.Point(0, 0);
            this.uwagiKTB.MaxLength = 1024;
            this.uwagiKTB.Multiline = true;
            this.uwagiKTB.Name = "uwagiKTB";
            this.uwagiKTB.Size = new System.Drawing.Size(752, 63);
            this.uwagiKTB.TabIndex = 52;
            // 
            // platnikKTabpage
            // 
            this.platnikKTabpage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.platnikKTabpage.Controls.Add(this.danePlatnikaK);
            this.platnikKTabpage.Location = new System.Drawing.Point(4, 22);
            this.platnikKTabpage.Name = "platnikKTabpage";
            this.platnikKTabpage.Padding = new System.Windows.Forms.Padding(3);
            this.platnikKTabpage.Size = new System.Drawing.Size(752, 63);
            this.platnikKTabpage.TabIndex = 0;
            this.platnikKTabpage.Text = "Dane nabywcy";
            // 
            // danePlatnikaK
            // 
            this.danePlatnikaK.BackColor = System.Drawing.SystemColors.ControlLight;
            this.danePlatnikaK.KlientArchiwum = (new FENLETEC.Classes.DataBase.KlientArchiwum { DodatkoweInformacje = "", Faxy = "", IdKlienta = (long)(0), Imie = "", Imie1 = "", Imie2 = "", KodPocztowy = "", Komentarz = "", Kraj = "", KrajNazwa = "", Krs = "", Mail = "", Miejscowosc = "", Nazwa = "", Nazwisko = "", Nazwisko1 = "", Nazwisko2 = "", NIP = "", NumerDokumentuTożsamości = "", NumerDomu = "", NumerKonta = "", NumerLokalu = "", NumerRejestruSadowego = "", NumerSwift = "", Obywatelstwo = "", Opis = "", Pesel = "", Poczta = "", Regon = "", Rodzaj = (int)(0), RodzajDokumentuTożsamości = "", RodzajOsoby = FENLETEC.Classes.FluNH.Entities.RodzajOsobyEnum.OsobaFizyczna, SiedzibaFirmy = "", StronaCzynnosci = (bool)(false), Telefony = "", Typ = "", UczestnikPostepowania = (bool)(false), Ulica = "", Walidacja = "?", Wnioskodawca = (bool)(false) });
            this.danePlatnikaK.Location = new System.Drawing.Point(-3, -2);
            this.danePlatnikaK.Margin = new System.Windows.Forms.Padding(0);
            this.danePlatnikaK.Name = "danePlatnikaK";
            this.danePlatnikaK.Size = new System.Drawing.Size(779, 69);
            this.danePlatnikaK.TabIndex = 0;
            // 
            // odbiorcaKTabPage
            // 
            this.odbiorcaKTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.odbiorcaKTabPage.Controls.Add(this.daneOdbiorcyK);
            this.odbiorcaKTabPage.Location = new System.Drawing.Point(4, 22);
            this.odbiorcaKTabPage.Name = "odbiorcaKTabPage";
            this.odbiorcaKTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.odbiorcaKTabPage.Size = new System.Drawing.Size(752, 63);
            this.odbiorcaKTabPage.TabIndex = 1;
            this.odbiorcaKTabPage.Text = "Dane odbiorcy";
            // 
            // daneOdbiorcyK
            // 
            this.daneOdbiorcyK.BackColor = System.Drawing.SystemColors.ControlLight;
            this.daneOdbiorcyK.KlientArchiwum = (new FENLETEC.Classes.DataBase.KlientArchiwum { DodatkoweInformacje = "", Faxy = "", IdKlienta = (long)(0), Imie = "", Imie1 = "", Imie2 = "", KodPocztowy = "", Komentarz = "", Kraj = "", KrajNazwa = "", Krs = "", Mail = "", Miejscowosc = "", Nazwa = "", Nazwisko = "", Nazwisko1 = "", Nazwisko2 = "", NIP = "", NumerDokumentuTożsamości = "", NumerDomu = "", NumerKonta = "", NumerLokalu = "", NumerRejestruSadowego = "", NumerSwift = "", Obywatelstwo = "", Opis = "", Pesel = "", Poczta = "", Regon = "", Rodzaj = (int)(0), RodzajDokumentuTożsamości = "", RodzajOsoby = FENLETEC.Classes.FluNH.Entities.RodzajOsobyEnum.OsobaFizyczna, SiedzibaFirmy = "", StronaCzynnosci = (bool)(false), Telefony = "", Typ = "", UczestnikPostepowania = (bool)(false), Ulica = "", Walidacja = "?", Wnioskodawca = (bool)(false) });
            this.daneOdbiorcyK.Location = new System.Drawing.Point(-3, -2);
            this.daneOdbiorcyK.Margin = new System.Windows.Forms.Padding(0);
            this.daneOdbiorcyK.Name = "daneOdbiorcyK";
            this.daneOdbiorcyK.Size = new System.Drawing.Size(779, 69);
            this.daneOdbiorcyK.TabIndex = 1;
            // 
            // r_bruttoKorygowanej
            // 
            this.r_bruttoKorygowanej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.r_bruttoKorygowanej.Location = new System.Drawing.Point(664, 268);
            this.r_bruttoKorygowanej.Name = "r_bruttoKorygowanej";
            this.r_bruttoKorygowanej.Size = new System.Drawing.Size(80, 19);
            this.r_bruttoKorygowanej.TabIndex = 34;
            this.r_bruttoKorygowanej.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // r_podatekKorygowanej
            // 
            this.r_podatekKorygowanej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.r_podatekKorygowanej.Location = new System.Drawing.Point(584, 268);
            this.r_podatekKorygowanej.Name = "r_podatekKorygowanej";
            this.r_podatekKorygowanej.Size = new System.Drawing.Size(64, 19);
            this.r_podatekKorygowanej.TabIndex = 35;
            this.r_podatekKorygowanej.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_razemKorygowanej
            // 
            this.l_razemKorygowanej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l_razemKorygowanej.Location = new System.Drawing.Point(416, 268);
            this.l_razemKorygowanej.Name = "l_razemKorygowanej";
            this.l_razemKorygowanej.Size = new System.Drawing.Size(64, 24);
            this.l_razemKorygowanej.TabIndex = 27;
            this.l_razemKorygowanej.Text = "Razem";
            this.l_razemKorygowanej.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(464, 368);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(120, 19);
            this.label24.TabIndex = 43;
            this.label24.Text = "Łącznie I i II";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // r_nettoKorygowanej
            // 
            this.r_nettoKorygowanej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.r_nettoKorygowanej.Location = new System.Drawing.Point(496, 268);
            this.r_nettoKorygowanej.Name = "r_nettoKorygowanej";
            this.r_nettoKorygowanej.Size = new System.Drawing.Size(72, 19);
            this.r_nettoKorygowanej.TabIndex = 33;
            this.r_nettoKorygowanej.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGrid2
            // 
            this.dataGrid2.AllowUserToAddRows = false;
            this.dataGrid2.AllowUserToDeleteRows = false;
            this.dataGrid2.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGrid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LPK,
            this.TytulemK,
            this.IloscK,
            this.CenaJednostkowaK,
            this.NettoK,
            this.IdStawkiK,
            this.KwotaVatK,
            this.BruttoK});
            this.dataGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGrid2.Location = new System.Drawing.Point(8, 140);
            this.dataGrid2.Name = "dataGrid2";
            this.dataGrid2.RowHeadersVisible = false;
            this.dataGrid2.Size = new System.Drawing.Size(744, 128);
            this.dataGrid2.TabIndex = 5;
            this.dataGrid2.TabStop = false;
            // 
            // LPK
            // 
            this.LPK.DataPropertyName = "LP";
            this.LPK.HeaderText = "Lp.";
            this.LPK.Name = "LPK";
            this.LPK.ReadOnly = true;
            // 
            // TytulemK
            // 
            this.TytulemK.DataPropertyName = "Tytulem";
            this.TytulemK.HeaderText = "Czynność";
            this.TytulemK.Name = "TytulemK";
            // 
            // IloscK
            // 
            this.IloscK.DataPropertyName = "Ilosc";
            this.IloscK.HeaderText = "Ilość";
            this.IloscK.Name = "IloscK";
            // 
            // CenaJednostkowaK
            // 
            this.CenaJednostkowaK.DataPropertyName = "CenaJednostkowa";
            this.CenaJednostkowaK.HeaderText = "Cena jednostkowa";
            this.CenaJednostkowaK.Name = "CenaJednostkowaK";
            // 
            // NettoK
            // 
            this.NettoK.DataPropertyName = "Netto";
            this.NettoK.HeaderText = "Wartość netto";
            this.NettoK.Name = "NettoK";
            this.NettoK.ReadOnly = true;
            // 
            // IdStawkiK
            // 
            this.IdStawkiK.DataPropertyName = "IdStawki";
            this.IdStawkiK.HeaderText = "VAT %";
            this.IdStawkiK.Name = "IdStawkiK";
            this.IdStawkiK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IdStawkiK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // KwotaVatK
            // 
            this.KwotaVatK.DataPropertyName = "KwotaVat";
            this.KwotaVatK.HeaderText = "Kwota VAT";
            this.KwotaVatK.Name = "KwotaVatK";
            this.KwotaVatK.ReadOnly = true;
            // 
            // BruttoK
            // 
            this.BruttoK.DataPropertyName = "Brutto";
            this.BruttoK.HeaderText = "Wartość brutto";
            this.BruttoK.Name = "BruttoK";
            this.BruttoK.ReadOnly = true;
            // 
            // lacznieKorygowanejLabel
            // 
            this.lacznieKorygowanejLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lacznieKorygowanejLabel.Location = new System.Drawing.Point(600, 368);
            this.lacznieKorygowanejLabel.Name = "lacznieKorygowanejLabel";
            this.lacznieKorygowanejLabel.Size = new System.Drawing.Size(112, 19);
            this.lacznieKorygowanejLabel.TabIndex = 44;
            this.lacznieKorygowanejLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IczescKorygowanejLabel
            // 
            this.IczescKorygowanejLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IczescKorygowanejLabel.Location = new System.Drawing.Point(32, 108);
            this.IczescKorygowanejLabel.Name = "IczescKorygowanejLabel";
            this.IczescKorygowanejLabel.Size = new System.Drawing.Size(32, 35);
            this.IczescKorygowanejLabel.TabIndex = 48;
            this.IczescKorygowanejLabel.Text = "I.";
            // 
            // IIczescKorygowanejLabel
            // 
            this.IIczescKorygowanejLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IIczescKorygowanejLabel.Location = new System.Drawing.Point(32, 264);
            this.IIczescKorygowanejLabel.Name = "IIczescKorygowanejLabel";
            this.IIczescKorygowanejLabel.Size = new System.Drawing.Size(40, 35);
            this.IIczescKorygowanejLabel.TabIndex = 49;
            this.IIczescKorygowanejLabel.Text = "II.";
            // 
            // priceTextBox5
            // 
            this.priceTextBox5.In = true;
            this.priceTextBox5.Location = new System.Drawing.Point(511, 3);
            this.priceTextBox5.Multiline = true;
            this.priceTextBox5.Name = "priceTextBox5";
            this.priceTextBox5.Size = new System.Drawing.Size(14, 20);
            this.priceTextBox5.TabIndex = 4;
            this.priceTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.priceTextBox5.Value = 0;
            // 
            // dataCzynnosciDTP
            // 
            this.dataCzynnosciDTP.Location = new System.Drawing.Point(632, 47);
            this.dataCzynnosciDTP.Name = "dataCzynnosciDTP";
            this.dataCzynnosciDTP.Size = new System.Drawing.Size(160, 20);
            this.dataCzynnosciDTP.TabIndex = 47;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(550, 44);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(80, 24);
            this.label36.TabIndex = 48;
            this.label36.Text = "Data czynnosci";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(566, 71);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(64, 13);
            this.label37.TabIndex = 49;
            this.label37.Text = "NIP/PESEL";
            // 
            // nipPeselCB
            // 
            this.nipPeselCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nipPeselCB.FormattingEnabled = true;
            this.nipPeselCB.Location = new System.Drawing.Point(633, 69);
            this.nipPeselCB.Name = "nipPeselCB";
            this.nipPeselCB.Size = new System.Drawing.Size(79, 21);
            this.nipPeselCB.TabIndex = 50;
            // 
            // FakturaForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(100, 100);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.CancelButton = this.anuluj;
            this.ClientSize = new System.Drawing.Size(794, 559);
            this.Controls.Add(this.nipPeselCB);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.dataCzynnosciDTP);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.korygowanaPanel);
            this.Controls.Add(this.lacznieLabel);
            this.Controls.Add(this.fakturaPanel);
            this.Controls.Add(this.czynnosci);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.notariusz);
            this.Controls.Add(this.dataPlatnosci);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.numerFakturyLabel);
            this.Controls.Add(this.numerFaktury);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.dataFaktury);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.formaPlatnosci);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.rodzaj);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.przyciskiPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FakturaForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.PrintBillPanel_Load);
            this.dataSet1.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.pobranoGB.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ds.EndInit();
            this.dataSet2.EndInit();
            this.przyciskiPanel.ResumeLayout(false);
            this.przyciskiPanel.PerformLayout();
            this.fakturaPanel.ResumeLayout(false);
            this.fakturaPanel.PerformLayout();
            this.kienciTab.ResumeLayout(false);
            this.uwagiTabPage.ResumeLayout(false);
            this.uwagiTabPage.PerformLayout();
            this.platnikTabPage.ResumeLayout(false);
            this.odbiorcaTabPage.ResumeLayout(false);
            this.pobranoKorektaGB.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.korygowanaPanel.ResumeLayout(false);
            this.KorygowanaGroupBox.ResumeLayout(false);
            this.KorygowanaGroupBox.PerformLayout();
            this.klienciKTab.ResumeLayout(false);
            this.uwagiKTabPage.ResumeLayout(false);
            this.uwagiKTabPage.PerformLayout();
            this.platnikKTabpage.ResumeLayout(false);
            this.odbiorcaKTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
