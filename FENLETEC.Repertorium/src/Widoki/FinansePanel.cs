/*
 * Declares a panel type whose whole behavior comes from XPanelHost specialized with FinanseXPanel.
 */
namespace FENLETEC.Repertorium.Widoki
{
    public class FinansePanel : XPanelHost<FinanseXPanel> { }
}
