/*
 * Selection dialog over XPCzynnosc records from the XPDB.NotarisXDB session. It shows number, date
 * and title columns and drops records without a repertory number. Records are sorted newest date
 * first, and the search box matches number plus title.
 */
using System.Linq;
using DevExpress.Xpo;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Helpers;

namespace FENLETEC.Controls.Dex
{
    /// <summary>Wybór czynności z repertorium (najnowsze na górze).</summary>
    public class CzynnoscSelectDxForm : SelectDxForm<XPCzynnosc>
    {
        public CzynnoscSelectDxForm(string caption) : base(caption)
        {
            gridView.AddColumn("nrCol", "Nr repertorium", fieldName: nameof(XPCzynnosc.Numer_repertorium), fixedWidth: 100);
            gridView.AddColumn("dataCol", "Data", fieldName: nameof(XPCzynnosc.Data), fieldType: FieldType.Date, fixedWidth: 80);
            gridView.AddColumn("tytulCol", "Tytuł", fieldName: nameof(XPCzynnosc.Tytul), fixedSize: false);
            // The whole collection is loaded into memory before filtering and sorting.
            var czynnosci = new XPCollection<XPCzynnosc>(XPDB.NotarisXDB.Session).ToList()
                .Where(c => !string.IsNullOrEmpty(c.Numer_repertorium))
                .OrderByDescending(c => c.Data);
            SetItems(czynnosci, c => c.Numer_repertorium + " " + c.Tytul);
        }
    }
}
