using System;
using System.Reflection;

namespace FENLETEC.Classes.Extensions
{
    /// <summary>Nazwa i opis pola (wartości wyliczenia) pokazywane użytkownikowi.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class DispAttribute : Attribute
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        /// <summary>Nazwa typu danych pola (np. typ ze schematu XSD).</summary>
        public string Typ { get; set; } = "";
    }

    /// <summary>Wartość zapisywana w bazie dla wartości wyliczenia.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public class DBAttribute : Attribute
    {
        public string Value { get; set; } = "";
    }

    /// <summary>Odczyt atrybutów Disp i DB z wartości wyliczeń.</summary>
    public static class EnumExtension
    {
        private static T Attr<T>(Enum value) where T : Attribute
        {
            if (value == null) return null;
            FieldInfo f = value.GetType().GetField(value.ToString());
            return f == null ? null : f.GetCustomAttribute<T>(false);
        }

        /// <summary>Nazwa z atrybutu Disp (bez atrybutu: nazwa wartości).</summary>
        public static string DispName(this Enum value)
        {
            DispAttribute d = Attr<DispAttribute>(value);
            return d != null ? d.Name : value?.ToString() ?? "";
        }

        public static string DispDescription(this Enum value)
        {
            DispAttribute d = Attr<DispAttribute>(value);
            return d != null ? d.Description : "";
        }

        /// <summary>Wartość z atrybutu DB (bez atrybutu: liczba wartości).</summary>
        public static string DBValue(this Enum value)
        {
            DBAttribute d = Attr<DBAttribute>(value);
            return d != null ? d.Value : Convert.ToInt32(value).ToString();
        }

        /// <summary>Wartość z atrybutu DB (tekst zapisywany w bazie).</summary>
        public static string ToDBVal2(this Enum value)
        {
            return value.DBValue();
        }

        /// <summary>Wartość z atrybutu DB (tekst zapisywany w bazie).</summary>
        public static string ToDBVal(this Enum value)
        {
            return value.DBValue();
        }

        /// <summary>Nazwa z atrybutu Disp.</summary>
        public static string ToStringName(this Enum value)
        {
            return value.DispName();
        }

        /// <summary>Wartość wyliczenia o podanej wartości DB (albo nazwie); brak daje wartość domyślną.</summary>
        public static T FromDBValue<T>(string dbValue) where T : struct
        {
            return (T)FromDBValue(typeof(T), dbValue);
        }

        public static object FromDBValue(Type enumType, string dbValue)
        {
            foreach (FieldInfo f in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                DBAttribute d = f.GetCustomAttribute<DBAttribute>(false);
                if (d != null && string.Equals(d.Value, dbValue, StringComparison.OrdinalIgnoreCase)) return f.GetValue(null);
            }
            foreach (FieldInfo f in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (string.Equals(f.Name, dbValue, StringComparison.OrdinalIgnoreCase)) return f.GetValue(null);
            }
            int n;
            if (int.TryParse(dbValue, out n)) return Enum.ToObject(enumType, n);
            return Activator.CreateInstance(enumType);
        }
    }
}
