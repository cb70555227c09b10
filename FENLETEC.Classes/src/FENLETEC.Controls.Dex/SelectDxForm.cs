/*
 * Generic pick dialog. Subclasses add columns and call SetItems. Filtruj rebinds the grid to a
 * filtered list on every change of the search text. OK, or a double click on the grid, stores the
 * first selected or focused row in Selected and keeps the dialog open when there is none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;

namespace FENLETEC.Controls.Dex
{
    /// <summary>
    /// Okno wyboru jednego obiektu z listy: pole szukania nad siatką, OK zwraca zaznaczony wiersz.
    /// </summary>
    public class SelectDxForm<T> : DialogOkCencelDxBase where T : class
    {
        protected readonly TextEdit szukajTB = new TextEdit();
        protected readonly GridControl grid = new GridControl();
        protected readonly GridView gridView = new GridView();
        private List<T> items = new List<T>();
        /// <summary>
        /// Search text used until SetItems replaces it.
        /// </summary>
        private Func<T, string> searchText = x => x?.ToString() ?? "";

        public SelectDxForm(string caption)
        {
            Text = caption;
            grid.MainView = gridView;
            gridView.GridControl = grid;
            grid.Dock = DockStyle.Fill;
            szukajTB.Dock = DockStyle.Top;
            Controls.Add(grid);
            Controls.Add(szukajTB);
            gridView.Configure(GridCfg.Select);
            szukajTB.EditValueChanged += (s, e) => Filtruj();
            // AcceptButtonEnable is off while the search box has focus and back on when it loses
            // focus.
            szukajTB.Enter += (s, e) => AcceptButtonEnable = false;
            szukajTB.Leave += (s, e) => AcceptButtonEnable = true;
            // A double click goes through the same OK path, including the empty-selection check.
            grid.DoubleClick += (s, e) => okBT_Click(s, e);
        }

        /// <summary>Ustawia listę i tekst, po którym szuka pole szukania.</summary>
        protected void SetItems(IEnumerable<T> list, Func<T, string> text)
        {
            // The sequence is copied into a list once; later filtering works on this copy.
            items = list.ToList();
            searchText = text;
            Filtruj();
        }

        private void Filtruj()
        {
            string f = (szukajTB.Text ?? "").Trim();
            // Case-insensitive substring match in the current culture, so "kow" matches
            // "Kowalski". An empty filter binds the full list.
            grid.DataSource = f.Length == 0 ? items
                : items.Where(x => (searchText(x) ?? "").IndexOf(f, StringComparison.CurrentCultureIgnoreCase) >= 0).ToList();
        }

        public T Selected { get; private set; }

        public override void okBT_Click(object sender, EventArgs e)
        {
            Selected = gridView.GetSelectedFirst<T>();
            if (Selected == null)
            {
                XtraMessageBox.Show("Proszę wybrać pozycję z listy.");
                // DialogResult.None keeps the dialog open.
                DialogResult = DialogResult.None;
                return;
            }
            base.okBT_Click(sender, e);
        }
    }

    /// <summary>Wybór obiektu z podanej listy; kolumny klucza i nazwy.</summary>
    public class XpoSelectDxForm<T> : SelectDxForm<T> where T : class
    {
        /// <summary>
        /// The display property is found by reflection. If it is missing, every item's search text
        /// is empty, so any non-empty filter shows no rows.
        /// </summary>
        public XpoSelectDxForm(IEnumerable<T> items, string keyField, string displayField, string caption) : base(caption)
        {
            gridView.AddColumn("keyCol", "Id", fieldName: keyField, fixedWidth: 60);
            gridView.AddColumn("displayCol", "Nazwa", fieldName: displayField, fixedSize: false);
            var prop = typeof(T).GetProperty(displayField);
            SetItems(items, x => Convert.ToString(prop?.GetValue(x)));
        }
    }
}
