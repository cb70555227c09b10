/*
 * User control that shows the rows of the GIIF files table in a checkable details list, newest id
 * first, and returns the checked rows as data objects. Wczytaj rebuilds both the list and its
 * backing collection from the database each time the control becomes visible.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.GIIF
{
    /// <summary>
    /// The stored GIIF files (table giif_pliki): a checked list; the checked ones are the files
    /// the GIIF view signs and sends. Read again each time the list is shown.
    /// </summary>
    public class ListaPlikowGiifPanel : UserControl
    {
        readonly ListView lista = new ListView();
        /// <summary>
        /// Holds the same objects as the list items' Tag values; ZaznaczonePliki reads the Tags,
        /// not this list.
        /// </summary>
        readonly List<GiifPlikiDane> pliki = new List<GiifPlikiDane>();

        public ListaPlikowGiifPanel()
        {
            lista.Dock = DockStyle.Fill;
            lista.View = View.Details;
            lista.CheckBoxes = true;
            lista.FullRowSelect = true;
            lista.Columns.Add("Plik", 380);
            lista.Columns.Add("Plik podpisany", 300);
            lista.Columns.Add("Stan", 110);
            lista.Columns.Add("Data podpisania", 120);
            lista.Columns.Add("Data wysłania", 120);
            Controls.Add(lista);
            // Because the control starts hidden, the first time it is made visible raises
            // VisibleChanged, and that triggers the first load.
            Visible = false;
            VisibleChanged += (s, e) => { if (Visible) Wczytaj(); };
        }

        /// <summary>The checked files.</summary>
        public List<GiifPlikiDane> ZaznaczonePliki
        {
            get
            {
                List<GiifPlikiDane> wynik = new List<GiifPlikiDane>();
                foreach (ListViewItem item in lista.CheckedItems)
                    wynik.Add((GiifPlikiDane)item.Tag);
                return wynik;
            }
        }

        public void Wczytaj()
        {
            pliki.Clear();
            lista.Items.Clear();
            DataTable dt = BD.SExQueryDT("SELECT id_pliku, plik, plik_podpisany, typ, data_podpisania, data_wyslania FROM giif_pliki ORDER BY id_pliku DESC");
            // A null result leaves the list empty, because both collections were already cleared.
            if (dt == null)
                return;
            foreach (DataRow r in dt.Rows)
            {
                GiifPlikiDane p = new GiifPlikiDane
                {
                    IdPliku = Convert.ToInt64(r["id_pliku"]),
                    Plik = r["plik"].ToString(),
                    PlikPodpisany = r["plik_podpisany"].ToString(),
                    Typ = (TypPlikuGiiF)Convert.ToInt32(r["typ"]),
                };
                // A date column value that is not a DateTime, such as DBNull for a file not yet
                // signed or sent, is not assigned.
                if (r["data_podpisania"] is DateTime dp) p.DataPodpisania = dp;
                if (r["data_wyslania"] is DateTime dw) p.DataWyslania = dw;
                pliki.Add(p);
                // A year of 1900 or earlier is treated as no date and shown as an empty cell. A
                // default DateTime has year 1, so an unassigned date is shown blank.
                ListViewItem item = new ListViewItem(new[] { p.Plik, p.PlikPodpisany, p.Typ.ToString(),
                    p.DataPodpisania.Year > 1900 ? p.DataPodpisania.ToString("yyyy-MM-dd HH:mm") : "",
                    p.DataWyslania.Year > 1900 ? p.DataWyslania.ToString("yyyy-MM-dd HH:mm") : "" }) { Tag = p };
                lista.Items.Add(item);
            }
        }
    }
}
