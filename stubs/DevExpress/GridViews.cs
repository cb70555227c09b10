// Stand-in for DevExpress.XtraGrid.Views (Base, Grid, Grid.ViewInfo, Layout) of the DevExpress WinForms
// suite: the view keeps the rows of the grid's data source (filtered by the find panel and
// CustomRowFilter, sorted by a clicked column) and feeds the grid's DataGridView in virtual mode.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base {
   public class BaseView : Component, ISupportInitialize {
      GridControl grid;
      public virtual GridControl GridControl { get => grid; set { if (grid == value) return; grid = value; OnGridChanged(); } }
      internal virtual void OnGridChanged() { }
      public string Name { get; set; }
      public string ViewCaption { get; set; }
      public object Tag { get; set; }
      /// <summary>
      /// IsLoading is always false in this stub, and BeginInit and EndInit below do nothing. In
      /// DevExpress, IsLoading is true between BeginInit and EndInit while the view is being
      /// initialized.
      /// </summary>
      public bool IsLoading => false;
      public void BeginInit() { }
      public void EndInit() { }
      /// <summary>
      /// BeginUpdate, EndUpdate, BeginDataUpdate and EndDataUpdate have empty bodies here, so
      /// nothing is locked or deferred. In DevExpress they suspend repainting or data processing
      /// until the matching End call.
      /// </summary>
      public virtual void BeginUpdate() { }
      public virtual void EndUpdate() { }
      public virtual void BeginDataUpdate() { }
      public virtual void EndDataUpdate() { }
      public void Invalidate() { grid?.Grid.Invalidate(); }
      /// <summary>
      /// LayoutChanged does nothing in this stub; in DevExpress it makes the view recalculate its
      /// layout and repaint.
      /// </summary>
      public void LayoutChanged() { }
      public event EventHandler Click;
      public event EventHandler DoubleClick;
      public event KeyEventHandler KeyDown;
      public event KeyEventHandler KeyUp;
      public event KeyPressEventHandler KeyPress;
      public event MouseEventHandler MouseDown;
      public event MouseEventHandler MouseUp;
      public event EventHandler GotFocus;
      public event EventHandler LostFocus;
      internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
      internal void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }
      internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
      internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
      internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
      internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
      internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
   }

   public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
   public class FocusedRowChangedEventArgs : EventArgs {
      public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
      public int PrevFocusedRowHandle { get; }
      public int FocusedRowHandle { get; }
   }


   public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
   public class CellValueChangedEventArgs : EventArgs {
      public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
      public int RowHandle { get; }
      public GridColumn Column { get; }
      public object Value { get; }
   }

   public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
   public class RowCellCustomDrawEventArgs : EventArgs {
      internal RowCellCustomDrawEventArgs(Graphics g, Rectangle bounds, int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance, object cell) {
         Graphics = g; Bounds = bounds; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Appearance = appearance; Cell = cell;
      }
      public Graphics Graphics { get; }
      public Rectangle Bounds { get; }
      public int RowHandle { get; }
      public GridColumn Column { get; }
      public object CellValue { get; }
      public string DisplayText { get; set; }
      public AppearanceObject Appearance { get; }
      public object Cell { get; }
      public bool Handled { get; set; }
      /// <summary>
      /// DefaultDraw has an empty body here, so calling it paints nothing. In DevExpress it draws
      /// the cell the default way from inside a custom draw handler.
      /// </summary>
      public void DefaultDraw() { }
   }


   public delegate void CustomRowFilterEventHandler(object sender, RowFilterEventArgs e);
   public class RowFilterEventArgs : EventArgs {
      internal RowFilterEventArgs(int listSourceRow, bool visible) { ListSourceRow = listSourceRow; Visible = visible; }
      public int ListSourceRow { get; }
      public bool Visible { get; set; }
      public bool Handled { get; set; }
   }


   public class ColumnViewOptionsBehavior {
      public bool Editable { get; set; } = true;
      public bool ReadOnly { get; set; }
      public DefaultBoolean AllowAddRows { get; set; }
      public DefaultBoolean AllowDeleteRows { get; set; }
      public bool AutoPopulateColumns { get; set; } = true;
      public bool ImmediateUpdateRowPosition { get; set; } = true;
   }

   public class ColumnViewOptionsSelection {
      internal Action OnChange;
      bool multiSelect;
      public bool MultiSelect { get => multiSelect; set { multiSelect = value; OnChange?.Invoke(); } }
      public bool EnableAppearanceFocusedCell { get; set; } = true;
      public bool EnableAppearanceFocusedRow { get; set; } = true;
      public bool EnableAppearanceHideSelection { get; set; } = true;
      public bool ShowCheckBoxSelectorInColumnHeader { get; set; }
      public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
   }

   public class ColumnViewOptionsFind {
      public bool AlwaysVisible { get; set; }
      public bool ShowCloseButton { get; set; } = true;
      public bool ShowFindButton { get; set; } = true;
      public bool ShowClearButton { get; set; } = true;
      public int FindDelay { get; set; }
      public string FindNullPrompt { get; set; }
      public DevExpress.XtraEditors.FindMode FindMode { get; set; }
      public bool HighlightFindResults { get; set; } = true;
      public bool AllowFindPanel { get; set; } = true;
      public string FindFilterColumns { get; set; } = "*";
   }

   public class ColumnViewOptionsLayout {
      public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
      public bool StoreAllOptions { get; set; }
      public bool StoreAppearance { get; set; }
   }
   public class OptionsColumnLayout {
      public bool AddNewColumns { get; set; } = true;
      public bool RemoveOldColumns { get; set; } = true;
      public bool StoreAllOptions { get; set; }
      public bool StoreAppearance { get; set; }
   }

   /// <summary>A view with columns over the grid's data source; the rows behind it and their handles.</summary>
   public class ColumnView : BaseView {
      IList list;
      PropertyDescriptorCollection props = PropertyDescriptorCollection.Empty;
      readonly List<int> rows = new List<int>();
      string findText = "";
      bool syncing, populated;
      int focusedRowHandle = GridControl.InvalidRowHandle;
      internal GridColumn SortColumn;
      internal ColumnSortOrder SortOrder;

      public ColumnView() {
         Columns = new GridColumnCollection(this);
         OptionsSelection.OnChange = () => { if (GridControl != null) GridControl.Grid.MultiSelect = OptionsSelection.MultiSelect; };
      }

      public GridColumnCollection Columns { get; }
      public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
      public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
      public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
      public ColumnViewOptionsLayout OptionsLayout { get; } = new ColumnViewOptionsLayout();
      /// <summary>
      /// ActiveFilterString and ActiveFilterEnabled are only stored. BuildRows never reads them, so
      /// setting a filter string hides no rows, unlike DevExpress, where the filter string filters
      /// the view.
      /// </summary>
      public string ActiveFilterString { get; set; } = "";
      public bool ActiveFilterEnabled { get; set; } = true;
      public string FindFilterText => findText;
      public GridColumn FocusedColumn { get; set; }
      public object DataSource => GridControl?.DataSource;
      public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

      public event FocusedRowChangedEventHandler FocusedRowChanged;
      public event SelectionChangedEventHandler SelectionChanged;
      public event CellValueChangedEventHandler CellValueChanged;
      public event CellValueChangedEventHandler CellValueChanging;
      public event RowCellCustomDrawEventHandler CustomDrawCell;
      public event CustomRowFilterEventHandler CustomRowFilter;
      public event CancelEventHandler ShowingEditor;
      public event EventHandler ColumnFilterChanged;

      internal override void OnGridChanged() {
         var g = GridControl?.Grid;
         if (g == null) return;
         g.CellValueNeeded += (s, e) => { if (e.ColumnIndex >= 0 && e.ColumnIndex < g.Columns.Count && g.Columns[e.ColumnIndex].Tag is GridColumn c) e.Value = CellForDisplay(e.RowIndex, c); };
         g.CellValuePushed += (s, e) => { if (g.Columns[e.ColumnIndex].Tag is GridColumn c) SetRowCellValue(e.RowIndex, c, e.Value); };
         g.CellFormatting += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && g.Columns[e.ColumnIndex].Tag is GridColumn c) FormatCell(e, c); };
         g.CellPainting += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && g.Columns[e.ColumnIndex].Tag is GridColumn c) PaintCell(e, c); };
         g.CurrentCellChanged += (s, e) => { if (syncing || g.CurrentCell == null && rows.Count > 0) return; SetFocused(g.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle, false); if (g.CurrentCell != null && g.Columns[g.CurrentCell.ColumnIndex].Tag is GridColumn fc) FocusedColumn = fc; };
         g.SelectionChanged += (s, e) => { if (!syncing) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs()); };
         g.CellBeginEdit += (s, e) => { var a = new CancelEventArgs(); ShowingEditor?.Invoke(this, a); e.Cancel = a.Cancel; };
         g.CellDoubleClick += (s, e) => RaiseDoubleClick();
         g.CellClick += (s, e) => { RaiseClick(); if (e.RowIndex >= 0 && g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && !g.Columns[e.ColumnIndex].ReadOnly) g.BeginEdit(false); };
         g.CellContentClick += (s, e) => { if (e.RowIndex >= 0 && g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
         g.KeyDown += (s, e) => RaiseKeyDown(e);
         g.KeyUp += (s, e) => RaiseKeyUp(e);
         g.KeyPress += (s, e) => RaiseKeyPress(e);
         g.MouseDown += (s, e) => RaiseMouseDown(e);
         g.MouseUp += (s, e) => RaiseMouseUp(e);
         g.ColumnHeaderMouseClick += (s, e) => { if (e.Button == MouseButtons.Left && g.Columns[e.ColumnIndex].Tag is GridColumn c && AllowSort(c)) SetSort(c, SortColumn == c && SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending); };
         // Resizing a column in the DataGridView leaves the GridColumn's Width unchanged in this
         // stub. In DevExpress, a user's resize is reflected in the column's Width.
         g.ColumnWidthChanged += (s, e) => { if (!syncing && e.Column.Tag is GridColumn c) c.Width.ToString(); };
         g.DataError += (s, e) => { e.ThrowException = false; };
         g.MultiSelect = OptionsSelection.MultiSelect;
         OnDataSourceChanged();
      }

      internal virtual bool AllowSort(GridColumn c) => c.OptionsColumn.AllowSort != DefaultBoolean.False;

      // ---- data ----
      internal void OnDataSourceChanged() {
         if (GridControl == null) return;
         list = DataAccess.GetList(GridControl.DataSource, GridControl.DataMember);
         props = list != null ? DataAccess.GetProperties(list) : PropertyDescriptorCollection.Empty;
         if (list != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && !populated) PopulateColumns();
         RefreshData();
      }

      public void PopulateColumns() {
         populated = true;
         int i = 0;
         foreach (PropertyDescriptor p in props) {
            if (!p.IsBrowsable || typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(string)) continue;
            Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, VisibleIndex = i++ });
         }
      }

      public void RefreshData() {
         if (GridControl == null) return;
         var focusedRow = GetRow(focusedRowHandle);
         list = DataAccess.GetList(GridControl.DataSource, GridControl.DataMember);
         if (list != null && props.Count == 0) props = DataAccess.GetProperties(list);
         BuildRows();
         SyncGrid();
         int h = focusedRow != null ? GetRowHandleOfRow(focusedRow) : GridControl.InvalidRowHandle;
         if (h == GridControl.InvalidRowHandle && rows.Count > 0) h = Math.Max(0, Math.Min(focusedRowHandle < 0 ? 0 : focusedRowHandle, rows.Count - 1));
         SetFocused(h, true, !ReferenceEquals(GetRow(h), focusedRow));
      }

      int GetRowHandleOfRow(object row) {
         for (int i = 0; i < rows.Count; i++) if (ReferenceEquals(list[rows[i]], row) || Equals(list[rows[i]], row)) return i;
         return GridControl.InvalidRowHandle;
      }

      void BuildRows() {
         rows.Clear();
         if (list == null) return;
         var cols = VisibleColumns;
         string f = findText?.Trim().ToLowerInvariant() ?? "";
         for (int i = 0; i < list.Count; i++) {
            bool visible = true;
            // Find text matches here as a plain case-insensitive substring of any visible column's
            // display text. FindFilterColumns, FindMode and FindDelay are never read, whereas
            // DevExpress honours them when it searches.
            if (f.Length > 0) visible = cols.Any(c => (DisplayTextOf(i, c) ?? "").ToLowerInvariant().Contains(f));
            if (CustomRowFilter != null) {
               var a = new RowFilterEventArgs(i, visible);
               CustomRowFilter(this, a);
               if (a.Handled) visible = a.Visible;
            }
            if (visible) rows.Add(i);
         }
         if (SortColumn != null && SortOrder != ColumnSortOrder.None) {
            var c = SortColumn;
            var keyed = rows.Select(r => new { r, v = ValueOf(r, c) }).ToList();
            var cmp = Comparer<object>.Create(CompareValues);
            keyed = SortOrder == ColumnSortOrder.Ascending ? keyed.OrderBy(k => k.v, cmp).ToList() : keyed.OrderByDescending(k => k.v, cmp).ToList();
            rows.Clear(); rows.AddRange(keyed.Select(k => k.r));
         }
      }

      static int CompareValues(object a, object b) {
         if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
         if (b == null || b is DBNull) return 1;
         if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
         return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
      }

      internal void SetSort(GridColumn c, ColumnSortOrder order) {
         SortColumn = order == ColumnSortOrder.None ? null : c; SortOrder = order;
         if (GridControl == null) return;
         RefreshData();
         foreach (DataGridViewColumn gc in GridControl.Grid.Columns)
            gc.HeaderCell.SortGlyphDirection = gc.Tag == SortColumn ? (SortOrder == ColumnSortOrder.Ascending ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending) : System.Windows.Forms.SortOrder.None;
      }

      internal Type GetColumnType(GridColumn c) {
         var p = props.Find(c.FieldName, true);
         if (p != null) return p.PropertyType;
         switch (c.UnboundType) {
            case UnboundColumnType.Boolean: return typeof(bool);
            case UnboundColumnType.Decimal: return typeof(decimal);
            case UnboundColumnType.Integer: return typeof(int);
            case UnboundColumnType.DateTime: return typeof(DateTime);
            case UnboundColumnType.String: return typeof(string);
         }
         return typeof(object);
      }

      internal void ColumnsChanged() { if (!syncing) SyncGrid(); }

      void SyncGrid() {
         var g = GridControl?.Grid;
         if (g == null) return;
         syncing = true;
         try {
            var cols = VisibleColumns;
            bool same = g.Columns.Count == cols.Count;
            for (int i = 0; same && i < cols.Count; i++) same = g.Columns[i].Tag == cols[i] && g.Columns[i].HeaderText == cols[i].GetCaption() && (g.Columns[i] is DataGridViewCheckBoxColumn) == IsCheckColumn(cols[i]);
            if (!same) {
               g.Columns.Clear();
               foreach (var c in cols) {
                  var t = GetColumnType(c);
                  DataGridViewColumn dc = IsCheckColumn(c) ? new DataGridViewCheckBoxColumn { ThreeState = t == typeof(bool?) } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                  dc.Tag = c; dc.HeaderText = c.GetCaption(); dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                  dc.Width = Math.Max(20, c.Width); dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                  dc.ReadOnly = !CanEdit(c);
                  if (c.MinWidth > 2) dc.MinimumWidth = c.MinWidth;
                  if (c.AppearanceCell.Options.UseTextOptions || c.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default) dc.DefaultCellStyle.Alignment = ToCellAlign(c.AppearanceCell.TextOptions);
                  if (c.ToolTip != null) dc.ToolTipText = c.ToolTip;
                  g.Columns.Add(dc);
               }
            }
            else foreach (DataGridViewColumn dc in g.Columns) dc.ReadOnly = !CanEdit((GridColumn)dc.Tag);
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            ApplyViewOptions(g);
            // a DataGridView takes no rows before it has a column (rows come with the first column)
            int n = g.Columns.Count > 0 ? rows.Count : 0;
            if (g.RowCount != n) { g.RowCount = 0; g.RowCount = n; }
            g.Invalidate();
         }
         finally { syncing = false; }
      }

      internal virtual void ApplyViewOptions(DataGridView g) { }

      bool IsCheckColumn(GridColumn c) { var t = GetColumnType(c); return (t == typeof(bool) || t == typeof(bool?)) && !(c.ColumnEdit is RepositoryItemTextEdit); }

      static DataGridViewContentAlignment ToCellAlign(TextOptions o) =>
         o.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : o.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;

      bool CanEdit(GridColumn c) => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;

      internal void InvalidateRows() { GridControl?.Grid.Invalidate(); }

      object ValueOf(int listIndex, GridColumn c) {
         if (list == null || listIndex < 0 || listIndex >= list.Count) return null;
         return DataAccess.GetValue(list[listIndex], c.FieldName, props);
      }

      string DisplayTextOf(int listIndex, GridColumn c) {
         var v = ValueOf(listIndex, c);
         return c.ColumnEdit is RepositoryItemLookUpEditBase lk ? lk.GetDisplayText(v) : c.DisplayFormat.GetDisplayText(v);
      }

      object CellForDisplay(int rowHandle, GridColumn c) {
         if (rowHandle < 0 || rowHandle >= rows.Count) return null;
         var t = GetColumnType(c);
         if (IsCheckColumn(c))
            return ValueOf(rows[rowHandle], c) ?? (object)false;
         return DisplayTextOf(rows[rowHandle], c);
      }

      internal virtual void FormatCell(DataGridViewCellFormattingEventArgs e, GridColumn c) { }
      internal virtual void PaintCell(DataGridViewCellPaintingEventArgs e, GridColumn c) {
         if (CustomDrawCell == null) return;
         var app = new AppearanceObject();
         string text = Convert.ToString(e.FormattedValue);
         var a = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, e.RowIndex, c, GetRowCellValue(e.RowIndex, c), text, app,
            new GridCellInfo { Column = c, RowHandle = e.RowIndex, RowInfo = new GridRowInfo { RowHandle = e.RowIndex, RowKey = GetRow(e.RowIndex) }, CellValue = GetRowCellValue(e.RowIndex, c) });
         CustomDrawCell(this, a);
         if (a.Handled) { e.Handled = true; return; }
         if (a.DisplayText != text || !app.IsEmpty) {
            e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            if (!app.BackColor.IsEmpty) using (var b = new SolidBrush(app.BackColor)) e.Graphics.FillRectangle(b, e.CellBounds);
            var color = !app.ForeColor.IsEmpty ? app.ForeColor : e.CellStyle.ForeColor;
            TextRenderer.DrawText(e.Graphics, a.DisplayText, app.Font ?? e.CellStyle.Font, e.CellBounds, color, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
         }
      }

      // ---- rows ----
      public int RowCount => rows.Count;
      /// <summary>
      /// RowCount and DataRowCount are both the number of filtered rows, because this stub has no
      /// group rows. In DevExpress, RowCount also counts group rows.
      /// </summary>
      public int DataRowCount => rows.Count;
      public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
      public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
      public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1;
      public int GetRowHandle(int dataSourceIndex) { int h = rows.IndexOf(dataSourceIndex); return h >= 0 ? h : GridControl.InvalidRowHandle; }
      public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) && list != null && rows[rowHandle] < list.Count ? list[rows[rowHandle]] : null;
      public object GetFocusedRow() => GetRow(focusedRowHandle);

      GridColumn Col(string fieldName) => Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName };
      public object GetRowCellValue(int rowHandle, GridColumn column) => IsValidRowHandle(rowHandle) && column != null ? ValueOf(rows[rowHandle], column) : null;
      public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Col(fieldName));
      public string GetRowCellDisplayText(int rowHandle, GridColumn column) => IsValidRowHandle(rowHandle) && column != null ? DisplayTextOf(rows[rowHandle], column) : "";
      public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Col(fieldName));
      public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);
      public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);

      public void SetRowCellValue(int rowHandle, GridColumn column, object value) {
         if (!IsValidRowHandle(rowHandle) || column == null) return;
         CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
         if (DataAccess.SetValue(list[rows[rowHandle]], column.FieldName, value, props)) {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            GridControl?.Grid.InvalidateRow(rowHandle);
         }
      }
      public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Col(fieldName), value);

      public void RefreshRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) GridControl?.Grid.InvalidateRow(rowHandle); }

      /// <summary>
      /// PostEditor always returns true here. In DevExpress it returns false when the editor's
      /// value could not be saved.
      /// </summary>
      public bool PostEditor() { GridControl?.Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); return true; }
      public void CloseEditor() { GridControl?.Grid.EndEdit(); }


      // ---- focus and selection ----
      public int FocusedRowHandle { get => focusedRowHandle; set => SetFocused(value, true); }

      void SetFocused(int handle, bool moveGrid, bool force = false) {
         if (!IsValidRowHandle(handle)) handle = rows.Count > 0 && handle >= rows.Count ? rows.Count - 1 : (rows.Count > 0 && handle >= 0 ? handle : GridControl.InvalidRowHandle);
         var g = GridControl?.Grid;
         if (moveGrid && g != null && handle >= 0 && handle < g.RowCount && g.Columns.Count > 0) {
            syncing = true;
            try {
               int col = g.CurrentCell?.ColumnIndex ?? 0;
               if (col < 0 || col >= g.Columns.Count) col = 0;
               if (g.CurrentCell == null || g.CurrentCell.RowIndex != handle) g.CurrentCell = g.Rows[handle].Cells[col];
               if (!OptionsSelection.MultiSelect || g.SelectedRows.Count == 0) { g.ClearSelection(); g.Rows[handle].Selected = true; }
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
         }
         int prev = focusedRowHandle;
         if (prev == handle && !force) return;
         focusedRowHandle = handle;
         if (prev != handle || force) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
      }

      public int[] GetSelectedRows() {
         var g = GridControl?.Grid;
         if (g == null) return new int[0];
         var sel = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(IsValidRowHandle).OrderBy(i => i).ToArray();
         if (sel.Length == 0 && IsValidRowHandle(focusedRowHandle)) return new[] { focusedRowHandle };
         return sel;
      }
      public int SelectedRowsCount => GetSelectedRows().Length;
      public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
      public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && GridControl != null) { GridControl.Grid.Rows[rowHandle].Selected = true; } }
      public void ClearSelection() { GridControl?.Grid.ClearSelection(); }
      public void SelectAll() { GridControl?.Grid.SelectAll(); }
      public void MoveNext() { if (focusedRowHandle + 1 < rows.Count) FocusedRowHandle = focusedRowHandle + 1; }
      public void MovePrev() { if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1; }
      public void Focus() { GridControl?.Grid.Focus(); }

      // ---- find panel ----
      public void ApplyFindFilter(string text) {
         findText = text ?? "";
         if (GridControl != null && GridControl.FindBox.Text != findText) GridControl.FindBox.Text = findText;
         RefreshData();
         ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
      }
      public void ShowFindPanel() { if (GridControl != null) GridControl.FindPanel.Visible = true; }
      public void HideFindPanel() { if (GridControl != null) GridControl.FindPanel.Visible = false; }

      /// <summary>
      /// The loading panel is only a wait cursor set on the grid control, not the overlay panel
      /// that DevExpress shows.
      /// </summary>
      public void ShowLoadingPanel() { if (GridControl != null) GridControl.Cursor = Cursors.WaitCursor; }
      public void HideLoadingPanel() { if (GridControl != null) GridControl.Cursor = Cursors.Default; }

      internal void BestFitColumn(GridColumn c) {
         var g = GridControl?.Grid;
         var dc = g?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == c);
         if (dc != null) g.AutoResizeColumn(dc.Index, DataGridViewAutoSizeColumnMode.AllCells);
      }
      public void BestFitColumns() { foreach (var c in VisibleColumns) BestFitColumn(c); }
   }
}

