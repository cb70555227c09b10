/*
 * Dialogs the add-in opens for act data. They choose the notary, deputy and clerk from service
 * providers, choose statistics activity types, write a number in words at the Word cursor, manage
 * stored snippets in the autotext table, and convert earlier-editor files to .docx through
 * OldDocument. The data-entry dialogs take values through properties set before ShowDialog and
 * read after it returns OK. Most of them get their OK and Anuluj buttons from
 * EdytojPrzyciskForm.OkAnuluj. The snippet and converter dialogs work directly on the Word
 * selection or on documents held by the add-in instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.DB;

namespace FENLETEC.EdytorWord.Tools
{
    /// <summary>Notariusz, zastępca i referent aktu, wybierani spośród usługodawców z bazy (-1: brak).</summary>
    public class WstawNotariuszaForm : Form
    {
        /// <summary>
        /// DropDownList style forbids typing, so each box always holds one of the list's items.
        /// </summary>
        private readonly ComboBox notariuszCB = new ComboBox(), zastepcaCB = new ComboBox(), referentCB = new ComboBox();
        /// <summary>
        /// Entry 0 is always the -1 "(brak)" choice, and providers follow in the order
        /// ListaUslugodawcow.Create returns them. All three boxes share this list, so box indexes
        /// and Ustaw's indexes agree.
        /// </summary>
        private readonly List<KeyValuePair<long, string>> uslugodawcy = new List<KeyValuePair<long, string>> { new KeyValuePair<long, string>(-1, "(brak)") };

        public WstawNotariuszaForm()
        {
            Text = "Notariusz";
            ClientSize = new Size(360, 130);
            StartPosition = FormStartPosition.CenterScreen;
            // A provider whose first and last names are both empty shows as an empty entry after
            // Trim.
            foreach (Uslugodawca u in ListaUslugodawcow.Create())
                uslugodawcy.Add(new KeyValuePair<long, string>(u.IdUslugodawcy, (u.Imie + " " + u.Nazwisko).Trim()));
            int y = 8;
            // Each row sits 28 pixels below the last: labels and boxes at y 8, 36 and 64, which
            // leaves room for the buttons at 96.
            foreach (var p in new[] { ("Notariusz", notariuszCB), ("Zastępca", zastepcaCB), ("Referent", referentCB) })
            {
                Controls.Add(new Label { Text = p.Item1, AutoSize = true, Location = new Point(8, y + 3) });
                p.Item2.SetBounds(90, y, 262, 22);
                p.Item2.DropDownStyle = ComboBoxStyle.DropDownList;
                // Items are KeyValuePair values, so displaying the Value property shows the name
                // while the Key keeps the id.
                p.Item2.DisplayMember = "Value";
                foreach (var u in uslugodawcy) p.Item2.Items.Add(u);
                // Selecting index 0 up front means SelectedItem is never null, which the unboxing
                // cast in Id relies on.
                p.Item2.SelectedIndex = 0;
                Controls.Add(p.Item2);
                y += 28;
            }
            // OkAnuluj places OK at x 197 and Anuluj at x 278.
            EdytojPrzyciskForm.OkAnuluj(this, 278, 96);
        }

        /// <summary>Notariusz oznaczony w dokumencie przed otwarciem okna (-1: żaden).</summary>
        public long IdNotariuszaWdokumencie { get; set; } = -1;

        public long IdNotariusza { get { return Id(notariuszCB); } set { Ustaw(notariuszCB, value); } }
        public long IdZastepcy { get { return Id(zastepcaCB); } set { Ustaw(zastepcaCB, value); } }
        public long IdReferenta { get { return Id(referentCB); } set { Ustaw(referentCB, value); } }

        private static long Id(ComboBox cb) { return ((KeyValuePair<long, string>)cb.SelectedItem).Key; }

        private void Ustaw(ComboBox cb, long id)
        {
            // An id not in the list makes FindIndex return -1, which Math.Max turns into 0. For
            // example, setting IdZastepcy to an unknown id selects "(brak)", and the getter then
            // reports -1.
            cb.SelectedIndex = Math.Max(0, uslugodawcy.FindIndex(u => u.Key == id));
        }
    }

    /// <summary>Rodzaje czynności aktu do statystyki: główny i pozostałe.</summary>
    public class RodzajeStatystyki : List<Rodzaj>
    {
        /// <summary>
        /// Backing field only; the setter keeps the items' CzyNadrzedny flags in step with it.
        /// </summary>
        private Rodzaj glowny;

        /// <summary>Rodzaj główny; pozostałe rodzaje listy przestają być nadrzędne.</summary>
        public Rodzaj Glowny
        {
            get { return glowny; }
            set
            {
                glowny = value;
                // Every item in the list gets the flag, true only for the one equal to value under
                // ==, so at most that one stays marked. Setting null clears all flags.
                foreach (Rodzaj r in this) r.CzyNadrzedny = r == value;
                // The new main type is marked even when it is not yet in the list.
                if (value != null) value.CzyNadrzedny = true;
            }
        }
    }

    /// <summary>Tytuł aktu i rodzaje czynności do statystyki (dostępne w dniu aktu).</summary>
    public class OkreslanieStatystykiForm : Form
    {
        private readonly TextBox tytulTB = new TextBox();
        private readonly ComboBox glownyCB = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckedListBox inneCLB = new CheckedListBox { CheckOnClick = true };
        /// <summary>
        /// Filled in OnLoad rather than the constructor, so DataStatystyk and Rodzaje set by the
        /// caller after construction are honoured.
        /// </summary>
        private List<Rodzaj> dostepne = new List<Rodzaj>();

        public OkreslanieStatystykiForm()
        {
            Text = "Statystyka";
            ClientSize = new Size(520, 420);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = "Tytuł aktu", AutoSize = true, Location = new Point(8, 11) });
            Controls.Add(new Label { Text = "Rodzaj główny", AutoSize = true, Location = new Point(8, 39) });
            Controls.Add(new Label { Text = "Pozostałe", AutoSize = true, Location = new Point(8, 67) });
            tytulTB.SetBounds(100, 8, 412, 22);
            glownyCB.SetBounds(100, 36, 412, 22);
            inneCLB.SetBounds(100, 64, 412, 316);
            Controls.AddRange(new Control[] { tytulTB, glownyCB, inneCLB });
            EdytojPrzyciskForm.OkAnuluj(this, 438, 388);
        }

        public DateTime DataStatystyk { get; set; } = DateTime.Today;
        public RodzajeStatystyki Rodzaje { get; } = new RodzajeStatystyki();
        public string TytulAktu { get { return tytulTB.Text; } set { tytulTB.Text = value; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Types available on DataStatystyk, plus any type already chosen but not available
            // that day (matched by IdRodzaju). This way an earlier choice still appears and can be
            // kept.
            dostepne = ListaDostepnychRodzajow.Create(DataStatystyk).ToList();
            foreach (Rodzaj r in Rodzaje)
                if (!dostepne.Any(d => d.IdRodzaju == r.IdRodzaju)) dostepne.Add(r);
            glownyCB.Items.Add("(brak)");
            foreach (Rodzaj r in dostepne)
            {
                glownyCB.Items.Add(r);
                // The checked items are the types already chosen other than the main one. Both
                // boxes list dostepne in the same order.
                inneCLB.Items.Add(r, Rodzaje.Any(x => x.IdRodzaju == r.IdRodzaju && x != Rodzaje.Glowny));
            }
            // Index 0 is "(brak)", so the type at position n of dostepne sits at n + 1. A main
            // type third in dostepne (position 2) gives index 3.
            glownyCB.SelectedIndex = Rodzaje.Glowny == null ? 0 : 1 + dostepne.FindIndex(d => d.IdRodzaju == Rodzaje.Glowny.IdRodzaju);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Only OK rewrites Rodzaje. Anuluj, or closing the window, leaves the caller's list
            // unchanged.
            if (DialogResult != DialogResult.OK) return;
            Rodzaje.Clear();
            // The "(brak)" string is not a Rodzaj, so choosing it gives null and no main type.
            Rodzaj glowny = glownyCB.SelectedItem as Rodzaj;
            // The main type goes first, then the checked types other than it, so it is never
            // listed twice. Glowny is set last so the setter walks the rebuilt list when updating
            // CzyNadrzedny.
            if (glowny != null) Rodzaje.Add(glowny);
            foreach (Rodzaj r in inneCLB.CheckedItems)
                if (r != glowny) Rodzaje.Add(r);
            Rodzaje.Glowny = glowny;
        }
    }

    /// <summary>Liczba słownie: wpisana lub wskazana w dokumencie liczba zapisana słowami,
    /// wstawiana w miejscu kursora w dokumencie.</summary>
    public class WstawSlownieForm2 : Form
    {
        private readonly TextBox liczbaTB = new TextBox();
        private readonly ComboBox typCB = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox slownieTB = new TextBox { Multiline = true, ReadOnly = true };

        public WstawSlownieForm2()
        {
            // Text is redeclared below to hold the number, so the window title has to go through
            // base.Text.
            base.Text = "Liczba słownie";
            ClientSize = new Size(420, 170);
            StartPosition = FormStartPosition.CenterScreen;
            liczbaTB.SetBounds(8, 8, 200, 22);
            typCB.SetBounds(216, 8, 196, 22);
            foreach (Utils.SlownieTypEnum t in Enum.GetValues(typeof(Utils.SlownieTypEnum))) typCB.Items.Add(t);
            // The change handlers are attached after this line, so the preset type does not run
            // Przelicz. The words first appear when the number changes.
            typCB.SelectedItem = Utils.SlownieTypEnum.FullVerbose;
            slownieTB.SetBounds(8, 36, 404, 90);
            liczbaTB.TextChanged += (s, e) => Przelicz();
            typCB.SelectedIndexChanged += (s, e) => Przelicz();
            var wstaw = new Button { Text = "Wstaw", Location = new Point(256, 136) };
            // Close runs even when Wstaw inserts nothing because no words were computed.
            wstaw.Click += (s, e) => { Wstaw(); Close(); };
            var zamknij = new Button { Text = "Zamknij", Location = new Point(337, 136) };
            zamknij.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { liczbaTB, typCB, slownieTB, wstaw, zamknij });
            AcceptButton = wstaw;
        }

        /// <summary>Liczba do zapisania słownie.</summary>
        public new string Text
        {
            get { return liczbaTB.Text; }
            // Null becomes empty and spaces at the ends are dropped. The change raises
            // TextChanged, so setting a number before showing the dialog also computes its words.
            set { liczbaTB.Text = (value ?? "").Trim(); }
        }

        /// <summary>Wstawia tylko zapis słowny (liczba jest już w dokumencie przed kursorem).</summary>
        public bool TylkoSlownie { get; set; }

        public string Slownie { get { return slownieTB.Text; } }

        private void Przelicz()
        {
            // Spaces are removed and a comma becomes the decimal point before invariant parsing:
            // "1 234,50" becomes "1234.50", that is 1234.5. Text that does not parse clears the
            // words, and then Wstaw does nothing.
            string t = liczbaTB.Text.Replace(" ", "").Replace(',', '.');
            slownieTB.Text = double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)
                ? Utils.numberInWords2(d, (Utils.SlownieTypEnum)typCB.SelectedItem) : "";
        }

        private void Wstaw()
        {
            if (Slownie.Length == 0) return;
            var sel = DravoliaAddin.CurrentInstance.WordApp.Application.Selection;
            // Typed at the Word selection. With TylkoSlownie only " (words)" is added after the
            // number already in the document; otherwise the number as typed is followed by the
            // words in parentheses.
            sel.TypeText(TylkoSlownie ? " (" + Slownie + ")" : Text + " (" + Slownie + ")");
        }
    }

    /// <summary>Teksty podręczne (tabela autotext): wstawienie wybranego w miejscu kursora,
    /// dodanie zaznaczonego w dokumencie tekstu pod nazwą, usunięcie.</summary>
    public class WstawTekstXForm : Form
    {
        private readonly ListBox lista = new ListBox();
        private readonly TextBox tekstTB = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        /// <summary>
        /// Rows are kept in the same order as the list box items, so a list index is also a row
        /// index in Wybrany.
        /// </summary>
        private DataTable teksty = new DataTable();

        public WstawTekstXForm()
        {
            Text = "Teksty";
            ClientSize = new Size(560, 330);
            StartPosition = FormStartPosition.CenterScreen;
            lista.SetBounds(8, 8, 200, 280);
            tekstTB.SetBounds(216, 8, 336, 280);
            // With nothing selected, Wybrany is null and the null-conditional chain shows an empty
            // text.
            lista.SelectedIndexChanged += (s, e) => tekstTB.Text = Wybrany?["tekst"].ToString() ?? "";
            lista.DoubleClick += (s, e) => Wstaw();
            var wstaw = new Button { Text = "Wstaw", Location = new Point(8, 296) };
            wstaw.Click += (s, e) => Wstaw();
            var dodaj = new Button { Text = "Dodaj zaznaczony", Location = new Point(89, 296), Width = 110 };
            dodaj.Click += (s, e) => Dodaj();
            var usun = new Button { Text = "Usuń", Location = new Point(205, 296) };
            usun.Click += (s, e) => Usun();
            var zamknij = new Button { Text = "Zamknij", Location = new Point(477, 296) };
            zamknij.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lista, tekstTB, wstaw, dodaj, usun, zamknij });
            Wczytaj();
        }

        private DataRow Wybrany { get { return lista.SelectedIndex < 0 ? null : teksty.Rows[lista.SelectedIndex]; } }

        private void Wczytaj()
        {
            // A null result from the query is replaced by an empty table, so the list simply shows
            // nothing.
            teksty = BD.SExQueryDT("SELECT id_text, nazwa, tekst FROM autotext ORDER BY nazwa") ?? new DataTable();
            lista.Items.Clear();
            foreach (DataRow r in teksty.Rows) lista.Items.Add(r["nazwa"].ToString());
        }

        private void Wstaw()
        {
            if (Wybrany == null) return;
            // Stored line breaks are CRLF, while Word marks paragraphs with a single \r. Each CRLF
            // is turned into one \r to give one paragraph break per line.
            DravoliaAddin.CurrentInstance.WordApp.Application.Selection.TypeText(Wybrany["tekst"].ToString().Replace("\r\n", "\r"));
        }

        private void Dodaj()
        {
            // The selected document text is taken as is, including Word's \r paragraph marks. A
            // blank selection only shows a message.
            string tekst = DravoliaAddin.CurrentInstance.WordApp.Application.Selection.Text ?? "";
            if (tekst.Trim().Length == 0) { MessageBox.Show("Zaznacz tekst w dokumencie."); return; }
            var frm = new EdytojPrzyciskForm("Nazwa tekstu");
            // Cancelling or giving a blank name adds nothing; otherwise the name is stored
            // trimmed.
            if (frm.ShowDialog() != DialogResult.OK || frm.Value.Trim().Length == 0) return;
            BD.SBD.ExNonQuery("INSERT INTO autotext (nazwa, tekst) VALUES (@nazwa, @tekst)",
                new Dictionary<string, object> { { "@nazwa", frm.Value.Trim() }, { "@tekst", tekst } });
            Wczytaj();
        }

        private void Usun()
        {
            if (Wybrany == null) return;
            // Deletes by id_text at once, with no confirmation, then reloads the list.
            BD.SBD.ExNonQuery("DELETE FROM autotext WHERE id_text = @id", new Dictionary<string, object> { { "@id", Wybrany["id_text"] } });
            Wczytaj();
        }
    }

    /// <summary>Konwerter aktów z edytora poprzedniej wersji: każdy wybrany plik *.akt/*.not
    /// staje się nowym dokumentem z oznaczonymi elementami, zapisanym obok jako *.docx.</summary>
    public class AKT2DOCForm : Form
    {
        /// <summary>
        /// Add-in instance whose Word application and AKT3docs collection receive the converted
        /// documents.
        /// </summary>
        private readonly DravoliaAddin addin;
        private readonly ListBox pliki = new ListBox();

        public AKT2DOCForm(DravoliaAddin addin)
        {
            this.addin = addin;
            Text = "Konwerter aktów";
            ClientSize = new Size(520, 300);
            StartPosition = FormStartPosition.CenterScreen;
            pliki.SetBounds(8, 8, 504, 250);
            var wybierz = new Button { Text = "Wybierz pliki", Location = new Point(8, 266), Width = 100 };
            wybierz.Click += (s, e) => Wybierz();
            var konwertuj = new Button { Text = "Konwertuj", Location = new Point(116, 266) };
            konwertuj.Click += (s, e) => Konwertuj();
            var zamknij = new Button { Text = "Zamknij", Location = new Point(437, 266) };
            zamknij.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { pliki, wybierz, konwertuj, zamknij });
        }

        private void Wybierz()
        {
            // Chosen paths are appended as they are, so the same file can be added more than once.
            using (var ofd = new OpenFileDialog { Multiselect = true, Filter = "Pliki edytora (*.akt;*.not) |*.akt;*.not" })
                if (ofd.ShowDialog() == DialogResult.OK)
                    foreach (string f in ofd.FileNames) pliki.Items.Add(f);
        }

        private void Konwertuj()
        {
            for (int i = 0; i < pliki.Items.Count; i++)
            {
                string plik = pliki.Items[i].ToString();
                // Entries already marked OK or Błąd were processed before. Pressing Konwertuj
                // again therefore handles only files added since.
                if (plik.StartsWith("OK ") || plik.StartsWith("Błąd ")) continue;
                // The entry text is replaced by its result: "x.akt" becomes "OK x.akt" or "Błąd
                // x.akt".
                pliki.Items[i] = (Konwertuj(plik) ? "OK " : "Błąd ") + plik;
            }
        }

        /// <summary>Konwertuje jeden plik; true, gdy dokument zapisano.</summary>
        public bool Konwertuj(string plik)
        {
            var oAkt = new OldDocument();
            // Exceptions from reading or parsing the file are not caught here, and they stop the
            // whole batch loop above.
            oAkt.ParseOld(plik);
            // Files with no valid header (wersja 0) or a version below 5 are rejected before any
            // Word document is created.
            if (oAkt.wersja < 5) return false;
            // Type.Missing fills the optional COM arguments of Documents.Add and SaveAs.
            object m = Type.Missing;
            var doc = addin.WordApp.Documents.Add(ref m, ref m, ref m, ref m);
            // The new document is registered with AKT3docs before InsertOldAkt is called on
            // AKT3docs.Active. When that call returns false, the document is left unsaved and
            // false is returned.
            addin.AKT3docs.Add(doc, true);
            if (!addin.AKT3docs.Active.InsertOldAkt(oAkt)) return false;
            // The result is saved next to the source with the extension changed, so "x.akt" gives
            // "x.docx", in the Word XML document format.
            object nazwa = Path.ChangeExtension(plik, ".docx");
            object format = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatXMLDocument;
            doc.SaveAs(ref nazwa, ref format, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m);
            return true;
        }
    }
}
