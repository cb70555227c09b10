// Stand-in for DevExpress.XtraGrid.Views.Grid and .Grid.ViewInfo (DevExpress WinForms suite): the
// tabular view with its options, row and cell style events and the cell info handed to custom drawing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid {
   public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
   public enum GridBestFitMode { Default, Fast, Full }
   public enum NewItemRowPosition { None, Top, Bottom }
   public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

   /// <summary>
   /// Only ColumnAutoWidth and ShowIndicator call OnChange, so only they reach a grid that is
   /// already shown. ShowFooter and the group-panel and group options are stored but draw nothing
   /// in this stub. DevExpress shows the group panel by default and shows a footer when ShowFooter
   /// is true.
   /// </summary>
   public class GridOptionsView {
      internal Action OnChange;
      bool showGroupPanel = true, columnAutoWidth = true, showIndicator = true;
      public bool ShowGroupPanel { get => showGroupPanel; set { showGroupPanel = value; } }
      public bool ShowGroupExpandCollapseButtons { get; set; } = true;
      public bool AllowHtmlDrawGroups { get; set; } = true;
      public GroupFooterShowMode GroupFooterShowMode { get; set; }
      public GridBestFitMode BestFitMode { get; set; }
      public NewItemRowPosition NewItemRowPosition { get; set; }
      public bool ShowFooter { get; set; }
      public bool RowAutoHeight { get; set; }
      public bool ColumnAutoWidth { get => columnAutoWidth; set { columnAutoWidth = value; OnChange?.Invoke(); } }
      public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
      public bool ShowIndicator { get => showIndicator; set { showIndicator = value; OnChange?.Invoke(); } }
      public bool ShowColumnHeaders { get; set; } = true;
      public bool ShowHorizontalLines { get; set; } = true;
      public bool ShowVerticalLines { get; set; } = true;
      public bool EnableAppearanceEvenRow { get; set; }
      public bool EnableAppearanceOddRow { get; set; }
      public bool RightToLeftMirroringApplied { get; set; }
   }

   public class GridOptionsMenu {
      public bool EnableGroupPanelMenu { get; set; } = true;
      public bool EnableColumnMenu { get; set; } = true;
      public bool EnableFooterMenu { get; set; } = true;
      public DefaultBoolean ShowAddNewSummaryItem { get; set; }
      public bool ShowGroupSortSummaryItems { get; set; } = true;
      public bool ShowAutoFilterRowItem { get; set; } = true;
   }

   public class GridOptionsCustomization {
      public bool AllowGroup { get; set; } = true;
      public bool AllowColumnMoving { get; set; } = true;
      public bool AllowColumnResizing { get; set; } = true;
      public bool AllowFilter { get; set; } = true;
      public bool AllowSort { get; set; } = true;
      public bool AllowQuickHideColumns { get; set; } = true;
      public DefaultBoolean AllowMergedGrouping { get; set; }
   }

   public class GridOptionsDetail {
      public bool EnableMasterViewMode { get; set; } = true;
      public bool ShowDetailTabs { get; set; } = true;
   }

   public class GridOptionsPrint {
      public bool PrintHeader { get; set; } = true;
      public bool PrintFooter { get; set; } = true;
      public bool AutoWidth { get; set; } = true;
      public bool UsePrintStyles { get; set; } = true;
   }

   public class GridViewAppearances {
      public AppearanceObject Row { get; } = new AppearanceObject();
      public AppearanceObject EvenRow { get; } = new AppearanceObject();
      public AppearanceObject OddRow { get; } = new AppearanceObject();
      public AppearanceObject FocusedRow { get; } = new AppearanceObject();
      public AppearanceObject FocusedCell { get; } = new AppearanceObject();
      public AppearanceObject SelectedRow { get; } = new AppearanceObject();
      public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
      public AppearanceObject FooterPanel { get; } = new AppearanceObject();
      public AppearanceObject GroupFooter { get; } = new AppearanceObject();
      public AppearanceObject GroupRow { get; } = new AppearanceObject();
      public AppearanceObject GroupPanel { get; } = new AppearanceObject();
      public AppearanceObject Empty { get; } = new AppearanceObject();
      public AppearanceObject ViewCaption { get; } = new AppearanceObject();
   }

   public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
   public class RowCellStyleEventArgs : EventArgs {
      public RowCellStyleEventArgs(int rowHandle, GridColumn column, DataGridViewElementStates state, AppearanceObject appearance, object cellValue) {
         RowHandle = rowHandle; Column = column; State = state; Appearance = appearance; CellValue = cellValue;
      }
      public int RowHandle { get; }
      public GridColumn Column { get; }
      public AppearanceObject Appearance { get; }
      public object CellValue { get; }
      internal DataGridViewElementStates State { get; }
   }

   public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
   public class RowStyleEventArgs : EventArgs {
      public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
      public int RowHandle { get; }
      public AppearanceObject Appearance { get; }
      /// <summary>
      /// HighPriority is never read in this stub. FormatCell applies the RowStyle appearance first,
      /// so the column's AppearanceCell and any RowCellStyle handler always paint over it. In
      /// DevExpress, setting it lets the row style win over the focused and selected row
      /// appearances.
      /// </summary>
      public bool HighPriority { get; set; }
   }

   public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
   public class InitNewRowEventArgs : EventArgs {
      public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
      public int RowHandle { get; }
   }


   public class GridView : ColumnView {
      public GridView() {
         OptionsView.OnChange = () => { if (GridControl != null) ApplyViewOptions(GridControl.Grid); };
      }
      public GridView(GridControl grid) : this() { GridControl = grid; }

      public GridOptionsView OptionsView { get; } = new GridOptionsView();
      public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
      public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
      public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
      public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
      public GridViewAppearances Appearance { get; } = new GridViewAppearances();
      public DrawFocusRectStyle FocusRectStyle { get; set; }
      public int RowHeight { get; set; } = -1;

      public event RowCellStyleEventHandler RowCellStyle;
      public event RowStyleEventHandler RowStyle;
      public event InitNewRowEventHandler InitNewRow;

      internal override bool AllowSort(GridColumn c) => OptionsCustomization.AllowSort && base.AllowSort(c);

      internal override void ApplyViewOptions(DataGridView g) {
         g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
         if (OptionsView.ColumnAutoWidth) foreach (DataGridViewColumn dc in g.Columns) dc.FillWeight = Math.Max(1, ((GridColumn)dc.Tag).Width);
         g.RowHeadersVisible = OptionsView.ShowIndicator;
         g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
         if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
         if (OptionsView.RowAutoHeight) g.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
         if (Appearance.Row.Font != null) g.DefaultCellStyle.Font = Appearance.Row.Font;
      }

      internal override void FormatCell(DataGridViewCellFormattingEventArgs e, GridColumn c) {
         if (RowStyle != null) {
            var app = new AppearanceObject();
            RowStyle(this, new RowStyleEventArgs(e.RowIndex, app));
            Apply(app, e.CellStyle);
         }
         if (!c.AppearanceCell.IsEmpty) Apply(c.AppearanceCell, e.CellStyle);
         if (RowCellStyle != null) {
            var app = new AppearanceObject();
            RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, c, DataGridViewElementStates.None, app, GetRowCellValue(e.RowIndex, c)));
            Apply(app, e.CellStyle);
         }
      }

      static void Apply(AppearanceObject app, DataGridViewCellStyle style) {
         if (!app.BackColor.IsEmpty) { style.BackColor = app.BackColor; }
         if (!app.ForeColor.IsEmpty) { style.ForeColor = app.ForeColor; }
         if (app.Font != null) style.Font = app.Font;
      }

      /// <summary>
      /// This does nothing unless the data is an IBindingList with AllowNew. The added item becomes
      /// the last row, which is focused by its index RowCount - 1, and that index goes to
      /// InitNewRow. DevExpress instead gives a new row the GridControl.NewItemRowHandle handle
      /// until it is committed.
      /// </summary>
      public void AddNewRow() {
         var g = GridControl;
         if (g == null) return;
         if (DevExpress.Data.DataAccess.GetList(g.DataSource, g.DataMember) is IBindingList bl && bl.AllowNew) {
            bl.AddNew();
            RefreshData();
            FocusedRowHandle = RowCount - 1;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(FocusedRowHandle));
         }
      }
   }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo {
   public class GridRowInfo {
      public int RowHandle { get; set; }
      public object RowKey { get; set; }
   }

   public class GridCellInfo {
      public GridColumn Column { get; set; }
      public int RowHandle { get; set; }
      public GridRowInfo RowInfo { get; set; }
      public object CellValue { get; set; }
      public Rectangle Bounds { get; set; }
   }
}
