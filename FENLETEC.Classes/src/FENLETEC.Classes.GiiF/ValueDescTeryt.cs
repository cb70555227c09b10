using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.GiiF
{
    /// <summary>Pozycja rejestru TERYT (kod i nazwa) z opisem do listy wyboru.</summary>
    public class ValueDescTercBase : ValueDesc<string>
    {
        public string NazwaList { get; set; }

        /// <summary>Sama pozycja słownika (kod i nazwa), bez danych rejestru.</summary>
        public ValueDesc<string> ToValueDescString()
        {
            return new ValueDesc<string> { Value = Value, Name = Name };
        }
    }

    /// <summary>Jednostka podziału terytorialnego (TERC): województwo, powiat, gmina.</summary>
    public class ValueDescTerc : ValueDescTercBase
    {
        public ValueDescTerc(XPTerc t)
        {
            Value = t.Kod;
            Name = t.Nazwa;
            NazwaList = t.NazwaId;
        }
    }

    /// <summary>Miejscowość (SIMC) z kodem TERC jej gminy.</summary>
    public class ValueDescSimc : ValueDescTercBase
    {
        public string KodTerc { get; set; }

        public ValueDescSimc(XPSimc s)
        {
            Value = s.Sym;
            Name = s.Nazwa;
            NazwaList = s.NazwaId;
            KodTerc = s.KodTerc;
        }
    }

    /// <summary>Ulica (ULIC) z kodami TERC gminy i SIMC miejscowości.</summary>
    public class ValueDescUlic : ValueDescTercBase
    {
        public string KodTerc { get; set; }
        public string KodSimc { get; set; }

        public ValueDescUlic(XPUlic u)
        {
            Value = u.Sym_ul;
            Name = u.Nazwa;
            NazwaList = u.Nazwa + " (" + u.Sym_ul + ")";
            KodTerc = u.KodTerc;
            KodSimc = u.KodSimc;
        }
    }
}
