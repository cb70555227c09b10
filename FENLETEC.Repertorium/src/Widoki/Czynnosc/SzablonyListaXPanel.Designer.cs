namespace FENLETEC.Repertorium.Widoki.Czynnosc
{
    partial class SzablonyListaXPanel
    {
        private System.ComponentModel.IContainer components;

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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.szablonyGrid = new DevExpress.XtraGrid.GridControl();
            this.szablonyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.detailsMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.detailsLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.narzedziaToolStrip = new System.Windows.Forms.ToolStrip();
            this.nowyTSButton = new System.Windows.Forms.ToolStripButton();
            this.edycjaTSButton = new System.Windows.Forms.ToolStripButton();
            this.usunTSButton = new System.Windows.Forms.ToolStripButton();
            this.drukujTSButton = new System.Windows.Forms.ToolStripButton();
            this.pierwszyTSSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.fakturaTSButton = new System.Windows.Forms.ToolStripButton();
            this.powielTSButton = new System.Windows.Forms.ToolStripButton();
            this.zamknijDzienTSButton = new System.Windows.Forms.ToolStripButton();
            this.podpiszTSButton = new System.Windows.Forms.ToolStripButton();
            this.drugiTSSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.OKTSButton = new System.Windows.Forms.ToolStripButton();
            this.anulujTSButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.narzedziaToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.szablonyGrid);
            this.layoutControl1.Controls.Add(this.detailsMemoEdit);
            this.layoutControl1.Location = new System.Drawing.Point(0, 25);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1311, 613);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // szablonyGrid
            // 
            this.szablonyGrid.Location = new System.Drawing.Point(2, 2);
            this.szablonyGrid.MainView = this.szablonyGridView;
            this.szablonyGrid.Name = "szablonyGrid";
            this.szablonyGrid.Size = new System.Drawing.Size(701, 609);
            this.szablonyGrid.TabIndex = 5;
            this.szablonyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.szablonyGridView});
            this.szablonyGrid.DoubleClick += new System.EventHandler(this.edycjaTSButton_Click);
            // 
            // szablonyGridView
            // 
            this.szablonyGridView.GridControl = this.szablonyGrid;
            this.szablonyGridView.Name = "szablonyGridView";
            this.szablonyGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.szablonyGridView_SelectionChanged);
            // 
            // detailsMemoEdit
            // 
            this.detailsMemoEdit.EditValue = "Opis czynnosci";
            this.detailsMemoEdit.Location = new System.Drawing.Point(707, 18);
            this.detailsMemoEdit.Name = "detailsMemoEdit";
            this.detailsMemoEdit.Properties.HideSelection = false;
            this.detailsMemoEdit.Properties.ReadOnly = true;
            this.detailsMemoEdit.Size = new System.Drawing.Size(602, 593);
            this.detailsMemoEdit.StyleController = this.layoutControl1;
            this.detailsMemoEdit.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.detailsLCI,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1311, 613);
            this.Root.TextVisible = false;
            // 
            // detailsLCI
            // 
            this.detailsLCI.Control = this.detailsMemoEdit;
            this.detailsLCI.CustomizationFormText = "Szczegóły";
            this.detailsLCI.Location = new System.Drawing.Point(705, 0);
            this.detailsLCI.MaxSize = new System.Drawing.Size(606, 0);
            this.detailsLCI.MinSize = new System.Drawing.Size(606, 36);
            this.detailsLCI.Name = "detailsLCI";
            this.detailsLCI.Size = new System.Drawing.Size(606, 613);
            this.detailsLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.detailsLCI.Text = "Szczegóły";
            this.detailsLCI.TextLocation = DevExpress.Utils.Locations.Top;
            this.detailsLCI.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.szablonyGrid;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(705, 613);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // narzedziaToolStrip
            // 
            this.narzedziaToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.narzedziaToolStrip.BackgroundImage = global::FENLETEC.Repertorium.Properties.Resources.tlo_menu;
            this.narzedziaToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.narzedziaToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyTSButton,
            this.edycjaTSButton,
            this.usunTSButton,
            this.drukujTSButton,
            this.pierwszyTSSeparator,
            this.fakturaTSButton,
            this.powielTSButton,
            this.zamknijDzienTSButton,
            this.podpiszTSButton,
            this.drugiTSSeparator,
            this.OKTSButton,
            this.anulujTSButton});
            this.narzedziaToolStrip.Location = new System.Drawing.Point(0, 0);
            this.narzedziaToolStrip.Name = "narzedziaToolStrip";
            this.narzedziaToolStrip.Size = new System.Drawing.Size(1311, 25);
            this.narzedziaToolStrip.TabIndex = 7;
            this.narzedziaToolStrip.Text = "toolStrip1";
            // 
            // nowyTSButton
            // 
            this.nowyTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nowyTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_nowy;
            this.nowyTSButton.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.nowyTSButton.Name = "nowyTSButton";
            this.nowyTSButton.Size = new System.Drawing.Size(23, 22);
            this.nowyTSButton.Text = "Nowy";
            this.nowyTSButton.ToolTipText = "Nowa czynność na podstawie szablonu";
            this.nowyTSButton.Visible = false;
            this.nowyTSButton.Click += new System.EventHandler(this.nowyTSButton_Click);
            // 
            // edycjaTSButton
            // 
            this.edycjaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.edycjaTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_otworz;
            this.edycjaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.edycjaTSButton.Name = "edycjaTSButton";
            this.edycjaTSButton.Size = new System.Drawing.Size(23, 22);
            this.edycjaTSButton.Text = "Otwórz";
            this.edycjaTSButton.Click += new System.EventHandler(this.edycjaTSButton_Click);
            // 
            // usunTSButton
            // 
            this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.usunTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_usun;
            this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.usunTSButton.Name = "usunTSButton";
            this.usunTSButton.Size = new System.Drawing.Size(23, 22);
            this.usunTSButton.Text = "Usuń";
            this.usunTSButton.ToolTipText = "Usuń szablon";
            this.usunTSButton.Click += new System.EventHandler(this.usunTSButton_Click);
            // 
            // drukujTSButton
            // 
            this.drukujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.drukujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.drukujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.drukujTSButton.Name = "drukujTSButton";
            this.drukujTSButton.Size = new System.Drawing.Size(23, 22);
            this.drukujTSButton.Text = "Drukuj";
            this.drukujTSButton.ToolTipText = "Drukuj";
            this.drukujTSButton.Visible = false;
            // 
            // pierwszyTSSeparator
            // 
            this.pierwszyTSSeparator.Name = "pierwszyTSSeparator";
            this.pierwszyTSSeparator.Size = new System.Drawing.Size(6, 25);
            this.pierwszyTSSeparator.Visible = false;
            // 
            // fakturaTSButton
            // 
            this.fakturaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fakturaTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.faktura;
            this.fakturaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fakturaTSButton.Name = "fakturaTSButton";
            this.fakturaTSButton.Size = new System.Drawing.Size(23, 22);
            this.fakturaTSButton.Text = "Faktura";
            this.fakturaTSButton.Visible = false;
            // 
            // powielTSButton
            // 
            this.powielTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.powielTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_powiel;
            this.powielTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.powielTSButton.Name = "powielTSButton";
            this.powielTSButton.Size = new System.Drawing.Size(23, 22);
            this.powielTSButton.Text = "Powiel";
            this.powielTSButton.Visible = false;
            // 
            // zamknijDzienTSButton
            // 
            this.zamknijDzienTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zamknijDzienTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.zamknij_dzien;
            this.zamknijDzienTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zamknijDzienTSButton.Name = "zamknijDzienTSButton";
            this.zamknijDzienTSButton.Size = new System.Drawing.Size(23, 22);
            this.zamknijDzienTSButton.Text = "Zamknij dzien";
            this.zamknijDzienTSButton.ToolTipText = "Zamknij dzień";
            this.zamknijDzienTSButton.Visible = false;
            // 
            // podpiszTSButton
            // 
            this.podpiszTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.podpiszTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.page_edit;
            this.podpiszTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.podpiszTSButton.Name = "podpiszTSButton";
            this.podpiszTSButton.Size = new System.Drawing.Size(23, 22);
            this.podpiszTSButton.Text = "Wydaj wypis klientowi";
            this.podpiszTSButton.ToolTipText = "Wydaj wypis klientowi";
            this.podpiszTSButton.Visible = false;
            // 
            // drugiTSSeparator
            // 
            this.drugiTSSeparator.Name = "drugiTSSeparator";
            this.drugiTSSeparator.Size = new System.Drawing.Size(6, 25);
            this.drugiTSSeparator.Visible = false;
            // 
            // OKTSButton
            // 
            this.OKTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OKTSButton.Enabled = false;
            this.OKTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_akceptuje;
            this.OKTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OKTSButton.Name = "OKTSButton";
            this.OKTSButton.Size = new System.Drawing.Size(23, 22);
            this.OKTSButton.Text = "Ok - zapisz";
            this.OKTSButton.ToolTipText = "Potwierdź";
            this.OKTSButton.Visible = false;
            // 
            // anulujTSButton
            // 
            this.anulujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.anulujTSButton.Enabled = false;
            this.anulujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_anuluje;
            this.anulujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.anulujTSButton.Name = "anulujTSButton";
            this.anulujTSButton.Size = new System.Drawing.Size(23, 22);
            this.anulujTSButton.Text = "toolStripButton1";
            this.anulujTSButton.ToolTipText = "Anuluj";
            this.anulujTSButton.Visible = false;
            // 
            // SzablonyListaXPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.narzedziaToolStrip);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SzablonyListaXPanel";
            this.Size = new System.Drawing.Size(1311, 638);
            this.Load += new System.EventHandler(this.SzablonyListaXPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.szablonyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.narzedziaToolStrip.ResumeLayout(false);
            this.narzedziaToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.MemoEdit detailsMemoEdit;
        private DevExpress.XtraLayout.LayoutControlItem detailsLCI;
        private DevExpress.XtraGrid.GridControl szablonyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView szablonyGridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.ToolStrip narzedziaToolStrip;
        private System.Windows.Forms.ToolStripButton nowyTSButton;
        private System.Windows.Forms.ToolStripButton edycjaTSButton;
        private System.Windows.Forms.ToolStripButton usunTSButton;
        private System.Windows.Forms.ToolStripButton drukujTSButton;
        private System.Windows.Forms.ToolStripSeparator pierwszyTSSeparator;
        private System.Windows.Forms.ToolStripButton powielTSButton;
        private System.Windows.Forms.ToolStripButton fakturaTSButton;
        private System.Windows.Forms.ToolStripButton zamknijDzienTSButton;
        private System.Windows.Forms.ToolStripButton podpiszTSButton;
        private System.Windows.Forms.ToolStripSeparator drugiTSSeparator;
        private System.Windows.Forms.ToolStripButton OKTSButton;
        private System.Windows.Forms.ToolStripButton anulujTSButton;
    }
}
