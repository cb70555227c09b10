// Example host's window, standing in for Word's: the add-in's ribbon tabs drawn as buttons (a click
// raises the ribbon control's OnClick), a text view of the active document that the user types in
// and selects in (kept in step with the in-memory document and its selection), double and right
// click raising Word's window events (a right click shows the add-in's context menu), Ctrl+B for
// bold, and New/Open/Save raising the document events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.MSO;
using Word = Microsoft.Office.Interop.Word;

namespace WordHost
{
    class HostForm : Form
    {
        private readonly Word.Application word;
        private readonly ADXAddinModule addin;
        private readonly RichTextBox view = new RichTextBox { Dock = DockStyle.Fill, HideSelection = false, Font = new Font(FontFamily.GenericSerif, 12) };
        private readonly Dictionary<Control, ADXRibbonCustomControl> ribbon = new Dictionary<Control, ADXRibbonCustomControl>();
        private string shown = "";
        private bool updating;

        public HostForm(Word.Application word, ADXAddinModule addin)
        {
            this.word = word;
            this.addin = addin;
            Text = "Word";
            Size = new Size(1200, 800);

            var tabs = new TabControl { Dock = DockStyle.Top, Height = 170 };
            foreach (ADXRibbonTab tab in Components<ADXRibbonTab>())
            {
                var page = new TabPage(tab.Caption) { AutoScroll = true };
                var groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (ADXRibbonCustomControl g in tab.Controls)
                {
                    var box = new GroupBox { Text = g.Caption, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    var items = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, FlowDirection = FlowDirection.TopDown, Height = 120 };
                    foreach (ADXRibbonCustomControl c in g.Controls) AddRibbonControl(items, c);
                    box.Controls.Add(items);
                    groups.Controls.Add(box);
                }
                page.Controls.Add(groups);
                tabs.TabPages.Add(page);
            }

            var bar = new ToolStrip();
            bar.Items.Add("Nowy", null, (s, e) => NewDocument());
            bar.Items.Add("Otwórz…", null, (s, e) => { using (var d = new OpenFileDialog()) if (d.ShowDialog() == DialogResult.OK) OpenDocument(d.FileName); });
            bar.Items.Add("Zapisz", null, (s, e) => Save(false));
            bar.Items.Add("Zapisz jako…", null, (s, e) => Save(true));

            Controls.Add(view);
            Controls.Add(tabs);
            Controls.Add(bar);

            view.TextChanged += (s, e) => TextTyped();
            view.SelectionChanged += (s, e) => { if (!updating && Doc != null) word.Selection.SetRange(view.SelectionStart, view.SelectionStart + view.SelectionLength); };
            view.MouseDoubleClick += (s, e) => Command(() => Raise(a => a.RaiseWindowBeforeDoubleClick()));
            view.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) RightClick(e.Location); };
            view.KeyDown += (s, e) =>
            {
                if (e.Control && e.KeyCode == Keys.B && Doc != null)
                {
                    e.SuppressKeyPress = true;
                    Command(() => word.Selection.Font.Bold = word.Selection.Font.Bold == -1 ? 0 : 1);
                }
            };
            word.CommandBars.MsoExecuted += id =>
            {
                if (id == "BookmarkInsert")
                    MessageBox.Show(string.Join(Environment.NewLine, Doc.Bookmarks.Cast<Word.Bookmark>().Select(b => b.Name + ": " + b.Range.Text)), "Zakładki");
                else
                    MessageBox.Show("Polecenie " + id + " nie jest dostępne.", Text);
            };
            // The add-in switches its controls from a worker thread at start, so the buttons follow
            // the ribbon controls' state on a timer.
            new Timer { Interval = 300, Enabled = true }.Tick += (s, e) => SyncRibbon();
        }

        private Word.Document Doc { get { return word.Documents.Count > 0 ? word.ActiveDocument : null; } }

        private IEnumerable<T> Components<T>()
        {
            return addin.GetContainer().Components.OfType<T>();
        }

        public void Raise(Action<ADXWordAppEvents> raise)
        {
            foreach (var events in Components<ADXWordAppEvents>()) raise(events);
        }

        public void NewDocument()
        {
            object m = Type.Missing;
            var d = word.Documents.Add(ref m, ref m, ref m, ref m);
            Command(() => { Raise(a => a.RaiseNewDocument(d)); Raise(a => a.RaiseDocumentChange()); });
        }

        public void OpenDocument(string file)
        {
            object f = file, m = Type.Missing;
            var d = word.Documents.Open(ref f, ref m, ref m, ref m);
            Command(() => { Raise(a => a.RaiseDocumentOpen(d)); Raise(a => a.RaiseDocumentChange()); });
        }

        private void Save(bool asNew)
        {
            var d = Doc;
            bool hasFile = d.FullName.IndexOfAny(new[] { '/', '\\' }) >= 0;
            bool cancel = false;
            Raise(a => cancel |= a.RaiseDocumentBeforeSave());
            if (cancel) return;
            if (hasFile && !asNew) { d.Save(); return; }
            using (var dlg = new SaveFileDialog { FileName = d.Name, Filter = "Dokument (*.docx)|*.docx|Wszystkie pliki|*.*" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                object f = dlg.FileName, m = Type.Missing;
                d.SaveAs(ref f, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m);
            }
            RefreshView();
        }

        private void AddRibbonControl(FlowLayoutPanel items, ADXRibbonCustomControl c)
        {
            Control ui;
            if (c is ADXRibbonLabel)
                ui = new Label { AutoSize = true };
            else
            {
                var b = new Button { AutoSize = true };
                if (c is ADXRibbonButton rb) b.Click += (s, e) => Command(rb.PerformClick);
                else if (c is ADXRibbonSplitButton sb) b.Click += (s, e) => Command(sb.PerformClick);
                // A split button or menu shows the buttons of its menus on the arrow or on a
                // right click.
                var menu = new ContextMenuStrip();
                foreach (ADXRibbonCustomControl sub in c.Controls.SelectMany(x => x is ADXRibbonMenu ? x.Controls.AsEnumerable() : new[] { x }))
                    if (sub is ADXRibbonButton mb) menu.Items.Add(mb.Caption, null, (s, e) => Command(mb.PerformClick));
                if (menu.Items.Count > 0)
                {
                    b.ContextMenuStrip = menu;
                    if (c is ADXRibbonMenu) b.Click += (s, e) => menu.Show(b, 0, b.Height);
                    else b.MouseUp += (s, e) => { if (e.Button == MouseButtons.Left && e.X > b.Width - 16) menu.Show(b, 0, b.Height); };
                }
                ui = b;
            }
            ribbon[ui] = c;
            items.Controls.Add(ui);
        }

        private void SyncRibbon()
        {
            foreach (var kv in ribbon)
            {
                var c = kv.Value;
                string text = (c as ADXRibbonButton)?.Pressed == true ? "☑ " + c.Caption : c.Caption;
                if (c.Controls.Count > 0 && !(c is ADXRibbonMenu)) text += " ▾";
                if (kv.Key.Text != text) kv.Key.Text = text;
                kv.Key.Enabled = c.Enabled;
                kv.Key.Visible = c.Visible;
            }
        }

        /// <summary>Runs a command of the add-in; an error it throws is shown, as Word shows an
        /// add-in's error, and the view then shows the document as the command left it and takes
        /// the keyboard back, as Word's document window does after a dialog.</summary>
        private void Command(Action action)
        {
            try { action(); }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), "Błąd dodatku"); }
            RefreshView();
            SyncRibbon();
            view.Focus();
        }

        private void RightClick(Point at)
        {
            Command(() => Raise(a => a.RaiseWindowBeforeRightClick()));
            var menu = new ContextMenuStrip();
            foreach (var cm in Components<ADXRibbonContextMenu>())
                foreach (ADXRibbonCustomControl c in cm.Controls)
                    if (c.Visible && c is ADXRibbonButton b) menu.Items.Add(b.Caption, null, (s, e) => Command(b.PerformClick));
            if (menu.Items.Count > 0) menu.Show(view, at);
        }

        /// <summary>Shows the document's text (without its final paragraph mark), bold as it is in
        /// the document, bookmarks highlighted while the add-in has Show Bookmarks on, and Word's
        /// selection.</summary>
        private void RefreshView()
        {
            updating = true;
            var d = Doc;
            string t = d == null ? "" : d.Content.Text;
            shown = t.Substring(0, Math.Max(0, t.Length - 1)).Replace('\r', '\n');
            view.Text = shown;
            view.ReadOnly = d == null;
            if (d != null)
            {
                Text = d.Name + " - Word";
                foreach (Word.Range w in d.Content.Words)
                    if (w.Bold != 0 && w.End <= shown.Length && !string.IsNullOrWhiteSpace(w.Text)) { view.Select(w.Start, w.End - w.Start); view.SelectionFont = new Font(view.Font, FontStyle.Bold); }
                if (word.ActiveWindow.View.ShowBookmarks)
                    foreach (Word.Bookmark b in d.Bookmarks)
                        if (b.End <= shown.Length) { view.Select(b.Start, b.End - b.Start); view.SelectionColor = Color.RoyalBlue; }
                view.Select(Math.Min(word.Selection.Start, shown.Length), Math.Max(0, Math.Min(word.Selection.End, shown.Length) - word.Selection.Start));
            }
            updating = false;
        }

        /// <summary>Puts what the user typed into the document as one replacement of the changed
        /// stretch, so ranges and bookmarks around it move as they do in Word.</summary>
        private void TextTyped()
        {
            var d = Doc;
            if (updating || d == null) return;
            string now = view.Text;
            int p = 0, q = 0;
            while (p < now.Length && p < shown.Length && now[p] == shown[p]) p++;
            while (q < now.Length - p && q < shown.Length - p && now[now.Length - 1 - q] == shown[shown.Length - 1 - q]) q++;
            d.Range(p, shown.Length - q).Text = now.Substring(p, now.Length - q - p).Replace('\n', '\r');
            shown = now;
            word.Selection.SetRange(view.SelectionStart, view.SelectionStart + view.SelectionLength);
        }
    }
}
