/*
 * Small dialogs of the add-in: the about box, single-value editing, the date of the act, database
 * server and name, a multi-line text editor and the settings grid. Each exposes its data through
 * properties the caller reads after ShowDialog. Most add their buttons through OkAnuluj, which
 * ties Enter to OK and Esc to Anuluj.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.EdytorWord.Tools
{
    /// <summary>O programie.</summary>
    public class About : Form
    {
        public About(bool edytor)
        {
            Text = "O programie";
            ClientSize = new Size(360, 130);
            StartPosition = FormStartPosition.CenterScreen;
            // The version shown is the assembly version of this library.
            var asm = typeof(About).Assembly.GetName();
            // The first line of the label depends on edytor, and the version follows on the third
            // line.
            Controls.Add(new Label
            {
                Text = (edytor ? "Dravolia Edytor Plus" : "Dravolia") + "\r\nDodatek do programu Word\r\nWersja " + asm.Version,
                Location = new Point(12, 12), AutoSize = true
            });
            var ok = new Button { Text = "OK", Location = new Point(270, 95), DialogResult = DialogResult.OK };
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }

    /// <summary>Edycja jednej wartości tekstowej (opisu przycisku, adresu).</summary>
    public class EdytojPrzyciskForm : Form
    {
        private readonly TextBox valueTB = new TextBox();

        /// <summary>
        /// Without a title, the dialog is labelled for editing a button caption.
        /// </summary>
        public EdytojPrzyciskForm() : this("Edytuj opis przycisku") { }

        public EdytojPrzyciskForm(string title)
        {
            Text = title;
            ClientSize = new Size(400, 70);
            StartPosition = FormStartPosition.CenterScreen;
            valueTB.SetBounds(8, 8, 384, 22);
            Controls.Add(valueTB);
            OkAnuluj(this, 310, 38);
        }

        public string Value
        {
            get { return valueTB.Text; }
            set { valueTB.Text = value; }
        }

        /// <summary>Przyciski OK i Anuluj okna dialogowego z lewym górnym rogiem OK w (x, y).</summary>
        internal static void OkAnuluj(Form f, int x, int y)
        {
            // x is Anuluj's left edge, and OK sits 81 pixels to its left. OkAnuluj(f, 310, 38)
            // puts OK at 229 and Anuluj at 310, both at y 38. Buttons with a DialogResult close a
            // modal dialog with that result.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(x - 81, y) };
            var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(x, y) };
            f.Controls.Add(ok);
            f.Controls.Add(anuluj);
            f.AcceptButton = ok;
            f.CancelButton = anuluj;
        }
    }

    /// <summary>Wybór daty aktu.</summary>
    public class WstawDateForm : Form
    {
        private readonly DateTimePicker dataDTP = new DateTimePicker { Format = DateTimePickerFormat.Long };

        public WstawDateForm(DateTime data)
        {
            Text = "Data aktu";
            ClientSize = new Size(260, 70);
            StartPosition = FormStartPosition.CenterScreen;
            dataDTP.SetBounds(8, 8, 244, 22);
            // Only dates strictly inside the picker's range are applied, since assigning a date
            // outside it throws. DateTime.MinValue, which OldDocument keeps when no date was read,
            // leaves the picker at its default.
            if (data > dataDTP.MinDate && data < dataDTP.MaxDate) dataDTP.Value = data;
            Controls.Add(dataDTP);
            EdytojPrzyciskForm.OkAnuluj(this, 178, 38);
        }

        public DateTime Data
        {
            // The time part is dropped, so callers get midnight of the chosen day.
            get { return dataDTP.Value.Date; }
            set { dataDTP.Value = value; }
        }
    }

    /// <summary>Adres serwera i nazwa bazy danych repertorium.</summary>
    public class IPForm : Form
    {
        private readonly TextBox ipTB = new TextBox(), bazaTB = new TextBox();

        public IPForm()
        {
            Text = "Baza danych";
            ClientSize = new Size(300, 100);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = "Serwer", AutoSize = true, Location = new Point(8, 11) });
            Controls.Add(new Label { Text = "Baza", AutoSize = true, Location = new Point(8, 39) });
            ipTB.SetBounds(80, 8, 212, 22);
            bazaTB.SetBounds(80, 36, 212, 22);
            Controls.Add(ipTB);
            Controls.Add(bazaTB);
            EdytojPrzyciskForm.OkAnuluj(this, 218, 68);
        }

        public string IP { get { return ipTB.Text; } set { ipTB.Text = value; } }

        public string Baza { get { return bazaTB.Text; } set { bazaTB.Text = value; } }
    }

    /// <summary>Edycja tekstu pola (np. treści w oknie zapisu do repertorium).</summary>
    public class PobieranieTekstuForm : Form
    {
        /// <summary>
        /// AcceptsReturn makes Enter start a new line instead of pressing OK.
        /// </summary>
        private readonly TextBox tekstTB = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };

        public PobieranieTekstuForm()
        {
            Text = "Tekst";
            ClientSize = new Size(420, 230);
            StartPosition = FormStartPosition.CenterScreen;
            tekstTB.SetBounds(8, 8, 404, 180);
            Controls.Add(tekstTB);
            EdytojPrzyciskForm.OkAnuluj(this, 338, 198);
        }

        /// <summary>Pokazuje tekst do edycji; po OK zwraca zmieniony.</summary>
        public void EdytujTekst(ref string tekst)
        {
            tekstTB.Text = tekst;
            // On Anuluj, or when the window is closed, the caller's string is left unchanged.
            if (ShowDialog() == DialogResult.OK) tekst = tekstTB.Text;
        }
    }

    /// <summary>Ustawienia edytora: wszystkie opcje dodatku w siatce właściwości, zapisywane po OK.</summary>
    public class UstawieniaForm : Form
    {
        public UstawieniaForm()
        {
            Text = "Ustawienia";
            ClientSize = new Size(480, 520);
            StartPosition = FormStartPosition.CenterScreen;
            // The grid edits the shared configuration object directly, so changes apply in memory
            // as soon as they are made.
            var grid = new PropertyGrid { SelectedObject = FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor };
            grid.SetBounds(8, 8, 464, 472);
            Controls.Add(grid);
            EdytojPrzyciskForm.OkAnuluj(this, 398, 488);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // OK saves the settings. Any other result, including closing the window, calls
            // ReadConfiguration instead, because the grid has already changed the live object.
            if (DialogResult == DialogResult.OK)
                FENLETEC.Classes.Configuration.EdytorConfiguration.WriteConfiguration(true);
            else
                FENLETEC.Classes.Configuration.EdytorConfiguration.ReadConfiguration();
        }
    }
}
