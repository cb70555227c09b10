// Stand-in for DevExpress.XtraEditors.Controls, .Mask, .ButtonPanel, .ButtonsPanelControl and
// .DXErrorProvider (DevExpress WinForms suite): editor buttons, item collections, event arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls {
   public enum ButtonPredefines { Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Down, Up, Left, Right, Combo, Close, Separator, Glyph, Clear, Search, DropDown, SpinUp, SpinDown, SpinLeft, SpinRight }
   public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
   public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Office, Popup }
   public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
   public enum CameraMenuItemVisibility { Auto, Always, Never }

   public class KeyShortcut {
      public KeyShortcut(Keys key) { Key = key; }
      public Keys Key { get; }
   }

   public class EditorButtonImageOptions {
      public Image Image { get; set; }
      public int ImageIndex { get; set; } = -1;
      public object Images { get; set; }
      public ImageAlignToText ImageToTextAlignment { get; set; }
      public DefaultBoolean AllowGlyphSkinning { get; set; }
   }

   public enum ImageAlignToText { None, LeftCenter, RightCenter, TopCenter, BottomCenter }

   public class EditorButton {
      public EditorButton() : this(ButtonPredefines.Ellipsis) { }
      public EditorButton(ButtonPredefines kind) { Kind = kind; }
      /// <summary>
      /// This constructor drops the shortcut, the four appearance objects and the tooltip anchor,
      /// so a KeyShortcut passed here never triggers the button. In DevExpress the button keeps the
      /// shortcut, and pressing that key presses the button.
      /// </summary>
      public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor anchor) {
         Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
         if (imageOptions != null) ImageOptions = imageOptions;
         ToolTip = toolTip; Tag = tag; SuperTip = superTip;
      }
      public ButtonPredefines Kind { get; set; }
      public string Caption { get; set; } = "";
      public int Width { get; set; } = -1;
      public bool Enabled { get; set; } = true;
      public bool Visible { get; set; } = true;
      public bool IsLeft { get; set; }
      public string ToolTip { get; set; }
      public object Tag { get; set; }
      public SuperToolTip SuperTip { get; set; }
      public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      public int Index => Collection?.IndexOf(this) ?? -1;
      internal EditorButtonCollection Collection;

      internal string DisplayText() {
         if (!string.IsNullOrEmpty(Caption)) return Caption;
         switch (Kind) {
            case ButtonPredefines.Ellipsis: return "...";
            case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "×";
            case ButtonPredefines.OK: return "OK";
            case ButtonPredefines.Plus: return "+";
            case ButtonPredefines.Minus: return "−";
            case ButtonPredefines.Search: return "?";
            case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: return "▼";
            case ButtonPredefines.Up: return "▲";
            case ButtonPredefines.Left: return "◄";
            case ButtonPredefines.Right: return "►";
            default: return "…";
         }
      }
   }

   public class EditorButtonCollection : CollectionBase {
      internal event EventHandler Changed;
      public EditorButton this[int index] => (EditorButton)List[index];
      public int Add(EditorButton b) { return List.Add(b); }
      public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
      public int IndexOf(EditorButton b) => List.IndexOf(b);
      public void Insert(int index, EditorButton b) { List.Insert(index, b); }
      public void Remove(EditorButton b) { List.Remove(b); }
      public bool Contains(EditorButton b) => List.Contains(b);
      protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Collection = this; Changed?.Invoke(this, EventArgs.Empty); }
      protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
      protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
   }

   public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
   public class ButtonPressedEventArgs : EventArgs {
      public ButtonPressedEventArgs(EditorButton button) { Button = button; }
      public EditorButton Button { get; }
   }

   public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
   public class ChangingEventArgs : CancelEventArgs {
      public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
      public object OldValue { get; }
      public object NewValue { get; set; }
   }

   public class RadioGroupItem {
      public RadioGroupItem() { }
      public RadioGroupItem(object value, string description) { Value = value; Description = description; }
      public RadioGroupItem(object value, string description, bool enabled, object tag, string tagString) : this(value, description) { Enabled = enabled; Tag = tag; }
      public object Value { get; set; }
      public string Description { get; set; }
      public bool Enabled { get; set; } = true;
      public object Tag { get; set; }
      public override string ToString() => Description;
   }

   public class RadioGroupItemCollection : CollectionBase {
      internal event EventHandler Changed;
      public RadioGroupItem this[int index] => (RadioGroupItem)List[index];
      public int Add(RadioGroupItem item) => List.Add(item);
      public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
      public int GetItemIndexByValue(object value) {
         for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
         return -1;
      }
      protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
      protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
      protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
   }

   public class ComboBoxItemCollection : CollectionBase {
      internal event EventHandler Changed;
      public object this[int index] { get => List[index]; set => List[index] = value; }
      public int Add(object item) => List.Add(item);
      public void AddRange(object[] items) { foreach (var i in items) List.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
      public void AddRange(ICollection items) { foreach (var i in items) List.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
      public int IndexOf(object item) => List.IndexOf(item);
      public bool Contains(object item) => List.Contains(item);
      public void Insert(int index, object item) => List.Insert(index, item);
      public void Remove(object item) => List.Remove(item);
      /// <summary>
      /// BeginUpdate holds nothing back in this stub: each Add, Insert, Remove or Clear still
      /// raises Changed at once, and EndUpdate raises it one more time. In DevExpress, changes made
      /// between BeginUpdate and EndUpdate are batched into a single update.
      /// </summary>
      public void BeginUpdate() { }
      public void EndUpdate() { Changed?.Invoke(this, EventArgs.Empty); }
      protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
      protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
      protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
   }

   public class LookUpColumnInfo {
      public LookUpColumnInfo() { }
      public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
      public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
      public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
      public string FieldName { get; set; }
      public string Caption { get; set; }
      public int Width { get; set; }
      public bool Visible { get; set; } = true;
      public HorzAlignment Alignment { get; set; }
      public string FormatString { get; set; }
      public FormatType FormatType { get; set; }
   }

   public class LookUpColumnInfoCollection : CollectionBase {
      public LookUpColumnInfo this[int index] => (LookUpColumnInfo)List[index];
      public LookUpColumnInfo this[string fieldName] {
         get { foreach (LookUpColumnInfo c in List) if (c.FieldName == fieldName) return c; return null; }
      }
      public int Add(LookUpColumnInfo c) => List.Add(c);
      public void AddRange(LookUpColumnInfo[] cols) { foreach (var c in cols) Add(c); }
   }
}

namespace DevExpress.XtraEditors.Mask {
   public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }

   public class MaskProperties {
      public MaskType MaskType { get; set; }
      public string EditMask { get; set; } = "";
      public bool UseMaskAsDisplayFormat { get; set; }
      public char PlaceHolder { get; set; } = '_';
      public bool SaveLiteral { get; set; } = true;
      public bool ShowPlaceHolders { get; set; } = true;
      public bool IgnoreMaskBlank { get; set; } = true;
      public System.Globalization.CultureInfo Culture { get; set; }
   }

   public class MaskSettings {
      readonly Dictionary<string, object> values = new Dictionary<string, object>();
      public void Set(string name, object value) { values[name] = value; }
      public object Get(string name) => values.TryGetValue(name, out var v) ? v : null;
      public string MaskExpression { get => Get("mask") as string; set => Set("mask", value); }
   }
}

