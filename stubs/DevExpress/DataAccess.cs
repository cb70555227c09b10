// Stand-in helper for the DevExpress WinForms suite: reads rows and field values of a data source
// (IList, IListSource, BindingSource, ITypedList, DataView) for grids and lookups.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.Data {
   internal static class DataAccess {
      public static IList GetList(object dataSource, string dataMember = "") {
         if (dataSource == null) return null;
         try {
            var l = ListBindingHelper.GetList(dataSource, dataMember ?? "");
            if (l is IList il) return il;
            if (l is IEnumerable en) { var list = new ArrayList(); foreach (var o in en) list.Add(o); return list; }
         }
         catch (Exception) { }
         return null;
      }

      public static IEnumerable<object> GetRows(object dataSource) {
         var l = GetList(dataSource);
         if (l == null) yield break;
         foreach (var o in l) yield return o;
      }

      public static PropertyDescriptorCollection GetProperties(IList list) {
         try { return ListBindingHelper.GetListItemProperties(list); }
         catch (Exception) { return PropertyDescriptorCollection.Empty; }
      }

      public static object GetValue(object row, string path, PropertyDescriptorCollection props = null) {
         if (row == null || string.IsNullOrEmpty(path)) return null;
         if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(path) ? drv[path] : null;
         if (row is DataRow dr) return dr.Table.Columns.Contains(path) ? dr[path] : null;
         var pd = props?.Find(path, true);
         if (pd != null) { try { return pd.GetValue(row); } catch (Exception) { return null; } }
         object cur = row;
         foreach (var part in path.Split('.')) {
            if (cur == null) return null;
            var p = TypeDescriptor.GetProperties(cur).Find(part, true);
            if (p == null) return null;
            try { cur = p.GetValue(cur); } catch (Exception) { return null; }
         }
         return cur;
      }

      public static bool SetValue(object row, string path, object value, PropertyDescriptorCollection props = null) {
         if (row == null || string.IsNullOrEmpty(path)) return false;
         if (row is DataRowView drv) { drv[path] = value ?? DBNull.Value; return true; }
         var pd = props?.Find(path, true) ?? TypeDescriptor.GetProperties(row).Find(path, true);
         if (pd == null || pd.IsReadOnly) return false;
         try {
            if (value != null && !pd.PropertyType.IsInstanceOfType(value)) {
               var t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
               value = value is string s && s.Length == 0 && t != typeof(string) ? null : Convert.ChangeType(value, t);
            }
            pd.SetValue(row, value);
            return true;
         }
         catch (Exception) { return false; }
      }

      public static bool KeyEquals(object a, object b) {
         if (a == null || a is DBNull) return b == null || b is DBNull;
         if (b == null || b is DBNull) return false;
         if (Equals(a, b)) return true;
         if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string)) {
            try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { }
         }
         return Convert.ToString(a) == Convert.ToString(b);
      }
   }
}
