// Stand-in for DevExpress.XtraGrid (DevExpress WinForms suite): GridControl with its GridView showing
// the rows of its DataSource through a virtual-mode DataGridView, with columns, focus, selection,
// find filter, sorting and the view events the screens handle.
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
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid {
   public class GridLevelNode {
      public GridLevelNode() { }
      public string RelationName { get; set; }
      public BaseView LevelTemplate { get; set; }
      public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
   }

   public class GridLevelNodeCollection : List<GridLevelNode> {
      public void AddRange(GridLevelNode[] nodes) { base.AddRange(nodes); }
   }

   public class ControlNavigator { public AppearanceObject Appearance { get; } = new AppearanceObject(); }

   public class ViewRepositoryCollection : CollectionBase {
      public BaseView this[int index] => (BaseView)List[index];
      public int Add(BaseView view) => List.Add(view);
      public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
   }

   /// <summary>Shows its MainView over a DataGridView; a find panel above it when asked.</summary>
   public class GridControl : UserControl, ISupportInitialize {
      public const int InvalidRowHandle = int.MinValue;

      object dataSource;
      IBindingList boundList;
      string dataMember = "";
      BaseView mainView;
      internal readonly DataGridView Grid;
      internal readonly Panel FindPanel;
      internal readonly TextBox FindBox;

      public GridControl() {
         Grid = new DataGridView {
            Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false, RowHeadersWidth = 24, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false, ReadOnly = true, AutoGenerateColumns = false, BackgroundColor = SystemColors.Window,
            BorderStyle = BorderStyle.None, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
         };
         FindBox = new TextBox { Dock = DockStyle.Fill };
         FindPanel = new Panel { Dock = DockStyle.Top, Height = 26, Padding = new Padding(4, 3, 4, 3), Visible = false };
         var findLabel = new Label { Text = "Znajdź:", Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };
         FindPanel.Controls.Add(FindBox);
         FindPanel.Controls.Add(findLabel);
         Controls.Add(Grid);
         Controls.Add(FindPanel);
         FindBox.TextChanged += (s, e) => (mainView as ColumnView)?.ApplyFindFilter(FindBox.Text);
         Size = new Size(400, 200);
      }

      public object DataSource {
         get => dataSource;
         set {
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            dataSource = value;
            boundList = DevExpress.Data.DataAccess.GetList(dataSource, dataMember) as IBindingList;
            if (boundList != null) boundList.ListChanged += OnListChanged;

            (mainView as ColumnView)?.OnDataSourceChanged();
         }
      }

      public string DataMember { get => dataMember; set { dataMember = value ?? ""; (mainView as ColumnView)?.OnDataSourceChanged(); } }

      void OnListChanged(object sender, ListChangedEventArgs e) {
         if (e.ListChangedType == ListChangedType.ItemChanged && mainView is ColumnView cv) { cv.InvalidateRows(); return; }
         (mainView as ColumnView)?.RefreshData();
      }

      public BaseView MainView {
         get => mainView;
         set {
            mainView = value;
            if (mainView != null) { mainView.GridControl = this; (mainView as ColumnView)?.OnDataSourceChanged(); }
         }
      }
      public BaseView DefaultView => mainView;
      public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
      /// <summary>
      /// LevelTree and ViewCollection are only stored here, so no detail view ever opens under a
      /// master row. DevExpress builds detail views from the level tree's relations.
      /// </summary>
      public GridLevelNode LevelTree { get; } = new GridLevelNode();
      public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
      /// <summary>
      /// UseEmbeddedNavigator is only stored, and no navigator bar ever appears in this stub.
      /// DevExpress shows a navigator under the rows when it is true.
      /// </summary>
      public bool UseEmbeddedNavigator { get; set; }
      public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
      public object MenuManager { get; set; }
      public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

      public void BeginInit() { }
      public void EndInit() { (mainView as ColumnView)?.OnDataSourceChanged(); }
      /// <summary>
      /// BeginUpdate suspends nothing here, so the grid keeps repainting and list changes still
      /// refresh at once; EndUpdate only forces a RefreshData. DevExpress holds back repainting
      /// from BeginUpdate until the matching EndUpdate.
      /// </summary>
      public void BeginUpdate() { }
      public void EndUpdate() { (mainView as ColumnView)?.RefreshData(); }
      public void RefreshDataSource() { (mainView as ColumnView)?.RefreshData(); }
   }
}

