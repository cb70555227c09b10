/*
 * Copy constructor for Klient. It first runs the default constructor, then copies every public
 * readable and writable property from the source by reflection.
 */
using System.Reflection;

using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Classes.DataBase
{
    public partial class Klient
    {
        /// <summary>Kopia danych klienta (wszystkie właściwości z zapisem).</summary>
        public Klient(Klient zrodlo) : this()
        {
            foreach (PropertyInfo p in typeof(Klient).GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0) p.SetValue(this, p.GetValue(zrodlo));
        }
    }
}
