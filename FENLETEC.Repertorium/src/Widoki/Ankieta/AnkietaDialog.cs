/*
 * Edits one questionnaire in a grid of question rows: either the answers of an XPAnkieta, or, for
 * the Default types, the default question set itself. The constructor stores the object, session,
 * panel type and date, then CzynnowsciInit shapes the header for the type and MyInit builds the
 * grid, loads PytaniaList, turns it into PytaniaRows through fillRows and shows the score through
 * setOcenaRyzyka. Grid events keep the rows and the score in step while the user works. okBT_Click
 * then either saves question objects or turns checked rows into XPAnkietaOdpowiedz objects through
 * generateOdpowiedzi. ankieta, type, PytaniaList and PytaniaRows are the state all of these share.
 */
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Controls;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Ankieta
{
    /// <summary>
    /// Ankieta
    /// </summary>
    public partial class AnkietaDialog : DialogOkCencelDxBase
    {
        /// <summary>
        /// The edited questionnaire. Its Session is used for the czynnosc lookup, and its
        /// Odpowiedzi are read by fillRows and rewritten by generateOdpowiedzi.
        /// </summary>
        XPAnkieta ankieta;
        /// <summary>
        /// Session passed in by the caller. It is used to load questions and usługodawca values,
        /// while lookups and new answers use the sessions of ankieta and of the questions.
        /// </summary>
        Session sesion;
        /// <summary>
        /// Created only for the List panel types, in initCzynnosciLookup. It stays null otherwise.
        /// </summary>
        XPServerCollectionSource czynnosciServer;

        /// <summary>
        /// Lista wierszy z pytaniami i odpowiedziami
        /// </summary>
        public PytanieListEdit PytaniaRows = new PytanieListEdit();

        /// <summary>
        ///  lista pytań ankiety;
        /// </summary>  
        public List<XPAnkietaPytanie> PytaniaList;

        /// <summary>
        /// Zastosowana czcionka
        /// </summary>
        Font rowLabelFont;

        /// <summary>
        /// Selects the header layout, the grid columns, the question set that is loaded and whether
        /// OK saves questions or answers.
        /// </summary>
        private PanelType type = PanelType.Default;

        /// <summary>
        /// Types that edit an existing questionnaire. fillRows links their rows to already saved
        /// answers.
        /// </summary>
        private readonly HashSet<PanelType> _editableTypes = new HashSet<PanelType>
        {
            PanelType.CzynnoscEdit,
            PanelType.CzynnoscEditChanged,
            PanelType.ListEdit,
            PanelType.ListEditChanged
        };

        /// <summary>
        /// Types that create a questionnaire. fillRows preloads their checkboxes from each
        /// question's DomyslnaWartosc.
        /// </summary>
        private readonly HashSet<PanelType> _newTypes = new HashSet<PanelType>
        {
            PanelType.CzynnoscNew,
            PanelType.CzynnoscNewChanged,
            PanelType.ListNew,
            PanelType.ListNewChanged
        };

        /// <summary>
        /// Types that edit the question set itself. They skip the notes binding, the usługodawca
        /// and the payment setup, and on OK they save questions instead of answers.
        /// </summary>
        private readonly HashSet<PanelType> _defaultTypes = new HashSet<PanelType>
        {
            PanelType.Default,
            PanelType.DefaultChanged
        };

        /// <summary>
        /// Date used to pick the question set only for the Default types. When the caller omits it,
        /// it is default(DateTime).
        /// </summary>
        private readonly System.DateTime dateTime;

        /// <summary>
        /// Inicjalizacja
        /// </summary>
        /// <param name="newAnkieta"></param>
        /// <param name="newSesion"></param>
        /// <param name="type"></param>
        public AnkietaDialog(XPAnkieta newAnkieta, Session newSesion, PanelType type,
            System.DateTime dateTime = default)
        {
            // Must run first, because every later step touches the controls it creates.
            InitializeComponent();
            ankieta = newAnkieta;
            sesion = newSesion;
            this.type = type;
            this.dateTime = dateTime;

            // Runs before MyInit. For List types, setting czynnoscLookUp.EditValue here raises
            // czynnoscLookUp_EditValueChanged, which assigns ankieta.Czynnosc before MyInit reads
            // payments from it.
            CzynnowsciInit();

            MyInit();
        }

        /// <summary>
        /// Default types hide every header field and the notes, leaving only the grid and the score
        /// label. List types keep the lookup so a czynnosc can be chosen. Czynnosc types show the
        /// repertory number in the title and hide the lookup because the czynnosc is fixed.
        /// </summary>
        void CzynnowsciInit()
        {
            switch (type)
            {
                case PanelType.Default:
                case PanelType.DefaultChanged:
                    numerRepertoriumLCI.Visibility = LayoutVisibility.Never;
                    oplataLCI.Visibility = LayoutVisibility.Never;
                    uslugodawcaLCI.Visibility = LayoutVisibility.Never;
                    numerRepertoriumLCI.Visibility = LayoutVisibility.Never;
                    dataCzasAnkietyLCI.Visibility = LayoutVisibility.Never;
                    labelUwagi.Visible = false;
                    uwagiTB.Visible = false;
                    uslugodawcaCB.Visible = false;
                    oplatyCB.Visible = false;

                    // For example, DefaultChanged gives the title "Domyślna ankieta -
                    // zmodyfikowana".
                    Text = "Domyślna ankieta" + (type == PanelType.DefaultChanged ? " - zmodyfikowana" : "");

                    break;

                case PanelType.ListEdit:
                case PanelType.ListEditChanged:
                case PanelType.ListNew:
                case PanelType.ListNewChanged:
                    // When Czynnosc is null or has an id of 0 or less, the lifted comparison is
                    // false and the lookup keeps the designer value "Brak", which okBT_Click
                    // rejects.
                    if (ankieta.Czynnosc?.Id_czynnosci > 0)
                    {
                        czynnoscLookUp.EditValue = ankieta.Czynnosc.Id_czynnosci;
                    }

                    // The data source is attached after the value is preset, so the preset id is
                    // resolved against it once it exists.
                    initCzynnosciLookup();

                    break;

                case PanelType.CzynnoscEdit:
                case PanelType.CzynnoscEditChanged:
                case PanelType.CzynnoscNew:
                case PanelType.CzynnoscNewChanged:
                    // Only the repertory-number item is hidden here; the usługodawca, payment and
                    // date fields stay visible.
                    Text = "Ankieta do " + ankieta.Czynnosc_NumerRepertorium;
                    numerRepertoriumLCI.Visibility = LayoutVisibility.Never;
                    break;
            }
        }

        /// <summary>
        /// Server-mode source of XPCzynnosc objects in ankieta's session, newest id first, limited
        /// to status ARCHIWUM or DZISIEJSZY. The lookup displays Numer_repertorium and stores
        /// Id_czynnosci as its EditValue, which czynnoscLookUp_EditValueChanged converts to a long
        /// key.
        /// </summary>
        void initCzynnosciLookup()
        {
            czynnosciServer = new XPServerCollectionSource(ankieta.Session, typeof(XPCzynnosc));
            czynnosciServer.DefaultSorting = "Id_czynnosci DESC";
            czynnosciServer.FixedFilterCriteria = CriteriaOperator.Parse("[Status] = 'ARCHIWUM' OR [Status] = 'DZISIEJSZY'");
            czynnoscLookUp.Properties.DataSource = czynnosciServer;
            czynnoscLookUp.Properties.DisplayMember = "Numer_repertorium";
            czynnoscLookUp.Properties.ValueMember = "Id_czynnosci";
            // Columns are cleared so the popup shows only the five columns added below.
            czynnoscLookUpView.Columns.Clear();
            GridHelper.AddColumn(czynnoscLookUpView, "nrRepCol1", "Nr. repertorium", null, FieldType.Text, "Numer_repertorium", DevExpress.Data.SummaryItemType.None, 60, false, false, true);
            GridHelper.AddColumn(czynnoscLookUpView, "dataCol2", "Data", null, FieldType.Date, "Data", DevExpress.Data.SummaryItemType.None, 60, false, false, true);
            GridHelper.AddColumn(czynnoscLookUpView, "tytulCol3", "Tytuł", null, FieldType.Text, "Tytul", DevExpress.Data.SummaryItemType.None, 100, false, true, false);
            GridHelper.AddColumn(czynnoscLookUpView, "stronyCol4", "Strony", null, FieldType.Text, "Strony", DevExpress.Data.SummaryItemType.None, 100, false, true, false);
            GridHelper.AddColumn(czynnoscLookUpView, "trescCol5", "Treść", null, FieldType.Text, "Tresc", DevExpress.Data.SummaryItemType.None, 100, false, true, false);
        }

        /// <summary>
        /// Reset ustawień obj
        /// </summary>
        public void Unbind()
        {
            // Removes, through ControlHelper, the binding set up on czynnoscLookUp.EditValue.
            ControlHelper.UnBind(() => czynnoscLookUp.EditValue);
        }

        /// <summary>
        /// Handler for the delete button column, which exists only for DefaultChanged, and it acts
        /// on the focused row. A saved question (Oid &gt; 0) is deleted only when no answer refers
        /// to it; for example, 3 linked answers produce a warning naming 3 and the row stays. A row
        /// without a question object is just removed from the list. A question object with Oid of 0
        /// or less is left as is.
        /// </summary>
        void rowDelete(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                PytanieEdit i = pytaniaGridView.GetRow(pytaniaGridView.FocusedRowHandle) as PytanieEdit;

                if (i.XPPytanie != null)
                {
                    if (i.XPPytanie.Oid > 0)
                    {
                        // Counts the XPAnkietaOdpowiedz objects whose Pytanie.Oid matches this
                        // question.
                        int count = i.XPPytanie.Session.ExecuteCount<XPAnkietaOdpowiedz>(new BinaryOperator("Pytanie.Oid", i.XPPytanie.Oid));

                        if (count == 0)
                        {
                            // The object is deleted, and its row is dropped from PytaniaRows and
                            // the grid redrawn.
                            i.XPPytanie.Delete();
                            PytaniaRows.Remove(i);
                            pytaniaGridView.RefreshData();
                        }
                        else
                        {
                            XtraMessageBox.Show(
                                $"Nie można usunąć pytania, ponieważ istnieją {count} odpowiedzi powiązane z tym pytaniem.",
                                "Usuwanie pytania", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    // Unsaved placeholder rows exist only in PytaniaRows, so removing them there
                    // is enough.
                    PytaniaRows.Remove(i);
                    pytaniaGridView.RefreshData();
                }
            }
        }

        /// <summary>
        /// Builds the grid columns and event handlers, loads PytaniaList for the type, fills the
        /// rows and the score, and for non-default types also binds the notes, loads the
        /// usługodawca and fills the payments. An empty usługodawca list ends it early with a
        /// Cancel result.
        /// </summary>
        void MyInit()
        {
            GridHelper.Configure(pytaniaGridView, GridCfg.MultiSelectRow);
            pytaniaGridView.Columns.Clear();
            pytaniaGridView.OptionsView.RowAutoHeight = true;

            // isDefaultChanged goes into one of GridHelper.AddColumn's flags for the question and
            // weight columns, so those two columns are set up differently for Default and
            // DefaultChanged. Only DefaultChanged gets the delete button column.
            bool isDefaultChanged = type == PanelType.DefaultChanged;
            if (_defaultTypes.Contains(type))
            {
                GridHelper.AddColumn(pytaniaGridView, "col1", "Pytanie", null, FieldType.TextMemo, "Pytanie", DevExpress.Data.SummaryItemType.None, 60, false, isDefaultChanged, true);
                GridHelper.AddColumn(pytaniaGridView, "col1", "Waga %", null, FieldType.TextInt, "WagaPercent", DevExpress.Data.SummaryItemType.None, 40, false, isDefaultChanged, true);
                GridHelper.AddColumn(pytaniaGridView, "col2", "Domyślnie", typeof(bool), FieldType.Text, "OdpowiedzDefault", DevExpress.Data.SummaryItemType.None, 60, true, true, false);
                if (isDefaultChanged)
                {
                    GridHelper.AddColumnDeleteButton(pytaniaGridView, rowDelete);
                }
            }
            else
            {
                // Answer types show only the question text and the Odpowiedz checkbox.
                GridHelper.AddColumn(pytaniaGridView, "col1", "Pytanie", null, FieldType.TextMemo, "Pytanie", DevExpress.Data.SummaryItemType.None, 60, false, false, true);
                GridHelper.AddColumn(pytaniaGridView, "col2", "Odpowiedź", typeof(bool), FieldType.Text, "Odpowiedz", DevExpress.Data.SummaryItemType.None, 60, true, true, false);
            }

            // Label rows are forced visible whatever filter is applied. e.ListSourceRow indexes
            // PytaniaRows, because fillRows sets it as the grid's data source.
            pytaniaGridView.CustomRowFilter += (sender, e) =>
            {
                if (PytaniaRows[e.ListSourceRow].Mode == PytanieEditMode.Label)
                {
                    e.Visible = true;
                    e.Handled = true;
                }
            };

            // Applies a checkbox change to the row while it is still being edited, so the score
            // updates on the click itself. Group and Label rows are ignored. Checking an answer in
            // a GrupaOR above 0 clears every other row of that group. For example, rows A and B
            // both have GrupaOR 2, A is checked, and checking B sets A to false.
            pytaniaGridView.CellValueChanging += (sender, e) =>
            {
                if (e.RowHandle >= 0)
                {
                    PytanieEdit row = pytaniaGridView.GetRow(e.RowHandle) as PytanieEdit;

                    if (row.Mode == PytanieEditMode.Group || row.Mode == PytanieEditMode.Label)
                    {
                        return;
                    }

                    switch (e.Column.FieldName)
                    {
                        case "OdpowiedzDefault":
                            if (e.Value is bool)
                            {
                                row.OdpowiedzDefault = (bool)e.Value;
                            }

                            break;

                        case "Odpowiedz":
                            if (e.Value is bool)
                            {
                                row.Odpowiedz = (bool)e.Value;
                                if (row.Odpowiedz && row.XPPytanie.GrupaOR > 0)
                                {
                                    PytaniaRows.FindAll(x => x.XPPytanie != null && x.XPPytanie.GrupaOR == row.XPPytanie.GrupaOR && x.XPPytanie.Oid != row.XPPytanie.Oid).ForEach(x => x.Odpowiedz = false);
                                }
                            }

                            break;
                    }

                    // Refresh so that rows cleared through GrupaOR are redrawn unchecked.
                    pytaniaGridView.RefreshData();
                    setOcenaRyzyka();
                }
            };

            // Answer changes only recompute the score. Question text edits on AddNew rows keep one
            // "Nowe pytanie" placeholder after the typed rows. For example, typing "X" into a
            // placeholder at handle 1 inserts a new placeholder at index 2, unless the next row
            // already holds that text. Clearing a placeholder removes it when another AddNew row
            // follows, and otherwise restores its text.
            pytaniaGridView.CellValueChanged += (sender, e) =>
            {
                if (e.Column.FieldName == "Odpowiedz")
                {
                    setOcenaRyzyka();
                }
                else if (e.Column.FieldName == "Pytanie")
                {
                    PytanieEdit row = pytaniaGridView.GetRow(e.RowHandle) as PytanieEdit;
                    switch (row.Mode)
                    {
                        case PytanieEditMode.AddNew:
                            // The next row is read by handle. Row handles are used as PytaniaRows
                            // indexes for Insert, and sorting is turned off further down.
                            PytanieEdit nextRow = pytaniaGridView.GetRow(e.RowHandle + 1) as PytanieEdit;

                            if (string.IsNullOrWhiteSpace(row.Pytanie))
                            {
                                if (nextRow?.Mode == PytanieEditMode.AddNew)
                                {
                                    PytaniaRows.Remove(row);
                                }
                                else
                                {
                                    row.Pytanie = "Nowe pytanie";
                                }
                            }
                            else if (type == PanelType.DefaultChanged)
                            {
                                if (nextRow?.Pytanie != "Nowe pytanie")
                                {
                                    PytaniaRows.Insert(e.RowHandle + 1, new PytanieEdit
                                    {
                                        Mode = PytanieEditMode.AddNew,
                                        Pytanie = "Nowe pytanie"
                                    });
                                }
                            }

                            pytaniaGridView.RefreshData();
                            break;
                    }
                }
            };

            // Tints rows by XPPytanie.Wartosc: light red above 0, light green below 0, and no
            // change for 0 or a null question. The named handler registered later runs after this
            // one, so its grey for Label rows and LightCoral for Obsolete rows take over.
            pytaniaGridView.CustomDrawCell += (sender, e) =>
            {
                if (e.Cell is GridCellInfo)
                {
                    PytanieEdit row = (PytanieEdit)(e.Cell as GridCellInfo).RowInfo.RowKey;
                    if (row == null) return;

                    if (row.XPPytanie?.Wartosc > 0)
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 220, 220);
                    }
                    else if (row.XPPytanie?.Wartosc < 0)
                    {
                        e.Appearance.BackColor = Color.FromArgb(220, 255, 220);
                    }
                }
            };

            // With sorting, column moving and the new-item row all disabled, the grid order
            // follows PytaniaRows and rows are added only by code.
            pytaniaGridView.OptionsCustomization.AllowSort = false;
            pytaniaGridView.OptionsCustomization.AllowColumnMoving = false;
            pytaniaGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            pytaniaGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            pytaniaGridView.CustomDrawCell += pytaniaGridView_CustomDrawCell;

            // Group and Label rows carry no editable data, so no editor opens on them.
            pytaniaGridView.ShowingEditor += (sender, e) =>
            {
                if (pytaniaGridView.FocusedRowHandle >= 0)
                {
                    PytanieEdit row = pytaniaGridView.GetRow(pytaniaGridView.FocusedRowHandle) as PytanieEdit;
                    if (row.Mode == PytanieEditMode.Group || row.Mode == PytanieEditMode.Label)
                    {
                        e.Cancel = true;
                    }
                }
            };

            // Default loads the Pola set and DefaultChanged the Konflikt set, both at dateTime.
            // New types choose Pola or Konflikt by whether they are Changed, and both use
            // ankieta.DataZlozenia. Edit types use the rule below.
            if (type == PanelType.Default)
            {
                PytaniaList = XPAnkietaPytanie.Pytania(dateTime, PytaniaFiltr.Pola, sesion);
            }
            else if (type == PanelType.DefaultChanged)
            {
                PytaniaList = XPAnkietaPytanie.Pytania(dateTime, PytaniaFiltr.Konflikt, sesion);
            }
            else
            {
                if (type == PanelType.CzynnoscNewChanged || type == PanelType.ListNewChanged)
                {
                    PytaniaList = XPAnkietaPytanie.Pytania(ankieta.DataZlozenia, PytaniaFiltr.Konflikt, sesion);
                }
                else if (type == PanelType.CzynnoscNew || type == PanelType.ListNew)
                {
                    PytaniaList = XPAnkietaPytanie.Pytania(ankieta.DataZlozenia, PytaniaFiltr.Pola, sesion);
                }
                else
                {
                    // The date is AktywnoscOd of the first answer's question. When there are no
                    // answers, or that question is null, DataZlozenia is used instead.
                    System.DateTime date = ankieta.Odpowiedzi?.FirstOrDefault()?.Pytanie?.AktywnoscOd ?? ankieta.DataZlozenia;

                    // Answers whose question has Grupa 11 are removed from the questionnaire
                    // before counting and before fillRows reads Odpowiedzi.
                    ankieta.Odpowiedzi.Remove(x => x.Pytanie.Grupa == 11);

                    // Selectable answered questions with no NaPodstawie lead to Pola, and those
                    // with one lead to Konflikt. When both counts are 0 the default is Pola. For
                    // example, counts of 0 and 2 give Konflikt.
                    int pytaniaCount = ankieta.Odpowiedzi.Count(x => x.Pytanie != null && x.Pytanie.Selectable && x.Pytanie.NaPodstawie == null);
                    int znaniePytaniaCount = ankieta.Odpowiedzi.Count(x => x.Pytanie != null && x.Pytanie.Selectable && x.Pytanie.NaPodstawie != null);

                    if (pytaniaCount > 0)
                    {
                        PytaniaList = XPAnkietaPytanie.Pytania(date, PytaniaFiltr.Pola, sesion);
                    }
                    else if (znaniePytaniaCount > 0)
                    {
                        PytaniaList = XPAnkietaPytanie.Pytania(date, PytaniaFiltr.Konflikt, sesion);
                    }
                    else
                    {
                        PytaniaList = XPAnkietaPytanie.Pytania(date, PytaniaFiltr.Pola, sesion);
                    }
                }

                // Binds the date field to DataZlozenia and forbids a null date. This happens only
                // for non-default types.
                LayoutControlHelper.InitField(dataCzasAnkietyLCI, () => ankieta.DataZlozenia);
                ((dataCzasAnkietyLCI.Control as DateEdit).Properties).AllowNullInput = DefaultBoolean.False;
            }

            // fillRows needs PytaniaList, and the score needs the rows, so this order is required.
            fillRows();

            setOcenaRyzyka();

            // Default types end here and skip the notes, usługodawca and payment setup.
            if (_defaultTypes.Contains(type))
            {
                return;
            }

            ControlHelper.Bind(() => uwagiTB.Text, () => ankieta.Uwagi);

            // When no usługodawca exists, the result is set to Cancel, and okBT_Click then closes
            // the dialog without saving anything.
            uslugodawcaCB.LoadValues(sesion);
            if (uslugodawcaCB.Values.Count == 0)
            {
                MessageBox.Show("Nie zostały podane dane kancelarii notarialnej. ", "Brak danych kancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
                if (!Modal)
                {
                    Close();
                }

                return;
            }

            // Edit types show the saved usługodawca, and CzynnoscNew shows the czynnosc's
            // Notariusz. ListNew falls back to the configured default id only when ankieta has
            // none. The Changed new types leave the selection untouched.
            if (type == PanelType.CzynnoscEdit || type == PanelType.ListEdit)
            {
                uslugodawcaCB.SelectedValue = ankieta.Uslugodawca;
            }
            else if (type == PanelType.CzynnoscNew)
            {
                uslugodawcaCB.SelectedValue = ankieta?.Czynnosc?.Notariusz;
            }
            else if (type == PanelType.ListNew)
            {
                if (ankieta.Uslugodawca == null)
                {
                    uslugodawcaCB.SelectedValueId = Convert.ToInt32(RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy);
                }
            }

            // Payments depend on ankieta.Czynnosc, so they are filled last.
            addOplatyToCB();
        }

        /// <summary>
        /// Cells with a null value are left blank for every row except Normal ones. On Label rows
        /// the checkbox cells are hidden and the text is bold on grey. On Group rows only the
        /// checkboxes are hidden. Obsolete rows get a LightCoral background.
        /// </summary>
        void pytaniaGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Cell is GridCellInfo)
            {
                PytanieEdit row = (PytanieEdit)(e.Cell as GridCellInfo).RowInfo.RowKey;

                if (row == null) return;

                if (e?.CellValue == null)
                {
                    if (row.Mode != PytanieEditMode.Normal)
                    {
                        e.Handled = true;
                    }

                    return;
                }

                bool isBoolType = (e.CellValue).GetType() == typeof(bool);

                if (row.Mode == PytanieEditMode.Label)
                {
                    if (isBoolType)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (rowLabelFont == null)
                        {
                            // The bold font is built once from the first label cell's font and
                            // reused for every later label cell.
                            rowLabelFont = new Font(e.Appearance.Font, FontStyle.Bold);
                        }

                        e.Appearance.Font = rowLabelFont;
                        e.Appearance.BackColor = Color.FromArgb(220, 220, 220);
                    }
                }
                else if (row.Mode == PytanieEditMode.Group)
                {
                    if (isBoolType)
                    {
                        e.Handled = true;
                    }
                }
                else if (row.Mode == PytanieEditMode.Obsolete)
                {
                    e.Appearance.BackColor = Color.LightCoral;
                }
            }
        }

        /// <summary>
        /// Default uses OcenaDefault and every other type uses Ocena. A score at or above
        /// poziomKrytyczny is red, at or above poziomSredni is yellow, and anything lower is green.
        /// For example, with thresholds of 10 and 20, a score of 15 is yellow.
        /// </summary>
        void setOcenaRyzyka()
        {
            int ocena = type == PanelType.Default ? PytaniaRows.OcenaDefault : PytaniaRows.Ocena;
            ocenaLabel.Text = "Ocena ryzyka: " + ocena;

            if (ocena >= RepertoriumConfiguration2.Repertorium.poziomKrytyczny)
            {
                ocenaLabel.BackColor = Color.FromArgb(255, 148, 148);
            }
            else if (ocena >= RepertoriumConfiguration2.Repertorium.poziomSredni)
            {
                ocenaLabel.BackColor = Color.FromArgb(255, 255, 204);
            }
            else
            {
                ocenaLabel.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        /// <summary>
        /// Answered questions missing from PytaniaList come first as Obsolete rows. Each question
        /// in PytaniaList then becomes a Normal row when selectable, a Group row when its Parent is
        /// in the list, and a Label row otherwise. For example, in DefaultChanged a Grupa sequence
        /// of 1, 1, 2 gets placeholder rows after the second and third questions. Answer types
        /// finally load each row's saved answer or default value.
        /// </summary>
        void fillRows()
        {
            List<XPAnkietaPytanie> odpowiedziList = new List<XPAnkietaPytanie>();

            // wypełniamy filtry nieistniejącymi odpowiedziami
            if (type != PanelType.Default && ankieta != null)
            {
                // Null answers, null questions and Oid values of 0 or less fail the lifted
                // comparison and are skipped.
                foreach (XPAnkietaOdpowiedz odpowiedz in ankieta.Odpowiedzi)
                {
                    if (odpowiedz?.Pytanie?.Oid > 0 && PytaniaList.Find(x => x.Oid == odpowiedz.Pytanie.Oid) == null)
                    {
                        odpowiedziList.Add(odpowiedz.Pytanie);
                        PytaniaList.Add(odpowiedz.Pytanie);
                    }
                }
            }

            foreach (XPAnkietaPytanie pytanie in odpowiedziList)
            {
                PytaniaRows.Add(new PytanieEdit
                {
                    XPPytanie = pytanie,
                    Pytanie = pytanie.Pytanie,
                    Mode = PytanieEditMode.Obsolete
                });
            }

            for (int i = 0; i < PytaniaList.Count; i++)
            {
                XPAnkietaPytanie pytanie = PytaniaList[i];

                if (pytanie.Selectable)
                {
                    PytaniaRows.Add(new PytanieEdit
                    {
                        XPPytanie = pytanie,
                        Mode = PytanieEditMode.Normal
                    });
                }
                else
                {
                    // Exists compares by reference against the question's Parent object.
                    if (PytaniaList.Exists(x => x == pytanie.Parent))
                    {
                        PytaniaRows.Add(new PytanieEdit
                        {
                            XPPytanie = pytanie,
                            Pytanie = pytanie.Pytanie,
                            Mode = PytanieEditMode.Group
                        });
                    }
                    else
                    {
                        PytaniaRows.Add(new PytanieEdit
                        {
                            XPPytanie = pytanie,
                            Pytanie = pytanie.Pytanie,
                            Mode = PytanieEditMode.Label
                        });
                    }
                }

                if (type == PanelType.DefaultChanged)
                {
                    // w trybie konfliktowania dodajemy wiersze do wpisywania nowych pytań
                    if (i == PytaniaList.Count - 1 || PytaniaList[i + 1].Grupa != pytanie.Grupa)
                    {
                        PytaniaRows.Add(new PytanieEdit
                        {
                            XPPytanie = null,
                            Mode = PytanieEditMode.AddNew,
                            Pytanie = "Nowe pytanie"
                        });
                    }
                }
            }

            // The data source is attached only after every row has been added.
            pytaniaGridView.GridControl.DataSource = PytaniaRows;

            if (!_defaultTypes.Contains(type))
            {
                foreach (PytanieEdit row in PytaniaRows)
                {
                    if (row.Mode == PytanieEditMode.Normal || row.Mode == PytanieEditMode.Obsolete)
                    {
                        if (_editableTypes.Contains(type))
                        {
                            // Matches the saved answer by question Oid. When nothing matches,
                            // XPOdpowiedz stays null, and generateOdpowiedzi creates it if the box
                            // is checked.
                            row.XPOdpowiedz = ankieta.Odpowiedzi.ToList().Find(x => x.Pytanie.Oid == row.XPPytanie.Oid);
                        }
                        else if (_newTypes.Contains(type))
                        {
                            row.Odpowiedz = row.XPPytanie.DomyslnaWartosc;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ignores null values and ids below 1. Otherwise it loads the XPCzynnosc by key from
        /// ankieta's session, assigns it and refills the payments for it.
        /// </summary>
        private void czynnoscLookUp_EditValueChanged(object sender, EventArgs e)
        {
            if (czynnoscLookUp.EditValue != null)
            {
                long czynnoscId = Convert.ToInt64(czynnoscLookUp.EditValue);
                if (czynnoscId < 1)
                {
                    return;
                }

                XPCzynnosc newObj = ankieta.Session.GetObjectByKeyLong<XPCzynnosc>(czynnoscId);
                ankieta.Czynnosc = newObj;
                addOplatyToCB();
            }
        }

        /// <summary>
        /// Payment choices come from the czynnosc's Oplaty, or an empty list when there is no
        /// czynnosc. Because &amp;&amp; binds tighter than ||, the saved Oplata is selected
        /// whenever it is set. For example, with Oplata null, Oid -1 and two payments, the first
        /// payment is preselected.
        /// </summary>
        void addOplatyToCB()
        {
            List<XPOplata> list = ankieta?.Czynnosc?.Oplaty.ToList() ?? new List<XPOplata>();
            oplatyCB.Values = list;
            if (ankieta.Oplata != null || oplatyCB.SelectedIndex == -1 && oplatyCB.Values.Contains(ankieta.Oplata))
            {
                oplatyCB.SelectedValue = ankieta.Oplata;
            }
            else if (ankieta.Oid < 0 && oplatyCB.Values.Count > 0)
            {
                oplatyCB.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void okBT_Click(object sender, EventArgs e)
        {
            // A Cancel result set by MyInit when no usługodawca exists closes the dialog without
            // saving.
            if (DialogResult == DialogResult.Cancel)
            {
                if (!Modal)
                {
                    Close();
                }

                return;
            }

            // For List types a repertory must be chosen. Setting the result to None keeps the
            // dialog open.
            if (czynnoscLookUp.Visible)
            {
                if (czynnoscLookUp.Text == "Brak" || czynnoscLookUp.Text == "")
                {
                    MessageBox.Show("Proszę wybrać repertorium");
                    DialogResult = DialogResult.None;
                    return;
                }
            }

            if (_defaultTypes.Contains(type))
            {
                // Placeholder rows that still hold "Nowe pytanie" or no text are dropped before
                // saving.
                PytaniaRows.RemoveAll(x => x.Mode == PytanieEditMode.AddNew && (x.Pytanie == "Nowe pytanie" || string.IsNullOrEmpty(x.Pytanie)));

                // Each new question is created in the group of the nearest preceding row that has
                // a question object. An AddNew row with no question before it is not saved.
                XPAnkietaPytanie prevPytanie = null;

                foreach (PytanieEdit row in PytaniaRows)
                {
                    if (row.Mode == PytanieEditMode.AddNew)
                    {
                        if (prevPytanie != null && row.XPPytanie == null)
                        {
                            XPAnkietaPytanie newObj = prevPytanie.CreateNewInGroup(prevPytanie.Session);
                            newObj.Pytanie = row.Pytanie;
                            newObj.Waga = row.Waga;
                            row.XPPytanie = newObj;
                            row.XPPytanie.Save();
                        }
                    }
                    else if (row.Mode == PytanieEditMode.Modified)
                    {
                        // A question that already has NaPodstawie is saved in place. Otherwise a
                        // new question is created from it through CreateNaPostawie with the row's
                        // text and weight, and the original is only saved later through
                        // PytaniaList.
                        if (row.XPPytanie != null)
                        {
                            if (row.XPPytanie.NaPodstawie != null)
                            {
                                row.XPPytanie.Save();
                            }
                            else
                            {
                                XPAnkietaPytanie newObj = row.XPPytanie.CreateNaPostawie(row.XPPytanie.Session);
                                newObj.Pytanie = row.Pytanie;
                                newObj.Waga = row.Waga;
                                newObj.Save();
                            }
                        }
                    }

                    if (row.XPPytanie != null)
                    {
                        prevPytanie = row.XPPytanie;
                    }
                }

                // Selectable questions that no longer have a row, such as those removed with the
                // delete button, are deleted.
                PytaniaList.Where(p => p != null && p.Selectable && !PytaniaRows.Any(r => r.XPPytanie != null && r.XPPytanie.Oid == p.Oid)).ToList().ForEach(x => x.Delete());

                // Questions still holding the placeholder text are left out, and every remaining
                // question is saved.
                PytaniaList.RemoveAll(x => x.Pytanie == "Nowe pytanie");
                PytaniaList.ForEach(x => x.Save());
            }
            else
            {
                // Answers are rebuilt from the rows first, then the current score is stored on the
                // questionnaire.
                generateOdpowiedzi();
                ankieta.Ocena = PytaniaRows.Ocena;
            }

            this.DialogResult = DialogResult.OK;

            if (!Modal)
            {
                Close();
            }
        }

        /// <summary>
        /// Only Normal and Obsolete rows hold answers. An unchecked row with an answer detaches it,
        /// deletes it if it was already saved (Oid &gt; 0) and clears the reference. A checked row
        /// creates its answer if it is missing and sets it to true. An unchecked row without an
        /// answer is left alone.
        /// </summary>
        void generateOdpowiedzi()
        {
            foreach (PytanieEdit row in PytaniaRows)
            {
                if (row.Mode == PytanieEditMode.Normal || row.Mode == PytanieEditMode.Obsolete)
                {
                    if (!row.Odpowiedz && row.XPOdpowiedz != null)
                    {
                        row.XPOdpowiedz.Ankieta = null;
                        if (row.XPOdpowiedz.Oid > 0)
                        {
                            row.XPOdpowiedz.Delete();
                        }

                        row.XPOdpowiedz = null;
                    }
                    else if (row.Odpowiedz)
                    {
                        if (row.XPOdpowiedz == null)
                        {
                            row.XPOdpowiedz = new XPAnkietaOdpowiedz(row.XPPytanie.Session);
                            row.XPOdpowiedz.Ankieta = ankieta;
                            row.XPOdpowiedz.Pytanie = row.XPPytanie;
                            // The question text is stored on the answer next to the question
                            // reference.
                            row.XPOdpowiedz.PytanieTresc = row.XPPytanie.Pytanie;
                        }

                        row.XPOdpowiedz.Odpowiedz = true;
                    }
                }
            }
        }

        private void uslugodawcaCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection is written straight to the questionnaire on every change.
            ankieta.Uslugodawca = uslugodawcaCB.SelectedValue;
        }

        private void oplatyCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The payment selection is written straight to the questionnaire.
            ankieta.Oplata = oplatyCB.SelectedValue;
        }
    }
}
