using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.NPB;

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
            Shown += (s, e) => { Application.DoEvents(); Pobierz(); Close(); };
        }

        public stanPobKursu Pobierz()
        {
            KursyWalutNBP nbp = new KursyWalutNBP();
            if (!nbp.IsServiceOnline())
                return Stan = stanPobKursu.BrakPolaczenia;
            DateTime? ostatni = KursEuro.OstatniKurs();
            DateTime od = ostatni.HasValue ? ostatni.Value.AddDays(1) : new DateTime(DateTime.Today.Year - 1, 1, 1);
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
                return Stan = stanPobKursu.UtrataPolaczenia;
            }
            postepProgressBar.Maximum = Math.Max(1, euro.Count);
            foreach (KursNBP k in euro)
            {
                KursNBP u = usd.Find(x => x.Data == k.Data);
                KursEuro.Zapisz(k.Data, k.Kurs, u?.Kurs ?? 0);
                opisLabel.Text = "Tabela " + k.Numer + " z dnia " + k.Data.ToShortDateString();
                postepProgressBar.Value++;
            }
            return Stan = euro.Count > 0 ? stanPobKursu.OK : stanPobKursu.BrakKursu;
        }
    }
}
