/*
 * Makes pl-PL the UI culture of the calling thread and the default UI culture for other threads.
 * CurrentCulture, which drives number and date formats, is not changed.
 */
using System.Globalization;
using System.Threading;

namespace FENLETEC.Controls.Dex.Helpers
{
    public static class LocalizerHelper
    {
        /// <summary>Polskie ustawienia regionalne dla tekstów i formatów kontrolek.</summary>
        public static void Init()
        {
            var pl = CultureInfo.GetCultureInfo("pl-PL");
            Thread.CurrentThread.CurrentUICulture = pl;
            CultureInfo.DefaultThreadCurrentUICulture = pl;
        }
    }
}