namespace DevExpress.XtraGrid.Columns {

   public class OptionsColumn {
      public bool AllowEdit { get; set; } = true;
      public bool ReadOnly { get; set; }
      public bool AllowFocus { get; set; } = true;
      public DefaultBoolean AllowSort { get; set; }
      public bool AllowMove { get; set; } = true;
      public bool AllowSize { get; set; } = true;
      public bool FixedWidth { get; set; }
      public bool ShowCaption { get; set; } = true;
      public DefaultBoolean AllowGroup { get; set; }
      public bool ShowInCustomizationForm { get; set; } = true;
      public bool AllowShowHide { get; set; } = true;
      public DefaultBoolean AllowMerge { get; set; }
      public bool TabStop { get; set; } = true;
   }

   public class OptionsColumnFilter {
      public bool AllowFilter { get; set; } = true;
      public bool AllowAutoFilter { get; set; } = true;
      public DefaultBoolean ImmediateUpdateAutoFilter { get; set; }
   }

   public class GridSummaryItem {
      public GridSummaryItem() { }
      public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
      public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
      public string FieldName { get; set; }
      public string DisplayFormat { get; set; }
      public object Tag { get; set; }
      public object SummaryValue { get; internal set; }
   }

   public class GridColumnSummaryItem : GridSummaryItem {
      public GridColumnSummaryItem() { }
      public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
   }

   public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem> {
      public void AddRange(GridColumnSummaryItem[] items) { base.AddRange(items); }
   }

   public class GridColumn {
      string fieldName = "", caption;
      bool visible;
      int visibleIndex = -1, width = 75;
      internal ColumnView OwnerView;

      public GridColumn() { }
      public string Name { get; set; } = "";
      public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
      public string Caption { get => caption ?? ""; set { caption = value; Changed(); } }
      public string ToolTip { get; set; }
      public bool Visible {
         get => visible;
         set {
            if (visible == value) return;
            visible = value;
            if (value && visibleIndex < 0) visibleIndex = OwnerView?.Columns.Count(c => c.visible && c != this) ?? 0;
            if (!value) visibleIndex = -1;
            Changed();
         }
      }
      public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
      public int Width { get => width; set { width = value; Changed(); } }
      public int MinWidth { get; set; }
      public RepositoryItem ColumnEdit { get; set; }
      public FormatInfo DisplayFormat { get; } = new FormatInfo();
      public FormatInfo GroupFormat { get; } = new FormatInfo();
      public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
      public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
      public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
      public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
      public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
      public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
      public UnboundColumnType UnboundType { get; set; }
      public ColumnSortOrder SortOrder { get => OwnerView != null && OwnerView.SortColumn == this ? OwnerView.SortOrder : ColumnSortOrder.None; set => OwnerView?.SetSort(this, value); }
      public object Tag { get; set; }
      public ColumnView View => OwnerView;
      public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;
      public void BestFit() { OwnerView?.BestFitColumn(this); }
      void Changed() { OwnerView?.ColumnsChanged(); }
      public override string ToString() => GetCaption();
   }

   public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn> {
      readonly ColumnView view;
      internal GridColumnCollection(ColumnView view) { this.view = view; }
      public GridColumn this[int index] => (GridColumn)List[index];
      public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
      public GridColumn ColumnByFieldName(string fieldName) {
         foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
         return null;
      }
      public GridColumn ColumnByName(string name) {
         foreach (GridColumn c in List) if (c.Name == name) return c;
         return null;
      }
      public int Add(GridColumn c) => List.Add(c);
      public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
      public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Visible = true }; Add(c); return c; }
      public void AddRange(GridColumn[] cols) { foreach (var c in cols) Add(c); }
      public void Insert(int index, GridColumn c) => List.Insert(index, c);
      public void Remove(GridColumn c) => List.Remove(c);
      public bool Contains(GridColumn c) => List.Contains(c);
      public int IndexOf(GridColumn c) => List.IndexOf(c);
      public new IEnumerator<GridColumn> GetEnumerator() { foreach (GridColumn c in List) yield return c; }
      protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).OwnerView = view; view.ColumnsChanged(); }
      protected override void OnRemoveComplete(int index, object value) { view.ColumnsChanged(); }
      protected override void OnClearComplete() { view.ColumnsChanged(); }
   }
}
