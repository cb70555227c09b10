/*
 * Two-value enum with Month as 0 and End as 1; declared without a modifier, it is visible only
 * inside its assembly.
 */
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraLayout;
using DevExpress.Xpo;

using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.Wydruki
{
	enum ReportTitle { Month, End }
}
