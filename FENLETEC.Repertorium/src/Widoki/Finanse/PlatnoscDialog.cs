/*
 * Two dialogs over XPO payments. PlatnoscDialog loads a payment's fields into editors and writes
 * them back only on an accepted OK. PlatnosciFakturyDialog lists an invoice's payments and creates
 * each new one in the invoice's session before editing it. A new payment joins faktura.Platnosci
 * only when its dialog returns OK and is deleted otherwise, and removing a payment drops it from
 * the collection and deletes it. Each change refills the list and the due and paid totals, and
 * nothing here commits the session.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Repertorium.Widoki.Finanse
{
    /// <summary>
    /// Edits a payment: date, amount, method and title. OK writes the values into the payment;
    /// saving is the caller's.
    /// </summary>
    public class PlatnoscDialog : FENLETEC.Controls.Dex.Base.DialogOkCencelDxBase
    {
        readonly XPPlatnosc platnosc;
        readonly DateTimePicker dataDE = new DateTimePicker { Format = DateTimePickerFormat.Short };
        /// <summary>
        /// Range of plus or minus one billion with two decimals; a loaded amount outside it would
        /// throw when assigned to Value.
        /// </summary>
        readonly NumericUpDown kwotaTE = new NumericUpDown { DecimalPlaces = 2, Maximum = 1000000000, Minimum = -1000000000, ThousandsSeparator = true };
        readonly ComboBox metodaCB = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly TextBox tytulemTE = new TextBox();

        public PlatnoscDialog(XPPlatnosc platnosc)
        {
            this.platnosc = platnosc;
            Text = "Płatność" + (platnosc.Faktura != null ? " - faktura " + platnosc.Faktura.Numer : "");
            ClientSize = new Size(420, 200);
            int y = 16;
            // Each label and editor pair gets its own 32-unit row starting at y 16, with the
            // editors at x 130.
            foreach (var c in new (string, Control)[] { ("Data", dataDE), ("Kwota", kwotaTE), ("Metoda płatności", metodaCB), ("Tytułem", tytulemTE) })
            {
                Controls.Add(new Label { Text = c.Item1, Location = new Point(12, y + 3), AutoSize = true });
                c.Item2.Location = new Point(130, y);
                c.Item2.Width = 270;
                Controls.Add(c.Item2);
                y += 32;
            }
            // One item per enum value, in the enum's order, shown through ToStringName.
            foreach (PlatnoscRodzajEnum m in Enum.GetValues(typeof(PlatnoscRodzajEnum)))
                metodaCB.Items.Add(new MetodaItem { Value = m });

            // A date not later than the picker's minimum, such as an unset one, is replaced by
            // now, because the picker cannot hold earlier dates.
            dataDE.Value = platnosc.Data > DateTimePicker.MinimumDateTime ? platnosc.Data : DateTime.Now;
            // Rounded to two places to match DecimalPlaces.
            kwotaTE.Value = (decimal)Math.Round(platnosc.Kwota, 2);
            // First expects the payment's method among the listed enum values.
            metodaCB.SelectedItem = metodaCB.Items.Cast<MetodaItem>().First(i => i.Value == platnosc.MetodaPlatnosci);
            tytulemTE.Text = platnosc.Tytulem ?? "";
        }

        public override void okBT_Click(object sender, EventArgs e)
        {
            // A zero amount is rejected, and setting DialogResult to None keeps the dialog open
            // with the payment untouched; negative amounts pass.
            if (kwotaTE.Value == 0)
            {
                MessageBox.Show("Podaj kwotę płatności.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.None;
                return;
            }
            // Values are copied only after the check passes, so Cancel leaves the payment exactly
            // as it was loaded.
            platnosc.Data = dataDE.Value;
            platnosc.Kwota = kwotaTE.Value;
            platnosc.MetodaPlatnosci = ((MetodaItem)metodaCB.SelectedItem).Value;
            platnosc.Tytulem = tytulemTE.Text;
            base.okBT_Click(sender, e);
        }

        /// <summary>
        /// Wraps an enum value so the combo shows its readable name.
        /// </summary>
        class MetodaItem
        {
            public PlatnoscRodzajEnum Value;
            public override string ToString() => Value.ToStringName();
        }
    }

    /// <summary>
    /// The payments of an invoice: added through PlatnoscDialog (the unpaid remainder proposed)
    /// and removed; the caller saves them on OK.
    /// </summary>
    public class PlatnosciFakturyDialog : FENLETEC.Controls.Dex.Base.DialogOkCencelDxBase
    {
        readonly XPFaktura faktura;
        readonly ListView lista = new ListView { View = View.Details, FullRowSelect = true, Location = new Point(12, 12), Size = new Size(560, 260), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
        readonly Label sumaL = new Label { Location = new Point(12, 282), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };

        public PlatnosciFakturyDialog(XPFaktura faktura)
        {
            this.faktura = faktura;
            Text = "Płatności faktury " + faktura.Numer;
            ClientSize = new Size(584, 360);
            lista.Columns.Add("Data", 100);
            lista.Columns.Add("Kwota", 100, HorizontalAlignment.Right);
            lista.Columns.Add("Metoda", 120);
            lista.Columns.Add("Tytułem", 220);
            var dodaj = new Button { Text = "Dodaj", Location = new Point(330, 278), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            var usun = new Button { Text = "Usuń", Location = new Point(420, 278), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            dodaj.Click += (s, e) => Dodaj();
            usun.Click += (s, e) => Usun();
            Controls.Add(lista); Controls.Add(sumaL); Controls.Add(dodaj); Controls.Add(usun);
            Wypelnij();
        }

        void Wypelnij()
        {
            lista.Items.Clear();
            foreach (XPPlatnosc p in faktura.Platnosci)
                lista.Items.Add(new ListViewItem(new[] { p.Data.ToString("dd.MM.yyyy"), p.Kwota.ToString("N2"), p.MetodaPlatnosci.ToStringName(), p.Tytulem }) { Tag = p });
            // Both totals are read from the invoice each time, so they follow every add and
            // remove.
            sumaL.Text = "Do zapłaty: " + faktura.OplatySum.ToString("N2") + "   Zapłacono: " + faktura.PlatnosciSum.ToString("N2");
        }

        void Dodaj()
        {
            // Proposes the unpaid remainder, in cash; for example, 1230 due and 1000 paid give
            // 230.00. The payment is created in the invoice's session so that it can join
            // Platnosci.
            var p = new XPPlatnosc(faktura.Session) { Data = DateTime.Now, Kwota = Math.Round(faktura.OplatySum - faktura.PlatnosciSum, 2), MetodaPlatnosci = PlatnoscRodzajEnum.Gotowka };
            if (new PlatnoscDialog(p).ShowDialog(this) == DialogResult.OK)
                faktura.Platnosci.Add(p);
            else
                p.Delete();
            Wypelnij();
        }

        void Usun()
        {
            // Does nothing without a selected row.
            if (lista.SelectedItems.Count == 0)
                return;
            // The Tag holds the payment the row was built from.
            var p = (XPPlatnosc)lista.SelectedItems[0].Tag;
            // Taken out of the invoice's collection before it is deleted.
            faktura.Platnosci.Remove(p);
            p.Delete();
            Wypelnij();
        }
    }
}
