using System;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Controls.Dex.Internal
{
    /// <summary>
    /// Pozycja listy rozwijanej: wartość i tekst pokazywany użytkownikowi.
    /// Tekst daje ValueToStringFunc, dla wyliczeń nazwa z atrybutu Disp, w pozostałych przypadkach ToString wartości.
    /// </summary>
    public class StringValuePair<T>
    {
        public T Value { get; set; }

        public Func<T, string> ValueToStringFunc { get; set; }

        public override string ToString()
        {
            if (ValueToStringFunc != null) return ValueToStringFunc(Value) ?? "";
            if (Value is Enum e) return e.DispName();
            return Value?.ToString() ?? "";
        }
    }
}
