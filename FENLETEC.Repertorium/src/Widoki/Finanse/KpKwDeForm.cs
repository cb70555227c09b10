/*
 * Constructs the form by building its designer-defined editors, grid and layout.
 */
namespace FENLETEC.Repertorium.Widoki.Finanse
{
    public partial class KpKwDeForm : DevExpress.XtraEditors.XtraForm
    {
        public KpKwDeForm()
        {
            InitializeComponent();
        }
    }
}
