/*
 * Refreshes two views. The informacja table of the shared connection is shown newest first in a
 * read-only grid. The text of Error.log from the program's folder is shown in a box below. A
 * refresh runs whenever the control becomes visible and when the button is clicked.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FENLETEC.DB;

namespace FENLETEC.Tool.Views
{
    /// <summary>
    /// Historia: wpisy tabeli informacja połączonej bazy (wersje, aktualizacje, operacje) i dziennik
    /// błędów programu (Error.log obok programu).
    /// </summary>
    public class HistoryView : UserControl
    {
        private readonly DataGridView historiaGrid = new DataGridView();
        private readonly TextBox logTextBox = new TextBox();
        private readonly Button odswiezButton = new Button();

        public HistoryView()
        {
            historiaGrid.Dock = DockStyle.Fill;
            historiaGrid.ReadOnly = true;
            historiaGrid.AllowUserToAddRows = false;
            historiaGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            logTextBox.Multiline = true;
            logTextBox.ReadOnly = true;
            logTextBox.ScrollBars = ScrollBars.Both;
            logTextBox.Dock = DockStyle.Bottom;
            logTextBox.Height = 90;
            odswiezButton.Text = "Odśwież";
            odswiezButton.Dock = DockStyle.Top;
            odswiezButton.Click += (s, e) => Odswiez();
            // The fill grid is added first, so WinForms docks it last and it takes only the space
            // left between the top button and the bottom log.
            Controls.Add(historiaGrid);
            Controls.Add(logTextBox);
            Controls.Add(odswiezButton);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) Odswiez();
        }

        /// <summary>Wczytuje historię bazy i dziennik błędów.</summary>
        public void Odswiez()
        {
            DataTable dt = null;
            // Queries only when SBD reports a connection; otherwise the grid is bound to null,
            // which clears it.
            if (BD.SBD != null && BD.SBD.Connected)
                dt = BD.SBD.ExQueryDT("SELECT data, wersja, opis, autor, rodzaj FROM informacja ORDER BY id_informacji DESC");
            historiaGrid.DataSource = dt;
            string plik = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Error.log");
            // A missing file gives empty text; the whole file is read again on each refresh.
            logTextBox.Text = File.Exists(plik) ? File.ReadAllText(plik) : "";
        }
    }
}
