using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Repertorium.Forms;

public partial class LogowanieForm : Form
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Repertorium.Forms.LogowanieForm));
            this.zakładkiTabs = new System.Windows.Forms.TabControl();
            this.LogowanieTabPage = new System.Windows.Forms.TabPage();
            this.dravoliaBT = new System.Windows.Forms.Button();
            this.szkolenieBT = new System.Windows.Forms.Button();
            this.helpdeskBT = new System.Windows.Forms.Button();
            this.pomocBT = new System.Windows.Forms.Button();
            this.dravoliaAiTabPage = new System.Windows.Forms.TabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cC2LinksControl1 = new FENLETEC.Controls.CC2.CC2LinksControl();
            this.NarzedziaTabPage = new System.Windows.Forms.TabPage();
            this.LogiTabPage = new System.Windows.Forms.TabPage();
            this.zakładkiTabs.SuspendLayout();
            this.LogowanieTabPage.SuspendLayout();
            this.dravoliaAiTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // zakładkiTabs
            // 
            this.zakładkiTabs.Controls.Add(this.LogowanieTabPage);
            this.zakładkiTabs.Controls.Add(this.dravoliaAiTabPage);
            this.zakładkiTabs.Controls.Add(this.NarzedziaTabPage);
            this.zakładkiTabs.Controls.Add(this.LogiTabPage);
            this.zakładkiTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zakładkiTabs.Location = new System.Drawing.Point(0, 0);
            this.zakładkiTabs.Name = "zakładkiTabs";
            this.zakładkiTabs.SelectedIndex = 0;
            this.zakładkiTabs.Size = new System.Drawing.Size(657, 346);
            this.zakładkiTabs.TabIndex = 0;
            // 
            // LogowanieTabPage
            // 
            this.LogowanieTabPage.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.LogowanieTabPage.Controls.Add(this.dravoliaBT);
            this.LogowanieTabPage.Controls.Add(this.szkolenieBT);
            this.LogowanieTabPage.Controls.Add(this.helpdeskBT);
            this.LogowanieTabPage.Controls.Add(this.pomocBT);
            this.LogowanieTabPage.Location = new System.Drawing.Point(4, 22);
            this.LogowanieTabPage.Name = "LogowanieTabPage";
            this.LogowanieTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LogowanieTabPage.Size = new System.Drawing.Size(649, 320);
            this.LogowanieTabPage.TabIndex = 0;
            this.LogowanieTabPage.Text = "Logowanie";
            // 
            // dravoliaBT
            // 
            this.dravoliaBT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dravoliaBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dravoliaBT.ForeColor = System.Drawing.Color.Black;
            this.dravoliaBT.Image = global::FENLETEC.Repertorium.Properties.Resources.DravoliaLogin48x48;
            this.dravoliaBT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dravoliaBT.Location = new System.Drawing.Point(8, 7);
            this.dravoliaBT.Name = "dravoliaBT";
            this.dravoliaBT.Size = new System.Drawing.Size(633, 71);
            this.dravoliaBT.TabIndex = 6;
            this.dravoliaBT.Text = "Rozpocznij pracę z aplikacją Dravolia";
            this.dravoliaBT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dravoliaBT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.dravoliaBT.UseVisualStyleBackColor = true;
            this.dravoliaBT.Click += new System.EventHandler(this.dravoliaBT_Click);
            // 
            // szkolenieBT
            // 
            this.szkolenieBT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.szkolenieBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szkolenieBT.ForeColor = System.Drawing.Color.Black;
            this.szkolenieBT.Image = global::FENLETEC.Repertorium.Properties.Resources.szkolenie;
            this.szkolenieBT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.szkolenieBT.Location = new System.Drawing.Point(8, 238);
            this.szkolenieBT.Name = "szkolenieBT";
            this.szkolenieBT.Size = new System.Drawing.Size(633, 71);
            this.szkolenieBT.TabIndex = 5;
            this.szkolenieBT.Text = "Zobacz filmy szkoleniowe Dravolia";
            this.szkolenieBT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.szkolenieBT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.szkolenieBT.UseVisualStyleBackColor = true;
            this.szkolenieBT.Click += new System.EventHandler(this.szkolenieBT_Click);
            // 
            // helpdeskBT
            // 
            this.helpdeskBT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.helpdeskBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.helpdeskBT.ForeColor = System.Drawing.Color.Black;
            this.helpdeskBT.Image = global::FENLETEC.Repertorium.Properties.Resources.help_big48;
            this.helpdeskBT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.helpdeskBT.Location = new System.Drawing.Point(8, 84);
            this.helpdeskBT.Name = "helpdeskBT";
            this.helpdeskBT.Size = new System.Drawing.Size(633, 71);
            this.helpdeskBT.TabIndex = 4;
            this.helpdeskBT.Text = "Wyślij zgłoszenie do usługi Helpdesk";
            this.helpdeskBT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.helpdeskBT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.helpdeskBT.UseVisualStyleBackColor = true;
            this.helpdeskBT.Click += new System.EventHandler(this.helpdeskBT_Click);
            // 
            // pomocBT
            // 
            this.pomocBT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pomocBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pomocBT.ForeColor = System.Drawing.Color.Black;
            this.pomocBT.Image = ((System.Drawing.Image)(resources.GetObject("pomocBT.Image")));
            this.pomocBT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pomocBT.Location = new System.Drawing.Point(8, 161);
            this.pomocBT.Name = "pomocBT";
            this.pomocBT.Size = new System.Drawing.Size(633, 71);
            this.pomocBT.TabIndex = 3;
            this.pomocBT.Text = "Uruchom narzędzie pomocy zdalej";
            this.pomocBT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pomocBT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pomocBT.UseVisualStyleBackColor = true;
            this.pomocBT.Click += new System.EventHandler(this.pomocBT_Click);
            // 
            // dravoliaAiTabPage
            // 
            this.dravoliaAiTabPage.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.dravoliaAiTabPage.Controls.Add(this.labelControl1);
            this.dravoliaAiTabPage.Controls.Add(this.cC2LinksControl1);
            this.dravoliaAiTabPage.Location = new System.Drawing.Point(4, 22);
            this.dravoliaAiTabPage.Name = "dravoliaAiTabPage";
            this.dravoliaAiTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dravoliaAiTabPage.Size = new System.Drawing.Size(649, 320);
            this.dravoliaAiTabPage.TabIndex = 3;
            this.dravoliaAiTabPage.Text = "Dravolia AI";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(284, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(301, 100);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Zaloguj się do usługi Dravolia AI.\r\nPo zalogowaniu będzie możliwy\r\ndostęp do danych" +
    " konta, licencji\r\noraz zamówień i zakupów.";
            // 
            // cC2LinksControl1
            // 
            this.cC2LinksControl1.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.cC2LinksControl1.Location = new System.Drawing.Point(6, 6);
            this.cC2LinksControl1.Name = "cC2LinksControl1";
            this.cC2LinksControl1.Size = new System.Drawing.Size(250, 193);
            this.cC2LinksControl1.TabIndex = 0;
            // 
            // NarzedziaTabPage
            // 
            this.NarzedziaTabPage.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.NarzedziaTabPage.Location = new System.Drawing.Point(4, 22);
            this.NarzedziaTabPage.Name = "NarzedziaTabPage";
            this.NarzedziaTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.NarzedziaTabPage.Size = new System.Drawing.Size(649, 320);
            this.NarzedziaTabPage.TabIndex = 1;
            this.NarzedziaTabPage.Text = "Narzędzia";
            // 
            // LogiTabPage
            // 
            this.LogiTabPage.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.LogiTabPage.Location = new System.Drawing.Point(4, 22);
            this.LogiTabPage.Name = "LogiTabPage";
            this.LogiTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LogiTabPage.Size = new System.Drawing.Size(649, 320);
            this.LogiTabPage.TabIndex = 2;
            this.LogiTabPage.Text = "Logi";
            // 
            // LogowanieForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.ClientSize = new System.Drawing.Size(657, 346);
            this.Controls.Add(this.zakładkiTabs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "LogowanieForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DRAVOLIA Logowanie";
            this.Load += new System.EventHandler(this.LogowanieForm_Load);
            this.zakładkiTabs.ResumeLayout(false);
            this.LogowanieTabPage.ResumeLayout(false);
            this.dravoliaAiTabPage.ResumeLayout(false);
            this.dravoliaAiTabPage.PerformLayout();
            this.ResumeLayout(false);

    }
}
