using System.Collections.Generic;

namespace FENLETEC.Classes.GiiF
{
    /// <summary>Pozycja słownika GIIF: nazwa i pozycje podrzędne (np. podtypy przedmiotu).</summary>
    public class ValueDesc
    {
        public string Name { get; set; }
        public List<ValueDesc> Values { get; set; } = new List<ValueDesc>();
        /// <summary>Kod pozycji jako object.</summary>
        public virtual object ValueO => null;
        public override string ToString() => Name;
    }

    /// <summary>Pozycja słownika GIIF z kodem (Value) typu T.</summary>
    public class ValueDesc<T> : ValueDesc
    {
        public T Value { get; set; }
        public override object ValueO => Value;
    }
}
