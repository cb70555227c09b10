// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms suite): the settings object
// ("Properties") of each editor, also used as in-place editors of grid columns and bar items.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository {
   public enum GridLookUpViewType { Default, GridView, CardView, LayoutView, BandedView, AdvBandedView, TileView }

   public class RepositoryItem : Component, ISupportInitialize {
      bool readOnly, enabled = true;
      internal BaseEdit OwnerEdit;
      internal event EventHandler PropertiesChanged;
      internal void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); OwnerEdit?.OnPropertiesChangedInternal(); }

      public string Name { get; set; }
      public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
      public bool Enabled { get => enabled; set { enabled = value; OnPropertiesChanged(); } }
      public bool AutoHeight { get; set; } = true;
      public bool AllowFocused { get; set; } = true;
      public bool UseReadOnlyAppearance { get; set; } = true;
      public string NullText { get; set; } = "";
      public DefaultBoolean AllowNullInput { get; set; }
      public DefaultBoolean AllowHtmlDraw { get; set; }
      public BorderStyles BorderStyle { get; set; }
      public Padding Padding { get; set; }
      public object Tag { get; set; }
      public AppearanceObject Appearance { get; } = new AppearanceObject();
      public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
      public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
      public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
      public FormatInfo DisplayFormat { get; } = new FormatInfo();
      public FormatInfo EditFormat { get; } = new FormatInfo();
      public event EventHandler EditValueChanged;
      public event ChangingEventHandler EditValueChanging;
      public event EventHandler Click;
      public event EventHandler DoubleClick;
      public event KeyEventHandler KeyDown;
      public event KeyPressEventHandler KeyPress;
      /// <summary>
      /// No raiser exists for KeyUp in this class, so its handlers never run in this stub, while
      /// DevExpress editors raise it when a key is released.
      /// </summary>
      public event KeyEventHandler KeyUp;
      public event EventHandler Leave;
      internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
      internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
      internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
      internal void RaiseDoubleClick(object sender) { DoubleClick?.Invoke(sender, EventArgs.Empty); }
      internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
      internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
      internal void RaiseLeave(object sender) { Leave?.Invoke(sender, EventArgs.Empty); }

      public void BeginInit() { }
      public void EndInit() { OnPropertiesChanged(); }
      /// <summary>
      /// Empty, so each setter between BeginUpdate and EndUpdate still calls OnPropertiesChanged at
      /// once, and EndUpdate calls it once more. DevExpress holds these change notifications back
      /// until EndUpdate.
      /// </summary>
      public void BeginUpdate() { }
      public void EndUpdate() { OnPropertiesChanged(); }

      /// <summary>Makes the editor these settings describe (bar items and grid cells use it).</summary>
      public virtual BaseEdit CreateEditor() => new TextEdit();

      public virtual string GetDisplayText(object editValue) => DisplayFormat.GetDisplayText(editValue);

      internal virtual void CopyTo(RepositoryItem target) {
         target.readOnly = readOnly; target.enabled = enabled; target.NullText = NullText; target.AllowNullInput = AllowNullInput;
         target.DisplayFormat.FormatType = DisplayFormat.FormatType; target.DisplayFormat.FormatString = DisplayFormat.FormatString;
         target.EditFormat.FormatType = EditFormat.FormatType; target.EditFormat.FormatString = EditFormat.FormatString;
         target.EditValueChanged += (s, e) => EditValueChanged?.Invoke(s, e);
         target.EditValueChanging += (s, e) => EditValueChanging?.Invoke(s, e);
      }
   }

   public class RepositoryItemTextEdit : RepositoryItem {
      int maxLength;
      public MaskProperties Mask { get; } = new MaskProperties();
      public MaskSettings MaskSettings { get; } = new MaskSettings();
      public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
      public CharacterCasing CharacterCasing { get; set; }
      public char PasswordChar { get; set; }
      public bool UseSystemPasswordChar { get; set; }
      public bool HideSelection { get; set; } = true;
      public HorzAlignment TextAlignment { get; set; }
      public bool ValidateOnEnterKey { get; set; }
      public DefaultBoolean ContextImageOptions { get; set; }
      public override BaseEdit CreateEditor() => new TextEdit();
      internal override void CopyTo(RepositoryItem target) {
         base.CopyTo(target);
         if (target is RepositoryItemTextEdit t) { t.maxLength = maxLength; t.CharacterCasing = CharacterCasing; t.Mask.EditMask = Mask.EditMask; t.Mask.MaskType = Mask.MaskType; }
      }
   }

   public class RepositoryItemButtonEdit : RepositoryItemTextEdit {
      TextEditStyles textEditStyle;
      public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnPropertiesChanged(); }
      public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
      public BorderStyles ButtonsStyle { get; set; }
      public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
      public bool ShowDropDown { get; set; } = true;
      public event ButtonPressedEventHandler ButtonClick;
      public event ButtonPressedEventHandler ButtonPressed;
      /// <summary>
      /// Raises ButtonPressed and then ButtonClick together, while DevExpress fires ButtonPressed
      /// when the button is pressed and ButtonClick once the click is done.
      /// </summary>
      internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }
      public override BaseEdit CreateEditor() => new ButtonEdit();
      internal override void CopyTo(RepositoryItem target) {
         base.CopyTo(target);
         if (target is RepositoryItemButtonEdit b) {
            b.textEditStyle = textEditStyle;
            foreach (EditorButton btn in Buttons) if (btn.Kind != ButtonPredefines.Combo || !(b is RepositoryItemComboBox || b is RepositoryItemLookUpEditBase || b is RepositoryItemDateEdit)) b.Buttons.Add(btn);
            b.ButtonClick += (s, e) => ButtonClick?.Invoke(s, e);
         }
      }
   }

   public class RepositoryItemPopupBase : RepositoryItemButtonEdit {
      public bool ImmediatePopup { get; set; }
      public bool ShowPopupShadow { get; set; }
      public Size PopupFormSize { get; set; }
      public Size PopupFormMinSize { get; set; }
      public bool PopupSizeable { get; set; }
      public event EventHandler Popup;
      /// <summary>
      /// A plain EventHandler here, so a handler cannot cancel the popup. In DevExpress, QueryPopUp
      /// receives CancelEventArgs, which lets a handler stop the popup from opening.
      /// </summary>
      public event EventHandler QueryPopUp;
      public event EventHandler Closed;
      internal void RaisePopup(object sender) { QueryPopUp?.Invoke(sender, EventArgs.Empty); Popup?.Invoke(sender, EventArgs.Empty); }
      internal void RaiseClosed(object sender) { Closed?.Invoke(sender, EventArgs.Empty); }
   }

   public class RepositoryItemComboBox : RepositoryItemPopupBase {
      public RepositoryItemComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }
      public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
      public int DropDownRows { get; set; } = 7;
      public bool Sorted { get; set; }
      public bool AutoComplete { get; set; } = true;
      public event EventHandler SelectedIndexChanged;
      public event EventHandler SelectedValueChanged;
      internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
      public override BaseEdit CreateEditor() => new ComboBoxEdit();
      internal override void CopyTo(RepositoryItem target) {
         base.CopyTo(target);
         if (target is RepositoryItemComboBox c) foreach (var i in Items) c.Items.Add(i);
      }
   }

   public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase {
      object dataSource;
      string displayMember = "", valueMember = "";
      public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
      public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
      public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
      public bool ShowFooter { get; set; }
      public bool ShowHeader { get; set; }
      public int PopupWidth { get; set; }

      internal string FormatDisplay(object row) {
         if (row == null) return "";
         if (string.IsNullOrEmpty(displayMember)) return Convert.ToString(row);
         return Convert.ToString(DataAccess.GetValue(row, displayMember));
      }
      internal object GetKey(object row) => string.IsNullOrEmpty(valueMember) ? row : DataAccess.GetValue(row, valueMember);

      public object GetDataSourceRowByKeyValue(object keyValue) {
         foreach (var row in DataAccess.GetRows(dataSource)) if (DataAccess.KeyEquals(GetKey(row), keyValue)) return row;
         return null;
      }
      public object GetDisplayValueByKeyValue(object keyValue) {
         var row = GetDataSourceRowByKeyValue(keyValue);
         return row == null ? null : (string.IsNullOrEmpty(displayMember) ? row : DataAccess.GetValue(row, displayMember));
      }
      public object GetKeyValueByDisplayText(string text) {
         foreach (var row in DataAccess.GetRows(dataSource)) if (FormatDisplay(row) == text) return GetKey(row);
         return null;
      }
      public override string GetDisplayText(object editValue) {
         if (editValue == null || editValue is DBNull) return NullText;
         var row = GetDataSourceRowByKeyValue(editValue);
         return row != null ? FormatDisplay(row) : Convert.ToString(editValue);
      }
      internal override void CopyTo(RepositoryItem target) {
         base.CopyTo(target);
         if (target is RepositoryItemLookUpEditBase l) { l.dataSource = dataSource; l.displayMember = displayMember; l.valueMember = valueMember; }
      }
   }

   public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase {
      public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
      public SearchMode SearchMode { get; set; }
      public int DropDownRows { get; set; } = 7;
      public DevExpress.XtraEditors.Controls.BestFitMode BestFitMode { get; set; }
      public event LookUpEditAutoSuggestEventHandler AutoSuggest;
      public override BaseEdit CreateEditor() => new LookUpEdit();
      internal bool HasAutoSuggest => AutoSuggest != null;
   }

   public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase {
      DevExpress.XtraGrid.Views.Grid.GridView popupView;
      public DevExpress.XtraGrid.Views.Grid.GridView PopupView {
         get => popupView ?? (popupView = new DevExpress.XtraGrid.Views.Grid.GridView());
         set => popupView = value;
      }
      public GridLookUpViewType ViewType { get; set; }
      public DevExpress.XtraEditors.FindMode PopupFindMode { get; set; }
   }


   public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase {
      public override BaseEdit CreateEditor() => new GridLookUpEdit();
   }

   public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase {
      public override BaseEdit CreateEditor() => new SearchLookUpEdit();
   }

   public class RepositoryItemDateEdit : RepositoryItemPopupBase {
      public RepositoryItemDateEdit() { CalendarTimeProperties = new RepositoryItemTimeEdit(); }
      public RepositoryItemTimeEdit CalendarTimeProperties { get; }
      public DefaultBoolean HighlightTodayCell { get; set; }
      public DefaultBoolean VistaDisplayMode { get; set; }
      public DefaultBoolean VistaEditTime { get; set; }
      public VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }
      public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
      public DateTime MinValue { get; set; } = DateTime.MinValue;
      public DateTime MaxValue { get; set; } = DateTime.MinValue;
      public DateTime NullDate { get; set; } = DateTime.MinValue;
      public bool ShowClear { get; set; }
      public bool ShowToday { get; set; } = true;
      public override BaseEdit CreateEditor() => new DateEdit();
   }

   public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit { }

   /// <summary>
   /// Adds nothing, so the inherited CreateEditor gives a ButtonEdit in this stub, while
   /// DevExpress's RepositoryItemTimeEdit creates a TimeEdit.
   /// </summary>
   public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit { }

   public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit {
      public decimal MinValue { get; set; }
      public decimal MaxValue { get; set; }
      public decimal Increment { get; set; } = 1;
      public bool IsFloatValue { get; set; } = true;
      public override BaseEdit CreateEditor() => new SpinEdit();
   }

   public class RepositoryItemCalcEdit : RepositoryItemPopupBase {
      public int Precision { get; set; } = 6;
      public bool ShowCloseButton { get; set; }
      public override BaseEdit CreateEditor() => new CalcEdit();
   }

   public class RepositoryItemMemoEdit : RepositoryItemTextEdit {
      public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
      public bool WordWrap { get; set; } = true;
      public bool AcceptsReturn { get; set; } = true;
      public bool AcceptsTab { get; set; }
      public int LinesCount { get; set; }
      public override BaseEdit CreateEditor() => new MemoEdit();
   }

   public class RepositoryItemCheckEdit : RepositoryItem {
      string caption = "";
      public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
      /// <summary>
      /// Internal and fixed at true and false here, so callers cannot change them. DevExpress's
      /// RepositoryItemCheckEdit exposes ValueChecked and ValueUnchecked as public settable
      /// properties.
      /// </summary>
      internal object ValueChecked = true;
      internal object ValueUnchecked = false;
      public HorzAlignment GlyphAlignment { get; set; }
      public event EventHandler CheckedChanged;
      internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
      public override BaseEdit CreateEditor() => new CheckEdit();
   }

   public class RepositoryItemRadioGroup : RepositoryItem {
      public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnPropertiesChanged(); }
      public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
      public RadioGroupItemsLayout ItemsLayout { get; set; }
      public RadioItemHorzAlignment ItemHorzAlignment { get; set; }
      public int Columns { get; set; }
      public event EventHandler SelectedIndexChanged;
      internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
      public override BaseEdit CreateEditor() => new RadioGroup();
   }

   public class RepositoryItemPictureEdit : RepositoryItem {
      public PictureSizeMode SizeMode { get; set; }
      public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
      public bool ShowMenu { get; set; } = true;
      public HorzAlignment PictureAlignment { get; set; }
      public override BaseEdit CreateEditor() => new PictureEdit();
   }

   /// <summary>
   /// Creates a ComboBoxEdit with an empty item list in this stub, while DevExpress's
   /// RepositoryItemFontEdit creates a FontEdit that lists the installed fonts.
   /// </summary>
   public class RepositoryItemFontEdit : RepositoryItemComboBox { }

   public class RepositoryItemCollection : CollectionBase {
      public RepositoryItem this[int index] => (RepositoryItem)List[index];
      public int Add(RepositoryItem item) => List.Add(item);
      public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
      public bool Contains(RepositoryItem item) => List.Contains(item);
   }

}

namespace DevExpress.XtraEditors.Controls {
   public enum SearchMode { Default, OnlyInPopup, AutoComplete, AutoFilter, AutoSearch, AutoSuggest }

   public enum BestFitMode { None, BestFit, BestFitResizePopup }
}
