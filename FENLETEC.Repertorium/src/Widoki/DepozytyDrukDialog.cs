/*
 * Lets the user pick the office whose data fill the deposit-register printout. The combo lists
 * providers that pass the LenMin criterion on Nip and have an empty Nazwisko. The configured
 * default is preselected, or else the first entry. The public field kancelaria follows every
 * selection change, so the caller reads it after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Base;
using static FENLETEC.Classes.XPO.XpoUtils;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// Before the deposit register is printed: the office whose data fill the template
    /// (kancelaria), the configured default one proposed.
    /// </summary>
    public class DepozytyDrukDialog : DialogOkCencelDxBase
    {
        public XPUslugodawca kancelaria;
        readonly UslugodawcaComboEdit kancelariaCB = new UslugodawcaComboEdit { Location = new Point(120, 20), Width = 300 };

        public DepozytyDrukDialog(Session session)
        {
            Text = "Wydruk rejestru depozytów";
            ClientSize = new Size(440, 110);
            Controls.Add(new Label { Text = "Kancelaria:", Location = new Point(12, 24), AutoSize = true });
            Controls.Add(kancelariaCB);
            // With no session passed, a new one is opened from XPDB.NotarisXDB.
            kancelariaCB.LoadValues(session ?? XPDB.NotarisXDB.SesionNew(false, false), Criteria.LenMin("Nip", 6) + " AND Len(Nazwisko) = 0");
            // On an empty or unloaded list, kancelaria stays null.
            if (kancelariaCB.Values?.Count > 0)
            {
                // Find returns null when the default id is not listed, so the first entry is
                // proposed instead.
                kancelariaCB.SelectedValue = kancelariaCB.Values.Find(x => x.Id_uslugodawcy == RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy) ?? kancelariaCB.Values[0];
                kancelaria = kancelariaCB.SelectedValue;
            }
            kancelariaCB.SelectedIndexChanged += (s, e) => kancelaria = kancelariaCB.SelectedValue;
        }
    }
}
