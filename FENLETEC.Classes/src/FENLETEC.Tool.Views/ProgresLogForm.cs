/*
 * A modal window with a progress bar above a read-only, scrolling log. Callers set ProgressValue
 * and append lines with LogLine on the UI thread.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Tool.Views
{
    /// <summary>Okno postępu długiej operacji (import kopii bazy) z dziennikiem jej kroków.</summary>
    public class ProgresLogForm : Form
    {
        private readonly ProgressBar progressBar = new ProgressBar();
        private readonly TextBox logTextBox = new TextBox();

        public ProgresLogForm()
        {
            Text = "Postęp operacji";
            ClientSize = new Size(520, 300);
            StartPosition = FormStartPosition.CenterParent;
            progressBar.Dock = DockStyle.Top;
            logTextBox.Multiline = true;
            logTextBox.ReadOnly = true;
            logTextBox.ScrollBars = ScrollBars.Vertical;
            logTextBox.Dock = DockStyle.Fill;
            // The Fill text box is added before the Top bar. The bar, later in the collection, is
            // docked first, and the log takes the remaining space.
            Controls.Add(logTextBox);
            Controls.Add(progressBar);
        }

        public int ProgressMax
        {
            get { return progressBar.Maximum; }
            set { progressBar.Maximum = value; }
        }

        public int ProgressValue
        {
            get { return progressBar.Value; }
            // Clamps into Minimum..Maximum because ProgressBar.Value throws outside that range.
            // With the default 0..100 range, 130 becomes 100.
            set { progressBar.Value = System.Math.Max(progressBar.Minimum, System.Math.Min(progressBar.Maximum, value)); }
        }

        /// <summary>Dopisuje wiersz do dziennika.</summary>
        public void LogLine(string line)
        {
            logTextBox.AppendText(line + "\r\n");
        }
    }
}
