/*
 * Shows a modal picker over XPCzynnosc records whose Status equals the template value, loaded
 * through a server-mode XPO collection ordered by title and then by change time. Enter in the
 * search box applies its text as a find filter. The arrow keys move the grid's focused row, and
 * the details memo shows the Opis of the first selected row. Enter in the grid or a double click
 * closes with OK, and Escape cancels. The choice is captured in FormClosing, so Selected is only
 * meaningful after the form has closed.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Database;
using static FENLETEC.Classes.XPO.XPDB;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FENLETEC.Controls.Dex
{
    public partial class SzablonSelectDxForm : DialogOkCencelDxBase
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the session is obtained from
        /// NotarisXDB.SesionNew() as soon as the form instance is created.
        /// </summary>
        DevExpress.Xpo.XPServerCollectionSource xpList = new DevExpress.Xpo.XPServerCollectionSource(NotarisXDB.SesionNew(), typeof(XPCzynnosc));

        /// <summary>
        /// Written only in FormClosing and exposed read-only through Selected.
        /// </summary>
        XPCzynnosc selected;
        public XPCzynnosc Selected => selected;

        public SzablonSelectDxForm(string windowLabel)
        {
            InitializeComponent();
            // Replaces the title set by the designer.
            Text = windowLabel;

            GridHelper.Configure(szablonyGridView, GridCfg.System);
            GridHelper.ConfigureOptions(szablonyGridView);
            GridHelper.AddColumnLp(szablonyGridView);
            // The field names Tytul, OplatySum and Znacznik_czasu bind these columns to XPCzynnosc
            // properties.
            GridHelper.AddColumn(szablonyGridView, "Col1", "Nazwa", null, FieldType.String, "Tytul", DevExpress.Data.SummaryItemType.None, 200, false, false, true);
            GridHelper.AddColumn(szablonyGridView, "Col2", "Suma", null, FieldType.Decimal, "OplatySum", DevExpress.Data.SummaryItemType.None, 80, true, false, true);
            GridHelper.AddColumn(szablonyGridView, "Col3", "Data zmiany", null, FieldType.DateTime, "Znacznik_czasu", DevExpress.Data.SummaryItemType.None, 0, true, false, true);
            xpList.DefaultSorting = new SortingCollection(new SortProperty("Tytul", DevExpress.Xpo.DB.SortingDirection.Ascending), new SortProperty("Znacznik_czasu", DevExpress.Xpo.DB.SortingDirection.Ascending)).ToString();
            xpList.DefaultSorting = "Tytul ASC, Znacznik_czasu ASC";
            // The status is embedded as a quoted string literal. The fixed criteria limit every
            // query to template rows, whatever find filter the user applies.
            xpList.FixedFilterCriteria = CriteriaOperator.Parse("Status = '" + CzynnoscStatus.Szablon.ToDBVal() + "'");

            szablonyGrid.DataSource = xpList;
        }

        #region Handlers
        private void szukajTB_EditValueChanged(object sender, EventArgs e)
        {
            szablonyGridView.ApplyFindFilter(szukajTB.Text);
        }

        private void szukajTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Enter character is swallowed here because the search itself runs from the
            // KeyDown handler.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// One KeyDown handler serves the form, the search box and the grid view. Enter filters or
        /// confirms depending on focus. Up and Down move the focused row and pull focus into the
        /// grid. Any other key except Escape sends focus to the search box, so typing anywhere
        /// starts a search.
        /// </summary>
        private void FakturaSelectDxForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (szukajTB.ContainsFocus)
                {
                    szukajTB_EditValueChanged(this.szukajTB, null);
                }
                else if (szablonyGrid.ContainsFocus)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                return;
            }

            if (e.KeyCode == Keys.Up)
            {
                szablonyGridView.MovePrev();
                szablonyGrid.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                szablonyGridView.MoveNext();
                szablonyGrid.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                if (!szukajTB.ContainsFocus)
                {
                    szukajTB.Focus();
                }
            }
        }

        private void szukajTB_Enter(object sender, EventArgs e)
        {
            // While the search box has focus, the base form's accept-button switch is off so Enter
            // runs the search instead of confirming. Leave turns it back on.
            AcceptButtonEnable = false;
        }

        private void szukajTB_Leave(object sender, EventArgs e)
        {
            AcceptButtonEnable = true;
        }

        private void FakturaSelectDxForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close records a choice, taken from the first selected row. Any other
            // close sets selected to null.
            if (!e.Cancel && DialogResult == DialogResult.OK)
            {
                var rows = szablonyGridView.GetSelectedRows();
                if (rows is not null && rows.Length > 0)
                {
                    var row = szablonyGridView.GetRow(rows[0]);
                    if (row is XPCzynnosc xPCzynnosc)
                    {
                        selected = (row as XPCzynnosc);
                        return;
                    }
                }
                else
                {
                    selected = null;
                    return;
                }
            }
            else
            {
                selected = null;
            }
        }

        private void szablonyGrid_DoubleClick(object sender, EventArgs e)
        {
            var sr = szablonyGridView.GetSelectedRows();
            // Negative row handles do not point to data rows, so only a real data row confirms the
            // dialog.
            if (sr is not null && sr.Length > 0 && sr[0] > -1)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void szablonyGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // This local shadows the field, so changing the highlighted row never alters Selected.
            var selected = GridHelper.GetSelectedFirst<XPCzynnosc>(szablonyGridView);
            if (selected is not null)
            {
                detailsMemoEdit.Text = selected.Opis;
            }
            else 
            {
                detailsMemoEdit.Text = "";
            }
        }

        private void SzablonSelectDxForm_Load(object sender, EventArgs e)
        {
            // Focus is moved after a one-second delay on a thread-pool task. Controls must be
            // touched on the thread that created them, so the call is marshalled back through
            // Invoke.
            Task.Run(async () => {
                await Task.Delay(1000);
                if (szukajTB.InvokeRequired)
                {                    
                    szukajTB.Invoke(new Action(() =>
                    {
                        szukajTB.Focus();                        
                    }));
                }
                else 
                { szukajTB.Focus(); }
            });
            
        }
        #endregion
    }
}
