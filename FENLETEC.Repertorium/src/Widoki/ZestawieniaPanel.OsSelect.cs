/*
 * Declares the grouping choices for ZestawieniaPanel as a private enum, with Disp names supplying
 * the display text and negative values marking special modes.
 */
using System.Windows.Forms;

using FENLETEC.Controls.Dex;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Repertorium.Wydruki;
using FENLETEC.Controls;
using FENLETEC.Classes;
using FENLETEC.Classes.Extensions;

using FENLETEC.Repertorium.Widoki;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit.API.Native;
namespace FENLETEC.Repertorium.Widoki
{
    public partial class ZestawieniaPanel : WindowPanel
    {
        private enum OsSelect
        {
            [Disp(Name = "Bez wyszczególnienia")]
            Wszystkie = -1,
            /// <summary>
            /// The value -2 produces a detailed statement for each court in its own file.
            /// </summary>
            [Disp(Name = "Szczegółowe zestawienie dla każdego sądu w osobnym pliku")]
            SadWOddzielnymPliku = -2
        }
    }
}
