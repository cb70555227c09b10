using FENLETEC.Repertorium.Properties;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.PrzeslaneDokumenty
{
    public partial class PoPodpisXPanel
    {
        private IContainer components = null;
        private LayoutControl layoutControl1;
        private PictureEdit podpisPE;
        private LayoutControlGroup Root;
        private LayoutControlGroup podpisLCG;
        private LayoutControlItem podpisLCI;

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
            ButtonImageOptions buttonImageOptions1 = new ButtonImageOptions();
            ButtonImageOptions buttonImageOptions2 = new ButtonImageOptions();
            layoutControl1 = new LayoutControl();
            podpisPE = new PictureEdit();
            Root = new LayoutControlGroup();
            podpisLCG = new LayoutControlGroup();
            podpisLCI = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)podpisPE.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)podpisLCG).BeginInit();
            ((System.ComponentModel.ISupportInitialize)podpisLCI).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(podpisPE);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 48);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(599, 299);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // podpisPE
            // 
            podpisPE.Cursor = Cursors.Default;
            podpisPE.Location = new System.Drawing.Point(5, 32);
            podpisPE.Name = "podpisPE";
            podpisPE.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            podpisPE.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            podpisPE.Size = new System.Drawing.Size(589, 262);
            podpisPE.StyleController = layoutControl1;
            podpisPE.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { podpisLCG });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(599, 299);
            // 
            // podpisLCG
            // 
            buttonImageOptions1.Image = Resources.page_edit;
            buttonImageOptions2.Image = Resources.delete;
            podpisLCG.CustomHeaderButtons.AddRange(new IBaseButton[] {
                new GroupBoxButton("Podpisz", false, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Podpisz.", -1, true, null, true, false, true, null, -1),
                new GroupBoxButton("Usuń podpis", false, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Usuń podpis.", -1, true, null, true, false, true, null, -1)});
            podpisLCG.Items.AddRange(new BaseLayoutItem[] { podpisLCI });
            podpisLCG.Location = new System.Drawing.Point(0, 0);
            podpisLCG.Name = "podpisLCG";
            podpisLCG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            podpisLCG.Size = new System.Drawing.Size(599, 299);
            podpisLCG.Text = "Podpis";
            podpisLCG.CustomButtonClick += podpisLCG_CustomButtonClick;
            // 
            // podpisLCI
            // 
            podpisLCI.Control = podpisPE;
            podpisLCI.Location = new System.Drawing.Point(0, 0);
            podpisLCI.Name = "podpisLCI";
            podpisLCI.Size = new System.Drawing.Size(593, 266);
            podpisLCI.Text = "Podpis";
            podpisLCI.TextSize = new System.Drawing.Size(0, 0);
            podpisLCI.TextVisible = false;
            // 
            // PoPodpisXPanel
            // 
            Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "PoPodpisXPanel";
            Size = new System.Drawing.Size(599, 347);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)podpisPE.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)podpisLCG).EndInit();
            ((System.ComponentModel.ISupportInitialize)podpisLCI).EndInit();
            ResumeLayout(false);
        }
    }
}
