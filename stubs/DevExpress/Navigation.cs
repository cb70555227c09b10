// Stand-in for DevExpress.XtraBars.Navigation, .Docking2010 and DevExpress.XtraNavBar (DevExpress
// WinForms suite): page switchers (NavigationFrame, NavigationPane with a page list) and the
// NavBarControl's groups of clickable links, built on WinForms panels and buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010 {
   public enum ButtonStyle { PushButton, CheckButton }

   public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
   public class BaseButtonEventArgs : EventArgs {
      public BaseButtonEventArgs(IBaseButton button) { Button = button; }
      public IBaseButton Button { get; }
   }
}

namespace DevExpress.XtraBars.Navigation {
   public class NavigationPageBase : Panel {
      string caption = "";
      public string Caption { get => caption; set { caption = value ?? ""; (Parent?.Parent as NavigationPane)?.RefreshList(); } }
      public string PageText { get => Caption; set => Caption = value; }
      public System.Windows.Forms.Padding BackgroundPadding { get; set; }
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      public NavigationPageImageOptions ImageOptions { get; } = new NavigationPageImageOptions();
      public NavigationPageProperties Properties { get; } = new NavigationPageProperties();
   }

   public class NavigationPage : NavigationPageBase { }

   public class NavigationPageImageOptions { public Image Image { get; set; } public int ImageIndex { get; set; } = -1; }

   public class NavigationPageProperties {
      public bool ShowCollapseButton { get; set; } = true;
      public bool ShowExpandButton { get; set; } = true;
      public DefaultBoolean ShowMode { get; set; }
   }

   public class NavigationPageCollection : CollectionBase, IEnumerable<NavigationPageBase> {
      readonly NavigationFrameBase owner;
      internal NavigationPageCollection(NavigationFrameBase owner) { this.owner = owner; }
      public NavigationPageBase this[int index] => (NavigationPageBase)List[index];
      public int Add(NavigationPageBase page) => List.Add(page);
      public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
      public int IndexOf(NavigationPageBase page) => List.IndexOf(page);
      public bool Contains(NavigationPageBase page) => List.Contains(page);
      public void Remove(NavigationPageBase page) => List.Remove(page);
      public new IEnumerator<NavigationPageBase> GetEnumerator() { foreach (NavigationPageBase p in List) yield return p; }
      protected override void OnInsertComplete(int index, object value) { owner.OnPageAdded((NavigationPageBase)value); }
      protected override void OnRemoveComplete(int index, object value) { owner.OnPagesChanged(); }
   }

   public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);
   public class SelectedPageChangedEventArgs : EventArgs {
      public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
      public NavigationPageBase OldPage { get; }
      public NavigationPageBase Page { get; }
   }

   /// <summary>Shows one of its pages at a time, docked in its client area.</summary>
   public class NavigationFrameBase : Control, ISupportInitialize {
      public void BeginInit() { }
      public void EndInit() { }
      NavigationPageBase selected;
      public NavigationFrameBase() { Pages = new NavigationPageCollection(this); }
      public NavigationPageCollection Pages { get; }
      internal virtual Control PageHost => this;
      public NavigationPageBase SelectedPage {
         get => selected;
         set {
            if (selected == value) return;
            var old = selected; selected = value;
            ShowSelected();
            SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
         }
      }
      public int SelectedPageIndex { get => selected == null ? -1 : Pages.IndexOf(selected); set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; } }
      public event SelectedPageChangedEventHandler SelectedPageChanged;
      /// <summary>
      /// Stored only: this stub switches pages at once through Visible, while DevExpress's
      /// NavigationFrame can animate the change from one page to the next.
      /// </summary>
      public bool AllowTransitionAnimation { get; set; }
      public DefaultBoolean AllowTransitionAnimationDefault { get; set; }
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      internal virtual void OnPageAdded(NavigationPageBase page) {
         if (page.Parent != PageHost) PageHost.Controls.Add(page);
         page.Dock = DockStyle.Fill;
         if (selected == null) selected = page;
         ShowSelected();
         OnPagesChanged();
      }
      internal virtual void OnPagesChanged() { }
      protected override void OnControlAdded(ControlEventArgs e) {
         base.OnControlAdded(e);
         if (e.Control is NavigationPageBase p && PageHost != this) { BeginInvokeSafe(() => PageHost.Controls.Add(p)); }
         if (e.Control is NavigationPageBase pg) { pg.Dock = DockStyle.Fill; pg.Visible = pg == selected; }
      }
      void BeginInvokeSafe(Action a) { a(); }
      internal void ShowSelected() {
         foreach (var p in Pages) p.Visible = p == selected;
         selected?.BringToFront();
         OnPagesChanged();
      }
   }

   public class NavigationFrame : NavigationFrameBase {
   }



   public class NavigationPanePageProperties {
      public bool ShowCollapseButton { get; set; } = true;
      public bool ShowExpandButton { get; set; } = true;
      public DefaultBoolean ShowMode { get; set; }
      public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
   }

   /// <summary>A page list on the left (one button per page) and the selected page beside it.</summary>
   public class NavigationPane : NavigationFrameBase {
      readonly FlowLayoutPanel list = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 140, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = SystemColors.ControlLight };
      readonly Panel host = new Panel { Dock = DockStyle.Fill };
      bool init;
      public NavigationPane() {
         init = true;
         Controls.Add(host); Controls.Add(list);
         init = false;
      }
      internal override Control PageHost => host;
      /// <summary>
      /// Stored only: this stub's page list is a fixed 140-wide column of plain buttons with no
      /// collapse or expand button, while DevExpress's NavigationPane lets the user collapse and
      /// expand the pane.
      /// </summary>
      public NavigationPanePageProperties PageProperties { get; } = new NavigationPanePageProperties();
      public Size RegularSize { get; set; }
      public bool ShowToolTips { get; set; }
      protected override void OnControlAdded(ControlEventArgs e) {
         if (init || e.Control == host || e.Control == list) { return; }
         if (e.Control is NavigationPageBase p) { Controls.Remove(p); host.Controls.Add(p); p.Dock = DockStyle.Fill; p.Visible = p == SelectedPage; return; }
         base.OnControlAdded(e);
      }
      internal override void OnPagesChanged() { RefreshList(); }
      internal void RefreshList() {
         list.SuspendLayout();
         list.Controls.Clear();
         foreach (var p in Pages) {
            var b = new Button { Text = p.Caption, Width = list.Width - 8, Height = 28, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Image = p.ImageOptions.Image, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText };
            b.FlatAppearance.BorderSize = 0;
            if (p == SelectedPage) { b.BackColor = SystemColors.Window; b.Font = new Font(Font, FontStyle.Bold); }
            b.Click += (s, e) => SelectedPage = p;
            list.Controls.Add(b);
         }
         list.ResumeLayout();
      }
   }
}

