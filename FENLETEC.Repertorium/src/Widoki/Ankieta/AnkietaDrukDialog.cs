/*
 * Lets the user pick who generates a survey document and which notary office it is for, and, for a
 * ZestAnkieta1 summary, choose mitigating questions in a grid and see the recomputed risk. The
 * constructor opens a session, and MyInit uses it to fill both provider combos, build and wire the
 * grid, load the question rows and compute the first risk value. Each tick in the grid's "Użyj"
 * column feeds setOcenaRyzyka, which hands the ticked questions to the summary, recalculates, and
 * repaints the risk label and the detail list. Creator and Kancelaria follow the combo selections
 * through their SelectedIndexChanged handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using FENLETEC.Classes.XPO;
using FENLETEC.Controls.Dex;
using DevExpress.Xpo;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Classes.Configuration;
using static FENLETEC.Classes.XPO.XpoUtils;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.GiiF.Ankieta;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Customization.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Text;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;

namespace FENLETEC.Repertorium.Widoki.Ankieta
{
 public partial class AnkietaDrukDialog: FENLETEC.Controls.Dex.Base.DialogOkCencelDxBase
 {
  /// <summary>
  /// Grid data source, with one entry per element of PytaniaList in the same order, so the
  /// ListSourceRow index in CustomRowFilter points straight into it.
  /// </summary>
  public PytanieListEdit PytaniaRows = new PytanieListEdit();

  /// <summary>
  /// Set only by the combo change handlers, so it stays null until a provider is selected.
  /// </summary>
  public XPUslugodawca Creator;
  public XPUslugodawca Kancelaria;
  public List<XPAnkietaPytanie> PytaniaList;
  public ZestAnkietaBase Zestawienie;
  /// <summary>
  /// Session for every query in this dialog: both combo loads and the question lookups in fillRows.
  /// </summary>
  Session s;

  /// <summary>
  /// Bold copy of the grid font for Label rows, created on the first draw and then reused.
  /// </summary>
  Font rowLabelFont;
  public AnkietaDrukDialog(ZestAnkietaBase zest, Session sesion = null)
  {
   InitializeComponent();

   Zestawienie = zest;

   // A new session is opened here, before MyInit needs it.
   if(s == null)
   {
    s = XPDB.NotarisXDB.SesionNew(false, false);
   }

   // A plain ZestAnkieta has no risk score, so the risk labels and the mitigating-question grid
   // are disabled.
   if(Zestawienie is ZestAnkieta)
   {
    ryzykoValueL.Enabled = false;
    ryzykoValueL.Text = "";
    ryzykoEtykietaL.Enabled = false;
    mitygantyGrid.Enabled = false;
   }

   MyInit();
  }
  private void fillRows()
  {
   // Loads the mitigating questions for the summary's Od value with the client filter; if none of
   // them can be ticked, it reloads the list with the all-questions filter.
   PytaniaList = XPAnkietaPytanie.Mityganty(Zestawienie.Od, PytaniaFiltr.KlientText, s);

   if(!PytaniaList.Any((XPAnkietaPytanie x) => x.Selectable))
   {
    PytaniaList = XPAnkietaPytanie.Mityganty(Zestawienie.Od, PytaniaFiltr.AllText, s);
   }

   for(int i = 0; i < PytaniaList.Count; i++)
   {
    XPAnkietaPytanie pyt = PytaniaList[i];
    // Questions that can't be ticked become headers: Group when their parent is also in the list,
    // Label otherwise. Only Normal rows can be edited or ticked.
    if(!pyt.Selectable)
    {
     if(PytaniaList.Exists((XPAnkietaPytanie x) => x == pyt.Parent))
      PytaniaRows.Add(new PytanieEdit() { XPPytanie = pyt, Pytanie = pyt.Pytanie, Mode = PytanieEditMode.Group });
     else
      PytaniaRows.Add(new PytanieEdit() { XPPytanie = pyt, Pytanie = pyt.Pytanie, Mode = PytanieEditMode.Label });
    }
    else
    {
     PytaniaRows.Add(new PytanieEdit() { XPPytanie = pyt, Mode = PytanieEditMode.Normal });
    }
   }

   mitygantyGridView.GridControl.DataSource = PytaniaRows;

   // Default answers are copied in after the rows are bound to the grid, and each row takes its
   // question's DomyslnaWartosc.
   foreach(PytanieEdit row in PytaniaRows)
    row.Odpowiedz = row.XPPytanie.DomyslnaWartosc;
  }

  void MyInit()
  {
   // Providers filtered on Nazwisko go to the generator combo; entries matched by Nip with an
   // empty Nazwisko go to the notary office combo.
   uslugodawcaCB.LoadValues(s, Criteria.LenMin("Nazwisko", 2));

   kancelariaCB.LoadValues(s, Criteria.LenMin("Nip", 6) + " AND Len(Nazwisko) = 0");

   if(uslugodawcaCB.Values?.Count > 0)
   {
    // The provider of the first survey is chosen first. If it isn't found, or there are no
    // surveys, the first provider in the list is used.
    if(Zestawienie.Ankiety?.Count > 0)
    {
     long id = Zestawienie.Ankiety[0].Uslugodawca?.Id_uslugodawcy ?? 0;

     XPUslugodawca uslod = uslugodawcaCB.Values.Find((XPUslugodawca x) => x.Id_uslugodawcy == id);
     if(uslod != null)
      uslugodawcaCB.SelectedValue = uslod;
    }

    if(uslugodawcaCB.SelectedIndex < 0)
     uslugodawcaCB.SelectedValue = uslugodawcaCB.Values[0];
   }

   if(kancelariaCB.Values?.Count > 0)
   {
    // The office comes from the configured default provider id when it is positive and present,
    // otherwise from the first entry.
    if(RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy > 0)
    {
     XPUslugodawca uslod = kancelariaCB.Values.Find((XPUslugodawca x) => x.Id_uslugodawcy == RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy);
     if(uslod != null)
      kancelariaCB.SelectedValue = uslod;
    }

    if(kancelariaCB.SelectedIndex < 0)
     kancelariaCB.SelectedValue = kancelariaCB.Values[0];
   }

   GridHelper.Configure(mitygantyGridView, GridCfg.AUTOSUM);

   mitygantyGridView.Columns.Clear();

   mitygantyGridView.OptionsView.RowAutoHeight = true;

   GridHelper.AddColumn(mitygantyGridView, "col1", "Pytanie", null, FieldType.MemoText, "Pytanie", SummaryItemType.None, 60, false, false, true);
   GridHelper.AddColumn(mitygantyGridView, "col2", "Waga %", null, FieldType.Double, nameof(PytanieEdit.WagaPercent), SummaryItemType.None, 40, false, true, true);
   // Only this column is bound to OdpowiedzDefault, the flag setOcenaRyzyka reads to collect the
   // chosen mitigating questions.
   GridHelper.AddColumn(mitygantyGridView, "col3", "Użyj", typeof(bool), FieldType.Boolean, nameof(PytanieEdit.OdpowiedzDefault), SummaryItemType.None, 60, true, true, false);

   mitygantyGridView.CustomRowFilter += (sender, e) =>
   {
    // Label rows are forced visible, whatever the grid filter decides for them.
    if(PytaniaRows[e.ListSourceRow].Mode == PytanieEditMode.Label)
    {
     e.Visible = true;
     e.Handled = true;
    }
   };

   mitygantyGridView.CellValueChanging += (sender, e) =>
   {
    if(e.RowHandle >= 0)
    {
     PytanieEdit row = mitygantyGridView.GetRow(e.RowHandle) as PytanieEdit;

     // Header rows ignore edits; ShowingEditor below also stops their editors from opening.
     if(row.Mode == PytanieEditMode.Group || row.Mode == PytanieEditMode.Label)
      return;

     if(e.Column.FieldName == nameof(PytanieEdit.OdpowiedzDefault))
     {
      if(e.Value is bool b)
      {
       row.OdpowiedzDefault = b;
       setOcenaRyzyka();
      }
     }
     else if(e.Column.FieldName == nameof(PytanieEdit.Odpowiedz))
     {
      if(e.Value is bool b)
      {
       row.Odpowiedz = b;
       setOcenaRyzyka();
      }
     }
     else if(e.Column.FieldName == nameof(PytanieEdit.WagaPercent))
     {
      double doub = 0.0;
      // The new weight is applied only when the value parses as a double; text that doesn't parse
      // leaves the weight as it was.
      if(Double.TryParse(e.Value.ToString(), out doub))
      {
       row.WagaPercent = doub;
       setOcenaRyzyka();
      }
     }
     mitygantyGridView.RefreshData();

     setOcenaRyzyka();
    }
   };

   mitygantyGridView.CellValueChanged += (sender, e) =>
   {
    if(e.Column.FieldName == nameof(PytanieEdit.Odpowiedz) || e.Column.FieldName == nameof(PytanieEdit.WagaPercent))
    {
     setOcenaRyzyka();
    }
   };

   mitygantyGridView.OptionsCustomization.AllowSort = false;
   mitygantyGridView.OptionsCustomization.AllowColumnMoving = false;
   mitygantyGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
   mitygantyGridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;

   mitygantyGridView.CustomDrawCell += mitygantyGridView_CustomDrawCell;

   mitygantyGridView.ShowingEditor += (sender, e) =>
   {
    if(mitygantyGridView.FocusedRowHandle >= 0)
    {
     PytanieEdit row = mitygantyGridView.GetRow(mitygantyGridView.FocusedRowHandle) as PytanieEdit;
     // Cancelling here stops the editor from opening on Group and Label rows.
     if(row.Mode == PytanieEditMode.Group || row.Mode == PytanieEditMode.Label)
      e.Cancel = true;
    }
   };

   // The rows load only after the columns and handlers exist, and the first risk value is computed
   // right after.
   fillRows();

   setOcenaRyzyka();

   // With no provider to generate the document, the dialog warns and sets Cancel. A non-modal form
   // closes at once; okBT_Click handles the same Cancel state later.
   if(uslugodawcaCB.Values.Count == 0)
   {
    MessageBox.Show("Nie zostały podane dane kancelarii notarialnej. ", "Brak danych kancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    DialogResult = DialogResult.Cancel;
    if(!Modal)
     Close();
   }
  }

  void setOcenaRyzyka()
  {
   string vals = "";
   // The ticked rows (OdpowiedzDefault true) make up the mitigating set passed to the summary.
   List<XPAnkietaPytanie> sel = PytaniaRows.Where(x => x.OdpowiedzDefault).Select(x => x.XPPytanie).ToList();
   double wartosc = 0.0;

   if(Zestawienie is ZestAnkieta)
   {
    ryzykoValueL.Enabled = false;
    ryzykoValueL.Text = "";
    ryzykoEtykietaL.Enabled = false;
    mitygantyGrid.Enabled = false;
   }
   else if(Zestawienie is ZestAnkieta1 z)
   {
    // SetMityganty comes before Calc, so the figures read below reflect the current ticks.
    z.SetMityganty(sel);
    z.Calc();


    wartosc = z.RyzykoStandardowe;
    vals = $"{z.RyzykoStandardoweS} Ocena {z.RyzykoRezydualne}";

    ryzykoValueL.Text = vals;

    // The label colour comes from two configured thresholds. For example, with poziomSredni 30 and
    // poziomKrytyczny 60, a value of 45 gets yellow, 60 or more gets red, and below 30 gets green.
    if(wartosc >= RepertoriumConfiguration2.Repertorium.poziomKrytyczny)
    {
     ryzykoValueL.BackColor = Color.FromArgb(255, 148, 148);
     vals = "Krytyczna"; 
    }
    else if(wartosc < RepertoriumConfiguration2.Repertorium.poziomSredni)
    {
     ryzykoValueL.BackColor = Color.FromArgb(192, 255, 192);
     vals = "Niska";
    }
    else
    {
     ryzykoValueL.BackColor = Color.FromArgb(255, 255, 204);
     vals = "Średnia";
    }

    // The detail list is cleared and rebuilt on each call, so repeated recalculations never add
    // duplicate lines.
    calcDetailView.Items.Clear();

    calcDetailView.Items.Add(new ListViewItem(new string[] { "Liczba ankiet", Zestawienie.Ankiety.Count.ToString() }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Liczba pytań czynnik 1", z.Ilosc1.ToString() }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Liczba pytań czynnik 2", z.Ilosc2.ToString() }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Liczba pytań czynnik 3", z.Ilosc3.ToString() }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Liczba pytań czynnik 4", z.Ilosc4.ToString() }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Liczba pytań czynnik 5", z.Ilosc5.ToString() }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Liczba pytań wszystkich", z.Ilosc.ToString() }));

    calcDetailView.Items.Add(new ListViewItem(new string[] { "Liczba ryzyk podwyzszajacych", z.IloscRyzykoP.ToString() }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Liczba ryzyk obniżających", z.IloscRyzykoO.ToString() }));

    calcDetailView.Items.Add(new ListViewItem(new string[] { "Suma wartości ryzyk czynnik 1", z.Ryzyko1Sum.ToString() }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Suma wartości ryzyk czynnik 2", z.Ryzyko2Sum.ToString() }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Suma wartości ryzyk czynnik 3", z.Ryzyko3Sum.ToString() }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Suma wartości ryzyk czynnik 4", z.Ryzyko4Sum.ToString() }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Suma wartości ryzyk czynnik 5", z.Ryzyko5Sum.ToString() }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Suma wartości ryzyk ankiet", z.RyzykoSum.ToString() }));

    calcDetailView.Items.Add(new ListViewItem(new string[] { "Waga czynnik 1", z.Waga1.ToString("F2") }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Waga czynnik 2", z.Waga2.ToString("F2") }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Waga czynnik 3", z.Waga3.ToString("F2") }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Waga czynnik 4", z.Waga4.ToString("F2") }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Waga czynnik 5", z.Waga5.ToString("F2") }));

    // Each component line shows the formula text beside the value the summary computed; the dialog
    // only displays it.
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Składnik 1 (Ilość czynnik 1 /Ilość * Waga1)", z.Skladnik1.ToString("F2") }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Składnik 2 (Ilość czynnik 2 /Ilość * Waga2)", z.Skladnik2.ToString("F2") }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Składnik 3 (Ilość czynnik 3 /Ilość * Waga3)", z.Skladnik3.ToString("F2") }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Składnik 4 (Ilość czynnik 4 /Ilość * Waga4)", z.Skladnik4.ToString("F2") }));
    calcDetailView.Items.Add(new ListViewItem(new string[] { "Składnik 5 (Ilość czynnik 5 /Ilość * Waga5)", z.Skladnik5.ToString("F2") }));

    calcDetailView.Items.Add(new ListViewItem(new string[] { "Ocena ryzyka standardowego:", z.RyzykoStandardoweS }));
   }
  }

  void mitygantyGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
  {
   if(e.Cell is GridCellInfo info)
   {
    // The row is taken from the row key, not from the visible index, because filtering can change
    // the visible order.
    PytanieEdit row = ((info.RowInfo as GridRowInfo).RowKey) as PytanieEdit;

    if(row == null)
     return;

    // A null cell in a non-Normal row is marked handled, so nothing is painted there.
    if(e?.CellValue == null)
    {
     if(row.Mode != PytanieEditMode.Normal)
      e.Handled = true;

     return;
    }

    bool itsBool = e.CellValue.GetType() == typeof(bool);

    if(row.Mode == PytanieEditMode.Label)
    {
     // In Label and Group rows the checkbox cell is marked handled so it isn't drawn, since header
     // rows can't be ticked.
     if(itsBool)
      e.Handled = true;
     else
     {
      if(rowLabelFont == null)
      {
       rowLabelFont = new Font(e.Appearance.Font, FontStyle.Bold);
      }

      e.Appearance.Font = rowLabelFont;
      e.Appearance.BackColor = Color.FromArgb(220, 220, 220);
     }
    }
    else if(row.Mode == PytanieEditMode.Group)
    {
     if(itsBool)
      e.Handled = true;
    }
    else if(row.Mode == PytanieEditMode.Obsolete)
    {
     // Obsolete rows are painted light coral but stay editable.
     e.Appearance.BackColor = Color.LightCoral;
    }
   }
  }

  public override void okBT_Click(object sender, EventArgs e)
  {
   // This covers the Cancel state set by MyInit when no providers exist; a non-modal form is
   // closed here.
   if(DialogResult == DialogResult.Cancel)
   {
    if(!Modal)
     Close();
    return;
   }

  }

  private void uslugodawcaCB_SelectedIndexChanged(object sender, EventArgs e)
  {
   Creator = uslugodawcaCB.SelectedValue;
  }
  private void kancelariaCB_SelectedIndexChanged(object sender, EventArgs e)
  {
   Kancelaria = kancelariaCB.SelectedValue;
  }
 }
}
