/*
 * Parties of a notarial transaction: a principal who is either a natural or a legal person, an
 * authorised natural person, and a role text. Display names are built from the person fields and
 * trimmed. Clone returns a copy whose principal and authorised person are separate objects. These
 * principal classes are distinct from the classes of the same name in the TrTransfer namespace.
 */
using System;
using FENLETEC.Classes.GiiF.Transakcja;

namespace FENLETEC.Classes.GiiF.TrNotarialna
{
    /// <summary>Strona transakcji notarialnej: zleceniodawca (osoba fizyczna albo prawna), osoba upoważniona i charakter udziału.</summary>
    public class DanePodmiotu : ICloneable
    {
        public ZleceniodawcaBase Zleceniodawca { get; set; }
        public OsobaFizycznaBase Upowazniony { get; set; } = new OsobaFizycznaBase();
        public string Charakter { get; set; } = "";

        public string Name => Zleceniodawca?.Name ?? "";
        /// <summary>
        /// Trim drops the joining space when one part is empty: a first name of "" and the surname
        /// "Nowak" give "Nowak". A null part adds nothing.
        /// </summary>
        public string NameUpowazniona => Upowazniony == null ? "" : (Upowazniony.ImiePierwsze + " " + Upowazniony.Nazwisko).Trim();
        public string CharakterS => Charakter;

        /// <summary>Kopia do edycji (z własnymi kopiami zleceniodawcy i upoważnionego).</summary>
        public object Clone()
        {
            // MemberwiseClone copies Charakter. The two references are then replaced with their
            // own clones, and a null stays null.
            var p = (DanePodmiotu)MemberwiseClone();
            p.Zleceniodawca = Zleceniodawca?.Clone();
            p.Upowazniony = Upowazniony?.Clone();
            return p;
        }
    }

    /// <summary>Zleceniodawca transakcji notarialnej.</summary>
    public abstract class ZleceniodawcaBase
    {
        public abstract string Name { get; }
        public abstract ZleceniodawcaBase Clone();
    }

    /// <summary>Zleceniodawca - osoba fizyczna.</summary>
    public class ZleceniodawcaOsFizyczna : ZleceniodawcaBase
    {
        public OsobaFizycznaBase Osoba { get; set; } = new OsobaFizycznaBase();
        public override string Name => Osoba == null ? "" : (Osoba.ImiePierwsze + " " + Osoba.Nazwisko).Trim();
        public override ZleceniodawcaBase Clone() => new ZleceniodawcaOsFizyczna { Osoba = Osoba?.Clone() };
    }

    /// <summary>Zleceniodawca - osoba prawna: nazwa, NIP, adres.</summary>
    public class ZleceniodawcaOsPrawna : ZleceniodawcaBase
    {
        public string Nazwa { get; set; } = "";
        public string NIP { get; set; } = "";
        public AdresBase Adres { get; set; } = new AdresBase();
        public override string Name => Nazwa ?? "";
        public override ZleceniodawcaBase Clone()
        {
            var z = (ZleceniodawcaOsPrawna)MemberwiseClone();
            // Nazwa and NIP are copied by MemberwiseClone; only the address needs its own copy.
            z.Adres = Adres == null ? null : Adres.Clone();
            return z;
        }
    }
}
