#region Imports

using System;
using System.Collections.Generic;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Xpo;
using FENLETEC.Repertorium.Widoki.Czynnosc;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using FENLETEC.Repertorium.Widoki;

#endregion

namespace FENLETEC.Repertorium.Widoki 
{
    /// <summary>
    /// Panel obsługi czynności
    /// </summary>
    public partial class CzynnosciPanel : WindowPanel
    {
        #region Deklaracja pól

        public DodawanieCzynnosciPanel dodawanieCzynnosciPanel;
        public RepertoriumPanel archiwumPanel;
        public SzukanieCzynnosciPanel szukanieCZPanel;
        public SzablonyListaXPanel szablonyPanel;

        #endregion

        #region Solid

        /// <summary>
        /// Konstruktor
        /// </summary>
        public CzynnosciPanel()
        {
            InitializeComponent();
            PreInitializeComponent();

            CzynnosciTabControl.Controls.Remove(szukanieTabPage);
        }

        #endregion

        #region Metody

        /// <summary>
        /// Wstępna inicjalizacja komponentu - tworzenie obiektów.
        /// </summary>
        private void PreInitializeComponent()
        {
            SuspendLayout();

            dodawanieCzynnosciPanel = new DodawanieCzynnosciPanel();
            szukanieCZPanel = new SzukanieCzynnosciPanel();
            archiwumPanel = new RepertoriumPanel();
            szablonyPanel = new SzablonyListaXPanel();

            dodawanieCzynnosciPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            szablonyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            szukanieCZPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            archiwumPanel.Dock = System.Windows.Forms.DockStyle.Fill;

            dodawanieCzynnosciPanel.ParentPanel  = this;
            szablonyPanel.ParentPanel = this;
            szukanieCZPanel.ParentPanel = this;
            archiwumPanel.ParentPanel = this;

            ChildPanel = dodawanieCzynnosciPanel;

            Widoczny = true;

            archiwumTabPage.Controls.Add(archiwumPanel);
            szablonyTabPage.Controls.Add(szablonyPanel);
            dodawanieTabPage.Controls.Add(dodawanieCzynnosciPanel);
            szukanieTabPage.Controls.Add(szukanieCZPanel);

            ResumeLayout();
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Właściwość informująca o możliwości odczytu danych
        /// </summary>
        public override bool HasLoadData
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Aktualizacja zawartości interfejsu
        /// </summary>
        public override void LoadData()
        {
            dodawanieCzynnosciPanel.UpdateList();
        }

        #endregion

        private void CzynnosciTabControl_TabIndexChanged(object sender, EventArgs e)
        {
        }

        private void CzynnosciTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Leaving the Archiwum tab: its edited page is saved as when the view is left.
            if (ChildPanel == archiwumPanel) (FindForm() as RepertoriumForm)?.ZapiszZmiany();
            string selectedTab = CzynnosciTabControl.SelectedTab.Name;

            switch (selectedTab)
            {
                case "dodawanieTabPage":

                    this.ChildPanel = dodawanieCzynnosciPanel;

                    szablonyPanel.Aktywny = false;
                    archiwumPanel.Aktywny = false;
                    szukanieCZPanel.Aktywny = false;

                    dodawanieCzynnosciPanel.Aktywny = true;

                    break;

                case "archiwumTabPage":

                    this.ChildPanel = archiwumPanel;

                    dodawanieCzynnosciPanel.Aktywny = false;
                    szablonyPanel.Aktywny = false;
                    szukanieCZPanel.Aktywny = false;

                    archiwumPanel.Aktywny = true;

                    break;

                case "szukanieTabPage":

                    this.ChildPanel = szukanieCZPanel;

                    dodawanieCzynnosciPanel.Aktywny = false;
                    szablonyPanel.Aktywny = false;
                    archiwumPanel.Aktywny = false;

                    szukanieCZPanel.Aktywny = true;

                    break;

                case "szablonyTabPage":

                    this.ChildPanel = szablonyPanel;

                    dodawanieCzynnosciPanel.Aktywny = false;
                    archiwumPanel.Aktywny = false;
                    szukanieCZPanel.Aktywny = false;

                    szablonyPanel.Aktywny = true;

                    break;
            }            
        }
    }
}
