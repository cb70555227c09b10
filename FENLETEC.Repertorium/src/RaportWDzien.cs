using System.Windows.Forms;
using DevExpress.XtraEditors;


using FENLETEC.Classes;
using FENLETEC.DB;

namespace FENLETEC.Repertorium
{
}
