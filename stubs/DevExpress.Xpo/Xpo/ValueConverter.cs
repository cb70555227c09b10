// Stand-in helper of the DevExpress XPO replacement: turns values read from MariaDB into member types.
using System;
using System.Globalization;
using System.Text;
using MySql.Data.Types;

namespace DevExpress.Xpo
{
    internal static class ValueConverter
    {
        public static object FromDb(object value, Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            bool nullable = !type.IsValueType || t != type;
            if (value == null || value is DBNull)
                return nullable ? null : t == typeof(DateTime) ? DateTime.MinValue : Activator.CreateInstance(t);
            if (value is MySqlDateTime md) value = md.IsValidDateTime ? md.GetDateTime() : DateTime.MinValue;
            if (t.IsInstanceOfType(value)) return value;
            if (t.IsEnum) return value is string s ? Enum.Parse(t, s, true) : Enum.ToObject(t, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (t == typeof(string)) return value is byte[] b ? Encoding.UTF8.GetString(b) : Convert.ToString(value, CultureInfo.InvariantCulture);
            if (t == typeof(Guid)) return value is byte[] g ? new Guid(g) : new Guid(value.ToString());
            if (t == typeof(byte[])) return value is string str ? Encoding.UTF8.GetBytes(str) : value;
            if (t == typeof(TimeSpan)) return value is string ts ? TimeSpan.Parse(ts, CultureInfo.InvariantCulture) : TimeSpan.FromSeconds(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            if (t == typeof(bool) && value is string bs) return bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (t == typeof(char)) return Convert.ToString(value, CultureInfo.InvariantCulture) is string c && c.Length > 0 ? c[0] : '\0';
            if (t == typeof(DateTime) && value is string ds) return DateTime.Parse(ds, CultureInfo.InvariantCulture);
            if (t.IsPrimitive && value is string blank && blank.Trim().Length == 0) return Activator.CreateInstance(t);
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }
    }
}
