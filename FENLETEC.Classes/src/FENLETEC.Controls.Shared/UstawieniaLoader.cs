using System.Windows.Forms;

namespace FENLETEC.Controls.Shared
{
    /// <summary>
    /// Zakładka "Ustawienia w bazie": siatka właściwości ustawień przechowywanych w bazie.
    /// </summary>
    public class UstawieniaLoader : UserControl
    {
        private readonly PropertyGrid grid = new PropertyGrid();

        public UstawieniaLoader()
        {
            grid.Dock = DockStyle.Fill;
            grid.ToolbarVisible = false;
            Controls.Add(grid);
        }
    }
}
