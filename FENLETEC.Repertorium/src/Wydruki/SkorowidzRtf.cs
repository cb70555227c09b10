using System.Windows.Forms;
using DevExpress.XtraEditors;


using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.IO;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.Wydruki
{
}
