namespace FENLETEC.Repertorium.Widoki.Giif
{
    partial class TrTransferDxForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.titleLayout = new DevExpress.XtraLayout.LayoutControl();
            this.identyfikatorTE = new DevExpress.XtraEditors.TextEdit();
            this.korektaE = new DevExpress.XtraEditors.CheckEdit();
            this.dataE = new DevExpress.XtraEditors.DateEdit();
            this.ioCB = new FENLETEC.Controls.Dex.Base.UslugodawcaIOComboEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.identyfikatorLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.korektaLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.ioLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.daneNavPanel = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.podstawoweNavPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.podstawoweLayout = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.tytulMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.kodRodzajuCB = new FENLETEC.Controls.Dex.Base.ValueDescComboEdit();
            this.podstawoweLayoutG = new DevExpress.XtraLayout.LayoutControlGroup();
            this.kwotaCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.kodWalutyLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.dyspozycjaCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.kwotaPoLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.kodWalutyPoLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.tytulLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.kodRodzajuCItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.podmiotyNavPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.podmiotyDxControl2 = new FENLETEC.Repertorium.Widoki.Controls.PodmiotyTraDxControl();
            this.uwagiNavPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.uwagiLayout = new DevExpress.XtraLayout.LayoutControl();
            this.uwagiLayoutG = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pozostaleNavPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.rachunkiNavPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rachunekNaDxControl = new FENLETEC.Repertorium.Widoki.Giif.Controls.RachunekDxControl();
            this.rachunekzDxControl = new FENLETEC.Repertorium.Widoki.Giif.Controls.RachunekDxControl();
            this.rachunekZChB = new DevExpress.XtraEditors.CheckEdit();
            this.rachunekNaChB = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.rachunekZLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.rachunekNaLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.rachunekZCLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.rachunekNaCLCI = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.titleLayout)).BeginInit();
            this.titleLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.identyfikatorTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektaE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ioCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identyfikatorLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektaLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ioLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneNavPanel)).BeginInit();
            this.daneNavPanel.SuspendLayout();
            this.podstawoweNavPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.podstawoweLayout)).BeginInit();
            this.podstawoweLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tytulMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodRodzajuCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podstawoweLayoutG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodWalutyLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dyspozycjaCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaPoLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodWalutyPoLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tytulLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodRodzajuCItem)).BeginInit();
            this.podmiotyNavPage.SuspendLayout();
            this.uwagiNavPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiLayoutG)).BeginInit();
            this.rachunkiNavPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekZChB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekNaChB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekZLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekNaLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekZCLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekNaCLCI)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLayout
            // 
            this.titleLayout.Controls.Add(this.identyfikatorTE);
            this.titleLayout.Controls.Add(this.korektaE);
            this.titleLayout.Controls.Add(this.dataE);
            this.titleLayout.Controls.Add(this.ioCB);
            this.titleLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLayout.Location = new System.Drawing.Point(0, 0);
            this.titleLayout.Margin = new System.Windows.Forms.Padding(0);
            this.titleLayout.Name = "titleLayout";
            this.titleLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-839, 289, 650, 400);
            this.titleLayout.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.AutoSize;
            this.titleLayout.Root = this.layoutControlGroup1;
            this.titleLayout.Size = new System.Drawing.Size(789, 32);
            this.titleLayout.TabIndex = 2;
            this.titleLayout.Text = "layoutControl1";
            // 
            // identyfikatorTE
            // 
            this.identyfikatorTE.Location = new System.Drawing.Point(368, 5);
            this.identyfikatorTE.Name = "identyfikatorTE";
            this.identyfikatorTE.Size = new System.Drawing.Size(144, 20);
            this.identyfikatorTE.StyleController = this.titleLayout;
            this.identyfikatorTE.TabIndex = 4;
            // 
            // korektaE
            // 
            this.korektaE.Location = new System.Drawing.Point(516, 5);
            this.korektaE.Name = "korektaE";
            this.korektaE.Properties.Caption = "checkEdit1";
            this.korektaE.Size = new System.Drawing.Size(80, 19);
            this.korektaE.StyleController = this.titleLayout;
            this.korektaE.TabIndex = 7;
            // 
            // dataE
            // 
            this.dataE.EditValue = null;
            this.dataE.Location = new System.Drawing.Point(680, 5);
            this.dataE.Name = "dataE";
            this.dataE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataE.Size = new System.Drawing.Size(104, 20);
            this.dataE.StyleController = this.titleLayout;
            this.dataE.TabIndex = 8;
            // 
            // ioCB
            // 
            this.ioCB.Location = new System.Drawing.Point(85, 5);
            this.ioCB.Name = "ioCB";
            this.ioCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ioCB.Size = new System.Drawing.Size(199, 20);
            this.ioCB.StyleController = this.titleLayout;
            this.ioCB.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.identyfikatorLCI,
            this.dataLCI,
            this.korektaLCI,
            this.ioLCI});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(789, 32);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // identyfikatorLCI
            // 
            this.identyfikatorLCI.Control = this.identyfikatorTE;
            this.identyfikatorLCI.Location = new System.Drawing.Point(283, 0);
            this.identyfikatorLCI.Name = "identyfikatorLCI";
            this.identyfikatorLCI.Size = new System.Drawing.Size(228, 26);
            this.identyfikatorLCI.TextSize = new System.Drawing.Size(77, 13);
            // 
            // dataLCI
            // 
            this.dataLCI.Control = this.dataE;
            this.dataLCI.Location = new System.Drawing.Point(595, 0);
            this.dataLCI.Name = "dataLCI";
            this.dataLCI.Size = new System.Drawing.Size(188, 26);
            this.dataLCI.TextSize = new System.Drawing.Size(77, 13);
            // 
            // korektaLCI
            // 
            this.korektaLCI.Control = this.korektaE;
            this.korektaLCI.Location = new System.Drawing.Point(511, 0);
            this.korektaLCI.Name = "korektaLCI";
            this.korektaLCI.Size = new System.Drawing.Size(84, 26);
            this.korektaLCI.TextSize = new System.Drawing.Size(0, 0);
            this.korektaLCI.TextVisible = false;
            // 
            // ioLCI
            // 
            this.ioLCI.Control = this.ioCB;
            this.ioLCI.Location = new System.Drawing.Point(0, 0);
            this.ioLCI.Name = "ioLCI";
            this.ioLCI.Size = new System.Drawing.Size(283, 26);
            this.ioLCI.TextSize = new System.Drawing.Size(77, 13);
            // 
            // daneNavPanel
            // 
            this.daneNavPanel.Controls.Add(this.podstawoweNavPage);
            this.daneNavPanel.Controls.Add(this.podmiotyNavPage);
            this.daneNavPanel.Controls.Add(this.uwagiNavPage);
            this.daneNavPanel.Controls.Add(this.pozostaleNavPage);
            this.daneNavPanel.Controls.Add(this.rachunkiNavPage);
            this.daneNavPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daneNavPanel.Location = new System.Drawing.Point(0, 32);
            this.daneNavPanel.Name = "daneNavPanel";
            this.daneNavPanel.Padding = new System.Windows.Forms.Padding(2);
            this.daneNavPanel.PageProperties.ShowCollapseButton = false;
            this.daneNavPanel.PageProperties.ShowExpandButton = false;
            this.daneNavPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.podstawoweNavPage,
            this.podmiotyNavPage,
            this.rachunkiNavPage,
            this.uwagiNavPage,
            this.pozostaleNavPage});
            this.daneNavPanel.RegularSize = new System.Drawing.Size(789, 469);
            this.daneNavPanel.SelectedPage = this.podstawoweNavPage;
            this.daneNavPanel.Size = new System.Drawing.Size(789, 469);
            this.daneNavPanel.TabIndex = 3;
            this.daneNavPanel.Text = "Rachunki";
            // 
            // podstawoweNavPage
            // 
            this.podstawoweNavPage.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.podstawoweNavPage.Caption = "Podstawowe";
            this.podstawoweNavPage.Controls.Add(this.podstawoweLayout);
            this.podstawoweNavPage.Name = "podstawoweNavPage";
            this.podstawoweNavPage.Padding = new System.Windows.Forms.Padding(2);
            this.podstawoweNavPage.Size = new System.Drawing.Size(710, 439);
            // 
            // podstawoweLayout
            // 
            this.podstawoweLayout.Controls.Add(this.textEdit1);
            this.podstawoweLayout.Controls.Add(this.textEdit2);
            this.podstawoweLayout.Controls.Add(this.textEdit5);
            this.podstawoweLayout.Controls.Add(this.textEdit6);
            this.podstawoweLayout.Controls.Add(this.textEdit4);
            this.podstawoweLayout.Controls.Add(this.tytulMemoEdit);
            this.podstawoweLayout.Controls.Add(this.kodRodzajuCB);
            this.podstawoweLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.podstawoweLayout.Location = new System.Drawing.Point(2, 2);
            this.podstawoweLayout.Name = "podstawoweLayout";
            this.podstawoweLayout.Root = this.podstawoweLayoutG;
            this.podstawoweLayout.Size = new System.Drawing.Size(706, 435);
            this.podstawoweLayout.TabIndex = 0;
            this.podstawoweLayout.Text = "layoutControl2";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(90, 2);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(614, 20);
            this.textEdit1.StyleController = this.podstawoweLayout;
            this.textEdit1.TabIndex = 4;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(90, 26);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(614, 20);
            this.textEdit2.StyleController = this.podstawoweLayout;
            this.textEdit2.TabIndex = 5;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(90, 122);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(614, 20);
            this.textEdit5.StyleController = this.podstawoweLayout;
            this.textEdit5.TabIndex = 8;
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(90, 50);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(614, 20);
            this.textEdit6.StyleController = this.podstawoweLayout;
            this.textEdit6.TabIndex = 4;
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(90, 74);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(614, 20);
            this.textEdit4.StyleController = this.podstawoweLayout;
            this.textEdit4.TabIndex = 5;
            // 
            // tytulMemoEdit
            // 
            this.tytulMemoEdit.Location = new System.Drawing.Point(90, 146);
            this.tytulMemoEdit.Name = "tytulMemoEdit";
            this.tytulMemoEdit.Size = new System.Drawing.Size(614, 287);
            this.tytulMemoEdit.StyleController = this.podstawoweLayout;
            this.tytulMemoEdit.TabIndex = 10;
            // 
            // kodRodzajuCB
            // 
            this.kodRodzajuCB.Filter = "";
            this.kodRodzajuCB.Location = new System.Drawing.Point(90, 98);
            this.kodRodzajuCB.Name = "kodRodzajuCB";
            this.kodRodzajuCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kodRodzajuCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.kodRodzajuCB.Size = new System.Drawing.Size(614, 20);
            this.kodRodzajuCB.StyleController = this.podstawoweLayout;
            this.kodRodzajuCB.TabIndex = 11;
            this.kodRodzajuCB.SelectedIndexChanged += new System.EventHandler(this.kodRodzajuCB_SelectedIndexChanged);
            // 
            // podstawoweLayoutG
            // 
            this.podstawoweLayoutG.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.podstawoweLayoutG.GroupBordersVisible = false;
            this.podstawoweLayoutG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.kwotaCitem,
            this.kodWalutyLCI,
            this.dyspozycjaCitem,
            this.kwotaPoLCI,
            this.kodWalutyPoLCI,
            this.tytulLCI,
            this.kodRodzajuCItem});
            this.podstawoweLayoutG.Name = "Root";
            this.podstawoweLayoutG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.podstawoweLayoutG.Size = new System.Drawing.Size(706, 435);
            this.podstawoweLayoutG.TextVisible = false;
            // 
            // kwotaCitem
            // 
            this.kwotaCitem.Control = this.textEdit1;
            this.kwotaCitem.Location = new System.Drawing.Point(0, 0);
            this.kwotaCitem.Name = "kwotaCitem";
            this.kwotaCitem.Size = new System.Drawing.Size(706, 24);
            this.kwotaCitem.TextSize = new System.Drawing.Size(85, 13);
            // 
            // kodWalutyLCI
            // 
            this.kodWalutyLCI.Control = this.textEdit2;
            this.kodWalutyLCI.Location = new System.Drawing.Point(0, 24);
            this.kodWalutyLCI.Name = "kodWalutyLCI";
            this.kodWalutyLCI.Size = new System.Drawing.Size(706, 24);
            this.kodWalutyLCI.TextSize = new System.Drawing.Size(85, 13);
            // 
            // dyspozycjaCitem
            // 
            this.dyspozycjaCitem.Control = this.textEdit5;
            this.dyspozycjaCitem.Location = new System.Drawing.Point(0, 120);
            this.dyspozycjaCitem.Name = "dyspozycjaCitem";
            this.dyspozycjaCitem.Size = new System.Drawing.Size(706, 24);
            this.dyspozycjaCitem.TextSize = new System.Drawing.Size(85, 13);
            // 
            // kwotaPoLCI
            // 
            this.kwotaPoLCI.Control = this.textEdit6;
            this.kwotaPoLCI.CustomizationFormText = "kwotaPoLCI";
            this.kwotaPoLCI.Location = new System.Drawing.Point(0, 48);
            this.kwotaPoLCI.Name = "kwotaPoLCI";
            this.kwotaPoLCI.Size = new System.Drawing.Size(706, 24);
            this.kwotaPoLCI.TextSize = new System.Drawing.Size(85, 13);
            // 
            // kodWalutyPoLCI
            // 
            this.kodWalutyPoLCI.Control = this.textEdit4;
            this.kodWalutyPoLCI.Location = new System.Drawing.Point(0, 72);
            this.kodWalutyPoLCI.Name = "kodWalutyPoLCI";
            this.kodWalutyPoLCI.Size = new System.Drawing.Size(706, 24);
            this.kodWalutyPoLCI.TextSize = new System.Drawing.Size(85, 13);
            // 
            // tytulLCI
            // 
            this.tytulLCI.Control = this.tytulMemoEdit;
            this.tytulLCI.Location = new System.Drawing.Point(0, 144);
            this.tytulLCI.Name = "tytulLCI";
            this.tytulLCI.Size = new System.Drawing.Size(706, 291);
            this.tytulLCI.TextSize = new System.Drawing.Size(85, 13);
            // 
            // kodRodzajuCItem
            // 
            this.kodRodzajuCItem.Control = this.kodRodzajuCB;
            this.kodRodzajuCItem.Location = new System.Drawing.Point(0, 96);
            this.kodRodzajuCItem.Name = "kodRodzajuCItem";
            this.kodRodzajuCItem.Size = new System.Drawing.Size(706, 24);
            this.kodRodzajuCItem.TextSize = new System.Drawing.Size(85, 13);
            // 
            // podmiotyNavPage
            // 
            this.podmiotyNavPage.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.podmiotyNavPage.Caption = "Podmioty";
            this.podmiotyNavPage.Controls.Add(this.podmiotyDxControl2);
            this.podmiotyNavPage.Name = "podmiotyNavPage";
            this.podmiotyNavPage.Size = new System.Drawing.Size(710, 423);
            // 
            // podmiotyDxControl2
            // 
            this.podmiotyDxControl2.CharakterPodmiotuFilter = "";
            this.podmiotyDxControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.podmiotyDxControl2.Location = new System.Drawing.Point(0, 0);
            this.podmiotyDxControl2.Name = "podmiotyDxControl2";
            this.podmiotyDxControl2.Size = new System.Drawing.Size(710, 423);
            this.podmiotyDxControl2.TabIndex = 0;
            // 
            // uwagiNavPage
            // 
            this.uwagiNavPage.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.uwagiNavPage.Caption = "Uwagi";
            this.uwagiNavPage.Controls.Add(this.uwagiLayout);
            this.uwagiNavPage.Name = "uwagiNavPage";
            this.uwagiNavPage.Padding = new System.Windows.Forms.Padding(2);
            this.uwagiNavPage.Size = new System.Drawing.Size(710, 423);
            // 
            // uwagiLayout
            // 
            this.uwagiLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwagiLayout.Location = new System.Drawing.Point(2, 2);
            this.uwagiLayout.Name = "uwagiLayout";
            this.uwagiLayout.Root = this.uwagiLayoutG;
            this.uwagiLayout.Size = new System.Drawing.Size(706, 419);
            this.uwagiLayout.TabIndex = 0;
            this.uwagiLayout.Text = "layoutControl1";
            // 
            // uwagiLayoutG
            // 
            this.uwagiLayoutG.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.uwagiLayoutG.GroupBordersVisible = false;
            this.uwagiLayoutG.Name = "uwagiLayoutG";
            this.uwagiLayoutG.Size = new System.Drawing.Size(706, 419);
            this.uwagiLayoutG.TextVisible = false;
            // 
            // pozostaleNavPage
            // 
            this.pozostaleNavPage.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.pozostaleNavPage.Caption = "Pozostałe";
            this.pozostaleNavPage.Name = "pozostaleNavPage";
            this.pozostaleNavPage.Size = new System.Drawing.Size(710, 423);
            // 
            // rachunkiNavPage
            // 
            this.rachunkiNavPage.BackgroundPadding = new System.Windows.Forms.Padding(2);
            this.rachunkiNavPage.Caption = "Rachunki";
            this.rachunkiNavPage.Controls.Add(this.layoutControl1);
            this.rachunkiNavPage.Margin = new System.Windows.Forms.Padding(2);
            this.rachunkiNavPage.Name = "rachunkiNavPage";
            this.rachunkiNavPage.Padding = new System.Windows.Forms.Padding(2);
            this.rachunkiNavPage.Size = new System.Drawing.Size(706, 419);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.rachunekNaDxControl);
            this.layoutControl1.Controls.Add(this.rachunekzDxControl);
            this.layoutControl1.Controls.Add(this.rachunekZChB);
            this.layoutControl1.Controls.Add(this.rachunekNaChB);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(702, 415);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // rachunekNaDxControl
            // 
            this.rachunekNaDxControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.rachunekNaDxControl.Appearance.Options.UseBackColor = true;
            this.rachunekNaDxControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.rachunekNaDxControl.Location = new System.Drawing.Point(2, 170);
            this.rachunekNaDxControl.Name = "rachunekNaDxControl";
            this.rachunekNaDxControl.Rachunek = null;
            this.rachunekNaDxControl.Size = new System.Drawing.Size(698, 118);
            this.rachunekNaDxControl.TabIndex = 7;
            // 
            // rachunekzDxControl
            // 
            this.rachunekzDxControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.rachunekzDxControl.Appearance.Options.UseBackColor = true;
            this.rachunekzDxControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.rachunekzDxControl.Location = new System.Drawing.Point(2, 25);
            this.rachunekzDxControl.Name = "rachunekzDxControl";
            this.rachunekzDxControl.Rachunek = null;
            this.rachunekzDxControl.Size = new System.Drawing.Size(698, 118);
            this.rachunekzDxControl.TabIndex = 6;
            // 
            // rachunekZChB
            // 
            this.rachunekZChB.EditValue = true;
            this.rachunekZChB.Location = new System.Drawing.Point(2, 2);
            this.rachunekZChB.Name = "rachunekZChB";
            this.rachunekZChB.Properties.Caption = "Rachunek \"z\"";
            this.rachunekZChB.Size = new System.Drawing.Size(698, 19);
            this.rachunekZChB.StyleController = this.layoutControl1;
            this.rachunekZChB.TabIndex = 4;
            this.rachunekZChB.ToolTip = "Pole obowiązkowe  jeśli transfer realizowany z wykorzystanem rachunku płatniczego płatnika";
            this.rachunekZChB.CheckedChanged += new System.EventHandler(this.rachunekZChB_CheckedChanged);
            // 
            // rachunekNaChB
            // 
            this.rachunekNaChB.EditValue = true;
            this.rachunekNaChB.Location = new System.Drawing.Point(2, 147);
            this.rachunekNaChB.Name = "rachunekNaChB";
            this.rachunekNaChB.Properties.Caption = "Rachunek \"na\"";
            this.rachunekNaChB.Size = new System.Drawing.Size(698, 19);
            this.rachunekNaChB.StyleController = this.layoutControl1;
            this.rachunekNaChB.TabIndex = 5;
            this.rachunekNaChB.ToolTip = "Pole obowiązkowe jeśli transfer realizowany z wykorzystanem rachunku płatniczego odbiorcy";
            this.rachunekNaChB.CheckedChanged += new System.EventHandler(this.rachunekNaChB_CheckedChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.rachunekZLCI,
            this.rachunekNaLCI,
            this.emptySpaceItem1,
            this.rachunekZCLCI,
            this.rachunekNaCLCI});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(702, 415);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // rachunekZLCI
            // 
            this.rachunekZLCI.Control = this.rachunekZChB;
            this.rachunekZLCI.Location = new System.Drawing.Point(0, 0);
            this.rachunekZLCI.Name = "rachunekZLCI";
            this.rachunekZLCI.Size = new System.Drawing.Size(702, 23);
            this.rachunekZLCI.TextSize = new System.Drawing.Size(0, 0);
            this.rachunekZLCI.TextVisible = false;
            // 
            // rachunekNaLCI
            // 
            this.rachunekNaLCI.Control = this.rachunekNaChB;
            this.rachunekNaLCI.Location = new System.Drawing.Point(0, 145);
            this.rachunekNaLCI.Name = "rachunekNaLCI";
            this.rachunekNaLCI.Size = new System.Drawing.Size(702, 23);
            this.rachunekNaLCI.TextSize = new System.Drawing.Size(0, 0);
            this.rachunekNaLCI.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 290);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(702, 125);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // rachunekZCLCI
            // 
            this.rachunekZCLCI.Control = this.rachunekzDxControl;
            this.rachunekZCLCI.Location = new System.Drawing.Point(0, 23);
            this.rachunekZCLCI.MinSize = new System.Drawing.Size(112, 32);
            this.rachunekZCLCI.Name = "rachunekZCLCI";
            this.rachunekZCLCI.Size = new System.Drawing.Size(702, 122);
            this.rachunekZCLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.rachunekZCLCI.TextSize = new System.Drawing.Size(0, 0);
            this.rachunekZCLCI.TextVisible = false;
            // 
            // rachunekNaCLCI
            // 
            this.rachunekNaCLCI.Control = this.rachunekNaDxControl;
            this.rachunekNaCLCI.Location = new System.Drawing.Point(0, 168);
            this.rachunekNaCLCI.Name = "rachunekNaCLCI";
            this.rachunekNaCLCI.Size = new System.Drawing.Size(702, 122);
            this.rachunekNaCLCI.TextSize = new System.Drawing.Size(0, 0);
            this.rachunekNaCLCI.TextVisible = false;
            // 
            // TrTransferDxForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 527);
            this.Controls.Add(this.daneNavPanel);
            this.Controls.Add(this.titleLayout);
            this.Name = "TrTransferDxForm";
            this.Text = "TransakcjaDxForm";
            this.Controls.SetChildIndex(this.titleLayout, 0);
            this.Controls.SetChildIndex(this.daneNavPanel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.titleLayout)).EndInit();
            this.titleLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.identyfikatorTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektaE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ioCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identyfikatorLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektaLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ioLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneNavPanel)).EndInit();
            this.daneNavPanel.ResumeLayout(false);
            this.podstawoweNavPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.podstawoweLayout)).EndInit();
            this.podstawoweLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tytulMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodRodzajuCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podstawoweLayoutG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodWalutyLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dyspozycjaCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaPoLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodWalutyPoLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tytulLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodRodzajuCItem)).EndInit();
            this.podmiotyNavPage.ResumeLayout(false);
            this.uwagiNavPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwagiLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiLayoutG)).EndInit();
            this.rachunkiNavPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rachunekZChB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekNaChB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekZLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekNaLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekZCLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekNaCLCI)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl titleLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.Navigation.NavigationPane daneNavPanel;
        private DevExpress.XtraBars.Navigation.NavigationPage podstawoweNavPage;
        private DevExpress.XtraBars.Navigation.NavigationPage podmiotyNavPage;
        private DevExpress.XtraBars.Navigation.NavigationPage uwagiNavPage;
        private DevExpress.XtraLayout.LayoutControl podstawoweLayout;
        private DevExpress.XtraLayout.LayoutControlGroup podstawoweLayoutG;
        private DevExpress.XtraLayout.LayoutControl uwagiLayout;
        private DevExpress.XtraLayout.LayoutControlGroup uwagiLayoutG;
        private DevExpress.XtraBars.Navigation.NavigationPage pozostaleNavPage;
        private FENLETEC.Repertorium.Widoki.Controls.PodmiotyTraDxControl podmiotyDxControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlItem kwotaCitem;
        private DevExpress.XtraLayout.LayoutControlItem kodWalutyLCI;
        private DevExpress.XtraLayout.LayoutControlItem dyspozycjaCitem;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem kwotaPoLCI;
        private DevExpress.XtraLayout.LayoutControlItem kodWalutyPoLCI;
        private DevExpress.XtraBars.Navigation.NavigationPage rachunkiNavPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.CheckEdit rachunekZChB;
        private DevExpress.XtraEditors.CheckEdit rachunekNaChB;
        private DevExpress.XtraLayout.LayoutControlItem rachunekZLCI;
        private DevExpress.XtraLayout.LayoutControlItem rachunekNaLCI;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private FENLETEC.Repertorium.Widoki.Giif.Controls.RachunekDxControl rachunekzDxControl;
        private DevExpress.XtraLayout.LayoutControlItem rachunekZCLCI;
        private FENLETEC.Repertorium.Widoki.Giif.Controls.RachunekDxControl rachunekNaDxControl;
        private DevExpress.XtraLayout.LayoutControlItem rachunekNaCLCI;
        private DevExpress.XtraEditors.MemoEdit tytulMemoEdit;
        private DevExpress.XtraLayout.LayoutControlItem tytulLCI;
        private FENLETEC.Controls.Dex.Base.ValueDescComboEdit kodRodzajuCB;
        private DevExpress.XtraLayout.LayoutControlItem kodRodzajuCItem;
        private DevExpress.XtraEditors.TextEdit identyfikatorTE;
        private DevExpress.XtraEditors.CheckEdit korektaE;
        private DevExpress.XtraEditors.DateEdit dataE;
        private DevExpress.XtraLayout.LayoutControlItem identyfikatorLCI;
        private DevExpress.XtraLayout.LayoutControlItem dataLCI;
        private DevExpress.XtraLayout.LayoutControlItem korektaLCI;
        private FENLETEC.Controls.Dex.Base.UslugodawcaIOComboEdit ioCB;
        private DevExpress.XtraLayout.LayoutControlItem ioLCI;
    }
}
