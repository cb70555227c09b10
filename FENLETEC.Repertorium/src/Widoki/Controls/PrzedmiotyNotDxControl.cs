/*
 * Shows an editable list of Przedmiot objects in a grid, with toolbar buttons and double-click to
 * add, duplicate, edit and remove items. The grid is bound to the list instance held in the
 * control. Each handler changes that list in place and then calls GridHelper.Refresh so the grid
 * shows the change. Adding and editing go through a Przedmiot2DxForm dialog, which receives the
 * control's filter string; the edit dialog also receives the transaction.
 */
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Classes.GiiF.TrNotarialna;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Repertorium.Widoki.Giif;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Repertorium.Widoki.Controls
{
    public partial class PrzedmiotyNotDxControl : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// The grid's data source; the Przedmioty setter swaps this reference, and the handlers
        /// below add, replace and remove items in it directly.
        /// </summary>
        public List<Przedmiot> list = new List<Przedmiot>();
        private string charakterPodmiotuFilter = "";


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(false)]
        public List<Przedmiot> Przedmioty
        {
            set
            {
                // Detaches the grid from the old list before binding the new one.
                kasaGrid.DataSource = null;
                this.list = value;
                kasaGrid.DataSource = list;
            }

            get
            {
                return this.list;
            }
        }

        /// <summary>
        /// Starts empty and is copied into each dialog opened by the add and edit handlers.
        /// </summary>
        public string CharakterPodmiotuFilter
        {
            get { return charakterPodmiotuFilter; }
            set { charakterPodmiotuFilter = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(false)]
        public XPGiifTransakcja GiifTransakcja { get; set; }

        public PrzedmiotyNotDxControl()
        {
            InitializeComponent();
            // Columns are built in code after clearing any defaults: an Lp column, the kind bound
            // to IdString, and a Money value column that shows a Sum summary.
            GridHelper.Configure(gridView1, GridCfg.ToDisplay);
            GridHelper.ShowFiler(gridView1);
            gridView1.Columns.Clear();
            GridHelper.AddColumnLp(gridView1, 25);
            GridHelper.AddColumn(gridView1, "przedmiotRodzajCol1", "Rodzaj przedmiotu", null, FieldType.Text, "IdString", DevExpress.Data.SummaryItemType.None, 84);
            GridHelper.AddColumn(gridView1, "przedmiotWartPrzedmiotu", "Wartość przedmiotu", null, FieldType.Money, "WartoscPrzedmiotu", DevExpress.Data.SummaryItemType.Sum, 40);
            kasaGrid.DataSource = list;
        }

        public void UpdateSearch(Boolean przy)
        {
        }

        /// <summary>
        /// The month and flag arguments are not read; the call only redraws the grid from the
        /// current list.
        /// </summary>
        public void UpdateSearch(DateTime month, Boolean przychody)
        {
            GridHelper.Refresh(kasaGrid);
        }

        private void kasaGrid_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the edit handler; passing nulls works because it reads neither argument.
            editBarBT_ItemClick(null, null);
        }

        private void editBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Przedmiot przedmiot = GridHelper.GetSelectedFirst<Przedmiot>(gridView1);
            if (przedmiot != null)
            {
                if (przedmiot != null)
                {
                    Przedmiot2DxForm dlg = new Przedmiot2DxForm();
                    dlg.CharakterPodmiotuFilter = charakterPodmiotuFilter;
                    dlg.GiifTransakcja = GiifTransakcja;
                    // The dialog works on a clone, so Cancel leaves the listed item as it was;
                    // after OK, the grid refreshes only when Replace reports that it swapped the
                    // item.
                    dlg.Przedmiot = przedmiot.Clone();
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        if (list.Replace(przedmiot, dlg.Przedmiot))
                        {
                            GridHelper.Refresh(kasaGrid);
                        }
                    }
                }
            }
        }

        private void deleteBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Przedmiot przedmiot = GridHelper.GetSelectedFirst<Przedmiot>(gridView1);
            if (przedmiot != null)
            {
                // Removes the selected item at once, with no confirmation.
                list.Remove(przedmiot);
                GridHelper.Refresh(kasaGrid);
            }
        }

        private void newBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void nowyPrzedmiotBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Przedmiot2DxForm dlg = new Przedmiot2DxForm();

            dlg.CharakterPodmiotuFilter = charakterPodmiotuFilter;


            Przedmiot przedmiot = new Przedmiot();
            // Only the first item gets a prefilled value: with an empty list and Kwota 1500 it
            // starts at 1500, while later items start at the default. A null transaction makes the
            // comparison false.
            if (list.Count == 0)
            {
                if (GiifTransakcja?.Kwota > 0)
                {
                    przedmiot.WartoscPrzedmiotu = GiifTransakcja.Kwota;
                }
            }
            dlg.Przedmiot = przedmiot;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                list.Add(dlg.Przedmiot);
                GridHelper.Refresh(kasaGrid);
            }
        }

        private void duplicateBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Przedmiot przedmiot = GridHelper.GetSelectedFirst<Przedmiot>(gridView1);
            if (przedmiot != null)
            {
                // The copy is appended at the end of the list without opening a dialog.
                Przedmiot przedmiotClone = przedmiot.Clone();
                list.Add(przedmiotClone);
                GridHelper.Refresh(kasaGrid);
            }
        }

    }
}
