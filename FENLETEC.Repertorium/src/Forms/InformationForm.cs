/*
 * Modal warning dialog, built in code, listing activities without transaction cards before the
 * application closes. The constructor is private, so outside code reaches it only through the
 * static Show. Show fills the fixed heading and question, puts the caller's message in the
 * read-only text box, sets the caption and the exclamation icon, then blocks until the user closes
 * the dialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Forms {
	public sealed class InformationForm : System.Windows.Forms.Form {
		private System.Windows.Forms.PictureBox icon;
		private System.Windows.Forms.Panel PicturePanel;
		private System.Windows.Forms.Panel ButtonsPanel;
		private System.Windows.Forms.Panel TextPanel;
		private System.Windows.Forms.Button PotwierdzButton;
		private System.Windows.Forms.Button AnulujButton;
		private System.Windows.Forms.Button UnknownButton;
		private System.Windows.Forms.Button DetailsButton;
		private System.Windows.Forms.RichTextBox text;
		private System.Windows.Forms.Label title;
		private System.Windows.Forms.Label question;
		private System.ComponentModel.Container components = null;

		private InformationForm() {InitializeComponent();}

		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) { components.Dispose(); }
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformationForm));
			this.icon = new System.Windows.Forms.PictureBox();
			this.PicturePanel = new Panel();
			this.ButtonsPanel = new Panel();
			this.DetailsButton = new Button();
			this.UnknownButton = new Button();
			this.AnulujButton = new Button();
			this.PotwierdzButton = new Button();
			this.TextPanel = new Panel();
			this.question = new System.Windows.Forms.Label();
			this.text = new System.Windows.Forms.RichTextBox();
			this.title = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.icon)).BeginInit();
			this.PicturePanel.SuspendLayout();
			this.ButtonsPanel.SuspendLayout();
			this.TextPanel.SuspendLayout();
			this.SuspendLayout();
			this.icon.Location = new System.Drawing.Point(24, 16);
			this.icon.Name = "icon";
			this.icon.Size = new System.Drawing.Size(35, 35);
			this.icon.TabIndex = 0;
			this.icon.TabStop = false;
			this.PicturePanel.Controls.Add(this.icon);
			this.PicturePanel.Dock = DockStyle.Left;
			this.PicturePanel.Location = new Point(0, 0);
			this.PicturePanel.Name = "PicturePanel";
			this.PicturePanel.Size = new Size(80, 224);
			this.PicturePanel.TabIndex = 0;
			this.ButtonsPanel.Controls.Add(this.DetailsButton);
			this.ButtonsPanel.Controls.Add(this.UnknownButton);
			this.ButtonsPanel.Controls.Add(this.AnulujButton);
			this.ButtonsPanel.Controls.Add(this.PotwierdzButton);
			this.ButtonsPanel.Dock = DockStyle.Bottom;
			this.ButtonsPanel.Location = new Point(0, 224);
			this.ButtonsPanel.Name = "ButtonsPanel";
			this.ButtonsPanel.Size = new Size(390, 40);
			this.ButtonsPanel.TabIndex = 2;
			this.DetailsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.DetailsButton.BackColor = SystemColors.ButtonFace;
			this.DetailsButton.Location = new Point(302, 8);
			this.DetailsButton.Name = "DetailsButton";
			this.DetailsButton.Size = new Size(75, 23);
			this.DetailsButton.TabIndex = 3;
			this.DetailsButton.Text = "Szczegóły";
			this.DetailsButton.UseVisualStyleBackColor = false;
			this.DetailsButton.Visible = false;
			this.UnknownButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.UnknownButton.BackColor = SystemColors.ButtonFace;
			this.UnknownButton.Location = new Point(214, 8);
			this.UnknownButton.Name = "UnknownButton";
			this.UnknownButton.Size = new Size(75, 23);
			this.UnknownButton.TabIndex = 2;
			this.UnknownButton.Text = "Nie wiem";
			this.UnknownButton.UseVisualStyleBackColor = false;
			this.UnknownButton.Visible = false;
			this.AnulujButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.AnulujButton.BackColor = SystemColors.ButtonFace;
			this.AnulujButton.DialogResult = DialogResult.Cancel;
			this.AnulujButton.Location = new Point(126, 8);
			this.AnulujButton.Name = "AnulujButton";
			this.AnulujButton.Size = new Size(75, 23);
			this.AnulujButton.TabIndex = 1;
			this.AnulujButton.Text = "Anuluj";
			this.AnulujButton.UseVisualStyleBackColor = false;
			this.PotwierdzButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.PotwierdzButton.BackColor = SystemColors.ButtonFace;
			this.PotwierdzButton.DialogResult = DialogResult.Yes;
			this.PotwierdzButton.Location = new Point(38, 8);
			this.PotwierdzButton.Name = "PotwierdzButton";
			this.PotwierdzButton.Size = new Size(75, 23);
			this.PotwierdzButton.TabIndex = 0;
			this.PotwierdzButton.Text = "Potwierdź";
			this.PotwierdzButton.UseVisualStyleBackColor = false;
			this.TextPanel.Controls.Add(this.question);
			this.TextPanel.Controls.Add(this.text);
			this.TextPanel.Controls.Add(this.title);
			this.TextPanel.Dock = DockStyle.Fill;
			this.TextPanel.Location = new Point(80, 0);
			this.TextPanel.Name = "TextPanel";
			this.TextPanel.Size = new Size(310, 224);
			this.TextPanel.TabIndex = 1;
			this.question.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.question.Location = new System.Drawing.Point(24, 192);
			this.question.Name = "question";
			this.question.Size = new System.Drawing.Size(262, 20);
			this.question.TabIndex = 2;
			this.question.TextAlign = ContentAlignment.MiddleCenter;
			this.text.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.text.BackColor = System.Drawing.Color.FromArgb(201, 215, 125);
			this.text.BorderStyle = BorderStyle.None;
			this.text.Cursor = Cursors.Arrow;
			this.text.DetectUrls = false;
			this.text.Location = new System.Drawing.Point(24, 56);
			this.text.Name = "text";
			this.text.ReadOnly = true;
			this.text.Size = new System.Drawing.Size(262, 120);
			this.text.TabIndex = 1;
			this.text.TabStop = false;
			this.text.Text = "";
			this.title.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.title.Location = new System.Drawing.Point(24, 16);
			this.title.Name = "title";
			this.title.Size = new System.Drawing.Size(262, 20);
			this.title.TabIndex = 0;
			this.title.TextAlign = ContentAlignment.MiddleCenter;
			this.AcceptButton = PotwierdzButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackColor = System.Drawing.Color.FromArgb(201, 215, 125);
			this.CancelButton = AnulujButton;
			this.ClientSize = new System.Drawing.Size(390, 264);
			this.Controls.Add(this.TextPanel);
			this.Controls.Add(this.PicturePanel);
			this.Controls.Add(this.ButtonsPanel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
                        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InformationForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Notaris Office";
			((System.ComponentModel.ISupportInitialize)(this.icon)).EndInit();
			this.PicturePanel.ResumeLayout(false);
			this.ButtonsPanel.ResumeLayout(false);
			this.TextPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public static DialogResult Show(string message, string caption) {
			InformationForm IFrm = new InformationForm();
			IFrm.title.Text = "Następującym czynnościom nie przypisano kart transakcji:";
			IFrm.text.Text = message;
			IFrm.question.Text = "Czy nadal chcesz zamknąć aplikację?";
			IFrm.Text = caption;
			IFrm.icon.Image = SystemIcons.Exclamation.ToBitmap();
			// Returns Yes when PotwierdzButton or Enter closes the form, and Cancel for
			// AnulujButton, Escape or the window's close box.
			return IFrm.ShowDialog();
		}            
	}
}
