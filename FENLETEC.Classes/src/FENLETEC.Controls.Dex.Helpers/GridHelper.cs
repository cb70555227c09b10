/*
 * Extension methods that set up DevExpress grid views in code. Configure applies a fixed base and
 * then one preset. The AddColumn family appends columns after the existing ones, and GetSelected
 * and GetSelectedFirst read bound row objects back. Configure turns automatic column population
 * off, so columns come only from these methods. Configure also resets ShowFooter, so it should run
 * before any AddColumn call that turns the footer on with a summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FENLETEC.Controls.Dex.Helpers
{
    /// <summary>
    /// Wspólne ustawienia siatek: konfiguracja widoku, kolumny, odczyt zaznaczonych wierszy.
    /// </summary>
    public static class GridHelper
    {
        /// <summary>
        /// Used as both Name and FieldName of the row-number column. The column is unbound, so no
        /// data member needs this name.
        /// </summary>
        public const string LpColumnName = "LpCol";

        /// <summary>
        /// Each call first resets six options and then applies only what the preset changes.
        /// ReadOnly and RowAutoHeight are not part of the reset, so they stay set when the view is
        /// later configured with another preset.
        /// </summary>
        public static void Configure(this GridView view, GridCfg cfg = GridCfg.DefaultCfg)
        {
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ColumnAutoWidth = true;
            view.OptionsBehavior.AutoPopulateColumns = false;
            view.OptionsBehavior.Editable = false;
            view.OptionsSelection.MultiSelect = false;
            view.OptionsView.ShowFooter = false;
            switch (cfg)
            {
                case GridCfg.EditableList:
                    view.OptionsBehavior.Editable = true;
                    break;
                case GridCfg.Select:
                case GridCfg.SelectMulti:
                case GridCfg.MultiSelectRow:
                case GridCfg.GridFilter:
                case GridCfg.Grid_Colored_Filter:
                case GridCfg.FORM:
                case GridCfg.EditDialogMouseDoubleClick:
                case GridCfg.DataView:
                    // In this group only Select and EditDialogMouseDoubleClick stay single-select.
                    // SelectMulti or DataView, for example, turn multi-select on.
                    view.OptionsSelection.MultiSelect = cfg != GridCfg.Select && cfg != GridCfg.EditDialogMouseDoubleClick;
                    break;
                case GridCfg.ReadOnly:
                case GridCfg.ToDisplay:
                    // Editable is already false from the base. These presets also mark the view
                    // read-only.
                    view.OptionsBehavior.ReadOnly = true;
                    break;
                case GridCfg.AUTOSUM:
                    view.OptionsView.ShowFooter = true;
                    break;
                case GridCfg.SimpleBigRowHeight:
                    view.OptionsView.RowAutoHeight = true;
                    break;
            }
        }

        /// <summary>Ustawienia menu i wyszukiwania widoku.</summary>
        public static void ConfigureOptions(this GridView view)
        {
            view.OptionsMenu.EnableGroupPanelMenu = false;
        }

        /// <summary>Pokazuje panel wyszukiwania nad siatką.</summary>
        public static void ShowFiler(this GridView view)
        {
            view.ShowFindPanel();
        }

        /// <summary>
        /// Not an extension method: it rebinds the whole grid to its data source.
        /// </summary>
        public static void Refresh(GridControl grid)
        {
            grid.RefreshDataSource();
        }

        /// <summary>Kolumna liczby porządkowej wiersza.</summary>
        public static GridColumn AddColumnLp(this GridView view, int width = 30, bool fixedSize = true)
        {
            // VisibleIndex equals the current column count, so the new column is shown after all
            // existing ones.
            var col = new GridColumn
            {
                Name = LpColumnName,
                FieldName = LpColumnName,
                Caption = "Lp.",
                UnboundType = UnboundColumnType.Integer,
                Width = width,
                Visible = true,
                VisibleIndex = view.Columns.Count
            };
            col.OptionsColumn.AllowEdit = false;
            if (fixedSize) col.MinWidth = width;
            view.Columns.Add(col);
            // The number is drawn for each cell from its row handle, so it follows sorting and
            // filtering: row handle 0 shows "1". Each call attaches another handler. The handler
            // compares against the captured col, so it affects only this column.
            view.CustomDrawCell += (s, e) =>
            {
                if (e.Column == col) e.DisplayText = (e.RowHandle + 1).ToString();
            };
            return col;
        }

        /// <summary>
        /// fieldName defaults to name. Of type, only bool and bool? matter, and they select a check
        /// box editor. fieldType chooses the format or memo editor, and summaryType may add a
        /// footer summary.
        /// </summary>
        public static GridColumn AddColumn(this GridView view, string name, string caption, Type type = null,
            FieldType fieldType = FieldType.String, string fieldName = null, SummaryItemType summaryType = SummaryItemType.None,
            int fixedWidth = 0, bool fixedSize = true, bool allowEdit = false, bool allowSort = true)
        {
            var col = new GridColumn
            {
                Name = name,
                FieldName = fieldName ?? name,
                Caption = caption,
                Visible = true,
                VisibleIndex = view.Columns.Count
            };
            if (fixedWidth > 0) col.Width = fixedWidth;
            // fixedSize matters only when fixedWidth is positive. MinWidth then equals the width,
            // so ColumnAutoWidth cannot shrink the column below it.
            if (fixedSize && fixedWidth > 0) col.MinWidth = fixedWidth;
            col.OptionsColumn.AllowEdit = allowEdit;
            // ReadOnly is always the opposite of allowEdit.
            col.OptionsColumn.ReadOnly = !allowEdit;
            col.OptionsColumn.AllowSort = allowSort ? DefaultBoolean.True : DefaultBoolean.False;
            // The switch below runs after this, so a memo fieldType replaces the check box editor.
            if (type != null && (type == typeof(bool) || type == typeof(bool?)))
                col.ColumnEdit = new RepositoryItemCheckEdit();
            // Decimal-like kinds use N2, two decimals with group separators in the current
            // culture. Date kinds show year-month-day, and the DateTime kinds add hours and
            // minutes. Other kinds keep the default format.
            switch (fieldType)
            {
                case FieldType.Decimal:
                case FieldType.Money:
                case FieldType.Float:
                case FieldType.Double:
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "N2";
                    break;
                case FieldType.Date:
                case FieldType.fieldDate:
                    col.DisplayFormat.FormatType = FormatType.DateTime;
                    col.DisplayFormat.FormatString = "yyyy-MM-dd";
                    break;
                case FieldType.DateTime:
                case FieldType.DateTimeField:
                    col.DisplayFormat.FormatType = FormatType.DateTime;
                    col.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
                    break;
                case FieldType.TextMemo:
                case FieldType.Memo:
                case FieldType.MemoText:
                    col.ColumnEdit = new RepositoryItemMemoEdit();
                    break;
            }
            // None and Custom add no summary. For a numeric column the footer value is formatted
            // {0:N2}, so a sum of 10.5 shows 10.50 in an English culture.
            if (summaryType != SummaryItemType.None && summaryType != SummaryItemType.Custom)
            {
                col.Summary.Add(new GridColumnSummaryItem(summaryType, col.FieldName,
                    col.DisplayFormat.FormatType == FormatType.Numeric ? "{0:N2}" : "{0}"));
                view.OptionsView.ShowFooter = true;
            }
            view.Columns.Add(col);
            return col;
        }

        /// <summary>Kolumna z przyciskiem usuwania wiersza; bez obsługi usuwa wiersz z fokusem.</summary>
        public static GridColumn AddColumnDeleteButton(this GridView view, ButtonPressedEventHandler handler = null)
        {
            // HideTextEditor leaves only the delete button visible in the cell.
            var edit = new RepositoryItemButtonEdit { TextEditStyle = TextEditStyles.HideTextEditor };
            edit.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            // A supplied handler replaces the default entirely. The default removes the focused
            // row only when the view's DataSource is a writable IList, and otherwise does nothing.
            edit.ButtonClick += handler ?? new ButtonPressedEventHandler((s, e) =>
            {
                object row = view.GetFocusedRow();
                if (row != null && view.DataSource is System.Collections.IList list && !list.IsReadOnly)
                {
                    list.Remove(row);
                    view.RefreshData();
                }
            });
            var col = new GridColumn
            {
                Name = "deleteCol",
                FieldName = "deleteCol",
                Caption = " ",
                UnboundType = UnboundColumnType.Object,
                ColumnEdit = edit,
                Width = 25,
                Visible = true,
                VisibleIndex = view.Columns.Count
            };
            col.MinWidth = 25;
            view.Columns.Add(col);
            return col;
        }

        /// <summary>Kolumna z przyciskiem otwierającym okno wyboru wartości.</summary>
        public static GridColumn AddColumnButtonEditDialog(this GridView view, ButtonPressedEventHandler handler,
            string name, string caption, string fieldName, int width)
        {
            // DisableTextEditor shows the value but blocks typing, so the value changes only
            // through the handler.
            var edit = new RepositoryItemButtonEdit { TextEditStyle = TextEditStyles.DisableTextEditor };
            edit.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            edit.ButtonClick += handler;
            var col = new GridColumn
            {
                Name = name,
                FieldName = fieldName,
                Caption = caption,
                ColumnEdit = edit,
                Width = width,
                Visible = true,
                VisibleIndex = view.Columns.Count
            };
            view.Columns.Add(col);
            return col;
        }

        /// <summary>
        /// Selected handles are read in the order GetSelectedRows returns them, and OfType drops
        /// rows that are not T, null rows included.
        /// </summary>
        public static List<T> GetSelected<T>(this GridView view)
        {
            return view.GetSelectedRows().Select(h => view.GetRow(h)).OfType<T>().ToList();
        }

        /// <summary>
        /// Falls back to the focused row when nothing is selected. Returns default(T) when neither
        /// row is a T.
        /// </summary>
        public static T GetSelectedFirst<T>(this GridView view)
        {
            var selected = view.GetSelected<T>();
            if (selected.Count > 0) return selected[0];
            object focused = view.GetFocusedRow();
            return focused is T t ? t : default(T);
        }
    }
}
