/*
 * Dialog for viewing and saving one transaction card. Assigning Karta runs Pokaz, which copies the
 * card's data and subjects into the controls. The Save button calls Zapisz, which writes the
 * controls back into the same card object and applies the correcting-card rules. Zapisz also
 * creates an act when the card has none, then saves the card and the ID counters. The form gets an
 * OK result only when Zapisz returns without an exception; otherwise the error message is shown
 * and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.GIIF
{
    /// <summary>
    /// The transaction card dialog. Its mode: 'N' a new card, 'E' edit, 'K' a correcting card
    /// (saved as a new card beside the one corrected), 'P' a card assigned from an act.
    /// A locked card opens read-only.
    /// </summary>
    public class KartaTransakcjiForm : Form
    {
        /// <summary>
        /// Mode character from the constructor. It sets the title, decides in Pokaz whether a
        /// locked card can be saved, and decides in Zapisz whether the card is saved as a
        /// correction.
        /// </summary>
        readonly char tryb;
        KartaTransakcji karta = new KartaTransakcji();
        readonly TextBox numerEwidencyjny = new TextBox(), numerRejestracji = new TextBox(), kodRodzaju = new TextBox(),
            kodPodejrzanej = new TextBox(), jednostka = new TextBox(), miejsce = new TextBox(), numerDokumentu = new TextBox(),
            rachunekZrodlowy = new TextBox(), rachunekDocelowy = new TextBox(), uwagi = new TextBox { Multiline = true, Height = 60 };
        /// <summary>
        /// The amount field accepts up to 10^12 with two decimal places. The card stores the amount
        /// as a double, and Pokaz and Zapisz convert between the two types.
        /// </summary>
        readonly NumericUpDown kwota = new NumericUpDown { Maximum = 1000000000000m, DecimalPlaces = 2 };
        readonly NumericUpDown kodPowiazania = new NumericUpDown { Maximum = 99 };
        readonly DateTimePicker dataRejestracji = new DateTimePicker(), dataRealizacji = new DateTimePicker();
        readonly ListBox podmioty = new ListBox { Height = 60 };
        /// <summary>
        /// With DialogResult None the Save button does not close the form by itself; the click
        /// handler sets OK only after a successful save.
        /// </summary>
        readonly Button ok = new Button { Text = "Zapisz", DialogResult = DialogResult.None };
        readonly Button anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };

        public KartaTransakcjiForm(char tryb)
        {
            this.tryb = tryb;
            Text = tryb == 'K' ? "Korekta karty transakcji" : tryb == 'E' ? "Karta transakcji" : "Nowa karta transakcji";
            Width = 560;
            Height = 620;
            StartPosition = FormStartPosition.CenterScreen;
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // Local helper that adds a label and its control as one two-column row.
            void Wiersz(string etykieta, Control c) { c.Dock = DockStyle.Fill; t.Controls.Add(new Label { Text = etykieta, AutoSize = true }); t.Controls.Add(c); }
            Wiersz("Numer ewidencyjny transakcji", numerEwidencyjny);
            Wiersz("Numer rejestracji transakcji", numerRejestracji);
            Wiersz("Data rejestracji", dataRejestracji);
            Wiersz("Data realizacji", dataRealizacji);
            Wiersz("Kod rodzaju transakcji", kodRodzaju);
            Wiersz("Kod powiązania", kodPowiazania);
            Wiersz("Kod transakcji podejrzanej", kodPodejrzanej);
            Wiersz("Kwota transakcji", kwota);
            Wiersz("Waluta", jednostka);
            Wiersz("Miejsce transakcji", miejsce);
            Wiersz("Numer dokumentu", numerDokumentu);
            Wiersz("Rachunek źródłowy", rachunekZrodlowy);
            Wiersz("Rachunek docelowy", rachunekDocelowy);
            Wiersz("Podmioty", podmioty);
            Wiersz("Uwagi", uwagi);
            FlowLayoutPanel przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            przyciski.Controls.Add(anuluj);
            przyciski.Controls.Add(ok);
            Controls.Add(t);
            Controls.Add(przyciski);
            AcceptButton = ok;
            CancelButton = anuluj;
            ok.Click += (s, e) =>
            {
                try
                {
                    Zapisz();
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Nie udało się zapisać karty transakcji.\n\n" + ex.Message);
                }
            };
        }

        /// <summary>Whether the registry number of the transaction may be edited.</summary>
        public bool NrEwidencyjnyEnabled
        {
            get { return numerEwidencyjny.Enabled; }
            set { numerEwidencyjny.Enabled = value; }
        }

        public KartaTransakcji Karta
        {
            get { return karta; }
            // A null assignment is replaced with an empty card, so Pokaz and Zapisz can
            // dereference karta.
            set { karta = value ?? new KartaTransakcji(); Pokaz(); }
        }

        void Pokaz()
        {
            DaneKartyTransakcji d = karta.Dane;
            numerEwidencyjny.Text = d.NumerEwidencyjnyTransakcji;
            numerRejestracji.Text = d.NumerRejestracjiTransakcji;
            // A date before the picker's MinDate, such as an unset DateTime.MinValue, would make
            // the picker throw, so today is shown instead.
            dataRejestracji.Value = d.DataRejestracjiTransakcji < dataRejestracji.MinDate ? DateTime.Today : d.DataRejestracjiTransakcji;
            dataRealizacji.Value = d.DataRealizacjiTransakcji < dataRealizacji.MinDate ? DateTime.Today : d.DataRealizacjiTransakcji;
            kodRodzaju.Text = d.KodRodzajuTransakcji;
            // Values are clamped to the controls' ranges because setting Value outside
            // Minimum..Maximum throws. A code of 150 is shown as 99, and a negative amount is
            // shown as 0.
            kodPowiazania.Value = Math.Max(0, Math.Min(99, d.KodPowiazaniaTransakcji));
            kodPodejrzanej.Text = d.KodTransakcjiPodejrzanej;
            kwota.Value = (decimal)Math.Max(0, d.KwotaTransakcji);
            jednostka.Text = d.JednostkaTransakcji;
            miejsce.Text = d.MiejsceTransakcji;
            numerDokumentu.Text = d.NumerDokumentuTransakcji;
            rachunekZrodlowy.Text = d.NumerRachunkuZrodlowego;
            rachunekDocelowy.Text = d.NumerRachunkuDocelowego;
            uwagi.Text = d.Uwagi;
            podmioty.Items.Clear();
            foreach (var p in karta.Podmioty)
                podmioty.Items.Add(p);
            // a locked card is only shown; its correction is a new card
            ok.Enabled = !(d.Zablokowana && tryb == 'E');
        }

        /// <summary>
        /// Writes the fields to the card and saves it (a correcting card as a new, unlocked card
        /// without a number).
        /// </summary>
        public void Zapisz()
        {
            // The fields are written straight into the card's own Dane object, so the card in
            // memory is changed even if the save below fails.
            DaneKartyTransakcji d = karta.Dane;
            d.NumerEwidencyjnyTransakcji = numerEwidencyjny.Text;
            d.NumerRejestracjiTransakcji = numerRejestracji.Text;
            // Only the date part is stored; any time of day from the picker is dropped.
            d.DataRejestracjiTransakcji = dataRejestracji.Value.Date;
            d.DataRealizacjiTransakcji = dataRealizacji.Value.Date;
            d.KodRodzajuTransakcji = kodRodzaju.Text;
            d.KodPowiazaniaTransakcji = (int)kodPowiazania.Value;
            d.KodTransakcjiPodejrzanej = kodPodejrzanej.Text;
            d.KwotaTransakcji = (double)kwota.Value;
            d.JednostkaTransakcji = jednostka.Text;
            d.MiejsceTransakcji = miejsce.Text;
            d.NumerDokumentuTransakcji = numerDokumentu.Text;
            d.NumerRachunkuZrodlowego = rachunekZrodlowy.Text;
            d.NumerRachunkuDocelowego = rachunekDocelowy.Text;
            d.Uwagi = uwagi.Text;
            // status 1: a new card (N), 0: a correction (K)
            if (d.IdKarty <= 0)
                d.Status = 1;
            // A correction overrides the status set above with 0 and clears the card id, number
            // and lock. It also zeroes the client ids in all three subject lists, so the card and
            // its subjects carry no existing ids when karta.Save runs.
            if (tryb == 'K')
            {
                d.Status = 0;
                d.IdKarty = 0;
                d.NumerKarty = 0;
                d.Zablokowana = false;
                foreach (var p in karta.Podmioty) p.IdKlienta = 0;
                foreach (var p in karta.PodmiotyWImieniu) p.IdKlienta = 0;
                foreach (var p in karta.Beneficjenci) p.IdKlienta = 0;
            }
            // The counter object is opened with true and always released by Abort in the finally
            // block, even after a successful Save. last.Save runs only after both the act and the
            // card were saved, so any exception before it skips writing the counters, and the
            // exception still reaches the click handler.
            OstatnieId last = new OstatnieId(true);
            try
            {
                // a card without an act gets an act of its own, of status GIIF, numbered as the card
                if (d.IdCzynnosci <= 0 && karta.Czynnosc.Dane.IdCzynnosci <= 0)
                {
                    // The act id is taken from the same counter object that karta.Save receives
                    // later, so the act and the card draw their ids from one set of counters.
                    karta.Czynnosc.Dane.IdCzynnosci = last.IdCzynnosci;
                    last.UpdateIdCzynnosci();
                    karta.Czynnosc.Dane.NumerRepertorium = new NumerRepertorium(d.NumerEwidencyjnyTransakcji);
                    karta.Czynnosc.Dane.IdUslugodawcy = karta.Czynnosc.Uslugodawca.IdUslugodawcy;
                    karta.Czynnosc.Dane.Status = StatusCzynnosci.Create("GIIF");
                    FENLETEC.DB.BD.SExNonQuery(karta.Czynnosc.Dane.Save(true), 15);
                }
                karta.Save(last);
                last.Save();
            }
            finally
            {
                last.Abort();
            }
        }
    }
}
