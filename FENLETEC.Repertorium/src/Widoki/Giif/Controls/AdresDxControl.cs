/*
 * Shows an address in a DevExpress layout: a country combo plus text fields for town, two postal
 * code variants and street. Setting Adres binds each layout item to one property of the given
 * AdresBase through LayoutControlHelper.InitField with the GiiFDict.Notarialny dictionary; in
 * design mode the constructor binds them to an AdresDesign instance instead. Changing the country
 * in krajCB switches the visibility of the domestic and foreign postal code items.
 * InitializeComponent must run before any binding, since it creates the layout items the bindings
 * target.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using FENLETEC.Controls.Extensions;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Classes.GiiF;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Classes.GiiF.Transakcja;

namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
    /// <summary>
    /// Address panel for a transaction report: country, town, postal code and street. Exactly one
    /// postal code field is shown, chosen by the selected country.
    /// </summary>
    public class AdresDxControl : XtraUserControl
    {
        /// <summary>
        /// Guard read and set only by KodPL; it is true only while that method changes visibility.
        /// </summary>
        private bool checkAction;

        /// <summary>
        /// Backing field of Adres; it may hold null.
        /// </summary>
        private AdresBase adres;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem kodLCI;
        private DevExpress.XtraLayout.LayoutControlItem kodPlLCI;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlItem miejscowoscLCI;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraLayout.LayoutControlItem ulicaLCI;
        private DevExpress.XtraLayout.LayoutControlGroup adresLGroup;
        /// <summary>
        /// Its SelectedValueChanged event, wired in InitializeComponent, drives which postal code
        /// item is visible.
        /// </summary>
        private ValueDescComboEdit krajCB;
        private DevExpress.XtraLayout.LayoutControlItem krajLCI;

        public FENLETEC.Classes.GiiF.Transakcja.AdresBase Adres
        {
            get
            {
                return this.adres;
            }
            // Design mode stores the value without binding it. A null address is stored but binds
            // no fields.
            set
            {
                this.adres = value;
                if (this.IsDesignMode())
                {
                    return;
                }
                // Both postal code items are bound below, whichever one is currently shown; the
                // country selection only changes visibility.
                if (this.adres != null)
                {
                    // Each layout item is tied to one address property described in the
                    // GiiFDict.Notarialny dictionary.
                    LayoutControlHelper.InitField(krajLCI, () => adres.Kraj, GiiFDict.Notarialny);
                    LayoutControlHelper.InitField(miejscowoscLCI, () => adres.Miejscowosc, GiiFDict.Notarialny);

                    LayoutControlHelper.InitField(kodLCI, () => adres.Kod, GiiFDict.Notarialny);
                    LayoutControlHelper.InitField(kodPlLCI, () => adres.KodPL, GiiFDict.Notarialny);

                    LayoutControlHelper.InitField(ulicaLCI, () => adres.Ulica, GiiFDict.Notarialny);
                }
            }
        }

        /// <summary>
        /// InitializeComponent comes first because it creates the layout items that the design-mode
        /// bindings and the Adres setter use.
        /// </summary>
        public AdresDxControl()
        {
            this.InitializeComponent();
            // The designer has no real address, so the items are bound to an AdresDesign instance
            // instead.
            if (this.IsDesignMode())
            {
                AdresDesign adresT = new AdresDesign();

                LayoutControlHelper.InitField(krajLCI, () => adresT.Kraj, GiiFDict.Notarialny);
                LayoutControlHelper.InitField(miejscowoscLCI, () => adresT.Miejscowosc, GiiFDict.Notarialny);

                LayoutControlHelper.InitField(kodPlLCI, () => adresT.KodPL, GiiFDict.Notarialny);
                LayoutControlHelper.InitField(kodLCI, () => adresT.Kod, GiiFDict.Notarialny);

                LayoutControlHelper.InitField(ulicaLCI, () => adresT.Ulica, GiiFDict.Notarialny);
            }
            // Runs after the designer setup and any design-mode binding.
            this.MyInitialize();
        }

        /// <summary>
        /// Sets the two postal items one way and then the other while checkAction is set. Only the
        /// last two assignments decide the end state: the foreign item (kodLCI) shown and the
        /// domestic item (kodPlLCI) hidden.
        /// </summary>
        private void KodPL()
        {
            if (!this.checkAction)
            {
                this.checkAction = true;
                
                this.kodLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.kodPlLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                this.kodLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.kodPlLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.checkAction = false;
            }
        }

        public void MyInitialize()
        {
        }

        private void krajCB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A country of "PL" or no selection shows the domestic postal code field; any other
        /// country shows the foreign one.
        /// </summary>
        private void krajCB_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue returns the ValueDesc item, whose ValueO holds the country code
            // compared below.
            ValueDesc selectedItem = this.krajCB.SelectedValue;
            // With no selected item the code stays null and falls through to the domestic field.
            string str = (selectedItem != null ? selectedItem.ValueO.ToString() : null);
            string str1 = str;
            if (str != null)
            {
                // The comparison ignores case, so "pl" and "PL" both keep the domestic field; "DE"
                // shows the foreign one.
                if (str1.ToUpper() != "PL")
                {
                    this.kodLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.kodPlLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    return;
                }
            }
            // This is reached both with no selection and with a code equal to "PL".
            this.kodLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.kodPlLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Releases designer-created components before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the layout. The rows run top to bottom: kraj at y 0, miejscowosc at 24, kodPl at
        /// 48, kod at 72 and ulica at 96. The editor map is textEdit5 to town, textEdit3 to the
        /// domestic code, textEdit2 to the foreign code and textEdit8 to street. The BeginInit and
        /// EndInit calls bracket all property setting so each component applies its settings once.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.adresLGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ulicaLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.miejscowoscLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.kodLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.kodPlLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.krajCB = new ValueDescComboEdit();
            this.krajLCI = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresLGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodPlLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajLCI)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.layoutControl1.Controls.Add(this.textEdit3);
            this.layoutControl1.Controls.Add(this.textEdit5);
            this.layoutControl1.Controls.Add(this.textEdit8);
            this.layoutControl1.Controls.Add(this.krajCB);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle?(new System.Drawing.Rectangle(-1016, 38, 889, 895));
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(627, 123);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(87, 99);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(531, 20);
            this.textEdit2.StyleController = this.layoutControl1;
            this.textEdit2.TabIndex = 5;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(87, 75);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(531, 20);
            this.textEdit3.StyleController = this.layoutControl1;
            this.textEdit3.TabIndex = 6;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(87, 51);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(531, 20);
            this.textEdit5.StyleController = this.layoutControl1;
            this.textEdit5.TabIndex = 8;
            // 
            // textEdit8
            // 
            this.textEdit8.Location = new System.Drawing.Point(87, 123);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(531, 20);
            this.textEdit8.StyleController = this.layoutControl1;
            this.textEdit8.TabIndex = 11;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlGroup1.CaptionImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.adresLGroup});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.layoutControlGroup1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControlGroup1.OptionsPrint.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.layoutControlGroup1.OptionsPrint.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(627, 152);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // adresLGroup
            // 
            this.adresLGroup.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.adresLGroup.AppearanceGroup.Options.UseBackColor = true;
            this.adresLGroup.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.adresLGroup.AppearanceItemCaption.Options.UseBackColor = true;
            this.adresLGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ulicaLCI,
            this.miejscowoscLCI,
            this.kodLCI,
            this.kodPlLCI,
            this.krajLCI});
            this.adresLGroup.Location = new System.Drawing.Point(0, 0);
            this.adresLGroup.Name = "adresLGroup";
            this.adresLGroup.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.adresLGroup.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.adresLGroup.OptionsPrint.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.adresLGroup.OptionsPrint.AppearanceItemCaption.Options.UseBackColor = true;
            this.adresLGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.adresLGroup.Size = new System.Drawing.Size(623, 148);
            this.adresLGroup.Text = "Adres";
            // 
            // ulicaLCI
            // 
            this.ulicaLCI.Control = this.textEdit8;
            this.ulicaLCI.Location = new System.Drawing.Point(0, 96);
            this.ulicaLCI.Name = "ulicaLCI";
            this.ulicaLCI.Size = new System.Drawing.Size(613, 24);
            this.ulicaLCI.TextSize = new System.Drawing.Size(75, 13);
            // 
            // miejscowoscLCI
            // 
            this.miejscowoscLCI.Control = this.textEdit5;
            this.miejscowoscLCI.Location = new System.Drawing.Point(0, 24);
            this.miejscowoscLCI.Name = "miejscowoscLCI";
            this.miejscowoscLCI.Size = new System.Drawing.Size(613, 24);
            this.miejscowoscLCI.TextSize = new System.Drawing.Size(75, 13);
            // 
            // kodLCI
            // 
            this.kodLCI.Control = this.textEdit2;
            this.kodLCI.Location = new System.Drawing.Point(0, 72);
            this.kodLCI.MinSize = new System.Drawing.Size(150, 24);
            this.kodLCI.Name = "kodLCI";
            this.kodLCI.Size = new System.Drawing.Size(613, 24);
            this.kodLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.kodLCI.TextSize = new System.Drawing.Size(75, 13);
            // 
            // kodPlLCI
            // 
            this.kodPlLCI.Control = this.textEdit3;
            this.kodPlLCI.Location = new System.Drawing.Point(0, 48);
            this.kodPlLCI.MinSize = new System.Drawing.Size(127, 24);
            this.kodPlLCI.Name = "kodPlLCI";
            this.kodPlLCI.Size = new System.Drawing.Size(613, 24);
            this.kodPlLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.kodPlLCI.TextSize = new System.Drawing.Size(75, 13);
            // 
            // krajCB
            // 
            this.krajCB.Filter = "";
            this.krajCB.Location = new System.Drawing.Point(87, 27);
            this.krajCB.Name = "krajCB";
            this.krajCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.krajCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.krajCB.Size = new System.Drawing.Size(531, 20);
            this.krajCB.StyleController = this.layoutControl1;
            this.krajCB.TabIndex = 12;
            this.krajCB.SelectedValueChanged += new System.EventHandler(this.krajCB_SelectedValueChanged);
            // 
            // krajLCI
            // 
            this.krajLCI.Control = this.krajCB;
            this.krajLCI.Location = new System.Drawing.Point(0, 0);
            this.krajLCI.Name = "krajLCI";
            this.krajLCI.Size = new System.Drawing.Size(613, 24);
            this.krajLCI.TextSize = new System.Drawing.Size(75, 13);
            // 
            // AdresDxControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AdresDxControl";
            this.Size = new System.Drawing.Size(627, 123);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresLGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodPlLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajLCI)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
