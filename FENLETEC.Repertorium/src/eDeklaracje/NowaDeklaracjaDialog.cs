/*
 * Builds the modal dialogs that start a new monthly statement for one notary. The base form stacks
 * captioned controls in a top-down panel in the order `Dodaj` is called, so fields a subclass adds
 * in its constructor appear below the month, notary and optional tax-office fields. In the SD-2
 * dialog, a change of month or notary re-sums tax from the database, and a change of tax amount or
 * rate recomputes the withheld fee and the amount to pay. Callers read the results through the
 * public properties after the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.eDeklaracje;
using FENLETEC.Classes.XPO.Database;
using static FENLETEC.Classes.XPO.XPDB;

namespace FENLETEC.Repertorium.eDeklaracje
{
    /// <summary>Wspólna część okien nowych zestawień: miesiąc, notariusz, urząd skarbowy i przyciski.</summary>
    public class NowaDeklaracjaDialog : Form
    {
        /// <summary>
        /// The custom format shows only year and month, but `Value` still carries a day and a time,
        /// so consumers must use only `Year` and `Month`, as `Przelicz` does.
        /// </summary>
        protected readonly DateTimePicker okresDTP = new DateTimePicker { Name = "okresDTP", Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM", Width = 90 };
        protected readonly ComboBox notariuszCB = new ComboBox { Name = "notariuszCB", DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        protected readonly ComboBox skarbowyCB = new ComboBox { Name = "skarbowyCB", DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        protected readonly Button okButton = new Button { Name = "okButton", Text = "OK", DialogResult = DialogResult.OK };
        protected readonly FlowLayoutPanel pola = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

        public NowaDeklaracjaDialog(bool zUrzedem)
        {
            Width = 420; Height = 540;
            StartPosition = FormStartPosition.CenterParent;
            // Preselects the previous month; in January this gives December of the previous year.
            okresDTP.Value = DateTime.Now.AddMonths(-1);
            Dodaj("Miesiąc:", okresDTP);
            Dodaj("Notariusz:", notariuszCB);
            UslugodawcaListLite lista = new UslugodawcaListLite();
            lista.Read();
            lista.Populate(notariuszCB, false);
            if (zUrzedem)
            {
                Dodaj("Urząd skarbowy:", skarbowyCB);
                // `UrzadNotariusza` later casts this `DataSource` to `List<XPKodus>`, so
                // `GetActive` must return that list type or the cast throws.
                skarbowyCB.DataSource = XPKodus.GetActive("", DateTime.Now, NotarisXDB.Session);
                skarbowyCB.DisplayMember = "NazwaId";
                // Subscribed before any subclass handler, and handlers run in subscription order,
                // so the office follows the notary before `SDNewDialog.Przelicz` runs.
                notariuszCB.SelectedIndexChanged += (s, e) => UrzadNotariusza();
                // Matches the office to whichever notary `Populate` left selected; with no
                // selection the guard in `UrzadNotariusza` returns at once.
                UrzadNotariusza();
            }
            Button anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            AcceptButton = okButton; CancelButton = anuluj;
            FlowLayoutPanel przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            przyciski.Controls.AddRange(new Control[] { anuluj, okButton });
            // `pola` is added before the bottom-docked button strip, so WinForms docks the strip
            // first and the Fill panel gets only the space above it.
            Controls.Add(pola);
            Controls.Add(przyciski);
        }

        /// <summary>
        /// Adds a caption label and then the control, so each field sits under its caption; an
        /// empty caption still adds an empty label.
        /// </summary>
        protected void Dodaj(string etykieta, Control c)
        {
            pola.Controls.Add(new Label { Text = etykieta, AutoSize = true });
            pola.Controls.Add(c);
        }

        /// <summary>Urząd zapamiętany przy notariuszu wybierany na liście.</summary>
        private void UrzadNotariusza()
        {
            // Returns when no notary is selected, because `IdUslugodawcy` gives 0 then.
            if (IdUslugodawcy < 1) return;
            Classes.DataBase.Uslugodawca u = Classes.DataBase.Uslugodawca.GetById(IdUslugodawcy);
            if (u == null) return;
            // If no office has the stored `Oid`, the previous selection stays; if several match,
            // the last one is selected.
            foreach (XPKodus k in (List<XPKodus>)skarbowyCB.DataSource)
                if (k.Oid == u.UrzadSkarbowy) skarbowyCB.SelectedItem = k;
        }

        public DateTime Okres { get { return okresDTP.Value; } }

        public long IdUslugodawcy
        {
            // Gives 0 when nothing is selected, so callers test for values below 1.
            get { return notariuszCB.SelectedItem is UslugodawcaDaneLite u ? u.IdUslugodawcy : 0L; }
        }

        public long IdUS
        {
            // Gives 0 when no office is selected, always so in dialogs built with `zUrzedem`
            // false, where the list is never filled.
            get { return skarbowyCB.SelectedItem is XPKodus k ? k.Oid : 0L; }
        }
    }

    /// <summary>Nowa deklaracja SD-2: cel złożenia, kwota podatku przeliczana z repertorium, potrącone wynagrodzenie i kwota do wpłaty.</summary>
    public class SDNewDialog : NowaDeklaracjaDialog
    {
        private readonly CheckBox korektaChB = new CheckBox { Name = "korektaChB", Text = "Korekta deklaracji", AutoSize = true };
        private readonly NumericUpDown kwotaPodatkuNUD = Kwota("kwotaPodatkuNUD");
        private readonly NumericUpDown stawkaNUD = Kwota("stawkaNUD");
        private readonly NumericUpDown kwotaPotraconaNUD = Kwota("kwotaPotraconaNUD");
        private readonly NumericUpDown kwotaDoWplatyNUD = Kwota("kwotaDoWplatyNUD");

        private static NumericUpDown Kwota(string nazwa)
        {
            // Whole amounts from 0 to 100000000, because `Minimum` defaults to 0; setting `Value`
            // outside this range throws `ArgumentOutOfRangeException`.
            return new NumericUpDown { Name = nazwa, DecimalPlaces = 0, Maximum = 100000000, Width = 120 };
        }

        public SDNewDialog() : base(true)
        {
            Text = "Nowa deklaracja SD-2";
            Dodaj("", korektaChB);
            Button przeliczBT = new Button { Name = "przeliczBT", Text = "Przelicz z repertorium", AutoSize = true };
            przeliczBT.Click += (s, e) => Przelicz();
            Dodaj("", przeliczBT);
            Dodaj("Kwota podatku:", kwotaPodatkuNUD);
            Dodaj("Wynagrodzenie płatnika (%):", stawkaNUD);
            Dodaj("Kwota potrącona:", kwotaPotraconaNUD);
            Dodaj("Kwota do wpłaty:", kwotaDoWplatyNUD);
            // Only the rate allows fractions, for example 1.25 %.
            stawkaNUD.DecimalPlaces = 2;
            // Set before the `ValueChanged` handlers are attached, so no recomputation runs yet.
            stawkaNUD.Value = 1;
            kwotaPodatkuNUD.ValueChanged += (s, e) => Wylicz();
            stawkaNUD.ValueChanged += (s, e) => Wylicz();
            // A hand-edited withheld amount recomputes only the amount to pay; the clamp at 0
            // keeps `Value` inside the control's range.
            kwotaPotraconaNUD.ValueChanged += (s, e) => kwotaDoWplatyNUD.Value = Math.Max(0, kwotaPodatkuNUD.Value - kwotaPotraconaNUD.Value);
            okresDTP.ValueChanged += (s, e) => Przelicz();
            notariuszCB.SelectedIndexChanged += (s, e) => Przelicz();
            // If the sum stays 0, `ValueChanged` does not fire and the derived amounts stay at
            // their initial 0, which is consistent.
            Przelicz();
        }

        private void Wylicz()
        {
            kwotaPotraconaNUD.Value = Math.Round(kwotaPodatkuNUD.Value * stawkaNUD.Value / 100m);
            kwotaDoWplatyNUD.Value = Math.Max(0, kwotaPodatkuNUD.Value - kwotaPotraconaNUD.Value);
        }

        /// <summary>Suma podatku od spadków i darowizn z czynności miesiąca wybranych do zestawienia SD.</summary>
        private void Przelicz()
        {
            if (IdUslugodawcy < 1) return;
            // Starts at midnight on the first day, so the range is the whole month whatever day
            // and time the picker holds.
            DateTime od = new DateTime(Okres.Year, Okres.Month, 1);
            // The range is half-open, from `@od` up to but excluding the first day of the next
            // month. Only acts in status DZISIEJSZY or ARCHIWUM that are flagged
            // `do_zestawienia_sd='Y'` are summed.
            object s = NotarisXDB.Session.ExecuteScalar("SELECT SUM(podatek_od_spadkow_i_darowizn) FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') AND id_uslugodawcy=@id AND data>=@od AND data<@do AND do_zestawienia_sd='Y'",
                new[] { "@id", "@od", "@do" }, new object[] { IdUslugodawcy, od, od.AddMonths(1) });
            // A null scalar becomes 0; otherwise the sum is rounded half to even to a whole
            // amount.
            kwotaPodatkuNUD.Value = s != null ? Math.Round(Convert.ToDecimal(s)) : 0;
        }

        public CelZlozeniaFormularza CelZlorzenia
        {
            get { return korektaChB.Checked ? CelZlozeniaFormularza.Korekta_deklaracji : CelZlozeniaFormularza.Zlozenie_deklaracji; }
        }

        public double KwotaPodatku { get { return (double)kwotaPodatkuNUD.Value; } }
        public double KwotaPotracona { get { return (double)kwotaPotraconaNUD.Value; } }
        public double KwotaDoWplaty { get { return (double)kwotaDoWplatyNUD.Value; } }
    }

    /// <summary>Nowe zestawienie JPK w postaci CSV: miesiąc, notariusz i urząd skarbowy.</summary>
    public class JpkNewDialog : NowaDeklaracjaDialog
    {
        public JpkNewDialog() : base(true)
        {
            Text = "Nowe zestawienie JPK";
        }
    }

    /// <summary>Nowy plik JPK_VAT XML: miesiąc, notariusz i sprzedaż poza fakturami VAT.</summary>
    public class JpkVatXmlNewDialog : NowaDeklaracjaDialog
    {
        private readonly NumericUpDown nettoNUD = new NumericUpDown { Name = "nettoNUD", DecimalPlaces = 2, Maximum = 100000000, Width = 120 };
        private readonly NumericUpDown vatNUD = new NumericUpDown { Name = "vatNUD", DecimalPlaces = 2, Maximum = 100000000, Width = 120 };

        /// <summary>
        /// Built without the office list, so `IdUS` is always 0 here.
        /// </summary>
        public JpkVatXmlNewDialog() : base(false)
        {
            Text = "Nowy plik JPK_VAT XML";
            Dodaj("Sprzedaż poza fakturami VAT - netto:", nettoNUD);
            Dodaj("Sprzedaż poza fakturami VAT - podatek:", vatNUD);
        }

        public Classes.JPK.SumaPozaFVat SumPozaFVat
        {
            // Returns a new object built from the current values on every read.
            get { return new Classes.JPK.SumaPozaFVat { Netto = nettoNUD.Value, Vat = vatNUD.Value }; }
        }
    }
}
