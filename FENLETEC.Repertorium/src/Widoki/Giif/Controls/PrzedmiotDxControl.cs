/*
 * Edits one Przedmiot record inside a WinForms panel built on DevExpress layout items. Assigning
 * Przedmiot fills a three-level type cascade from the Notarialny dictionary and finds the stored
 * leaf value by searching the third level, then the second, then the top. It then sets which rows
 * are visible and binds the remaining rows and the address editor to that same record. Selection
 * handlers are attached on the first assignment only and are muted by _wczytywanie while loading.
 * They write PrzedmiotTypA, B and C and cascade resets downward. Reading Przedmiot copies the
 * address back, picks PrzedmiotTyp from the deepest visible selection, converts TERYT parts to
 * strings and returns the same instance.
 */
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.GiiF.TrNotarialna;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Extensions;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
    /// <summary>
    /// Panel for the subject of a notarial transaction: a three-level type picker, a description
    /// shown for type 7, share numerator and denominator, value, VAT radios and address. The record
    /// is set through Przedmiot and read back through the same property.
    /// </summary>
    public class PrzedmiotDxControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Held only for the caller through GiifTransakcja; none of the loading or reading logic
        /// below consults it.
        /// </summary>
        private XPGiifTransakcja giifTransakcja;
        /// <summary>
        /// The record being edited; the bound editors, the address control and the selection
        /// handlers all write into whatever instance this field holds when they run.
        /// </summary>
        private Przedmiot _przedmiot;
        /// <summary>
        /// True only while the setter refills and selects the combos, so the three
        /// SelectedIndexChanged handlers return at once instead of overwriting PrzedmiotTypA, B or
        /// C and cascading resets.
        /// </summary>
        private bool _wczytywanie;
        /// <summary>
        /// Set on the first non-design assignment so that repeated assignments of Przedmiot do not
        /// stack duplicate handlers on the same combos.
        /// </summary>
        private bool _obslugaPodpieta;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, if any, before the base control releases its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit opisTypInneTE;
        private DevExpress.XtraLayout.LayoutControlItem opisTypInneLCI;
        private ValueDescComboEdit idSlPrzedmiotTypCB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2, layoutControlItem1,idSlPrzedmiotTypLCI;

        #region InitializeComponent
        /// <summary>
        /// Rows from top to bottom: type, second level, third level, description, share numerator
        /// beside a never-visible VAT checkbox, denominator beside value, VAT radios, exemption
        /// radios, the address panel, then two items without a control.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.czyVatRG = new DevExpress.XtraEditors.RadioGroup();
            this.idSlPrzedmiotTypCB = new FENLETEC.Controls.Dex.Base.ValueDescComboEdit();
            this.opisTypInneTE = new DevExpress.XtraEditors.TextEdit();
            this.zbywalnyUdzialLicznikTE = new DevExpress.XtraEditors.TextEdit();
            this.zbywalnyUdzialMianownikTE = new DevExpress.XtraEditors.TextEdit();
            this.czyVatChB = new DevExpress.XtraEditors.CheckEdit();
            this.wartoscPrzedmiotuTE = new DevExpress.XtraEditors.TextEdit();
            this.idSlPrzedmiotTypBCB = new FENLETEC.Controls.Dex.Base.ValueDescComboEdit();
            this.idSlPrzedmiotTypCCB = new FENLETEC.Controls.Dex.Base.ValueDescComboEdit();
            this.zwolnienieVatRG = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.opisTypInneLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.idSlPrzedmiotTypLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.zbywlnyUdzialLicznikLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.zbywlnyUdzialMianownikLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.wartoscPrzedmiotuLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.czyVatLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.czyVatRadioLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.idSlPrzedmiotTypBLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.idSlPrzedmiotTypCLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.zwolnienieVatRadioLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.adresTerytDxControl1 = new AdresTerytDxControl();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.czyVatRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSlPrzedmiotTypCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTypInneTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zbywalnyUdzialLicznikTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zbywalnyUdzialMianownikTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyVatChB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscPrzedmiotuTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSlPrzedmiotTypBCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSlPrzedmiotTypCCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zwolnienieVatRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTypInneLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSlPrzedmiotTypLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zbywlnyUdzialLicznikLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zbywlnyUdzialMianownikLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscPrzedmiotuLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyVatLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyVatRadioLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSlPrzedmiotTypBLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSlPrzedmiotTypCLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zwolnienieVatRadioLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.czyVatRG);
            this.layoutControl1.Controls.Add(this.adresTerytDxControl1);
            this.layoutControl1.Controls.Add(this.idSlPrzedmiotTypCB);
            this.layoutControl1.Controls.Add(this.opisTypInneTE);
            this.layoutControl1.Controls.Add(this.zbywalnyUdzialLicznikTE);
            this.layoutControl1.Controls.Add(this.zbywalnyUdzialMianownikTE);
            this.layoutControl1.Controls.Add(this.czyVatChB);
            this.layoutControl1.Controls.Add(this.wartoscPrzedmiotuTE);
            this.layoutControl1.Controls.Add(this.idSlPrzedmiotTypBCB);
            this.layoutControl1.Controls.Add(this.idSlPrzedmiotTypCCB);
            this.layoutControl1.Controls.Add(this.zwolnienieVatRG);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1016, 38, 889, 895);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(824, 694);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // czyVatRG
            // 
            this.czyVatRG.Location = new System.Drawing.Point(167, 148);
            this.czyVatRG.Name = "czyVatRG";
            this.czyVatRG.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.czyVatRG.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Wartość przedmiotu uwzględnia podatek VAT"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Wartość przedmiotu nie uwzględnia podatku VAT")});
            this.czyVatRG.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.czyVatRG.Properties.Padding = new System.Windows.Forms.Padding(0);
            this.czyVatRG.Size = new System.Drawing.Size(652, 29);
            this.czyVatRG.StyleController = this.layoutControl1;
            this.czyVatRG.TabIndex = 14;
            // 
            // idSlPrzedmiotTypCB
            // 
            this.idSlPrzedmiotTypCB.Filter = "";
            this.idSlPrzedmiotTypCB.Location = new System.Drawing.Point(167, 4);
            this.idSlPrzedmiotTypCB.Name = "idSlPrzedmiotTypCB";
            this.idSlPrzedmiotTypCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.idSlPrzedmiotTypCB.Properties.ImmediatePopup = true;
            this.idSlPrzedmiotTypCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.idSlPrzedmiotTypCB.Size = new System.Drawing.Size(653, 20);
            this.idSlPrzedmiotTypCB.StyleController = this.layoutControl1;
            this.idSlPrzedmiotTypCB.TabIndex = 12;
            // 
            // opisTypInneTE
            // 
            this.opisTypInneTE.Location = new System.Drawing.Point(167, 76);
            this.opisTypInneTE.Name = "opisTypInneTE";
            this.opisTypInneTE.Size = new System.Drawing.Size(653, 20);
            this.opisTypInneTE.StyleController = this.layoutControl1;
            this.opisTypInneTE.TabIndex = 10;
            // 
            // zbywalnyUdzialLicznikTE
            // 
            this.zbywalnyUdzialLicznikTE.Location = new System.Drawing.Point(167, 100);
            this.zbywalnyUdzialLicznikTE.Name = "zbywalnyUdzialLicznikTE";
            this.zbywalnyUdzialLicznikTE.Size = new System.Drawing.Size(242, 20);
            this.zbywalnyUdzialLicznikTE.StyleController = this.layoutControl1;
            this.zbywalnyUdzialLicznikTE.TabIndex = 10;
            // 
            // zbywalnyUdzialMianownikTE
            // 
            this.zbywalnyUdzialMianownikTE.Location = new System.Drawing.Point(167, 124);
            this.zbywalnyUdzialMianownikTE.Name = "zbywalnyUdzialMianownikTE";
            this.zbywalnyUdzialMianownikTE.Size = new System.Drawing.Size(242, 20);
            this.zbywalnyUdzialMianownikTE.StyleController = this.layoutControl1;
            this.zbywalnyUdzialMianownikTE.TabIndex = 10;
            // 
            // czyVatChB
            // 
            this.czyVatChB.EditValue = null;
            this.czyVatChB.Location = new System.Drawing.Point(413, 100);
            this.czyVatChB.Name = "czyVatChB";
            this.czyVatChB.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.czyVatChB.Properties.Caption = "czyVatLCI1";
            this.czyVatChB.Size = new System.Drawing.Size(407, 20);
            this.czyVatChB.StyleController = this.layoutControl1;
            this.czyVatChB.TabIndex = 10;
            // 
            // wartoscPrzedmiotuTE
            // 
            this.wartoscPrzedmiotuTE.Location = new System.Drawing.Point(576, 124);
            this.wartoscPrzedmiotuTE.Name = "wartoscPrzedmiotuTE";
            this.wartoscPrzedmiotuTE.Size = new System.Drawing.Size(244, 20);
            this.wartoscPrzedmiotuTE.StyleController = this.layoutControl1;
            this.wartoscPrzedmiotuTE.TabIndex = 10;
            // 
            // idSlPrzedmiotTypBCB
            // 
            this.idSlPrzedmiotTypBCB.Filter = "";
            this.idSlPrzedmiotTypBCB.Location = new System.Drawing.Point(167, 28);
            this.idSlPrzedmiotTypBCB.Name = "idSlPrzedmiotTypBCB";
            this.idSlPrzedmiotTypBCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.idSlPrzedmiotTypBCB.Properties.ImmediatePopup = true;
            this.idSlPrzedmiotTypBCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.idSlPrzedmiotTypBCB.Size = new System.Drawing.Size(653, 20);
            this.idSlPrzedmiotTypBCB.StyleController = this.layoutControl1;
            this.idSlPrzedmiotTypBCB.TabIndex = 12;
            // 
            // idSlPrzedmiotTypCCB
            // 
            this.idSlPrzedmiotTypCCB.Filter = "";
            this.idSlPrzedmiotTypCCB.Location = new System.Drawing.Point(167, 52);
            this.idSlPrzedmiotTypCCB.Name = "idSlPrzedmiotTypCCB";
            this.idSlPrzedmiotTypCCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.idSlPrzedmiotTypCCB.Properties.ImmediatePopup = true;
            this.idSlPrzedmiotTypCCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.idSlPrzedmiotTypCCB.Size = new System.Drawing.Size(653, 20);
            this.idSlPrzedmiotTypCCB.StyleController = this.layoutControl1;
            this.idSlPrzedmiotTypCCB.TabIndex = 12;
            // 
            // zwolnienieVatRG
            // 
            this.zwolnienieVatRG.Location = new System.Drawing.Point(4, 206);
            this.zwolnienieVatRG.Name = "zwolnienieVatRG";
            this.zwolnienieVatRG.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.zwolnienieVatRG.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Strony nie złożyły oświadczenia o rezygnacji ze zwolnienia z podatku VAT"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Strony złożyły oświadczenie o rezygnacji ze zwolnienia z podatku VAT")});
            this.zwolnienieVatRG.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.zwolnienieVatRG.Properties.Padding = new System.Windows.Forms.Padding(0);
            this.zwolnienieVatRG.Size = new System.Drawing.Size(815, 38);
            this.zwolnienieVatRG.StyleController = this.layoutControl1;
            this.zwolnienieVatRG.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.opisTypInneLCI,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.idSlPrzedmiotTypLCI,
            this.layoutControlItem3,
            this.zbywlnyUdzialLicznikLCI,
            this.zbywlnyUdzialMianownikLCI,
            this.wartoscPrzedmiotuLCI,
            this.czyVatLCI,
            this.czyVatRadioLCI,
            this.idSlPrzedmiotTypBLCI,
            this.idSlPrzedmiotTypCLCI,
            this.zwolnienieVatRadioLCI});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(824, 694);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // opisTypInneLCI
            // 
            this.opisTypInneLCI.Control = this.opisTypInneTE;
            this.opisTypInneLCI.Location = new System.Drawing.Point(0, 72);
            this.opisTypInneLCI.Name = "opisTypInneLCI";
            this.opisTypInneLCI.Size = new System.Drawing.Size(820, 24);
            this.opisTypInneLCI.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 666);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(820, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 642);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(820, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // idSlPrzedmiotTypLCI
            // 
            this.idSlPrzedmiotTypLCI.Control = this.idSlPrzedmiotTypCB;
            this.idSlPrzedmiotTypLCI.Location = new System.Drawing.Point(0, 0);
            this.idSlPrzedmiotTypLCI.Name = "idSlPrzedmiotTypLCI";
            this.idSlPrzedmiotTypLCI.Size = new System.Drawing.Size(820, 24);
            this.idSlPrzedmiotTypLCI.Text = "Typ przedmiotu.";
            this.idSlPrzedmiotTypLCI.TextSize = new System.Drawing.Size(151, 13);
            // 
            // zbywlnyUdzialLicznikLCI
            // 
            this.zbywlnyUdzialLicznikLCI.Control = this.zbywalnyUdzialLicznikTE;
            this.zbywlnyUdzialLicznikLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.zbywlnyUdzialLicznikLCI.CustomizationFormText = "opisTypInneLCI";
            this.zbywlnyUdzialLicznikLCI.Location = new System.Drawing.Point(0, 96);
            this.zbywlnyUdzialLicznikLCI.Name = "zbywlnyUdzialLicznikLCI";
            this.zbywlnyUdzialLicznikLCI.Size = new System.Drawing.Size(409, 24);
            this.zbywlnyUdzialLicznikLCI.TextSize = new System.Drawing.Size(151, 13);
            // 
            // zbywlnyUdzialMianownikLCI
            // 
            this.zbywlnyUdzialMianownikLCI.Control = this.zbywalnyUdzialMianownikTE;
            this.zbywlnyUdzialMianownikLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.zbywlnyUdzialMianownikLCI.CustomizationFormText = "opisTypInneLCI";
            this.zbywlnyUdzialMianownikLCI.Location = new System.Drawing.Point(0, 120);
            this.zbywlnyUdzialMianownikLCI.Name = "zbywlnyUdzialMianownikLCI";
            this.zbywlnyUdzialMianownikLCI.Size = new System.Drawing.Size(409, 24);
            this.zbywlnyUdzialMianownikLCI.TextSize = new System.Drawing.Size(151, 13);
            // 
            // wartoscPrzedmiotuLCI
            // 
            this.wartoscPrzedmiotuLCI.Control = this.wartoscPrzedmiotuTE;
            this.wartoscPrzedmiotuLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.wartoscPrzedmiotuLCI.CustomizationFormText = "opisTypInneLCI";
            this.wartoscPrzedmiotuLCI.Location = new System.Drawing.Point(409, 120);
            this.wartoscPrzedmiotuLCI.Name = "wartoscPrzedmiotuLCI";
            this.wartoscPrzedmiotuLCI.Size = new System.Drawing.Size(411, 24);
            this.wartoscPrzedmiotuLCI.TextSize = new System.Drawing.Size(151, 13);
            // 
            // czyVatLCI
            // 
            this.czyVatLCI.Control = this.czyVatChB;
            this.czyVatLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.czyVatLCI.CustomizationFormText = "opisTypInneLCI";
            this.czyVatLCI.Location = new System.Drawing.Point(409, 96);
            this.czyVatLCI.Name = "czyVatLCI";
            this.czyVatLCI.Size = new System.Drawing.Size(411, 24);
            this.czyVatLCI.Text = "zbywlnyUdzialLicznikLCI";
            this.czyVatLCI.TextSize = new System.Drawing.Size(0, 0);
            this.czyVatLCI.TextVisible = false;
            this.czyVatLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // czyVatRadioLCI
            // 
            this.czyVatRadioLCI.Control = this.czyVatRG;
            this.czyVatRadioLCI.Location = new System.Drawing.Point(0, 144);
            this.czyVatRadioLCI.MaxSize = new System.Drawing.Size(819, 33);
            this.czyVatRadioLCI.MinSize = new System.Drawing.Size(819, 33);
            this.czyVatRadioLCI.Name = "czyVatRadioLCI";
            this.czyVatRadioLCI.Size = new System.Drawing.Size(820, 33);
            this.czyVatRadioLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.czyVatRadioLCI.Text = "VAT";
            this.czyVatRadioLCI.TextSize = new System.Drawing.Size(151, 13);
            // 
            // idSlPrzedmiotTypBLCI
            // 
            this.idSlPrzedmiotTypBLCI.Control = this.idSlPrzedmiotTypBCB;
            this.idSlPrzedmiotTypBLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.idSlPrzedmiotTypBLCI.CustomizationFormText = "Rodzaj przedmiotu";
            this.idSlPrzedmiotTypBLCI.Location = new System.Drawing.Point(0, 24);
            this.idSlPrzedmiotTypBLCI.Name = "idSlPrzedmiotTypBLCI";
            this.idSlPrzedmiotTypBLCI.Size = new System.Drawing.Size(820, 24);
            this.idSlPrzedmiotTypBLCI.Text = "Rodzaj przedmiotu";
            this.idSlPrzedmiotTypBLCI.TextSize = new System.Drawing.Size(151, 13);
            // 
            // idSlPrzedmiotTypCLCI
            // 
            this.idSlPrzedmiotTypCLCI.Control = this.idSlPrzedmiotTypCCB;
            this.idSlPrzedmiotTypCLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.idSlPrzedmiotTypCLCI.CustomizationFormText = "Szczegółowy rodzaj przedmiotu";
            this.idSlPrzedmiotTypCLCI.Location = new System.Drawing.Point(0, 48);
            this.idSlPrzedmiotTypCLCI.Name = "idSlPrzedmiotTypCLCI";
            this.idSlPrzedmiotTypCLCI.Size = new System.Drawing.Size(820, 24);
            this.idSlPrzedmiotTypCLCI.Text = "Szczegółowy rodzaj przedmiotu";
            this.idSlPrzedmiotTypCLCI.TextSize = new System.Drawing.Size(151, 13);
            // 
            // zwolnienieVatRadioLCI
            // 
            this.zwolnienieVatRadioLCI.Control = this.zwolnienieVatRG;
            this.zwolnienieVatRadioLCI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.zwolnienieVatRadioLCI.CustomizationFormText = "Oświadczenie o rezygnacji ze zwolnienia z podatku VAT";
            this.zwolnienieVatRadioLCI.Location = new System.Drawing.Point(0, 177);
            this.zwolnienieVatRadioLCI.MaxSize = new System.Drawing.Size(819, 67);
            this.zwolnienieVatRadioLCI.MinSize = new System.Drawing.Size(819, 67);
            this.zwolnienieVatRadioLCI.Name = "zwolnienieVatRadioLCI";
            this.zwolnienieVatRadioLCI.Size = new System.Drawing.Size(820, 67);
            this.zwolnienieVatRadioLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.zwolnienieVatRadioLCI.Text = "Oświadczenie o rezygnacji ze zwolnienia z podatku VAT";
            this.zwolnienieVatRadioLCI.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.zwolnienieVatRadioLCI.TextLocation = DevExpress.Utils.Locations.Top;
            this.zwolnienieVatRadioLCI.TextSize = new System.Drawing.Size(264, 13);
            this.zwolnienieVatRadioLCI.TextToControlDistance = 12;
            // 
            // adresTerytDxControl1
            // 
            this.adresTerytDxControl1.Adres = null;
            this.adresTerytDxControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.adresTerytDxControl1.Appearance.Options.UseBackColor = true;
            this.adresTerytDxControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.adresTerytDxControl1.Location = new System.Drawing.Point(4, 248);
            this.adresTerytDxControl1.Name = "adresTerytDxControl1";
            this.adresTerytDxControl1.Size = new System.Drawing.Size(816, 394);
            this.adresTerytDxControl1.TabIndex = 13;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.adresTerytDxControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 244);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(820, 398);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // PrzedmiotDxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PrzedmiotDxControl";
            this.Size = new System.Drawing.Size(824, 694);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.czyVatRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSlPrzedmiotTypCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTypInneTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zbywalnyUdzialLicznikTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zbywalnyUdzialMianownikTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyVatChB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscPrzedmiotuTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSlPrzedmiotTypBCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSlPrzedmiotTypCCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zwolnienieVatRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTypInneLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSlPrzedmiotTypLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zbywlnyUdzialLicznikLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zbywlnyUdzialMianownikLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscPrzedmiotuLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyVatLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyVatRadioLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSlPrzedmiotTypBLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSlPrzedmiotTypCLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zwolnienieVatRadioLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Plain storage with no side effects; setting it changes nothing on screen.
        /// </summary>
        public XPGiifTransakcja GiifTransakcja
        {
            get { return giifTransakcja; }
            set { giifTransakcja = value; }
        }

        /// <summary>
        /// Layout is built first in both branches because the design-mode bindings and MyInitialize
        /// both touch layout items created there.
        /// </summary>
        public PrzedmiotDxControl()
        {
            InitializeComponent();
            // In the designer there is no record, so fields are bound to a throwaway Przedmiot
            // only so the layout can show labels.
            if (this.IsDesignMode())
            {
                Przedmiot p = new Przedmiot();
                this.idSlPrzedmiotTypLCI.InitField(() => p.PrzedmiotTyp, GiiFDict.Notarialny);
                this.opisTypInneLCI.InitField(() => p.Opis, GiiFDict.Notarialny);
                this.zbywlnyUdzialLicznikLCI.InitField(() => p.ZbywanyUdzialLicznik, GiiFDict.Notarialny);
                this.zbywlnyUdzialMianownikLCI.InitField(() => _przedmiot.ZbywanyUdzialMianownik, GiiFDict.Notarialny);
                this.czyVatRadioLCI.InitField(() =>  this._przedmiot.CzyVATRadioIndex, GiiFDict.Notarialny);
                this.zwolnienieVatRadioLCI.InitField(() => _przedmiot.ZwolnienieVATRadioIndex, GiiFDict.Notarialny);
                this.wartoscPrzedmiotuLCI.InitField(() => _przedmiot.WartoscPrzedmiotu, GiiFDict.Notarialny);
                // Gives the address panel an object to render in the designer.
                this.adresTerytDxControl1.Adres = p.Adres;
            }
            else
            {
                this.MyInitialize();
            }
        }
        /// <summary>
        /// Public, and also called by the constructor outside design mode.
        /// </summary>
        public void MyInitialize()
        {
            // GrowAndShrink lets the panel shrink when level or description rows are hidden,
            // instead of leaving empty space.
            this.layoutControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        }
        #region Przedmiot

        /// <summary>
        /// Hidden from the designer and its serialization because the getter writes combo and
        /// address state into the record.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Przedmiot Przedmiot
        {
            get
            {
                // With no record assigned, the getter skips all syncing and returns null, since
                // the address block below uses a null-conditional check.
                if (this._przedmiot != null)
                {
                    // The editor's address is copied first so that the TERYT conversion below
                    // works on what the user currently sees.
                    this._przedmiot.Adres = this.adresTerytDxControl1.Adres;
                    // The stored type is taken from the deepest level that is visible and has a
                    // selection: the third level first, then the second, then the top. A hidden
                    // lower combo is ignored even if it still holds an earlier selection.
                    if (this.idSlPrzedmiotTypCLCI.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                        && (this.idSlPrzedmiotTypCLCI.Control as ValueDescComboEdit)?.SelectedValue != null)
                    {
                        var p = (this.idSlPrzedmiotTypCLCI.Control as ValueDescComboEdit).SelectedValue as ValueDesc<int>;
                        // Only values above -2 are written, so for -2 or lower the previously
                        // stored PrzedmiotTyp stays unchanged.
                        if (p.Value > -2)
                            this._przedmiot.PrzedmiotTyp = p;
                    }
                    else if (this.idSlPrzedmiotTypBLCI.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                        && (this.idSlPrzedmiotTypBLCI.Control as ValueDescComboEdit)?.SelectedValue != null)
                    {
                        // Same threshold as the third level: a second-level value of -2 or lower
                        // leaves PrzedmiotTyp as it was.
                        var p = (this.idSlPrzedmiotTypBLCI.Control as ValueDescComboEdit).SelectedValue as ValueDesc<int>;
                        if (p.Value > -2)
                            this._przedmiot.PrzedmiotTyp = p;
                    }
                    else
                    {
                        // Reached when both lower rows are hidden or empty. For example, with the
                        // second row hidden and top-level value 7 selected, PrzedmiotTyp becomes
                        // 7. A null selection here changes nothing.
                        var p = (this.idSlPrzedmiotTypLCI.Control as ValueDescComboEdit).SelectedValue as ValueDesc<int>;
                        if (p != null && p.Value > -2)
                            this._przedmiot.PrzedmiotTyp = p;
                    }
                }

                // TERYT parts still held as ValueDescTercBase are turned into their
                // ValueDescString form before the record is handed out, so callers always get the
                // string form of each part.
                if (this._przedmiot?.Adres != null)
                {
                    if (this._przedmiot.Adres.TerytWojewodztwo is ValueDescTercBase)
                        this._przedmiot.Adres.TerytWojewodztwo = (this._przedmiot.Adres.TerytWojewodztwo as ValueDescTercBase).ToValueDescString();
                    if (this._przedmiot.Adres.TerytPowiat is ValueDescTercBase)
                        this._przedmiot.Adres.TerytPowiat = (this._przedmiot.Adres.TerytPowiat as ValueDescTercBase).ToValueDescString();
                    if (this._przedmiot.Adres.TerytGmina is ValueDescTercBase)
                        this._przedmiot.Adres.TerytGmina = (this._przedmiot.Adres.TerytGmina as ValueDescTercBase).ToValueDescString();
                    if (this._przedmiot.Adres.TerytMiejsce is ValueDescTercBase)
                        this._przedmiot.Adres.TerytMiejsce = (this._przedmiot.Adres.TerytMiejsce as ValueDescTercBase).ToValueDescString();
                    if (this._przedmiot.Adres.TerytUlica is ValueDescTercBase)
                        this._przedmiot.Adres.TerytUlica = (this._przedmiot.Adres.TerytUlica as ValueDescTercBase).ToValueDescString();
                }

                // The instance given to the setter is returned, changed in place, not a copy.
                return this._przedmiot;
            }
            set
            {
                // The reference is stored before the design-mode check, so the getter returns it
                // even in the designer.
                _przedmiot = value;
                _przedmiot = value;
                // In the designer only the reference is kept; no dictionary lookups or bindings
                // are made.
                if (this.IsDesignMode())
                    return;
                // A null record leaves the editors as they were, with no rebinding.
                if (this._przedmiot != null)
                {


                    // These are the same three combo editors as idSlPrzedmiotTypCB, BCB and CCB,
                    // reached through their layout items.
                    var cb = this.idSlPrzedmiotTypLCI.Control as ValueDescComboEdit;
                    var cbb = this.idSlPrzedmiotTypBLCI.Control as ValueDescComboEdit;
                    var cbc = this.idSlPrzedmiotTypCLCI.Control as ValueDescComboEdit;
                    // Each ValueDesc<int> in this list is a top-level subject type; its Values
                    // hold the second level, and theirs hold the third.
                    var pr = GiiFDict.Notarialny.List.Find(x => x.Typ == "TDanePrzedmiotu.IdSlPrzedmiotTypA").Values.Select(x=>x as ValueDesc<int>).ToList();
                    
                    // Set before any Values or SelectedValue change, because handlers attached by
                    // an earlier assignment are already live on these combos.
                    this._wczytywanie = true;
                    // A fresh list is given to the combo, so later changes to it do not alter the
                    // dictionary's own list.
                    cb.Values = new List<ValueDesc>(pr);
                    // PrzedmiotTyp holds only the leaf value, so its level is found by searching
                    // the dictionary tree from the deepest level up. This search matches a
                    // third-level entry whose value equals the stored one; if found, all three
                    // combos are filled and selected along that path.
                    var f = pr.Find(va => va.Values.Find(vb => vb.Values.Find(vc => vc.Value == this._przedmiot.PrzedmiotTyp.Value)!=null) != null);
                    // The searches read PrzedmiotTyp.Value, so the record must carry a
                    // PrzedmiotTyp. Because the third level is searched first, a value that also
                    // appears higher up resolves to the third-level path.
                    if (f != null)
                    {
                        // Example: stored value 42 sits under top entry A and second-level entry
                        // B. Then A is selected here, the second combo lists A's children with B
                        // selected, and the third lists B's children with 42 selected.
                        cb.SelectedValue = f;
                        this.idSlPrzedmiotTypBLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.idSlPrzedmiotTypCLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.opisTypInneLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        cbb.Values = new List<ValueDesc>(f.Values);
                        // Repeats the inner part of the search above to get the second-level
                        // parent of the matched leaf; it cannot be null here because f was found
                        // through it.
                        var b = f.Values.Find(vb => vb.Values.Find(vc => vc.Value == this._przedmiot.PrzedmiotTyp.Value) != null);
                        cbb.SelectedValue = b;
                        cbc.Values = new List<ValueDesc>(b.Values);
                        // The leaf itself, selected so the getter sees it again as the third-level
                        // value.
                        var c = b.Values.Find(vc => vc.Value == this._przedmiot.PrzedmiotTyp.Value);
                        cbc.SelectedValue = c;
                    }
                    else
                    {
                        // No third-level match, so this looks for the value among second-level
                        // entries; the third combo stays hidden.
                        f =pr.Find(va => va.Values.Find(vb => vb.Value == this._przedmiot.PrzedmiotTyp.Value) != null);
                        // Shows the second level for a match, hides the third and the description
                        // row, and fills the second combo from the parent's children.
                        if (f != null)
                        {
                            cb.SelectedValue = f;
                            this.idSlPrzedmiotTypBLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.idSlPrzedmiotTypCLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.opisTypInneLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            cbb.Values = new List<ValueDesc>(f.Values);
                            // The second-level entry equal to the stored value is selected, so the
                            // getter returns it unchanged when the third row stays hidden.
                            cbb.SelectedValue = f.Values.Find(vb => vb.Value == this._przedmiot.PrzedmiotTyp.Value);
                        }
                        else
                        {
                            // No match below the top, so the value is treated as a top-level
                            // entry. Top-level value 7 is the only one that shows the free-text
                            // description row.
                            cb.SelectedValue = pr.Find(va=> va.Value ==this._przedmiot.PrzedmiotTyp.Value);
                            this.idSlPrzedmiotTypBLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.idSlPrzedmiotTypCLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            // If no top entry has the stored value either, the top combo is left
                            // with no selection. Only value 7 shows the description row, and only
                            // when it was not found lower in the tree.
                            this.opisTypInneLCI.Visibility = this._przedmiot.PrzedmiotTyp.Value == 7 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always: DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        }
                    }
                    // Handlers are attached once and skipped while the selections above are made,
                    // so restoring a saved record does not overwrite PrzedmiotTypA, B or C through
                    // these handlers.
                    this._wczytywanie = false;
                    // The lambdas read the _przedmiot field when they fire, not when attached, so
                    // after a later assignment they update the newer record; attaching once is
                    // therefore enough.
                    if (!this._obslugaPodpieta)
                    {
                    this._obslugaPodpieta = true;
                    // The third level only records its choice; nothing sits below it to reset.
                    cbc.SelectedIndexChanged += (s, ee) => { if (this._wczytywanie) return; this._przedmiot.PrzedmiotTypC = cbc.SelectedValue as ValueDesc<int>; };
                    // Records the second-level choice, then rebuilds or hides the third row.
                    cbb.SelectedIndexChanged += (s, ee) => {
                        if (this._wczytywanie) return;
                        this._przedmiot.PrzedmiotTypB = cbb.SelectedValue as ValueDesc<int>;
                        // Selecting a second-level entry with children refills the third combo and
                        // preselects its first child, so a lower level never keeps children of a
                        // previous parent.
                        if ((cbb.SelectedValue as ValueDesc<int>)?.Values?.Count > 0)
                        {
                            cbc.Values = new List<ValueDesc>((cbb.SelectedValue as ValueDesc<int>)?.Values);
                            // First() is safe here because the branch requires at least one child.
                            cbc.SelectedValue = ((cbc.Values.First()));
                            // The third row is shown again even if an earlier top-level choice had
                            // hidden it.
                            this.idSlPrzedmiotTypCLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                            this.idSlPrzedmiotTypCLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    };
                    // Top-level handler: records the choice, toggles the description row, then
                    // drives the second level.
                    cb.SelectedIndexChanged += (s, ee) => {
                        if (this._wczytywanie) return;
                        // Same rule as when loading: the description row shows only for top-level
                        // value 7.
                        this.opisTypInneLCI.Visibility = (cb.SelectedValue as ValueDesc<int>)?.Value == 7  ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always :DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        // Written after the visibility change but before the cascade, so
                        // PrzedmiotTypA is already current when the second-level handler fires.
                        this._przedmiot.PrzedmiotTypA = cb.SelectedValue as ValueDesc<int>;
                        if ((cb.SelectedValue as ValueDesc<int>)?.Values?.Count > 0)
                        {
                            // Refilling and preselecting the first second-level entry can in turn
                            // run the second-level handler, which cascades the reset down to the
                            // third level.
                            cbb.Values = new List<ValueDesc>((cb.SelectedValue as ValueDesc<int>)?.Values);
                            // The new list replaces the old one entirely, so no second-level entry
                            // of a previous parent stays selectable.
                            cbb.SelectedValue = ((cbb.Values.First()));
                            this.idSlPrzedmiotTypBLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                        {
                            // A top entry without children hides both lower rows, so the getter
                            // then falls back to the top-level selection. PrzedmiotTypB and C keep
                            // their earlier values.
                            this.idSlPrzedmiotTypBLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.idSlPrzedmiotTypCLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                    };
                    }
                    // Each row is bound to a property of the current record through the Notarialny
                    // dictionary, so edits are written straight into _przedmiot.
                    this.opisTypInneLCI.InitField(() => _przedmiot.Opis, GiiFDict.Notarialny);
                    // InitField runs on every assignment, so each row is rebound to the newly
                    // assigned record rather than the previous one.
                    this.zbywlnyUdzialLicznikLCI.InitField(() => _przedmiot.ZbywanyUdzialLicznik, GiiFDict.Notarialny);
                    this.zbywlnyUdzialMianownikLCI.InitField(() => _przedmiot.ZbywanyUdzialMianownik, GiiFDict.Notarialny);
                    // The two VAT radio items are bound through CzyVATRadioIndex.
                    this.czyVatRadioLCI.InitField(() => this._przedmiot.CzyVATRadioIndex, GiiFDict.Notarialny);
                    this.zwolnienieVatRadioLCI.InitField(() => _przedmiot.ZwolnienieVATRadioIndex, GiiFDict.Notarialny);
                    // Value and share fields are text editors; whatever conversion into record
                    // types happens is left to InitField.
                    this.wartoscPrzedmiotuLCI.InitField(() => _przedmiot.WartoscPrzedmiotu, GiiFDict.Notarialny);
                    // The address editor works on the record's own Adres object; the getter copies
                    // it back before returning.
                    this.adresTerytDxControl1.Adres = this._przedmiot.Adres;
                }
            }
        }

        #endregion
        /// <summary>
        /// Shares its Adres object with the record. The getter copies it back and rewrites its
        /// TERYT parts.
        /// </summary>
        AdresTerytDxControl adresTerytDxControl1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit zbywalnyUdzialLicznikTE;
        private DevExpress.XtraLayout.LayoutControlItem zbywlnyUdzialLicznikLCI;
        private DevExpress.XtraEditors.TextEdit zbywalnyUdzialMianownikTE;
        private DevExpress.XtraLayout.LayoutControlItem zbywlnyUdzialMianownikLCI;
        /// <summary>
        /// Its layout item is never visible, so the VAT choice is entered only through czyVatRG.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit czyVatChB;
        private DevExpress.XtraLayout.LayoutControlItem czyVatLCI;
        private DevExpress.XtraEditors.TextEdit wartoscPrzedmiotuTE;
        private DevExpress.XtraLayout.LayoutControlItem wartoscPrzedmiotuLCI;
        /// <summary>
        /// Two items: the value includes VAT, or it does not.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup czyVatRG;
        private DevExpress.XtraLayout.LayoutControlItem czyVatRadioLCI;
        /// <summary>
        /// Filled only from the children of the selected top-level entry, by the setter or the
        /// top-level handler.
        /// </summary>
        private ValueDescComboEdit idSlPrzedmiotTypBCB;
        /// <summary>
        /// Filled only from the children of the selected second-level entry. Its row is visible
        /// only when such children exist or a loaded value resolved to the third level.
        /// </summary>
        private ValueDescComboEdit idSlPrzedmiotTypCCB;
        private DevExpress.XtraLayout.LayoutControlItem idSlPrzedmiotTypBLCI, idSlPrzedmiotTypCLCI;
        /// <summary>
        /// Two items recording whether the parties gave up the VAT exemption, bound through
        /// ZwolnienieVATRadioIndex.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup zwolnienieVatRG;
        private DevExpress.XtraLayout.LayoutControlItem zwolnienieVatRadioLCI;
    }
}
