using System.Windows.Forms;

namespace FENLETEC.Controls.Dex.Helpers
{
    public static class WaitHelper
    {
        /// <summary>Włącza lub wyłącza kursor oczekiwania w całej aplikacji.</summary>
        public static void WaitCursor(bool on)
        {
            Application.UseWaitCursor = on;
            Cursor.Current = on ? Cursors.WaitCursor : Cursors.Default;
        }
    }
}
