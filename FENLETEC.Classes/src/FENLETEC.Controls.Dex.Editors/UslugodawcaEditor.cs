/*
 * A repository combo filled once, in its constructor, with every provider from the main session,
 * each shown by NazwaId.
 */
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Repository;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Internal;

namespace FENLETEC.Controls.Dex.Editors
{
    /// <summary>Edytor (np. na pasku narzędzi) z listą usługodawców z bazy.</summary>
    public class UslugodawcaEditor : RepositoryItemComboBox
    {
        public UslugodawcaEditor()
        {
            // When no database object is set, the list stays empty.
            if (XPDB.NotarisXDB == null) return;
            foreach (XPUslugodawca u in new XPCollection<XPUslugodawca>(XPDB.NotarisXDB.Session).ToList())
                Items.Add(new StringValuePair<XPUslugodawca> { Value = u, ValueToStringFunc = x => x.NazwaId });
        }
    }
}
