using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// A view of the main window that holds one panel filling it (as AnkietaPanel holds AnkietaXPanel).
    /// </summary>
    public class XPanelHost<T> : WindowPanel where T : Control, new()
    {
        readonly T xPanel = new T { Dock = DockStyle.Fill };

        public XPanelHost()
        {
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Dock = DockStyle.Fill;
            this.Controls.Add(xPanel);
        }
    }
}