namespace DevExpress.XtraNavBar {
   public enum LinkSelectionModeType { None, OneInGroup, OneInControl, OneInGroupAndAllowAutoSelect }

   public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
   public class NavBarLinkEventArgs : EventArgs {
      public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
      public NavBarItemLink Link { get; }
   }

   public class NavElement : Component {
      string caption = "";
      internal NavBarControl NavBar;
      public string Caption { get => caption; set { caption = value ?? ""; NavBar?.Rebuild(); } }
      public string Name { get; set; }
      public string Hint { get; set; }
      public object Tag { get; set; }
      public bool Visible { get; set; } = true;
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
      public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
      public NavElementImageOptions ImageOptions { get; } = new NavElementImageOptions();
      public Image SmallImage { get => ImageOptions.SmallImage; set => ImageOptions.SmallImage = value; }
      public int SmallImageIndex { get => ImageOptions.SmallImageIndex; set => ImageOptions.SmallImageIndex = value; }
      public SuperToolTip SuperTip { get; set; }
   }

   public class NavElementImageOptions {
      public Image SmallImage { get; set; }
      public Image LargeImage { get; set; }
      public int SmallImageIndex { get; set; } = -1;
      public int LargeImageIndex { get; set; } = -1;
   }

   public class NavBarItem : NavElement {
      bool enabled = true;
      public NavBarItem() { }
      public NavBarItem(string caption) { Caption = caption; }
      public bool Enabled { get => enabled; set { enabled = value; NavBar?.Rebuild(); } }
      public bool CanDrag { get; set; } = true;
      public List<NavBarItemLink> Links { get; } = new List<NavBarItemLink>();
      public event NavBarLinkEventHandler LinkClicked;
      public event NavBarLinkEventHandler LinkPressed;
      /// <summary>
      /// One click raises LinkPressed and then LinkClicked back to back in this stub, while
      /// DevExpress raises LinkPressed when the link is pressed and LinkClicked when the click
      /// completes.
      /// </summary>
      internal void RaiseLinkClicked(NavBarItemLink link) { LinkPressed?.Invoke(this, new NavBarLinkEventArgs(link)); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
   }

   public class NavBarItemLink {
      public NavBarItemLink(NavBarItem item) { Item = item; }
      public NavBarItem Item { get; }
      public NavBarGroup Group { get; internal set; }
      public string Caption => Item.Caption;
      public bool Visible { get; set; } = true;
      public int ItemIndex => Group?.ItemLinks.IndexOf(this) ?? -1;
      public void PerformClick() { Item.RaiseLinkClicked(this); }
   }

