/*
 * Base user control for views that are chained as parent and child panels and can lend their own
 * menu entries to a main menu. Setting MenuPanelu hides the panel's strip and keeps a name-only
 * skeleton of its items in schematMenu. DodajFunkcjeMenu moves the first item's entries into the
 * main menu's "fileToolStripMenuItem". OdejmijFunkcjeMenu acts only once that first item is empty,
 * and then moves the skeleton's count of entries back. Aktywny passes showing and hiding down the
 * child chain.
 */
namespace FENLETEC.Repertorium.Widoki
{
    using System.Windows.Forms;
    using System.ComponentModel;

    public class WindowPanel : UserControl
    {
        //Znaczniki dla okna
        private MenuStrip parentMenu = null;    //Menu okna nadzędnego
        private WindowPanel parentPanel;  //Okno nadzędne
        private WindowPanel childPanel;   //Okno podrzędne
        public MenuStrip menuPanelu = null;         //menu panelu
        /// <summary>
        /// Holds names only, with no text or handlers; its first item's drop-down count tells
        /// OdejmijFunkcjeMenu how many entries to take back.
        /// </summary>
        MenuStrip schematMenu;      //kopia schematu menu panelu
        /// <summary>
        /// Read by a child's Aktywny setter: if this is false, activating the child hides this
        /// panel.
        /// </summary>
        public bool Widoczny = false; 

        //Zmienne dla komponentów okna
        private IContainer components = null;       
        

        //Funkcje części operacyjnej okna
        public WindowPanel() { schematMenu = new MenuStrip();} 

        
        //////////////////////////////////////////////////////////////////////
        //                           WŁAŚCIWOŚCI                            //
        //////////////////////////////////////////////////////////////////////
        public System.Windows.Forms.MenuStrip ParentMenu { get { return parentMenu; } set { parentMenu = value; } }

        public WindowPanel ParentPanel {get { return parentPanel; } set { parentPanel = value;} }

        public WindowPanel ChildPanel { get { return childPanel; } set { childPanel = value; } }

        public MenuStrip MenuPanelu
        { 
            get { return menuPanelu; }
            set { menuPanelu = value;
            //tworzy kopię sschematu menubara
            if (menuPanelu != null)
                {
                    // The panel's own strip stays hidden; its entries appear only after
                    // DodajFunkcjeMenu moves them into the main menu.
                    menuPanelu.Visible = false;
                    // Cleared first so that assigning a new menu replaces the skeleton rather than
                    // appending to it.
                    schematMenu.Items.Clear();
                    foreach (ToolStripItem tsi in menuPanelu.Items)
                    {
                        ToolStripMenuItem t = new ToolStripMenuItem();
                        t.Name = tsi.Name;
                        schematMenu.Items.Add(t);
                        // Only one level of drop-down entries is copied. Children are looked up by
                        // the copied name, so if two top-level items share a name, both sets of
                        // children land under the first.
                        foreach (ToolStripItem a in (tsi as ToolStripMenuItem).DropDownItems)
                        {
                            (schematMenu.Items[t.Name] as ToolStripMenuItem).DropDownItems.Add(
                                new ToolStripMenuItem("", null, null, a.Name));                            
                        }
                    }
                }
            }
        }

        public bool Aktywny
        {
            get { return this.Visible; } 
            set { 
                if (value == true)
                {
                    // For a chain A, B, C, setting B.Aktywny = true makes C visible, then B. It
                    // also hides A when A.Widoczny is false.
                    if(parentPanel != null)
                        if (parentPanel.Widoczny == false)
                        {
                            parentPanel.Visible = false;
                        }
                    if (childPanel != null)
                        childPanel.Aktywny = true;
                    this.Visible = true;
                }
                else
                {
                    // Deactivation hides this panel first, then recursively hides every panel
                    // below it.
                    this.Visible = false;
                    if (childPanel != null)
                        childPanel.Aktywny = false;
                }
            }
        }


        /////////////////////////////////////////////////////////////////
        //                          METODY                             //
        /////////////////////////////////////////////////////////////////
        /// <summary>
        /// Dodaje do Menu głównego menu panelu
        /// </summary>
        public void DodajFunkcjeMenu()
        {
            if (menuPanelu != null && parentMenu != null)
                if (menuPanelu.Items.Count > 0)
                {
                    ToolStripMenuItem tsMenuItem = new ToolStripMenuItem();
                    // The freshly created item is discarded; tsMenuItem simply refers to the
                    // panel's first top-level item.
                    tsMenuItem = (ToolStripMenuItem)menuPanelu.Items[0];
                    // The count is taken before the loop because each Insert into another strip
                    // removes the entry from its old owner, so the source shrinks. With 3 entries,
                    // index 0 is a different item on each pass, and they land at positions 0, 1
                    // and 2 in their original order.
                    int licznik = ((ToolStripMenuItem)menuPanelu.Items[0]).DropDownItems.Count;
                    for (int index = 0; index < licznik; index++) 
                    {
                        ((ToolStripMenuItem)parentMenu.Items["fileToolStripMenuItem"]).DropDownItems.Insert(
                            index,
                            tsMenuItem.DropDownItems[0]);
                    }
                }
        }
        /// <summary>
        /// Odejmuje od menu głównego opcje panelu
        /// </summary>
        public void OdejmijFunkcjeMenu()
        {
            // Acts only when the panel's first item is empty, that is, after its entries have been
            // moved out.
            if (menuPanelu != null && parentMenu != null && menuPanelu.Items.Count > 0)
                if (((ToolStripMenuItem)menuPanelu.Items[0]).DropDownItems.Count == 0)
                {
                    // The count comes from the skeleton because menuPanelu's list is empty at this
                    // point. Each Add moves the current front entry of the main menu's first item
                    // back into the panel.
                    int licznik = ((ToolStripMenuItem)schematMenu.Items[0]).DropDownItems.Count;
                    for (int index = 0; index < licznik; index++)
                    {
                        ((ToolStripMenuItem)menuPanelu.Items[0]).DropDownItems.Add(
                            ((ToolStripMenuItem)parentMenu.Items[0]).DropDownItems[0]);                           
                    }
                }
        }

        //Znaczniki dla widoku
        public virtual bool HasLoadData
        {
            // The base class reports no data to load, and its LoadData does nothing.
            get { return false; }
        }
        public virtual void LoadData()
        {
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose and when one exists;
        /// UserControl then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // WindowPanel
            this.Name = "WindowPanel";
            this.Size = new System.Drawing.Size(705, 484);
            this.ResumeLayout(false);

        }
        
    }
}
