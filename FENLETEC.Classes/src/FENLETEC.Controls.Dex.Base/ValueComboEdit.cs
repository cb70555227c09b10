/*
 * A combo box whose items wrap values of T in StringValuePair, so the editor shows the
 * ValueToString text while SelectedValue gives back the value itself. Assigning Values rebuilds
 * the items through UpdateValues, with the SimpleValuesBefore entries placed first. EnuComboEdit
 * fills Values with the members of an enum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using FENLETEC.Controls.Dex.Internal;

namespace FENLETEC.Controls.Dex.Base
{
    /// <summary>
    /// Lista rozwijana wartości typu T: pozycje to StringValuePair (SimpleValuesBefore, potem Values).
    /// </summary>
    public class ValueComboEdit<T> : ComboBoxEdit
    {
        /// <summary>
        /// Never null: the setter swaps a null for an empty list.
        /// </summary>
        private List<T> values = new List<T>();

        public ValueComboEdit()
        {
            // Typing is disabled, so only listed items can be chosen.
            Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        /// <summary>Pozycje (np. pusta) wstawiane przed wartościami.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<StringValuePair<Enum>> SimpleValuesBefore { get; } = new List<StringValuePair<Enum>>();

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<T> Values
        {
            get { return values; }
            set { values = value ?? new List<T>(); UpdateValues(); }
        }

        /// <summary>Tekst pozycji listy.</summary>
        protected virtual string ValueToString(T value)
        {
            return value?.ToString() ?? "";
        }

        /// <summary>Odbudowuje pozycje listy z Values, zachowując wybraną wartość.</summary>
        public void UpdateValues()
        {
            // The selection is saved before the items are cleared and restored afterwards by
            // value. If that value is gone, the selection index becomes -1. A selected
            // SimpleValuesBefore entry, or no selection, ends with EditValue null.
            object selected = EditValue;
            Properties.Items.BeginUpdate();
            Properties.Items.Clear();
            foreach (var v in SimpleValuesBefore) Properties.Items.Add(v);
            // Each item keeps the ValueToString delegate, so its text follows the override when it
            // is shown.
            foreach (T v in values) Properties.Items.Add(new StringValuePair<T> { Value = v, ValueToStringFunc = ValueToString });
            Properties.Items.EndUpdate();
            if (selected is StringValuePair<T> p) SelectedValue = p.Value;
            else EditValue = null;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public T SelectedValue
        {
            // Reads default(T) when nothing is selected or when a leading SimpleValuesBefore entry
            // is selected. For int and bool this cannot be told apart from a real 0 or false.
            get { return EditValue is StringValuePair<T> p ? p.Value : default(T); }
            set
            {
                foreach (object item in Properties.Items)
                {
                    // Linear search with the default equality of T. With duplicate values the
                    // first one wins, and when nothing matches the selection is cleared.
                    if (item is StringValuePair<T> p && EqualityComparer<T>.Default.Equals(p.Value, value))
                    {
                        SelectedIndex = Properties.Items.IndexOf(item);
                        return;
                    }
                }
                SelectedIndex = -1;
            }
        }
    }

    /// <summary>
    /// Lista rozwijana wartości wyliczenia (każda wartość raz, także gdy ma kilka nazw); tekstem
    /// pozycji jest nazwa z atrybutu Disp.
    /// </summary>
    public class EnuComboEdit<TEnum> : ValueComboEdit<TEnum> where TEnum : struct, Enum
    {
        public EnuComboEdit()
        {
            // Enum.GetValues repeats values that have several names. Distinct keeps one of each,
            // so with A = 1 and B = 1 the list shows a single item.
            Values = ((TEnum[])Enum.GetValues(typeof(TEnum))).Distinct().ToList();
        }

        protected override string ValueToString(TEnum value)
        {
            return FENLETEC.Classes.Extensions.EnumExtension.DispName(value);
        }
    }
}
