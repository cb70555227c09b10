// Stand-in for DevExpress.XtraBars (DevExpress WinForms suite): BarManager bars shown as WinForms
// ToolStrips in the form's bar dock controls; their items raise ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars {
   public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
   public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
   public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
   public enum BarItemLinkAlignment { Default, Left, Right }
   public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
   public enum BarItemContentAlignment { Near, Center, Far }
   public enum BarStaticItemSize { None, Content, Spring }
   public enum CheckBoxVisibility { None, BeforeText, AfterText }
   public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
   [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, KeyTip = 8, Glyph = 16 }

   public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
   public class ItemClickEventArgs : EventArgs {
      public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
      public BarItem Item { get; }
      public BarItemLink Link { get; }
   }

   public class BarManagerCategory {
      public BarManagerCategory() { }
      public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
      public string Name { get; set; }
      public Guid Guid { get; set; }
      public string Caption { get => Name; set => Name = value; }
   }

   public class BarManagerCategoryCollection : List<BarManagerCategory> {
      public void AddRange(BarManagerCategory[] items) { base.AddRange(items); }
   }

   public class BarAppearances {
      public AppearanceObject Normal { get; } = new AppearanceObject();
      public AppearanceObject Hovered { get; } = new AppearanceObject();
      public AppearanceObject Pressed { get; } = new AppearanceObject();
      public AppearanceObject Disabled { get; } = new AppearanceObject();
   }

   public class BarItemAppearances : BarAppearances { }

   public class BarItemImageOptions {
      public Image Image { get; set; }
      public Image LargeImage { get; set; }
      public Image DisabledImage { get; set; }
      public Image DisabledLargeImage { get; set; }
      public int ImageIndex { get; set; } = -1;
      public int LargeImageIndex { get; set; } = -1;
      public DefaultBoolean AllowGlyphSkinning { get; set; }
      public DxImageUri ImageUri { get; } = new DxImageUri();
   }

   public class DxImageUri { public string Uri { get; set; } }

   public class LinkPersistInfo {
      public LinkPersistInfo(BarItem item) { Item = item; }
      public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
      public LinkPersistInfo(BarLinkUserDefines userDefine, bool visible, BarItem item, bool beginGroup) { UserDefine = userDefine; Visible = visible; Item = item; BeginGroup = beginGroup; }
      public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption) { UserDefine = userDefine; Item = item; UserCaption = caption; }
      public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
         : this(userDefine, item, caption) { BeginGroup = beginGroup; Visible = visible; UserWidth = width; }
      public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width,
            string userGlyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip)
         : this(userDefine, item, caption, beginGroup, visible, mostRecentlyUsed, width) { UserPaintStyle = paintStyle; }
      public BarItem Item { get; set; }
      public bool BeginGroup { get; set; }
      public bool Visible { get; set; } = true;
      public BarLinkUserDefines UserDefine { get; set; }
      public string UserCaption { get; set; }
      public int UserWidth { get; set; }
      public BarItemPaintStyle UserPaintStyle { get; set; }
   }

   public class LinksInfo : List<LinkPersistInfo> {
      internal event EventHandler Changed;
      public void AddRange(LinkPersistInfo[] links) { base.AddRange(links); Changed?.Invoke(this, EventArgs.Empty); }
      public new void Add(LinkPersistInfo link) { base.Add(link); Changed?.Invoke(this, EventArgs.Empty); }
   }

   public class BarItemLink {
      internal BarItemLink(BarItem item, LinkPersistInfo info) { Item = item; Info = info; }
      internal readonly LinkPersistInfo Info;
      public BarItem Item { get; }
      public bool BeginGroup { get => Info?.BeginGroup ?? false; set { if (Info != null) Info.BeginGroup = value; } }
      public string Caption => Info != null && (Info.UserDefine & BarLinkUserDefines.Caption) != 0 && !string.IsNullOrEmpty(Info.UserCaption) ? Info.UserCaption : Item.Caption;
      public bool Visible { get => Info?.Visible ?? true; set { if (Info != null) Info.Visible = value; } }
      public int Width => Info != null && (Info.UserDefine & BarLinkUserDefines.Width) != 0 ? Info.UserWidth : 0;
   }

   public class BarItemLinkCollection : List<BarItemLink> {
      readonly LinksInfo owner;
      internal BarItemLinkCollection(LinksInfo owner) { this.owner = owner; }
      public BarItemLink Add(BarItem item) { var info = new LinkPersistInfo(item); owner.Add(info); var l = new BarItemLink(item, info); base.Add(l); return l; }
      public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
      public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
   }

   public class BarItems : List<BarItem> {
      readonly BarManager manager;
      internal BarItems(BarManager manager) { this.manager = manager; }
      public new void Add(BarItem item) { item.Manager = manager; base.Add(item); }
      public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
      public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
   }

   public class Bars : List<Bar> {
      readonly BarManager manager;
      internal Bars(BarManager manager) { this.manager = manager; }
      public new void Add(Bar bar) { bar.Manager = manager; base.Add(bar); }
      public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
      public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
   }

   public class BarDockControls : List<BarDockControl> {
      public new void Add(BarDockControl c) { base.Add(c); }
   }

   /// <summary>Owns the bars and items of a form; shows each bar as a ToolStrip.</summary>
   public class BarManager : Component, ISupportInitialize {
      Control form;
      bool initializing, built;

      public BarManager() { Bars = new Bars(this); Items = new BarItems(this); }
      public BarManager(IContainer container) : this() { container?.Add(this); }

      public Bars Bars { get; }
      public BarItems Items { get; }
      public BarDockControls DockControls { get; } = new BarDockControls();
      public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
      public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
      public object Images { get; set; }
      public int MaxItemId { get; set; }
      /// <summary>
      /// These customization flags are only stored. The stub offers no customization menu or
      /// dialog, which DevExpress shows when they are on.
      /// </summary>
      public bool AllowCustomization { get; set; } = true;
      public bool AllowMoveBarOnToolbar { get; set; } = true;
      public bool AllowQuickCustomization { get; set; } = true;
      public object Controller { get; set; }
      public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
      public event ItemClickEventHandler ItemClick;
      internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

      public Control Form {
         get => form;
         set {
            form = value;
            if (form != null) form.HandleCreated += (s, e) => { if (!built) Build(); };
            if (!initializing && form != null && form.IsHandleCreated) Build();
         }
      }

      public void BeginInit() { initializing = true; }
      public void EndInit() { initializing = false; if (form != null) Build(); }
      /// <summary>
      /// This is empty here, so changes made between BeginUpdate and EndUpdate take effect at once,
      /// and EndUpdate only rebuilds the strips. DevExpress holds layout updates until EndUpdate.
      /// </summary>
      public void BeginUpdate() { }
      public void EndUpdate() { if (built) Build(); }

      internal Image GetImage(int index, bool large) {
         var src = Images;
         if (src is SharedImageCollection s) return s.ImageSource.Get(index);
         if (src is ImageCollection c) return c.Get(index);
         if (src is ImageList il && index >= 0 && index < il.Images.Count) return il.Images[index];
         return null;
      }

      void Build() {
         built = true;
         foreach (var bar in Bars) {
            if (bar.Visible == false) continue;
            Control host = null;
            if (bar.DockStyle == BarDockStyle.Standalone) host = bar.StandaloneBarDockControl;
            else {
               // Bars are ordered by their place in Bars, not by DockRow or DockCol. A bar with
               // BarDockStyle.None goes to the top here, instead of floating at FloatLocation as
               // it does in DevExpress.
               var dockStyle = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
               host = DockControls.FirstOrDefault(d => d.Dock == dockStyle);
            }
            var strip = bar.BuildStrip();
            if (host == null) {
               if (form == null) continue;
               strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
               if (!form.Controls.Contains(strip)) { form.Controls.Add(strip); strip.SendToBack(); }
               continue;
            }
            if (!host.Controls.Contains(strip)) host.Controls.Add(strip);
            bool vertical = host.Dock == DockStyle.Left || host.Dock == DockStyle.Right;
            strip.Dock = vertical ? DockStyle.Fill : DockStyle.Top;
            if (vertical) { strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow; host.Width = Math.Max(host.Width, strip.PreferredSize.Width); }
            else { int h = host.Controls.OfType<ToolStrip>().Sum(t => t.PreferredSize.Height); host.Height = h; }
         }
      }
   }

   public class BarDockControl : Panel {
      public BarDockControl() { Size = new Size(0, 0); }
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      public BarManager Manager { get; set; }
   }

   public class StandaloneBarDockControl : BarDockControl {
      public StandaloneBarDockControl() { Size = new Size(200, 24); }
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is ToolStrip t) t.Dock = DockStyle.Fill; }
   }

   public class OptionsBar {
      public bool AllowQuickCustomization { get; set; } = true;
      public bool DisableClose { get; set; }
      public bool DisableCustomization { get; set; }
      public bool DrawBorder { get; set; } = true;
      public bool UseWholeRow { get; set; }
   }

   /// <summary>One toolbar; its links become ToolStrip items.</summary>
   public class Bar {
      ToolStrip strip;
      public Bar() { LinksPersistInfo.Changed += (s, e) => { if (strip != null) Fill(); }; ItemLinks = new BarItemLinkCollection(LinksPersistInfo); }
      public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
      public Bar(BarManager manager, string name) : this(manager) { BarName = name; }
      public BarManager Manager { get; set; }
      public string BarName { get; set; } = "";
      public string Text { get; set; } = "";
      public int DockCol { get; set; }
      public int DockRow { get; set; }
      public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
      public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
      public Point FloatLocation { get; set; }
      public DefaultBoolean HideWhenMerging { get; set; }
      public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
      public OptionsBar OptionsBar { get; } = new OptionsBar();
      public BarAppearances BarAppearance { get; } = new BarAppearances();
      public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
      public BarItemLinkCollection ItemLinks { get; }
      public bool Visible { get; set; } = true;
      public void AddItem(BarItem item) { ItemLinks.Add(item); }
      public void AddItems(BarItem[] items) { ItemLinks.AddRange(items); }

      internal ToolStrip BuildStrip() {
         if (strip == null) {
            // Stretch and the docked panel make every bar fill its dock control's width, as if
            // OptionsBar.UseWholeRow were set. No other OptionsBar value is read.
            strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Stretch = true, CanOverflow = true, RenderMode = ToolStripRenderMode.System };
            if (!BarAppearance.Normal.BackColor.IsEmpty) strip.BackColor = BarAppearance.Normal.BackColor;
         }
         Fill();
         return strip;
      }

      void Fill() {
         strip.SuspendLayout();
         strip.Items.Clear();
         foreach (var info in LinksPersistInfo) {
            if (info.Item == null) continue;
            if (Manager != null && info.Item.Manager == null) info.Item.Manager = Manager;
            var link = new BarItemLink(info.Item, info);
            if (info.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
            if (info.Item is BarEditItem && !string.IsNullOrEmpty(link.Caption)) strip.Items.Add(new ToolStripLabel(link.Caption));
            var ti = info.Item.CreateToolStripItem(link, false);
            if (!info.Visible) ti.Visible = false;
            strip.Items.Add(ti);
         }
         strip.ResumeLayout();
      }
   }


   /// <summary>A command; each link to it is a ToolStripItem kept in step with it.</summary>
   public class BarItem : Component {
      string caption = "";
      bool enabled = true;
      BarItemVisibility visibility;
      internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

      public BarItem() { }
      public BarManager Manager { get; set; }
      public string Name { get; set; } = "";
      public int Id { get; set; }
      /// <summary>
      /// Changing the caption reapplies it with no link, so a link's own UserCaption and
      /// UserPaintStyle are replaced by the item's values. DevExpress keeps a link's user caption.
      /// </summary>
      public string Caption { get => caption; set { caption = value ?? ""; foreach (var v in Views) ApplyTo(v, null); } }
      public string Hint { get; set; }
      public string Description { get; set; }
      public Guid CategoryGuid { get; set; }
      public object Tag { get; set; }
      public SuperToolTip SuperTip { get; set; }
      /// <summary>
      /// Only Image and ImageIndex are used here. LargeImage, DisabledImage and ImageUri are stored
      /// but never shown, whereas DevExpress draws DisabledImage for a disabled item.
      /// </summary>
      public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
      public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
      public AppearanceObject Appearance => ItemAppearance.Normal;
      public BarItemPaintStyle PaintStyle { get; set; }
      public BarItemLinkAlignment Alignment { get; set; }
      public BarItemContentAlignment ContentHorizontalAlignment { get; set; }
      public bool Enabled { get => enabled; set { enabled = value; foreach (var v in Views) v.Enabled = value; } }
      /// <summary>
      /// Only Never hides the views. OnlyInCustomizing items stay visible here, while DevExpress
      /// shows them only during customization.
      /// </summary>
      public BarItemVisibility Visibility { get => visibility; set { visibility = value; foreach (var v in Views) v.Visible = value != BarItemVisibility.Never; } }
      public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
      public event ItemClickEventHandler ItemClick;

      public void PerformClick() { OnClick(null); }
      internal void OnClick(BarItemLink link) {
         var e = new ItemClickEventArgs(this, link ?? new BarItemLink(this, null));
         ItemClick?.Invoke(Manager ?? (object)this, e);
         Manager?.RaiseItemClick(e);
      }

      internal virtual ToolStripItem CreateView(BarItemLink link, bool inMenu) =>
         inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();

      internal ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu) {
         var ti = CreateView(link, inMenu);
         Views.Add(ti);
         ApplyTo(ti, link);
         ti.Enabled = enabled;
         ti.Visible = visibility != BarItemVisibility.Never;
         if (Alignment == BarItemLinkAlignment.Right) ti.Alignment = ToolStripItemAlignment.Right;
         if (!(ti is ToolStripDropDownItem dd) || this is BarButtonItem && !((BarButtonItem)this).ActAsDropDown) ti.Click += (s, e) => OnClick(link);
         else if (inMenu == false && ti is ToolStripDropDownButton && !(this is BarSubItem)) ti.Click += (s, e) => OnClick(link);
         return ti;
      }

      internal virtual void ApplyTo(ToolStripItem ti, BarItemLink link) {
         string text = link?.Caption ?? caption;
         var img = ImageOptions.Image ?? (ImageOptions.ImageIndex >= 0 ? Manager?.GetImage(ImageOptions.ImageIndex, false) : null);
         var style = link?.Info != null && (link.Info.UserDefine & BarLinkUserDefines.PaintStyle) != 0 ? link.Info.UserPaintStyle : PaintStyle;
         ti.Text = text;
         ti.ToolTipText = !string.IsNullOrEmpty(Hint) ? Hint : SuperTip?.GetText();
         ti.Image = img;
         ti.DisplayStyle = img == null ? ToolStripItemDisplayStyle.Text
            : style == BarItemPaintStyle.Standard && !(ti.Owner is ToolStripDropDown) ? ToolStripItemDisplayStyle.Image
            : style == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
         if (ti.DisplayStyle == ToolStripItemDisplayStyle.Image && string.IsNullOrEmpty(text) == false && img == null) ti.DisplayStyle = ToolStripItemDisplayStyle.Text;
         if (!ItemAppearance.Normal.ForeColor.IsEmpty) ti.ForeColor = ItemAppearance.Normal.ForeColor;
         if (ItemAppearance.Normal.Font != null) ti.Font = ItemAppearance.Normal.Font;
      }
   }

   public class BarButtonItem : BarItem {
      public BarButtonItem() { }
      public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
      public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageOptions.ImageIndex = imageIndex; }
      /// <summary>
      /// ButtonStyle DropDown and DropDownControl give no arrow or popup here, because the view on
      /// a bar is a plain ToolStripButton. Only Check makes the button toggle on click.
      /// </summary>
      public BarButtonStyle ButtonStyle { get; set; }
      public bool ActAsDropDown { get; set; }
      public object DropDownControl { get; set; }
      /// <summary>
      /// GroupIndex is only stored, so checked buttons with the same index are not made exclusive
      /// as they are in DevExpress.
      /// </summary>
      public int GroupIndex { get; set; }
      bool down;
      public bool Down { get => down; set { down = value; foreach (var v in Views) if (v is ToolStripButton b) b.Checked = value; } }
      internal override ToolStripItem CreateView(BarItemLink link, bool inMenu) {
         var v = base.CreateView(link, inMenu);
         if (v is ToolStripButton b) { b.Checked = down; if (ButtonStyle == BarButtonStyle.Check) b.CheckOnClick = true; b.CheckedChanged += (s, e) => down = b.Checked; }
         return v;
      }
   }

   public class BarCheckItem : BarItem {
      bool isChecked;
      public BarCheckItem() { }
      public BarCheckItem(BarManager manager, bool check) { isChecked = check; manager?.Items.Add(this); }
      public CheckBoxVisibility CheckBoxVisibility { get; set; }
      public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; foreach (var v in Views) SetChecked(v, value); CheckedChanged?.Invoke(Manager ?? (object)this, new ItemClickEventArgs(this, null)); } }
      /// <summary>
      /// GroupIndex is only stored, so checking one item does not clear others with the same
      /// GroupIndex, unlike DevExpress.
      /// </summary>
      public int GroupIndex { get; set; }
      public event ItemClickEventHandler CheckedChanged;
      static void SetChecked(ToolStripItem v, bool value) {
         if (v is ToolStripButton b) b.Checked = value; else if (v is ToolStripMenuItem m) m.Checked = value;
      }
      internal override ToolStripItem CreateView(BarItemLink link, bool inMenu) {
         var v = base.CreateView(link, inMenu);
         SetChecked(v, isChecked);
         v.Click += (s, e) => Checked = !Checked;
         return v;
      }
   }

   public class BarStaticItem : BarItem {
      public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
      public int Width { get; set; }
      /// <summary>
      /// TextAlignment and ShowImageInToolbar are only stored. Through ApplyTo, the label shows the
      /// caption and any glyph regardless of them, unlike DevExpress, which hides the glyph on a
      /// toolbar when ShowImageInToolbar is false.
      /// </summary>
      public StringAlignment TextAlignment { get; set; }
      public bool ShowImageInToolbar { get; set; } = true;
      internal override ToolStripItem CreateView(BarItemLink link, bool inMenu) {
         var l = new ToolStripLabel();
         if (Width > 0 && AutoSize == BarStaticItemSize.None) { l.AutoSize = false; l.Width = Width; }
         return l;
      }
   }


   public class BarSubItem : BarItem {
      public BarSubItem() { LinksPersistInfo.Changed += (s, e) => RebuildMenus(); ItemLinks = new BarItemLinkCollection(LinksPersistInfo); }
      public BarSubItem(BarManager manager, string caption) : this() { Caption = caption; manager?.Items.Add(this); }
      public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
      public BarItemLinkCollection ItemLinks { get; }
      public BarMenuAppearance MenuAppearance { get; } = new BarMenuAppearance();
      public OptionsMultiColumn OptionsMultiColumn { get; } = new OptionsMultiColumn();
      public DefaultBoolean ShowNavigationHeader { get; set; }
      public void AddItem(BarItem item) { ItemLinks.Add(item); }
      public void AddItems(BarItem[] items) { ItemLinks.AddRange(items); }
      public event EventHandler Popup;

      internal override ToolStripItem CreateView(BarItemLink link, bool inMenu) {
         ToolStripDropDownItem v = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
         v.DropDownOpening += (s, e) => Popup?.Invoke(Manager ?? (object)this, EventArgs.Empty);
         FillMenu(v);
         return v;
      }

      void RebuildMenus() { foreach (var v in Views) if (v is ToolStripDropDownItem d) FillMenu(d); }

      void FillMenu(ToolStripDropDownItem v) {
         v.DropDownItems.Clear();
         foreach (var info in LinksPersistInfo) {
            if (info.Item == null) continue;
            if (info.Item.Manager == null) info.Item.Manager = Manager;
            if (info.BeginGroup && v.DropDownItems.Count > 0) v.DropDownItems.Add(new ToolStripSeparator());
            var child = info.Item.CreateToolStripItem(new BarItemLink(info.Item, info), true);
            if (!info.Visible) child.Visible = false;
            v.DropDownItems.Add(child);
         }
      }
   }

   public class OptionsMultiColumn { public DefaultBoolean ShowItemText { get; set; } public int ColumnCount { get; set; } }

   public class BarMenuAppearance {
      public AppearanceObject MenuBar { get; } = new AppearanceObject();
      public AppearanceObject Menu { get; } = new AppearanceObject();
      public AppearanceObject MenuCaption { get; } = new AppearanceObject();
   }

   /// <summary>An editor (made from its RepositoryItem) hosted on the bar.</summary>
   public class BarEditItem : BarItem {
      object editValue;
      RepositoryItem edit;
      readonly List<BaseEdit> editors = new List<BaseEdit>();
      public BarEditItem() { }
      public BarEditItem(BarManager manager, RepositoryItem edit) { Edit = edit; manager?.Items.Add(this); }
      public RepositoryItem Edit { get => edit; set => edit = value; }
      public int EditWidth { get; set; } = 100;
      public Size Size { get; set; }
      public event EventHandler EditValueChanged;
      public object EditValue {
         get => editValue;
         set {
            if (Equals(editValue, value)) return;
            editValue = value;
            foreach (var ed in editors) if (!Equals(ed.EditValue, value)) ed.EditValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
         }
      }
      internal override ToolStripItem CreateView(BarItemLink link, bool inMenu) {
         BaseEdit ed = edit != null ? edit.CreateEditor() : new TextEdit();
         if (edit != null) edit.CopyTo(ed.Properties);
         ed.OnPropertiesChangedInternal();
         ed.EditValue = editValue;
         ed.EditValueChanged += (s, e) => EditValue = ed.EditValue;
         editors.Add(ed);
         int w = link?.Width > 0 ? link.Width : EditWidth;
         ed.Width = w; ed.Height = 21;
         return new ToolStripControlHost(ed) { AutoSize = false, Width = w, Height = 22, Margin = new Padding(2, 1, 2, 1) };
      }
      /// <summary>
      /// Only the hint is applied to the host. On a bar, the caption appears as a separate label
      /// before the editor, and in a submenu it is not shown at all, whereas DevExpress shows the
      /// caption in menus too.
      /// </summary>
      internal override void ApplyTo(ToolStripItem ti, BarItemLink link) { ti.ToolTipText = Hint; }
   }

}
