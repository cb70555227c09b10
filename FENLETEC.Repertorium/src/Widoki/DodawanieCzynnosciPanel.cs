/*
 * Shows the acts with status Dzisiejszy in a grid sorted by Id_czynnosci, and runs the toolbar
 * actions on them. Every action opens a modal form through Dialog, and only an OK result reloads
 * the list through UpdateList, which builds a fresh session and collection each time. Otworz gives
 * the act form the selected row's index and the ids of all listed acts. When OnSumaChange has
 * subscribers, Otworz first loads the extracts to raise the fee totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Delegates;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Repertorium.Widoki.Czynnosc;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// The Czynności tab: the acts of the current repertory day with the jobs on them — a new act
    /// (under the next repertory number), opening one, duplicating one, removing the last entries,
    /// closing the day and printing repertory book A.
    /// </summary>
    public class DodawanieCzynnosciPanel : WindowPanel
    {
        public delegate void ZmianaSumyKontrolnejEventHandler(object sender, SumaKontrolnaOplatEventArgs newKwotyInfo);
        /// <summary>Raised with the fee totals of an act opened for editing.</summary>
        public static event ZmianaSumyKontrolnejEventHandler OnSumaChange;

        readonly ToolStrip narzedziaToolStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        readonly GridControl czynnosciGrid = new GridControl { Dock = DockStyle.Fill };
        readonly GridView czynnosciGridView = new GridView();
        /// <summary>
        /// Replaced on every reload; null until the first load, and stays null while
        /// XPDB.NotarisXDB is null.
        /// </summary>
        XPCollection<XPCzynnosc> czynnosci;

        public DodawanieCzynnosciPanel()
        {
            // The view and the control are linked both ways before the columns are configured.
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
            // Double-click acts like the Otwórz button, opening the selected act.
            czynnosciGrid.DoubleClick += (s, e) => Otworz();

            narzedziaToolStrip.Items.Add(new ToolStripButton("Nowa", null, (s, e) => Nowa()) { ToolTipText = "Nowa czynność" });
            narzedziaToolStrip.Items.Add(new ToolStripButton("Otwórz", null, (s, e) => Otworz()));
            narzedziaToolStrip.Items.Add(new ToolStripButton("Powiel", null, (s, e) => Powiel()) { ToolTipText = "Powiel czynność" });
            // The remove, close-day and print forms refresh the list only when they return OK.
            narzedziaToolStrip.Items.Add(new ToolStripButton("Usuń ostatnie", null, (s, e) => Dialog(new RemoveOperation())));
            narzedziaToolStrip.Items.Add(new ToolStripSeparator());
            narzedziaToolStrip.Items.Add(new ToolStripButton("Zamknij dzień", null, (s, e) => Dialog(new CloseDayForm())));
            narzedziaToolStrip.Items.Add(new ToolStripButton("Drukuj", null, (s, e) => Dialog(new PrintForm())) { ToolTipText = "Drukuj repertorium A" });

            Controls.Add(czynnosciGrid);
            Controls.Add(narzedziaToolStrip);
            Name = "DodawanieCzynnosciPanel";
            Size = new System.Drawing.Size(857, 520);
            // Loads at construction, so the database must already be open or the grid stays empty.
            UpdateList();
        }

        /// <summary>The acts shown, in repertory order.</summary>
        public IList<XPCzynnosc> Czynnosci => czynnosci;

        /// <summary>
        /// The first selected row, or null when nothing is selected; every caller checks for null.
        /// </summary>
        XPCzynnosc Wybrana => czynnosciGridView.GetSelectedFirst<XPCzynnosc>();

        /// <summary>Reads today's acts again (status DZISIEJSZY).</summary>
        public void UpdateList()
        {
            // Without an open database nothing is loaded, and the previous collection stays bound.
            if (XPDB.NotarisXDB == null) return;
            // Each reload uses a new session, so the rows shown do not come from the previous
            // collection's objects; the status is passed as the parameter ToDBVal produces.
            czynnosci = new XPCollection<XPCzynnosc>(XPDB.NotarisXDB.SesionNew(),
                CriteriaOperator.Parse(XPCzynnosc.Fields.Status.PropertyName + " = ?", CzynnoscStatus.Dzisiejszy.ToDBVal()),
                new SortProperty(XPCzynnosc.Fields.Id_czynnosci.PropertyName, DevExpress.Xpo.DB.SortingDirection.Ascending));
            czynnosciGrid.DataSource = czynnosci;
        }

        void Dialog(Form form)
        {
            // The form is disposed whatever its result; only OK triggers a reload.
            using (form)
                if (form.ShowDialog() == DialogResult.OK)
                    UpdateList();
        }

        /// <summary>A new act under the next repertory number.</summary>
        public void Nowa()
        {
            var form = new CzynnoscXForm(CzynnoscXForm.ViewType.Dodawanie);
            // No act is given, so the form in Dodawanie view starts without one.
            form.Czynnosc = null;
            form.WindowState = FormWindowState.Maximized;
            Dialog(form);
        }

        /// <summary>Copies of the selected act under the next numbers, as the duplicate dialog asks.</summary>
        public void Powiel()
        {
            XPCzynnosc x = Wybrana;
            // Nothing happens without a selection; the dialog gets the selected act's date and
            // repertory number.
            if (x != null)
                Dialog(new PowielCzynnoscForm(x.Data, x.Numer_repertorium));
        }

        /// <summary>The selected act in the act form; previous/next walk the list.</summary>
        public void Otworz()
        {
            XPCzynnosc x = Wybrana;
            if (x == null) return;
            var form = new CzynnoscXForm(CzynnoscXForm.ViewType.Edycja);
            // The index and the full id list let the form step to neighbouring acts in grid order.
            form.ListaCzyCurrentItem = czynnosci.IndexOf(x);
            form.ListaCzynnosciID = czynnosci.Select(c => c.Id_czynnosci).ToList();
            // The act is loaded again by id together with its extracts, rather than taken from the
            // grid's object.
            form.Czynnosc = CzynnoscRepertoriumZWypisami.Create(x.Id_czynnosci);
            // The extracts are loaded and summed only when someone listens, which skips that work
            // otherwise.
            if (OnSumaChange != null)
            {
                form.Czynnosc.InitWypisy();
                double sumaWyp = 0;
                // Adds up the fees of every extract; for example, extracts with fees 30 and 12.50
                // give sumaWyp 42.50.
                foreach (CzynnoscRepertorium cw in form.Czynnosc.Wypisy)
                    sumaWyp += cw.Oplaty.SumaOplat();
                // Raised before the form opens, with the act's own fee total, the extracts' total
                // and -1 as the third argument.
                OnSumaChange(this, new SumaKontrolnaOplatEventArgs(form.Czynnosc.Oplaty.SumaOplat(), sumaWyp, -1));
            }
            form.WindowState = FormWindowState.Maximized;
            Dialog(form);
        }
    }
}
