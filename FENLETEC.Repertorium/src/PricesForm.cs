/*
 * Edits one Oplata record in a fixed dialog. OdswizDane copies the record into the controls, edits
 * recompute the VAT and the total, and the OK button writes everything back through DoOplaty. Text
 * changes in the fee boxes, the fee itself and the VAT rate all end in Przelicz. Przelicz
 * refreshes the read-only total and, unless a load is running, raises the static OnSumaChange with
 * that total and IndeksGrupyOpłat. The wczytywanie flag stays set for the whole of OdswizDane, so
 * loading neither recomputes the stored PCC or VAT nor raises events; callers assign Oplata and
 * call OdswizDane before showing the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Common;
using FENLETEC.Controls.Delegates;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// Fees of one fee group of an act: value of the subject, inheritance and civil-law taxes,
    /// stamp duty, court fees, the notary's fee with its VAT rate, and the statements the group
    /// goes to. Every change reports the group's new total through OnSumaChange.
    /// </summary>
    public class PricesForm : Form
    {
        /// <summary>
        /// Because the event is static, every handler sees changes from every open PricesForm; the
        /// sender and the group index tell them apart.
        /// </summary>
        public delegate void ZmianaSumyKontrolnejEventHandler(object sender, SumaKontrolnaOplatEventArgs newKwotyInfo);
        public static event ZmianaSumyKontrolnejEventHandler OnSumaChange;

        /// <summary>
        /// All amounts are PriceTextBox values read and written as double; suma is read-only and is
        /// set only by Przelicz.
        /// </summary>
        readonly PriceTextBox wartosc = new PriceTextBox(), podatekSD = new PriceTextBox(), pcc = new PriceTextBox(),
            skarbowa = new PriceTextBox(), sadowa = new PriceTextBox(), drukKW = new PriceTextBox(), wpisRS = new PriceTextBox(),
            wynagrodzenie = new PriceTextBox(), vat = new PriceTextBox(), suma = new PriceTextBox { ReadOnly = true };
        /// <summary>
        /// grupa accepts 0 to 3 and stawkaPCC 0 to 100 with two decimals; OdswizDane clamps stored
        /// values into these ranges because NumericUpDown throws when Value is set outside Minimum
        /// and Maximum.
        /// </summary>
        readonly NumericUpDown grupa = new NumericUpDown { Maximum = 3 }, stawkaPCC = new NumericUpDown { DecimalPlaces = 2, Maximum = 100 };
        /// <summary>
        /// Items are XPPodatekStawki records shown by their Nazwa property; the list stays empty
        /// when there is no database session, and then LiczVat does nothing.
        /// </summary>
        readonly ComboBox stawkaVat = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nazwa" };
        readonly CheckBox doSD = new CheckBox { Text = "SD" }, doPCC = new CheckBox { Text = "PCC" }, doUG = new CheckBox { Text = "UG" },
            doOS = new CheckBox { Text = "OS" }, doODKW = new CheckBox { Text = "ODKW" };
        readonly TextBox numerKW = new TextBox();
        /// <summary>
        /// True only while OdswizDane copies values in; it keeps LiczVat, the PCC recomputation and
        /// the OnSumaChange event from acting on loaded values.
        /// </summary>
        bool wczytywanie;

        public RichTextBox RTBUwagi { get; } = new RichTextBox();
        public CzynnoscRepertorium Czynnosc { get; set; }
        /// <summary>
        /// Starts as an empty Oplata so the form works before a caller assigns its own record;
        /// OdswizDane reads it and DoOplaty writes into it.
        /// </summary>
        public Oplata Oplata { get; set; } = new Oplata();
        /// <summary>Position of the group in the act's fee list (reported with each change).</summary>
        public int IndeksGrupyOpłat { get; set; }

        public PricesForm()
        {
            Text = "Opłaty";
            ClientSize = new Size(560, 480);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            int y = 10;
            // Each pair becomes one row, with a label at x 10 and its control at x 245, 26 pixels
            // apart: the 14 rows run from y 10 to y 348.
            foreach (var (tekst, pole) in new (string, Control)[] {
                ("Wartość przedmiotu", wartosc), ("Grupa podatkowa", grupa), ("Podatek od spadków i darowizn", podatekSD),
                ("Stawka PCC [%]", stawkaPCC), ("Podatek od czynności cywilnoprawnych", pcc), ("Opłata skarbowa", skarbowa),
                ("Opłata sądowa", sadowa), ("Opłata za druk księgi wieczystej", drukKW), ("Opłata za wpis do rejestru spadkowego", wpisRS),
                ("Wynagrodzenie notariusza", wynagrodzenie), ("Stawka VAT", stawkaVat), ("Podatek VAT", vat), ("Razem", suma), ("Numer KW", numerKW) })
            {
                Controls.Add(new Label { Text = tekst, Location = new Point(10, y + 3), Size = new Size(230, 20) });
                pole.Location = new Point(245, y);
                pole.Size = new Size(150, 22);
                Controls.Add(pole);
                y += 26;
            }
            var zestawienia = new GroupBox { Text = "Do zestawień", Location = new Point(405, 6), Size = new Size(145, 160) };
            int yz = 18;
            foreach (CheckBox c in new[] { doSD, doPCC, doUG, doOS, doODKW })
            {
                c.Location = new Point(10, yz);
                zestawienia.Controls.Add(c);
                yz += 26;
            }
            Controls.Add(zestawienia);
            Controls.Add(new Label { Text = "Uwagi", Location = new Point(405, 172), Size = new Size(140, 20) });
            RTBUwagi.SetBounds(405, 192, 145, 180);
            Controls.Add(RTBUwagi);
            // Clicking OK runs DoOplaty first and then closes with DialogResult.OK; Anuluj closes
            // without writing anything back to Oplata.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(370, 440), Size = new Size(85, 28) };
            var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(465, 440), Size = new Size(85, 28) };
            ok.Click += (s, e) => DoOplaty();
            Controls.Add(ok);
            Controls.Add(anuluj);
            AcceptButton = ok;
            CancelButton = anuluj;

            if (XPDB.NotarisXDB != null)
                stawkaVat.Items.AddRange(new XPCollection<XPPodatekStawki>(XPDB.NotarisXDB.Session).Where(s => s.Aktywna).Cast<object>().ToArray());
            // wynagrodzenie is left out here because its own handler must recompute the VAT before
            // the total; vat is included so a hand-typed VAT also updates the total.
            foreach (PriceTextBox p in new[] { wartosc, podatekSD, pcc, skarbowa, sadowa, drukKW, wpisRS, vat })
                p.TextChanged += (s, e) => Przelicz();
            // LiczVat runs before Przelicz so the total includes the VAT for the new fee.
            wynagrodzenie.TextChanged += (s, e) => { LiczVat(); Przelicz(); };
            stawkaVat.SelectedIndexChanged += (s, e) => { LiczVat(); Przelicz(); };
            // PCC is recomputed only when the rate changes, not when wartosc does, and
            // Math.Round's default rounds halves to even: a value of 12345 at 2% gives 246.9,
            // shown as 247, and 125 at 2% gives 2.5, shown as 2.
            stawkaPCC.ValueChanged += (s, e) => { if (!wczytywanie) pcc.Value = Math.Round(wartosc.Value * (double)stawkaPCC.Value / 100, 0); };
        }

        /// <summary>Shows the values of Oplata.</summary>
        public void OdswizDane()
        {
            wczytywanie = true;
            wartosc.Value = Oplata.WartoscPrzedmiotu;
            // Clamping maps a stored group of 5 to 3 and -1 to 0 instead of letting the control
            // throw.
            grupa.Value = Math.Max(0, Math.Min(3, Oplata.GrupaPodatkowa));
            podatekSD.Value = Oplata.PodatekOdSpadkowIDarowizn;
            stawkaPCC.Value = (decimal)Math.Max(0, Math.Min(100, Oplata.StawkaPodatku));
            pcc.Value = Oplata.PodatekOdCzynnosciCywilnoprawnych;
            skarbowa.Value = Oplata.OplataSkarbowa;
            sadowa.Value = Oplata.OplataSadowa;
            drukKW.Value = Oplata.OplataZaDrukKsiegiWieczystej;
            wpisRS.Value = Oplata.OplataZaWpisRejestruSpadkowego;
            wynagrodzenie.Value = Oplata.WynagrodzenieNotariusza;
            // If no loaded rate has the stored IdStawki, the selection becomes empty; either way,
            // the stored VAT amount on the next line is kept as it is.
            stawkaVat.SelectedItem = stawkaVat.Items.Cast<XPPodatekStawki>().FirstOrDefault(s => s.Id_stawki == Oplata.IdStawki);
            vat.Value = Oplata.PodatekVAT;
            // Only the exact string Y checks a box; any other value, including null, leaves it
            // clear.
            doSD.Checked = Oplata.DoZestawieniaSD == "Y";
            doPCC.Checked = Oplata.DoZestawieniaPCC == "Y";
            doUG.Checked = Oplata.DoZestawieniaUG == "Y";
            doOS.Checked = Oplata.DoZestawieniaOS == "Y";
            doODKW.Checked = Oplata.DoZestawieniaODKW == "Y";
            numerKW.Text = Oplata.NumerKW ?? "";
            wczytywanie = false;
            // Called after the flag is cleared so the loaded total is shown and reported once.
            Przelicz();
        }

        void LiczVat()
        {
            // Returns when no rate is selected, leaving vat as it was.
            if (wczytywanie || !(stawkaVat.SelectedItem is XPPodatekStawki s)) return;
            // Example: a fee of 1234.56 at a rate of 8 gives 98.7648, stored as 98.76.
            vat.Value = Math.Round(wynagrodzenie.Value * (double)s.Stawka / 100, 2);
        }

        /// <summary>
        /// Sums the eight fee boxes; the subject value and the two rates are inputs only and never
        /// part of the total.
        /// </summary>
        double Razem => podatekSD.Value + pcc.Value + skarbowa.Value + sadowa.Value + drukKW.Value + wpisRS.Value + wynagrodzenie.Value + vat.Value;

        void Przelicz()
        {
            // suma is updated even during a load; only the event is held back.
            suma.Value = Razem;
            if (!wczytywanie)
                OnSumaChange?.Invoke(this, new SumaKontrolnaOplatEventArgs(Razem, -1, IndeksGrupyOpłat));
        }

        /// <summary>Writes the values shown into Oplata.</summary>
        void DoOplaty()
        {
            Oplata.WartoscPrzedmiotu = wartosc.Value;
            Oplata.GrupaPodatkowa = (int)grupa.Value;
            Oplata.PodatekOdSpadkowIDarowizn = podatekSD.Value;
            Oplata.StawkaPodatku = (double)stawkaPCC.Value;
            Oplata.PodatekOdCzynnosciCywilnoprawnych = pcc.Value;
            Oplata.OplataSkarbowa = skarbowa.Value;
            Oplata.OplataSadowa = sadowa.Value;
            Oplata.OplataZaDrukKsiegiWieczystej = drukKW.Value;
            Oplata.OplataZaWpisRejestruSpadkowego = wpisRS.Value;
            Oplata.WynagrodzenieNotariusza = wynagrodzenie.Value;
            // With no rate selected, IdStawki and ProcentPodatku keep their earlier values.
            if (stawkaVat.SelectedItem is XPPodatekStawki s)
            {
                Oplata.IdStawki = s.Id_stawki;
                Oplata.ProcentPodatku = (double)s.Stawka;
            }
            Oplata.PodatekVAT = vat.Value;
            Oplata.DoZestawieniaSD = doSD.Checked ? "Y" : "N";
            Oplata.DoZestawieniaPCC = doPCC.Checked ? "Y" : "N";
            Oplata.DoZestawieniaUG = doUG.Checked ? "Y" : "N";
            Oplata.DoZestawieniaOS = doOS.Checked ? "Y" : "N";
            Oplata.DoZestawieniaODKW = doODKW.Checked ? "Y" : "N";
            // Surrounding spaces are dropped from the land register number; the flags above are
            // always written as Y or N.
            Oplata.NumerKW = numerKW.Text.Trim();
        }
    }
}
