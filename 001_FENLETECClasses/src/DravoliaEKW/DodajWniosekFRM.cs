using System;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DravoliaEKWLIB;
using DravoliaEKWLIB.WnioskiStorage;
using FENLETEC.Classes.eKW;

namespace DravoliaEKW
{
    /// <summary>Formularz wniosku eKW: nagłówek (nazwa, tytuł aktu, numer repertorium, data, opłata
    /// sądowa, siedziba kancelarii) oraz wybór uczestników i lokali z danych aktu.</summary>
    public class DodajWniosekFRM : Form
    {
        public event AnulujEdycje anulujWniosekEV;
        public event ZapiszWniosek zapiszWniosekEV;
        public event ZapiszWniosekIZamknij zapiszWniosekiZamknijEV;

        private WniosekStorage wniosek;
        private readonly TextBox nazwaTB = new TextBox(), tytulTB = new TextBox(), repTB = new TextBox(), oplataTB = new TextBox(),
            kodTB = new TextBox(), miastoTB = new TextBox(), ulicaTB = new TextBox(), domTB = new TextBox(), lokalTB = new TextBox();
        private readonly DateTimePicker dataDTP = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly CheckedListBox osobyCLB = new CheckedListBox(), lokaleCLB = new CheckedListBox();

        public DodajWniosekFRM()
        {
            Text = "Wniosek eKW";
            ClientSize = new Size(720, 470);
            StartPosition = FormStartPosition.CenterScreen;
            int y = 8;
            foreach (var p in new[] { ("Nazwa wniosku", (Control)nazwaTB), ("Tytuł aktu", tytulTB), ("Numer repertorium", repTB), ("Data sporządzenia", dataDTP),
                ("Opłata sądowa", oplataTB), ("Kod pocztowy", kodTB), ("Miejscowość", miastoTB), ("Ulica", ulicaTB), ("Nr domu", domTB), ("Nr lokalu", lokalTB) })
            {
                Controls.Add(new Label { Text = p.Item1, AutoSize = true, Location = new Point(8, y + 3) });
                p.Item2.SetBounds(130, y, 220, 22);
                Controls.Add(p.Item2);
                y += 28;
            }
            Controls.Add(new Label { Text = "Uczestnicy", AutoSize = true, Location = new Point(370, 8) });
            osobyCLB.SetBounds(370, 28, 340, 180);
            Controls.Add(new Label { Text = "Lokale", AutoSize = true, Location = new Point(370, 214) });
            lokaleCLB.SetBounds(370, 234, 340, 180);
            Controls.Add(osobyCLB);
            Controls.Add(lokaleCLB);
            var zapisz = new Button { Text = "Zapisz", Location = new Point(450, 430) };
            var zamknij = new Button { Text = "Zapisz i zamknij", Location = new Point(530, 430), Width = 100 };
            var anuluj = new Button { Text = "Anuluj", Location = new Point(635, 430) };
            zapisz.Click += (s, e) => zapiszWniosekEV?.Invoke(Pobierz());
            zamknij.Click += (s, e) => zapiszWniosekiZamknijEV?.Invoke(Pobierz());
            anuluj.Click += (s, e) => anulujWniosekEV?.Invoke();
            Controls.AddRange(new Control[] { zapisz, zamknij, anuluj });
        }

        public void UstawDane(WniosekStorage wniosek, X509Certificate2 cert, string url, SiedzibaNotariusza siedziba,
            ZestawDanychOsobowych osoby, ZestawDanychLokali lokale, object dodatkowe)
        {
            this.wniosek = wniosek;
            var n = Naglowek();
            nazwaTB.Text = n.nazwaWniosku ?? "";
            tytulTB.Text = n.daneAktuNotarialnego?.tytulAktu ?? "";
            repTB.Text = n.daneAktuNotarialnego?.numerRepertorium ?? "";
            if (n.daneAktuNotarialnego != null && n.daneAktuNotarialnego.dataSporzadzenia > dataDTP.MinDate) dataDTP.Value = n.daneAktuNotarialnego.dataSporzadzenia;
            oplataTB.Text = n.daneOOplacieNotariusz?.Items?.OfType<decimal>().FirstOrDefault().ToString("0.00") ?? "";
            var adr = n.daneNotariusza?.siedzibaKancelarii;
            kodTB.Text = adr?.kodPocztowy ?? siedziba?.Kod ?? "";
            miastoTB.Text = adr?.miejscowosc ?? siedziba?.Miasto ?? "";
            ulicaTB.Text = adr?.ulica ?? siedziba?.Ulica ?? "";
            domTB.Text = adr?.nrDomu ?? siedziba?.NrDomu ?? "";
            lokalTB.Text = adr?.nrLokalu ?? siedziba?.NrLokalu ?? "";
            osobyCLB.Items.Clear();
            foreach (var o in osoby?.Dane ?? new DaneOsobowe[0]) osobyCLB.Items.Add(o, wniosek.Osoby.Length == 0 || wniosek.Osoby.Any(x => x.ToString() == o.ToString()));
            lokaleCLB.Items.Clear();
            foreach (var l in lokale?.Dane ?? new DaneLokalu[0]) lokaleCLB.Items.Add(l, wniosek.Lokale.Length == 0 || wniosek.Lokale.Any(x => x.ToString() == l.ToString()));
        }

