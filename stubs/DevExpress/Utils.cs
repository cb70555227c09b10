// Stand-in for DevExpress.Utils (DevExpress WinForms suite): appearance, format, tooltip and image
// collection types the project's screens set, kept as plain values on System.Windows.Forms/System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils {
   public enum DefaultBoolean { True, False, Default }
   public enum FormatType { None, Numeric, DateTime, Custom }
   public enum HorzAlignment { Default, Near, Center, Far }
   public enum VertAlignment { Default, Top, Center, Bottom }
   public enum WordWrap { Default, Wrap, NoWrap }
   public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
   public enum HKeyPrefix { Default, None, Show, Hide }
   public enum Locations { Default, Left, Top, Right, Bottom }
   public enum GroupElementLocation { Default, BeforeText, AfterText }
   public enum ToolTipAnchor { Default, Object, Cursor }

   public class FormatInfo {
      public FormatType FormatType { get; set; }
      public string FormatString { get; set; } = "";
      public IFormatProvider Format { get; set; }

      public string GetDisplayText(object val) {
         if (val == null || val is DBNull) return "";
         if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return Convert.ToString(val);
         try {
            if (val is IFormattable f && !FormatString.Contains("{")) return f.ToString(FormatString, Format);
            return string.Format(Format, FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}", val);
         }
         catch (FormatException) { return Convert.ToString(val); }
      }
   }

   public class TextOptions {
      public HorzAlignment HAlignment { get; set; }
      public VertAlignment VAlignment { get; set; }
      public HKeyPrefix HotkeyPrefix { get; set; }
      public WordWrap WordWrap { get; set; }
      public Trimming Trimming { get; set; }

      internal ContentAlignment ToContentAlignment() {
         int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
         int v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
         return (ContentAlignment)(1 << (v * 4 + h));
      }
   }

   public class AppearanceOptions {
      public bool UseBackColor { get; set; }
      public bool UseForeColor { get; set; }
      public bool UseFont { get; set; }
      public bool UseTextOptions { get; set; }
      public bool UseBorderColor { get; set; }
      public bool UseImage { get; set; }
   }

   public class AppearanceObject {
      Color backColor = Color.Empty, foreColor = Color.Empty;
      Font font;
      public AppearanceObject() { }
      public event EventHandler Changed;
      void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
      public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
      public Color BackColor2 { get; set; }
      public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
      /// <summary>
      /// BackColor2, BorderColor and Image are plain properties here: setting them neither turns on
      /// a matching Use flag nor raises Changed, as setting a DevExpress appearance property does.
      /// </summary>
      public Color BorderColor { get; set; }
      public Font Font { get => font; set { font = value; Options.UseFont = value != null; OnChanged(); } }
      public Image Image { get; set; }
      public AppearanceOptions Options { get; } = new AppearanceOptions();
      public TextOptions TextOptions { get; } = new TextOptions();
      public bool IsEmpty => backColor.IsEmpty && foreColor.IsEmpty && font == null;

      /// <summary>
      /// Only the colors, font and border color are copied, while the DevExpress Assign also
      /// carries over the text options, the Use flags, the second back color and the image.
      /// </summary>
      public void Assign(AppearanceObject source) {
         if (source == null) return;
         backColor = source.backColor; foreColor = source.foreColor; font = source.font; BorderColor = source.BorderColor;
         OnChanged();
      }
      /// <summary>
      /// The Use flags and text options stay as they were, unlike DevExpress, where Reset returns
      /// them to their defaults as well.
      /// </summary>
      public void Reset() { backColor = Color.Empty; foreColor = Color.Empty; font = null; OnChanged(); }

      internal void ApplyTo(Control c) {
         if (!backColor.IsEmpty && Options.UseBackColor) c.BackColor = backColor;
         if (!foreColor.IsEmpty && Options.UseForeColor) c.ForeColor = foreColor;
         if (font != null) c.Font = font;
      }
   }

   public class SerializableAppearanceObject : AppearanceObject { }

   public class ToolTipItemCollection : List<BaseToolTipItem> { }

   public abstract class BaseToolTipItem { }

   public class ToolTipItem : BaseToolTipItem {
      public string Text { get; set; }
      public Image Image { get; set; }
   }


   public class SuperToolTip {
      public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
      public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Items.Add(i); return i; }
      internal string GetText() {
         var parts = new List<string>();
         foreach (var i in Items) if (i is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) parts.Add(t.Text);
         return string.Join(Environment.NewLine, parts);
      }
   }

   /// <summary>Serialized image list of a designer resource; here only the number of its images,
   /// written in a .resx as that number (the images themselves come in blank).</summary>
   [Serializable]
   [TypeConverter(typeof(ImageCollectionStreamerConverter))]
   public class ImageCollectionStreamer {
      public ImageCollectionStreamer() { }
      public int Count;
   }

   public class ImageCollectionStreamerConverter : TypeConverter {
      public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
      public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) =>
         value is string s ? new ImageCollectionStreamer { Count = int.Parse(s.Trim()) } : base.ConvertFrom(context, culture, value);
   }

   /// <summary>Images of an ImageCollection with the key names the designer gives them.</summary>
   public class ImageCollectionImages : List<Image> {
      readonly Dictionary<int, string> keys = new Dictionary<int, string>();
      public void SetKeyName(int index, string name) {
         if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException(nameof(index));
         // The key names are stored but nothing here looks an image up by them, while DevExpress
         // lets an image be fetched by its key name.
         keys[index] = name;
      }
   }

   public class ImageCollection : Component, ISupportInitialize {
      public void BeginInit() { }
      public void EndInit() { }
      public ImageCollection() { }
      public ImageCollection(IContainer container) { container?.Add(this); }
      public ImageCollectionImages Images { get; } = new ImageCollectionImages();
      public Size ImageSize { get; set; } = new Size(16, 16);
      public Color TransparentColor { get; set; }
      ImageCollectionStreamer imageStream;
      public ImageCollectionStreamer ImageStream {
         get { return imageStream; }
         set { imageStream = value; Images.Clear(); for (int i = 0; i < (value?.Count ?? 0); i++) Images.Add(new Bitmap(ImageSize.Width, ImageSize.Height)); }
      }
      public void AddImage(Image image) { Images.Add(image); }
      /// <summary>
      /// The name is dropped, and InsertImage and InsertGalleryImage below drop theirs too, so
      /// these images get no key, unlike DevExpress, which registers the name as the image's key.
      /// </summary>
      public void AddImage(Image image, string name) { Images.Add(image); }
      public void InsertImage(Image image, string name, Type resourceType, int index) { InsertAt(index, image); }
      public void InsertGalleryImage(string name, string uri, Image image, int index) { InsertAt(index, image); }
      void InsertAt(int index, Image image) {
         if (index < 0 || index > Images.Count) Images.Add(image); else Images.Insert(index, image);
      }
      internal Image Get(int index) => index >= 0 && index < Images.Count ? Images[index] : null;
   }

   public class SharedImageCollection : Component, ISupportInitialize {
      public void BeginInit() { }
      public void EndInit() { }
      public SharedImageCollection() { }
      public SharedImageCollection(IContainer container) { container?.Add(this); }
      public ImageCollection ImageSource { get; } = new ImageCollection();
      public Control ParentControl { get; set; }
      public ImageCollection ImageSourceCollection => ImageSource;
   }
}

namespace DevExpress.Images {
   /// <summary>Gallery images are not shipped: every lookup yields no image.</summary>
   public class ImageResourceCache {
      public static ImageResourceCache Default { get; } = new ImageResourceCache();
      public System.Drawing.Image GetImage(string uri) => null;
   }
}

namespace DevExpress.Utils.Behaviors {
   public class BehaviorManager : Component, ISupportInitialize {
      public void BeginInit() { }
      public void EndInit() { }
      public BehaviorManager() { }
      public BehaviorManager(IContainer container) { container?.Add(this); }
   }
}
