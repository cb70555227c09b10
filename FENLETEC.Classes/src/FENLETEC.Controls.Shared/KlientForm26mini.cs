/*
 * Edits a Klient in a dialog. The constructors load a new or an existing client into eleven text
 * boxes, and OK copies every box back into the object before closing with DialogResult.OK. Nothing
 * is saved anywhere else: the caller reads Klient afterwards and decides what to do with it.
 * Derived forms reuse the layout through the protected constructor and fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Controls.Shared
{
    /// <summary>
    /// Dane klienta do wpisania (nowy klient) albo poprawienia (klient o podanym identyfikatorze); OK zwraca Klient.
    /// </summary>
    public class KlientForm26mini : Form
    {
        protected readonly TextBox imieTB = new TextBox(), nazwiskoTB = new TextBox(), nazwaTB = new TextBox(),
            peselTB = new TextBox(), nipTB = new TextBox(), ulicaTB = new TextBox(), domTB = new TextBox(),
            lokalTB = new TextBox(), kodTB = new TextBox(), miejscowoscTB = new TextBox(), opisTB = new TextBox();
        private Klient klient;

        /// <summary>
        /// Both public constructors pass x = 0, so the fields start at the left edge.
        /// </summary>
        public KlientForm26mini() : this(0, new Klient()) { }

        public KlientForm26mini(int idKlienta) : this(0, Klient.Create(idKlienta)) { }

        /// <summary>Pola danych od pozycji x; pierwszy parametr przesuwa je w prawo w oknie z listą.</summary>
        protected KlientForm26mini(int x, Klient klient)
        {
            Text = "Klient";
            StartPosition = FormStartPosition.CenterParent;
            // Width follows the shift, e.g. x = 250 gives a 580 px client area; the height fits
            // eleven 28 px rows (the last box ends at 310) plus the buttons at 326.
            ClientSize = new Size(x + 330, 360);
            int y = 8;
            foreach (var p in new[] { ("Imię", imieTB), ("Nazwisko", nazwiskoTB), ("Nazwa", nazwaTB), ("PESEL", peselTB), ("NIP", nipTB),
                ("Ulica", ulicaTB), ("Nr domu", domTB), ("Nr lokalu", lokalTB), ("Kod", kodTB), ("Miejscowość", miejscowoscTB), ("Opis", opisTB) })
            {
                Controls.Add(new Label { Text = p.Item1, AutoSize = true, Location = new Point(x + 8, y + 3) });
                p.Item2.SetBounds(x + 100, y, 220, 22);
                Controls.Add(p.Item2);
                y += 28;
            }
            var ok = new Button { Text = "OK", Location = new Point(x + 164, 326) };
            var anuluj = new Button { Text = "Anuluj", Location = new Point(x + 245, 326), DialogResult = DialogResult.Cancel };
            // Zapisz runs before DialogResult is set, so the object already holds the edited
            // values when ShowDialog returns OK; Cancel leaves it untouched.
            ok.Click += (s, e) => { Zapisz(); DialogResult = DialogResult.OK; };
            Controls.Add(ok);
            Controls.Add(anuluj);
            AcceptButton = ok;
            CancelButton = anuluj;
            // Going through the property fills the boxes at once.
            Klient = klient;
        }

        /// <summary>Klient edytowany w oknie.</summary>
        public Klient Klient
        {
            get { return klient; }
            set { klient = value; Pokaz(); }
        }

        private void Pokaz()
        {
            // A null client shows empty boxes.
            Klient k = klient;
            imieTB.Text = k?.Imie ?? ""; nazwiskoTB.Text = k?.Nazwisko ?? ""; nazwaTB.Text = k?.Nazwa ?? "";
            peselTB.Text = k?.Pesel ?? ""; nipTB.Text = k?.NIP ?? ""; ulicaTB.Text = k?.Ulica ?? ""; domTB.Text = k?.NumerDomu ?? "";
            lokalTB.Text = k?.NumerLokalu ?? ""; kodTB.Text = k?.KodPocztowy ?? ""; miejscowoscTB.Text = k?.Miejscowosc ?? ""; opisTB.Text = k?.Opis ?? "";
        }

        private void Zapisz()
        {
            // Covers a Klient set to null after construction: OK then creates a fresh client, so
            // Klient is not null after OK.
            if (klient == null) klient = new Klient();
            // Every field is overwritten, so a box left empty stores an empty string rather than
            // keeping an earlier null.
            klient.Imie = imieTB.Text; klient.Nazwisko = nazwiskoTB.Text; klient.Nazwa = nazwaTB.Text;
            klient.Pesel = peselTB.Text; klient.NIP = nipTB.Text; klient.Ulica = ulicaTB.Text; klient.NumerDomu = domTB.Text;
            klient.NumerLokalu = lokalTB.Text; klient.KodPocztowy = kodTB.Text; klient.Miejscowosc = miejscowoscTB.Text; klient.Opis = opisTB.Text;
        }
    }
}
