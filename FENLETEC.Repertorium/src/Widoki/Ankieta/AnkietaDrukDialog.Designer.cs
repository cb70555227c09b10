namespace FENLETEC.Repertorium.Widoki.Ankieta
{
 partial class AnkietaDrukDialog
 {
  private System.ComponentModel.IContainer components = null;

  protected override void Dispose(bool disposing)
  {
   if(disposing && (components != null))
   {
    components.Dispose();
   }
   base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnkietaDrukDialog));
   this.label1 = new System.Windows.Forms.Label();
   this.label2 = new System.Windows.Forms.Label();
   this.uslugodawcaCB = new FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit();
   this.kancelariaCB = new FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit();
   this.mitygantyGrid = new DevExpress.XtraGrid.GridControl();
   this.mitygantyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
   this.ryzykoEtykietaL = new System.Windows.Forms.Label();
   this.ryzykoValueL = new System.Windows.Forms.Label();
   this.calcDetailView = new System.Windows.Forms.ListView();
   this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
   this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
   ((System.ComponentModel.ISupportInitialize)(this.uslugodawcaCB.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.kancelariaCB.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mitygantyGrid)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mitygantyGridView)).BeginInit();
   this.SuspendLayout();
   // 
   // label1
   // 
   this.label1.AutoSize = true;
   this.label1.Location = new System.Drawing.Point(12, 9);
   this.label1.Name = "label1";
   this.label1.Size = new System.Drawing.Size(211, 13);
   this.label1.TabIndex = 2;
   this.label1.Text = "Dokument zostanie wygenerowany przez: ";
   // 
   // label2
   // 
   this.label2.AutoSize = true;
   this.label2.Location = new System.Drawing.Point(83, 37);
   this.label2.Name = "label2";
   this.label2.Size = new System.Drawing.Size(137, 13);
   this.label2.TabIndex = 29;
   this.label2.Text = "Dane kancelarii notarialnej:";
   // 
   // uslugodawcaCB
   // 
   this.uslugodawcaCB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
   this.uslugodawcaCB.Location = new System.Drawing.Point(229, 6);
   this.uslugodawcaCB.Name = "uslugodawcaCB";
   this.uslugodawcaCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
   this.uslugodawcaCB.Size = new System.Drawing.Size(990, 20);
   this.uslugodawcaCB.TabIndex = 31;
   this.uslugodawcaCB.SelectedIndexChanged += new System.EventHandler(this.uslugodawcaCB_SelectedIndexChanged);
   // 
   // kancelariaCB
   // 
   this.kancelariaCB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
   this.kancelariaCB.Location = new System.Drawing.Point(229, 34);
   this.kancelariaCB.Name = "kancelariaCB";
   this.kancelariaCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
   this.kancelariaCB.Size = new System.Drawing.Size(990, 20);
   this.kancelariaCB.TabIndex = 32;
   this.kancelariaCB.SelectedIndexChanged += new System.EventHandler(this.kancelariaCB_SelectedIndexChanged);
   // 
   // mitygantyGrid
   // 
   this.mitygantyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
   this.mitygantyGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   this.mitygantyGrid.Location = new System.Drawing.Point(2, 60);
   this.mitygantyGrid.MainView = this.mitygantyGridView;
   this.mitygantyGrid.Name = "mitygantyGrid";
   this.mitygantyGrid.Size = new System.Drawing.Size(1227, 343);
   this.mitygantyGrid.TabIndex = 34;
   this.mitygantyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mitygantyGridView});
   // 
   // mitygantyGridView
   // 
   this.mitygantyGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   this.mitygantyGridView.Appearance.Row.Options.UseFont = true;
   this.mitygantyGridView.GridControl = this.mitygantyGrid;
   this.mitygantyGridView.Name = "mitygantyGridView";
   // 
   // ryzykoEtykietaL
   // 
   this.ryzykoEtykietaL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   this.ryzykoEtykietaL.AutoSize = true;
   this.ryzykoEtykietaL.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   this.ryzykoEtykietaL.Location = new System.Drawing.Point(-2, 882);
   this.ryzykoEtykietaL.Name = "ryzykoEtykietaL";
   this.ryzykoEtykietaL.Size = new System.Drawing.Size(155, 19);
   this.ryzykoEtykietaL.TabIndex = 35;
   this.ryzykoEtykietaL.Text = "Wyliczone ryzyko ";
   // 
   // ryzykoValueL
   // 
   this.ryzykoValueL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   this.ryzykoValueL.AutoSize = true;
   this.ryzykoValueL.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   this.ryzykoValueL.Location = new System.Drawing.Point(159, 882);
   this.ryzykoValueL.Name = "ryzykoValueL";
   this.ryzykoValueL.Size = new System.Drawing.Size(75, 19);
   this.ryzykoValueL.TabIndex = 36;
   this.ryzykoValueL.Text = "Wartość";
   // 
   // calcDetailView
   // 
   this.calcDetailView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
   this.calcDetailView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
   this.calcDetailView.HideSelection = false;
   this.calcDetailView.Location = new System.Drawing.Point(2, 409);
   this.calcDetailView.Name = "calcDetailView";
   this.calcDetailView.Size = new System.Drawing.Size(458, 470);
   this.calcDetailView.TabIndex = 37;
   this.calcDetailView.UseCompatibleStateImageBehavior = false;
   this.calcDetailView.View = System.Windows.Forms.View.Details;
   // 
   // columnHeader1
   // 
   this.columnHeader1.Text = "Opis";
   this.columnHeader1.Width = 350;
   // 
   // columnHeader2
   // 
   this.columnHeader2.Text = "Wartość";
   this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
   // 
   // AnkietaDrukDialog
   // 
   this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
   this.Appearance.Options.UseBackColor = true;
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.ClientSize = new System.Drawing.Size(1231, 930);
   this.Controls.Add(this.calcDetailView);
   this.Controls.Add(this.ryzykoValueL);
   this.Controls.Add(this.ryzykoEtykietaL);
   this.Controls.Add(this.mitygantyGrid);
   this.Controls.Add(this.kancelariaCB);
   this.Controls.Add(this.uslugodawcaCB);
   this.Controls.Add(this.label2);
   this.Controls.Add(this.label1);
   this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AnkietaDrukDialog.IconOptions.Icon")));
   this.Name = "AnkietaDrukDialog";
   this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
   this.Controls.SetChildIndex(this.label1, 0);
   this.Controls.SetChildIndex(this.label2, 0);
   this.Controls.SetChildIndex(this.uslugodawcaCB, 0);
   this.Controls.SetChildIndex(this.kancelariaCB, 0);
   this.Controls.SetChildIndex(this.mitygantyGrid, 0);
   this.Controls.SetChildIndex(this.ryzykoEtykietaL, 0);
   this.Controls.SetChildIndex(this.ryzykoValueL, 0);
   this.Controls.SetChildIndex(this.calcDetailView, 0);
   ((System.ComponentModel.ISupportInitialize)(this.uslugodawcaCB.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.kancelariaCB.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mitygantyGrid)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mitygantyGridView)).EndInit();
   this.ResumeLayout(false);
   this.PerformLayout();
  }

  private System.Windows.Forms.Label label1;
  private System.Windows.Forms.Label label2;
  private FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit uslugodawcaCB;
  private FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit kancelariaCB;
  private DevExpress.XtraGrid.GridControl mitygantyGrid;
  private DevExpress.XtraGrid.Views.Grid.GridView mitygantyGridView;
  private System.Windows.Forms.Label ryzykoEtykietaL;
  private System.Windows.Forms.Label ryzykoValueL;
  private System.Windows.Forms.ListView calcDetailView;
  private System.Windows.Forms.ColumnHeader columnHeader1;
  private System.Windows.Forms.ColumnHeader columnHeader2;
 }
}