        private NaglowekWnioskuNotariuszaTyp Naglowek()
        {
            if (wniosek.Wniosek == null) wniosek.Wniosek = new Wniosek();
            if (wniosek.Wniosek.trescWniosku == null) wniosek.Wniosek.trescWniosku = new WniosekPostepowaniaWieczystoksiegowegoTyp();
            if (!(wniosek.Wniosek.trescWniosku.Item is WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza))
                wniosek.Wniosek.trescWniosku.Item = new WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza();
            var w = (WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)wniosek.Wniosek.trescWniosku.Item;
            return w.naglowekWniosku ?? (w.naglowekWniosku = new NaglowekWnioskuNotariuszaTyp());
        }

        private WniosekStorage Pobierz()
        {
            var n = Naglowek();
            n.nazwaWniosku = Helpers.RemoveBadChars(nazwaTB.Text);
            if (n.daneAktuNotarialnego == null) n.daneAktuNotarialnego = new DaneAktuNotarialnegoTyp();
            n.daneAktuNotarialnego.tytulAktu = Helpers.RemoveBadChars(tytulTB.Text);
            n.daneAktuNotarialnego.numerRepertorium = Helpers.RemoveBadChars(repTB.Text);
            n.daneAktuNotarialnego.dataSporzadzenia = dataDTP.Value.Date;
            if (n.daneNotariusza == null) n.daneNotariusza = new DaneNotariuszaTyp();
            n.daneNotariusza.siedzibaKancelarii = new SkroconeDaneAdresoweTyp
            {
                kodPocztowy = kodTB.Text, miejscowosc = miastoTB.Text, ulica = ulicaTB.Text, nrDomu = domTB.Text, nrLokalu = lokalTB.Text
            };
            wniosek.Osoby = osobyCLB.CheckedItems.Cast<DaneOsobowe>().ToArray();
            wniosek.Lokale = lokaleCLB.CheckedItems.Cast<DaneLokalu>().ToArray();
            return wniosek;
        }
    }
}

namespace DravoliaEKW.Dialogs
{
    using FENLETEC.Classes.Configuration.eKW;

    /// <summary>Ustawienia eKW: certyfikat podpisu i siedziba kancelarii.</summary>
    public class KonfiguracjaFRM : Form
    {
        private EkwConfiguration.EkwKonfig konfig;
        private readonly TextBox certTB = new TextBox(), hasloTB = new TextBox { UseSystemPasswordChar = true }, kodTB = new TextBox(),
            miastoTB = new TextBox(), ulicaTB = new TextBox(), domTB = new TextBox(), lokalTB = new TextBox();

        public bool Anuluj { get; private set; } = true;

        public KonfiguracjaFRM()
        {
            Text = "Ustawienia eKW";
            ClientSize = new Size(380, 250);
            StartPosition = FormStartPosition.CenterScreen;
            int y = 8;
            foreach (var p in new[] { ("Certyfikat", certTB), ("Hasło", hasloTB), ("Kod pocztowy", kodTB), ("Miejscowość", miastoTB),
                ("Ulica", ulicaTB), ("Nr domu", domTB), ("Nr lokalu", lokalTB) })
            {
                Controls.Add(new Label { Text = p.Item1, AutoSize = true, Location = new Point(8, y + 3) });
                p.Item2.SetBounds(120, y, 250, 22);
                Controls.Add(p.Item2);
                y += 28;
            }
            var ok = new Button { Text = "OK", Location = new Point(214, 215) };
            var anuluj = new Button { Text = "Anuluj", Location = new Point(295, 215), DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => { Anuluj = false; Close(); };
            Controls.Add(ok);
            Controls.Add(anuluj);
            CancelButton = anuluj;
        }

        public void UstawDane(EkwConfiguration.EkwKonfig konfig)
        {
            this.konfig = konfig;
            certTB.Text = konfig.CertPath; hasloTB.Text = konfig.CertPaswd;
            kodTB.Text = konfig.siedziba.Kod; miastoTB.Text = konfig.siedziba.Miasto; ulicaTB.Text = konfig.siedziba.Ulica;
            domTB.Text = konfig.siedziba.NrDomu; lokalTB.Text = konfig.siedziba.NrLokalu;
        }

        public EkwConfiguration.EkwKonfig DajZaktualizowaneDane()
        {
            konfig.CertPath = certTB.Text; konfig.CertPaswd = hasloTB.Text;
            konfig.siedziba.Kod = kodTB.Text; konfig.siedziba.Miasto = miastoTB.Text; konfig.siedziba.Ulica = ulicaTB.Text;
            konfig.siedziba.NrDomu = domTB.Text; konfig.siedziba.NrLokalu = lokalTB.Text;
            return konfig;
        }
    }
}
