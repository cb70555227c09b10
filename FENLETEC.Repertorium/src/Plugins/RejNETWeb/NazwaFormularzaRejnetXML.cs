/*
 * Chooses one of three RejNET XML forms, numbered 0 to 2 in declaration order.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;

using FENLETEC.DB;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Plugins.RejNETWeb
{
    public enum NazwaFormularzaRejnetXML { NotariatWszyscyMsNot24, NotariatRinWarszawaRinStat1, NotariatRinWarszawaRinStat2 }
}
