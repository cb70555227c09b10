// Stand-in for DevExpress.Data (DevExpress WinForms suite): summary kinds, sort order, unbound column
// types and the selection-changed event of grid views.
using System;
using System.ComponentModel;

namespace DevExpress.Data {
   public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
   public enum ColumnSortOrder { None, Ascending, Descending }
   public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

   public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

   public class SelectionChangedEventArgs : EventArgs {
      public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
      public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
      public CollectionChangeAction Action { get; }
      public int ControllerRow { get; }
   }
}
