/*
 * A list dialog for marked elements of an act. The caller passes its own list and a function that
 * builds each line's caption. "Usuń oznaczenie" calls the element's Usun and removes it from that
 * same list. Three subclasses fix the title and caption format for persons, paragraphs and
 * premises.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.EdytorWord.Doc;

namespace FENLETEC.EdytorWord.Tools
{
    /// <summary>Lista oznaczonych elementów aktu; "Usuń oznaczenie" zdejmuje oznaczenie wybranego
    /// elementu z dokumentu (tekst zostaje) i usuwa go z listy.</summary>
    public class ListaElementowForm<T> : Form where T : Element
    {
        /// <summary>
        /// This is the caller's list itself, not a copy, so removals made here are seen by the
        /// caller.
        /// </summary>
        private readonly List<T> elementy;
        private readonly Func<T, string> opis;
        private readonly ListBox lista = new ListBox();

        public ListaElementowForm(string tytul, List<T> elementy, Func<T, string> opis)
        {
            this.elementy = elementy;
            this.opis = opis;
            Text = tytul;
            ClientSize = new Size(460, 300);
            StartPosition = FormStartPosition.CenterScreen;
            lista.SetBounds(8, 8, 444, 250);
            Controls.Add(lista);
            var usun = new Button { Text = "Usuń oznaczenie", Location = new Point(8, 266), Width = 120 };
            usun.Click += (s, e) => Usun();
            // Zamknij returns OK and is also the cancel button, so Esc closes the dialog with OK.
            var zamknij = new Button { Text = "Zamknij", Location = new Point(377, 266), DialogResult = DialogResult.OK };
            Controls.Add(usun);
            Controls.Add(zamknij);
            CancelButton = zamknij;
            Pokaz();
        }

        private void Pokaz()
        {
            lista.Items.Clear();
            // Rebuilt in list order after each change, so the box index always equals the index in
            // elementy.
            foreach (T el in elementy) lista.Items.Add(opis(el));
        }

        private void Usun()
        {
            int i = lista.SelectedIndex;
            if (i < 0) return;
            // The element removes itself from the document before it leaves the list.
            elementy[i].Usun();
            elementy.RemoveAt(i);
            Pokaz();
        }
    }

    public class OsobaListaForm : ListaElementowForm<ElOsoba>
    {
        /// <summary>
        /// Nazwa is shown only when it is set and the first and last names are both blank. For
        /// example, Nr 2 with only Nazwa set gives "2. " followed by that name.
        /// </summary>
        public OsobaListaForm(ElOsoby osoby)
            : base("Osoby", osoby, o => o.Nr + ". " + (o.Nazwa.Length > 0 && (o.Imie + o.Nazwisko).Trim().Length == 0 ? o.Nazwa : o.Imie + " " + o.Nazwisko)) { }
    }

    public class ParagrafListaForm : ListaElementowForm<ElParagraf>
    {
        public ParagrafListaForm(ElParagrafy paragrafy)
            : base("Paragrafy", paragrafy, p => p.Nr + ". " + p.Text) { }
    }

    public class LokalListaForm : ListaElementowForm<ElLokal>
    {
        /// <summary>
        /// Captions read "Gr.Nr Pole: Value": group 1, number 3 gives "1.3 " followed by the field
        /// and its value.
        /// </summary>
        public LokalListaForm(ElLokale lokale)
            : base("Lokale", lokale, l => l.Gr + "." + l.Nr + " " + l.Pole + ": " + l.Value) { }
    }
}
