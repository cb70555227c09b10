using System.Collections.Generic;

namespace FENLETEC.Classes.GiiF
{
    /// <summary>Pozycja słownika GIIF: nazwa.</summary>
    public class ValueDesc
    {
        public string Name { get; set; }
        /// <summary>Opis pozycji (podpowiedź).</summary>
        public string Description { get; set; }
        /// <summary>Kod pozycji jako object.</summary>
        public virtual object ValueO => null;
        public override string ToString() => Name;
    }

    /// <summary>Pozycja słownika GIIF z kodem (Value) typu T i pozycjami podrzędnymi (np. podtypy przedmiotu).</summary>
    public class ValueDesc<T> : ValueDesc
    {
        public T Value { get; set; }
        public List<ValueDesc<T>> Values { get; set; } = new List<ValueDesc<T>>();
        public override object ValueO => Value;
    }
}
