/*
 * Three payment filter choices, Wszystkie, Oplacone and NieOplacone, numbered 0 to 2; Wszystkie,
 * being 0, is the type's default value.
 */
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Filter;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using FENLETEC.DB;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Widoki
{
    public enum PlatnoscEnum
    {
        Wszystkie,
        Oplacone,
        NieOplacone
    }
}