   public class NavLinkCollection : List<NavBarItemLink> {
      readonly NavBarGroup group;
      internal NavLinkCollection(NavBarGroup group) { this.group = group; }
      public new void Add(NavBarItemLink link) { link.Group = group; link.Item.Links.Add(link); base.Add(link); group.NavBar?.Rebuild(); }
      public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
      public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
   }

   public class NavBarGroup : NavElement {
      bool expanded;
      public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
      public NavBarGroup(string caption) : this() { Caption = caption; }
      public NavLinkCollection ItemLinks { get; }
      public bool Expanded { get => expanded; set { expanded = value; NavBar?.Rebuild(); } }
      public AppearanceObject AppearanceBackground { get; } = new AppearanceObject();
      public int SelectedLinkIndex { get; set; } = -1;
      public NavBarItemLink SelectedLink { get => SelectedLinkIndex >= 0 && SelectedLinkIndex < ItemLinks.Count ? ItemLinks[SelectedLinkIndex] : null; set => SelectedLinkIndex = ItemLinks.IndexOf(value); }
      public object GroupStyle { get; set; }
      public bool GroupClientHeightAuto { get; set; }
   }

   public class NavBarAppearances {
      public AppearanceObject Background { get; } = new AppearanceObject();
      public AppearanceObject Button { get; } = new AppearanceObject();
      public AppearanceObject GroupBackground { get; } = new AppearanceObject();
      public AppearanceObject GroupHeader { get; } = new AppearanceObject();
      public AppearanceObject Item { get; } = new AppearanceObject();
      public AppearanceObject ItemHotTracked { get; } = new AppearanceObject();
      public AppearanceObject ItemPressed { get; } = new AppearanceObject();
   }

   public class OptionsNavPane { public int ExpandedWidth { get; set; } public bool ShowOverflowPanel { get; set; } = true; public bool ShowExpandButton { get; set; } = true; }

   public class NavBarGroupCollection : List<NavBarGroup> {
      readonly NavBarControl owner;
      internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
      public new void Add(NavBarGroup g) { g.NavBar = owner; foreach (var l in g.ItemLinks) l.Item.NavBar = owner; base.Add(g); owner.Rebuild(); }
      public NavBarGroup Add() { var g = new NavBarGroup(); Add(g); return g; }
      public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
   }

   public class NavItemCollection : List<NavBarItem> {
      readonly NavBarControl owner;
      internal NavItemCollection(NavBarControl owner) { this.owner = owner; }
      public new void Add(NavBarItem i) { i.NavBar = owner; base.Add(i); }
      public NavBarItem Add() { var i = new NavBarItem(); Add(i); return i; }
      public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
   }

   /// <summary>Group headers (click to expand) with their links (click raises LinkClicked).</summary>
   public class NavBarControl : ScrollableControl, ISupportInitialize {
      NavBarGroup activeGroup;
      int initCount;
      NavBarItemLink selectedLink;
      public NavBarControl() {
         Groups = new NavBarGroupCollection(this); Items = new NavItemCollection(this);
         AutoScroll = true; Width = 160; BackColor = SystemColors.Window;
      }
      public NavBarGroupCollection Groups { get; }
      public NavItemCollection Items { get; }
      public NavBarAppearances Appearance { get; } = new NavBarAppearances();
      public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
      public LinkSelectionModeType LinkSelectionMode { get; set; }
      public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
      public bool StoreDefaultPaintStyleName { get; set; }
      /// <summary>
      /// Stored but never read: links in this stub show text only, while DevExpress's NavBarControl
      /// draws item images taken from these lists.
      /// </summary>
      public object SmallImages { get; set; }
      public object LargeImages { get; set; }
      public NavBarGroup ActiveGroup { get => activeGroup; set { activeGroup = value; if (value != null) value.Expanded = true; Rebuild(); } }
      public NavBarItemLink SelectedLink { get => selectedLink; set { selectedLink = value; Rebuild(); } }
      public event NavBarLinkEventHandler LinkClicked;
      public void BeginInit() { initCount++; }
      public void EndInit() { if (--initCount <= 0) { initCount = 0; Rebuild(); } }
      public void BeginUpdate() { initCount++; }
      public void EndUpdate() { EndInit(); }

