/*
 * Shows one OperationArchFindList placed near the top-left of a fixed-size panel. It inherits
 * WindowPanel's menu handling and its activation chain of parent and child panels.
 */
namespace FENLETEC.Repertorium.Widoki
{
    using FENLETEC.Controls.Repertorium;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SzukanieCzynnosciPanel : WindowPanel
    {
        //Zmienne dla komponentów okna
        private IContainer components = null; 
        OperationArchFindList operationArchFindList1;
       

        //Konstruktor okna i obsługa zdarzeń
        public SzukanieCzynnosciPanel() { InitializeComponent(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {components.Dispose();}
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the list is positioned and added, then resumed without forcing
        /// an immediate pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.operationArchFindList1 = new OperationArchFindList();
            this.SuspendLayout();

            // operationArchFindList1   
            this.operationArchFindList1.Location = new Point(0, 3);
            this.operationArchFindList1.Name = "operationArchFindList1";
            this.operationArchFindList1.Size = new Size(795, 454);
            this.operationArchFindList1.TabIndex = 0;

            // SzukanieCzynnosciPanel 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.operationArchFindList1);
            this.Name = "SzukanieCzynnosciPanel";
            this.Size = new Size(857, 520);
            this.ResumeLayout(false);
        }
    }
}
