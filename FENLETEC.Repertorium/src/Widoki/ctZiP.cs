using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using FENLETEC.DB;
using FENLETEC.Repertorium.Widoki;

using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Repertorium.Widoki
{
}
