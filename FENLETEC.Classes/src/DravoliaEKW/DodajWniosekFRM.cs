/*
 * Edits the header of an eKW application (its name, the deed's repertory number, title and date)
 * and shows the office seat, persons and premises for reading only. UstawDane loads a
 * WniosekStorage and fills the controls from it. The Wniosek property writes the controls back
 * into that same storage object and returns it. The three buttons only raise events with that
 * object, so saving and closing belong to the subscribers; Anuluj closes the window itself only
 * when nobody listens. Naglowek builds any missing level of the nested application structure, so
 * loading and saving can reach the header without null checks.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DravoliaEKWLIB;
using DravoliaEKWLIB.WnioskiStorage;

namespace DravoliaEKW
{
    /// <summary>
    /// Editor of an eKW application made from a deed: its name, the deed's repertory number,
    /// title and date, the office seat, and the persons and premises taken from the deed. Saving
    /// hands the application to the caller through the events.
    /// </summary>
    public class DodajWniosekFRM : Form
    {
        /// <summary>
        /// Subscribers decide what saving, closing and cancelling do. The window itself never
        /// stores the application anywhere.
        /// </summary>
        public event AnulujEdycje anulujWniosekEV;
        public event ZapiszWniosek zapiszWniosekEV;
        public event ZapiszWniosekIZamknij zapiszWniosekiZamknijEV;

        /// <summary>
        /// Set by UstawDane, or created on the first read of Wniosek. Every later read returns and
        /// changes this same object.
        /// </summary>
        WniosekStorage wniosek;
        readonly TextBox nazwa = new TextBox(), numer = new TextBox(), tytul = new TextBox(), siedziba = new TextBox();
        readonly DateTimePicker data = new DateTimePicker();
        readonly ListBox osoby = new ListBox(), lokale = new ListBox();

        /// <summary>
        /// Certyfikat and Endpoint are kept only as UstawDane received them, for the caller to read
        /// back. A null endpoint becomes "".
        /// </summary>
        public X509Certificate2 Certyfikat { get; private set; }
        public string Endpoint { get; private set; } = "";

        public DodajWniosekFRM()
        {
            Text = "Wniosek eKW";
            ClientSize = new Size(620, 470);
            StartPosition = FormStartPosition.CenterScreen;
            int y = 10;
            // Five 28 px rows leave y at 10 + 5 * 28 = 150. The persons list then spans 150–260
            // and the premises list 268–348, above the buttons at 430.
            foreach (var (label, c) in new (string, Control)[] { ("Nazwa wniosku", nazwa), ("Nr repertorium", numer), ("Tytuł aktu", tytul), ("Data sporządzenia", data), ("Siedziba kancelarii", siedziba) })
            {
                Controls.Add(new Label { Text = label, Location = new Point(10, y + 3), Size = new Size(130, 20) });
                c.Location = new Point(145, y);
                c.Size = new Size(460, 22);
                Controls.Add(c);
                y += 28;
            }
            // The seat is shown only. The Wniosek getter never copies this box into the
            // application.
            siedziba.ReadOnly = true;
            Controls.Add(new Label { Text = "Osoby", Location = new Point(10, y + 3), Size = new Size(130, 20) });
            osoby.SetBounds(145, y, 460, 110);
            lokale.SetBounds(145, y + 118, 460, 80);
            Controls.Add(new Label { Text = "Lokale", Location = new Point(10, y + 121), Size = new Size(130, 20) });
            Controls.AddRange(new Control[] { osoby, lokale });
            Button zapisz = new Button { Text = "Zapisz", Location = new Point(285, 430), Size = new Size(100, 28) };
            Button zamknij = new Button { Text = "Zapisz i zamknij", Location = new Point(390, 430), Size = new Size(110, 28) };
            Button anuluj = new Button { Text = "Anuluj", Location = new Point(505, 430), Size = new Size(100, 28) };
            // The getter runs on every click, so the handler always receives the storage with the
            // current box values already written in.
            zapisz.Click += (s, e) => zapiszWniosekEV?.Invoke(Wniosek);
            zamknij.Click += (s, e) => zapiszWniosekiZamknijEV?.Invoke(Wniosek);
            // When a handler is attached, closing the window is the handler's job.
            anuluj.Click += (s, e) => { if (anulujWniosekEV != null) anulujWniosekEV(); else Close(); };
            Controls.AddRange(new Control[] { zapisz, zamknij, anuluj });
        }

        /// <summary>
        /// Walks Wniosek, trescWniosku, Item, naglowekWniosku and daneAktuNotarialnego, creating
        /// each level that is null. If Item holds any type other than a notary's application, it is
        /// replaced by a new empty one, and its old content is dropped. Callers may rely on the
        /// returned header and its daneAktuNotarialnego being non-null.
        /// </summary>
        static NaglowekWnioskuNotariuszaTyp Naglowek(WniosekStorage w)
        {
            if (w.Wniosek == null) w.Wniosek = new Wniosek();
            if (w.Wniosek.trescWniosku == null) w.Wniosek.trescWniosku = new WniosekPostepowaniaWieczystoksiegowegoTyp();
            var item = w.Wniosek.trescWniosku.Item as WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza;
            if (item == null) w.Wniosek.trescWniosku.Item = item = new WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza();
            if (item.naglowekWniosku == null) item.naglowekWniosku = new NaglowekWnioskuNotariuszaTyp();
            if (item.naglowekWniosku.daneAktuNotarialnego == null) item.naglowekWniosku.daneAktuNotarialnego = new DaneAktuNotarialnegoTyp();
            return item.naglowekWniosku;
        }

        /// <summary>
        /// Shows the application; persons and premises given replace those it holds, the seat of
        /// the office is the one configured.
        /// </summary>
        public void UstawDane(WniosekStorage wn, X509Certificate2 cert, string endpoint, SiedzibaNotariusza siedzibaNotariusza,
            ZestawDanychOsobowych daneOsobowe, ZestawDanychLokali daneLokali, object dodatkowe)
        {
            // A null storage gives a new empty application.
            wniosek = wn ?? new WniosekStorage();
            Certyfikat = cert;
            Endpoint = endpoint ?? "";
            // Persons and premises are replaced only by a non-empty set. A null or empty set keeps
            // those already in the application.
            if (daneOsobowe != null && daneOsobowe.Count > 0) wniosek.Osoby = daneOsobowe.ToArray();
            if (daneLokali != null && daneLokali.Count > 0) wniosek.Lokale = daneLokali.ToArray();
            NaglowekWnioskuNotariuszaTyp n = Naglowek(wniosek);
            nazwa.Text = n.nazwaWniosku;
            numer.Text = n.daneAktuNotarialnego.numerRepertorium;
            tytul.Text = n.daneAktuNotarialnego.tytulAktu;
            // A stored date not later than the picker's minimum, such as an unset DateTime, is not
            // shown. The picker then keeps its current value, and that value is saved back by
            // Wniosek.
            if (n.daneAktuNotarialnego.dataSporzadzenia > DateTimePicker.MinimumDateTime) data.Value = n.daneAktuNotarialnego.dataSporzadzenia;
            // Example: 00-001, Warszawa, Polna, 5 and 2 give "00-001 Warszawa, Polna 5/2". With
            // every part empty, the text "  ,  " trims to "", because Trim strips the spaces and
            // commas at both ends.
            if (siedzibaNotariusza != null)
                siedziba.Text = (siedzibaNotariusza.Kod + " " + siedzibaNotariusza.Miasto + ", " + siedzibaNotariusza.Ulica + " " + siedzibaNotariusza.NrDomu +
                    (siedzibaNotariusza.NrLokalu.Length > 0 ? "/" + siedzibaNotariusza.NrLokalu : "")).Trim(' ', ',');
            osoby.Items.Clear();
            // Both lists show each entry through its ToString.
            osoby.Items.AddRange(wniosek.Osoby.Cast<object>().ToArray());
            lokale.Items.Clear();
            lokale.Items.AddRange(wniosek.Lokale.Cast<object>().ToArray());
        }

        /// <summary>The application with the values of the window.</summary>
        public WniosekStorage Wniosek
        {
            get
            {
                // Reading this property changes the storage: it copies the name, number, title and
                // date into the header every time.
                if (wniosek == null) wniosek = new WniosekStorage();
                NaglowekWnioskuNotariuszaTyp n = Naglowek(wniosek);
                // Each text passes through Helpers.RemoveBadChars before it is stored. The date is
                // always taken from the picker.
                n.nazwaWniosku = Helpers.RemoveBadChars(nazwa.Text);
                n.daneAktuNotarialnego.numerRepertorium = Helpers.RemoveBadChars(numer.Text);
                n.daneAktuNotarialnego.tytulAktu = Helpers.RemoveBadChars(tytul.Text);
                n.daneAktuNotarialnego.dataSporzadzenia = data.Value;
                return wniosek;
            }
        }
    }
}
