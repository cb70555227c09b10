#region Imports

using System;
using System.Windows.Forms;

using FENLETEC.Repertorium.Widoki.Czynnosc;
using DevExpress.Xpo;


using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

#endregion

namespace FENLETEC.Repertorium.Widoki 
{
    /// <summary>
    /// Panel systemu kasowego kancelarii
    /// </summary>
    public partial class KasaPanel : WindowPanel
    {
        #region Deklaracja pól

        public FakturaPanel fakturaPanel;
        public PrzelewyPanel przelewyPanel;

        #endregion

        #region Solid

        /// <summary>
        /// Konstruktor główny
        /// </summary>
        public KasaPanel()
        {
            InitializeComponent();
            PreInitializeComponent();
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Wstępna inicjalizacja komponentu (tworzenie obiektów).
        /// </summary>
        private void PreInitializeComponent()
        {
            SuspendLayout();

            fakturaPanel = new FENLETEC.Repertorium.Widoki.FakturaPanel();
            przelewyPanel = new FENLETEC.Repertorium.Widoki.PrzelewyPanel();
            
            // 
            // fakturaPanel
            // 
            fakturaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            
            // 
            // przelewyPanel
            // 
            przelewyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            
            FakturaTabPage.Controls.Add(fakturaPanel);
            PrzelewyTabPage.Controls.Add(przelewyPanel);

            fakturaPanel.updateListaCzynnosci();
            fakturaPanel.setFakturaButtons();

            ResumeLayout();
        }

        private void KasaTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedTab = KasaTabControl.SelectedTab.Name;

            switch (selectedTab)
            {
                case "FakturaTabPage":

                    this.ChildPanel = fakturaPanel;
                    
                    przelewyPanel.Aktywny = false;
                    fakturaPanel.Aktywny = true;

                    break;

                case "PrzelewyTabPage":

                    this.ChildPanel = przelewyPanel;

                    fakturaPanel.Aktywny = false;
                    przelewyPanel.Aktywny = true;

                    break;
            }
        }

        #endregion
    }
}
