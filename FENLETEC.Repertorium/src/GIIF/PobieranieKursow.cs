/*
 * Dialog that fetches missing euro and dollar exchange rates from the NBP service and stores them.
 * On Shown it lets the window paint, runs Pobierz on the UI thread, and then closes. The outcome
 * stays in Stan for the caller to read after the dialog returns. Pobierz saves the euro rates as
 * rows first, then writes each dollar rate into the usd column of the row with the same date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.NPB;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.GIIF
{
    /// <summary>
    /// Okno pobierania brakujących kursów euro i dolara z usługi NBP: od dnia po ostatnim
    /// zapisanym kursie (bez kursów od początku poprzedniego roku) do dziś. Pobiera po
    /// otwarciu i zamyka się po zakończeniu.
    /// </summary>
    public class PobieranieKursow : Form
    {
        private readonly Label opisLabel;
        private readonly ProgressBar postepProgressBar;

        public stanPobKursu Stan { get; private set; } = stanPobKursu.BrakPolaczenia;

        public PobieranieKursow()
        {
            Text = "Pobieranie kursów NBP";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 70);
            opisLabel = new Label { Location = new Point(10, 10), Size = new Size(340, 20), Text = "Łączenie z usługą NBP..." };
            postepProgressBar = new ProgressBar { Location = new Point(10, 35), Size = new Size(340, 20) };
            Controls.Add(opisLabel);
            Controls.Add(postepProgressBar);
            // DoEvents lets the label and progress bar draw before the blocking download starts.
            Shown += (s, e) => { Application.DoEvents(); Pobierz(); Close(); };
        }

        public stanPobKursu Pobierz()
        {
            KursyWalutNBP nbp = new KursyWalutNBP();
            if (!nbp.IsServiceOnline())
                return Stan = stanPobKursu.BrakPolaczenia;
            object ostatni = BD.SExQueryScalar("SELECT MAX(data) FROM kurs_euro WHERE wartosc > 0");
            // The start is the day after the latest stored positive euro rate, or the first day of
            // the previous year when none is stored. If the latest rate is already for today, the
            // start is tomorrow, and the method returns BazaAktualna without asking the service
            // for rates.
            DateTime od = ostatni is DateTime d ? d.AddDays(1) : new DateTime(DateTime.Today.Year - 1, 1, 1);
            if (od > DateTime.Today)
                return Stan = stanPobKursu.BazaAktualna;
            List<KursNBP> euro, usd;
            try
            {
                euro = nbp.PobierzKursy("EUR", od, DateTime.Today);
                usd = nbp.PobierzKursy("USD", od, DateTime.Today);
            }
            catch (Exception)
            {
                // Any exception from either request gives UtrataPolaczenia and nothing is saved,
                // even if the euro request had already succeeded.
                return Stan = stanPobKursu.UtrataPolaczenia;
            }
            postepProgressBar.Maximum = Math.Max(1, euro.Count);
            DataTable kursy = new DataTable();
            kursy.Columns.Add("Data", typeof(DateTime));
            kursy.Columns.Add("Kurs EURO", typeof(double));
            kursy.Columns.Add("Nr. Tabeli NBP", typeof(string));
            foreach (KursNBP k in euro)
                kursy.Rows.Add(k.Data, k.Kurs, k.Numer);
            KursEuro.SaveKursy(kursy);
            foreach (KursNBP u in usd)
            {
                // A dollar rate whose date has no euro row matches nothing, so it is not stored.
                BD.SBD.ExNonQuery("UPDATE kurs_euro SET usd = @u WHERE data = @d", new Dictionary<string, object> { { "@u", u.Kurs }, { "@d", u.Data } });
                opisLabel.Text = "Tabela " + u.Numer + " z dnia " + u.Data.ToShortDateString();
                postepProgressBar.Value = Math.Min(postepProgressBar.Maximum, postepProgressBar.Value + 1);
            }
            return Stan = euro.Count > 0 ? stanPobKursu.OK : stanPobKursu.BrakKursu;
        }
    }
}
