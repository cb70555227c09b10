/*
 * Declares a panel class with no members of its own; everything it does comes from XPanelHost
 * closed over PrzeslaneDokumentyXPanel.
 */
namespace FENLETEC.Repertorium.Widoki
{
    public class PrzeslaneDokumentyPanel : XPanelHost<PrzeslaneDokumentyXPanel> { }
}
