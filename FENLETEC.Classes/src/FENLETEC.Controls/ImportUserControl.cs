using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using FENLETEC.Classes;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Controls
{
    public delegate void DocumentPreviewEventHandler(string fileName, byte[] fileData);

    /// <summary>
    /// Import of a new act's data: an earlier act of the repertory (found between two dates) to
    /// copy, or a document analysed by the AI service (kept as an activity) to take the act from.
    /// The chosen activity's document is shown through DocumentPreviewEvent.
    /// </summary>
    public class ImportUserControl : UserControl
    {
        readonly DateTimePicker od = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
        readonly DateTimePicker doDnia = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
        readonly ListView czynnosci = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
        readonly ListView aktywnosci = new ListView { Dock = DockStyle.Bottom, Height = 140, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
        bool aktywne = true;

        /// <summary>The earlier act chosen to copy, or null.</summary>
        public RepertoriumOperationData selectedOperation;
        /// <summary>The AI activity chosen, or null.</summary>
        public XPCC2AiActivity selectedActivity;

        public event DocumentPreviewEventHandler DocumentPreviewEvent;

        /// <summary>Off: nothing can be chosen (an act being edited is not imported into).</summary>
        public bool importyAktywne
        {
            get => aktywne;
            set { aktywne = value; Enabled = value; if (!value) { selectedOperation = null; selectedActivity = null; } }
        }

        public ImportUserControl()
        {
            od.Value = DateTime.Today.AddMonths(-1);
            var pasek = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            var szukaj = new Button { Text = "Szukaj", AutoSize = true };
            pasek.Controls.AddRange(new Control[] { new Label { Text = "Czynności od", AutoSize = true, Margin = new Padding(3, 8, 3, 0) }, od,
                new Label { Text = "do", AutoSize = true, Margin = new Padding(3, 8, 3, 0) }, doDnia, szukaj });
            czynnosci.Columns.Add("Nr repertorium", 110);
            czynnosci.Columns.Add("Data", 90);
            czynnosci.Columns.Add("Tytuł", 300);
            aktywnosci.Columns.Add("Dokument (Dravolia AI)", 300);
            aktywnosci.Columns.Add("Data", 120);
            Controls.Add(czynnosci);
            Controls.Add(aktywnosci);
            Controls.Add(pasek);
            szukaj.Click += (s, e) => Wczytaj();
            czynnosci.SelectedIndexChanged += (s, e) =>
                selectedOperation = czynnosci.SelectedItems.Count > 0 ? (RepertoriumOperationData)czynnosci.SelectedItems[0].Tag : null;
            aktywnosci.SelectedIndexChanged += (s, e) =>
            {
                selectedActivity = aktywnosci.SelectedItems.Count > 0 ? (XPCC2AiActivity)aktywnosci.SelectedItems[0].Tag : null;
                if (selectedActivity != null)
                    DocumentPreviewEvent?.Invoke(selectedActivity.NazwaPliku, selectedActivity.Doc ?? selectedActivity.Pdf);
            };
        }

        /// <summary>Reads the acts of the dates chosen and the AI activities.</summary>
        public void Wczytaj()
        {
            czynnosci.Items.Clear();
            foreach (RepertoriumOperationData o in RepertoriumOperations.Create(od.Value.Date, doDnia.Value.Date))
                czynnosci.Items.Add(new ListViewItem(new[] { o.Data.NumerRepertorium, o.Data.DataCzynnosci.ToShortDateString(), o.Data.Tytul }) { Tag = o });
            aktywnosci.Items.Clear();
            if (XPDB.NotarisXDB == null) return;
            foreach (XPCC2AiActivity a in new XPCollection<XPCC2AiActivity>(XPDB.NotarisXDB.SesionNew()).OrderByDescending(a => a.Data))
                aktywnosci.Items.Add(new ListViewItem(new[] { a.NazwaPliku, a.Data.ToString("yyyy-MM-dd HH:mm") }) { Tag = a });
        }
    }
}
