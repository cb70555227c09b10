/*
 * Concrete combo boxes for single types. Most of them bind an enum to EnuComboEdit, which lists
 * its members by Disp name. Two of them list fixed values through ValueComboEdit with their own
 * item texts.
 */
using System.Collections.Generic;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Controls.Dex.Base
{
    /// <summary>Pusta pozycja listy rozwijanej.</summary>
    public enum EmtyCoboBoxEnum
    {
        /// <summary>
        /// The empty Disp name makes this member show as a blank line.
        /// </summary>
        [Disp(Name = "")]
        Pusty
    }

    public class KwKpPlatnikRodzajEnuComboEdit : EnuComboEdit<KwKpPlatnikRodzajEnum> { }

    public class DziennikRodzajEnuComboEdit : EnuComboEdit<DziennikRodzaj> { }

    public class PrzeslanyDokumentStatusEnuComboEdit : EnuComboEdit<PrzeslanyDokumentStatus> { }

    public class SposobDoreczeniaEnuComboEdit : EnuComboEdit<SposobDoreczenia> { }

    public class RodzajGrupowaniaComboEdit : EnuComboEdit<RodzajGrupowania> { }

    public class NipPeselComboEdit : EnuComboEdit<NipPeselEnum> { }

    public class FakturaFormaZaplatyComboEdit : EnuComboEdit<FakturaFormaZaplaty> { }

    /// <summary>Wybór adresu usługi GIIF REST (0 - produkcyjny, 1 - testowy).</summary>
    public class GiifRestUrlTypeEnuComboEdit : ValueComboEdit<int>
    {
        public GiifRestUrlTypeEnuComboEdit()
        {
            // Only 0 and 1 are listed.
            Values = new List<int> { 0, 1 };
        }

        protected override string ValueToString(int value)
        {
            // Any value other than 0 is shown as "Testowy".
            return value == 0 ? "Produkcyjny" : "Testowy";
        }
    }

    /// <summary>Lista "Tak"/"Nie" z wartością logiczną.</summary>
    public class YesNoEnuComboEdit : ValueComboEdit<bool>
    {
        public YesNoEnuComboEdit()
        {
            Values = new List<bool> { true, false };
            // Must follow the Values assignment, because setting the selection looks for an
            // existing item; the box starts on "Nie".
            SelectedValue = false;
        }

        protected override string ValueToString(bool value)
        {
            return value ? "Tak" : "Nie";
        }

        /// <summary>
        /// Alias of SelectedValue; with no selection it reads false, the default for bool.
        /// </summary>
        public bool Value
        {
            get { return SelectedValue; }
            set { SelectedValue = value; }
        }
    }
}
