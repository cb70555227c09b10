/*
 * A combo box of fees whose item text shows the fee's position among its czynność's fees, its
 * subject value and its fee amount.
 */
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Controls.Dex.Base
{
    /// <summary>Wybór opłaty czynności, której dotyczy ankieta (lp., wartość przedmiotu, wynagrodzenie).</summary>
    public class OplataAnkietyComboEdit : ValueComboEdit<XPOplata>
    {
        protected override string ValueToString(XPOplata value)
        {
            if (value == null) return "";
            // Zero-based position shown one-based: the second fee in the list shows "2. wartość
            // …". A fee with no czynność, or not found in the list, gets no number prefix.
            int lp = value.Czynnosc?.Oplaty.IndexOf(value) ?? -1;
            return (lp >= 0 ? (lp + 1) + ". " : "") + "wartość " + value.Wartosc_przedmiotu.ToString("N2") + ", wynagrodzenie " + value.Wynagrodzenie_notariusza.ToString("N2");
        }
    }
}
