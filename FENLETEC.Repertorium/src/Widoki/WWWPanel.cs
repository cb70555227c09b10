/*
 * Hosts a WebView2 browser inside a WindowPanel, with a toolbar for home, back, forward, refresh
 * and an address box. The constructors pick the first page: the default one prefers the online
 * portal and falls back to a local index.html, while the url constructor loads only a reachable
 * url. Open and an Enter key in the address box navigate later. A hidden menu strip reuses the
 * toolbar click handlers and is handed to the base class through MenuPanelu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace FENLETEC.Repertorium.Widoki
{

    public class WWWPanel : WindowPanel
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton HomeToolStripButton;
        private ToolStripButton BackToolStripButton;
        private ToolStripButton FarwardToolStripButton;
        private Microsoft.Web.WebView2.WinForms.WebView2 webBrowser;
        private System.Windows.Forms.MenuStrip wwwMenuStrip;
        private ToolStripMenuItem edycjaToolStripMenuItem;
        private ToolStripMenuItem homeToolStripMenuItem;
        private ToolStripMenuItem backToolStripMenuItem;
        private ToolStripMenuItem forwardToolStripMenuItem;
        private ToolStripButton odswiezTSButton;
        private ToolStripTextBox urlTSTB;
        public WWWPanel()
        {
            InitializeComponent();

            // Online check first; when the site is unreachable an offline copy is used: the fixed
            // path, then the www folder beside the program. If neither exists the browser is left
            // blank.
            if ( FENLETEC.Classes.Internet.Conection.IsWWWSiteOnline("http://www.portal.example") )
            {
                this.webBrowser.Source = new Uri("http://www.portal.example/aktualnosci-ie7");
                this.webBrowser.Refresh();
            }
            else  //ładuj statyczną wersję strony
            {
                string plik = @"C:\Dravolia\www\index.html";
                if (!System.IO.File.Exists(plik))
                {
                    plik = Application.StartupPath + @"\www\index.html";
                }
                if (System.IO.File.Exists(plik))
                {
                    this.webBrowser.Source = new Uri(plik);
                    this.webBrowser.Refresh();
                }
            }
        }

        /// <summary>
        /// Unlike the default constructor, this has no offline fallback; an unreachable url leaves
        /// the view empty.
        /// </summary>
        public WWWPanel(string url)
        {
            InitializeComponent();
            if (FENLETEC.Classes.Internet.Conection.IsWWWSiteOnline(url))
            {
                this.webBrowser.Source = new Uri(url);
                this.webBrowser.Refresh();
            }
        }

        /// <summary>
        /// This is the only path that copies the address into the box; the constructors and toolbar
        /// handlers leave its text unchanged. A relative or malformed url makes new Uri throw, and
        /// nothing here catches that.
        /// </summary>
        public void Open(string url)
        {
            this.webBrowser.Source = new Uri(url);
            this.urlTSTB.Text = url;
        }

        /// <summary>
        /// The hidden menu's Home item is wired to this handler too, as its Back and Forward items
        /// are to the two below.
        /// </summary>
        private void HomeToolStripButton_Click(object sender, EventArgs e)
        {
            this.webBrowser.Source = new Uri("http://www.portal.example");
            this.webBrowser.Refresh();
        }

        private void BackToolStripButton_Click(object sender, EventArgs e)
        {
            this.webBrowser.GoBack();
        }

        private void FarwardToolStripButton_Click(object sender, EventArgs e)
        {
            this.webBrowser.GoForward();
        }

        private void odswiezTSButton_Click(object sender, EventArgs e)
        {
        }

        private void webBrowser_Navigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
        {
        }

        private void toolStrip1_Resize(object sender, EventArgs e)
        {
            // The address box takes the width the other buttons leave, less a 20 px margin. For
            // example, 544 minus four buttons of 23 gives 452, so the box is 432.
            int posWidth = this.toolStrip1.Width;
            // Every item except the address box itself is subtracted, so the box's current width
            // never feeds back into its new width.
            foreach (ToolStripItem tsi in toolStrip1.Items)
                if (tsi != urlTSTB) posWidth = posWidth - tsi.Width;
            urlTSTB.Width = posWidth - 20;
        }

        private void urlTSTB_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter navigates; text that is not a valid absolute URI is ignored.
            if (e.KeyCode != Keys.Enter) return;
            try
            {
                // Text without a scheme, such as a bare host name, fails here as well, and the
                // browser keeps its current page.
                Uri u = new Uri(urlTSTB.Text);
                webBrowser.Source = u;
            }
            catch { }
            // Enter also reloads; navigation has already been set above.
            if (e.KeyCode == Keys.Enter)
            {
                webBrowser.Refresh();
            }
        }


        
        /// <summary>
        /// InitializeComponent never assigns components, so the check skips it; base.Dispose still
        /// disposes the child controls added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The browser starts at y 25, just below the 25 px toolbar, and is anchored on all four
        /// sides so it stretches with the panel. AutoSize is off on the address box so the width
        /// set by the Resize handler sticks. Layout stays suspended until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.HomeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.BackToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.FarwardToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.odswiezTSButton = new System.Windows.Forms.ToolStripButton();
            this.urlTSTB = new System.Windows.Forms.ToolStripTextBox();
            this.webBrowser = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.wwwMenuStrip = new System.Windows.Forms.MenuStrip();
            this.edycjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.wwwMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // toolStrip1
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.toolStrip1.BackgroundImage = global::FENLETEC.Repertorium.Properties.Resources.tlo_menu;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HomeToolStripButton,
            this.BackToolStripButton,
            this.FarwardToolStripButton,
            this.odswiezTSButton,
            this.urlTSTB});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.Size = new System.Drawing.Size(544, 25);
            this.toolStrip1.TabIndex = 15;
            this.toolStrip1.Text = "wwwtoolStrip";
            this.toolStrip1.Resize += new System.EventHandler(this.toolStrip1_Resize);
            // HomeToolStripButton
            this.HomeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HomeToolStripButton.Image = global::FENLETEC.Repertorium.Properties.Resources.dom;
            this.HomeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HomeToolStripButton.Name = "HomeToolStripButton";
            this.HomeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.HomeToolStripButton.Text = "Strona startowa";
            this.HomeToolStripButton.Click += new System.EventHandler(this.HomeToolStripButton_Click);
            // BackToolStripButton
            this.BackToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BackToolStripButton.Image = global::FENLETEC.Repertorium.Properties.Resources.wstecz;
            this.BackToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BackToolStripButton.Name = "BackToolStripButton";
            this.BackToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.BackToolStripButton.Text = "Wstecz";
            this.BackToolStripButton.Click += new System.EventHandler(this.BackToolStripButton_Click);
            // FarwardToolStripButton
            this.FarwardToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FarwardToolStripButton.Image = global::FENLETEC.Repertorium.Properties.Resources.wprzod;
            this.FarwardToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FarwardToolStripButton.Name = "FarwardToolStripButton";
            this.FarwardToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.FarwardToolStripButton.Text = "Dalej";
            this.FarwardToolStripButton.Click += new System.EventHandler(this.FarwardToolStripButton_Click);
            // odswiezTSButton
            this.odswiezTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.odswiezTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_odswiez_a;
            this.odswiezTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.odswiezTSButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.odswiezTSButton.Name = "odswiezTSButton";
            this.odswiezTSButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.odswiezTSButton.Size = new System.Drawing.Size(23, 23);
            this.odswiezTSButton.Text = "Odśwież";
            this.odswiezTSButton.ToolTipText = "Odśwież";
            this.odswiezTSButton.Click += new System.EventHandler(this.odswiezTSButton_Click);
            // urlTSTB
            this.urlTSTB.AutoSize = false;
            this.urlTSTB.BackColor = System.Drawing.SystemColors.Control;
            this.urlTSTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.urlTSTB.Name = "urlTSTB";
            this.urlTSTB.Size = new System.Drawing.Size(100, 23);
            this.urlTSTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.urlTSTB_KeyUp);
            // webBrowser
            this.webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser.Location = new System.Drawing.Point(0, 25);
            this.webBrowser.Margin = new System.Windows.Forms.Padding(0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(544, 348);
            this.webBrowser.TabIndex = 13;
            // wwwMenuStrip
            this.wwwMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.edycjaToolStripMenuItem});
            this.wwwMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.wwwMenuStrip.Name = "wwwMenuStrip";
            this.wwwMenuStrip.Size = new System.Drawing.Size(934, 24);
            this.wwwMenuStrip.TabIndex = 2;
            this.wwwMenuStrip.Text = "menuStrip1";
            this.wwwMenuStrip.Visible = false;
            // edycjaToolStripMenuItem
            this.edycjaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.homeToolStripMenuItem,
            this.backToolStripMenuItem,
            this.forwardToolStripMenuItem});
            this.edycjaToolStripMenuItem.Name = "edycjaToolStripMenuItem";
            this.edycjaToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.edycjaToolStripMenuItem.Text = "Edycja";
            // homeToolStripMenuItem
            this.homeToolStripMenuItem.Name = "homeToolStripMenuItem";
            this.homeToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.homeToolStripMenuItem.Text = "Home";
            this.homeToolStripMenuItem.Click += new System.EventHandler(this.HomeToolStripButton_Click);
            // backToolStripMenuItem
            this.backToolStripMenuItem.Name = "backToolStripMenuItem";
            this.backToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.backToolStripMenuItem.Text = "Back";
            this.backToolStripMenuItem.Click += new System.EventHandler(this.BackToolStripButton_Click);
            // forwardToolStripMenuItem
            this.forwardToolStripMenuItem.Name = "forwardToolStripMenuItem";
            this.forwardToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.forwardToolStripMenuItem.Text = "Forward";
            this.forwardToolStripMenuItem.Click += new System.EventHandler(this.FarwardToolStripButton_Click);
            // WWWPanel
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.wwwMenuStrip);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.MenuPanelu = this.wwwMenuStrip;
            this.Name = "WWWPanel";
            this.Size = new System.Drawing.Size(544, 373);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.wwwMenuStrip.ResumeLayout(false);
            this.wwwMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
    }
}
