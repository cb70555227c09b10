using System.ComponentModel;
using System.Windows.Forms;

namespace FENLETEC.Controls.Extensions
{
    public static class ControlExtension
    {
        /// <summary>
        /// Czy kontrolka (lub któryś z jej rodziców) jest w trybie projektowania.
        /// </summary>
        public static bool IsDesignMode(Control control)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return true;
            for (Control c = control; c != null; c = c.Parent)
                if (c.Site != null && c.Site.DesignMode) return true;
            return false;
        }
    }

    /// <summary>ControlExtension.IsDesignMode jako metoda kontrolki.</summary>
    public static class ControlDesignExtension
    {
        public static bool IsDesignMode(this Control control) => ControlExtension.IsDesignMode(control);
    }
}
