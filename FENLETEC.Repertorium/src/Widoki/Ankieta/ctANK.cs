/*
 * Declares the panel states and the edit modes of Pytanie entries.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.Xpo;

using FENLETEC.DB;
using FENLETEC.Classes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Widoki.Ankieta
{
    /// <summary>
    /// Each panel state has a Changed twin that marks unsaved edits.
    /// </summary>
    public enum PanelType
    {
        /// <summary>
        /// Base states take even values and each Changed twin takes the next odd one, e.g. ListEdit
        /// is 2 and ListEditChanged is 3, as long as the pairs stay adjacent.
        /// </summary>
        Default,
        DefaultChanged,
        ListEdit,
        ListEditChanged,
        ListNew,
        ListNewChanged,
        CzynnoscEdit,
        CzynnoscEditChanged,
        CzynnoscNew,
        CzynnoscNewChanged
    }
    public enum PytanieEditMode { Normal, Label, Group, Obsolete, AddNew, Modified }
}
