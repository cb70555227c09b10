/*
 * Pairs a left navigation bar of eight links with a frame holding one page, into which a single
 * shared DokumentyXPanel is docked. Each link's click handler asks that one panel to search again
 * with a status filter and a journal kind, documents or correspondence. The constructor selects
 * the first documents link and places the panel. On Load that selected link is clicked in code, so
 * the panel is filled before the user clicks anything.
 */
using FENLETEC.Repertorium.Widoki.PrzeslaneDokumenty;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using System;
using System.Windows.Forms;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Repertorium.Widoki {
    public partial class PrzeslaneDokumentyXPanel : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// InitializeComponent must run first because it creates the nav bar, items and frame used
        /// below. dokumentyPanel already exists from its field initializer.
        /// </summary>
        public PrzeslaneDokumentyXPanel() {
            InitializeComponent();
            // Picks the documents "Wszystkie" link, so the Load handler runs that link's search
            // first.
            dokumentyNavBar.SelectedLink = dokumentyWszystkieNavItem.Links[0];
            addControlToPage(dokumentyNavPage, dokumentyPanel);
            updateNavPage(dokumentyNavPage);
        }

        /// <summary>
        /// Adds the control only once, so a second call with the same page and control does
        /// nothing. A null page or control is ignored.
        /// </summary>
        private void addControlToPage(DevExpress.XtraBars.Navigation.NavigationPage page, Control ctrl) {
            if(page == null || ctrl == null) return;
            if(!page.Controls.Contains(ctrl)) {
                page.Controls.Add(ctrl);
                ctrl.Dock = DockStyle.Fill;
            }
        }

        public void updateNavPage(DevExpress.XtraBars.Navigation.NavigationPage page) {
            dokumentyNavFrame.SelectedPage = page;
        }


        private void PrzeslaneDokumentyXPanel_Load(object sender, EventArgs e) {
            // PerformClick raises the link's LinkClicked event, so the first search reuses the
            // same handler as a user click.
            if(dokumentyNavBar.SelectedLink != null) {
                dokumentyNavBar.SelectedLink.PerformClick();
            }
        }

        /// <summary>
        /// All eight handlers target the same dokumentyPanel and differ only in the status and
        /// DziennikRodzaj arguments.
        /// </summary>
        private void dokumentyWszystkieNavItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            dokumentyPanel.UpdateSearch(PrzeslanyDokumentStatus.WszystkieDokumenty, DziennikRodzaj.Dokumenty);
        }

        private void dokumentyDoreczoneNavItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            dokumentyPanel.UpdateSearch(PrzeslanyDokumentStatus.Doreczone, DziennikRodzaj.Dokumenty);
        }

        private void dokumentyOczekujaceNavItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            dokumentyPanel.UpdateSearch(PrzeslanyDokumentStatus.Oczekujace, DziennikRodzaj.Dokumenty);
        }

        private void dokumentyWyslaneNavItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            dokumentyPanel.UpdateSearch(PrzeslanyDokumentStatus.WyslaneEDORESEND, DziennikRodzaj.Dokumenty);
        }

        private void korespondencjaWszystkieNavItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            dokumentyPanel.UpdateSearch(PrzeslanyDokumentStatus.WszystkieDokumenty, DziennikRodzaj.Korespondencja);
        }

        private void korespondencjaOczekujaceNavItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            dokumentyPanel.UpdateSearch(PrzeslanyDokumentStatus.Oczekujace, DziennikRodzaj.Korespondencja);
        }

        private void korespondencjaWyslaneNavItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            dokumentyPanel.UpdateSearch(PrzeslanyDokumentStatus.WyslaneEDORESEND, DziennikRodzaj.Korespondencja);
        }

        private void korespondencjaDoreczoneNavItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            dokumentyPanel.UpdateSearch(PrzeslanyDokumentStatus.Doreczone, DziennikRodzaj.Korespondencja);
        }

    }
}
