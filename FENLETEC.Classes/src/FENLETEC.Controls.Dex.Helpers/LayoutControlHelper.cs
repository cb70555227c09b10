using System;
using System.Linq.Expressions;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF;
using FENLETEC.Controls.Dex.Base;

namespace FENLETEC.Controls.Dex.Helpers
{
    public static class LayoutControlHelper
    {
        /// <summary>
        /// Ustawia opis pola formularza z atrybutu Disp właściwości: nazwa jako etykieta, opis jako podpowiedź.
        /// </summary>
        public static void InitField<T>(LayoutControlItem item, Expression<Func<T>> field)
        {
            Expression body = field.Body;
            while (body is UnaryExpression u) body = u.Operand;
            MemberInfo member = (body as MemberExpression)?.Member;
            DispAttribute disp = member?.GetCustomAttribute<DispAttribute>();
            if (disp == null) return;
            if (!string.IsNullOrEmpty(disp.Name)) item.Text = disp.Name;
            if (!string.IsNullOrEmpty(disp.Name) && item.Control is CheckEdit check) check.Properties.Caption = disp.Name;
            if (!string.IsNullOrEmpty(disp.Description) && item.Control is BaseEdit edit) edit.ToolTip = disp.Description;
        }

        /// <summary>
        /// Pole danych GIIF: opis z atrybutu Disp, lista wyboru ze słownika dict (według Typ z Disp),
        /// kontrolka powiązana z polem.
        /// </summary>
        public static void InitField<T>(LayoutControlItem item, Expression<Func<T>> field, TypDictionary dict)
        {
            InitField(item, field);
            var data = Expression.Lambda<Func<object>>(Expression.Convert(field.Body, typeof(object)));
            if (item.Control is ValueDescComboEdit combo)
            {
                combo.Values = dict.Find(field)?.Values ?? new System.Collections.Generic.List<ValueDesc>();
                if (typeof(ValueDesc).IsAssignableFrom(typeof(T)))
                    ControlHelper.Bind(() => (object)combo.SelectedValue, data);
                else
                {
                    // Pole z kodem pozycji: lista pokazuje pozycję o tym kodzie, wybór zapisuje jej kod.
                    var v = Expression.Parameter(typeof(T));
                    var set = Expression.Lambda<Action<T>>(Expression.Assign(field.Body, v), v).Compile();
                    var pole = new SlownikPole { Get = data.Compile(), Set = o => set((T)o), Values = combo.Values, Typ = typeof(T), Kod = true };
                    ControlHelper.Bind(() => (object)combo.SelectedValue, () => pole.Value);
                }
            }
            else if (item.Control is BaseEdit slownikEdit && typeof(ValueDesc).IsAssignableFrom(typeof(T)))
            {
                // Pole słownikowe w zwykłym polu tekstowym: pokazuje nazwę pozycji, wpisany kod lub nazwa wybiera pozycję.
                var v = Expression.Parameter(typeof(T));
                var set = Expression.Lambda<Action<T>>(Expression.Assign(field.Body, v), v).Compile();
                var pole = new SlownikPole { Get = data.Compile(), Set = o => set((T)o), Values = dict.Find(field)?.Values ?? new System.Collections.Generic.List<ValueDesc>(), Typ = typeof(T) };
                ControlHelper.Bind(() => slownikEdit.EditValue, () => pole.Value);
            }
            else if (item.Control is BaseEdit edit)
                ControlHelper.Bind(() => edit.EditValue, data);
            else if (item.Control is RadioButton rb)
            {
                var v = Expression.Parameter(typeof(bool));
                var set = Expression.Lambda<Action<bool>>(Expression.Assign(field.Body, v), v).Compile();
                rb.Checked = (bool)data.Compile()();
                rb.CheckedChanged += (s, e) => set(rb.Checked);
            }
        }

        /// <summary>
        /// Dodaje do układu nowe pole dla field: lista wyboru gdy pole ma słownik, data dla DateTime, inaczej tekst.
        /// </summary>
        public static LayoutControlItem AddField<T>(LayoutControl layout, Expression<Func<T>> field, TypDictionary dict)
        {
            var t = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            Control edit = dict?.Find(field) != null ? new ValueDescComboEdit()
                : t == typeof(DateTime) ? new DateEdit() : (Control)new TextEdit();
            var item = layout.AddItem("", edit);
            InitField(item, field, dict);
            return item;
        }

        /// <summary>
        /// Usuwa z układu pole dodane przez AddField razem z jego edytorem i zeruje item; null nic nie robi.
        /// </summary>
        public static void RemoveField(LayoutControl layout, ref LayoutControlItem item)
        {
            if (item == null) return;
            layout.Root.Remove(item);
            item.Control.Dispose();
            item = null;
        }
    }

    /// <summary>Wartość pola słownikowego jako tekst: nazwa pozycji; przypisany kod lub nazwa wybiera pozycję słownika.</summary>
    internal class SlownikPole
    {
        public Func<object> Get;
        public Action<object> Set;
        public System.Collections.Generic.List<ValueDesc> Values;
        public Type Typ;
        public bool Kod;

        public object Value
        {
            get
            {
                if (Kod) return Values.Find(x => Convert.ToString(x.ValueO) == Convert.ToString(Get()));
                var d = Get() as ValueDesc; return d == null ? null : d.Name ?? Convert.ToString(d.ValueO);
            }
            set
            {
                if (Kod)
                {
                    if (value is ValueDesc k) Set(Convert.ChangeType(k.ValueO, Typ));
                    return;
                }
                string t = Convert.ToString(value);
                var d = Values.Find(x => Typ.IsInstanceOfType(x) && (string.Equals(Convert.ToString(x.ValueO), t, StringComparison.OrdinalIgnoreCase) || string.Equals(x.Name, t, StringComparison.OrdinalIgnoreCase)));
                if (d != null) Set(d);
            }
        }
    }

    /// <summary>LayoutControlHelper.InitField jako metoda pozycji układu.</summary>
    public static class LayoutControlItemExtensions
    {
        public static void InitField<T>(this LayoutControlItem item, Expression<Func<T>> field)
        {
            LayoutControlHelper.InitField(item, field);
        }

        public static void InitField<T>(this LayoutControlItem item, Expression<Func<T>> field, TypDictionary dict)
        {
            LayoutControlHelper.InitField(item, field, dict);
        }
    }
}
