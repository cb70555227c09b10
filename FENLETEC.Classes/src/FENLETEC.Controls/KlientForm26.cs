/*
 * Extends KlientForm26mini with a search box and a list of clients read through XPO. Every change
 * of the search text reloads all XPKlient records, filters them in memory and sorts them by
 * NazwaId. Choosing a list item replaces the base form's Klient with one created from that
 * record's id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Shared;

namespace FENLETEC.Controls.Shared
{
    /// <summary>
    /// Wybór klienta z bazy (szukanie po nazwisku, nazwie, PESEL, NIP) albo wpisanie jego danych; OK zwraca Klient.
    /// </summary>
    public class KlientForm26 : KlientForm26mini
    {
        private readonly TextBox szukajTB = new TextBox();
        private readonly ListBox lista = new ListBox();

        public KlientForm26(bool isDialog) : base(310, null)
        {
            szukajTB.SetBounds(8, 8, 300, 22);
            lista.SetBounds(8, 36, 300, 316);
            szukajTB.TextChanged += (s, e) => Szukaj();
            lista.SelectedIndexChanged += (s, e) => Wybierz(lista.SelectedItem as XPKlient);
            Controls.Add(szukajTB);
            Controls.Add(lista);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first search waits for the form to load and runs only when the database object
            // exists, because Szukaj does no such check itself.
            if (XPDB.NotarisXDB != null) Szukaj();
        }

        private void Szukaj()
        {
            string t = szukajTB.Text.Trim();
            lista.DisplayMember = nameof(XPKlient.NazwaId);
            // All clients are loaded and then filtered in memory with a case-insensitive substring
            // match over name, PESEL and NIP joined by spaces; an empty search text lists
            // everyone.
            lista.DataSource = new XPCollection<XPKlient>(XPDB.NotarisXDB.Session).ToList()
                .Where(k => t.Length == 0 || (k.NazwaId + " " + k.Pesel + " " + k.Nip).IndexOf(t, StringComparison.CurrentCultureIgnoreCase) >= 0)
                .OrderBy(k => k.NazwaId)
                .ToList();
        }

        /// <summary>Wybrany klient z bazy zastępuje dane w polach.</summary>
        private void Wybierz(XPKlient k)
        {
            // A null selection is ignored, so the fields keep their current client.
            if (k != null) Klient = Klient.Create((int)k.Id_klienta);
        }
    }
}
