using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Controls.CC2
{
    /// <summary>
    /// Postęp wysyłania aktu: stan każdego etapu, przyciski Edytuj i Anuluj.
    /// Właściwości można ustawiać z innego wątku niż wątek okna.
    /// </summary>
    public class CCDocSendProgress : Form
    {
        private readonly Label[] etapy = new Label[7];
        private readonly LabelState[] stany = new LabelState[7];
        private readonly string[] opisy =
        {
            "Kopia lokalna", "Dokument", "Plik PDF", "Wysłanie PDF", "Analiza AI", "Dane gotowe", "Dane lokalne"
        };
        private readonly Button editBT = new Button { Text = "Edytuj" };
        private readonly Button cencelBT = new Button { Text = "Anuluj" };
        private int analyzeCnt;

        public event EventHandler EditClick;
        public event EventHandler CencelClick;

        public CCDocSendProgress()
        {
            Text = "Wysyłanie aktu";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 60 + etapy.Length * 24);
            for (int i = 0; i < etapy.Length; i++)
            {
                etapy[i] = new Label { Location = new Point(12, 10 + i * 24), Size = new Size(330, 20) };
                Controls.Add(etapy[i]);
                Pokaz(i);
            }
            editBT.SetBounds(180, 20 + etapy.Length * 24, 75, 25);
            cencelBT.SetBounds(265, 20 + etapy.Length * 24, 75, 25);
            editBT.Click += (s, e) => EditClick?.Invoke(this, e);
            cencelBT.Click += (s, e) => CencelClick?.Invoke(this, e);
            Controls.Add(editBT);
            Controls.Add(cencelBT);
        }

        private void Ui(Action a)
        {
            if (IsHandleCreated && InvokeRequired) BeginInvoke(a);
            else a();
        }

        private void Ustaw(int i, LabelState stan)
        {
            stany[i] = stan;
            Ui(() => Pokaz(i));
        }

        private void Pokaz(int i)
        {
            string stan = stany[i] == LabelState.Work ? "w toku" : stany[i] == LabelState.OK ? "OK" : stany[i] == LabelState.Error ? "błąd" : "";
            string opis = opisy[i] + (i == 4 && analyzeCnt > 0 ? " (" + analyzeCnt + ")" : "");
            etapy[i].Text = opis + ": " + stan;
            etapy[i].ForeColor = stany[i] == LabelState.Error ? Color.Red : stany[i] == LabelState.OK ? Color.Green : SystemColors.ControlText;
        }

        public LabelState Etap1CreateLocal { get { return stany[0]; } set { Ustaw(0, value); } }
        public LabelState Etap1CreateDoc { get { return stany[1]; } set { Ustaw(1, value); } }
        public LabelState Etap2CreatePdf { get { return stany[2]; } set { Ustaw(2, value); } }
        public LabelState Etap3SendPdf { get { return stany[3]; } set { Ustaw(3, value); } }
        public LabelState Etap4AnalyzeAI { get { return stany[4]; } set { Ustaw(4, value); } }
        public LabelState Etap5DataReady { get { return stany[5]; } set { Ustaw(5, value); } }
        public LabelState Etap6DataLocal { get { return stany[6]; } set { Ustaw(6, value); } }

        /// <summary>Licznik postępu analizy AI.</summary>
        public int Etap4AnalyzeAICnt
        {
            get { return analyzeCnt; }
            set { analyzeCnt = value; Ui(() => Pokaz(4)); }
        }

        public bool EditEnable { get { return editBT.Enabled; } set { Ui(() => editBT.Enabled = value); } }
        public bool CencelEnable { get { return cencelBT.Enabled; } set { Ui(() => cencelBT.Enabled = value); } }
        public bool CencelVisible { get { return cencelBT.Visible; } set { Ui(() => cencelBT.Visible = value); } }

        /// <summary>Zamyka okno z dowolnego wątku.</summary>
        public void CloseInvoke()
        {
            Ui(Close);
        }
    }
}
