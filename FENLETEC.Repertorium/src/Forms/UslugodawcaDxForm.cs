/*
 * Dialog on an OK/Cancel base that edits the name, first name, surname, tax number, phone and
 * e-mail of one service provider object. Assigning Uslugodawca fills the six edit boxes and uses
 * an empty string for a null object or a null property. OK checks the e-mail first, then copies
 * the boxes back into the same object, and then hands over to the base OK handler.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENLETEC.Classes;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Base;

namespace FENLETEC.Repertorium.Forms
{
    /// <summary>
    /// Edycja danych usługodawcy (kancelarii). OK przyjmuje dane tylko z poprawnym adresem e-mail;
    /// zmiany trafiają do obiektu Uslugodawca, zapis robi wywołujący.
    /// </summary>
    public class UslugodawcaDxForm : DialogOkCencelDxBase
    {
        private XPUslugodawca uslugodawca;
        private readonly TextEdit nazwaTE = new TextEdit();
        private readonly TextEdit imieTE = new TextEdit();
        private readonly TextEdit nazwiskoTE = new TextEdit();
        private readonly TextEdit nipTE = new TextEdit();
        private readonly TextEdit telefonTE = new TextEdit();
        private readonly TextEdit mailTE = new TextEdit();

        public UslugodawcaDxForm()
        {
            Text = "Usługodawca";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(460, 260);
            // The table has two columns: a fixed 120-pixel label column and an edit column that
            // takes the rest. Dodaj fills them in pairs, so each call adds one row in call order.
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Dodaj(t, "Nazwa", nazwaTE);
            Dodaj(t, "Imię", imieTE);
            Dodaj(t, "Nazwisko", nazwiskoTE);
            Dodaj(t, "NIP", nipTE);
            Dodaj(t, "Telefon", telefonTE);
            Dodaj(t, "E-mail", mailTE);
            Controls.Add(t);
        }

        private static void Dodaj(TableLayoutPanel t, string opis, Control c)
        {
            c.Dock = DockStyle.Fill;
            t.Controls.Add(new LabelControl { Text = opis });
            t.Controls.Add(c);
        }

        public XPUslugodawca Uslugodawca
        {
            get { return uslugodawca; }
            set
            {
                uslugodawca = value;
                nazwaTE.Text = value?.Nazwa ?? "";
                imieTE.Text = value?.Imie ?? "";
                nazwiskoTE.Text = value?.Nazwisko ?? "";
                nipTE.Text = value?.Nip ?? "";
                telefonTE.Text = value?.Telefon ?? "";
                mailTE.Text = value?.Mail ?? "";
            }
        }

        public override void okBT_Click(object sender, EventArgs e)
        {
            if (!Walidacja.SprawdzEmail(mailTE.Text))
            {
                XtraMessageBox.Show("Wpisz poprawny adres e-mail.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // DialogResult is set to None and the method returns before the base handler runs,
                // so an invalid address never reaches the object or the base OK step.
                DialogResult = DialogResult.None;
                return;
            }
            // When no object is assigned, the typed values are discarded and only the base handler
            // runs.
            if (uslugodawca != null)
            {
                uslugodawca.Nazwa = nazwaTE.Text;
                uslugodawca.Imie = imieTE.Text;
                uslugodawca.Nazwisko = nazwiskoTE.Text;
                uslugodawca.Nip = nipTE.Text;
                uslugodawca.Telefon = telefonTE.Text;
                // Only the e-mail is trimmed, and the other fields are stored exactly as typed.
                // The check above was run on the untrimmed text.
                uslugodawca.Mail = mailTE.Text.Trim();
            }
            base.okBT_Click(sender, e);
        }
    }
}
