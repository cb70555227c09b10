using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Wybór klienta z bazy (szukanie po nazwisku, nazwie, PESEL, NIP) albo wpisanie jego danych; OK zwraca Klient.
    /// </summary>
    public class KlientForm26 : Form
    {
        private readonly TextBox szukajTB = new TextBox();
        private readonly ListBox lista = new ListBox();
        private readonly TextBox imieTB = new TextBox(), nazwiskoTB = new TextBox(), nazwaTB = new TextBox(),
            peselTB = new TextBox(), nipTB = new TextBox(), ulicaTB = new TextBox(), domTB = new TextBox(),
            lokalTB = new TextBox(), kodTB = new TextBox(), miejscowoscTB = new TextBox(), opisTB = new TextBox();
        private Klient klient;

        public KlientForm26(bool isDialog)
        {
            Text = "Klient";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 400);
            szukajTB.SetBounds(8, 8, 300, 22);
            lista.SetBounds(8, 36, 300, 320);
            szukajTB.TextChanged += (s, e) => Szukaj();
            lista.SelectedIndexChanged += (s, e) => Wybierz(lista.SelectedItem as XPKlient);
            Controls.Add(szukajTB);
            Controls.Add(lista);
            int y = 8;
            foreach (var p in new[] { ("Imię", imieTB), ("Nazwisko", nazwiskoTB), ("Nazwa", nazwaTB), ("PESEL", peselTB), ("NIP", nipTB),
                ("Ulica", ulicaTB), ("Nr domu", domTB), ("Nr lokalu", lokalTB), ("Kod", kodTB), ("Miejscowość", miejscowoscTB), ("Opis", opisTB) })
            {
                Controls.Add(new Label { Text = p.Item1, AutoSize = true, Location = new Point(320, y + 3) });
                p.Item2.SetBounds(410, y, 220, 22);
                Controls.Add(p.Item2);
                y += 28;
            }
            var ok = new Button { Text = "OK", Location = new Point(474, 366) };
            var anuluj = new Button { Text = "Anuluj", Location = new Point(555, 366), DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => { Zapisz(); DialogResult = DialogResult.OK; };
            Controls.Add(ok);
            Controls.Add(anuluj);
            AcceptButton = ok;
            CancelButton = anuluj;
        }

        /// <summary>Klient edytowany w oknie (po OK: wybrany lub wpisany).</summary>
        public Klient Klient
        {
            get { return klient; }
            set { klient = value; Pokaz(); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (XPDB.NotarisXDB != null) Szukaj();
        }

        private void Szukaj()
        {
            string t = szukajTB.Text.Trim();
            lista.DisplayMember = nameof(XPKlient.NazwaId);
            lista.DataSource = new XPCollection<XPKlient>(XPDB.NotarisXDB.Session).ToList()
                .Where(k => t.Length == 0 || (k.NazwaId + " " + k.Pesel + " " + k.Nip).IndexOf(t, StringComparison.CurrentCultureIgnoreCase) >= 0)
                .OrderBy(k => k.NazwaId)
                .ToList();
        }

        private void Wybierz(XPKlient k)
        {
            if (k == null) return;
            klient = new Klient { IdKlienta = k.Id_klienta };
            imieTB.Text = k.Imie; nazwiskoTB.Text = k.Nazwisko; nazwaTB.Text = k.Nazwa;
            peselTB.Text = k.Pesel; nipTB.Text = k.Nip; ulicaTB.Text = k.Ulica; domTB.Text = k.Numer_domu;
            lokalTB.Text = k.Numer_lokalu; kodTB.Text = k.Kod_pocztowy; miejscowoscTB.Text = k.Miejscowosc; opisTB.Text = k.Opis;
        }

        private void Pokaz()
        {
            Klient k = klient;
            imieTB.Text = k?.Imie ?? ""; nazwiskoTB.Text = k?.Nazwisko ?? ""; nazwaTB.Text = k?.Nazwa ?? "";
            peselTB.Text = k?.Pesel ?? ""; nipTB.Text = k?.NIP ?? ""; ulicaTB.Text = k?.Ulica ?? ""; domTB.Text = k?.NumerDomu ?? "";
            lokalTB.Text = k?.NumerLokalu ?? ""; kodTB.Text = k?.KodPocztowy ?? ""; miejscowoscTB.Text = k?.Miejscowosc ?? ""; opisTB.Text = k?.Opis ?? "";
        }

        private void Zapisz()
        {
            if (klient == null) klient = new Klient();
            klient.Imie = imieTB.Text; klient.Nazwisko = nazwiskoTB.Text; klient.Nazwa = nazwaTB.Text;
            klient.Pesel = peselTB.Text; klient.NIP = nipTB.Text; klient.Ulica = ulicaTB.Text; klient.NumerDomu = domTB.Text;
            klient.NumerLokalu = lokalTB.Text; klient.KodPocztowy = kodTB.Text; klient.Miejscowosc = miejscowoscTB.Text; klient.Opis = opisTB.Text;
        }
    }
}
