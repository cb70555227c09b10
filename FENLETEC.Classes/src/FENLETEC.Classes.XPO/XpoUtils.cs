using System;
using System.Linq;
using System.Reflection;

namespace FENLETEC.Classes.XPO
{
    public static class XpoUtils
    {
        /// <summary>
        /// Fills a SQL pattern ({0}, {1}, ...) with the table and column names of XP classes:
        /// "XPCzynnosc" gives the class's table, "XPCzynnosc.Status" the column of that property.
        /// </summary>
        public static string SQL(string format, params string[] names)
        {
            object[] mapped = names.Select(n => (object)MapName(n)).ToArray();
            return string.Format(format, mapped);
        }

        static string MapName(string name)
        {
            string[] parts = name.Split('.');
            Type type = FindType(parts[0]);
            if (type == null)
                return name;
            if (parts.Length == 1)
                return PersistentName(type) ?? type.Name;
            PropertyInfo pi = type.GetProperty(parts[1]);
            return (pi != null ? PersistentName(pi) : null) ?? parts[1];
        }

        static Type FindType(string name)
        {
            return typeof(XpoUtils).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && t.Namespace != null && t.Namespace.StartsWith("FENLETEC.Classes.XPO.Database"));
        }

        /// <summary>
        /// The name given by [Persistent("...")] on a class or property, or null.
        /// </summary>
        internal static string PersistentName(MemberInfo mi)
        {
            foreach (CustomAttributeData a in mi.GetCustomAttributesData())
            {
                if (a.AttributeType.Name == "PersistentAttribute" && a.ConstructorArguments.Count > 0)
                    return a.ConstructorArguments[0].Value as string;
            }
            return null;
        }

        public static class Criteria
        {
            /// <summary>
            /// Criteria text selecting the days from..to (both whole days) of a date property.
            /// </summary>
            public static string DateRange(string property, DateTime from, DateTime to)
            {
                return string.Format("[{0}] >= #{1:yyyy-MM-dd}# AND [{0}] < #{2:yyyy-MM-dd}#", property, from.Date, to.Date.AddDays(1));
            }
            /// <summary>
            /// Criteria text selecting a text property at least min characters long.
            /// </summary>
            public static string LenMin(string property, int min)
            {
                return string.Format("Len([{0}]) >= {1}", property, min);
            }
        }
    }
}
