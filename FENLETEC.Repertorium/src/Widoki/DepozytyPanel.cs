/*
 * Hosts a DepozytyXPanel through the generic XPanelHost, with no behaviour of its own.
 */
namespace FENLETEC.Repertorium.Widoki
{
    public class DepozytyPanel : XPanelHost<DepozytyXPanel> { }
}
