/*
 * Edits an archived client record in place. Ten text boxes are laid out on a three-column grid,
 * and each box writes its text straight back to the bound XPKlient_archiwum as soon as it changes.
 * Assigning Klient fills the boxes under the wczytywanie flag, so loading does not count as an
 * edit. The derived redesigned panel turns every real edit into a call of its changeInfoField
 * callback.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Controls.Repertorium
{
    /// <summary>
    /// Dane klienta (imię, nazwisko, nazwa, PESEL, NIP, adres); zmiany w polach trafiają od razu do Klient.
    /// </summary>
    public class DaneKlientaXPanel : XtraUserControl
    {
        private readonly TextEdit imieTE = new TextEdit();
        private readonly TextEdit nazwiskoTE = new TextEdit();
        private readonly TextEdit nazwaTE = new TextEdit();
        private readonly TextEdit peselTE = new TextEdit();
        private readonly TextEdit nipTE = new TextEdit();
        private readonly TextEdit ulicaTE = new TextEdit();
        private readonly TextEdit domTE = new TextEdit();
        private readonly TextEdit lokalTE = new TextEdit();
        private readonly TextEdit kodTE = new TextEdit();
        private readonly TextEdit miejscowoscTE = new TextEdit();
        private XPKlient_archiwum klient;
        /// <summary>
        /// True only while the Klient setter fills the boxes; the change handlers ignore events
        /// raised during that time.
        /// </summary>
        private bool wczytywanie;

        public DaneKlientaXPanel()
        {
            Pole("Imię", imieTE, 0, 0, (k, v) => k.Imie = v);
            Pole("Nazwisko", nazwiskoTE, 1, 0, (k, v) => k.Nazwisko = v);
            Pole("Nazwa", nazwaTE, 2, 0, (k, v) => k.Nazwa = v);
            Pole("PESEL", peselTE, 0, 1, (k, v) => k.Pesel = v);
            Pole("NIP", nipTE, 1, 1, (k, v) => k.Nip = v);
            Pole("Ulica", ulicaTE, 2, 1, (k, v) => k.Ulica = v);
            Pole("Nr domu", domTE, 0, 2, (k, v) => k.Numer_domu = v);
            Pole("Nr lokalu", lokalTE, 1, 2, (k, v) => k.Numer_lokalu = v);
            Pole("Kod", kodTE, 2, 2, (k, v) => k.Kod_pocztowy = v);
            Pole("Miejscowość", miejscowoscTE, 0, 3, (k, v) => k.Miejscowosc = v);
            Size = new Size(600, 120);
        }

        private void Pole(string etykieta, TextEdit pole, int kolumna, int wiersz, Action<XPKlient_archiwum, string> zapis)
        {
            // Cells are 200 px wide and 28 px tall with a 4 px margin; e.g. column 2, row 1 puts
            // the label at (404, 35) and the box 75 px further right at (479, 32).
            int x = 4 + kolumna * 200, y = 4 + wiersz * 28;
            Controls.Add(new Label { Text = etykieta, AutoSize = true, Location = new Point(x, y + 3) });
            pole.SetBounds(x + 75, y, 115, 20);
            // Each box gets its own closure over its setter, so one handler shape serves every
            // field.
            pole.EditValueChanged += (s, e) =>
            {
                // With no client bound, typing only changes the box and nothing is stored.
                if (wczytywanie || klient == null) return;
                zapis(klient, pole.Text);
                OnKlientChanged();
            };
            Controls.Add(pole);
        }

        /// <summary>Po zmianie danych klienta w polach.</summary>
        protected virtual void OnKlientChanged()
        {
        }

        public XPKlient_archiwum Klient
        {
            get { return klient; }
            set
            {
                klient = value;
                // Without this flag each Text assignment below would fire the handlers: a null
                // field would be written back as an empty string, and OnKlientChanged would run
                // ten times for a single load.
                wczytywanie = true;
                // A null client clears every box.
                imieTE.Text = klient?.Imie ?? "";
                nazwiskoTE.Text = klient?.Nazwisko ?? "";
                nazwaTE.Text = klient?.Nazwa ?? "";
                peselTE.Text = klient?.Pesel ?? "";
                nipTE.Text = klient?.Nip ?? "";
                ulicaTE.Text = klient?.Ulica ?? "";
                domTE.Text = klient?.Numer_domu ?? "";
                lokalTE.Text = klient?.Numer_lokalu ?? "";
                kodTE.Text = klient?.Kod_pocztowy ?? "";
                miejscowoscTE.Text = klient?.Miejscowosc ?? "";
                wczytywanie = false;
            }
        }
    }

    /// <summary>
    /// Dane klienta z opisem w jednym wierszu (getInfo); każda zmiana wywołuje changeInfoField.
    /// </summary>
    public class DaneKlientaRedesignedXPanel : DaneKlientaXPanel
    {
        /// <summary>
        /// Called after each user edit of a field; its return value is ignored.
        /// </summary>
        public Func<string> changeInfoField;

        /// <summary>Nazwa klienta: nazwisko i imię albo nazwa firmy.</summary>
        public string getInfo()
        {
            // Empty when no client is bound.
            return Klient?.NazwaId ?? "";
        }

        protected override void OnKlientChanged()
        {
            changeInfoField?.Invoke();
        }
    }
}
