// Stand-in for DevExpress namespaces the project's files import (DevExpress WinForms suite) and for
// the few types they only declare fields of: the namespaces are declared, the types hold nothing.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Data.Mask {
   /// <summary>Mask kinds named in MaskSettings ("MaskManagerType"); the stand-in editors keep them as values.</summary>
   public class MaskManager { }
   /// <summary>
   /// These mask classes hold no members in this stub, while the library's mask managers parse and
   /// enforce input masks.
   /// </summary>
   public class RegExpMaskManager : MaskManager { }
   public class NumericMaskManager : MaskManager { }
}

namespace DevExpress.XtraRichEdit.Design {
   public class RepositoryItemRichEditFontSizeEdit : RepositoryItemComboBox { }
   public class RepositoryItemRichEditStyleEdit : RepositoryItemComboBox { }
}
namespace DevExpress.XtraRichEdit.Forms.Design {
   public class RepositoryItemBorderLineStyle : RepositoryItemComboBox { }
   public class RepositoryItemBorderLineWeight : RepositoryItemComboBox { }
   public class RepositoryItemFloatingObjectOutlineWeight : RepositoryItemComboBox { }
}
namespace DevExpress.XtraRichEdit.UI {
   public class DisplayForReviewModeComboBox : RepositoryItemComboBox { }
}
namespace DevExpress.XtraBars.Ribbon {
   /// <summary>
   /// An empty Control here; DevExpress's RibbonControl shows tabbed pages of commands, none of
   /// which exist in this stub.
   /// </summary>
   public class RibbonControl : Control { }
}
namespace DevExpress.Utils.Layout {
   /// <summary>
   /// A plain Panel here with no rows or columns, whereas DevExpress's TablePanel arranges its
   /// controls in a grid of rows and columns.
   /// </summary>
   public class TablePanel : Panel { }
}

namespace DevExpress.Office.Utils { internal class NamespaceDeclaration { } }
namespace DevExpress.Utils.Text { internal class NamespaceDeclaration { } }
namespace DevExpress.Utils.Extensions {
   using System.Linq;
   public static class CollectionExtensions {
      /// <summary>Removes every item the predicate matches.</summary>
      public static void Remove<T>(this System.Collections.Generic.ICollection<T> collection, System.Func<T, bool> match) {
         foreach (var item in collection.Where(match).ToList()) collection.Remove(item);
      }
   }
}
namespace DevExpress.Data.ExpressionEditor { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraEditors.Geometry { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraGrid.Export { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraGrid.Filter { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraGrid.Localization { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraGrid.Views.Layout { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraGrid.Views.Layout.Handler { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraLayout.Customization { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraLayout.Customization.Controls { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraBars.Docking { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraBars.Docking2010.Views.Tabbed { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraPrinting { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraPrinting.Preview { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraReports { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraReports.UI { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraReports.UserDesigner { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraReports.Expressions { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraScheduler { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraScheduler.Drawing { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraScheduler.UI { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraScheduler.Native { internal class NamespaceDeclaration { } }
namespace DevExpress.XtraSplashScreen { internal class NamespaceDeclaration { } }
