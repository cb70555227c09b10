/*
 * Shows an XPPrzeslanyDokumentPO's first name, surname, PESEL and certification date in a
 * DevExpress layout held at 48 pixels high. Setting Potwierdzenie stores the object in the
 * protected po field and binds each of the four editors to its matching property through
 * ControlHelper. Setting it to null unbinds all four editors instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Controls.Dex;
using FENLETEC.Controls.Dex.Editors;
using FENLETEC.Controls.Dex.Helpers;
using DevExpress.XtraEditors;

using static FENLETEC.Controls.Dex.Editors.DexEditors;
using DevExpress.XtraEditors.Controls;

using System.Linq.Expressions;
using FENLETEC.Classes.XPO.Database;
namespace FENLETEC.Repertorium.Widoki.PrzeslaneDokumenty {
    public class PoBaseXPanel : XtraUserControl {
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup mainLCG;
        private TextEdit imieTE;
        private TextEdit nazwiskoTE;
        private TextEdit peselTE;
        private DevExpress.XtraLayout.LayoutControlItem imieLCI;
        private DevExpress.XtraLayout.LayoutControlItem nazwiskoLCI;
        private DevExpress.XtraLayout.LayoutControlItem peselLCI;
        private DateEdit dataDE;
        private DevExpress.XtraLayout.LayoutControlItem dataLCI;
        protected XPPrzeslanyDokumentPO po;
        public PoBaseXPanel() {
            InitializeComponent();
            // Runs after InitializeComponent so that the shared DexEditors.DateTime display format
            // replaces whatever the designer set on the date editor.
            dataDE.Properties.DisplayFormat.FormatString = DexEditors.DateTime.DisplayFormat.FormatString;
        }

        public virtual XPPrzeslanyDokumentPO Potwierdzenie {
            get {
                return po;
            }
            set {
                // Assigned before binding because the binding source lambdas read the po field.
                po = value;

                if (po != null) {
                    ControlHelper.Bind(() => imieTE.Text, () => po.Imie);
                    ControlHelper.Bind(() => nazwiskoTE.Text, () => po.Nazwisko);
                    ControlHelper.Bind(() => dataDE.DateTime, () => po.DataPoswiadczenia);
                    ControlHelper.Bind(() => peselTE.Text, () => po.Pesel);
                } else {
                    // On null, the editors are detached from the previous object rather than left
                    // pointing at a null source.
                    ControlHelper.UnBind(() => imieTE.Text);
                    ControlHelper.UnBind(() => nazwiskoTE.Text);
                    ControlHelper.UnBind(() => dataDE.DateTime);
                    ControlHelper.UnBind(() => peselTE.Text);
                }
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.nazwiskoTE = new DevExpress.XtraEditors.TextEdit();
            this.imieTE = new DevExpress.XtraEditors.TextEdit();
            this.peselTE = new DevExpress.XtraEditors.TextEdit();
            this.dataDE = new DevExpress.XtraEditors.DateEdit();
            this.mainLCG = new DevExpress.XtraLayout.LayoutControlGroup();
            this.imieLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.nazwiskoLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.peselLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataLCI = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nazwiskoTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imieTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLCG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imieLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwiskoLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLCI)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.nazwiskoTE);
            this.layoutControl.Controls.Add(this.imieTE);
            this.layoutControl.Controls.Add(this.peselTE);
            this.layoutControl.Controls.Add(this.dataDE);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.MaximumSize = new System.Drawing.Size(0, 48);
            this.layoutControl.MinimumSize = new System.Drawing.Size(0, 48);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
            this.layoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.AutoSize;
            this.layoutControl.OptionsView.RightToLeftMirroringApplied = true;
            this.layoutControl.Root = this.mainLCG;
            this.layoutControl.Size = new System.Drawing.Size(549, 48);
            this.layoutControl.TabIndex = 0;
            // 
            // nazwiskoTE
            // 
            this.nazwiskoTE.Location = new System.Drawing.Point(49, 26);
            this.nazwiskoTE.Name = "nazwiskoTE";
            this.nazwiskoTE.Size = new System.Drawing.Size(266, 20);
            this.nazwiskoTE.StyleController = this.layoutControl;
            this.nazwiskoTE.TabIndex = 5;
            // 
            // imieTE
            // 
            this.imieTE.Location = new System.Drawing.Point(25, 2);
            this.imieTE.MaximumSize = new System.Drawing.Size(0, 20);
            this.imieTE.MinimumSize = new System.Drawing.Size(0, 20);
            this.imieTE.Name = "imieTE";
            this.imieTE.Size = new System.Drawing.Size(415, 20);
            this.imieTE.StyleController = this.layoutControl;
            this.imieTE.TabIndex = 4;
            // 
            // peselTE
            // 
            this.peselTE.EditValue = "";
            this.peselTE.Location = new System.Drawing.Point(472, 2);
            this.peselTE.Name = "peselTE";
            this.peselTE.Size = new System.Drawing.Size(75, 20);
            this.peselTE.StyleController = this.layoutControl;
            this.peselTE.TabIndex = 13;
            // 
            // dataDE
            // 
            this.dataDE.EditValue = "";
            this.dataDE.Location = new System.Drawing.Point(417, 26);
            this.dataDE.Name = "dataDE";
            this.dataDE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDE.Size = new System.Drawing.Size(130, 20);
            this.dataDE.StyleController = this.layoutControl;
            this.dataDE.TabIndex = 14;
            // 
            // mainLCG
            // 
            this.mainLCG.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.mainLCG.GroupBordersVisible = false;
            this.mainLCG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.imieLCI,
            this.nazwiskoLCI,
            this.peselLCI,
            this.dataLCI});
            this.mainLCG.Name = "mainLCG";
            this.mainLCG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.mainLCG.Size = new System.Drawing.Size(549, 48);
            this.mainLCG.TextVisible = false;
            // 
            // imieLCI
            // 
            this.imieLCI.Control = this.imieTE;
            this.imieLCI.Location = new System.Drawing.Point(0, 0);
            this.imieLCI.Name = "imieLCI";
            this.imieLCI.Size = new System.Drawing.Size(442, 24);
            this.imieLCI.Text = "Imię";
            this.imieLCI.TextSize = new System.Drawing.Size(20, 13);
            // 
            // nazwiskoLCI
            // 
            this.nazwiskoLCI.Control = this.nazwiskoTE;
            this.nazwiskoLCI.Location = new System.Drawing.Point(0, 24);
            this.nazwiskoLCI.Name = "nazwiskoLCI";
            this.nazwiskoLCI.Size = new System.Drawing.Size(317, 24);
            this.nazwiskoLCI.Text = "Nazwisko";
            this.nazwiskoLCI.TextSize = new System.Drawing.Size(44, 13);
            // 
            // peselLCI
            // 
            this.peselLCI.Control = this.peselTE;
            this.peselLCI.Location = new System.Drawing.Point(442, 0);
            this.peselLCI.MaxSize = new System.Drawing.Size(107, 24);
            this.peselLCI.MinSize = new System.Drawing.Size(107, 24);
            this.peselLCI.Name = "peselLCI";
            this.peselLCI.Size = new System.Drawing.Size(107, 24);
            this.peselLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.peselLCI.Text = "Pesel";
            this.peselLCI.TextSize = new System.Drawing.Size(25, 13);
            // 
            // dataLCI
            // 
            this.dataLCI.Control = this.dataDE;
            this.dataLCI.Location = new System.Drawing.Point(317, 24);
            this.dataLCI.MaxSize = new System.Drawing.Size(232, 24);
            this.dataLCI.MinSize = new System.Drawing.Size(232, 24);
            this.dataLCI.Name = "dataLCI";
            this.dataLCI.Size = new System.Drawing.Size(232, 24);
            this.dataLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.dataLCI.Text = "Data poświadczenia";
            this.dataLCI.TextSize = new System.Drawing.Size(95, 13);
            // 
            // PoBaseXPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "PoBaseXPanel";
            this.Size = new System.Drawing.Size(549, 321);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nazwiskoTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imieTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLCG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imieLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwiskoLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLCI)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