      /// <summary>
      /// DevExpress's NavBarControl paints its groups and links itself, while this stub throws away
      /// and recreates WinForms buttons and link labels on every change. Only the GroupHeader and
      /// Background back colors of Appearance are applied; the other appearances are stored but
      /// never used.
      /// </summary>
      internal void Rebuild() {
         if (initCount > 0) return;
         SuspendLayout();
         Controls.Clear();
         int y = 0, w = Math.Max(60, ClientSize.Width);
         var headerBack = Appearance.GroupHeader.BackColor.IsEmpty ? SystemColors.ControlLight : Appearance.GroupHeader.BackColor;
         if (!Appearance.Background.BackColor.IsEmpty) BackColor = Appearance.Background.BackColor;
         foreach (var g in Groups) {
            if (!g.Visible) continue;
            var header = new Button { Text = g.Caption, Bounds = new Rectangle(0, y, w, 26), FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, BackColor = headerBack, Font = new Font(Font, FontStyle.Bold), Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };
            header.Click += (s, e) => { g.Expanded = !g.Expanded; if (g.Expanded) activeGroup = g; };
            Controls.Add(header);
            y += 27;
            if (!g.Expanded) continue;
            foreach (var l in g.ItemLinks) {
               if (!l.Visible || !l.Item.Visible) continue;
               var lbl = new LinkLabel { Text = l.Item.Caption, Bounds = new Rectangle(12, y + 2, w - 14, 20), Enabled = l.Item.Enabled, LinkBehavior = LinkBehavior.HoverUnderline, Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };
               if (l == selectedLink) lbl.Font = new Font(Font, FontStyle.Bold);
               lbl.LinkClicked += (s, e) => OnLinkClicked(l);
               Controls.Add(lbl);
               y += 22;
            }
            y += 4;
         }
         ResumeLayout();
      }

      void OnLinkClicked(NavBarItemLink link) {
         // Every mode other than None acts the same here: the clicked link becomes the selection
         // of both the control and its group. DevExpress tells OneInGroup, with one selected link
         // per group, apart from OneInControl, with one selected link in the whole control.
         if (LinkSelectionMode != LinkSelectionModeType.None) { selectedLink = link; if (link.Group != null) link.Group.SelectedLinkIndex = link.ItemIndex; }
         link.Item.RaiseLinkClicked(link);
         LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
         Rebuild();
      }

      protected override void OnResize(EventArgs e) { base.OnResize(e); if (IsHandleCreated) Rebuild(); }
      protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
   }

}

namespace DevExpress.XtraTab {
   public class XtraTabPage : TabPage {
      public XtraTabPage() { }
      public XtraTabPage(string text) : base(text) { }
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      bool pageVisible = true;
      internal XtraTabControl Owner;
      public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.SyncPages(); } }
      public bool PageEnabled { get => Enabled; set => Enabled = value; }
      /// <summary>
      /// Stored only: this stub's tabs show text alone, while DevExpress's XtraTabControl draws the
      /// page image in the tab header.
      /// </summary>
      public System.Drawing.Image Image { get; set; }
      public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
   }

   public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
   public class TabPageChangedEventArgs : EventArgs {
      public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
      public XtraTabPage PrevPage { get; }
      public XtraTabPage Page { get; }
   }


   public class XtraTabPageCollection : IEnumerable<XtraTabPage> {
      readonly XtraTabControl owner; readonly List<XtraTabPage> pages;
      internal XtraTabPageCollection(XtraTabControl owner, List<XtraTabPage> pages) { this.owner = owner; this.pages = pages; }
      public int Count => pages.Count;
      public XtraTabPage this[int index] => pages[index];
      public int IndexOf(XtraTabPage page) => pages.IndexOf(page);
      public void Add(XtraTabPage page) { pages.Add(page); page.Owner = owner; owner.SyncPages(); }
      public void AddRange(XtraTabPage[] range) { foreach (var p in range) Add(p); }
      public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();
      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
   }

   /// <summary>Tab pages over a WinForms TabControl.</summary>
   public class XtraTabControl : TabControl, ISupportInitialize {
      public void BeginInit() { }
      public void EndInit() { }
      XtraTabPage last;
      public XtraTabControl() { SelectedIndexChanged += (s, e) => { var p = SelectedTabPage; SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(last, p)); last = p; }; }
      public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
      public int SelectedTabPageIndex { get => pages.IndexOf(SelectedTabPage); set => SelectedTab = value >= 0 && value < pages.Count ? pages[value] : null; }
      readonly List<XtraTabPage> pages = new List<XtraTabPage>();
      /// <summary>All pages, hidden ones (PageVisible false) included; only visible ones are tabs.</summary>
      public new XtraTabPageCollection TabPages => new XtraTabPageCollection(this, pages);
      internal void SyncPages() {
         foreach (var p in pages) {
            bool shown = base.TabPages.Contains(p);
            if (p.PageVisible && !shown) base.TabPages.Insert(pages.Where(x => x.PageVisible).ToList().IndexOf(p), p);
            else if (!p.PageVisible && shown) base.TabPages.Remove(p);
         }
      }
      public int FirstVisiblePageIndex { get; set; }
      public event TabPageChangedEventHandler SelectedPageChanged;
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
      protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (last == null) last = SelectedTabPage; }
   }
}
