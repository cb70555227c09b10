using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// All service providers of the office, by surname.
    /// </summary>
    public class ListaUslugodawcow : List<Uslugodawca>
    {
        public static ListaUslugodawcow Create()
        {
            var lista = new ListaUslugodawcow();
            DataTable dt = BD.SExQueryDT("SELECT id_uslugodawcy FROM uslugodawca ORDER BY nazwisko, imie, nazwa");
            foreach (DataRow r in dt.Rows)
            {
                Uslugodawca u = Uslugodawca.Create(Convert.ToInt64(r[0]));
                if (u != null)
                    lista.Add(u);
            }
            return lista;
        }

        /// <summary>
        /// The provider with the id, or null.
        /// </summary>
        public Uslugodawca GetByID(long id)
        {
            return this.FirstOrDefault(u => u.IdUslugodawcy == id);
        }
    }

    /// <summary>
    /// Id and names of a provider, for lists and combo boxes.
    /// </summary>
    public class UslugodawcaDaneLite : ICloneable
    {
        public long IdUslugodawcy { get; set; }
        public string Imie { get; set; } = "";
        public string Nazwisko { get; set; } = "";
        public string Nazwa { get; set; } = "";

        public object Clone()
        {
            return MemberwiseClone();
        }

        public override string ToString()
        {
            return Nazwa;
        }
    }

    public class UslugodawcaListLite : List<UslugodawcaDaneLite>
    {
        public string ValueMemberString()
        {
            return "IdUslugodawcy";
        }

        public string DisplayMemberString()
        {
            return "Nazwa";
        }

        /// <summary>
        /// Reads every provider (the shown name: the company name, or surname and first name).
        /// </summary>
        public void Read()
        {
            Clear();
            DataTable dt = BD.SExQueryDT("SELECT id_uslugodawcy, imie, nazwisko, nazwa FROM uslugodawca ORDER BY nazwisko, imie, nazwa");
            foreach (DataRow r in dt.Rows)
            {
                var u = new UslugodawcaDaneLite
                {
                    IdUslugodawcy = Convert.ToInt64(r["id_uslugodawcy"]),
                    Imie = r["imie"].ToString(),
                    Nazwisko = r["nazwisko"].ToString(),
                    Nazwa = r["nazwa"].ToString(),
                };
                if (string.IsNullOrWhiteSpace(u.Nazwa))
                    u.Nazwa = (u.Nazwisko + " " + u.Imie).Trim();
                Add(u);
            }
        }

        /// <summary>
        /// Binds the list to a list control (a shallow copy when clone is set, so that two
        /// controls do not share one position).
        /// </summary>
        public bool Populate(ListControl popTo, bool clone)
        {
            popTo.ValueMember = ValueMemberString();
            popTo.DisplayMember = DisplayMemberString();
            popTo.DataSource = clone ? new List<UslugodawcaDaneLite>(this) : (object)this;
            return true;
        }
    }
}
