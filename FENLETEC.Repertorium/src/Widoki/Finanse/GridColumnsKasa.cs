/*
 * Adds a GridView extension AddColumn that takes all seven settings as positional arguments,
 * passes them unchanged to GridHelper.AddColumn and returns the column it creates.
 */
using System;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FENLETEC.Controls.Dex.Helpers;

namespace FENLETEC.Repertorium.Widoki
{
    static class GridColumnsKasa
    {
        /// <summary>AddColumn under the parameter names the cash book calls it with.</summary>
        public static GridColumn AddColumn(this GridView view, string name, string caption, Type type, FieldType bind, string fieldName, SummaryItemType summaryItemType, int width)
        {
            return GridHelper.AddColumn(view, name, caption, type, bind, fieldName, summaryItemType, width);
        }
    }
}
