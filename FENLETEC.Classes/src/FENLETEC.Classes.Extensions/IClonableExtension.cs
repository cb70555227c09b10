using System;

namespace FENLETEC.Classes.Extensions
{
    public static class IClonableExtension
    {
        /// <summary>Kopia obiektu ICloneable w jego własnym typie.</summary>
        public static T Clone<T>(this T obj) where T : ICloneable => obj == null ? default(T) : (T)obj.Clone();
    }
}
