/*
 * Binds control properties to data members given as expression lambdas, and manages error markers
 * on controls. Bind resolves both lambdas through reflection and copies the data value into the
 * control once. It then subscribes to the control's EditValueChanged or TextChanged to write
 * changes back. Handlers are kept in a static dictionary so UnBind, which Bind also calls first,
 * can detach them. SetError and ListErrorDialog share one ErrorProvider stored in the caller's
 * components container; the container is created on the first non-empty error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FENLETEC.Controls.Dex.Helpers
{
    /// <summary>
    /// Wiązanie właściwości kontrolek z polami danych oraz znaczniki błędów kontrolek.
    /// </summary>
    public static class ControlHelper
    {
        /// <summary>
        /// Nagłówek kontrolki (Text) z nazwy atrybutu Disp pola (lub typu jego wartości); pusty gdy go nie ma.
        /// </summary>
        public static void UpdateHeader<T>(this Control ctrl, Expression<Func<T>> field, FENLETEC.Classes.GiiF.TypDictionary dict = null)
        {
            // Unwraps conversions so that () => (object)x.Prop still finds the member. Without a
            // member Disp attribute, the attribute on type T is used.
            Expression body = field.Body;
            while (body is UnaryExpression u) body = u.Operand;
            var disp = (body as MemberExpression)?.Member.GetCustomAttribute<FENLETEC.Classes.Extensions.DispAttribute>()
                ?? typeof(T).GetCustomAttribute<FENLETEC.Classes.Extensions.DispAttribute>();
            ctrl.Text = disp?.Name ?? "";
        }

        private class Member
        {
            public object Target;
            public MemberInfo Info;

            /// <summary>
            /// Type, Get and Set handle both properties and fields.
            /// </summary>
            public Type Type => Info is PropertyInfo p ? p.PropertyType : ((FieldInfo)Info).FieldType;

            public object Get() => Info is PropertyInfo p ? p.GetValue(Target) : ((FieldInfo)Info).GetValue(Target);

            public void Set(object value)
            {
                // Writing to a property without a setter is skipped without error.
                if (Info is PropertyInfo p) { if (p.CanWrite) p.SetValue(Target, value); }
                else ((FieldInfo)Info).SetValue(Target, value);
            }
        }

        /// <summary>
        /// The key is the object that owns the member plus the member name, so each control
        /// property holds at most one binding.
        /// </summary>
        private static readonly Dictionary<Tuple<object, string>, Tuple<Control, EventHandler>> bindings =
            new Dictionary<Tuple<object, string>, Tuple<Control, EventHandler>>();

        private static Member Resolve(LambdaExpression expression)
        {
            Expression body = expression.Body;
            while (body is UnaryExpression u && (u.NodeType == ExpressionType.Convert || u.NodeType == ExpressionType.ConvertChecked))
                body = u.Operand;
            var m = body as MemberExpression;
            if (m == null) throw new ArgumentException("Oczekiwano właściwości lub pola: " + expression);
            // Evaluates the instance part once, at binding time, by compiling it. For () =>
            // textEdit1.EditValue the target is the textEdit1 object current at that moment; a
            // static member gives a null target.
            object target = m.Expression == null ? null : Expression.Lambda(m.Expression).Compile().DynamicInvoke();
            return new Member { Target = target, Info = m.Member };
        }

        /// <summary>
        /// Null or DBNull becomes the default for non-nullable value types (0 for int) and null
        /// otherwise. Enums are parsed from names or converted from numbers. Other IConvertible
        /// values go through Convert.ChangeType, so "3" becomes 3 for int and text that cannot be
        /// converted throws. Values that are not convertible are returned unchanged.
        /// </summary>
        private static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value)) return value;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsEnum) return Enum.ToObject(t, value is string s ? Enum.Parse(t, s) : value);
            if (t == typeof(string)) return Convert.ToString(value);
            if (value is IConvertible) return Convert.ChangeType(value, t);
            return value;
        }

        /// <summary>
        /// Wiąże właściwość kontrolki z polem danych: kontrolka dostaje wartość pola, a jej zmiany trafiają do pola.
        /// </summary>
        public static void Bind<T>(Expression<Func<T>> controlProperty, Expression<Func<T>> dataProperty)
        {
            Member ctl = Resolve(controlProperty);
            Member data = Resolve(dataProperty);
            // Removing the previous binding first keeps a repeated Bind from leaving two handlers
            // that both write back.
            UnBind(controlProperty);
            ctl.Set(ConvertTo(data.Get(), ctl.Type));
            var control = ctl.Target as Control;
            // When the target is not a Control, only the one-time copy happens and nothing is
            // stored.
            if (control == null) return;
            // On every change the handler rereads the control property and converts it to the data
            // member's type.
            EventHandler handler = (s, e) => data.Set(ConvertTo(ctl.Get(), data.Type));
            // The event depends on the control type, not on which property was bound: DevExpress
            // editors use EditValueChanged, all other controls TextChanged.
            if (control is BaseEdit edit) edit.EditValueChanged += handler;
            else control.TextChanged += handler;
            bindings[Tuple.Create(ctl.Target, ctl.Info.Name)] = Tuple.Create(control, handler);
        }

        /// <summary>Zdejmuje wiązanie założone przez Bind.</summary>
        public static void UnBind<T>(Expression<Func<T>> controlProperty)
        {
            Member ctl = Resolve(controlProperty);
            var key = Tuple.Create(ctl.Target, ctl.Info.Name);
            // A control with no binding returns without error.
            if (!bindings.TryGetValue(key, out var b)) return;
            if (b.Item1 is BaseEdit edit) edit.EditValueChanged -= b.Item2;
            else b.Item1.TextChanged -= b.Item2;
            bindings.Remove(key);
        }

        /// <summary>
        /// Returns the first ErrorProvider in the container. A container and a provider are created
        /// only when create is true; otherwise a missing one gives null. The ref parameter lets a
        /// newly created container reach the caller's field.
        /// </summary>
        private static ErrorProvider Provider(ref IContainer components, bool create)
        {
            if (components == null)
            {
                if (!create) return null;
                components = new Container();
            }
            var provider = components.Components.OfType<ErrorProvider>().FirstOrDefault();
            if (provider == null && create)
            {
                provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                components.Add(provider);
            }
            return provider;
        }

        /// <summary>Ustawia (pusty tekst: usuwa) znacznik błędu przy kontrolce; focus przenosi do niej kursor.</summary>
        public static void SetError(ref IContainer components, Control control, string text, bool focus = false)
        {
            // Clearing an error, with empty text, never creates a provider; if none exists there
            // is nothing to clear.
            ErrorProvider provider = Provider(ref components, !string.IsNullOrEmpty(text));
            if (provider == null) return;
            provider.SetError(control, text ?? "");
            if (focus && !string.IsNullOrEmpty(text)) control.Focus();
        }

        /// <summary>Pokazuje listę błędów ustawionych przez SetError; zwraca true, gdy jakiś błąd jest.</summary>
        public static bool ListErrorDialog(ref IContainer components, Control parent)
        {
            ErrorProvider provider = Provider(ref components, false);
            if (provider == null) return false;
            var sb = new StringBuilder();
            // Walks every descendant of parent and puts each non-empty error text on its own line.
            foreach (Control c in All(parent).ToList())
            {
                string err = provider.GetError(c);
                if (!string.IsNullOrEmpty(err)) sb.AppendLine(err);
            }
            // Returns false when no control has an error text.
            if (sb.Length == 0) return false;
            MessageBox.Show(sb.ToString(), "Błędy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return true;
        }

        /// <summary>
        /// Depth-first: each control is yielded before its children.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control cc in All(c)) yield return cc;
            }
        }
    }
}
