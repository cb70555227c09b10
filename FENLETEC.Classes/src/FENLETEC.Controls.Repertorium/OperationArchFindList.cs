/*
 * Searches recorded acts: the typed text is matched case-insensitively as a substring of the
 * repertory number or the title, and the matches appear in a read-only grid with the newest first.
 * A search runs on the button or on Enter, and each run reloads the whole collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Helpers;

namespace FENLETEC.Controls.Repertorium
{
    /// <summary>
    /// Wyszukiwanie czynności: tekst szukany w numerze repertorium i tytule, wyniki w siatce.
    /// </summary>
    public class OperationArchFindList : UserControl
    {
        private readonly TextBox szukajTB = new TextBox();
        private readonly Button szukajBT = new Button { Text = "Szukaj" };
        private readonly GridControl grid = new GridControl();
        private readonly GridView gridView = new GridView();

        public OperationArchFindList()
        {
            var top = new Panel { Dock = DockStyle.Top, Height = 30 };
            szukajTB.SetBounds(4, 4, 300, 22);
            szukajBT.SetBounds(310, 3, 80, 24);
            top.Controls.Add(szukajTB);
            top.Controls.Add(szukajBT);
            grid.MainView = gridView;
            gridView.GridControl = grid;
            grid.Dock = DockStyle.Fill;
            // The fill-docked grid is added before the top panel, so the panel claims its 30 px
            // strip and the grid fills what remains instead of sliding under it.
            Controls.Add(grid);
            Controls.Add(top);
            gridView.Configure(GridCfg.ReadOnly);
            gridView.AddColumnLp(30);
            gridView.AddColumn("nrCol", "Nr repertorium", fieldName: nameof(XPCzynnosc.Numer_repertorium), fixedWidth: 100);
            gridView.AddColumn("dataCol", "Data", fieldName: nameof(XPCzynnosc.Data), fieldType: FieldType.Date, fixedWidth: 80);
            gridView.AddColumn("tytulCol", "Tytuł", fieldName: nameof(XPCzynnosc.Tytul), fixedSize: false);
            szukajBT.Click += (s, e) => Szukaj();
            szukajTB.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Szukaj(); };
        }

        private void Szukaj()
        {
            // An empty text lists every act that has a repertory number.
            string t = szukajTB.Text.Trim();
            // Filtering runs in memory after loading every XPCzynnosc. Acts without a repertory
            // number are always left out, and a missing title counts as empty text; e.g. "sprzed"
            // matches the title "Umowa sprzedaży".
            grid.DataSource = new XPCollection<XPCzynnosc>(XPDB.NotarisXDB.Session).ToList()
                .Where(c => !string.IsNullOrEmpty(c.Numer_repertorium)
                    && (t.Length == 0
                        || c.Numer_repertorium.IndexOf(t, StringComparison.CurrentCultureIgnoreCase) >= 0
                        || (c.Tytul ?? "").IndexOf(t, StringComparison.CurrentCultureIgnoreCase) >= 0))
                .OrderByDescending(c => c.Data)
                .ToList();
        }
    }
}
