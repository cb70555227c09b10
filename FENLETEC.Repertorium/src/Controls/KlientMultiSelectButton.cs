using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.Delegates;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Controls
{
    /// <summary>
    /// A button that chooses, from the parties of the act, the ones a group of copies is for; the
    /// caption shows how many are chosen and ValueChenged reports the new count.
    /// </summary>
    public class KlientMultiSelectButton : Button
    {
        List<KlientArchiwum> values = new List<KlientArchiwum>();
        readonly List<KlientArchiwum> selected = new List<KlientArchiwum>();
        string caption = "";

        public event EventHandler<GenericEventArgs<int>> ValueChenged;

        public override string Text
        {
            get => caption;
            set { caption = value; base.Text = Caption(); }
        }

        string Caption() => selected.Count > 0 ? caption + " (" + selected.Count + ")" : caption;

        /// <summary>The parties to choose from; chosen ones no longer among them are dropped.</summary>
        public void ValuesUpdate(List<KlientArchiwum> klienci)
        {
            values = new List<KlientArchiwum>(klienci ?? new List<KlientArchiwum>());
            if (selected.RemoveAll(k => !values.Contains(k)) > 0) Changed();
        }

        /// <summary>The chosen parties, in the order of the act (a new list each call).</summary>
        public List<KlientArchiwum> ValuesSelected()
        {
            return values.Where(selected.Contains).ToList();
        }

        void Changed()
        {
            base.Text = Caption();
            ValueChenged?.Invoke(this, new GenericEventArgs<int>(selected.Count));
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var form = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(320, 230) })
            {
                var lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (KlientArchiwum k in values)
                    lista.Items.Add(new KeyValuePair<string, KlientArchiwum>(k.NazwaId, k), selected.Contains(k));
                lista.DisplayMember = "Key";
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(lista);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog(this) != DialogResult.OK) return;
                selected.Clear();
                foreach (KeyValuePair<string, KlientArchiwum> item in lista.CheckedItems)
                    selected.Add(item.Value);
                Changed();
            }
        }
    }
}
