using DevExpress.XtraBars.Navigation;

namespace FENLETEC.Controls.Dex.Helpers
{
    public static class NavigationPaneHelper
    {
        /// <summary>
        /// Gdy disable: kliknięcie wybranej strony nie chowa panelu - strona pozostaje wybrana.
        /// </summary>
        public static void PanelHideOnClickDisable(this NavigationPane pane, bool disable)
        {
            if (!disable) return;
            NavigationPageBase last = pane.SelectedPage;
            pane.SelectedPageChanged += (s, e) =>
            {
                if (pane.SelectedPage == null && last != null) pane.SelectedPage = last;
                else last = pane.SelectedPage;
            };
        }
    }
}
