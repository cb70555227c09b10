/*
 * Keeps the full dictionary list in wszystkie and exposes only the filtered subset through
 * base.Values. Setting either Values or Filter reruns Filtruj, while reading Values returns the
 * filtered list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.GiiF;

namespace FENLETEC.Controls.Dex.Base
{
    /// <summary>
    /// Wybór pozycji słownika GIIF (ValueDesc); Filter zawęża listę do pozycji zawierających podany tekst.
    /// </summary>
    public class ValueDescComboEdit : ValueComboEdit<ValueDesc>
    {
        private string filter = "";
        private List<ValueDesc> wszystkie = new List<ValueDesc>();

        public string Filter
        {
            get { return filter; }
            set { filter = value ?? ""; Filtruj(); }
        }

        public new List<ValueDesc> Values
        {
            get { return base.Values; }
            set { wszystkie = value ?? new List<ValueDesc>(); Filtruj(); }
        }

        private void Filtruj()
        {
            // Case-insensitive substring match on each item's ToString text. An empty filter shows
            // the whole list, and a null item counts as empty text.
            base.Values = filter.Length == 0 ? wszystkie
                : wszystkie.Where(v => (v?.ToString() ?? "").IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0).ToList();
        }
    }
}
