/*
 * Lists every invoice from the Notaris database session in a selection grid with the newest
 * invoice date first, and exposes the row the user picks as Faktura.
 */
using System.Linq;
using DevExpress.Xpo;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex;
using FENLETEC.Controls.Dex.Helpers;

namespace FENLETEC.Controls.Repertorium.KpKw
{
    /// <summary>Wybór faktury do wiersza KP/KW (najnowsze na górze).</summary>
    public class FakturaSelectDxForm : SelectDxForm<XPFaktura>
    {
        public FakturaSelectDxForm() : base("Wybierz fakturę")
        {
            gridView.AddColumn("numerCol", "Numer", fieldName: nameof(XPFaktura.Numer), fixedWidth: 100);
            gridView.AddColumn("dataCol", "Data", fieldName: nameof(XPFaktura.DataFaktury), fieldType: FieldType.Date, fixedWidth: 80);
            gridView.AddColumn("uwagiCol", "Uwagi", fieldName: nameof(XPFaktura.Uwagi), fixedSize: false);
            // ToList loads every invoice into memory and the sort runs there, so the order comes
            // from DataFaktury alone and not from the database.
            var faktury = new XPCollection<XPFaktura>(XPDB.NotarisXDB.Session).ToList().OrderByDescending(f => f.DataFaktury);
            SetItems(faktury, f => f.Numer + " " + f.Uwagi);
        }

        public XPFaktura Faktura => Selected;
    }
}
