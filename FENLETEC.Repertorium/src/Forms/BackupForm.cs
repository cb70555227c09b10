/*
 * Backs up the configured database from a dialog, using the user name and password typed into it,
 * and logs each stage in the info box. The Create button's handler hides the choice buttons and
 * runs MakeBackup on the UI thread, then enables OK. MakeBackup creates a dated database, drops
 * any same-named tables in it, then copies each table there under a read lock, advancing the
 * progress bar after each stage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;

using FENLETEC.DB;

namespace FENLETEC.Repertorium.Forms {	
	/// <summary>
	/// Copies every table of the configured database into a second database named after today's
	/// date followed by the configured base name.
	/// </summary>
	public class BackupForm : System.Windows.Forms.Form {
		private System.Windows.Forms.Label PytanieLabel;
		private System.Windows.Forms.TextBox NazwaTextBox;
		private System.Windows.Forms.Label NazwaLabel;
		private System.Windows.Forms.Label HasloLabel;
		private System.Windows.Forms.TextBox HasloTextBox;
		private System.Windows.Forms.Button UtworzButton;
		private System.Windows.Forms.Button PominButton;
		private System.Windows.Forms.ProgressBar BackupProgressBar;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.RichTextBox InfoRichTextBox;

		public BackupForm() {InitializeComponent();}

		/// <summary>
		/// OK is shown but stays disabled until MakeBackup returns, so the dialog cannot be closed
		/// with OK while the copy is running.
		/// </summary>
		private void UtworzButton_Click(object sender, System.EventArgs e) {
			UtworzButton.Visible = false;
			PominButton.Visible = false;
			OKButton.Enabled = false;
			OKButton.Visible = true;

			MakeBackup();
			// Reached whenever MakeBackup returns normally, including after its early return or a
			// caught error, so OK becomes usable in each of those cases.
			OKButton.Enabled = true;
		}
		private void HasloTextBox_TextChanged(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Makes a name usable as a MySQL identifier by doubling any backtick inside it, e.g. ta`b
		/// becomes `ta``b`.
		/// </summary>
		private static string QuoteName(string name) {
			return "`" + name.Replace("`", "``") + "`";
		}

		/// <summary>
		/// The three statement batches run in a fixed order, each stopping the method on a negative
		/// result, which is turned into an exception and shown in a message box by the catch below.
		/// </summary>
		public void MakeBackup() {
			Cursor = Cursors.WaitCursor;
			BD BaseConn = new BD(RepertoriumConfiguration.IP, RepertoriumConfiguration.Baza, NazwaTextBox.Text, HasloTextBox.Text, RepertoriumConfiguration.Port);
			// Each result row holds one table name in its first column, which the loop below
			// reads.
			System.Data.DataTable TablesDtb = BaseConn.ExQueryDT("SHOW TABLES");

			string[] Tables;
			// An empty SHOW TABLES result ends the method before any database is created.
			if(TablesDtb.Rows.Count>0) {
				Tables = new string[TablesDtb.Rows.Count];
				for(int Idx=0;Idx<TablesDtb.Rows.Count;Idx++) { Tables[Idx] = TablesDtb.Rows[Idx][0].ToString(); }
			} else {this.InfoRichTextBox.Text += BaseConn.LastError; Cursor = Cursors.Default; return;}

			DataBase.Queries Ql = new FENLETEC.DataBase.Queries();
			// There is one copy per calendar day, so a second run on the same day reuses that
			// database.
			string FullBackupName = System.DateTime.Now.ToString("yyyyMMdd") + RepertoriumConfiguration.Baza;

			try {
				this.InfoRichTextBox.Text += "Tworzenie katalogu o nazwie " + FullBackupName + "...";
				Ql.Add("CREATE DATABASE IF NOT EXISTS " + QuoteName(FullBackupName));
				// A negative result means the batch failed, and LastError becomes the message
				// shown by the catch.
				if(BaseConn.ExNonQuery(Ql, 15) < 0) throw new Exception(BaseConn.LastError);
				this.BackupProgressBar.Value = 10;
				this.InfoRichTextBox.Text += "OK\n";

				this.InfoRichTextBox.Text += "Kasowanie już istniejących tabelek...";
				// The same Queries object is reused, so clearing it keeps the CREATE statement
				// from running again in this batch.
				Ql.Clear();
				// Clears that day's earlier copies so a repeated run starts again from scratch.
				foreach(string TableName in Tables) { Ql.Add("DROP TABLE IF EXISTS " + QuoteName(FullBackupName) + "." + QuoteName(TableName)); }
				if(BaseConn.ExNonQuery(Ql, 15) < 0) throw new Exception(BaseConn.LastError);
				this.BackupProgressBar.Value = 20;
				this.InfoRichTextBox.Text += "OK\n";

				this.InfoRichTextBox.Text += "Kopiowanie tabelek...";
				Ql.Clear();
				// The read lock is taken before the BACKUP TABLE statements and released after
				// them by its own call, as a failing statement ends the batch.
				Ql.Add("FLUSH TABLES WITH READ LOCK");
				// The target is a quoted string literal, so backslashes and single quotes in the
				// name are doubled.
				foreach(string TableName in Tables) { Ql.Add("BACKUP TABLE " + QuoteName(TableName) + " TO './" + FullBackupName.Replace("\\", "\\\\").Replace("'", "''") + "'"); }
				// The result is kept so that UNLOCK TABLES runs before any failure is thrown.
				int Wynik = BaseConn.ExNonQuery(Ql, 15);
				BaseConn.ExNonQuery("UNLOCK TABLES", 15);
				if(Wynik < 0) throw new Exception(BaseConn.LastError);
				// 31 equals the bar's Maximum and marks completion.
				this.BackupProgressBar.Value = 31;
				this.InfoRichTextBox.Text += "OK\n";
				// The finally block still restores the cursor after this return.
				return;
			} catch(Exception e) {MessageBox.Show(e.ToString()); return;}
			finally { Cursor = Cursors.Default; }
		}

		/// <summary>
		/// Frees the designer's component container when disposing, then lets the base form release
		/// its own resources.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if(disposing) { if(components != null) { components.Dispose(); } }
			base.Dispose(disposing);
		}
		/// <summary>
		/// Enter triggers Create as the AcceptButton, while Esc triggers Skip, which closes the
		/// dialog with Abort; OK closes it with OK. The progress bar's Maximum of 31 matches the
		/// final value set in MakeBackup.
		/// </summary>
		private void InitializeComponent() {
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupForm));
			this.PytanieLabel = new System.Windows.Forms.Label();
			this.NazwaTextBox = new System.Windows.Forms.TextBox();
			this.NazwaLabel = new System.Windows.Forms.Label();
			this.HasloLabel = new System.Windows.Forms.Label();
			this.HasloTextBox = new System.Windows.Forms.TextBox();
			this.UtworzButton = new System.Windows.Forms.Button();
			this.PominButton = new System.Windows.Forms.Button();
			this.BackupProgressBar = new System.Windows.Forms.ProgressBar();
			this.OKButton = new System.Windows.Forms.Button();
			this.InfoRichTextBox = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			this.PytanieLabel.Anchor = AnchorStyles.Top | (AnchorStyles.Left | AnchorStyles.Right);
			this.PytanieLabel.Location = new System.Drawing.Point(24, 8);
			this.PytanieLabel.Name = "PytanieLabel";
			this.PytanieLabel.Size = new System.Drawing.Size(348, 32);
			this.PytanieLabel.TabIndex = 0;
			this.PytanieLabel.Text = "Czy utworzyć dzisiejszą kopię bezpieczeństwa?\nAby było to możliwe należy podać nazwę i hasło użytkownika.";
			this.PytanieLabel.TextAlign = ContentAlignment.TopCenter;
			this.NazwaTextBox.Location = new System.Drawing.Point(80, 48);
			this.NazwaTextBox.MaxLength = 16;
			this.NazwaTextBox.Name = "NazwaTextBox";
			this.NazwaTextBox.Size = new System.Drawing.Size(100, 21);
			this.NazwaTextBox.TabIndex = 1;
			this.NazwaTextBox.Text = "root";
			this.NazwaLabel.Location = new System.Drawing.Point(32, 48);
			this.NazwaLabel.Name = "NazwaLabel";
			this.NazwaLabel.Size = new System.Drawing.Size(48, 16);
			this.NazwaLabel.TabIndex = 2;
			this.NazwaLabel.Text = "nazwa:";
			this.NazwaLabel.TextAlign = ContentAlignment.MiddleRight;
			this.HasloLabel.Location = new System.Drawing.Point(184, 48);
			this.HasloLabel.Name = "HasloLabel";
			this.HasloLabel.Size = new System.Drawing.Size(48, 16);
			this.HasloLabel.TabIndex = 2;
			this.HasloLabel.Text = "hasło:";
			this.HasloLabel.TextAlign = ContentAlignment.MiddleRight;
			this.HasloTextBox.Location = new System.Drawing.Point(232, 48);
			this.HasloTextBox.Name = "HasloTextBox";
			this.HasloTextBox.PasswordChar = '*';
			this.HasloTextBox.Size = new System.Drawing.Size(100, 21);
			this.HasloTextBox.TabIndex = 1;
			this.HasloTextBox.TextChanged += new System.EventHandler(this.HasloTextBox_TextChanged);
			this.UtworzButton.BackColor = System.Drawing.Color.FromArgb((int)(byte)236, (int)(byte)242, (int)(byte)203);
			this.UtworzButton.Location = new System.Drawing.Point(40, 208);
			this.UtworzButton.Name = "UtworzButton";
			this.UtworzButton.Size = new System.Drawing.Size(136, 44);
			this.UtworzButton.TabIndex = 3;
			this.UtworzButton.Text = "Utwórz kopię dzisiejszej bazy danych";
			this.UtworzButton.UseVisualStyleBackColor = false;
			this.UtworzButton.Click += new System.EventHandler(this.UtworzButton_Click);
			this.PominButton.BackColor = System.Drawing.Color.FromArgb((int)(byte)236, (int)(byte)242, (int)(byte)203);
			this.PominButton.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.PominButton.Location = new System.Drawing.Point(200, 208);
			this.PominButton.Name = "PominButton";
			this.PominButton.Size = new System.Drawing.Size(136, 44);
			this.PominButton.TabIndex = 3;
			this.PominButton.Text = "Pomiń";
			this.PominButton.UseVisualStyleBackColor = false;
			this.BackupProgressBar.Location = new System.Drawing.Point(40, 80);
			this.BackupProgressBar.Maximum = 31;
			this.BackupProgressBar.Name = "BackupProgressBar";
			this.BackupProgressBar.Size = new System.Drawing.Size(296, 23);
			this.BackupProgressBar.Step = 1;
			this.BackupProgressBar.TabIndex = 4;
			this.OKButton.BackColor = System.Drawing.Color.FromArgb((int)(byte)236, (int)(byte)242, (int)(byte)203);
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Location = new System.Drawing.Point(152, 208);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 23);
			this.OKButton.TabIndex = 6;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = false;
			this.OKButton.Visible = false;
			this.InfoRichTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.InfoRichTextBox.Location = new System.Drawing.Point(40, 104);
			this.InfoRichTextBox.Name = "InfoRichTextBox";
			this.InfoRichTextBox.ReadOnly = true;
			this.InfoRichTextBox.Size = new System.Drawing.Size(296, 96);
			this.InfoRichTextBox.TabIndex = 7;
			this.InfoRichTextBox.Text = "";
			this.AcceptButton = UtworzButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackColor = System.Drawing.Color.FromArgb((int)(byte)201, (int)(byte)215, (int)(byte)125);
			this.CancelButton = PominButton;
			this.ClientSize = new System.Drawing.Size(390, 264);
			this.Controls.Add(this.InfoRichTextBox);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.BackupProgressBar);
			this.Controls.Add(this.UtworzButton);
			this.Controls.Add(this.NazwaLabel);
			this.Controls.Add(this.NazwaTextBox);
			this.Controls.Add(this.HasloTextBox);
			this.Controls.Add(this.PytanieLabel);
			this.Controls.Add(this.HasloLabel);
			this.Controls.Add(this.PominButton);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
                        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BackupForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Notaris Office";
			this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
