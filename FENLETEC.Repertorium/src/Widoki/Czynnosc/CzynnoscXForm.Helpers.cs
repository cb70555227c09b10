/*
 * Helpers for CzynnoscXForm: removing an XPAnkieta from the current xPczynnosc, testing whether a
 * tab page lies after the selected one, and the enum of modes the form opens in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Database;
using static FENLETEC.Classes.XPO.XPDB;
using FENLETEC.Controls.Dex.Helpers;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using FENLETEC.Repertorium.Widoki.Czynnosc;

namespace FENLETEC.Repertorium.Widoki.Czynnosc
{
    public partial class CzynnoscXForm : XtraForm
    {
        private void RemoveAnkieta(XPAnkieta x)
          {
            this.xPczynnosc.Ankiety.Remove(x);
          }

        /// <summary>
        /// True only for a visible page whose index is greater than the selected tab's. A page not
        /// in CzynnoscTab has IndexOf -1, so it is never later.
        /// </summary>
        private bool IsLaterVisibleTab(XtraTabPage x)
          {
            return x.PageVisible && this.CzynnoscTab.TabPages.IndexOf(x) > this.CzynnoscTab.SelectedTabPageIndex;
          }

        public enum ViewType
        {
            Nowa,
            Edycja,
            Archiwum,
            NowaEKW,
            /// <summary>
            /// Dodawanie and TworzenieOplaty share Nowa's value, so any check against one matches
            /// all three, and a switch cannot give them separate cases.
            /// </summary>
            Dodawanie = Nowa,
            TworzenieOplaty = Nowa,
        }
    }
}
