using FENLETEC.Controls;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Repertorium.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Faktura
{
  public partial class FakturaXForm : XtraForm
  {
    private void InitializeComponent()
    {
      var editorButtonImageOptions1 = new EditorButtonImageOptions();
      var serializableAppearanceObject1 = new SerializableAppearanceObject();
      var serializableAppearanceObject2 = new SerializableAppearanceObject();
      var serializableAppearanceObject3 = new SerializableAppearanceObject();
      var serializableAppearanceObject4 = new SerializableAppearanceObject();
      var editorButtonImageOptions2 = new EditorButtonImageOptions();
      var serializableAppearanceObject5 = new SerializableAppearanceObject();
      var serializableAppearanceObject6 = new SerializableAppearanceObject();
      var serializableAppearanceObject7 = new SerializableAppearanceObject();
      var serializableAppearanceObject8 = new SerializableAppearanceObject();
      var editorButtonImageOptions3 = new EditorButtonImageOptions();
      var serializableAppearanceObject9 = new SerializableAppearanceObject();
      var serializableAppearanceObject10 = new SerializableAppearanceObject();
      var serializableAppearanceObject11 = new SerializableAppearanceObject();
      var serializableAppearanceObject12 = new SerializableAppearanceObject();
      var editorButtonImageOptions4 = new EditorButtonImageOptions();
      var serializableAppearanceObject13 = new SerializableAppearanceObject();
      var serializableAppearanceObject14 = new SerializableAppearanceObject();
      var serializableAppearanceObject15 = new SerializableAppearanceObject();
      var serializableAppearanceObject16 = new SerializableAppearanceObject();
      var serializableAppearanceObject17 = new SerializableAppearanceObject();
      var serializableAppearanceObject18 = new SerializableAppearanceObject();
      var serializableAppearanceObject19 = new SerializableAppearanceObject();
      var serializableAppearanceObject20 = new SerializableAppearanceObject();
      var serializableAppearanceObject21 = new SerializableAppearanceObject();
      var serializableAppearanceObject22 = new SerializableAppearanceObject();
      var serializableAppearanceObject23 = new SerializableAppearanceObject();
      var serializableAppearanceObject24 = new SerializableAppearanceObject();
      var serializableAppearanceObject25 = new SerializableAppearanceObject();
      var serializableAppearanceObject26 = new SerializableAppearanceObject();
      var serializableAppearanceObject27 = new SerializableAppearanceObject();
      var serializableAppearanceObject28 = new SerializableAppearanceObject();
      var editorButtonImageOptions5 = new EditorButtonImageOptions();
      var serializableAppearanceObject29 = new SerializableAppearanceObject();
      var serializableAppearanceObject30 = new SerializableAppearanceObject();
      var serializableAppearanceObject31 = new SerializableAppearanceObject();
      var serializableAppearanceObject32 = new SerializableAppearanceObject();
      var editorButtonImageOptions6 = new EditorButtonImageOptions();
      var serializableAppearanceObject33 = new SerializableAppearanceObject();
      var serializableAppearanceObject34 = new SerializableAppearanceObject();
      var serializableAppearanceObject35 = new SerializableAppearanceObject();
      var serializableAppearanceObject36 = new SerializableAppearanceObject();
      var editorButtonImageOptions7 = new EditorButtonImageOptions();
      var serializableAppearanceObject37 = new SerializableAppearanceObject();
      var serializableAppearanceObject38 = new SerializableAppearanceObject();
      var serializableAppearanceObject39 = new SerializableAppearanceObject();
      var serializableAppearanceObject40 = new SerializableAppearanceObject();
      var componentResourceManager = new ComponentResourceManager(typeof(FakturaXForm));
      grupowanieCB = new RodzajGrupowaniaComboEdit();
      mainLC = new LayoutControl();
      gotowkaBTE = new ButtonEdit();
      uwagiME = new MemoEdit();
      wierszeGrid = new GridControl();
      wierszeGridV = new GridView();
      daneOdbiorcy = new DaneKlientaFVatPanel();
      danePlatnika = new DaneKlientaFVatPanel();
      dodajPustyBT = new SimpleButton();
      nipPeselCB = new NipPeselComboEdit();
      notariusz = new UslugodawcaComboEdit();
      formaPlatnosci = new FakturaFormaZaplatyComboEdit();
      dataFaktury = new DateEdit();
      dataPlatnosci = new DateEdit();
      dataCzynnosci = new DateEdit();
      dodajZRepBT = new SimpleButton();
      usunWierszBT = new SimpleButton();
      oplataSkarbowaTE = new TextEdit();
      oplataSdTE = new TextEdit();
      oplataRsTE = new TextEdit();
      oplataKwTE = new TextEdit();
      oplataPccTE = new TextEdit();
      oplataSadowaTE = new TextEdit();
      zaplaconoTE = new TextEdit();
      lacznieTE = new TextEdit();
      saldoTE = new TextEdit();
      resztaTE = new TextEdit();
      importCzynnosciTB = new ButtonEdit();
      kartaBTE = new ButtonEdit();
      przelewBTE = new ButtonEdit();
      oplataCrewanTE = new TextEdit();
      numerTE = new TextEdit();
      mainLCG = new LayoutControlGroup();
      notariuszLCI = new LayoutControlItem();
      dataFakturyLCI = new LayoutControlItem();
      dataPlatnosciLCI = new LayoutControlItem();
      dodajPustyLCI = new LayoutControlItem();
      dodajZRepLCI = new LayoutControlItem();
      usunWierszLCI = new LayoutControlItem();
      grupowanieLCI = new LayoutControlItem();
      layoutControlItem1 = new LayoutControlItem();
      nipPeselLCI = new LayoutControlItem();
      dataCzynnosciLCI = new LayoutControlItem();
      simpleLabelItem1 = new SimpleLabelItem();
      detailsTabGroup = new TabbedControlGroup();
      nabywcaLCG = new LayoutControlGroup();
      danePlatnikaLCI = new LayoutControlItem();
      uwagiLCG = new LayoutControlGroup();
      uwagiLCI = new LayoutControlItem();
      odbiorcaLCG = new LayoutControlGroup();
      daneOdbiorcyLCI = new LayoutControlItem();
      ponadtoPobraloLCG = new LayoutControlGroup();
      oplataSkarbowaLCI = new LayoutControlItem();
      oplataSDLCI = new LayoutControlItem();
      oplataRsLCI = new LayoutControlItem();
      oplataKwLCI = new LayoutControlItem();
      oplataPccLCI = new LayoutControlItem();
      oplataSadowaLCI = new LayoutControlItem();
      oplataCrewanLCI = new LayoutControlItem();
      importCzynnosciLCI = new LayoutControlItem();
      podsumowanieLCG = new LayoutControlGroup();
      saldoLCI = new LayoutControlItem();
      lacznieLCI = new LayoutControlItem();
      pobranoLCG = new LayoutControlGroup();
      gotowkaBLCI = new LayoutControlItem();
      kartaBLCI = new LayoutControlItem();
      przelewBLCI = new LayoutControlItem();
      zaplaconoLCI = new LayoutControlItem();
      resztaLCI = new LayoutControlItem();
      emptyLabel = new SimpleLabelItem();
      numerLCI = new LayoutControlItem();
      formaPlatnosciLCI = new LayoutControlItem();
      dateEdit1 = new DateEdit();
      dataFakturyLCI1 = new LayoutControlItem();
      addPlatnikFromCzyBT = new SimpleButton();
      addPlatnikFromDbBT = new SimpleButton();
      odbiorcaJestCHB = new CheckEdit();
      emptySpaceItem1 = new EmptySpaceItem();
      saveBT = new SimpleButton();
      cencelBT = new SimpleButton();
      drukFvatBT = new SimpleButton();
      podglFvatBT = new SimpleButton();
      ((ISupportInitialize)grupowanieCB.Properties).BeginInit();
      ((ISupportInitialize)mainLC).BeginInit();
      mainLC.SuspendLayout();
      ((ISupportInitialize)gotowkaBTE.Properties).BeginInit();
      ((ISupportInitialize)uwagiME.Properties).BeginInit();
      ((ISupportInitialize)wierszeGrid).BeginInit();
      ((ISupportInitialize)wierszeGridV).BeginInit();
      ((ISupportInitialize)nipPeselCB.Properties).BeginInit();
      ((ISupportInitialize)notariusz.Properties).BeginInit();
      ((ISupportInitialize)formaPlatnosci.Properties).BeginInit();
      ((ISupportInitialize)dataFaktury.Properties.CalendarTimeProperties).BeginInit();
      ((ISupportInitialize)dataFaktury.Properties).BeginInit();
      ((ISupportInitialize)dataPlatnosci.Properties.CalendarTimeProperties).BeginInit();
      ((ISupportInitialize)dataPlatnosci.Properties).BeginInit();
      ((ISupportInitialize)dataCzynnosci.Properties.CalendarTimeProperties).BeginInit();
      ((ISupportInitialize)dataCzynnosci.Properties).BeginInit();
      ((ISupportInitialize)oplataSkarbowaTE.Properties).BeginInit();
      ((ISupportInitialize)oplataSdTE.Properties).BeginInit();
      ((ISupportInitialize)oplataRsTE.Properties).BeginInit();
      ((ISupportInitialize)oplataKwTE.Properties).BeginInit();
      ((ISupportInitialize)oplataPccTE.Properties).BeginInit();
      ((ISupportInitialize)oplataSadowaTE.Properties).BeginInit();
      ((ISupportInitialize)zaplaconoTE.Properties).BeginInit();
      ((ISupportInitialize)lacznieTE.Properties).BeginInit();
      ((ISupportInitialize)saldoTE.Properties).BeginInit();
      ((ISupportInitialize)resztaTE.Properties).BeginInit();
      ((ISupportInitialize)importCzynnosciTB.Properties).BeginInit();
      ((ISupportInitialize)kartaBTE.Properties).BeginInit();
      ((ISupportInitialize)przelewBTE.Properties).BeginInit();
      ((ISupportInitialize)oplataCrewanTE.Properties).BeginInit();
      ((ISupportInitialize)numerTE.Properties).BeginInit();
      ((ISupportInitialize)mainLCG).BeginInit();
      ((ISupportInitialize)notariuszLCI).BeginInit();
      ((ISupportInitialize)dataFakturyLCI).BeginInit();
      ((ISupportInitialize)dataPlatnosciLCI).BeginInit();
      ((ISupportInitialize)dodajPustyLCI).BeginInit();
      ((ISupportInitialize)dodajZRepLCI).BeginInit();
      ((ISupportInitialize)usunWierszLCI).BeginInit();
      ((ISupportInitialize)grupowanieLCI).BeginInit();
      ((ISupportInitialize)layoutControlItem1).BeginInit();
      ((ISupportInitialize)nipPeselLCI).BeginInit();
      ((ISupportInitialize)dataCzynnosciLCI).BeginInit();
      ((ISupportInitialize)simpleLabelItem1).BeginInit();
      ((ISupportInitialize)detailsTabGroup).BeginInit();
      ((ISupportInitialize)nabywcaLCG).BeginInit();
      ((ISupportInitialize)danePlatnikaLCI).BeginInit();
      ((ISupportInitialize)uwagiLCG).BeginInit();
      ((ISupportInitialize)uwagiLCI).BeginInit();
      ((ISupportInitialize)odbiorcaLCG).BeginInit();
      ((ISupportInitialize)daneOdbiorcyLCI).BeginInit();
      ((ISupportInitialize)ponadtoPobraloLCG).BeginInit();
      ((ISupportInitialize)oplataSkarbowaLCI).BeginInit();
      ((ISupportInitialize)oplataSDLCI).BeginInit();
      ((ISupportInitialize)oplataRsLCI).BeginInit();
      ((ISupportInitialize)oplataKwLCI).BeginInit();
      ((ISupportInitialize)oplataPccLCI).BeginInit();
      ((ISupportInitialize)oplataSadowaLCI).BeginInit();
      ((ISupportInitialize)oplataCrewanLCI).BeginInit();
      ((ISupportInitialize)importCzynnosciLCI).BeginInit();
      ((ISupportInitialize)podsumowanieLCG).BeginInit();
      ((ISupportInitialize)saldoLCI).BeginInit();
      ((ISupportInitialize)lacznieLCI).BeginInit();
      ((ISupportInitialize)pobranoLCG).BeginInit();
      ((ISupportInitialize)gotowkaBLCI).BeginInit();
      ((ISupportInitialize)kartaBLCI).BeginInit();
      ((ISupportInitialize)przelewBLCI).BeginInit();
      ((ISupportInitialize)zaplaconoLCI).BeginInit();
      ((ISupportInitialize)resztaLCI).BeginInit();
      ((ISupportInitialize)emptyLabel).BeginInit();
      ((ISupportInitialize)numerLCI).BeginInit();
      ((ISupportInitialize)formaPlatnosciLCI).BeginInit();
      ((ISupportInitialize)dateEdit1.Properties.CalendarTimeProperties).BeginInit();
      ((ISupportInitialize)dateEdit1.Properties).BeginInit();
      ((ISupportInitialize)dataFakturyLCI1).BeginInit();
      ((ISupportInitialize)odbiorcaJestCHB.Properties).BeginInit();
      ((ISupportInitialize)emptySpaceItem1).BeginInit();
      SuspendLayout();
      // 
      // grupowanieCB
      // 
      grupowanieCB.Location = new Point(84, 193);
      grupowanieCB.Name = "grupowanieCB";
      grupowanieCB.Properties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      grupowanieCB.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      grupowanieCB.Size = new Size(415, 20);
      grupowanieCB.StyleController = mainLC;
      grupowanieCB.TabIndex = 75;
      grupowanieCB.SelectedValueChanged += grupowanieCB_SelectedValueChanged;
      // 
      // mainLC
      // 
      mainLC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      mainLC.Controls.Add(gotowkaBTE);
      mainLC.Controls.Add(uwagiME);
      mainLC.Controls.Add(wierszeGrid);
      mainLC.Controls.Add(daneOdbiorcy);
      mainLC.Controls.Add(danePlatnika);
      mainLC.Controls.Add(grupowanieCB);
      mainLC.Controls.Add(dodajPustyBT);
      mainLC.Controls.Add(nipPeselCB);
      mainLC.Controls.Add(notariusz);
      mainLC.Controls.Add(formaPlatnosci);
      mainLC.Controls.Add(dataFaktury);
      mainLC.Controls.Add(dataPlatnosci);
      mainLC.Controls.Add(dataCzynnosci);
      mainLC.Controls.Add(dodajZRepBT);
      mainLC.Controls.Add(usunWierszBT);
      mainLC.Controls.Add(oplataSkarbowaTE);
      mainLC.Controls.Add(oplataSdTE);
      mainLC.Controls.Add(oplataRsTE);
      mainLC.Controls.Add(oplataKwTE);
      mainLC.Controls.Add(oplataPccTE);
      mainLC.Controls.Add(oplataSadowaTE);
      mainLC.Controls.Add(zaplaconoTE);
      mainLC.Controls.Add(lacznieTE);
      mainLC.Controls.Add(saldoTE);
      mainLC.Controls.Add(resztaTE);
      mainLC.Controls.Add(importCzynnosciTB);
      mainLC.Controls.Add(kartaBTE);
      mainLC.Controls.Add(przelewBTE);
      mainLC.Controls.Add(oplataCrewanTE);
      mainLC.Controls.Add(numerTE);
      mainLC.Location = new Point(1, 0);
      mainLC.LookAndFeel.UseDefaultLookAndFeel = false;
      mainLC.Margin = new Padding(0);
      mainLC.Name = "mainLC";
      mainLC.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(-792, 311, 650, 400);
      mainLC.Root = mainLCG;
      mainLC.Size = new Size(792, 562);
      mainLC.TabIndex = 75;
      mainLC.Text = "layoutControl1";
      // 
      // gotowkaBTE
      // 
      gotowkaBTE.EditValue = "1000000000,00";
      gotowkaBTE.Location = new Point(119, 483);
      gotowkaBTE.Name = "gotowkaBTE";
      editorButtonImageOptions1.Image = Resources.money;
      editorButtonImageOptions2.Image = Resources.money_add;
      editorButtonImageOptions3.Image = Resources.money_delete;
      serializableAppearanceObject9.Image = Resources.money_delete;
      serializableAppearanceObject9.Options.UseImage = true;
      gotowkaBTE.Properties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Glyph, "Całość", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Całość", null, null, ToolTipAnchor.Default),
        new EditorButton(ButtonPredefines.Glyph, "Reszta", -1, true, true, false, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Reszta", null, null, ToolTipAnchor.Default),
        new EditorButton(ButtonPredefines.Glyph, "Zero", -1, true, true, false, editorButtonImageOptions3, new KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Zero", null, null, ToolTipAnchor.Default)
      });
      gotowkaBTE.Size = new Size(135, 24);
      gotowkaBTE.StyleController = mainLC;
      gotowkaBTE.TabIndex = 88;
      gotowkaBTE.ButtonClick += setValuetBTE_ButtonClick;
      gotowkaBTE.EditValueChanged += update_EditValueChanged;
      // 
      // uwagiME
      // 
      uwagiME.Location = new Point(7, 114);
      uwagiME.Name = "uwagiME";
      uwagiME.Size = new Size(778, 69);
      uwagiME.StyleController = mainLC;
      uwagiME.TabIndex = 85;
      // 
      // wierszeGrid
      // 
      wierszeGrid.Location = new Point(2, 218);
      wierszeGrid.MainView = wierszeGridV;
      wierszeGrid.Name = "wierszeGrid";
      wierszeGrid.Size = new Size(788, 170);
      wierszeGrid.TabIndex = 84;
      wierszeGrid.ViewCollection.AddRange(new BaseView[] {
        wierszeGridV
      });
      // 
      // wierszeGridV
      // 
      wierszeGridV.GridControl = wierszeGrid;
      wierszeGridV.Name = "wierszeGridV";
      // 
      // daneOdbiorcy
      // 
      daneOdbiorcy.KlientArchiwum = new FENLETEC.Classes.DataBase.KlientArchiwum
      {
        DodatkoweInformacje = "",
        Faxy = "",
        IdKlienta = 0L,
        Imie = "",
        Imie1 = "",
        Imie2 = "",
        KodPocztowy = "",
        Komentarz = "",
        Kraj = "",
        KrajNazwa = "",
        Krs = "",
        Mail = "",
        Miejscowosc = "",
        Nazwa = "",
        Nazwisko = "",
        Nazwisko1 = "",
        Nazwisko2 = "",
        NIP = "",
        NumerDokumentuTożsamości = "",
        NumerDomu = "",
        NumerKonta = "",
        NumerLokalu = "",
        NumerRejestruSadowego = "",
        NumerSwift = "",
        Obywatelstwo = "",
        Opis = "",
        Pesel = "",
        Poczta = "",
        Regon = "",
        Rodzaj = 0,
        RodzajDokumentuTożsamości = "",
        RodzajOsoby = FENLETEC.Classes.FluNH.Entities.RodzajOsobyEnum.OsobaFizyczna,
        SiedzibaFirmy = "",
        StronaCzynnosci = false,
        Telefony = "",
        Typ = "",
        UczestnikPostepowania = false,
        Ulica = "",
        Walidacja = "?",
        Wnioskodawca = false
      };
      daneOdbiorcy.Location = new Point(7, 114);
      daneOdbiorcy.Margin = new Padding(0);
      daneOdbiorcy.MaximumSize = new Size(0, 69);
      daneOdbiorcy.MinimumSize = new Size(0, 69);
      daneOdbiorcy.Name = "daneOdbiorcy";
      daneOdbiorcy.Size = new Size(778, 69);
      daneOdbiorcy.TabIndex = 83;
      daneOdbiorcy.Value = null;
      daneOdbiorcy.Validating += daneOdbiorcy_Validating;
      // 
      // danePlatnika
      // 
      danePlatnika.KlientArchiwum = new FENLETEC.Classes.DataBase.KlientArchiwum
      {
        DodatkoweInformacje = "",
        Faxy = "",
        IdKlienta = 0L,
        Imie = "",
        Imie1 = "",
        Imie2 = "",
        KodPocztowy = "",
        Komentarz = "",
        Kraj = "",
        KrajNazwa = "",
        Krs = "",
        Mail = "",
        Miejscowosc = "",
        Nazwa = "",
        Nazwisko = "",
        Nazwisko1 = "",
        Nazwisko2 = "",
        NIP = "",
        NumerDokumentuTożsamości = "",
        NumerDomu = "",
        NumerKonta = "",
        NumerLokalu = "",
        NumerRejestruSadowego = "",
        NumerSwift = "",
        Obywatelstwo = "",
        Opis = "",
        Pesel = "",
        Poczta = "",
        Regon = "",
        Rodzaj = 0,
        RodzajDokumentuTożsamości = "",
        RodzajOsoby = FENLETEC.Classes.FluNH.Entities.RodzajOsobyEnum.OsobaFizyczna,
        SiedzibaFirmy = "",
        StronaCzynnosci = false,
        Telefony = "",
        Typ = "",
        UczestnikPostepowania = false,
        Ulica = "",
        Walidacja = "?",
        Wnioskodawca = false
      };
      danePlatnika.Location = new Point(7, 114);
      danePlatnika.Margin = new Padding(0);
      danePlatnika.MaximumSize = new Size(0, 69);
      danePlatnika.MinimumSize = new Size(0, 69);
      danePlatnika.Name = "danePlatnika";
      danePlatnika.Size = new Size(778, 69);
      danePlatnika.TabIndex = 82;
      danePlatnika.Value = null;
      danePlatnika.Validating += danePlatnika_Validating;
      // 
      // dodajPustyBT
      // 
      dodajPustyBT.Location = new Point(503, 192);
      dodajPustyBT.Name = "dodajPustyBT";
      dodajPustyBT.Size = new Size(90, 22);
      dodajPustyBT.StyleController = mainLC;
      dodajPustyBT.TabIndex = 81;
      dodajPustyBT.Text = "Dodaj pusty..";
      dodajPustyBT.Click += DodajPustyButton_Click;
      // 
      // nipPeselCB
      // 
      nipPeselCB.Location = new Point(402, 58);
      nipPeselCB.Name = "nipPeselCB";
      nipPeselCB.Properties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      nipPeselCB.Properties.ReadOnly = true;
      nipPeselCB.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      nipPeselCB.Size = new Size(76, 20);
      nipPeselCB.StyleController = mainLC;
      nipPeselCB.TabIndex = 72;
      // 
      // notariusz
      // 
      notariusz.Location = new Point(2, 18);
      notariusz.Name = "notariusz";
      notariusz.Properties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      notariusz.Size = new Size(396, 20);
      notariusz.StyleController = mainLC;
      notariusz.TabIndex = 55;
      notariusz.Validating += notariusz_Validating;
      // 
      // formaPlatnosci
      // 
      formaPlatnosci.Location = new Point(482, 58);
      formaPlatnosci.Name = "formaPlatnosci";
      formaPlatnosci.Properties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      formaPlatnosci.Properties.ReadOnly = true;
      formaPlatnosci.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      formaPlatnosci.Size = new Size(106, 20);
      formaPlatnosci.StyleController = mainLC;
      formaPlatnosci.TabIndex = 58;
      // 
      // dataFaktury
      // 
      dataFaktury.EditValue = null;
      dataFaktury.Location = new Point(706, 2);
      dataFaktury.Name = "dataFaktury";
      dataFaktury.Properties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      dataFaktury.Properties.CalendarTimeProperties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      dataFaktury.Size = new Size(82, 20);
      dataFaktury.StyleController = mainLC;
      dataFaktury.TabIndex = 73;
      // 
      // dataPlatnosci
      // 
      dataPlatnosci.EditValue = null;
      dataPlatnosci.Location = new Point(706, 26);
      dataPlatnosci.Name = "dataPlatnosci";
      dataPlatnosci.Properties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      dataPlatnosci.Properties.CalendarTimeProperties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      dataPlatnosci.Size = new Size(82, 20);
      dataPlatnosci.StyleController = mainLC;
      dataPlatnosci.TabIndex = 74;
      // 
      // dataCzynnosci
      // 
      dataCzynnosci.EditValue = null;
      dataCzynnosci.Location = new Point(706, 52);
      dataCzynnosci.Name = "dataCzynnosci";
      dataCzynnosci.Properties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      dataCzynnosci.Properties.CalendarTimeProperties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      dataCzynnosci.Size = new Size(82, 20);
      dataCzynnosci.StyleController = mainLC;
      dataCzynnosci.TabIndex = 75;
      // 
      // dodajZRepBT
      // 
      dodajZRepBT.Location = new Point(597, 192);
      dodajZRepBT.Name = "dodajZRepBT";
      dodajZRepBT.Size = new Size(102, 22);
      dodajZRepBT.StyleController = mainLC;
      dodajZRepBT.TabIndex = 81;
      dodajZRepBT.Text = "Dodaj z repertorium";
      dodajZRepBT.Click += DodajZRepertorium_Click;
      // 
      // usunWierszBT
      // 
      usunWierszBT.Location = new Point(703, 192);
      usunWierszBT.Name = "usunWierszBT";
      usunWierszBT.Size = new Size(87, 22);
      usunWierszBT.StyleController = mainLC;
      usunWierszBT.TabIndex = 81;
      usunWierszBT.Text = "Usuń";
      usunWierszBT.Click += Usun_Click;
      // 
      // oplataSkarbowaTE
      // 
      oplataSkarbowaTE.Location = new Point(5, 432);
      oplataSkarbowaTE.Name = "oplataSkarbowaTE";
      oplataSkarbowaTE.Size = new Size(102, 20);
      oplataSkarbowaTE.StyleController = mainLC;
      oplataSkarbowaTE.TabIndex = 86;
      // 
      // oplataSdTE
      // 
      oplataSdTE.Location = new Point(111, 432);
      oplataSdTE.Name = "oplataSdTE";
      oplataSdTE.Size = new Size(102, 20);
      oplataSdTE.StyleController = mainLC;
      oplataSdTE.TabIndex = 86;
      // 
      // oplataRsTE
      // 
      oplataRsTE.Location = new Point(535, 432);
      oplataRsTE.Name = "oplataRsTE";
      oplataRsTE.Size = new Size(102, 20);
      oplataRsTE.StyleController = mainLC;
      oplataRsTE.TabIndex = 86;
      // 
      // oplataKwTE
      // 
      oplataKwTE.Location = new Point(429, 432);
      oplataKwTE.Name = "oplataKwTE";
      oplataKwTE.Size = new Size(102, 20);
      oplataKwTE.StyleController = mainLC;
      oplataKwTE.TabIndex = 86;
      // 
      // oplataPccTE
      // 
      oplataPccTE.Location = new Point(323, 432);
      oplataPccTE.Name = "oplataPccTE";
      oplataPccTE.Size = new Size(102, 20);
      oplataPccTE.StyleController = mainLC;
      oplataPccTE.TabIndex = 86;
      // 
      // oplataSadowaTE
      // 
      oplataSadowaTE.Location = new Point(217, 432);
      oplataSadowaTE.Name = "oplataSadowaTE";
      oplataSadowaTE.Size = new Size(102, 20);
      oplataSadowaTE.StyleController = mainLC;
      oplataSadowaTE.TabIndex = 86;
      // 
      // zaplaconoTE
      // 
      zaplaconoTE.Location = new Point(372, 535);
      zaplaconoTE.Name = "zaplaconoTE";
      zaplaconoTE.Size = new Size(35, 20);
      zaplaconoTE.StyleController = mainLC;
      zaplaconoTE.TabIndex = 86;
      // 
      // lacznieTE
      // 
      lacznieTE.EditValue = "TTT";
      lacznieTE.Location = new Point(417, 529);
      lacznieTE.Name = "lacznieTE";
      lacznieTE.Properties.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
      lacznieTE.Properties.Appearance.Options.UseFont = true;
      lacznieTE.Size = new Size(370, 26);
      lacznieTE.StyleController = mainLC;
      lacznieTE.TabIndex = 86;
      // 
      // saldoTE
      // 
      saldoTE.Location = new Point(531, 483);
      saldoTE.Name = "saldoTE";
      saldoTE.Size = new Size(256, 20);
      saldoTE.StyleController = mainLC;
      saldoTE.TabIndex = 86;
      // 
      // resztaTE
      // 
      resztaTE.Location = new Point(372, 483);
      resztaTE.Name = "resztaTE";
      resztaTE.Size = new Size(35, 20);
      resztaTE.StyleController = mainLC;
      resztaTE.TabIndex = 86;
      // 
      // importCzynnosciTB
      // 
      importCzynnosciTB.Location = new Point(2, 58);
      importCzynnosciTB.Name = "importCzynnosciTB";
      editorButtonImageOptions4.AllowGlyphSkinning = DefaultBoolean.False;
      editorButtonImageOptions4.Image = Resources.add;
      importCzynnosciTB.Properties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Wczytaj czynnosci", null, null, ToolTipAnchor.Default)
      });
      importCzynnosciTB.Size = new Size(396, 24);
      importCzynnosciTB.StyleController = mainLC;
      importCzynnosciTB.TabIndex = 87;
      importCzynnosciTB.ToolTip = "Zatwierdź przy użyciu ENTER";
      importCzynnosciTB.ButtonClick += importCzynnosciTB_ButtonClick;
      importCzynnosciTB.KeyPress += importCzynnosciTB_KeyPress;
      // 
      // kartaBTE
      // 
      kartaBTE.EditValue = "1000000000,00";
      kartaBTE.Location = new Point(119, 535);
      kartaBTE.Name = "kartaBTE";
      serializableAppearanceObject25.Options.UseImage = true;
      kartaBTE.Properties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Glyph, "Całość", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Całość", null, null, ToolTipAnchor.Default),
        new EditorButton(ButtonPredefines.Glyph, "Reszta", -1, true, true, false, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Reszta", null, null, ToolTipAnchor.Default),
        new EditorButton(ButtonPredefines.Glyph, "Zero", -1, true, true, false, editorButtonImageOptions3, new KeyShortcut(Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Zero", null, null, ToolTipAnchor.Default)
      });
      kartaBTE.Size = new Size(135, 24);
      kartaBTE.StyleController = mainLC;
      kartaBTE.TabIndex = 88;
      kartaBTE.ButtonClick += setValuetBTE_ButtonClick;
      kartaBTE.EditValueChanged += update_EditValueChanged;
      // 
      // przelewBTE
      // 
      przelewBTE.EditValue = "1000000000,00";
      przelewBTE.Location = new Point(119, 509);
      przelewBTE.Name = "przelewBTE";
      editorButtonImageOptions5.Image = Resources.money;
      editorButtonImageOptions6.Image = Resources.money_add;
      editorButtonImageOptions7.Image = Resources.money_delete;
      serializableAppearanceObject37.Options.UseImage = true;
      przelewBTE.Properties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Glyph, "Całość", -1, true, true, false, editorButtonImageOptions5, new KeyShortcut(Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "Całość", null, null, ToolTipAnchor.Default),
        new EditorButton(ButtonPredefines.Glyph, "Reszta", -1, true, true, false, editorButtonImageOptions6, new KeyShortcut(Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "Reszta", null, null, ToolTipAnchor.Default),
        new EditorButton(ButtonPredefines.Glyph, "Zero", -1, true, true, false, editorButtonImageOptions7, new KeyShortcut(Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "Zero", null, null, ToolTipAnchor.Default)
      });
      przelewBTE.Size = new Size(135, 24);
      przelewBTE.StyleController = mainLC;
      przelewBTE.TabIndex = 88;
      przelewBTE.ButtonClick += setValuetBTE_ButtonClick;
      przelewBTE.EditValueChanged += update_EditValueChanged;
      // 
      // oplataCrewanTE
      // 
      oplataCrewanTE.Location = new Point(641, 432);
      oplataCrewanTE.Name = "oplataCrewanTE";
      oplataCrewanTE.Size = new Size(146, 20);
      oplataCrewanTE.StyleController = mainLC;
      oplataCrewanTE.TabIndex = 86;
      // 
      // numerTE
      // 
      numerTE.Location = new Point(402, 18);
      numerTE.Name = "numerTE";
      numerTE.Properties.MaxLength = 50;
      numerTE.Size = new Size(186, 20);
      numerTE.StyleController = mainLC;
      numerTE.TabIndex = 89;
      // 
      // mainLCG
      // 
      mainLCG.EnableIndentsWithoutBorders = DefaultBoolean.True;
      mainLCG.GroupBordersVisible = false;
      mainLCG.Items.AddRange(new BaseLayoutItem[] {
        notariuszLCI,
        dataFakturyLCI,
        dataPlatnosciLCI,
        dodajPustyLCI,
        dodajZRepLCI,
        usunWierszLCI,
        grupowanieLCI,
        layoutControlItem1,
        nipPeselLCI,
        dataCzynnosciLCI,
        simpleLabelItem1,
        detailsTabGroup,
        ponadtoPobraloLCG,
        importCzynnosciLCI,
        podsumowanieLCG,
        pobranoLCG,
        numerLCI,
        formaPlatnosciLCI
      });
      mainLCG.Name = "Root";
      mainLCG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      mainLCG.Size = new Size(792, 562);
      mainLCG.TextVisible = false;
      // 
      // notariuszLCI
      // 
      notariuszLCI.Control = notariusz;
      notariuszLCI.Location = new Point(0, 0);
      notariuszLCI.MaxSize = new Size(400, 40);
      notariuszLCI.MinSize = new Size(400, 40);
      notariuszLCI.Name = "notariuszLCI";
      notariuszLCI.Size = new Size(400, 40);
      notariuszLCI.SizeConstraintsType = SizeConstraintsType.Custom;
      notariuszLCI.TextLocation = Locations.Top;
      notariuszLCI.TextSize = new Size(102, 13);
      // 
      // dataFakturyLCI
      // 
      dataFakturyLCI.Control = dataFaktury;
      dataFakturyLCI.Location = new Point(590, 0);
      dataFakturyLCI.MaxSize = new Size(200, 24);
      dataFakturyLCI.MinSize = new Size(200, 24);
      dataFakturyLCI.Name = "dataFakturyLCI";
      dataFakturyLCI.Size = new Size(202, 24);
      dataFakturyLCI.SizeConstraintsType = SizeConstraintsType.Custom;
      dataFakturyLCI.TextLocation = Locations.Left;
      dataFakturyLCI.TextSize = new Size(102, 13);
      // 
      // dataPlatnosciLCI
      // 
      dataPlatnosciLCI.Control = dataPlatnosci;
      dataPlatnosciLCI.Location = new Point(590, 24);
      dataPlatnosciLCI.MaxSize = new Size(200, 26);
      dataPlatnosciLCI.MinSize = new Size(200, 26);
      dataPlatnosciLCI.Name = "dataPlatnosciLCI";
      dataPlatnosciLCI.Size = new Size(202, 26);
      dataPlatnosciLCI.SizeConstraintsType = SizeConstraintsType.Custom;
      dataPlatnosciLCI.TextLocation = Locations.Left;
      dataPlatnosciLCI.TextSize = new Size(102, 13);
      // 
      // dodajPustyLCI
      // 
      dodajPustyLCI.Control = dodajPustyBT;
      dodajPustyLCI.ControlAlignment = ContentAlignment.MiddleCenter;
      dodajPustyLCI.FillControlToClientArea = false;
      dodajPustyLCI.Location = new Point(501, 190);
      dodajPustyLCI.Name = "dodajPustyLCI";
      dodajPustyLCI.Size = new Size(94, 26);
      dodajPustyLCI.TextSize = new Size(0, 0);
      dodajPustyLCI.TextVisible = false;
      dodajPustyLCI.TrimClientAreaToControl = false;
      // 
      // dodajZRepLCI
      // 
      dodajZRepLCI.Control = dodajZRepBT;
      dodajZRepLCI.ControlAlignment = ContentAlignment.MiddleCenter;
      dodajZRepLCI.CustomizationFormText = "layoutControlItem3";
      dodajZRepLCI.Location = new Point(595, 190);
      dodajZRepLCI.Name = "dodajZRepLCI";
      dodajZRepLCI.Size = new Size(106, 26);
      dodajZRepLCI.Text = "layoutControlItem3";
      dodajZRepLCI.TextSize = new Size(0, 0);
      dodajZRepLCI.TextVisible = false;
      dodajZRepLCI.TrimClientAreaToControl = false;
      // 
      // usunWierszLCI
      // 
      usunWierszLCI.Control = usunWierszBT;
      usunWierszLCI.ControlAlignment = ContentAlignment.MiddleCenter;
      usunWierszLCI.CustomizationFormText = "layoutControlItem3";
      usunWierszLCI.Location = new Point(701, 190);
      usunWierszLCI.MaxSize = new Size(0, 26);
      usunWierszLCI.MinSize = new Size(37, 26);
      usunWierszLCI.Name = "usunWierszLCI";
      usunWierszLCI.Size = new Size(91, 26);
      usunWierszLCI.SizeConstraintsType = SizeConstraintsType.Custom;
      usunWierszLCI.Text = "layoutControlItem3";
      usunWierszLCI.TextSize = new Size(0, 0);
      usunWierszLCI.TextVisible = false;
      usunWierszLCI.TrimClientAreaToControl = false;
      // 
      // grupowanieLCI
      // 
      grupowanieLCI.Control = grupowanieCB;
      grupowanieLCI.ControlAlignment = ContentAlignment.MiddleCenter;
      grupowanieLCI.FillControlToClientArea = false;
      grupowanieLCI.Location = new Point(20, 190);
      grupowanieLCI.Name = "grupowanieLCI";
      grupowanieLCI.Size = new Size(481, 26);
      grupowanieLCI.Text = "Grupowanie";
      grupowanieLCI.TextAlignMode = TextAlignModeItem.AutoSize;
      grupowanieLCI.TextSize = new Size(57, 13);
      grupowanieLCI.TextToControlDistance = 5;
      grupowanieLCI.TrimClientAreaToControl = false;
      // 
      // layoutControlItem1
      // 
      layoutControlItem1.Control = wierszeGrid;
      layoutControlItem1.Location = new Point(0, 216);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.Size = new Size(792, 174);
      layoutControlItem1.TextSize = new Size(0, 0);
      layoutControlItem1.TextVisible = false;
      // 
      // nipPeselLCI
      // 
      nipPeselLCI.Control = nipPeselCB;
      nipPeselLCI.Location = new Point(400, 40);
      nipPeselLCI.MaxSize = new Size(80, 40);
      nipPeselLCI.MinSize = new Size(80, 40);
      nipPeselLCI.Name = "nipPeselLCI";
      nipPeselLCI.Size = new Size(80, 44);
      nipPeselLCI.SizeConstraintsType = SizeConstraintsType.Custom;
      nipPeselLCI.TextLocation = Locations.Top;
      nipPeselLCI.TextSize = new Size(102, 13);
      // 
      // dataCzynnosciLCI
      // 
      dataCzynnosciLCI.Control = dataCzynnosci;
      dataCzynnosciLCI.Location = new Point(590, 50);
      dataCzynnosciLCI.MaxSize = new Size(200, 32);
      dataCzynnosciLCI.MinSize = new Size(200, 32);
      dataCzynnosciLCI.Name = "dataCzynnosciLCI";
      dataCzynnosciLCI.Size = new Size(202, 34);
      dataCzynnosciLCI.SizeConstraintsType = SizeConstraintsType.Custom;
      dataCzynnosciLCI.TextLocation = Locations.Left;
      dataCzynnosciLCI.TextSize = new Size(102, 13);
      // 
      // simpleLabelItem1
      // 
      simpleLabelItem1.AllowHotTrack = false;
      simpleLabelItem1.AppearanceItemCaption.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold);
      simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
      simpleLabelItem1.BestFitWeight = 20;
      simpleLabelItem1.Location = new Point(0, 190);
      simpleLabelItem1.MaxSize = new Size(0, 35);
      simpleLabelItem1.MinSize = new Size(20, 20);
      simpleLabelItem1.Name = "simpleLabelItem1";
      simpleLabelItem1.Size = new Size(20, 26);
      simpleLabelItem1.SizeConstraintsType = SizeConstraintsType.Custom;
      simpleLabelItem1.Text = "I.";
      simpleLabelItem1.TextSize = new Size(102, 29);
      // 
      // detailsTabGroup
      // 
      detailsTabGroup.Location = new Point(0, 84);
      detailsTabGroup.Name = "detailsTabGroup";
      detailsTabGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      detailsTabGroup.SelectedTabPage = nabywcaLCG;
      detailsTabGroup.Size = new Size(792, 106);
      detailsTabGroup.TabPages.AddRange(new BaseLayoutItem[] {
        uwagiLCG,
        nabywcaLCG,
        odbiorcaLCG
      });
      // 
      // nabywcaLCG
      // 
      nabywcaLCG.Items.AddRange(new BaseLayoutItem[] {
        danePlatnikaLCI
      });
      nabywcaLCG.Location = new Point(0, 0);
      nabywcaLCG.Name = "nabywcaLCG";
      nabywcaLCG.Size = new Size(782, 73);
      nabywcaLCG.Text = "Dane nabywcy";
      // 
      // danePlatnikaLCI
      // 
      danePlatnikaLCI.Control = danePlatnika;
      danePlatnikaLCI.Location = new Point(0, 0);
      danePlatnikaLCI.Name = "danePlatnikaLCI";
      danePlatnikaLCI.Size = new Size(782, 73);
      danePlatnikaLCI.TextSize = new Size(0, 0);
      danePlatnikaLCI.TextVisible = false;
      // 
      // uwagiLCG
      // 
      uwagiLCG.CustomizationFormText = "Uwagi";
      uwagiLCG.Items.AddRange(new BaseLayoutItem[] {
        uwagiLCI
      });
      uwagiLCG.Location = new Point(0, 0);
      uwagiLCG.Name = "uwagiLCG";
      uwagiLCG.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      uwagiLCG.Size = new Size(782, 73);
      uwagiLCG.Text = "Uwagi";
      // 
      // uwagiLCI
      // 
      uwagiLCI.Control = uwagiME;
      uwagiLCI.Location = new Point(0, 0);
      uwagiLCI.Name = "uwagiLCI";
      uwagiLCI.Size = new Size(782, 73);
      uwagiLCI.TextSize = new Size(0, 0);
      uwagiLCI.TextVisible = false;
      // 
      // odbiorcaLCG
      // 
      odbiorcaLCG.Items.AddRange(new BaseLayoutItem[] {
        daneOdbiorcyLCI
      });
      odbiorcaLCG.Location = new Point(0, 0);
      odbiorcaLCG.Name = "odbiorcaLCG";
      odbiorcaLCG.Size = new Size(782, 73);
      odbiorcaLCG.Text = "Dane odbiorcy";
      // 
      // daneOdbiorcyLCI
      // 
      daneOdbiorcyLCI.Control = daneOdbiorcy;
      daneOdbiorcyLCI.Location = new Point(0, 0);
      daneOdbiorcyLCI.Name = "daneOdbiorcyLCI";
      daneOdbiorcyLCI.Size = new Size(782, 73);
      daneOdbiorcyLCI.TextSize = new Size(0, 0);
      daneOdbiorcyLCI.TextVisible = false;
      // 
      // ponadtoPobraloLCG
      // 
      ponadtoPobraloLCG.AppearanceGroup.BackColor = Color.FromArgb(236, 242, 203);
      ponadtoPobraloLCG.AppearanceGroup.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
      ponadtoPobraloLCG.AppearanceGroup.Options.UseBackColor = true;
      ponadtoPobraloLCG.AppearanceGroup.Options.UseFont = true;
      ponadtoPobraloLCG.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      ponadtoPobraloLCG.AppearanceItemCaption.Options.UseBackColor = true;
      ponadtoPobraloLCG.EnableIndentsWithoutBorders = DefaultBoolean.True;
      ponadtoPobraloLCG.Items.AddRange(new BaseLayoutItem[] {
        oplataSkarbowaLCI,
        oplataSDLCI,
        oplataRsLCI,
        oplataKwLCI,
        oplataPccLCI,
        oplataSadowaLCI,
        oplataCrewanLCI
      });
      ponadtoPobraloLCG.Location = new Point(0, 390);
      ponadtoPobraloLCG.Name = "ponadtoPobraloLCG";
      ponadtoPobraloLCG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      ponadtoPobraloLCG.Size = new Size(792, 67);
      ponadtoPobraloLCG.Text = "II. Ponadto Pobrano";
      // 
      // oplataSkarbowaLCI
      // 
      oplataSkarbowaLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      oplataSkarbowaLCI.AppearanceItemCaption.Options.UseBackColor = true;
      oplataSkarbowaLCI.AppearanceItemCaption.Options.UseTextOptions = true;
      oplataSkarbowaLCI.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
      oplataSkarbowaLCI.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
      oplataSkarbowaLCI.Control = oplataSkarbowaTE;
      oplataSkarbowaLCI.ControlAlignment = ContentAlignment.BottomCenter;
      oplataSkarbowaLCI.Location = new Point(0, 0);
      oplataSkarbowaLCI.Name = "oplataSkarbowaLCI";
      oplataSkarbowaLCI.Size = new Size(106, 40);
      oplataSkarbowaLCI.TextLocation = Locations.Top;
      oplataSkarbowaLCI.TextSize = new Size(102, 13);
      // 
      // oplataSDLCI
      // 
      oplataSDLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      oplataSDLCI.AppearanceItemCaption.Options.UseBackColor = true;
      oplataSDLCI.AppearanceItemCaption.Options.UseTextOptions = true;
      oplataSDLCI.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
      oplataSDLCI.Control = oplataSdTE;
      oplataSDLCI.ControlAlignment = ContentAlignment.BottomCenter;
      oplataSDLCI.CustomizationFormText = "oplataSDLCI";
      oplataSDLCI.Location = new Point(106, 0);
      oplataSDLCI.Name = "oplataSDLCI";
      oplataSDLCI.Size = new Size(106, 40);
      oplataSDLCI.TextLocation = Locations.Top;
      oplataSDLCI.TextSize = new Size(102, 13);
      // 
      // oplataRsLCI
      // 
      oplataRsLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      oplataRsLCI.AppearanceItemCaption.Options.UseBackColor = true;
      oplataRsLCI.AppearanceItemCaption.Options.UseTextOptions = true;
      oplataRsLCI.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
      oplataRsLCI.Control = oplataRsTE;
      oplataRsLCI.ControlAlignment = ContentAlignment.BottomLeft;
      oplataRsLCI.CustomizationFormText = "oplataRsLCI";
      oplataRsLCI.Location = new Point(530, 0);
      oplataRsLCI.Name = "oplataRsLCI";
      oplataRsLCI.Size = new Size(106, 40);
      oplataRsLCI.TextLocation = Locations.Top;
      oplataRsLCI.TextSize = new Size(102, 13);
      // 
      // oplataKwLCI
      // 
      oplataKwLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      oplataKwLCI.AppearanceItemCaption.Options.UseBackColor = true;
      oplataKwLCI.AppearanceItemCaption.Options.UseTextOptions = true;
      oplataKwLCI.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
      oplataKwLCI.Control = oplataKwTE;
      oplataKwLCI.ControlAlignment = ContentAlignment.BottomCenter;
      oplataKwLCI.CustomizationFormText = "oplataKwLCI";
      oplataKwLCI.Location = new Point(424, 0);
      oplataKwLCI.Name = "oplataKwLCI";
      oplataKwLCI.Size = new Size(106, 40);
      oplataKwLCI.TextLocation = Locations.Top;
      oplataKwLCI.TextSize = new Size(102, 13);
      // 
      // oplataPccLCI
      // 
      oplataPccLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      oplataPccLCI.AppearanceItemCaption.Options.UseBackColor = true;
      oplataPccLCI.AppearanceItemCaption.Options.UseTextOptions = true;
      oplataPccLCI.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
      oplataPccLCI.Control = oplataPccTE;
      oplataPccLCI.ControlAlignment = ContentAlignment.BottomCenter;
      oplataPccLCI.CustomizationFormText = "oplataPccLCI";
      oplataPccLCI.Location = new Point(318, 0);
      oplataPccLCI.Name = "oplataPccLCI";
      oplataPccLCI.Size = new Size(106, 40);
      oplataPccLCI.TextLocation = Locations.Top;
      oplataPccLCI.TextSize = new Size(102, 13);
      // 
      // oplataSadowaLCI
      // 
      oplataSadowaLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      oplataSadowaLCI.AppearanceItemCaption.Options.UseBackColor = true;
      oplataSadowaLCI.AppearanceItemCaption.Options.UseTextOptions = true;
      oplataSadowaLCI.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
      oplataSadowaLCI.Control = oplataSadowaTE;
      oplataSadowaLCI.ControlAlignment = ContentAlignment.BottomCenter;
      oplataSadowaLCI.CustomizationFormText = "oplataSadowaLCI";
      oplataSadowaLCI.Location = new Point(212, 0);
      oplataSadowaLCI.Name = "oplataSadowaLCI";
      oplataSadowaLCI.Size = new Size(106, 40);
      oplataSadowaLCI.TextLocation = Locations.Top;
      oplataSadowaLCI.TextSize = new Size(102, 13);
      // 
      // oplataCrewanLCI
      // 
      oplataCrewanLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      oplataCrewanLCI.AppearanceItemCaption.Options.UseBackColor = true;
      oplataCrewanLCI.AppearanceItemCaption.Options.UseTextOptions = true;
      oplataCrewanLCI.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
      oplataCrewanLCI.Control = oplataCrewanTE;
      oplataCrewanLCI.ControlAlignment = ContentAlignment.BottomLeft;
      oplataCrewanLCI.CustomizationFormText = "oplataCrewanLCI";
      oplataCrewanLCI.Location = new Point(636, 0);
      oplataCrewanLCI.Name = "oplataCrewanLCI";
      oplataCrewanLCI.Size = new Size(150, 40);
      oplataCrewanLCI.TextLocation = Locations.Top;
      oplataCrewanLCI.TextSize = new Size(102, 13);
      // 
      // importCzynnosciLCI
      // 
      importCzynnosciLCI.Control = importCzynnosciTB;
      importCzynnosciLCI.Location = new Point(0, 40);
      importCzynnosciLCI.Name = "importCzynnosciLCI";
      importCzynnosciLCI.Size = new Size(400, 44);
      importCzynnosciLCI.Text = "Numery repertorium";
      importCzynnosciLCI.TextLocation = Locations.Top;
      importCzynnosciLCI.TextSize = new Size(102, 13);
      // 
      // podsumowanieLCG
      // 
      podsumowanieLCG.AppearanceGroup.BackColor = Color.FromArgb(236, 242, 203);
      podsumowanieLCG.AppearanceGroup.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
      podsumowanieLCG.AppearanceGroup.Options.UseBackColor = true;
      podsumowanieLCG.AppearanceGroup.Options.UseFont = true;
      podsumowanieLCG.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      podsumowanieLCG.AppearanceItemCaption.Options.UseBackColor = true;
      podsumowanieLCG.CustomizationFormText = "Podsumowanie";
      podsumowanieLCG.EnableIndentsWithoutBorders = DefaultBoolean.True;
      podsumowanieLCG.Items.AddRange(new BaseLayoutItem[] {
        saldoLCI,
        lacznieLCI
      });
      podsumowanieLCG.Location = new Point(412, 457);
      podsumowanieLCG.Name = "podsumowanieLCG";
      podsumowanieLCG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      podsumowanieLCG.Size = new Size(380, 105);
      podsumowanieLCG.Text = "Podsumowanie";
      // 
      // saldoLCI
      // 
      saldoLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      saldoLCI.AppearanceItemCaption.Options.UseBackColor = true;
      saldoLCI.AppearanceItemCaption.Options.UseTextOptions = true;
      saldoLCI.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
      saldoLCI.Control = saldoTE;
      saldoLCI.ControlAlignment = ContentAlignment.TopRight;
      saldoLCI.CustomizationFormText = "saldoLCI";
      saldoLCI.Location = new Point(0, 0);
      saldoLCI.Name = "saldoLCI";
      saldoLCI.Size = new Size(374, 24);
      saldoLCI.TextLocation = Locations.Left;
      saldoLCI.TextSize = new Size(102, 13);
      // 
      // lacznieLCI
      // 
      lacznieLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      lacznieLCI.AppearanceItemCaption.Font = new Font("Tahoma", 12F, FontStyle.Bold);
      lacznieLCI.AppearanceItemCaption.Options.UseBackColor = true;
      lacznieLCI.AppearanceItemCaption.Options.UseFont = true;
      lacznieLCI.Control = lacznieTE;
      lacznieLCI.ControlAlignment = ContentAlignment.BottomLeft;
      lacznieLCI.CustomizationFormText = "Łącznie I i II";
      lacznieLCI.Location = new Point(0, 24);
      lacznieLCI.Name = "lacznieLCI";
      lacznieLCI.Size = new Size(374, 54);
      lacznieLCI.Text = "Łącznie I i II";
      lacznieLCI.TextLocation = Locations.Top;
      lacznieLCI.TextSize = new Size(102, 19);
      // 
      // pobranoLCG
      // 
      pobranoLCG.AppearanceGroup.BackColor = Color.FromArgb(236, 242, 203);
      pobranoLCG.AppearanceGroup.Options.UseBackColor = true;
      pobranoLCG.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      pobranoLCG.AppearanceItemCaption.Options.UseBackColor = true;
      pobranoLCG.CustomizationFormText = "Zapłacono";
      pobranoLCG.EnableIndentsWithoutBorders = DefaultBoolean.True;
      pobranoLCG.Items.AddRange(new BaseLayoutItem[] {
        gotowkaBLCI,
        kartaBLCI,
        przelewBLCI,
        zaplaconoLCI,
        resztaLCI,
        emptyLabel
      });
      pobranoLCG.Location = new Point(0, 457);
      pobranoLCG.Name = "pobranoLCG";
      pobranoLCG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      pobranoLCG.Size = new Size(412, 105);
      pobranoLCG.Text = "Zapłacono";
      // 
      // gotowkaBLCI
      // 
      gotowkaBLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      gotowkaBLCI.AppearanceItemCaption.Options.UseBackColor = true;
      gotowkaBLCI.AppearanceItemCaption.Options.UseTextOptions = true;
      gotowkaBLCI.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
      gotowkaBLCI.Control = gotowkaBTE;
      gotowkaBLCI.ControlAlignment = ContentAlignment.TopRight;
      gotowkaBLCI.CustomizationFormText = "gotowkaBLCI";
      gotowkaBLCI.Location = new Point(0, 0);
      gotowkaBLCI.MaxSize = new Size(253, 26);
      gotowkaBLCI.MinSize = new Size(253, 26);
      gotowkaBLCI.Name = "gotowkaBLCI";
      gotowkaBLCI.Size = new Size(253, 26);
      gotowkaBLCI.SizeConstraintsType = SizeConstraintsType.Custom;
      gotowkaBLCI.TextLocation = Locations.Left;
      gotowkaBLCI.TextSize = new Size(102, 13);
      // 
      // kartaBLCI
      // 
      kartaBLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      kartaBLCI.AppearanceItemCaption.Options.UseBackColor = true;
      kartaBLCI.AppearanceItemCaption.Options.UseTextOptions = true;
      kartaBLCI.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
      kartaBLCI.Control = kartaBTE;
      kartaBLCI.ControlAlignment = ContentAlignment.TopRight;
      kartaBLCI.CustomizationFormText = "kartaBLCI";
      kartaBLCI.Location = new Point(0, 52);
      kartaBLCI.MaxSize = new Size(253, 26);
      kartaBLCI.MinSize = new Size(253, 26);
      kartaBLCI.Name = "kartaBLCI";
      kartaBLCI.Size = new Size(253, 26);
      kartaBLCI.SizeConstraintsType = SizeConstraintsType.Custom;
      kartaBLCI.TextLocation = Locations.Left;
      kartaBLCI.TextSize = new Size(102, 13);
      // 
      // przelewBLCI
      // 
      przelewBLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      przelewBLCI.AppearanceItemCaption.Options.UseBackColor = true;
      przelewBLCI.AppearanceItemCaption.Options.UseTextOptions = true;
      przelewBLCI.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
      przelewBLCI.Control = przelewBTE;
      przelewBLCI.ControlAlignment = ContentAlignment.TopRight;
      przelewBLCI.CustomizationFormText = "przelewBLCI";
      przelewBLCI.Location = new Point(0, 26);
      przelewBLCI.MaxSize = new Size(253, 26);
      przelewBLCI.MinSize = new Size(253, 26);
      przelewBLCI.Name = "przelewBLCI";
      przelewBLCI.Size = new Size(253, 26);
      przelewBLCI.SizeConstraintsType = SizeConstraintsType.Custom;
      przelewBLCI.TextLocation = Locations.Left;
      przelewBLCI.TextSize = new Size(102, 13);
      // 
      // zaplaconoLCI
      // 
      zaplaconoLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      zaplaconoLCI.AppearanceItemCaption.Options.UseBackColor = true;
      zaplaconoLCI.AppearanceItemCaption.Options.UseTextOptions = true;
      zaplaconoLCI.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
      zaplaconoLCI.Control = zaplaconoTE;
      zaplaconoLCI.ControlAlignment = ContentAlignment.TopRight;
      zaplaconoLCI.CustomizationFormText = "zaplaconoLCI";
      zaplaconoLCI.Location = new Point(253, 52);
      zaplaconoLCI.MinSize = new Size(153, 24);
      zaplaconoLCI.Name = "zaplaconoLCI";
      zaplaconoLCI.Size = new Size(153, 26);
      zaplaconoLCI.SizeConstraintsType = SizeConstraintsType.Custom;
      zaplaconoLCI.TextLocation = Locations.Left;
      zaplaconoLCI.TextSize = new Size(102, 13);
      // 
      // resztaLCI
      // 
      resztaLCI.AppearanceItemCaption.BackColor = Color.FromArgb(236, 242, 203);
      resztaLCI.AppearanceItemCaption.Options.UseBackColor = true;
      resztaLCI.AppearanceItemCaption.Options.UseTextOptions = true;
      resztaLCI.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
      resztaLCI.Control = resztaTE;
      resztaLCI.ControlAlignment = ContentAlignment.TopRight;
      resztaLCI.CustomizationFormText = "resztaLCI";
      resztaLCI.Location = new Point(253, 0);
      resztaLCI.MinSize = new Size(150, 24);
      resztaLCI.Name = "resztaLCI";
      resztaLCI.Size = new Size(153, 26);
      resztaLCI.SizeConstraintsType = SizeConstraintsType.Custom;
      resztaLCI.TextLocation = Locations.Left;
      resztaLCI.TextSize = new Size(102, 13);
      // 
      // emptyLabel
      // 
      emptyLabel.AllowHotTrack = false;
      emptyLabel.Location = new Point(253, 26);
      emptyLabel.Name = "emptyLabel";
      emptyLabel.OptionsPrint.AppearanceItem.Options.UseTextOptions = true;
      emptyLabel.Size = new Size(153, 26);
      emptyLabel.Text = " ";
      emptyLabel.TextSize = new Size(102, 13);
      // 
      // numerLCI
      // 
      numerLCI.BestFitWeight = 50;
      numerLCI.Control = numerTE;
      numerLCI.Location = new Point(400, 0);
      numerLCI.Name = "numerLCI";
      numerLCI.Size = new Size(190, 40);
      numerLCI.TextLocation = Locations.Top;
      numerLCI.TextSize = new Size(102, 13);
      // 
      // formaPlatnosciLCI
      // 
      formaPlatnosciLCI.Control = formaPlatnosci;
      formaPlatnosciLCI.Location = new Point(480, 40);
      formaPlatnosciLCI.MaxSize = new Size(110, 40);
      formaPlatnosciLCI.MinSize = new Size(110, 40);
      formaPlatnosciLCI.Name = "formaPlatnosciLCI";
      formaPlatnosciLCI.Size = new Size(110, 44);
      formaPlatnosciLCI.SizeConstraintsType = SizeConstraintsType.Custom;
      formaPlatnosciLCI.TextLocation = Locations.Top;
      formaPlatnosciLCI.TextSize = new Size(102, 13);
      // 
      // dateEdit1
      // 
      dateEdit1.EditValue = null;
      dateEdit1.Location = new Point(101, 140);
      dateEdit1.Name = "dateEdit1";
      dateEdit1.Properties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      dateEdit1.Size = new Size(689, 20);
      dateEdit1.TabIndex = 73;
      // 
      // dataFakturyLCI1
      // 
      dataFakturyLCI1.Control = dateEdit1;
      dataFakturyLCI1.CustomizationFormText = "dataFakturyLCI";
      dataFakturyLCI1.Location = new Point(0, 138);
      dataFakturyLCI1.Name = "dataFakturyLCI1";
      dataFakturyLCI1.Size = new Size(792, 24);
      dataFakturyLCI1.Text = "dataFakturyLCI";
      dataFakturyLCI1.TextSize = new Size(96, 13);
      // 
      // addPlatnikFromCzyBT
      // 
      addPlatnikFromCzyBT.BackgroundImageLayout = ImageLayout.None;
      addPlatnikFromCzyBT.ImageOptions.AllowGlyphSkinning = DefaultBoolean.False;
      addPlatnikFromCzyBT.ImageOptions.Image = Resources.user_select;
      addPlatnikFromCzyBT.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
      addPlatnikFromCzyBT.Location = new Point(235, 90);
      addPlatnikFromCzyBT.Name = "addPlatnikFromCzyBT";
      addPlatnikFromCzyBT.Size = new Size(24, 23);
      addPlatnikFromCzyBT.TabIndex = 77;
      addPlatnikFromCzyBT.ToolTip = "Wstaw płatnika z listy stron czynności";
      addPlatnikFromCzyBT.Click += addPlatnikFromCzyBT_Click;
      // 
      // addPlatnikFromDbBT
      // 
      addPlatnikFromDbBT.BackgroundImageLayout = ImageLayout.None;
      addPlatnikFromDbBT.ImageOptions.AllowGlyphSkinning = DefaultBoolean.False;
      addPlatnikFromDbBT.ImageOptions.Image = Resources.user_add_db;
      addPlatnikFromDbBT.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
      addPlatnikFromDbBT.Location = new Point(263, 90);
      addPlatnikFromDbBT.Name = "addPlatnikFromDbBT";
      addPlatnikFromDbBT.Size = new Size(24, 23);
      addPlatnikFromDbBT.TabIndex = 78;
      addPlatnikFromDbBT.ToolTip = "Wstaw płatnika z bazy klientów";
      addPlatnikFromDbBT.Click += addPlatnikFromDbBT_Click;
      // 
      // odbiorcaJestCHB
      // 
      odbiorcaJestCHB.Location = new Point(291, 92);
      odbiorcaJestCHB.Name = "odbiorcaJestCHB";
      odbiorcaJestCHB.Properties.Caption = "Odbiorca na fakturze";
      odbiorcaJestCHB.Size = new Size(200, 20);
      odbiorcaJestCHB.TabIndex = 79;
      // 
      // emptySpaceItem1
      // 
      emptySpaceItem1.AllowHotTrack = false;
      emptySpaceItem1.Location = new Point(0, 284);
      emptySpaceItem1.Name = "emptySpaceItem1";
      emptySpaceItem1.Size = new Size(792, 22);
      emptySpaceItem1.TextSize = new Size(0, 0);
      // 
      // saveBT
      // 
      saveBT.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      saveBT.Location = new Point(632, 569);
      saveBT.Name = "saveBT";
      saveBT.Size = new Size(75, 23);
      saveBT.TabIndex = 80;
      saveBT.Text = "Zapisz";
      saveBT.Click += zapiszBT_Click;
      // 
      // cencelBT
      // 
      cencelBT.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      cencelBT.DialogResult = DialogResult.Cancel;
      cencelBT.Location = new Point(711, 569);
      cencelBT.Name = "cencelBT";
      cencelBT.Size = new Size(75, 23);
      cencelBT.TabIndex = 81;
      cencelBT.Text = "Anuluj";
      cencelBT.Click += simpleButton2_Click;
      // 
      // drukFvatBT
      // 
      drukFvatBT.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      drukFvatBT.Location = new Point(6, 569);
      drukFvatBT.Name = "drukFvatBT";
      drukFvatBT.Size = new Size(81, 23);
      drukFvatBT.TabIndex = 82;
      drukFvatBT.Text = "Drukuj fakturę";
      drukFvatBT.Visible = false;
      drukFvatBT.Click += drukFvatBT_Click;
      // 
      // podglFvatBT
      // 
      podglFvatBT.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      podglFvatBT.Location = new Point(95, 569);
      podglFvatBT.Name = "podglFvatBT";
      podglFvatBT.Size = new Size(84, 23);
      podglFvatBT.TabIndex = 83;
      podglFvatBT.Text = "Podgląd faktury";
      podglFvatBT.Visible = false;
      podglFvatBT.Click += podglFvatBT_Click;
      // 
      // FakturaXForm
      // 
      Appearance.BackColor = Color.FromArgb(236, 242, 203);
      Appearance.Options.UseBackColor = true;
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = cencelBT;
      ClientSize = new Size(794, 598);
      Controls.Add(podglFvatBT);
      Controls.Add(drukFvatBT);
      Controls.Add(cencelBT);
      Controls.Add(saveBT);
      Controls.Add(odbiorcaJestCHB);
      Controls.Add(addPlatnikFromDbBT);
      Controls.Add(addPlatnikFromCzyBT);
      Controls.Add(mainLC);
      IconOptions.Icon = (Icon)componentResourceManager.GetObject("FakturaXForm.IconOptions.Icon");
      MinimumSize = new Size(796, 630);
      Name = "FakturaXForm";
      Text = "FakturaXForm";
      Load += FakturaXForm_Load;
      ((ISupportInitialize)grupowanieCB.Properties).EndInit();
      ((ISupportInitialize)mainLC).EndInit();
      mainLC.ResumeLayout(false);
      ((ISupportInitialize)gotowkaBTE.Properties).EndInit();
      ((ISupportInitialize)uwagiME.Properties).EndInit();
      ((ISupportInitialize)wierszeGrid).EndInit();
      ((ISupportInitialize)wierszeGridV).EndInit();
      ((ISupportInitialize)nipPeselCB.Properties).EndInit();
      ((ISupportInitialize)notariusz.Properties).EndInit();
      ((ISupportInitialize)formaPlatnosci.Properties).EndInit();
      ((ISupportInitialize)dataFaktury.Properties.CalendarTimeProperties).EndInit();
      ((ISupportInitialize)dataFaktury.Properties).EndInit();
      ((ISupportInitialize)dataPlatnosci.Properties.CalendarTimeProperties).EndInit();
      ((ISupportInitialize)dataPlatnosci.Properties).EndInit();
      ((ISupportInitialize)dataCzynnosci.Properties.CalendarTimeProperties).EndInit();
      ((ISupportInitialize)dataCzynnosci.Properties).EndInit();
      ((ISupportInitialize)oplataSkarbowaTE.Properties).EndInit();
      ((ISupportInitialize)oplataSdTE.Properties).EndInit();
      ((ISupportInitialize)oplataRsTE.Properties).EndInit();
      ((ISupportInitialize)oplataKwTE.Properties).EndInit();
      ((ISupportInitialize)oplataPccTE.Properties).EndInit();
      ((ISupportInitialize)oplataSadowaTE.Properties).EndInit();
      ((ISupportInitialize)zaplaconoTE.Properties).EndInit();
      ((ISupportInitialize)lacznieTE.Properties).EndInit();
      ((ISupportInitialize)saldoTE.Properties).EndInit();
      ((ISupportInitialize)resztaTE.Properties).EndInit();
      ((ISupportInitialize)importCzynnosciTB.Properties).EndInit();
      ((ISupportInitialize)kartaBTE.Properties).EndInit();
      ((ISupportInitialize)przelewBTE.Properties).EndInit();
      ((ISupportInitialize)oplataCrewanTE.Properties).EndInit();
      ((ISupportInitialize)numerTE.Properties).EndInit();
      ((ISupportInitialize)mainLCG).EndInit();
      ((ISupportInitialize)notariuszLCI).EndInit();
      ((ISupportInitialize)dataFakturyLCI).EndInit();
      ((ISupportInitialize)dataPlatnosciLCI).EndInit();
      ((ISupportInitialize)dodajPustyLCI).EndInit();
      ((ISupportInitialize)dodajZRepLCI).EndInit();
      ((ISupportInitialize)usunWierszLCI).EndInit();
      ((ISupportInitialize)grupowanieLCI).EndInit();
      ((ISupportInitialize)layoutControlItem1).EndInit();
      ((ISupportInitialize)nipPeselLCI).EndInit();
      ((ISupportInitialize)dataCzynnosciLCI).EndInit();
      ((ISupportInitialize)simpleLabelItem1).EndInit();
      ((ISupportInitialize)detailsTabGroup).EndInit();
      ((ISupportInitialize)nabywcaLCG).EndInit();
      ((ISupportInitialize)danePlatnikaLCI).EndInit();
      ((ISupportInitialize)uwagiLCG).EndInit();
      ((ISupportInitialize)uwagiLCI).EndInit();
      ((ISupportInitialize)odbiorcaLCG).EndInit();
      ((ISupportInitialize)daneOdbiorcyLCI).EndInit();
      ((ISupportInitialize)ponadtoPobraloLCG).EndInit();
      ((ISupportInitialize)oplataSkarbowaLCI).EndInit();
      ((ISupportInitialize)oplataSDLCI).EndInit();
      ((ISupportInitialize)oplataRsLCI).EndInit();
      ((ISupportInitialize)oplataKwLCI).EndInit();
      ((ISupportInitialize)oplataPccLCI).EndInit();
      ((ISupportInitialize)oplataSadowaLCI).EndInit();
      ((ISupportInitialize)oplataCrewanLCI).EndInit();
      ((ISupportInitialize)importCzynnosciLCI).EndInit();
      ((ISupportInitialize)podsumowanieLCG).EndInit();
      ((ISupportInitialize)saldoLCI).EndInit();
      ((ISupportInitialize)lacznieLCI).EndInit();
      ((ISupportInitialize)pobranoLCG).EndInit();
      ((ISupportInitialize)gotowkaBLCI).EndInit();
      ((ISupportInitialize)kartaBLCI).EndInit();
      ((ISupportInitialize)przelewBLCI).EndInit();
      ((ISupportInitialize)zaplaconoLCI).EndInit();
      ((ISupportInitialize)resztaLCI).EndInit();
      ((ISupportInitialize)emptyLabel).EndInit();
      ((ISupportInitialize)numerLCI).EndInit();
      ((ISupportInitialize)formaPlatnosciLCI).EndInit();
      ((ISupportInitialize)dateEdit1.Properties.CalendarTimeProperties).EndInit();
      ((ISupportInitialize)dateEdit1.Properties).EndInit();
      ((ISupportInitialize)dataFakturyLCI1).EndInit();
      ((ISupportInitialize)odbiorcaJestCHB.Properties).EndInit();
      ((ISupportInitialize)emptySpaceItem1).EndInit();
      ResumeLayout(false);
    }
  }
}
