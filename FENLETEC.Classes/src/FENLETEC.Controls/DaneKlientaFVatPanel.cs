/*
 * Shows a client's name, address and tax number as four lines of text in one label that fills the
 * control. Two separate sources feed that label. The KlientArchiwum property, and KlientSet
 * through it, render via Pokaz. The Value property renders an XPO client object directly. Both
 * paths end in the shared Opis formatter, so whichever source was set last decides the text, while
 * KlientGet copies only from the KlientArchiwum field and never from Value.
 */
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Dane nabywcy/odbiorcy faktury: nazwa, adres i NIP/PESEL do wglądu.
    /// </summary>
    public class DaneKlientaFVatPanel : UserControl
    {
        private readonly Label opis = new Label { Dock = DockStyle.Fill };
        /// <summary>
        /// Starts as an empty object rather than null, so Pokaz and KlientGet can read its fields
        /// without a null check; the setter keeps this true.
        /// </summary>
        private KlientArchiwum klientArchiwum = new KlientArchiwum();
        private XPKlient_archiwum value;

        public DaneKlientaFVatPanel()
        {
            Controls.Add(opis);
            Size = new Size(778, 69);
        }

        /// <summary>Klient pokazywany w panelu.</summary>
        public KlientArchiwum KlientArchiwum
        {
            get { return klientArchiwum; }
            // Null is replaced by an empty object, and the label is rebuilt on every assignment.
            set { klientArchiwum = value ?? new KlientArchiwum(); Pokaz(); }
        }

        /// <summary>Klient faktury zapisanej przez XPO.</summary>
        public XPKlient_archiwum Value
        {
            get { return value; }
            set
            {
                this.value = value;
                // Only the label changes here; klientArchiwum keeps its previous data, so
                // KlientGet does not return this client.
                opis.Text = value == null ? "" : Opis(value.NazwaId, value.Ulica, value.Numer_domu, value.Numer_lokalu,
                    value.Kod_pocztowy, value.Miejscowosc, value.Nip, value.Pesel);
            }
        }

        /// <summary>Pokazuje dane klienta k.</summary>
        public void KlientSet(KlientArchiwum k)
        {
            KlientArchiwum = k;
        }

        /// <summary>Przepisuje dane pokazywanego klienta do k.</summary>
        public void KlientGet(KlientArchiwum k)
        {
            // A null target is ignored; fields are copied onto the caller's object instead of
            // handing out the panel's own instance.
            if (k == null) return;
            KlientArchiwum z = klientArchiwum;
            k.IdKlienta = z.IdKlienta;
            k.Imie = z.Imie;
            k.Nazwisko = z.Nazwisko;
            k.Nazwa = z.Nazwa;
            k.Pesel = z.Pesel;
            k.NIP = z.NIP;
            k.Regon = z.Regon;
            k.Ulica = z.Ulica;
            k.NumerDomu = z.NumerDomu;
            k.NumerLokalu = z.NumerLokalu;
            k.KodPocztowy = z.KodPocztowy;
            k.Miejscowosc = z.Miejscowosc;
        }

        private void Pokaz()
        {
            KlientArchiwum k = klientArchiwum;
            // Surname and first name take priority; only when both are empty, so the trimmed
            // result has no characters, is the company Nazwa used instead.
            string nazwa = (k.Nazwisko + " " + k.Imie).Trim();
            opis.Text = Opis(nazwa.Length > 0 ? nazwa : k.Nazwa, k.Ulica, k.NumerDomu, k.NumerLokalu, k.KodPocztowy, k.Miejscowosc, k.NIP, k.Pesel);
        }

        private static string Opis(string nazwa, string ulica, string dom, string lokal, string kod, string miejscowosc, string nip, string pesel)
        {
            // Street and house number are joined and trimmed, so a missing part leaves no stray
            // space; " m. " plus the flat number is added only when the flat is non-empty, e.g.
            // "Polna", "5", "3" gives "Polna 5 m. 3".
            string adres = (ulica + " " + dom).Trim() + (string.IsNullOrEmpty(lokal) ? "" : " m. " + lokal);
            // NIP wins over PESEL; with neither, the fourth line is empty.
            string id = !string.IsNullOrEmpty(nip) ? "NIP: " + nip : !string.IsNullOrEmpty(pesel) ? "PESEL: " + pesel : "";
            // Always four CRLF-separated lines, even when some are empty, so the layout of the
            // label stays the same.
            return nazwa + "\r\n" + adres + "\r\n" + (kod + " " + miejscowosc).Trim() + "\r\n" + id;
        }
    }
}
