/*
 * Client dialog that extends the shared client form with three text boxes for a login number, a
 * representative and an account number. The boxes are placed below the base controls, and every
 * base button is moved to y 416 under them. The client object is passed to the base form and also
 * kept in lklient. When the form closes with OK, the three boxes are copied into that object, and
 * Klient hides the base property to return it as the typed client.
 */
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.DataBase;
using FENLETEC.Controls.Shared;

namespace FENLETEC.Repertorium.Plugins.LORRORIX.Widoki
{
    /// <summary>
    /// The client dialog of the LORRORIX client list: the client's data, its broker login and the
    /// person authorised to act for it; OK gives Klient.
    /// </summary>
    public class LORRORIXKlientForm26mini : KlientForm26mini
    {
        readonly TextBox loginTB = new TextBox(), pelnomocnikTB = new TextBox(), kontoTB = new TextBox();
        readonly LORRORIXKlient lklient;

        public LORRORIXKlientForm26mini() : this(new LORRORIXKlient()) { }

        /// <summary>
        /// An id with no matching client falls back to a new, empty client, so lklient is never
        /// null.
        /// </summary>
        public LORRORIXKlientForm26mini(int idKlienta) : this(LORRORIXKlient.Create(idKlienta) ?? new LORRORIXKlient()) { }

        LORRORIXKlientForm26mini(LORRORIXKlient k) : base(0, k)
        {
            lklient = k;
            ClientSize = new Size(330, 450);
            int y = 316;
            foreach (var p in new[] { ("Login", loginTB), ("Pełnomocnik", pelnomocnikTB), ("Numer konta", kontoTB) })
            {
                Controls.Add(new Label { Text = p.Item1, AutoSize = true, Location = new Point(8, y + 3) });
                p.Item2.SetBounds(100, y, 220, 22);
                Controls.Add(p.Item2);
                y += 28;
            }
            foreach (Control c in Controls)
                if (c is Button b) b.Top = 416;
            loginTB.Text = k.IdLorrorix.ToString();
            pelnomocnikTB.Text = k.Pelnomocnik;
            kontoTB.Text = k.NumerKonta;
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                long login;
                // A login that is not a whole number is stored as 0, because TryParse leaves login
                // at 0 when it fails.
                long.TryParse(loginTB.Text, out login);
                lklient.IdLorrorix = login;
                lklient.Pelnomocnik = pelnomocnikTB.Text;
                lklient.NumerKonta = kontoTB.Text;
            };
        }

        public new LORRORIXKlient Klient => lklient;
    }
}
