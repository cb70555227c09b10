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
        /// <summary>Pozycje o tym samym kodzie są tą samą pozycją słownika (także wczytane z zapisanej karty).</summary>
        public override bool Equals(object obj) => obj is ValueDesc<T> v && EqualityComparer<T>.Default.Equals(Value, v.Value);
        public override int GetHashCode() => Value == null ? 0 : Value.GetHashCode();
    }
}
