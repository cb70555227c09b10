/*
 * A DevExpress panel edits a postal confirmation record, XPPrzeslanyDokumentPOPoczta: one text box
 * for the Numer nadania and two picture boxes for the Nadanie and Odbiór scans. Assigning
 * Potwierdzenie binds the three editors to the record's NumerNadania, NadanieImg and OdbiorImg.
 * Each picture group has two header buttons. The first loads an image file picked through
 * SelectImage into the record's XPPlik, creating that file object in the record's session when it
 * is null. The second empties that file object's content.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Repertorium.Properties;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace FENLETEC.Repertorium.Widoki.PrzeslaneDokumenty
{
    public class PoPocztaXPanel : PoBaseXPanel
    {
        private IContainer components;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        private TextEdit numerNadanieTE;

        private DevExpress.XtraLayout.LayoutControlItem numerNadaniaLCI;

        private PictureEdit nadaniePE;

        private DevExpress.XtraLayout.LayoutControlItem nadanieLCI;

        private DevExpress.XtraLayout.LayoutControlGroup nadanieLCG;

        private PictureEdit odbiorPE;

        private DevExpress.XtraLayout.LayoutControlGroup odbiorLCG;

        private DevExpress.XtraLayout.LayoutControlItem odbiorLCI;

        /// <summary>
        /// The base setter runs first, so po is read only after the base has taken the new value.
        /// </summary>
        public override XPPrzeslanyDokumentPO Potwierdzenie
        {
            get
            {
                return base.Potwierdzenie;
            }
            set
            {
                base.Potwierdzenie = value;
                // Binding happens only when the runtime type is exactly
                // XPPrzeslanyDokumentPOPoczta. A subclass instance is not bound here, although the
                // button handlers below accept one through an is check.
                if (po != null && (object)((object)po).GetType() == typeof(XPPrzeslanyDokumentPOPoczta))
                {
                    ControlHelper.Bind(() => (object)numerNadanieTE.EditValue, () => (((XPPrzeslanyDokumentPOPoczta)po).NumerNadania));
                    ControlHelper.Bind(() => (object)nadaniePE.Image, () => (((XPPrzeslanyDokumentPOPoczta)po).NadanieImg));
                    ControlHelper.Bind(() => (object)odbiorPE.Image, () => (((XPPrzeslanyDokumentPOPoczta)po).OdbiorImg));
                }
            }
        }

        public PoPocztaXPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is cancelled or the chosen
        /// file no longer exists; callers test Length to tell the two apart.
        /// </summary>
        public string SelectImage()
        {
            string result = "";
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Wybierz plik obrazu do wszytania";
            openFileDialog.Filter = "Obrazy(JPG,JPEG,GIF,BMP,PNG)|*.jpg;*.jpeg;*.gif;*.bmp;*.png;";
            openFileDialog.FilterIndex = 1;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK && File.Exists(openFileDialog.FileName))
            {
                result = openFileDialog.FileName;
            }
            return result;
        }

        private void nadanieLCG_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            XPPrzeslanyDokumentPOPoczta xPPrzeslanyDokumentPOPoczta = null;
            if (po == null || !(po is XPPrzeslanyDokumentPOPoczta))
            {
                return;
            }
            xPPrzeslanyDokumentPOPoczta = po as XPPrzeslanyDokumentPOPoczta;
            // Button indexes follow the order of AddRange in InitializeComponent: index 0 is the
            // load button, index 1 the delete button. Reordering them there swaps the actions.
            if (e.Button == nadanieLCG.CustomHeaderButtons[0])
            {
                string text = SelectImage();
                if (text.Length > 0)
                {
                    if (xPPrzeslanyDokumentPOPoczta.SkanNadanie == null)
                    {
                        // The new XPPlik is created in the record's own Session, so it belongs to
                        // the same unit of work as the record.
                        xPPrzeslanyDokumentPOPoczta.SkanNadanie = new XPPlik(xPPrzeslanyDokumentPOPoczta.Session);
                    }
                    xPPrzeslanyDokumentPOPoczta.SkanNadanie.LoadFile(text);
                }
                // The picture is refreshed from NadanieImg even when the dialog was cancelled, so
                // it then just shows the current state again.
                nadaniePE.Image = xPPrzeslanyDokumentPOPoczta.NadanieImg;
            }
            else if (e.Button == nadanieLCG.CustomHeaderButtons[1])
            {
                if (xPPrzeslanyDokumentPOPoczta.SkanNadanie != null)
                {
                    // The XPPlik object is kept and its content is overwritten with an empty byte
                    // array and empty strings, instead of setting SkanNadanie to null.
                    xPPrzeslanyDokumentPOPoczta.SkanNadanie.LoadFile(new byte[0], "", "");
                }
                nadaniePE.Image = null;
            }
        }

        /// <summary>
        /// Mirrors the Nadanie handler, applied to SkanOdbior, OdbiorImg and odbiorPE.
        /// </summary>
        private void odbiorLCG_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            XPPrzeslanyDokumentPOPoczta xPPrzeslanyDokumentPOPoczta = null;
            if (po == null || !(po is XPPrzeslanyDokumentPOPoczta))
            {
                return;
            }
            xPPrzeslanyDokumentPOPoczta = po as XPPrzeslanyDokumentPOPoczta;
            if (e.Button == odbiorLCG.CustomHeaderButtons[0])
            {
                string text = SelectImage();
                if (text.Length > 0)
                {
                    if (xPPrzeslanyDokumentPOPoczta.SkanOdbior == null)
                    {
                        xPPrzeslanyDokumentPOPoczta.SkanOdbior = new XPPlik(xPPrzeslanyDokumentPOPoczta.Session);
                    }
                    xPPrzeslanyDokumentPOPoczta.SkanOdbior.LoadFile(text);
                }
                odbiorPE.Image = xPPrzeslanyDokumentPOPoczta.OdbiorImg;
            }
            else if (e.Button == odbiorLCG.CustomHeaderButtons[1])
            {
                if (xPPrzeslanyDokumentPOPoczta.SkanOdbior != null)
                {
                    xPPrzeslanyDokumentPOPoczta.SkanOdbior.LoadFile(new byte[0], "", "");
                }
                odbiorPE.Image = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 460x330 panel: the Numer nadania row sits at the top, and below it two
        /// 230-pixel groups sit side by side, each holding a zoomed picture box. Each group carries
        /// add and delete header buttons, in that order, wired to its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            numerNadanieTE = new DevExpress.XtraEditors.TextEdit();
            nadaniePE = new DevExpress.XtraEditors.PictureEdit();
            odbiorPE = new DevExpress.XtraEditors.PictureEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            numerNadaniaLCI = new DevExpress.XtraLayout.LayoutControlItem();
            nadanieLCG = new DevExpress.XtraLayout.LayoutControlGroup();
            nadanieLCI = new DevExpress.XtraLayout.LayoutControlItem();
            odbiorLCG = new DevExpress.XtraLayout.LayoutControlGroup();
            odbiorLCI = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numerNadanieTE.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nadaniePE.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)odbiorPE.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numerNadaniaLCI).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nadanieLCG).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nadanieLCI).BeginInit();
            ((System.ComponentModel.ISupportInitialize)odbiorLCG).BeginInit();
            ((System.ComponentModel.ISupportInitialize)odbiorLCI).BeginInit();
            SuspendLayout();
            layoutControl1.Controls.Add(numerNadanieTE);
            layoutControl1.Controls.Add(nadaniePE);
            layoutControl1.Controls.Add(odbiorPE);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 48);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(460, 282);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            numerNadanieTE.Location = new System.Drawing.Point(77, 2);
            numerNadanieTE.Name = "numerNadanieTE";
            numerNadanieTE.Size = new System.Drawing.Size(381, 20);
            numerNadanieTE.StyleController = layoutControl1;
            numerNadanieTE.TabIndex = 4;
            nadaniePE.Cursor = System.Windows.Forms.Cursors.Default;
            nadaniePE.Location = new System.Drawing.Point(5, 56);
            nadaniePE.Name = "nadaniePE";
            nadaniePE.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            nadaniePE.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            nadaniePE.Size = new System.Drawing.Size(220, 221);
            nadaniePE.StyleController = layoutControl1;
            nadaniePE.TabIndex = 5;
            odbiorPE.Cursor = System.Windows.Forms.Cursors.Default;
            odbiorPE.Location = new System.Drawing.Point(235, 56);
            odbiorPE.Name = "odbiorPE";
            odbiorPE.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            odbiorPE.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            odbiorPE.Size = new System.Drawing.Size(220, 221);
            odbiorPE.StyleController = layoutControl1;
            odbiorPE.TabIndex = 5;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
numerNadaniaLCI,
nadanieLCG,
odbiorLCG});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(460, 282);
            layoutControlGroup1.TextVisible = false;
            numerNadaniaLCI.Control = numerNadanieTE;
            numerNadaniaLCI.Location = new System.Drawing.Point(0, 0);
            numerNadaniaLCI.Name = "numerNadaniaLCI";
            numerNadaniaLCI.Size = new System.Drawing.Size(460, 24);
            numerNadaniaLCI.Text = "Numer nadania";
            numerNadaniaLCI.TextSize = new System.Drawing.Size(72, 13);
            buttonImageOptions.Image = FENLETEC.Repertorium.Properties.Resources.add;
            buttonImageOptions2.Image = FENLETEC.Repertorium.Properties.Resources.delete;
            nadanieLCG.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[]
            {
new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Wczytaj plik obrazu", false, buttonImageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Wczytaj plik obrazu.", -1, true, null, true, false, true, null, -1),
new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Usuń plik obrazu", false, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Usuń plik obrazu.", -1, true, null, true, false, true, null, -1)
            });
            nadanieLCG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
nadanieLCI});
            nadanieLCG.Location = new System.Drawing.Point(0, 24);
            nadanieLCG.Name = "nadanieLCG";
            nadanieLCG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            nadanieLCG.Size = new System.Drawing.Size(230, 258);
            nadanieLCG.Text = "Nadanie";
            nadanieLCG.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(nadanieLCG_CustomButtonClick);
            nadanieLCI.Control = nadaniePE;
            nadanieLCI.Location = new System.Drawing.Point(0, 0);
            nadanieLCI.Name = "nadanieLCI";
            nadanieLCI.Size = new System.Drawing.Size(224, 225);
            nadanieLCI.Text = "Nadanie";
            nadanieLCI.TextLocation = DevExpress.Utils.Locations.Top;
            nadanieLCI.TextSize = new System.Drawing.Size(0, 0);
            nadanieLCI.TextVisible = false;
            buttonImageOptions3.Image = FENLETEC.Repertorium.Properties.Resources.add;
            buttonImageOptions4.Image = FENLETEC.Repertorium.Properties.Resources.delete;
            odbiorLCG.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[]
            {
new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Wczytaj plik obrazu", false, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Wczytaj plik obrazu.", -1, true, null, true, false, true, null, -1),
new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Usuń plik obrazu", false, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Usuń plik obrazu.", -1, true, null, true, false, true, null, -1)
            });
            odbiorLCG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
odbiorLCI});
            odbiorLCG.Location = new System.Drawing.Point(230, 24);
            odbiorLCG.Name = "odbiorLCG";
            odbiorLCG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            odbiorLCG.Size = new System.Drawing.Size(230, 258);
            odbiorLCG.Text = "Odbiór";
            odbiorLCG.CustomButtonClick += odbiorLCG_CustomButtonClick;
            odbiorLCI.Control = odbiorPE;
            odbiorLCI.CustomizationFormText = "layoutControlItem1";
            odbiorLCI.Location = new System.Drawing.Point(0, 0);
            odbiorLCI.Name = "odbiorLCI";
            odbiorLCI.Size = new System.Drawing.Size(224, 225);
            odbiorLCI.Text = "Odbiór";
            odbiorLCI.TextLocation = DevExpress.Utils.Locations.Top;
            odbiorLCI.TextSize = new System.Drawing.Size(0, 0);
            odbiorLCI.TextVisible = false;
            base.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            base.Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "PoPocztaXPanel";
            Size = new System.Drawing.Size(460, 330);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numerNadanieTE.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)nadaniePE.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)odbiorPE.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)numerNadaniaLCI).EndInit();
            ((System.ComponentModel.ISupportInitialize)nadanieLCG).EndInit();
            ((System.ComponentModel.ISupportInitialize)nadanieLCI).EndInit();
            ((System.ComponentModel.ISupportInitialize)odbiorLCG).EndInit();
            ((System.ComponentModel.ISupportInitialize)odbiorLCI).EndInit();
            ResumeLayout(false);
        }
    }
}
