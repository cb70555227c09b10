using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Repertorium.Widoki.Czynnosc;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// The Archiwum tab: the acts of closed days between two dates, opened read-only in the act
    /// form (with previous/next), and printing repertory book A.
    /// </summary>
    public class RepertoriumPanel : WindowPanel
    {
        /// <summary>
        /// The page of the repertory shown: the acts listed; Save writes the changes made to them.
        /// </summary>
        public class Strona
        {
            internal XPCollection<XPCzynnosc> Czynnosci;

            public void Save()
            {
                (Czynnosci?.Session as UnitOfWork)?.CommitChanges();
                FENLETEC.Controls.Repertorium.DataPart.edytowane = false;
                FENLETEC.Controls.Repertorium.PricePart.edytowane = false;
                FENLETEC.Controls.Repertorium.FinalPart.edytowane = false;
            }
        }

        public class Ksiega
        {
            public Strona Page { get; } = new Strona();
        }

        readonly ToolStrip narzedziaToolStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        readonly ToolStripTextBox szukajTSTextBox = new ToolStripTextBox { ToolTipText = "Numer repertorium lub tytuł" };
        readonly DateTimePicker dataOd = new DateTimePicker { Width = 100, Format = DateTimePickerFormat.Short };
        readonly DateTimePicker dataDo = new DateTimePicker { Width = 100, Format = DateTimePickerFormat.Short };
        readonly GridControl czynnosciGrid = new GridControl { Dock = DockStyle.Fill };
        readonly GridView czynnosciGridView = new GridView();

        public Ksiega Repertorium { get; } = new Ksiega();

        public RepertoriumPanel()
        {
            czynnosciGrid.MainView = czynnosciGridView;
            czynnosciGridView.GridControl = czynnosciGrid;
            czynnosciGridView.Configure();
            czynnosciGridView.AddColumnLp(30);
            czynnosciGridView.AddColumn("Col1", "Nr repertorium", fieldName: XPCzynnosc.Fields.Numer_repertorium.PropertyName, fixedWidth: 110);
            czynnosciGridView.AddColumn("Col2", "Nr aktu", fieldName: nameof(XPCzynnosc.Numer_aktu), fieldType: FieldType.Number, fixedWidth: 60);
            czynnosciGridView.AddColumn("Col3", "Data", fieldName: XPCzynnosc.Fields.Data.PropertyName, fieldType: FieldType.Date, fixedWidth: 90);
            czynnosciGridView.AddColumn("Col4", "Tytuł", fieldName: XPCzynnosc.Fields.Tytul.PropertyName, fixedSize: false);
            czynnosciGridView.AddColumn("Col5", "Strony", fieldName: nameof(XPCzynnosc.Strony), fixedSize: false);
            czynnosciGridView.AddColumn("Col6", "Suma", fieldName: XPCzynnosc.Fields.OplatySum.PropertyName, fieldType: FieldType.Decimal, fixedWidth: 90);
            czynnosciGrid.DoubleClick += (s, e) => Otworz();

            dataOd.Value = DateTime.Today.AddMonths(-1);
            narzedziaToolStrip.Items.Add(new ToolStripButton("Otwórz", null, (s, e) => Otworz()));
            narzedziaToolStrip.Items.Add(new ToolStripButton("Drukuj", null, (s, e) => { using (var f = new PrintForm()) f.ShowDialog(); }) { ToolTipText = "Drukuj repertorium A" });
            narzedziaToolStrip.Items.Add(new ToolStripSeparator());
            narzedziaToolStrip.Items.Add(new ToolStripLabel("Od"));
            narzedziaToolStrip.Items.Add(new ToolStripControlHost(dataOd));
            narzedziaToolStrip.Items.Add(new ToolStripLabel("Do"));
            narzedziaToolStrip.Items.Add(new ToolStripControlHost(dataDo));
            narzedziaToolStrip.Items.Add(szukajTSTextBox);
            narzedziaToolStrip.Items.Add(new ToolStripButton("Szukaj", null, (s, e) => UpdateList()));
            szukajTSTextBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) UpdateList(); };

            Controls.Add(czynnosciGrid);
            Controls.Add(narzedziaToolStrip);
            Name = "RepertoriumPanel";
            Size = new System.Drawing.Size(857, 520);
        }

        public override bool HasLoadData => true;

        public override void LoadData()
        {
            UpdateList();
        }

        /// <summary>
        /// Archived acts dated between the two dates whose number or title holds the text searched.
        /// </summary>
        public void UpdateList()
        {
            if (XPDB.NotarisXDB == null) return;
            CriteriaOperator kryteria = CriteriaOperator.Parse("Status = ? AND Data >= ? AND Data < ?",
                CzynnoscStatus.Archiwum.ToDBVal(), dataOd.Value.Date, dataDo.Value.Date.AddDays(1));
            string szukaj = szukajTSTextBox.Text.Trim();
            if (szukaj.Length > 0)
                kryteria = CriteriaOperator.And(kryteria, CriteriaOperator.Parse("Contains(Numer_repertorium, ?) OR Contains(Tytul, ?)", szukaj, szukaj));
            Repertorium.Page.Czynnosci = new XPCollection<XPCzynnosc>(XPDB.NotarisXDB.UnitOfWorkNew(), kryteria,
                new SortProperty(XPCzynnosc.Fields.Id_czynnosci.PropertyName, DevExpress.Xpo.DB.SortingDirection.Ascending));
            czynnosciGrid.DataSource = Repertorium.Page.Czynnosci;
        }

        public void Otworz()
        {
            XPCzynnosc x = czynnosciGridView.GetSelectedFirst<XPCzynnosc>();
            if (x == null) return;
            var lista = Repertorium.Page.Czynnosci;
            using (var form = new CzynnoscXForm(CzynnoscXForm.ViewType.Archiwum))
            {
                form.ListaCzyCurrentItem = lista.IndexOf(x);
                form.ListaCzynnosciID = lista.Select(c => c.Id_czynnosci).ToList();
                form.Czynnosc = CzynnoscRepertoriumZWypisami.Create(x.Id_czynnosci);
                form.WindowState = FormWindowState.Maximized;
                if (form.ShowDialog() == DialogResult.OK)
                    UpdateList();
            }
        }
    }
}
