using System;
using System.Reflection;

namespace FENLETEC.Classes.Reflection
{
    public static class MemberUtils
    {
        /// <summary>Ustawia publiczną właściwość obiektu o podanej nazwie (wartość zamieniana na typ właściwości).</summary>
        public static void SetPropertyValue(object obj, string name, object value)
        {
            PropertyInfo p = obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p == null) throw new ArgumentException("Brak właściwości " + name + " w " + obj.GetType().Name);
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            p.SetValue(obj, value == null || t.IsInstanceOfType(value) ? value : Convert.ChangeType(value, t));
        }
    }
}
