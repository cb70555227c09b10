/*
 * Dialog that lets the user pick how a register (repertorium A) is printed: first page number, a
 * blank or title first page, page numbering, fee summaries and a date or number range chosen
 * through a PeriodSelection control. The constructor builds the controls, then fills them from
 * RepertoriumConfiguration2 and from the current register date and number range. The visible
 * Wydruk and Podgląd buttons both go to printRepA_Click, which copies the form state into a new
 * RepertoriumAPDoc and either previews or prints it. After a real print, the reached page can be
 * stored back in the configuration as the next starting page. A second path through
 * PrintEventButton_Click builds a Contents list from grouped operations and hands a
 * RepertoriumBalanceSheet to the PrintSupport helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;

using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Controls;
using FENLETEC.Repertorium;
using FENLETEC.Repertorium.BalanceSheet;

namespace FENLETEC.Repertorium
{
  /// <summary>
  /// Okno wyboru zakresu drukowania.
  /// </summary>
  public sealed class PrintForm : Form
  {
    /// <summary>
    /// Obiekt przechowyjący dane do wydruku.
    /// </summary>
    object sheetObject;

    /// <summary>
    /// Obiekt przechowuJący dane do wydruku.
    /// </summary>
    object[] sheetObjects;

    /// <summary>
    /// Klasa pomocnicza wydruku.
    /// </summary>
    PrintSupport support;

    /// <summary>
    /// Kontrolka wyboru daty/okresu drukowania.
    /// </summary>
    PeriodSelection period;

    /// <summary>
    /// Przycisk podglądu wydruku.
    /// </summary>    
    private Button PodgladButton;

    /// <summary>
    /// Przycisk wydruku.
    /// </summary>    
    private Button WydrukButton;

    /// <summary>
    /// Przycisk anulowania wydruku.
    /// </summary>    
    private Button AnulujButton;
        
    /// <summary>
    /// Napis.
    /// </summary>
    private Label PageLabel;
    
    /// <summary>
    /// Numer strony.
    /// </summary>
    private NumericUpDown page;

    /// <summary>
    /// Pole grupowe.
    /// </summary>
    private GroupBox DaneWydrukuGroupBox;

    /// <summary>
    /// Pusta strona.
    /// </summary>
    private CheckBox empty;

    /// <summary>
    /// Obiekt przechowuJący dane.
    /// </summary>
    Contents contents;

    /// <summary>
    /// Obiekt przechowuJący dane.
    /// </summary>
    Contents[] contentsM;

    /// <summary>
    /// Rodzaj co nalezy wydrukowac.
    /// </summary>
    BalanceSheetType type;
            
    /// <summary>
    /// Grupowanie operacji.
    /// </summary>
    private CheckBox grupuj;
    
    /// <summary>
    /// Numerowanie stron.
    /// </summary>
    private CheckBox numeruj;

    /// <summary>
    /// Identyfikator aktualnego usługodawcy.
    /// </summary>
    private long id_aktualnego_uslugodawcy;

    /// <summary>
    /// Identyfikator aktualnego klienta.
    /// </summary>
    private long id_aktualnego_klienta;

    /// <summary>
    /// Lista urzędów.
    /// </summary>
    private ListaKlientow urzedy;

    /// <summary>
    /// Urząd.
    /// </summary>
    private ListaKlientow urzad;

    /// <summary>
    /// Pobiera zawartosc wydruku.
    /// </summary>
    public Contents Contents
    {
      get
      {
        // Stays null until InitializePrintContents has run at least once; after that the same
        // instance is cleared and refilled on each call.
        return contents;
      }      
    }

    /// <summary>
    /// Ustawia stronę wyboru daty.
    /// </summary>
    public DateTime Day
    {
      set
      {
        // Any exception thrown by a PeriodSelection setter is swallowed, so the later assignments
        // are skipped while the earlier ones stay in effect.
        try
        {
          period.Day = value;
          period.DayFrom = value;
          period.DayTo = value;
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// Ustawia stronę wyboru numeru.
    /// </summary>
    public string Number
    {
      set
      {
        // The same text becomes the single number and both ends of the range, so either number
        // mode starts on that one entry.
        period.SingleNumber = value;
        period.FromNumber = value;
        period.ToNumber = value;        
      }
    }

    /// <summary>
    /// Numer wybranej pierwszej strony.
    /// </summary>
    public int PageNumber
    {
      get
      {
        // The control's minimum is 1, so the result is at least 1; the decimal is truncated to
        // int.
        return (int)page.Value; ;
      }
    }

    /// <summary>
    /// Czy ma być pusta pierwsza strona.
    /// </summary>
    public bool FirstEmpty
    {
      set
      {
        empty.Checked = value;       
      }
      get
      {
        return empty.Checked;
      }
    }

    /// <summary>
    /// Konstruktor.
    /// </summary>
    public PrintForm()
    {
      // Controls must exist before Initialize and InitializeSelectionFields touch them, hence this
      // order.
      InitializeComponent();
      Initialize();
      InitializeSelectionFields();
    }

    /// <summary>
    /// Inicjuje wszystko co było do przedstartu.
    /// </summary>
    private void Initialize()
    {
      // The tooltip is attached only to the total fee summary checkbox.
      ToolTip tt = new ToolTip();
      tt.SetToolTip(podsOplatCB, "Wybierz tę funkcję aby dołączyć do księgi repertorium podsumowanie pobranych opłat na koniec miesiąca. Aby funkcji działała poprawnie wybierz również okres drukowania.");
    }

    /// <summary>
    /// Inicjuje wyswietlane pola okresu.
    /// </summary>
    private void InitializeSelectionFields()
    {
      // Domyslnie włączone numerowanie stron
      numeruj.Enabled = true;
      numeruj.Checked = true;

      // Domyslnie wyłączone grupowanie czynności
      grupuj.Enabled = true;
      grupuj.Checked = false;
      
      Text = "Wydruk Repertorium A";

      // Enables the period selector, the first-page checkbox and the grouping checkbox before
      // their values are set below.
      SpecificChoice(true);
      
      // Blank first page takes priority over a title page; both check empty, whose CheckedChanged
      // handler enables the two radio buttons, and the radio button then picks the kind.
      if (RepertoriumConfiguration2.Repertorium.PierwszaPusta)
      {
        empty.Checked = true;
        pustaRB.Checked = true;
      }
      else if (RepertoriumConfiguration2.Repertorium.PierwszaTytulowa)
      {
        empty.Checked = true;
        banerRB.Checked = true;
      }
      else
      {
        empty.Checked = false;
      }
      podsOplatMiesieczneCB.Checked = RepertoriumConfiguration2.Repertorium.PodsumowanieOplatMiesiecznieWRepA;
      podsOplatCB.Checked = RepertoriumConfiguration2.Repertorium.PodsumowanieOplatWRepA;
      szczegolyOsobCHB.Checked = RepertoriumConfiguration2.Repertorium.PokazDaneSzczegoloweOsobWRepA;

      // Starts from the page stored after the last remembered print, so numbering can continue
      // across print runs.
      page.Value = RepertoriumConfiguration2.Repertorium.StronaRepertoriumA;
      // Together with the Enabled = false at the end, grouping ends up checked and locked, so
      // InitializePrintContents reads period.Groups.
      grupuj.Checked = true;

      // Ustawianie aktualnej daty.
      OstatnieId current = OstatnieId.CurrentData();

      // Ustawienie numerów.
      RepertoriumNumbers maxminnumbers = RepertoriumNumbers.MinMaxNumbers(current.DataRepertorium, BalanceSheetType.RepertoriumAGeneralRegistry, 0, 0, 0);
      // With no numbers found, the number fields keep the values set in InitializeComponent.
      if (maxminnumbers.Count > 0)
      {
        // The first and last entries are used as the lowest and highest register numbers; the
        // single-number field defaults to the highest.
        period.FromNumber = maxminnumbers[0].ToString();
        period.ToNumber = maxminnumbers[maxminnumbers.Count - 1].ToString();
        period.SingleNumber = period.ToNumber;
      }
      period.Day = current.DataRepertorium;
      // Covers the whole month of the current register date: for a day in a 30-day month DayFrom
      // is the 1st, and adding one month and subtracting one day gives the 30th.
      period.DayFrom = new DateTime(current.DataRepertorium.Year, current.DataRepertorium.Month, 1);
      period.DayTo = period.DayFrom.AddMonths(1).AddDays(-1); ;
      grupuj.Enabled = false;
    }

    /// <summary>
    /// Wykonuje operacje zmieniające wygląd płaszczyzny wydruku
    /// w celu pasowania jej do podstawowego typu.
    /// </summary>
    /// <param name="choice">Zaznaczony wybór</param>
    private void SpecificChoice(bool choice)
    {
      // The same flag drives all three controls, so they are always enabled or disabled together.
      period.Enabled = choice;
      empty.Enabled = choice;
      grupuj.Enabled = choice;
    }      

    /// <summary>
    /// Inicjuje obiekt do wydruku.
    /// </summary>
    private void InitializeSheetObject()
    {
      // A new sheet is built on every print request from the contents just refilled by
      // InitializePrintContents.
      sheetObject = new RepertoriumBalanceSheet(contents);
    }

    /// <summary>
    /// Przycisk podglądu wydruku.
    /// </summary>
    /// <param name="sender">Obiekt wysyłający</param>
    /// <param name="e">Argumnety zdarzenia</param>
    private void PrintEventButton_Click(object sender, EventArgs e)
    {
      // Without a PrintSupport instance the click does nothing.
      if (support != null)
      {
        try
        {
          // Contents must be refilled before the sheet object is created, because the sheet is
          // built from contents.
          InitializePrintContents();
          InitializeSheetObject();

          // The sender is compared by reference with the preview button; any other sender prints.
          if (sender.Equals(PodgladButton))
          {
            support.Preview
              ((RepertoriumBalanceSheet)sheetObject, (int)page.Value, empty.Checked, numeruj.Checked);

          }
          else
          {
            support.Print((RepertoriumBalanceSheet)sheetObject,
              (int)page.Value, empty.Checked, numeruj.Checked);

            // Jeśli jest zaznaczone wyswietlenie strony to pamoietaj.
            if (RepertoriumConfiguration2.Repertorium.PamietajStrone && support.Number > 0)
            {
              RepertoriumConfiguration2.Repertorium.StronaRepertoriumA = (int)support.Number;
              RepertoriumConfiguration2.WriteConfiguration(true);
            }
          }
        }
        catch(Exception ex)
        {
          // Any failure in building or printing is reported here instead of propagating out of the
          // event handler.
          MessageBox.Show("Wystąpił błąd:\n\n" + ex.Message, "Błąd wyboru zakresu danych\twydruku",
            MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }        
      }
    }

    /// <summary>
    /// Inicjuje zawartość wydruku.
    /// </summary>
    public void InitializePrintContents()
    {
      try
      {
        if (contents == null)
          contents = new Contents();

        // Clearing first means each call replaces the previous list rather than appending to it.
        contents.Clear();        

        // Obiekt repertorium
        RepertoriumGroups rep = null;

        // Jeśli grupować czynności.
        if (grupuj.Checked)
        {
          // Only the first operation of each group is read or changed below, so every group is
          // expected to hold at least one operation.
          rep = period.Groups;
          // When configured to show the notary, the service providers are read once and then
          // looked up for each group.
          if (RepertoriumConfiguration2.Repertorium.NotariuszWRepA)
          {
            UslugodawcaListLite uslugodawcys = new UslugodawcaListLite();
            uslugodawcys.Read();

            foreach (OperationGroupData opg in rep)
            {
              // Dodanie numeru aktu po repertorium
              if (opg.Operations[0].Data.NumerAktu > 0)
              {
                OperationData opd = opg.Operations[0].Data;
                // The act number is appended on a new line in parentheses, for example repertory
                // number N with act 7 becomes N, newline, "( 7 )"; the operation data is changed
                // in place.
                opd.NumerRepertorium = opd.NumerRepertorium + "\n( " + opg.Operations[0].Data.NumerAktu.ToString() + " )";
              }

              foreach (UslugodawcaDaneLite ul in uslugodawcys)
              {
                // The first provider with a matching identifier wins; if none matches, the content
                // is left without the notary line.
                if (ul.IdUslugodawcy == opg.Operations[0].Data.IdUslugodawcy)
                {
                  // Prepends the notary's first and last name as a separate first line of the
                  // operation content.
                  opg.Operations[0].Data.Tresc = opg.Operations[0].Data.Tresc.Insert(0, "Notariusz: " + ul.Imie + " " + ul.Nazwisko + "\n");
                  break;
                }
              }

              contents.Add(opg);
            }
          }
          else
          {
            // Same act-number handling as above, without the notary line.
            foreach (OperationGroupData opg in rep)
            {
              // Dodanie numeru aktu po repertorium
              if (opg.Operations[0].Data.NumerAktu > 0)
              {
                OperationData opd = opg.Operations[0].Data;
                opd.NumerRepertorium = opd.NumerRepertorium + "\n( " + opg.Operations[0].Data.NumerAktu.ToString() + " )";
              }

              contents.Add(opg);
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Exceptions are passed on to the caller, which in PrintEventButton_Click shows them in a
        // message box.
        throw ex;
      }      
    }

    #region Dispose

    /// <summary>
    /// Zwalnianie zasobów.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Releases designer components only on explicit disposal; the base class handles the form's
      // own resources.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.Container components = null;

    #region Kod generowany przez Projektanta formularzy systemu Windows
    /// <summary>
    /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
    /// zawartość tej metody z edytorem kodu.
    /// </summary>
    private Button wydruk2BT;
    private Button podglad2BT;
    private CheckBox podsOplatCB;
    private RadioButton banerRB;
    private RadioButton pustaRB;
    private Button marginesyRepABT;
    private CheckBox szczegolyOsobCHB;
    private CheckBox podsOplatMiesieczneCB;
    /// <summary>
    /// Builds the controls; the visible wydruk2BT and podglad2BT share printRepA_Click, while the
    /// hidden PodgladButton and WydrukButton share PrintEventButton_Click. Only wydruk2BT carries
    /// DialogResult.OK, so printing closes the dialog while preview keeps it open.
    /// </summary>
    private void InitializeComponent()
    {
      PodgladButton = new Button();
      WydrukButton = new Button();
      AnulujButton = new Button();
      DaneWydrukuGroupBox = new GroupBox();
      szczegolyOsobCHB = new CheckBox();
      marginesyRepABT = new Button();
      banerRB = new RadioButton();
      pustaRB = new RadioButton();
      podsOplatCB = new CheckBox();
      numeruj = new CheckBox();
      grupuj = new CheckBox();
      empty = new CheckBox();
      page = new NumericUpDown();
      PageLabel = new Label();
      wydruk2BT = new Button();
      podglad2BT = new Button();
      period = new PeriodSelection();
      podsOplatMiesieczneCB = new CheckBox();
      DaneWydrukuGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)page).BeginInit();
      SuspendLayout();
      // 
      // PodgladButton
      // 
      PodgladButton.Location = new Point(93, 318);
      PodgladButton.Name = "PodgladButton";
      PodgladButton.Size = new Size(75, 23);
      PodgladButton.TabIndex = 4;
      PodgladButton.Text = "&Podgląd";
      PodgladButton.UseVisualStyleBackColor = true;
      PodgladButton.Visible = false;
      PodgladButton.Click += new EventHandler(PrintEventButton_Click);
      // 
      // WydrukButton
      // 
      WydrukButton.DialogResult = DialogResult.OK;
      WydrukButton.Location = new Point(12, 318);
      WydrukButton.Name = "WydrukButton";
      WydrukButton.Size = new Size(75, 23);
      WydrukButton.TabIndex = 3;
      WydrukButton.Text = "&Wydruk";
      WydrukButton.UseVisualStyleBackColor = true;
      WydrukButton.Visible = false;
      WydrukButton.Click += new EventHandler(PrintEventButton_Click);
      // 
      // AnulujButton
      // 
      AnulujButton.DialogResult = DialogResult.Cancel;
      AnulujButton.Location = new Point(317, 315);
      AnulujButton.Name = "AnulujButton";
      AnulujButton.Size = new Size(75, 23);
      AnulujButton.TabIndex = 2;
      AnulujButton.Text = "&Anuluj";
      AnulujButton.UseVisualStyleBackColor = true;
      // 
      // DaneWydrukuGroupBox
      // 
      DaneWydrukuGroupBox.Controls.Add(podsOplatMiesieczneCB);
      DaneWydrukuGroupBox.Controls.Add(szczegolyOsobCHB);
      DaneWydrukuGroupBox.Controls.Add(marginesyRepABT);
      DaneWydrukuGroupBox.Controls.Add(banerRB);
      DaneWydrukuGroupBox.Controls.Add(pustaRB);
      DaneWydrukuGroupBox.Controls.Add(podsOplatCB);
      DaneWydrukuGroupBox.Controls.Add(numeruj);
      DaneWydrukuGroupBox.Controls.Add(grupuj);
      DaneWydrukuGroupBox.Controls.Add(empty);
      DaneWydrukuGroupBox.Controls.Add(page);
      DaneWydrukuGroupBox.Controls.Add(PageLabel);
      DaneWydrukuGroupBox.ForeColor = Color.OrangeRed;
      DaneWydrukuGroupBox.Location = new Point(12, 12);
      DaneWydrukuGroupBox.Name = "DaneWydrukuGroupBox";
      DaneWydrukuGroupBox.Size = new Size(552, 117);
      DaneWydrukuGroupBox.TabIndex = 0;
      DaneWydrukuGroupBox.TabStop = false;
      DaneWydrukuGroupBox.Text = "Dane wydruku";
      // 
      // szczegolyOsobCHB
      // 
      szczegolyOsobCHB.AutoSize = true;
      szczegolyOsobCHB.ForeColor = Color.Black;
      szczegolyOsobCHB.Location = new Point(256, 96);
      szczegolyOsobCHB.Name = "szczegolyOsobCHB";
      szczegolyOsobCHB.Size = new Size(171, 17);
      szczegolyOsobCHB.TabIndex = 17;
      szczegolyOsobCHB.Text = "Tylko dane szczegółowe osób";
      szczegolyOsobCHB.UseVisualStyleBackColor = true;
      // 
      // marginesyRepABT
      // 
      marginesyRepABT.ForeColor = Color.Black;
      marginesyRepABT.Location = new Point(11, 48);
      marginesyRepABT.Name = "marginesyRepABT";
      marginesyRepABT.Size = new Size(75, 23);
      marginesyRepABT.TabIndex = 16;
      marginesyRepABT.Text = "Marginesy";
      marginesyRepABT.UseVisualStyleBackColor = true;
      marginesyRepABT.Click += new EventHandler(marginesyRepABT_Click);
      // 
      // banerRB
      // 
      banerRB.AutoSize = true;
      banerRB.Checked = true;
      banerRB.ForeColor = Color.Black;
      banerRB.Location = new Point(431, 16);
      banerRB.Name = "banerRB";
      banerRB.Size = new Size(70, 17);
      banerRB.TabIndex = 15;
      banerRB.TabStop = true;
      banerRB.Text = "Tytułowa";
      banerRB.UseVisualStyleBackColor = true;
      // 
      // pustaRB
      // 
      pustaRB.AutoSize = true;
      pustaRB.ForeColor = Color.Black;
      pustaRB.Location = new Point(373, 16);
      pustaRB.Name = "pustaRB";
      pustaRB.Size = new Size(52, 17);
      pustaRB.TabIndex = 14;
      pustaRB.Text = "Pusta";
      pustaRB.UseVisualStyleBackColor = true;
      // 
      // podsOplatCB
      // 
      podsOplatCB.AutoSize = true;
      podsOplatCB.ForeColor = Color.Black;
      podsOplatCB.Location = new Point(256, 80);
      podsOplatCB.Name = "podsOplatCB";
      podsOplatCB.Size = new Size(173, 17);
      podsOplatCB.TabIndex = 13;
      podsOplatCB.Text = "Końcowe podsumowanie opłat";
      podsOplatCB.UseVisualStyleBackColor = true;
      // 
      // numeruj
      // 
      numeruj.ForeColor = Color.Black;
      numeruj.Location = new Point(256, 48);
      numeruj.Name = "numeruj";
      numeruj.Size = new Size(136, 16);
      numeruj.TabIndex = 6;
      numeruj.Text = "Numeruj strony";
      // 
      // grupuj
      // 
      grupuj.ForeColor = Color.Black;
      grupuj.Location = new Point(256, 32);
      grupuj.Name = "grupuj";
      grupuj.Size = new Size(136, 16);
      grupuj.TabIndex = 5;
      grupuj.Text = "Grupuj czynności";
      // 
      // empty
      // 
      empty.ForeColor = Color.Black;
      empty.Location = new Point(256, 16);
      empty.Name = "empty";
      empty.Size = new Size(105, 16);
      empty.TabIndex = 4;
      empty.Text = "Pierwsza strona";
      empty.CheckedChanged += new EventHandler(empty_CheckedChanged);
      // 
      // page
      // 
      page.Location = new Point(112, 22);
      page.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
      page.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      page.Name = "page";
      page.Size = new Size(120, 20);
      page.TabIndex = 1;
      page.TextAlign = HorizontalAlignment.Right;
      page.Value = new decimal(new int[] { 1, 0, 0, 0 });
      // 
      // PageLabel
      // 
      PageLabel.ForeColor = Color.Black;
      PageLabel.Location = new Point(8, 22);
      PageLabel.Name = "PageLabel";
      PageLabel.Size = new Size(100, 20);
      PageLabel.TabIndex = 0;
      PageLabel.Text = "Pierwsza strona";
      PageLabel.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // wydruk2BT
      // 
      wydruk2BT.DialogResult = DialogResult.OK;
      wydruk2BT.Location = new Point(401, 315);
      wydruk2BT.Name = "wydruk2BT";
      wydruk2BT.Size = new Size(75, 23);
      wydruk2BT.TabIndex = 5;
      wydruk2BT.Text = "&Wydruk";
      wydruk2BT.UseVisualStyleBackColor = true;
      wydruk2BT.Click += new EventHandler(printRepA_Click);
      // 
      // podglad2BT
      // 
      podglad2BT.Location = new Point(485, 315);
      podglad2BT.Name = "podglad2BT";
      podglad2BT.Size = new Size(75, 23);
      podglad2BT.TabIndex = 6;
      podglad2BT.Text = "&Podgląd";
      podglad2BT.UseVisualStyleBackColor = true;
      podglad2BT.Click += new EventHandler(printRepA_Click);
      // 
      // period
      // 
      period.Dates = null;
      period.Day = new DateTime(2006, 4, 13, 19, 6, 20, 812);
      period.DayFrom = new DateTime(2006, 4, 13, 19, 6, 20, 812);
      period.DayTo = new DateTime(2006, 4, 13, 19, 6, 20, 812);
      period.FromNumber = "0/2005";
      period.Location = new Point(12, 135);
      period.Name = "period";
      period.Numbers = null;
      period.SingleNumber = "0/2005";
      period.Size = new Size(552, 164);
      period.TabIndex = 1;
      period.ToNumber = "0/2005";
      // 
      // podsOplatMiesieczneCB
      // 
      podsOplatMiesieczneCB.AutoSize = true;
      podsOplatMiesieczneCB.ForeColor = Color.Black;
      podsOplatMiesieczneCB.Location = new Point(256, 64);
      podsOplatMiesieczneCB.Name = "podsOplatMiesieczneCB";
      podsOplatMiesieczneCB.Size = new Size(181, 17);
      podsOplatMiesieczneCB.TabIndex = 18;
      podsOplatMiesieczneCB.Text = "Miesięczne podsumowanie opłat";
      podsOplatMiesieczneCB.UseVisualStyleBackColor = true;
      // 
      // PrintForm
      // 
      AcceptButton = WydrukButton;
      AutoScaleBaseSize = new Size(5, 13);
      BackColor = Color.FromArgb(236, 242, 203);
      CancelButton = AnulujButton;
      ClientSize = new Size(578, 353);
      Controls.Add(wydruk2BT);
      Controls.Add(podglad2BT);
      Controls.Add(period);
      Controls.Add(DaneWydrukuGroupBox);
      Controls.Add(AnulujButton);
      Controls.Add(WydrukButton);
      Controls.Add(PodgladButton);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "PrintForm";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "Wydruk";
      DaneWydrukuGroupBox.ResumeLayout(false);
      DaneWydrukuGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)page).EndInit();
      ResumeLayout(false);

    }
    #endregion
    #endregion

    bool bForAll;

    public void printRepA_Click(Object sender, System.EventArgs e)
    {
      // A fresh document is created on every click, so no settings carry over from an earlier
      // preview or print.
      FENLETEC.Repertorium.Wydruki.RepertoriumAPDoc printDocument2 = new FENLETEC.Repertorium.Wydruki.RepertoriumAPDoc();
      PrintDialog printDialog2 = new PrintDialog();
      printDialog2.Document = printDocument2.Document; // This sets document to be previewed
      printDialog2.AllowPrintToFile = false;
      // Page range selection is offered in the printer dialog; nothing below is set up when the
      // user cancels it.
      printDialog2.AllowSomePages = true;

      if (printDialog2.ShowDialog() == DialogResult.OK)
      {
        printDocument2.PrintSettings.FirstPageNumber = (int)page.Value;
        printDocument2.PrintSettings.PageNumbers = numeruj.Checked;
        // Cloned so the print settings hold their own margins object, separate from the document's
        // default page settings.
        printDocument2.PrintSettings.Margins = (Margins)printDocument2.Document.DefaultPageSettings.Margins.Clone();

        // Date mode sends a date range; a single day becomes a range whose start and end are the
        // same day.
        if (period.IsDate)
        {
          printDocument2.PoDacie = true;
          if (period.IsDateFromTo)
          {
            printDocument2.DataOd = period.DayFrom;
            printDocument2.DataDo = period.DayTo;
          }
          else
          {
            printDocument2.DataOd = this.period.Day;
            printDocument2.DataDo = this.period.Day;
          }
        }
        else
        {
          printDocument2.PoDacie = false;
          // Number mode works the same way: a single number is sent as both range ends.
          if (period.IsNumberFromTo)
          {
            printDocument2.NumerOd = period.FromNumber;
            printDocument2.NumerDo = period.ToNumber;
          }
          else
          {
            printDocument2.NumerOd = period.SingleNumber;
            printDocument2.NumerDo = period.SingleNumber;
          }
        }

        // Banner is switched on only when the title-page option is chosen; with the blank option
        // it keeps whatever value the new document has.
        if (empty.Checked)
        {
          printDocument2.PrintSettings.FirstEmpty = true;
          if (banerRB.Checked)
          {
            printDocument2.PrintSettings.Banner = true;
          }
        }
        else
        {
          printDocument2.PrintSettings.Banner = false;
          printDocument2.PrintSettings.FirstEmpty = false;
        }

        // The A3 single-sheet layout comes from configuration, not from this form.
        printDocument2.StrABPolaczone = FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.DrukRepNa1SrtonieA3;

        printDocument2.PodsumowanieOplat = podsOplatCB.Checked;
        printDocument2.PodsumowanieOplatMiesieczne = podsOplatMiesieczneCB.Checked;
        printDocument2.SzczegolyOsob = szczegolyOsobCHB.Checked;

        // Preview and print are told apart by the clicked button's caption, since both buttons use
        // this handler.
        if ((sender as System.Windows.Forms.Button).Text.Contains("Podgląd"))
        {
          printDocument2.Preview();
        }
        else
        {
          printDocument2.Print();
          // Jeśli jest zaznaczone wyswietlenie strony to pamoietaj.
          if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.PamietajStrone && printDocument2.CurrPage > 0)
          {
            // With sheet-index numbering the stored page is doubled, so CurrPage 5 saves 10;
            // otherwise 5 is saved as is.
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.NumeracjaStron ==
              FENLETEC.Classes.Configuration.Repertorium.NumeracjaStronType.wgIndeksuArkusza)
              FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.StronaRepertoriumA = printDocument2.CurrPage * 2;
            else
              FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.StronaRepertoriumA = printDocument2.CurrPage;

            RepertoriumConfiguration2.WriteConfiguration(true);
          }
        }
      }
    }

    private void empty_CheckedChanged(object sender, EventArgs e)
    {
      // The blank and title-page radio buttons can be used only while a special first page is
      // requested.
      if(empty.Checked)
      {
        pustaRB.Enabled = true;
        banerRB.Enabled = true;
      }
      else
      {
        pustaRB.Enabled = false;
        banerRB.Enabled = false;
      }
    }

    private void marginesyRepABT_Click(object sender, EventArgs e)
    {
      FENLETEC.Repertorium.Forms.MarginesyRepAB marginesyForm = new FENLETEC.Repertorium.Forms.MarginesyRepAB();
      // Configuration is reloaded first so the margin dialog opens with the values last saved.
      Classes.Configuration.RepertoriumConfiguration2.ReadConfiguration();
      marginesyForm.MarginesyA = new System.Drawing.Printing.Margins(Classes.Configuration.RepertoriumConfiguration2.Repertorium.MarginesyRepA.Lewy,
                                                       Classes.Configuration.RepertoriumConfiguration2.Repertorium.MarginesyRepA.Prawy,
                                                       Classes.Configuration.RepertoriumConfiguration2.Repertorium.MarginesyRepA.Gorny,
                                                       Classes.Configuration.RepertoriumConfiguration2.Repertorium.MarginesyRepA.Dolny);
      marginesyForm.MarginesyB = new System.Drawing.Printing.Margins(Classes.Configuration.RepertoriumConfiguration2.Repertorium.MarginesyRepB.Lewy,
                                                                      Classes.Configuration.RepertoriumConfiguration2.Repertorium.MarginesyRepB.Prawy,
                                                                      Classes.Configuration.RepertoriumConfiguration2.Repertorium.MarginesyRepB.Gorny,
                                                                      Classes.Configuration.RepertoriumConfiguration2.Repertorium.MarginesyRepB.Dolny);
      // Margins for both A and B layouts are saved together, and only when the dialog returns OK.
      if (marginesyForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        Classes.Configuration.RepertoriumConfiguration2.Repertorium.MarginesyRepA = new FENLETEC.Classes.Configuration.Repertorium.Marginesy(marginesyForm.MarginesyA.Top,
                                                                                                                                          marginesyForm.MarginesyA.Bottom,
                                                                                                                                          marginesyForm.MarginesyA.Left,
                                                                                                                                          marginesyForm.MarginesyA.Right);
        Classes.Configuration.RepertoriumConfiguration2.Repertorium.MarginesyRepB = new FENLETEC.Classes.Configuration.Repertorium.Marginesy(marginesyForm.MarginesyB.Top,
                                                                                                                                          marginesyForm.MarginesyB.Bottom,
                                                                                                                                          marginesyForm.MarginesyB.Left,
                                                                                                                                          marginesyForm.MarginesyB.Right);
        Classes.Configuration.RepertoriumConfiguration2.WriteConfiguration(true);
      }
    }
  }
}
