// Stand-in for DevExpress.XtraEditors (DevExpress WinForms suite): editors keeping an EditValue that
// data bindings follow, built on System.Windows.Forms controls (TextBox, ComboBox, DateTimePicker, ...).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
   public enum FindMode { Default, Always, FindClick }
   public enum VistaCalendarInitialViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView }
   public enum VistaCalendarViewStyle { Default, MonthView = 1, YearView = 2, YearsGroupView = 4, CenturyView = 8, All = 15 }
   public enum RadioGroupItemsLayout { Default, Column, Flow }
   public enum RadioItemHorzAlignment { Default, Near, Center, Far }
   public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

   public interface IStyleController { }

   public class StyleController : Component, IStyleController {
      public StyleController() { }
      public StyleController(IContainer container) { container?.Add(this); }
      public AppearanceObject Appearance { get; } = new AppearanceObject();
   }

   /// <summary>Base of all editors: one inner WinForms control showing the EditValue.</summary>
   public class BaseEdit : Control, ISupportInitialize {
      readonly RepositoryItem properties;
      object editValue;
      bool updating;
      internal Control Inner;

      public BaseEdit() {
         properties = CreateRepositoryItem();
         properties.OwnerEdit = this;
         SetStyle(ControlStyles.Selectable, false);
         Size = new Size(100, 20);
         Inner = CreateInner();
         if (Inner != null) {
            Inner.Dock = DockStyle.Fill;
            Inner.KeyDown += (s, e) => { OnKeyDown(e); properties.RaiseKeyDown(this, e); };
            Inner.KeyUp += (s, e) => OnKeyUp(e);
            Inner.KeyPress += (s, e) => { OnKeyPress(e); properties.RaiseKeyPress(this, e); };
            Inner.Click += (s, e) => { OnClick(e); properties.RaiseClick(this); };
            Inner.DoubleClick += (s, e) => { OnDoubleClick(e); properties.RaiseDoubleClick(this); };
            Inner.MouseDown += (s, e) => OnMouseDown(e);
            Inner.MouseUp += (s, e) => OnMouseUp(e);
            Inner.Leave += (s, e) => properties.RaiseLeave(this);
            Controls.Add(Inner);
         }
      }

      protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
      internal virtual Control CreateInner() => null;

      [Browsable(false)] public RepositoryItem Properties => properties;
      /// <summary>
      /// StyleController, ErrorText, EnterMoveNextControl, ToolTip and SuperTip are only stored in
      /// this stub. DevExpress applies the style controller's appearance, shows ErrorText as an
      /// error icon, moves focus on Enter and shows the tooltips. None of this happens here.
      /// </summary>
      public IStyleController StyleController { get; set; }
      public string ErrorText { get; set; }
      public bool IsModified { get; set; }
      public bool EnterMoveNextControl { get; set; }
      public AppearanceObject Appearance => properties.Appearance;
      public ToolTipAnchor ToolTipAnchor { get; set; }
      public string ToolTip { get; set; }
      public SuperToolTip SuperTip { get; set; }
      public virtual bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
      public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

      [Bindable(true)]
      public virtual object EditValue { get => editValue; set => SetEditValue(value, true); }

      public event EventHandler EditValueChanged;
      public event ChangingEventHandler EditValueChanging;

      internal bool Updating => updating;

      internal void SetEditValue(object value, bool updateDisplay) {
         if (Equals(editValue, value) || (editValue is DBNull && value == null)) { if (updateDisplay) RunUpdate(() => UpdateDisplay()); return; }
         var args = new ChangingEventArgs(editValue, value);
         OnEditValueChanging(args);
         if (args.Cancel) { RunUpdate(() => UpdateDisplay()); return; }
         editValue = args.NewValue;
         if (updateDisplay) RunUpdate(() => UpdateDisplay());
         OnEditValueChanged();
      }

      /// <summary>Value from the user's input (the inner control changed).</summary>
      internal void SetValueFromUser(object value) {
         if (updating) return;
         IsModified = true;
         SetEditValue(value, false);
      }

      internal void RunUpdate(Action a) {
         bool old = updating; updating = true;
         try { a(); } finally { updating = old; }
      }

      protected virtual void OnEditValueChanging(ChangingEventArgs e) {
         EditValueChanging?.Invoke(this, e);
         if (!e.Cancel) properties.RaiseEditValueChanging(this, e);
      }

      protected virtual void OnEditValueChanged() {
         EditValueChanged?.Invoke(this, EventArgs.Empty);
         properties.RaiseEditValueChanged(this);
         base.OnTextChanged(EventArgs.Empty);
      }

      internal virtual void UpdateDisplay() { }
      internal virtual void ApplyProperties() {
         if (Inner != null) Inner.Enabled = properties.Enabled;
         properties.Appearance.ApplyTo(this);
      }
      internal void OnPropertiesChangedInternal() { RunUpdate(() => { ApplyProperties(); UpdateDisplay(); }); }

      protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); OnPropertiesChangedInternal(); }
      protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner?.Focus(); }
      public new bool Focus() => Inner != null ? Inner.Focus() : base.Focus();
      public override bool Focused => base.Focused || (Inner != null && Inner.ContainsFocus);

      public override string Text {
         get => Inner != null ? Inner.Text : base.Text;
         set { if (Inner != null) Inner.Text = value; else base.Text = value; }
      }

      /// <summary>
      /// BeginInit and EndInit do nothing here, whereas DevExpress holds back editor updates
      /// between the two calls.
      /// </summary>
      public void BeginInit() { }
      public void EndInit() { }
      public virtual bool DoValidate() { var f = FindForm(); return f == null || f.Validate(); }
      public void SelectAll() { if (Inner is TextBoxBase tb) tb.SelectAll(); }
      public void Reset() { EditValue = null; }
      public virtual void ShowPopup() { }
      public virtual void ClosePopup() { }
      public void RefreshEditValue() { RunUpdate(() => UpdateDisplay()); }

      /// <summary>Converts typed text to the type the value had before, else keeps the text.</summary>
      internal object ParseLike(string text) {
         var old = editValue;
         if (old == null || old is DBNull || old is string) return text;
         if (text.Length == 0) return properties.AllowNullInput == DefaultBoolean.True ? null : (object)text;
         try { return Convert.ChangeType(text, old.GetType()); } catch (Exception) { return text; }
      }

      internal string Format(object value) {
         if (value == null || value is DBNull) return properties.NullText ?? "";
         var fmt = properties.EditFormat.FormatType != FormatType.None ? properties.EditFormat : properties.DisplayFormat;
         return fmt.GetDisplayText(value);
      }
   }

   public class TextEdit : BaseEdit {
      internal TextBox Box => Inner as TextBox;

      public TextEdit() {
         if (Inner is TextBox tb) tb.TextChanged += (s, e) => { if (!Updating) SetValueFromUser(ParseLike(tb.Text)); };
      }
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
      internal override Control CreateInner() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
      public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

      internal override void UpdateDisplay() { if (Box != null) Box.Text = Format(EditValue); }
      internal override void ApplyProperties() {
         base.ApplyProperties();
         if (Box != null) {
            Box.ReadOnly = Properties.ReadOnly;
            Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            Box.CharacterCasing = Properties.CharacterCasing;
            if (Properties.PasswordChar != '\0') Box.PasswordChar = Properties.PasswordChar;
            Box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            Box.TextAlign = Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
               : Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
         }
      }
      public int SelectionStart { get => Box?.SelectionStart ?? 0; set { if (Box != null) Box.SelectionStart = value; } }
      public int SelectionLength { get => Box?.SelectionLength ?? 0; set { if (Box != null) Box.SelectionLength = value; } }
      public string SelectedText { get => Box?.SelectedText ?? ""; set { if (Box != null) Box.SelectedText = value; } }
      public void Select(int start, int length) { Box?.Select(start, length); }
      public void DeselectAll() { Box?.DeselectAll(); }
      public void Paste(string text) { if (Box != null) Box.SelectedText = text; }
      public void ScrollToCaret() { Box?.ScrollToCaret(); }
   }

   public class ButtonEdit : TextEdit {
      readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Padding = Padding.Empty, Margin = Padding.Empty };

      public ButtonEdit() {
         buttonPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
         Controls.Add(buttonPanel);
         Controls.SetChildIndex(buttonPanel, Controls.Count - 1);
         Inner?.BringToFront();
      }
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
      public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
      public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
      public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }

      /// <summary>Kinds the inner control already draws itself (a combo's arrow).</summary>
      internal virtual bool OwnDropDown => false;

      public void PerformClick(EditorButton button) { Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button)); }

      internal override void ApplyProperties() {
         base.ApplyProperties();
         if (Box != null) Box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
         buttonPanel.SuspendLayout();
         buttonPanel.Controls.Clear();
         foreach (EditorButton b in Properties.Buttons) {
            if (!b.Visible || (OwnDropDown && b.Kind == ButtonPredefines.Combo)) continue;
            var btn = new Button { Text = b.DisplayText(), Enabled = b.Enabled && Properties.Enabled, Margin = Padding.Empty, Padding = Padding.Empty, Tag = b };
            btn.Height = Math.Max(18, Height);
            btn.Width = b.Width > 0 ? b.Width : Math.Max(26, TextRenderer.MeasureText(btn.Text, Font).Width + 12);
            if (b.ImageOptions.Image != null) { btn.Image = b.ImageOptions.Image; if (string.IsNullOrEmpty(b.Caption)) btn.Text = ""; }
            btn.Click += (s, e) => PerformClick(b);
            buttonPanel.Controls.Add(btn);
         }
         buttonPanel.ResumeLayout();
      }
   }

   /// <summary>Editor with a drop-down; the ones with a list show it through a WinForms ComboBox.</summary>
   public class PopupBaseEdit : ButtonEdit {
      internal ComboBox Combo => Inner as ComboBox;

      public PopupBaseEdit() {
         var combo = Combo;
         if (combo == null) return;
         combo.SelectedIndexChanged += (s, e) => {
            if (Updating) return;
            SetValueFromUser(combo.SelectedIndex >= 0 ? ItemValue(combo.SelectedIndex) : null);
            OnSelectedIndexChangedInternal();
         };
         combo.TextChanged += (s, e) => {
            if (Updating || combo.SelectedIndex >= 0 && combo.Text == combo.GetItemText(combo.SelectedItem)) return;
            if (!TextEditorDisabled) SetValueFromUser(ValueFromText(combo.Text));
         };
         combo.KeyPress += (s, e) => { if (TextEditorDisabled || ReadOnly) e.Handled = true; };
         combo.MouseDown += (s, e) => { if (TextEditorDisabled && !ReadOnly && Enabled) combo.DroppedDown = true; };
         combo.DropDown += (s, e) => { if (ReadOnly) BeginInvoke((Action)(() => combo.DroppedDown = false)); OnPopup(); };
         combo.DropDownClosed += (s, e) => Properties.RaiseClosed(this);
      }
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
      public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
      public bool IsPopupOpen => Combo != null && Combo.DroppedDown;
      /// <summary>
      /// ShowPopup and ClosePopup act only when the inner control is a ComboBox. On DateEdit and
      /// CalcEdit they do nothing, whereas DevExpress opens or closes the calendar or calculator
      /// drop-down.
      /// </summary>
      public override void ShowPopup() { if (Combo != null) Combo.DroppedDown = true; }
      public override void ClosePopup() { if (Combo != null) Combo.DroppedDown = false; }
      public event EventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
      public event EventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }

      internal ComboBox NewCombo() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, FlatStyle = FlatStyle.Standard, IntegralHeight = false, MaxDropDownItems = 12 };
      internal bool TextEditorDisabled => Properties.TextEditStyle != TextEditStyles.Standard;
      internal virtual object ItemValue(int index) => Combo.Items[index];
      internal virtual object ValueFromText(string text) => text;
      internal virtual void OnPopup() { Properties.RaisePopup(this); }
      internal virtual void OnSelectedIndexChangedInternal() { }

      internal void SetComboItems(IList items) {
         bool same = items.Count == Combo.Items.Count;
         for (int i = 0; same && i < items.Count; i++) same = ReferenceEquals(items[i], Combo.Items[i]);
         if (same) return;
         Combo.BeginUpdate();
         Combo.Items.Clear();
         foreach (var i in items) Combo.Items.Add(i);
         Combo.EndUpdate();
      }

      internal void ShowComboValue() {
         if (Combo == null) return;
         int idx = -1;
         for (int i = 0; i < Combo.Items.Count; i++) if (DataAccess.KeyEquals(ItemValue(i), EditValue)) { idx = i; break; }
         Combo.SelectedIndex = idx;
         if (idx < 0) Combo.Text = EditValue == null || EditValue is DBNull ? (Properties.NullText ?? "") : Convert.ToString(EditValue);
      }
      internal override void UpdateDisplay() { if (Combo != null) ShowComboValue(); else base.UpdateDisplay(); }
      internal override void ApplyProperties() {
         base.ApplyProperties();
         if (Combo != null) Combo.Enabled = Properties.Enabled;
      }
   }

   /// <summary>Drop-down editor over a WinForms ComboBox; Items come from Properties.Items.</summary>
   public class ComboBoxEdit : PopupBaseEdit {
      internal override Control CreateInner() => NewCombo();
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
      public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
      internal override bool OwnDropDown => true;

      public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
      public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }
      internal override void OnSelectedIndexChangedInternal() { OnSelectedIndexChanged(); }
      protected virtual void OnSelectedIndexChanged() { Properties.RaiseSelectedIndexChanged(this); }

      public int SelectedIndex {
         get => Combo.SelectedIndex;
         set { if (value < Combo.Items.Count) { EditValue = value >= 0 ? ItemValue(value) : null; OnSelectedIndexChanged(); } }
      }
      public object SelectedItem { get => Combo.SelectedIndex >= 0 ? ItemValue(Combo.SelectedIndex) : null; set => EditValue = value; }

      internal override void ApplyProperties() {
         base.ApplyProperties();
         var items = new ArrayList();
         foreach (var i in Properties.Items) items.Add(i);
         SetComboItems(items);
      }
   }

   public delegate void LookUpEditAutoSuggestEventHandler(object sender, LookUpEditAutoSuggestEventArgs e);
   public class LookUpEditAutoSuggestEventArgs : EventArgs {
      public LookUpEditAutoSuggestEventArgs(string text) { Text = text; }
      public string Text { get; }
      public System.Threading.Tasks.Task<ICollection> QuerySuggestions { get; set; }
      /// <summary>
      /// CancellationToken is always None, and the three methods below have empty bodies in this
      /// stub. Suggestions are therefore never cancelled, animated or highlighted as they are in
      /// DevExpress.
      /// </summary>
      public System.Threading.CancellationToken CancellationToken { get; } = System.Threading.CancellationToken.None;
      public void SetMinimumAnimationDuration(TimeSpan duration) { }
      public void SetHighlightRange(Func<string, Tuple<int, int>> range) { }
      public void ClearHighlight() { }
   }

   /// <summary>Lookup over Properties.DataSource: shows DisplayMember, keeps ValueMember as EditValue.</summary>
   public class LookUpEditBase : PopupBaseEdit {
      internal override Control CreateInner() => NewCombo();
      internal override bool OwnDropDown => true;
      /// <summary>
      /// The drop-down here is a flat list holding each row's display text. DevExpress lookups show
      /// column headers and several columns.
      /// </summary>
      sealed class Item {
         public object Row; public string Text;
         public override string ToString() => Text;
      }
      readonly List<Item> items = new List<Item>();
      object boundSource; string boundDisplay;

      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
      public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

      internal override object ItemValue(int index) => index >= 0 && index < items.Count ? Properties.GetKey(items[index].Row) : null;
      internal override object ValueFromText(string text) { var hit = items.Find(i => i.Text == text); return hit != null ? Properties.GetKey(hit.Row) : (text.Length == 0 ? null : EditValue); }
      internal override void OnPopup() { Reload(); base.OnPopup(); }

      internal void Reload() {
         boundSource = Properties.DataSource; boundDisplay = Properties.DisplayMember;
         items.Clear();
         foreach (var row in DataAccess.GetRows(Properties.DataSource)) items.Add(new Item { Row = row, Text = Properties.FormatDisplay(row) });
         RunUpdate(() => {
            var sel = EditValue;
            Combo.BeginUpdate();
            Combo.Items.Clear();
            Combo.Items.AddRange(items.ToArray());
            Combo.EndUpdate();
            UpdateDisplay();
         });
      }

      public int SelectedIndex { get => Combo.SelectedIndex; set => EditValue = ItemValue(value); }
      internal override void ApplyProperties() {
         base.ApplyProperties();
         // The list is rebuilt only when DataSource or DisplayMember is replaced, when the popup
         // opens, or when the value is not found. Rows added to the same source therefore do not
         // appear before then, whereas DevExpress follows the list's change notifications.
         if (!ReferenceEquals(boundSource, Properties.DataSource) || boundDisplay != Properties.DisplayMember) Reload();
      }

      bool reloading;
      internal override void UpdateDisplay() {
         ShowComboValue();
         if (Combo.SelectedIndex < 0 && EditValue != null && !(EditValue is DBNull) && Properties.DataSource != null && !reloading) {
            reloading = true;
            try { Reload(); } finally { reloading = false; }
         }
      }

      public object GetSelectedDataRow() => Combo.SelectedIndex >= 0 && Combo.SelectedIndex < items.Count ? items[Combo.SelectedIndex].Row : null;
      public int ItemIndex { get => Combo.SelectedIndex; set => SelectedIndex = value; }
      public object GetColumnValue(string fieldName) => DataAccess.GetValue(GetSelectedDataRow(), fieldName);
      public new string Text { get => Combo.Text; set => EditValue = Properties.GetKeyValueByDisplayText(value); }
      public void RefreshEditValue() { Reload(); }
   }

   public class LookUpEdit : LookUpEditBase {
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
      public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
   }

   /// <summary>
   /// Grid and search lookups reuse the plain combo list, so the popup has no grid view.
   /// SearchLookUpEdit's search panel is stood in for by the combo's suggest-append autocomplete.
   /// </summary>
   public class GridLookUpEditBase : LookUpEditBase {
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();
      public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
   }

   public class GridLookUpEdit : GridLookUpEditBase {
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
      public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
   }

   public class SearchLookUpEdit : GridLookUpEditBase {
      public SearchLookUpEdit() { Combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend; Combo.AutoCompleteSource = AutoCompleteSource.ListItems; }
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
      public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
   }

   /// <summary>Date editor over a DateTimePicker; a null EditValue shows an empty field.</summary>
   public class DateEdit : PopupBaseEdit {
      DateTimePicker Picker => (DateTimePicker)Inner;
      public DateEdit() {
         Picker.ValueChanged += (s, e) => { if (!Updating) { ShowFormat(true); SetValueFromUser(Picker.Value); } };
         Picker.CloseUp += (s, e) => { if (!Updating && EditValue == null) { ShowFormat(true); SetValueFromUser(Picker.Value); } };
         Picker.KeyDown += (s, e) => { if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !ReadOnly) { SetValueFromUser(null); RunUpdate(() => UpdateDisplay()); } };
      }
      internal override Control CreateInner() => new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd" };
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
      public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
      internal override bool OwnDropDown => true;

      string DateFormat() {
         var f = Properties.DisplayFormat.FormatString;
         if (string.IsNullOrEmpty(f)) f = Properties.Mask.EditMask;
         // A one-letter standard format such as "d" is replaced by yyyy-MM-dd here. DevExpress
         // passes it to .NET formatting, which gives the culture's short date.
         if (string.IsNullOrEmpty(f) || f.Length == 1) return "yyyy-MM-dd";
         return f;
      }
      void ShowFormat(bool hasValue) { Picker.CustomFormat = hasValue ? DateFormat() : " "; }

      public DateTime DateTime {
         get => EditValue is DateTime d ? d : DateTime.MinValue;
         set => EditValue = value;
      }
      public override object EditValue {
         get => base.EditValue;
         set {
            if (value is string s) value = DateTime.TryParse(s, out var d) ? (object)d : null;
            if (value is DateTime dt && dt == DateTime.MinValue && Properties.AllowNullInput != DefaultBoolean.False) value = null;
            base.EditValue = value;
         }
      }
      public event EventHandler DateTimeChanged { add => EditValueChanged += value; remove => EditValueChanged -= value; }
      internal override void ApplyProperties() {
         base.ApplyProperties();
         Picker.Enabled = Properties.Enabled && !Properties.ReadOnly;
      }
      internal override void UpdateDisplay() {
         if (EditValue is DateTime d && d >= Picker.MinDate && d <= Picker.MaxDate) { Picker.Value = d; ShowFormat(true); }
         else ShowFormat(false);
      }
      public override string Text { get => EditValue is DateTime d ? d.ToString(DateFormat()) : ""; set => EditValue = value; }
   }

   /// <summary>Numeric editor over a NumericUpDown.</summary>
   public class SpinEdit : ButtonEdit {
      NumericUpDown Spin => (NumericUpDown)Inner;
      public SpinEdit() {
         Spin.ValueChanged += (s, e) => { if (!Updating) SetValueFromUser(Spin.Value); };
      }
      internal override Control CreateInner() => new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2, ThousandsSeparator = false };
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
      public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
      internal override bool OwnDropDown => true;
      public decimal Value { get => EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }
      internal override void ApplyProperties() {
         base.ApplyProperties();
         bool range = Properties.MinValue != 0 || Properties.MaxValue != 0;
         Spin.Minimum = range ? Properties.MinValue : decimal.MinValue;
         Spin.Maximum = range ? Properties.MaxValue : decimal.MaxValue;
         Spin.Increment = Properties.Increment;
         Spin.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
         Spin.ReadOnly = Properties.ReadOnly;
         Spin.Enabled = Properties.Enabled;
      }
      internal override void UpdateDisplay() {
         decimal v = 0;
         try { if (EditValue != null && !(EditValue is DBNull)) v = Convert.ToDecimal(EditValue); } catch (Exception) { }
         Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, v));
      }
   }

   /// <summary>
   /// There is no calculator drop-down here. The value is edited in a NumericUpDown with two
   /// decimal places, unlike the DevExpress calculator popup.
   /// </summary>
   public class CalcEdit : PopupBaseEdit {
      NumericUpDown Spin => (NumericUpDown)Inner;
      public CalcEdit() { Spin.ValueChanged += (s, e) => { if (!Updating) SetValueFromUser(Spin.Value); }; }
      internal override Control CreateInner() => new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2 };
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCalcEdit();
      public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
      internal override bool OwnDropDown => true;
      public decimal Value { get => EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }
      internal override void UpdateDisplay() {
         decimal v = 0;
         try { if (EditValue != null && !(EditValue is DBNull)) v = Convert.ToDecimal(EditValue); } catch (Exception) { }
         Spin.Value = v;
      }
      internal override void ApplyProperties() { base.ApplyProperties(); Spin.ReadOnly = Properties.ReadOnly; }
   }

   public class MemoEdit : TextEdit {
      internal override Control CreateInner() => new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
      public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
      internal override void ApplyProperties() {
         base.ApplyProperties();
         Box.ScrollBars = Properties.ScrollBars; Box.WordWrap = Properties.WordWrap; Box.AcceptsTab = Properties.AcceptsTab;
      }
      public string[] Lines { get => Box.Lines; set => Box.Lines = value; }
   }

   public class CheckEdit : BaseEdit {
      CheckBox Box => (CheckBox)Inner;
      public CheckEdit() {
         Box.CheckStateChanged += (s, e) => {
            if (Updating) return;
            SetValueFromUser(Box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked);
            Properties.RaiseCheckedChanged(this);
         };
         base.EditValue = false;
      }
      internal override Control CreateInner() => new CheckBox { AutoEllipsis = true };
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
      public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
      public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
      public event EventHandler CheckStateChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
      public bool Checked {
         get => Box.Checked;
         set { if (Box.Checked != value) { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; Properties.RaiseCheckedChanged(this); } }
      }
      public CheckState CheckState { get => Box.CheckState; set => Checked = value == CheckState.Checked; }
      internal override void ApplyProperties() {
         base.ApplyProperties();
         Box.Text = Properties.Caption; Box.AutoCheck = !Properties.ReadOnly;
      }
      internal override void UpdateDisplay() {
         var v = EditValue;
         if (DataAccess.KeyEquals(v, Properties.ValueChecked) || (v is bool b && b)) Box.CheckState = CheckState.Checked;
         else Box.CheckState = CheckState.Unchecked;
      }
      public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
   }

   public class RadioGroup : BaseEdit {
      int selectedIndex = -1;
      readonly List<RadioButton> buttons = new List<RadioButton>();
      Panel Box => (Panel)Inner;
      internal override Control CreateInner() => new Panel();
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
      public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
      public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
      public int SelectedIndex {
         get => selectedIndex;
         set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
      }
      internal override void ApplyProperties() {
         base.ApplyProperties();
         Box.Controls.Clear(); buttons.Clear();
         int n = Properties.Items.Count;
         if (n == 0) return;
         bool flow = Properties.ItemsLayout == RadioGroupItemsLayout.Flow;
         int cols = Properties.Columns > 0 ? Properties.Columns : (Properties.ItemsLayout == RadioGroupItemsLayout.Column && !flow ? 1 : n);
         if (Height > 2 * 24 && Properties.Columns == 0 && !flow) cols = 1;
         int rows = (n + cols - 1) / cols;
         int w = Math.Max(20, Width / cols), h = Math.Max(18, Height / Math.Max(1, rows));
         int x = 2;
         for (int i = 0; i < n; i++) {
            var item = Properties.Items[i];
            var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled && !Properties.ReadOnly, AutoSize = flow, Tag = i };
            if (flow) { rb.Location = new Point(x, Math.Max(0, (Height - rb.PreferredSize.Height) / 2)); x += rb.PreferredSize.Width + 6; }
            else { rb.Location = new Point((i % cols) * w + 2, (i / cols) * h); rb.Size = new Size(w - 4, h); }
            int idx = i;
            rb.CheckedChanged += (s, e) => {
               if (Updating || !rb.Checked) return;
               selectedIndex = idx;
               SetValueFromUser(Properties.Items[idx].Value);
               Properties.RaiseSelectedIndexChanged(this);
            };
            buttons.Add(rb); Box.Controls.Add(rb);
         }
      }
      protected override void OnResize(EventArgs e) { base.OnResize(e); if (IsHandleCreated) OnPropertiesChangedInternal(); }
      internal override void UpdateDisplay() {
         int old = selectedIndex;
         selectedIndex = Properties.Items.GetItemIndexByValue(EditValue);
         for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == selectedIndex;
         if (old != selectedIndex && IsHandleCreated) Properties.RaiseSelectedIndexChanged(this);
      }
   }

   public class PictureEdit : BaseEdit {
      PictureBox Box => (PictureBox)Inner;
      internal override Control CreateInner() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
      protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
      public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
      public Image Image { get => Box.Image; set => EditValue = value; }
      internal override void ApplyProperties() {
         base.ApplyProperties();
         switch (Properties.SizeMode) {
            case PictureSizeMode.Stretch: Box.SizeMode = PictureBoxSizeMode.StretchImage; break;
            case PictureSizeMode.Clip: Box.SizeMode = PictureBoxSizeMode.Normal; break;
            default: Box.SizeMode = PictureBoxSizeMode.Zoom; break;
         }
      }
      internal override void UpdateDisplay() {
         var v = EditValue;
         if (v is Image img) Box.Image = img;
         else if (v is byte[] bytes && bytes.Length > 0) {
            try { Box.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (Exception) { Box.Image = null; }
         }
         else Box.Image = null;
      }
   }

   public class LabelControl : Label {
      public LabelControl() { AutoSize = true; Appearance.Changed += (s, e) => ApplyAppearance(); }
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      /// <summary>
      /// Only on or off is kept: Horizontal turns AutoSize on and Vertical turns it off. Text is
      /// therefore not wrapped with a growing height as in DevExpress's Vertical mode, and the
      /// getter reports only Default or None.
      /// </summary>
      public LabelAutoSizeMode AutoSizeMode {
         get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None;
         set { AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
      }
      public IStyleController StyleController { get; set; }
      /// <summary>
      /// ImageOptions is only stored and its Image is never drawn on the label, unlike DevExpress,
      /// which shows it beside the text.
      /// </summary>
      public LabelImageOptions ImageOptions { get; } = new LabelImageOptions();
      void ApplyAppearance() {
         Appearance.ApplyTo(this);
         if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default) TextAlign = Appearance.TextOptions.ToContentAlignment();
      }
   }

   public class LabelImageOptions { public Image Image { get; set; } public ImageAlignToText Alignment { get; set; } }

   public class SimpleButtonImageOptions {
      internal event EventHandler Changed;
      Image image;
      public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
      public int ImageIndex { get; set; } = -1;
      public object ImageList { get; set; }
      public ImageAlignToText ImageToTextAlignment { get; set; }
      public ImageLocation Location { get; set; }
      public Size SvgImageSize { get; set; }
      public DefaultBoolean AllowGlyphSkinning { get; set; }
   }
   public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

   public class SimpleButton : Button {
      public SimpleButton() {
         ImageOptions.Changed += (s, e) => { Image = ImageOptions.Image; if (Image != null) TextImageRelation = TextImageRelation.ImageBeforeText; };
         Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
      }
      public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      /// <summary>
      /// AllowFocus is only stored, so the button still takes focus when clicked. In DevExpress,
      /// setting it to false keeps focus off the button.
      /// </summary>
      public bool AllowFocus { get; set; } = true;
      public ButtonPaintStyle PaintStyle { get; set; }
      public IStyleController StyleController { get; set; }
      /// <summary>
      /// SuperTip is never shown; only the plain ToolTip below reaches the screen.
      /// </summary>
      public SuperToolTip SuperTip { get; set; }
      public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
      System.Windows.Forms.ToolTip toolTip;
      string toolTipText;
      /// <summary>Hint shown over the button.</summary>
      public string ToolTip {
         get => toolTipText;
         set { toolTipText = value; if (toolTip == null) toolTip = new System.Windows.Forms.ToolTip(); toolTip.SetToolTip(this, value); }
      }
   }

   public enum ButtonPaintStyle { Default, Standard }

   /// <summary>
   /// There is no drop-down arrow or menu, so it behaves as a plain SimpleButton, whereas
   /// DevExpress's DropDownButton opens its DropDownControl.
   /// </summary>
   public class DropDownButton : SimpleButton {
   }

   public class PanelControl : Panel, ISupportInitialize {
      public void BeginInit() { }
      public void EndInit() { }
      public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
      BorderStyles borderStyle;
      public new BorderStyles BorderStyle {
         get => borderStyle;
         set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
      }
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
   }

   /// <summary>Panel with a caption drawn on top.</summary>


   public enum SplitFixedPanel { None, Panel1, Panel2 }
   public enum SplitPanelVisibility { Both, Panel1, Panel2 }

   public class SplitGroupPanel : PanelControl { }

   /// <summary>Two panels with a splitter between them, over a WinForms SplitContainer.</summary>
   public class SplitContainerControl : Control, ISupportInitialize {
      public void BeginInit() { }
      public void EndInit() { }
      readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
      int splitterPosition = 100;
      public SplitContainerControl() {
         split.Panel1.Controls.Add(Panel1); split.Panel2.Controls.Add(Panel2);
         Panel1.Dock = DockStyle.Fill; Panel2.Dock = DockStyle.Fill;
         Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder; Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         Controls.Add(split);
         split.SplitterMoved += (s, e) => { splitterPosition = split.SplitterDistance; SplitterPositionChanged?.Invoke(this, EventArgs.Empty); };
      }
      public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
      public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
      public bool Horizontal { get => split.Orientation == Orientation.Vertical; set { split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); } }
      public int SplitterPosition { get => splitterPosition; set { splitterPosition = value; ApplyPosition(); } }
      /// <summary>
      /// FixedPanel, Collapsed and CollapsePanel are only stored. Collapsed hides no panel here as
      /// it does in DevExpress, and each layout pass puts the splitter back at SplitterPosition
      /// whatever FixedPanel says.
      /// </summary>
      public SplitFixedPanel FixedPanel { get; set; }
      public bool Collapsed { get; set; }
      public SplitFixedPanel CollapsePanel { get; set; }
      public SplitPanelVisibility PanelVisibility {
         get => split.Panel1Collapsed ? SplitPanelVisibility.Panel2 : split.Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both;
         set { split.Panel1Collapsed = value == SplitPanelVisibility.Panel2; split.Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
      }
      public event EventHandler SplitterPositionChanged;
      void ApplyPosition() {
         int total = split.Orientation == Orientation.Vertical ? split.Width : split.Height;
         if (splitterPosition > split.Panel1MinSize && splitterPosition < total - split.Panel2MinSize) split.SplitterDistance = splitterPosition;
      }
      protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); ApplyPosition(); }
   }

   public class XtraForm : Form {
      public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
      public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      /// <summary>
      /// IconOptions is only stored; its Icon and Image are never copied to the form's Icon as
      /// DevExpress does.
      /// </summary>
      public ImageOptionsForm IconOptions { get; } = new ImageOptionsForm();
   }

   public class ImageOptionsForm { public Image Image { get; set; } public Icon Icon { get; set; } public bool ShowIcon { get; set; } = true; }

   public class XtraUserControl : UserControl {
      public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
      public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
      public AppearanceObject Appearance { get; } = new AppearanceObject();
   }

   /// <summary>
   /// Every overload forwards to the standard WinForms MessageBox, so the dialog is the system one
   /// rather than the skinned DevExpress message box.
   /// </summary>
   public static class XtraMessageBox {
      public static DialogResult Show(string text) => MessageBox.Show(text);
      public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
      public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
      public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
      public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
      public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
      public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
      public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
      public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
      public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
   }
}

namespace DevExpress.LookAndFeel {
   using System.Drawing;
   /// <summary>
   /// This is a plain settings holder: setting SkinName or the mask colours changes nothing on
   /// screen, whereas DevExpress repaints its controls with the chosen skin.
   /// </summary>
   public class UserLookAndFeel {
      public string SkinName { get; set; } = "";
      public Color SkinMaskColor { get; set; }
      public Color SkinMaskColor2 { get; set; }
      public bool UseDefaultLookAndFeel { get; set; } = true;
   }
}