namespace DevExpress.XtraEditors.ButtonPanel {
   public enum ImageLocation { Default, BeforeText, AfterText, AboveText, BelowText }

   public interface IButtonProperties {
      string Caption { get; }
      DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions ImageOptions { get; }
      bool Enabled { get; set; }
   }

   public interface IBaseButton {
      IButtonProperties Properties { get; }
      string Caption { get; }
      bool Enabled { get; }
      bool Visible { get; }
      object Tag { get; }
   }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl {
   using DevExpress.XtraEditors.ButtonPanel;
   using DevExpress.XtraBars.Docking2010;

   public class ButtonImageOptions {
      public Size GetImageSize() => Image?.Size ?? Size.Empty;
      public Image Image { get; set; }
      public int ImageIndex { get; set; } = -1;
      public ImageLocation Location { get; set; }
   }

   public class GroupBoxButton : IBaseButton, IButtonProperties {
      public IButtonProperties Properties => this;
      public GroupBoxButton() { }
      public GroupBoxButton(string caption, bool isCheckButton, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip,
            int groupIndex, bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool useCaption, object tag, int visibleIndex) {
         Caption = caption; ImageOptions = imageOptions ?? new ButtonImageOptions(); Style = style; ToolTip = toolTip;
         GroupIndex = groupIndex; Enabled = enabled; SuperTip = superTip; Visible = visible; Checked = isChecked; UseCaption = useCaption; Tag = tag;
      }
      public string Caption { get; set; }
      public ButtonImageOptions ImageOptions { get; set; } = new ButtonImageOptions();
      public ButtonStyle Style { get; set; }
      public string ToolTip { get; set; }
      public int GroupIndex { get; set; }
      public bool Enabled { get; set; } = true;
      public SuperToolTip SuperTip { get; set; }
      public bool Visible { get; set; } = true;
      public bool Checked { get; set; }
      public bool UseCaption { get; set; } = true;
      public object Tag { get; set; }
   }

   public class BaseButtonCollection : CollectionBase {
      internal event EventHandler Changed;
      public IBaseButton this[int index] => (IBaseButton)List[index];
      public int Add(IBaseButton b) => List.Add(b);
      public void AddRange(IBaseButton[] buttons) { foreach (var b in buttons) Add(b); }
      public int IndexOf(IBaseButton b) => List.IndexOf(b);
      protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
   }
}

namespace DevExpress.XtraEditors.DXErrorProvider {
   /// <summary>Error icons beside editors, on a WinForms ErrorProvider.</summary>
   public class DXErrorProvider : Component, ISupportInitialize {
      public void BeginInit() { }
      public void EndInit() { }
      readonly ErrorProvider provider = new ErrorProvider();
      readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
      public DXErrorProvider() { provider.BlinkStyle = ErrorBlinkStyle.NeverBlink; }
      public DXErrorProvider(IContainer container) : this() { container?.Add(this); }
      public ContainerControl ContainerControl { get; set; }
      public void SetError(Control control, string errorText) {
         if (control == null) return;
         if (string.IsNullOrEmpty(errorText)) errors.Remove(control); else errors[control] = errorText;
         provider.SetError(control, errorText ?? "");
         if (control is BaseEdit be) be.ErrorText = errorText;
      }
      public string GetError(Control control) => control != null && errors.TryGetValue(control, out var s) ? s : "";
      public bool HasErrors => errors.Count > 0;
      public void ClearErrors() {
         foreach (var c in new List<Control>(errors.Keys)) provider.SetError(c, "");
         errors.Clear();
      }
      protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
   }
}
