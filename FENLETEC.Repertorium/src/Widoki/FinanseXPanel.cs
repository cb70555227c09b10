/*
 * Hosts kasaPanel, platnosciPanel and fakturyPanel in pages of a navigation frame and switches
 * between them from the side nav bar. The constructor builds the layout, preselects the first
 * invoice link and docks each panel into its page. On Load that link is clicked in code. Each
 * linked item click goes through one handler, which passes a filter to the matching panel's
 * UpdateSearch and then selects that panel's page.
 */
using FENLETEC.Classes.XPO.Database;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using System;
using System.Windows.Forms;


///<summary>
/// Functionality for <see cref="FinanseXPanel"/> class.
///</summary>
namespace FENLETEC.Repertorium.Widoki
{
    public partial class FinanseXPanel : XtraUserControl
    {
        /// <summary>
        /// Created once with the control and reused on every click, so switching pages does not
        /// rebuild the panels.
        /// </summary>
        private KasaXPanel kasaPanel = new KasaXPanel();
        private PlatnosciXPanel platnosciPanel = new PlatnosciXPanel();
        private FakturyXPanel fakturyPanel = new FakturyXPanel();

        public FinanseXPanel()
        {
            InitializeComponent();
            // kolorowanie pozycji menu po kliknięciu
            finanseNavBar.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroupAndAllowAutoSelect;
            // Load clicks this link in code, so the frame moves from the designer's initial
            // platnosciNavPage to fakturyNavPage.
            finanseNavBar.SelectedLink = fakturyWszystkieNavItem.Links[ 0 ];
            // add panels
            addControlToPage( kasaNavPage, kasaPanel );
            addControlToPage( platnosciNavPage, platnosciPanel );
            addControlToPage( fakturyNavPage, fakturyPanel );
        }

        private void addControlToPage( NavigationPage page, Control ctrl )
        {
            // A null page or control is ignored without an error.
            if( page == null || ctrl == null ) return;

            // The Contains check makes a repeated call add nothing and leave Dock as it is.
            if( !page.Controls.Contains( ctrl ) ) {
                page.Controls.Add( ctrl );
                ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            }
        }

        /// <summary>
        /// A sender that is not a NavBarItem, or an item with no branch here such as
        /// przelewyNavItem, changes nothing.
        /// </summary>
        private void finanseNavItem_Clicked( object sender, NavBarLinkEventArgs e )
        {
            if( sender is NavBarItem ) {
                NavBarItem item = sender as NavBarItem;
                // kasa
                if( item == kasaWszystkieNavItem ) {
                    kasaPanel.UpdateSearch( PlatnoscKwKpEnum.Wszystkie );
                    updateNavPage( kasaNavPage );
                }
                if( item == kasaKPNavItem ) {
                    kasaPanel.UpdateSearch( PlatnoscKwKpEnum.Przychodowa );
                    updateNavPage( kasaNavPage );
                }
                if( item == kasaKWNavItem ) {
                    kasaPanel.UpdateSearch( PlatnoscKwKpEnum.Rozchodowa );
                    updateNavPage( kasaNavPage );
                }
                // płatności
                if( item == platnosciPrzychodyNavItem ) {
                    // true filters for Przychody, false for Wydatki.
                    platnosciPanel.UpdateSearch( true );
                    updateNavPage( platnosciNavPage );
                }
                if( item == platnosciWydatkiNavItem ) {
                    platnosciPanel.UpdateSearch( false );
                    updateNavPage( platnosciNavPage );
                }
                // faktury
                if( item == fakturyWszystkieNavItem ) {
                    fakturyPanel.UpdateSearch( PlatnoscEnum.Wszystkie );
                    updateNavPage( fakturyNavPage );
                }
                if( item == fakturyOplaconeNavItem ) {
                    fakturyPanel.UpdateSearch( PlatnoscEnum.Oplacone );
                    updateNavPage( fakturyNavPage );
                }
                if( item == fakturyNieOplaconeNavItem ) {
                    fakturyPanel.UpdateSearch( PlatnoscEnum.NieOplacone );
                    updateNavPage( fakturyNavPage );
                }
            }
        }

        public void updateNavPage( NavigationPage page )
        {
            finanseNavFrame.SelectedPage = page;
        }

        private void FinanseXPanel_Load( object sender, EventArgs e )
        {
            // With no selected link nothing is clicked, and the designer's initial page stays
            // shown.
            if( finanseNavBar.SelectedLink != null )
                finanseNavBar.SelectedLink.PerformClick();
        }
    }
}
