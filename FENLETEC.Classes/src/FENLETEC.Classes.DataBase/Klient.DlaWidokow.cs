using System;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// What the client views ask of a client besides the NHibernate entity.
    /// </summary>
    public partial class Klient
    {
        /// <summary>
        /// The client with the id; an empty new one when there is none.
        /// </summary>
        public static Klient Create(long idKlienta)
        {
            return GetById(idKlienta) ?? new Klient();
        }

        /// <summary>
        /// A new archived copy of the client's data (for an act or invoice).
        /// </summary>
        public virtual KlientArchiwum ToKlientArchiwum()
        {
            var ka = new KlientArchiwum();
            foreach (var p in typeof(Klient).GetProperties())
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                    p.SetValue(ka, p.GetValue(this));
            ka.IdKlienta = 0;
            return ka;
        }

        /// <summary>
        /// How many fees point at the client (as the office, court or municipality of a report,
        /// or the payer of a court fee); a client with none may be removed.
        /// </summary>
        public static long ReferencesCount(long idKlienta)
        {
            object o = Sql.Scalar("SELECT COUNT(*) FROM oplata WHERE id_klienta_do_sd = @k OR id_klienta_do_pcc = @k OR id_klienta_do_ug = @k " +
                "OR id_klienta_do_os = @k OR id_klienta_do_odkw = @k OR id_klienta_pl_os = @k", "@k", idKlienta);
            return Convert.ToInt64(o);
        }
    }
}
