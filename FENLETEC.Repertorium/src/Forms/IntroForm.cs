/*
 * Borderless splash window whose one embedded-resource picture is stretched over a fixed 792×179
 * client area, centered on screen; with no control box, the code that shows it must close it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Forms {
	public sealed class IntroForm : System.Windows.Forms.Form {
		private System.Windows.Forms.PictureBox picture;
		private System.ComponentModel.Container components = null;

		public IntroForm() {InitializeComponent();}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) { components.Dispose(); }
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntroForm));
			this.picture = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
			this.SuspendLayout();
			this.picture.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.picture.Image = ((System.Drawing.Image)(resources.GetObject("picture.Image")));
			this.picture.Location = new System.Drawing.Point(0, 0);
			this.picture.Name = "picture";
			this.picture.Size = new System.Drawing.Size(792, 179);
			this.picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picture.TabIndex = 0;
			this.picture.TabStop = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 179);
			this.ControlBox = false;
			this.Controls.Add(this.picture);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "IntroForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "IntroForm";
			((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
