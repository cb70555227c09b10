/*
 * Combo boxes over database objects, all built on ValueComboEdit and differing mainly in the text
 * shown for each item, which each class sets by overriding ValueToString; a null value shows as an
 * empty string. The provider list is filled by LoadValues, which assigns Values and so rebuilds
 * the items, and its selection can be read or set by numeric id.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Controls.Dex.Base
{
    /// <summary>Wybór usługodawcy (notariusza, zastępcy, referenta, kancelarii).</summary>
    public class UslugodawcaComboEdit : ValueComboEdit<XPUslugodawca>
    {
        /// <summary>Wczytuje usługodawców z bazy (bez sesji: sesja główna), opcjonalnie z warunkiem.</summary>
        public void LoadValues(Session session = null, string criteria = null)
        {
            // Without a session argument the shared session of XPDB.NotarisXDB is used. A null or
            // empty criteria string loads every provider; otherwise the text is parsed as an XPO
            // filter.
            session = session ?? XPDB.NotarisXDB.Session;
            var list = string.IsNullOrEmpty(criteria)
                ? new XPCollection<XPUslugodawca>(session)
                : new XPCollection<XPUslugodawca>(session, CriteriaOperator.Parse(criteria));
            // Assigning Values goes through the base setter, so the items are rebuilt and the
            // current selection is kept when that provider is still in the list.
            Values = list.ToList();
        }

        /// <summary>Identyfikator wybranego usługodawcy (-1: brak wyboru).</summary>
        public int SelectedValueId
        {
            // Reads -1 when nothing is selected.
            get { return SelectedValue == null ? -1 : (int)SelectedValue.Id_uslugodawcy; }
            // An id that is not in Values makes Find return null, which matches no item, so the
            // selection is cleared.
            set { SelectedValue = Values.Find(x => x.Id_uslugodawcy == value); }
        }

        protected override string ValueToString(XPUslugodawca value)
        {
            return value?.NazwaId ?? "";
        }
    }

    /// <summary>Wybór instytucji obowiązanej (usługodawcy) w transakcjach GIIF.</summary>
    public class UslugodawcaIOComboEdit : UslugodawcaComboEdit { }

    /// <summary>Wybór załącznika czynności.</summary>
    public class ZalacznikComboEdit : ValueComboEdit<XPZalacznik>
    {
        protected override string ValueToString(XPZalacznik value)
        {
            return value?.Nazwa ?? "";
        }
    }

    /// <summary>Numer repertorium czynności: wpisywany lub wybierany z listy czynności.</summary>
    public class CzynnoscComboEdit : ValueComboEdit<XPCzynnosc>
    {
        public CzynnoscComboEdit()
        {
            // Overrides the base setting that disables typing, so a repertory number can also be
            // typed in.
            Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        }

        /// <summary>
        /// Hides the base SelectedItem so that it returns the underlying object rather than the
        /// wrapping list item.
        /// </summary>
        public new XPCzynnosc SelectedItem
        {
            get { return SelectedValue; }
            set { SelectedValue = value; }
        }

        protected override string ValueToString(XPCzynnosc value)
        {
            return value?.Numer_repertorium ?? "";
        }
    }
}
