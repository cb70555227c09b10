// Stand-in for DevExpress.XtraLayout (DevExpress WinForms suite): LayoutControl places each item's
// control at its designer location and size (stretched to the control's width), draws captions,
// group borders and tab headers, and hides items whose Visibility is Never.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils {
   public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
   public enum LayoutType { Vertical, Horizontal }

   public struct Padding {
      public Padding(int all) { Left = Right = Top = Bottom = all; }
      public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
      public int Left { get; set; }
      public int Right { get; set; }
      public int Top { get; set; }
      public int Bottom { get; set; }
      public int All { get => Left; set { Left = Right = Top = Bottom = value; } }
      public int Width => Left + Right;
      public int Height => Top + Bottom;
      public static readonly Padding Empty = new Padding(0);
   }
}

namespace DevExpress.XtraLayout {
   public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
   public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInGroup }
   public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, AutoSize, CustomSize }
   public enum AutoSizeModes { UseMinSizeAndGrow, UseMinAndMaxSize, AutoSize, ResizeToMinSize }

   public class BaseLayoutItemOptionsPrint {
      public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
      public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
      public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
      public bool AllowPrint { get; set; } = true;
   }

   public class LayoutControlImageOptions { public Image Image { get; set; } public int ImageIndex { get; set; } = -1; public DefaultBoolean AllowGlyphSkinning { get; set; } }

   public abstract class BaseLayoutItem : Component, ISupportInitialize {
      LayoutVisibility visibility;
      string text = "";
      bool textVisible = true, enabled = true;
      internal Utils.Padding? padding;
      internal LayoutGroup ParentGroup;

      public string Name { get; set; } = "";
      public virtual string Text { get => text; set { text = value ?? ""; Changed(); } }
      public string CustomizationFormText { get; set; }
      public int BestFitWeight { get; set; } = 100;
      public Point Location { get; set; }
      public Size Size { get; set; }
      public int X { get => Location.X; set => Location = new Point(value, Location.Y); }
      public int Y { get => Location.Y; set => Location = new Point(Location.X, value); }
      public int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
      public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
      public Size MinSize { get; set; }
      public Size MaxSize { get; set; }
      public SizeConstraintsType SizeConstraintsType { get; set; }
      public Size TextSize { get; set; }
      public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
      public Locations TextLocation { get; set; }
      public TextAlignModeItem TextAlignMode { get; set; }
      public int TextToControlDistance { get; set; } = 5;
      public Utils.Padding Padding { get => padding ?? new Utils.Padding(2); set { padding = value; Changed(); } }
      public Utils.Padding Spacing { get; set; }
      public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
      public bool Visible => visibility != LayoutVisibility.Never && visibility != LayoutVisibility.OnlyInCustomization && (ParentGroup?.Visible ?? (this as LayoutGroup)?.OwnerTab?.Visible ?? true);
      public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
      public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
      public BaseLayoutItemOptionsPrint OptionsPrint { get; } = new BaseLayoutItemOptionsPrint();
      public object Tag { get; set; }
      public bool AllowHide { get; set; } = true;
      public bool AllowHotTrack { get; set; }
      public LayoutGroup Parent => ParentGroup;
      public virtual LayoutControl Owner => ParentGroup?.Owner;
      public bool IsHidden => !Visible;
      public void BeginInit() { }
      public void EndInit() { }
      /// <summary>
      /// Hiding here only sets Visibility to Never and never adds the item to
      /// LayoutControl.HiddenItems, whereas DevExpress moves a hidden item into that collection so
      /// the customization form can list it.
      /// </summary>
      public void HideToCustomization() { Visibility = LayoutVisibility.Never; }
      public void RestoreFromCustomization() { Visibility = LayoutVisibility.Always; }
      internal void Changed() { var o = Owner; if (o != null) { o.PerformLayout(); o.Invalidate(); } }
      internal virtual IEnumerable<Control> OwnControls() { yield break; }
   }

   public class LayoutControlItem : BaseLayoutItem {
      Control control;
      public LayoutControlItem() { }
      public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; layoutControl?.Root.Add(this); }
      public Control Control { get => control; set { control = value; Changed(); } }
      public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.TopLeft;
      public bool ContentVisible { get; set; } = true;
      public bool AllowHtmlStringInCaption { get; set; }
      public LayoutControlImageOptions ImageOptions { get; } = new LayoutControlImageOptions();
      public bool ShowInCustomizationForm { get; set; } = true;
      public bool FillControlToClientArea { get; set; } = true;
      public bool TrimClientAreaToControl { get; set; } = true;
      internal override IEnumerable<Control> OwnControls() { if (control != null) yield return control; }
   }

   public class EmptySpaceItem : BaseLayoutItem {
      public EmptySpaceItem() { TextVisible = false; }
      public EmptySpaceItem(LayoutControlGroup parent) : this() { parent?.Add(this); }
   }

   public class SimpleSeparator : BaseLayoutItem { public SimpleSeparator() { TextVisible = false; } }
   public class SimpleLabelItem : BaseLayoutItem { }

   public class LayoutGroupItemCollection : CollectionBase, IEnumerable<BaseLayoutItem> {
      readonly LayoutGroup owner;
      internal LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }
      public BaseLayoutItem this[int index] => (BaseLayoutItem)List[index];
      public int Add(BaseLayoutItem item) => List.Add(item);
      public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
      public void Remove(BaseLayoutItem item) => List.Remove(item);
      public bool Contains(BaseLayoutItem item) => List.Contains(item);
      public int IndexOf(BaseLayoutItem item) => List.IndexOf(item);
      public BaseLayoutItem FindByName(string name) => this.FirstOrDefault(i => i.Name == name);
      public new IEnumerator<BaseLayoutItem> GetEnumerator() { foreach (BaseLayoutItem i in List) yield return i; }
      protected override void OnInsertComplete(int index, object value) { ((BaseLayoutItem)value).ParentGroup = owner; owner.Changed(); }
      protected override void OnRemoveComplete(int index, object value) { owner.Changed(); }
   }


   public abstract class LayoutGroup : BaseLayoutItem {
      bool groupBordersVisible = true, expanded = true;
      internal LayoutControl RootOwner;
      protected LayoutGroup() {
         Items = new LayoutGroupItemCollection(this);
         CustomHeaderButtons.Changed += (s, e) => Changed();
      }
      public LayoutGroupItemCollection Items { get; }
      internal TabbedGroup OwnerTab;
      public override LayoutControl Owner => RootOwner ?? OwnerTab?.Owner ?? base.Owner;
      public bool GroupBordersVisible { get => groupBordersVisible; set { groupBordersVisible = value; Changed(); } }
      public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
      public LayoutType DefaultLayoutType { get; set; }
      public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
      public AppearanceObject AppearanceTabPage { get; } = new AppearanceObject();
      public bool Expanded { get => expanded; set { expanded = value; Changed(); } }
      public bool ExpandButtonVisible { get; set; }
      public GroupElementLocation HeaderButtonsLocation { get; set; }
      public bool AllowDrawBackground { get; set; } = true;
      public BaseButtonCollection CustomHeaderButtons { get; } = new BaseButtonCollection();
      public LayoutControlImageOptions CaptionImageOptions { get; } = new LayoutControlImageOptions();
      public event BaseButtonEventHandler CustomButtonClick;
      internal void RaiseCustomButtonClick(IBaseButton b) { CustomButtonClick?.Invoke(this, new BaseButtonEventArgs(b)); }

      public BaseLayoutItem Add(BaseLayoutItem item) { Items.Add(item); return item; }
      /// <summary>A new item goes below the group's items, across their width.</summary>
      public LayoutControlItem AddItem() {
         var i = new LayoutControlItem { Location = new Point(0, Items.Select(x => x.Location.Y + x.Size.Height).DefaultIfEmpty(0).Max()) };
         i.Size = new Size(Math.Max(300, Items.Select(x => x.Location.X + x.Size.Width).DefaultIfEmpty(0).Max()), 24);
         Items.Add(i); return i;
      }
      public LayoutControlItem AddItem(string text) { var i = AddItem(); i.Text = text; return i; }
      public LayoutControlItem AddItem(string text, Control control) { var i = AddItem(text); i.Control = control; Owner?.Controls.Add(control); return i; }
      public BaseLayoutItem AddItem(BaseLayoutItem item) => Add(item);
      public LayoutControlGroup AddGroup() { var g = new LayoutControlGroup(); Items.Add(g); return g; }
      public LayoutControlGroup AddGroup(string text) { var g = AddGroup(); g.Text = text; return g; }
      public void Remove(BaseLayoutItem item) { Items.Remove(item); }
      public void Clear() { Items.Clear(); Changed(); }
      /// <summary>
      /// BeginUpdate does nothing in this stub, so each Items change before EndUpdate still runs
      /// Changed and relays out the control; in DevExpress it suspends layout updates until
      /// EndUpdate.
      /// </summary>
      public void BeginUpdate() { }
      public void EndUpdate() { Changed(); }
      internal override IEnumerable<Control> OwnControls() { foreach (var i in Items) foreach (var c in i.OwnControls()) yield return c; }
   }

   public class LayoutControlGroup : LayoutGroup {
      public LayoutControlGroup() { }
   }

   public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
   public class LayoutTabPageChangedEventArgs : EventArgs {
      public LayoutTabPageChangedEventArgs(LayoutGroup page, LayoutGroup prevPage) { Page = page; PrevPage = prevPage; }
      public LayoutGroup Page { get; }
      public LayoutGroup PrevPage { get; }
   }

   public class TabbedGroupsCollection : CollectionBase, IEnumerable<LayoutGroup> {
      readonly TabbedGroup owner;
      internal TabbedGroupsCollection(TabbedGroup owner) { this.owner = owner; }
      public LayoutGroup this[int index] => (LayoutGroup)List[index];
      public int Add(LayoutGroup g) => List.Add(g);
      public void AddRange(BaseLayoutItem[] groups) { foreach (var g in groups) Add((LayoutGroup)g); }
      public int IndexOf(LayoutGroup g) => List.IndexOf(g);
      public bool Contains(LayoutGroup g) => List.Contains(g);
      public new IEnumerator<LayoutGroup> GetEnumerator() { foreach (LayoutGroup g in List) yield return g; }
      protected override void OnInsertComplete(int index, object value) { owner.AttachPage((LayoutGroup)value); }
   }

   public abstract class TabbedGroup : BaseLayoutItem {
      LayoutGroup selected;
      protected TabbedGroup() { TabPages = new TabbedGroupsCollection(this); }
      public TabbedGroupsCollection TabPages { get; }
      internal readonly TabHost Host = new TabHost();
      internal void AttachPage(LayoutGroup page) { page.OwnerTab = this; if (selected == null) selected = page; Changed(); }
      public LayoutGroup SelectedTabPage {
         get => selected;
         set {
            if (selected == value) return;
            var prev = selected; selected = value;
            Changed();
            SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(value, prev));
         }
      }
      public int SelectedTabPageIndex { get => selected == null ? -1 : TabPages.IndexOf(selected); set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; } }
      public event LayoutTabPageChangedEventHandler SelectedPageChanged;
      /// <summary>
      /// This event is never raised in this stub; DevExpress raises it before the selected tab page
      /// changes.
      /// </summary>
      public event LayoutTabPageChangedEventHandler SelectedPageChanging;
      public AppearanceObject AppearanceTabPage { get; } = new AppearanceObject();
      /// <summary>
      /// Ignored in this stub: PlaceTabs always draws the headers and reserves their height, while
      /// DevExpress hides the tab headers when this is false.
      /// </summary>
      public bool ShowTabHeader { get; set; } = true;
      public LayoutGroup AddTabPage(string text) { var g = new LayoutControlGroup { Text = text }; TabPages.Add(g); return g; }
      internal override IEnumerable<Control> OwnControls() { foreach (var p in TabPages) foreach (var c in p.OwnControls()) yield return c; }
      internal class TabHost { public List<Rectangle> Headers = new List<Rectangle>(); }
   }

   public class TabbedControlGroup : TabbedGroup {
      public new LayoutControlGroup SelectedTabPage { get => (LayoutControlGroup)base.SelectedTabPage; set => base.SelectedTabPage = value; }
   }

   /// <summary>
   /// Nothing in this class is read by this stub's layout or painting, whereas DevExpress applies
   /// these view options, such as drawing item borders and highlighting the focused item.
   /// </summary>
   public class OptionsView {
      public AutoSizeModes AutoSizeInLayoutControl { get; set; }
      public bool UseDefaultDragAndDropRendering { get; set; } = true;
      public bool ShareLookAndFeelWithChildren { get; set; } = true;
      public bool AllowHotTrack { get; set; }
      public bool HighlightFocusedItem { get; set; }
      public bool DrawItemBorders { get; set; }
      public bool EnableIndentsInGroupsWithoutBorders { get; set; }
      public bool UseParentAutoScaleFactor { get; set; }
      public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
      public bool IsReadOnly { get; set; }
      public bool FitControlsToDisplayAreaWidth { get; set; } = true;
      public bool RightToLeftMirroringApplied { get; set; }
   }

   public class OptionsCustomizationForm {
      public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
      public bool ShowPropertyGrid { get; set; }
      public bool ShowLoadButton { get; set; } = true;
      public bool ShowSaveButton { get; set; } = true;
   }

   public class OptionsItemText {
      public TextAlignMode TextAlignMode { get; set; }
      public int TextToControlDistance { get; set; } = 5;
   }

   public class OptionsFocus {
      public bool EnableAutoTabOrder { get; set; } = true;
      public bool AllowFocusGroups { get; set; } = true;
      public bool AllowFocusTabbedGroups { get; set; } = true;
      public bool AllowFocusControlOnActivatedTabPage { get; set; }
   }

   /// <summary>Lays out its Root group's items; captions and borders are painted by the control.</summary>
   public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController {
      LayoutControlGroup root;
      readonly List<Action<Graphics>> painters = new List<Action<Graphics>>();
      readonly List<Tuple<Rectangle, Action>> clickTargets = new List<Tuple<Rectangle, Action>>();
      int updateCount;

      public LayoutControl() {
         SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
         AutoScroll = true;
         Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
      }

      public LayoutControlGroup Root { get => root; set { root = value; if (root != null) root.RootOwner = this; PerformLayout(); } }
      public LayoutGroupItemCollection Items => root.Items;
      /// <summary>
      /// Nothing ever fills this list in this stub (see HideToCustomization); in DevExpress it
      /// holds the items hidden to the customization form.
      /// </summary>
      public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
      public OptionsView OptionsView { get; } = new OptionsView();
      public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
      public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
      public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
      public OptionsPrintLayout OptionsPrint { get; } = new OptionsPrintLayout();
      public bool AllowCustomization { get; set; }
      public AutoSizeMode AutoSizeMode { get; set; }
      public bool AllowCustomizationMenu { get; set; } = true;
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
      public LayoutControlGroup AddGroup(string text) => root.AddGroup(text);
      public LayoutControlItem AddItem(string text, Control control) => root.AddItem(text, control);
      public void BeginInit() { updateCount++; }
      public void EndInit() { if (--updateCount <= 0) { updateCount = 0; PerformLayout(); } }
      public void BeginUpdate() { updateCount++; }
      public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; PerformLayout(); Invalidate(); } }
      public void BestFit() { PerformLayout(); }
      /// <summary>
      /// Both are empty in this stub, so no customization form ever opens; DevExpress shows and
      /// hides the form in which end users rearrange and hide layout items.
      /// </summary>
      public void ShowCustomizationForm() { }
      public void HideCustomizationForm() { }
      public BaseLayoutItem GetItemByControl(Control control) => AllItems(root).OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);

      static IEnumerable<BaseLayoutItem> AllItems(BaseLayoutItem item) {
         yield return item;
         if (item is LayoutGroup g) foreach (var i in g.Items) foreach (var x in AllItems(i)) yield return x;
         if (item is TabbedGroup t) foreach (var p in t.TabPages) foreach (var x in AllItems(p)) yield return x;
      }

      /// <summary>
      /// Unlike DevExpress, which computes item bounds from MinSize, MaxSize and size constraints,
      /// this stub scales each item's designer location to the available width and stretches
      /// heights only when a group holds a growing item (see Grows).
      /// </summary>
      protected override void OnLayout(LayoutEventArgs e) {
         base.OnLayout(e);
         if (updateCount > 0 || root == null) return;
         painters.Clear(); clickTargets.Clear();
         var placed = new HashSet<Control>();
         var area = new Rectangle(0, 0, Math.Max(ClientSize.Width, 1), Math.Max(ClientSize.Height, 1));
         if (root.Size.Width > 0 && root.Size.Height > 0) {
            area.Height = Math.Max(area.Height, root.Size.Height);
            if (ClientSize.Width < root.Size.Width * 0.6) area.Width = (int)(root.Size.Width * 0.6);
         }
         PlaceGroup(root, area, placed, true);
         foreach (Control c in Controls) if (!placed.Contains(c) && AllItems(root).OfType<LayoutControlItem>().Any(i => i.Control == c)) c.Visible = false;
         Invalidate();
      }

      static Size Extent(IEnumerable<BaseLayoutItem> items) {
         int w = 0, h = 0;
         foreach (var i in items) { w = Math.Max(w, i.Location.X + i.Size.Width); h = Math.Max(h, i.Location.Y + i.Size.Height); }
         return new Size(w, h);
      }

      void PlaceGroup(LayoutGroup g, Rectangle rect, HashSet<Control> placed, bool isRoot) {
         var items = g.Items.ToList();
         var ext = Extent(items);
         var design = g.Size.Width > 0 ? g.Size : new Size(ext.Width, ext.Height);
         bool borders = g.GroupBordersVisible && !isRoot && !IsTabPage(g);
         int side = Math.Min(12, Math.Max(0, (design.Width - ext.Width) / 2));
         int top, bottom;
         if (borders) { bottom = side; top = Math.Min(30, Math.Max(side, design.Height - ext.Height - bottom)); }
         else { top = Math.Min(12, Math.Max(0, (design.Height - ext.Height) / 2)); bottom = top; }
         var gp = g.padding;
         if (gp.HasValue && !borders) { side = gp.Value.Left; top = gp.Value.Top; }
         var content = new Rectangle(rect.X + side, rect.Y + top, Math.Max(1, rect.Width - 2 * side), Math.Max(1, rect.Height - top - bottom));
         if (borders) {
            painters.Add(gr => DrawGroup(gr, g, rect));
            AddHeaderButtons(g, rect);
         }
         // A collapsed group still keeps its whole rectangle here and no expand button is drawn,
         // whereas DevExpress shrinks a collapsed group to its caption and can show an expand
         // button (ExpandButtonVisible).
         if (borders && !g.Expanded) return;
         double sx = ext.Width > 0 ? (double)content.Width / ext.Width : 1;
         bool growable = items.Any(i => i.Visible && Grows(i));
         double sy = ext.Height > 0 && growable ? Math.Max(1.0, (double)content.Height / ext.Height) : 1;
         foreach (var item in items) {
            if (!item.Visible) { Hide(item); continue; }
            int x = content.X + (int)Math.Round(item.Location.X * sx);
            int right = content.X + (int)Math.Round((item.Location.X + item.Size.Width) * sx);
            int y = content.Y + (int)Math.Round(item.Location.Y * sy);
            int h = Grows(item) ? (int)Math.Round((item.Location.Y + item.Size.Height) * sy) - (int)Math.Round(item.Location.Y * sy) : item.Size.Height;
            PlaceItem(item, new Rectangle(x, y, Math.Max(1, right - x), Math.Max(1, h)), placed);
         }
      }

      static bool Grows(BaseLayoutItem i) => i.Size.Height > 40 || i is LayoutGroup || i is TabbedGroup;

      static bool IsTabPage(LayoutGroup g) => g.OwnerTab != null;

      void Hide(BaseLayoutItem item) { foreach (var c in item.OwnControls()) c.Visible = false; }

      void PlaceItem(BaseLayoutItem item, Rectangle rect, HashSet<Control> placed) {
         switch (item) {
            case LayoutGroup g: PlaceGroup(g, rect, placed, false); break;
            case TabbedGroup t: PlaceTabs(t, rect, placed); break;
            case LayoutControlItem li: PlaceControlItem(li, rect, placed); break;
            case SimpleSeparator _: painters.Add(gr => gr.DrawLine(SystemPens.ControlDark, rect.X, rect.Y + rect.Height / 2, rect.Right, rect.Y + rect.Height / 2)); break;
            case SimpleLabelItem sl: { var t = sl.Text; var f = sl.AppearanceItemCaption.Font ?? Font; painters.Add(gr => TextRenderer.DrawText(gr, t, f, rect, ForeColor, TextFormatFlags.VerticalCenter)); break; }
         }
      }

      void PlaceControlItem(LayoutControlItem li, Rectangle rect, HashSet<Control> placed) {
         var pad = li.Padding;
         var inner = new Rectangle(rect.X + pad.Left, rect.Y + pad.Top, Math.Max(1, rect.Width - pad.Width), Math.Max(1, rect.Height - pad.Height));
         var c = li.Control;
         bool showText = li.TextVisible && !string.IsNullOrEmpty(li.Text);
         Rectangle textRect = Rectangle.Empty;
         if (showText || (li.TextVisible && li.TextSize.Width > 0)) {
            var font = li.AppearanceItemCaption.Font ?? Font;
            var measured = TextRenderer.MeasureText(li.Text ?? "", font);
            if (li.TextLocation == Locations.Top) {
               int th = li.TextSize.Height > 0 ? li.TextSize.Height : measured.Height;
               textRect = new Rectangle(inner.X, inner.Y, inner.Width, th);
               inner = new Rectangle(inner.X, inner.Y + th + 2, inner.Width, Math.Max(1, inner.Height - th - 2));
            }
            else {
               // OptionsItemText.TextAlignMode is not read here, so each caption takes its own
               // measured width unless TextSize is set. Under DevExpress's default
               // AlignInLayoutControl, captions share one width across the control so that editors
               // line up. Here, captions 40 px and 70 px wide put their editors at different x
               // positions.
               int tw = li.TextSize.Width > 0 && li.TextAlignMode != TextAlignModeItem.AutoSize ? li.TextSize.Width : measured.Width;
               textRect = new Rectangle(inner.X, inner.Y, tw, inner.Height);
               int dist = li.TextToControlDistance;
               inner = new Rectangle(inner.X + tw + dist, inner.Y, Math.Max(1, inner.Width - tw - dist), inner.Height);
            }
            if (showText) {
               string text = li.Text; var tr = textRect; var color = li.AppearanceItemCaption.ForeColor.IsEmpty ? ForeColor : li.AppearanceItemCaption.ForeColor;
               var flags = TextFormatFlags.EndEllipsis | (li.TextLocation == Locations.Top ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter);
               if (c != null && li.TextLocation != Locations.Top) { int ch = Math.Min(inner.Height, c.Height); tr = new Rectangle(tr.X, inner.Y, tr.Width, Math.Max(ch, 16)); if (inner.Height > 40) flags = TextFormatFlags.EndEllipsis | TextFormatFlags.Top; }
               painters.Add(gr => TextRenderer.DrawText(gr, text, font, tr, color, flags));
            }
         }
         if (c == null) return;
         if (c.Parent != this) Controls.Add(c);
         placed.Add(c);
         bool fixedHeight = c is BaseEdit && !(c is MemoEdit) && !(c is RadioGroup) && !(c is PictureEdit) && !(c is CheckEdit);
         int h = fixedHeight ? Math.Min(inner.Height, Math.Max(20, c.PreferredSize.Height > 0 ? Math.Min(c.Height, 24) : 20)) : inner.Height;
         if (fixedHeight) h = Math.Min(inner.Height, 21);
         int w = inner.Width;
         if (li.SizeConstraintsType == SizeConstraintsType.Custom && li.MaxSize.Width > 0 && li.ControlAlignment != ContentAlignment.TopLeft) w = Math.Min(w, c.Width);
         int x = inner.X;
         if (w < inner.Width) {
            if (li.ControlAlignment == ContentAlignment.MiddleRight || li.ControlAlignment == ContentAlignment.TopRight || li.ControlAlignment == ContentAlignment.BottomRight) x = inner.Right - w;
            else if (li.ControlAlignment == ContentAlignment.MiddleCenter || li.ControlAlignment == ContentAlignment.TopCenter || li.ControlAlignment == ContentAlignment.BottomCenter) x = inner.X + (inner.Width - w) / 2;
         }
         c.Bounds = new Rectangle(x + AutoScrollPosition.X, inner.Y + AutoScrollPosition.Y, Math.Max(1, w), Math.Max(1, h));
         c.Visible = li.ContentVisible;
         c.Enabled = li.Enabled;
      }

      void PlaceTabs(TabbedGroup t, Rectangle rect, HashSet<Control> placed) {
         const int headerH = 22;
         var headers = new List<Tuple<Rectangle, LayoutGroup>>();
         int x = rect.X + 2;
         foreach (var p in t.TabPages) {
            if (!p.Visible) continue;
            int w = TextRenderer.MeasureText(p.Text ?? "", Font).Width + 16;
            var hr = new Rectangle(x, rect.Y, w, headerH);
            headers.Add(Tuple.Create(hr, p));
            clickTargets.Add(Tuple.Create(hr, (Action)(() => t.SelectedTabPage = p)));
            x += w + 1;
         }
         var body = new Rectangle(rect.X, rect.Y + headerH, rect.Width, Math.Max(1, rect.Height - headerH));
         var sel = t.SelectedTabPage;
         painters.Add(gr => {
            gr.DrawRectangle(SystemPens.ControlDark, body.X, body.Y, body.Width - 1, body.Height - 1);
            foreach (var h in headers) {
               bool active = h.Item2 == sel;
               using (var b = new SolidBrush(active ? SystemColors.Window : SystemColors.Control)) gr.FillRectangle(b, h.Item1);
               gr.DrawRectangle(SystemPens.ControlDark, h.Item1.X, h.Item1.Y, h.Item1.Width - 1, h.Item1.Height - (active ? 0 : 1));
               TextRenderer.DrawText(gr, h.Item2.Text, Font, h.Item1, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
         });
         foreach (var p in t.TabPages) {
            if (p == sel && p.Visible) PlaceGroup(p, new Rectangle(body.X + 2, body.Y + 2, body.Width - 4, body.Height - 4), placed, false);
            else Hide(p);
         }
      }

      void AddHeaderButtons(LayoutGroup g, Rectangle rect) {
         int x = rect.Right - 4;
         for (int i = g.CustomHeaderButtons.Count - 1; i >= 0; i--) {
            var b = g.CustomHeaderButtons[i];
            if (!b.Visible) continue;
            int w = TextRenderer.MeasureText(b.Caption ?? "", Font).Width + 10;
            x -= w;
            var br = new Rectangle(x, rect.Y + 1, w, 18);
            painters.Add(gr => { ButtonRenderer.DrawButton(gr, br, b.Caption, Font, false, b.Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Normal : System.Windows.Forms.VisualStyles.PushButtonState.Disabled); });
            clickTargets.Add(Tuple.Create(br, (Action)(() => { if (b.Enabled) g.RaiseCustomButtonClick(b); })));
            x -= 2;
         }
      }

      void DrawGroup(Graphics gr, LayoutGroup g, Rectangle r) {
         var back = g.AppearanceGroup.BackColor;
         if (!back.IsEmpty) using (var b = new SolidBrush(back)) gr.FillRectangle(b, r);
         gr.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
         if (g.TextVisible) {
            var cap = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, 19);
            // The caption strip uses a fixed color and system pens rather than the skin and
            // LookAndFeel colors that DevExpress paints groups with.
            using (var b = new SolidBrush(Color.FromArgb(225, 228, 235))) gr.FillRectangle(b, cap);
            TextRenderer.DrawText(gr, g.Text, g.AppearanceGroup.Font ?? Font, new Rectangle(cap.X + 4, cap.Y, cap.Width - 8, cap.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
         }
      }

      protected override void OnPaint(PaintEventArgs e) {
         base.OnPaint(e);
         e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
         foreach (var p in painters) p(e.Graphics);
      }

      protected override void OnMouseDown(MouseEventArgs e) {
         base.OnMouseDown(e);
         var pt = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
         foreach (var t in clickTargets.ToList()) if (t.Item1.Contains(pt)) { t.Item2(); break; }
      }

      protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (updateCount == 0) PerformLayout(); }
   }

   public class OptionsPrintLayout { public bool OldPrinting { get; set; } }
}

