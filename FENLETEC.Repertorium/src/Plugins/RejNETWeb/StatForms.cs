/*
 * Two modal dialogs let the user check and correct statistics before they are written as XML. The
 * quarterly dialog edits the monthly rows in place and recalculates after each edit. The yearly
 * dialog shows the fields of StatRoczna as text and writes them back only when closed with OK.
 * Both dialogs need Statystyka set before they are shown.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Plugins.RejNETWeb
{
    /// <summary>Podgląd i poprawa danych statystyki kwartalnej przed zapisem pliku XML.</summary>
    public class StatKwartalnaForm : Form
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        private XMLRejStatKwartalna statystyka;

        public StatKwartalnaForm()
        {
            Text = "Informacja statystyczna kwartalna";
            Width = 900; Height = 260;
            Controls.Add(grid);
            Controls.Add(Przyciski(this));
            // The handler reads statystyka, so it relies on Statystyka having been set before any
            // cell can be edited. StatMies raises no change events, so the grid is repainted to
            // show the recalculated values.
            grid.CellEndEdit += (s, e) => { statystyka.Statystyka.Przelicz(); grid.Refresh(); };
        }

        public XMLRejStatKwartalna Statystyka
        {
            get { return statystyka; }
            // BindingList wraps the given list instead of copying it, so grid edits change the
            // same StatMies objects that Przelicz recalculates.
            set { statystyka = value; grid.DataSource = new BindingList<StatMies>(value.Statystyka); }
        }

        internal static FlowLayoutPanel Przyciski(Form f)
        {
            Button ok = new Button { Text = "Zapisz XML", DialogResult = DialogResult.OK, AutoSize = true };
            Button anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, AutoSize = true };
            f.AcceptButton = ok; f.CancelButton = anuluj;
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            // With right-to-left flow the first control added sits at the far right, so Anuluj is
            // rightmost with Zapisz XML to its left.
            p.Controls.AddRange(new Control[] { anuluj, ok });
            return p;
        }
    }

    /// <summary>Podgląd i poprawa danych statystyki rocznej (pole - wartość) przed zapisem pliku XML.</summary>
    public class StatRocznaForm : Form
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        private XMLRejStatRoczna statystyka;

        public StatRocznaForm()
        {
            Text = "Informacja statystyczna roczna";
            Width = 500; Height = 420;
            grid.Columns.Add("pole", "Pole");
            grid.Columns.Add("wartosc", "Wartość");
            grid.Columns[0].ReadOnly = true;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.Add(grid);
            Controls.Add(StatKwartalnaForm.Przyciski(this));
            // FormClosing runs before ShowDialog returns, so after an OK close the caller already
            // reads the updated fields.
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK) Zapisz(); };
        }

        public XMLRejStatRoczna Statystyka
        {
            get { return statystyka; }
            set
            {
                statystyka = value;
                grid.Rows.Clear();
                foreach (FieldInfo f in typeof(StatRoczna).GetFields())
                    grid.Rows.Add(f.Name, Convert.ToString(f.GetValue(value.Statystyka)));
            }
        }

        private void Zapisz()
        {
            foreach (DataGridViewRow r in grid.Rows)
            {
                // Rows are matched to fields by the name in the first column, so row order does
                // not matter.
                FieldInfo f = typeof(StatRoczna).GetField((string)r.Cells[0].Value);
                // Display and parsing both use the current culture, so a decimal comma shown in
                // the grid is read back correctly; a value that fails conversion leaves that field
                // as it was.
                try { f.SetValue(statystyka.Statystyka, Convert.ChangeType(Convert.ToString(r.Cells[1].Value), f.FieldType)); }
                catch (Exception) { }
            }
        }
    }
}
