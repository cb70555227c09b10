/*
 * Shows XPCzynnosc records with the template status in a grid, sorted by title and then by change
 * time. Selecting a row puts its description in the read-only memo. From the grid the user can
 * open the first selected record in CzynnoscXForm, or delete every selected record. One
 * XPCollection, created with a new session, backs the grid. After a confirmed edit or a delete it
 * is reloaded, so the grid is re-read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.XPO.Database;
using static FENLETEC.Classes.XPO.XPDB;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Repertorium.Widoki.Czynnosc;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.DataBase;
namespace FENLETEC.Repertorium.Widoki.Czynnosc
{
    public partial class SzablonyListaXPanel : WindowPanel
    {
        /// <summary>
        /// Built when the field is initialised, before the constructor sets its sorting and filter.
        /// It is the grid's only data source.
        /// </summary>
        public XPCollection<XPCzynnosc> CzynnosciList =
            new XPCollection<XPCzynnosc>(DravoliaXDB.SesionNew());
        public SzablonyListaXPanel()
        {
            InitializeComponent();
            GridHelper.Configure(szablonyGridView);
            GridHelper.ConfigureOptions(szablonyGridView);
            GridHelper.AddColumnLp(szablonyGridView, 25);
            GridHelper.AddColumn(szablonyGridView, "Col1", "Nazwa", fieldName: XPCzynnosc.Fields.Tytul.PropertyName, fixedWidth:200);
            GridHelper.AddColumn(szablonyGridView, "Col2", "Suma", fieldName: XPCzynnosc.Fields.OplatySum.PropertyName, fieldType: FieldType.Decimal, fixedWidth:80);
            GridHelper.AddColumn(szablonyGridView, "Col3", "Data zmiany", fieldName: XPCzynnosc.Fields.Znacznik_czasu.PropertyName, fieldType: FieldType.DateTime);

            szablonyGridView.ShowFindPanel();
            SortingCollection sortCol = new SortingCollection();
            // Sorting is by title first and then by timestamp, so templates with the same title
            // appear oldest change first.
            sortCol.Add(new SortProperty(XPCzynnosc.Fields.Tytul.PropertyName, DevExpress.Xpo.DB.SortingDirection.Ascending));
            sortCol.Add(new SortProperty(XPCzynnosc.Fields.Znacznik_czasu.PropertyName, DevExpress.Xpo.DB.SortingDirection.Ascending));
            CzynnosciList.Sorting = sortCol;
            // Only records whose Status equals the template status's database value are loaded.
            // That value is quoted as a string literal in the criteria.
            CzynnosciList.Filter = CriteriaOperator.Parse($"{XPCzynnosc.Fields.Status.PropertyName} = '{CzynnoscStatus.Szablon.ToDBVal()}'");
            szablonyGrid.DataSource = CzynnosciList;
            
        }

        /// <summary>
        /// Starts from the date-range condition on Data. A service-provider equality is appended
        /// only when usl is non-null and its Id_uslugodawcy is positive, so null or a zero Id
        /// leaves the date range alone.
        /// </summary>
        public void UpdateSearch(DateTime fromDate, DateTime toDate,XPUslugodawca usl = null)
        {
            string criteria = "";
            criteria += FENLETEC.Classes.XPO.XpoUtils.Criteria.DateRange(XPCzynnosc.Fields.Data.PropertyName, fromDate, toDate);
            if (usl != null && usl.Id_uslugodawcy > 0)
            {
                criteria += string.Format(" AND [{0}] == {1}", XPCzynnosc.Fields.UslugodawcaId.PropertyName, (int)usl.Id_uslugodawcy);
            }

           
        }

        /// <summary>
        /// With no selected row the memo is cleared, so it does not keep the previous record's
        /// description.
        /// </summary>
        private void szablonyGridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            XPCzynnosc xpcz = GridHelper.GetSelectedFirst<XPCzynnosc>(szablonyGridView);
            if (xpcz != null)
            {
                detailsMemoEdit.Text = xpcz.Opis;
            }
            else
            {
                detailsMemoEdit.Text = "";
            }
        }

        private void nowyTSButton_Click(object sender, EventArgs e)
        {
        }

        private void usunTSButton_Click(object sender, EventArgs e)
        {
            List<XPCzynnosc> selectedCzynnosc = GridHelper.GetSelected<XPCzynnosc>(szablonyGridView);
            // With nothing selected, nothing is deleted and the collection is not reloaded.
            if (selectedCzynnosc.Count > 0)
            {
                foreach (XPCzynnosc x in selectedCzynnosc)
                {
                    x.Delete();
                }
                CzynnosciList.Reload();
            }
        }

        /// <summary>
        /// Also wired to the grid's DoubleClick. The record is loaded fresh by Id into
        /// CzynnoscRepertoriumZWypisami, and its timestamp is set to now before the form is shown
        /// modally.
        /// </summary>
        private void edycjaTSButton_Click(object sender, EventArgs e)
        {
            XPCzynnosc xpczy = GridHelper.GetSelectedFirst<XPCzynnosc>(szablonyGridView);
            if (xpczy != null)
            {
                CzynnoscXForm form = new CzynnoscXForm(CzynnoscXForm.ViewType.Edycja, "");
                form.Czynnosc = CzynnoscRepertoriumZWypisami.Create(xpczy.Id_czynnosci);
                form.Czynnosc.Dane.ZnacznikCzasu = DateTime.Now;
                form.WindowState = FormWindowState.Maximized;
                DialogResult d = form.ShowDialog();
                // Only an OK result reloads the record and the list. Any other result leaves the
                // grid as it was.
                if (d !=DialogResult.OK) return;
                xpczy.Reload();
                CzynnosciList.Reload();
            }
        }

        
        private void SzablonyListaXPanel_Load(object sender, EventArgs e)
        {
        }
    }
}
