using System;
using DevExpress.Xpo;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>Załącznik czynności (tabela zalacznik): zapis na dysk i usuwanie z bazy.</summary>
    public class Zalacznik
    {
        public long IdZalacznika { get; }
        public string Nazwa { get; } = "";
        public byte[] Dane { get; } = new byte[0];

        public Zalacznik(long id)
        {
            using (Session s = XPDB.NotarisXDB.SesionNew())
            {
                XPZalacznik z = s.GetObjectByKey<XPZalacznik>(id);
                if (z == null) return;
                IdZalacznika = id;
                Nazwa = z.Nazwa ?? "";
                Dane = z.Dane_binarne ?? new byte[0];
            }
        }

        public void ZapiszNaDysku(string plik)
        {
            System.IO.File.WriteAllBytes(plik, Dane);
        }

        public static void UsunZBazy(string idZalacznika)
        {
            using (Session s = XPDB.NotarisXDB.SesionNew())
                s.ExecuteNonQuery("DELETE FROM zalacznik WHERE id_zalacznika = @p0", new object[] { Convert.ToInt64(idZalacznika) });
        }
    }
}
